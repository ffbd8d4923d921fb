/*
 * Checks the WAVE reader on streams built in memory and checks that the floor sound plays in each
 * new game. LoadWave must return the format fields and sample bytes, and it must throw on a null
 * stream, on plain text, and when another chunk follows fmt. The floor check asks OpenAL for the
 * state of the Base entity's source, read through a field by name.
 */
using System;
using System.IO;
using System.Text;
using OpenTK.Audio.OpenAL;
using OpenGL_Game.Components;
using OpenGL_Game.Managers;
using OpenGL_Game.Objects;
using Xunit;

namespace OpenGL_Game.Tests
{
    public class AudioTests
    {
        [Fact]
        public void LoadWaveReadsTheFormatAndTheSamples()
        {
            byte[] samples = { 1, 2, 3, 4, 5, 6 };
            int channels, bits, rate;
            // Two channels of 8 bits at 8000 Hz, so the six bytes make three frames.
            byte[] data = Audio.LoadWave(Wave("data", 2, 8, 8000, samples), out channels, out bits, out rate);

            Assert.Equal(2, channels);
            Assert.Equal(8, bits);
            Assert.Equal(8000, rate);
            Assert.Equal(samples, data);
        }

        [Fact]
        public void LoadWaveRejectsNoStreamAndStreamsItCannotRead()
        {
            int channels, bits, rate;
            Assert.Throws<ArgumentNullException>(() => Audio.LoadWave(null, out channels, out bits, out rate));
            Assert.Throws<NotSupportedException>(() => Audio.LoadWave(new MemoryStream(Encoding.ASCII.GetBytes("not a wave file at all")), out channels, out bits, out rate));
            // Another chunk between fmt and data is not read.
            Assert.Throws<NotSupportedException>(() => Audio.LoadWave(Wave("LIST", 1, 16, 22050, new byte[4]), out channels, out bits, out rate));
        }

        [Fact]
        public void FloorSoundPlaysInEveryNewGame()
        {
            using (SceneManager sceneManager = new SceneManager())
            {
                sceneManager.ChangeScene(EScene.Scene_Game);
                Assert.Equal(ALSourceState.Playing, FloorSoundState());
                sceneManager.ChangeScene(EScene.Scene_Menu);
                // Going through the menu builds a second game, and that game's own sound must be
                // playing too.
                sceneManager.ChangeScene(EScene.Scene_Game);
                Assert.Equal(ALSourceState.Playing, FloorSoundState());
                sceneManager.ChangeScene(EScene.Scene_Game_Over);
            }
        }

        static ALSourceState FloorSoundState()
        {
            Audio audio = TestHelpers.Component<ComponentAudio>(TestHelpers.GameEntity("Base")).audioObject;
            return AL.GetSourceState(TestHelpers.Field<int>(audio, "buzzSource"));
        }

        /// <summary>
        /// RIFF, WAVE, a 16-byte fmt chunk of PCM, then a chunk with the given name holding the samples.
        /// </summary>
        static Stream Wave(string dataChunk, short channels, short bits, int rate, byte[] samples)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(Encoding.ASCII.GetBytes("RIFF"));
            // The RIFF size counts the bytes after this field: 4 for WAVE, 24 for the fmt chunk
            // with its header and 8 for the data header, plus the samples. The first test gets 36
            // + 6 = 42.
            writer.Write(36 + samples.Length);
            writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
            writer.Write(16);
            writer.Write((short)1);
            writer.Write(channels);
            writer.Write(rate);
            // Byte rate and block align: 8000 * 2 * 8 / 8 = 16000 bytes a second and 2 bytes a
            // frame in the first test.
            writer.Write(rate * channels * bits / 8);
            writer.Write((short)(channels * bits / 8));
            writer.Write(bits);
            writer.Write(Encoding.ASCII.GetBytes(dataChunk));
            writer.Write(samples.Length);
            writer.Write(samples);
            // Rewind, so that LoadWave reads from the start.
            stream.Position = 0;
            return stream;
        }
    }
}
