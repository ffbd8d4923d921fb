/*
 * Runs a main menu scene, loads and plays sound, and tracks entities built from components.
 * MainMenuScene hands its Render and Update methods to the SceneManager as the per-frame delegates
 * and switches to the game scene on a left click. Audio reads a WAV stream into raw sample bytes,
 * uploads them to an OpenAL buffer and plays them on a looping source; each Update call moves that
 * source. Entity gathers components and ORs their types into a mask. EntityManager uses that mask
 * to find entities with audio and close their Audio objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenTK.Audio;
using OpenTK.Audio.OpenAL;
using System.IO;
using OpenTK.Input;
using System.Drawing;
using OpenGL_Game.Objects;
using OpenGL_Game.Managers;
using System.Diagnostics;

namespace OpenGL_Game.Scenes
{
    class MainMenuScene : Scene
    {

        /// <summary>
        /// Registering Render and Update here is what makes the manager draw this scene each frame.
        /// The mouse subscription must be undone in Close, or the handler would outlive the scene.
        /// </summary>
        public MainMenuScene(SceneManager sceneManager) : base(sceneManager)
        {
            sceneManager.Title = "Main Menu";
            sceneManager.renderer = Render;
            sceneManager.updater = Update;

            sceneManager.Mouse.ButtonDown += Mouse_ButtonDown;
        }

        void Mouse_ButtonDown(object sender, MouseButtonEventArgs e)
        {

            switch (e.Button)
            {

                // A left click anywhere on the window starts the game; other buttons fall through
                // the switch and do nothing.
                case MouseButton.Left:
                    sceneManager.ChangeScene(EScene.Scene_Game);
                    break;
            }
        }

        /// <summary>
        /// The menu has no per-frame state, so all the work is in Render.
        /// </summary>
        public override void Update(FrameEventArgs e)
        {

        }

        public override void Render(FrameEventArgs e)
        {
            GL.Viewport(0, 0, sceneManager.Width, sceneManager.Height);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadIdentity();
            // The projection maps one unit to one pixel across the current window size, so the
            // sizes below are in pixels.
            GL.Ortho(0, sceneManager.Width, 0, sceneManager.Height, -1, 1);

            GUI.clearColour = Color.CornflowerBlue;

            float w = sceneManager.Width;
            float h = sceneManager.Height;
            // Text scales with the smaller window side. For example, an 800x600 window gives
            // minSize 600, so the title is 60, the subtitle 30 and normal text about 17.14, cast
            // to 17.
            float minSize = Math.Min(w, h);

            float titleSize = minSize / 10.0f;
            float subTitleSize = minSize / 20.0f;
            float normalSize = minSize / 35.0f;

            GUI.Label(new Rectangle(0, (int)(titleSize / 2.0f), (int)w, (int)(titleSize * 2.0f)), "Main Menu", (int)titleSize, StringAlignment.Center);
            GUI.Label(new Rectangle(0, (int)(subTitleSize / 10.0f), (int)w, (int)(subTitleSize * 10.0f)), "Controls:", (int)subTitleSize, StringAlignment.Center);
            // Each control line uses a factor k, 21 to 48 in steps of 3: y is size/k and height is
            // size*k. With normal size 17.14, this line gets y 0 and height 360, and "Look Up =
            // Up" gets height 822.
            GUI.Label(new Rectangle(0, (int)(normalSize / 21), (int)w, (int)(normalSize * 21.0f)), "Forward = W", (int)normalSize, StringAlignment.Center);
            GUI.Label(new Rectangle(0, (int)(normalSize / 24), (int)w, (int)(normalSize * 24.0f)), "Left = A", (int)normalSize, StringAlignment.Center);
            GUI.Label(new Rectangle(0, (int)(normalSize / 27), (int)w, (int)(normalSize * 27.0f)), "Back = S", (int)normalSize, StringAlignment.Center);
            GUI.Label(new Rectangle(0, (int)(normalSize / 30), (int)w, (int)(normalSize * 30.0f)), "Right = D", (int)normalSize, StringAlignment.Center);
            GUI.Label(new Rectangle(0, (int)(normalSize / 33), (int)w, (int)(normalSize * 33.0f)), "Turn Left = Q", (int)normalSize, StringAlignment.Center);
            GUI.Label(new Rectangle(0, (int)(normalSize / 36), (int)w, (int)(normalSize * 36.0f)), "Turn Right = E", (int)normalSize, StringAlignment.Center);
            GUI.Label(new Rectangle(0, (int)(normalSize / 39), (int)w, (int)(normalSize * 39.0f)), "Fly = Space", (int)normalSize, StringAlignment.Center);
            GUI.Label(new Rectangle(0, (int)(normalSize / 42), (int)w, (int)(normalSize * 42.0f)), "Land = Left Shift", (int)normalSize, StringAlignment.Center);
            GUI.Label(new Rectangle(0, (int)(normalSize / 45), (int)w, (int)(normalSize * 45.0f)), "Look Down = Down", (int)normalSize, StringAlignment.Center);
            GUI.Label(new Rectangle(0, (int)(normalSize / 48), (int)w, (int)(normalSize * 48.0f)), "Look Up = Up", (int)normalSize, StringAlignment.Center);
            // Uses the title size again, drawn in Tomato rather than the default colour.
            GUI.Label(new Rectangle(0, (int)(titleSize / 16.0f), (int)w, (int)(titleSize * 16.0f)), "Click to Play", (int)titleSize, StringAlignment.Center, Color.Tomato);

            GUI.Render();
        }

        public override void Close()
        {
            // Removes the handler added in the constructor; without this, clicks after leaving the
            // menu would keep calling ChangeScene.
            sceneManager.Mouse.ButtonDown -= Mouse_ButtonDown;
        }
    }

    /// <summary>
    /// Subclasses get the manager through the protected field and must supply Render, Update and
    /// Close.
    /// </summary>
    abstract class Scene : IScene
    {
        protected SceneManager sceneManager;

        public abstract void Render(FrameEventArgs e);
        public abstract void Update(FrameEventArgs e);
        public abstract void Close();

        public Scene(SceneManager sceneManager)
        {
            this.sceneManager = sceneManager;
        }
    }
}

namespace OpenGL_Game.Objects
{
    /// <summary>
    /// Owns one OpenAL context, one buffer and one looping source that plays the loaded sound.
    /// </summary>
    public class Audio
    {
        int buzzSource;
        int buzzBuffer;
        Vector3 listenerPosition;
        Vector3 listenerDirection;
        Vector3 listenerUp;
        Vector3 emitPosition;
        AudioContext audioContext;

        int channels, bits_per_sample, sample_rate;
        byte[] sound_data;

        public Audio()
        {
            // The context is created first because the AL calls in SetupAudio need a current
            // context.
            audioContext = new AudioContext();
        }

        /// <summary>
        /// Reads a fixed layout: RIFF and WAVE tags, 16 bytes of format fields after the fmt chunk
        /// size, then a data chunk expected at once. Disposing the BinaryReader also closes the
        /// stream.
        /// </summary>
        public static byte[] LoadWave(Stream stream, out int channels, out int bits, out int rate)
        {
            if (stream == null)
                throw new ArgumentNullException("stream");

            using (BinaryReader reader = new BinaryReader(stream))
            {
                // RIFF header
                string signature = new string(reader.ReadChars(4));
                if (signature != "RIFF")
                    throw new NotSupportedException("Specified stream is not a wave file.");

                int riff_chunck_size = reader.ReadInt32();

                string format = new string(reader.ReadChars(4));
                if (format != "WAVE")
                    throw new NotSupportedException("Specified stream is not a wave file.");

                // WAVE header
                string format_signature = new string(reader.ReadChars(4));
                if (format_signature != "fmt ")
                    throw new NotSupportedException("Specified wave file is not supported.");

                int format_chunk_size = reader.ReadInt32();
                int audio_format = reader.ReadInt16(); // 2
                int num_channels = reader.ReadInt16(); // 4
                int sample_rate = reader.ReadInt32(); // 8
                int byte_rate = reader.ReadInt32(); // 12
                int block_align = reader.ReadInt16(); // 14
                int bits_per_sample = reader.ReadInt16(); // 16

                string data_signature = new string(reader.ReadChars(4));
                if (data_signature != "data")
                    throw new NotSupportedException("Specified wave file is not supported.");

                // ReadBytes returns fewer bytes than this if the stream ends early.
                int data_chunk_size = reader.ReadInt32();

                channels = num_channels;
                bits = bits_per_sample;
                rate = sample_rate;

                // Only the data chunk's own bytes are samples; any chunk after it is left unread.
                return reader.ReadBytes(data_chunk_size);
            }
        }

        /// <summary>
        /// LoadWave fills the channel, bit and rate fields that SetupAudio reads, so the two calls
        /// must stay in this order.
        /// </summary>
        public void Load(string filename)
        {
            sound_data = LoadWave(File.Open(filename, FileMode.Open), out channels,
                  out bits_per_sample, out sample_rate);

            SetupAudio();
        }

        public void SetupAudio()
        {
            buzzBuffer = AL.GenBuffer();

            ALFormat sformat;
            // Maps channels and bit depth to an OpenAL format; for example, 2 channels at 16 bits
            // gives Stereo16. Any other combination keeps the default value.
            if (channels == 1 && bits_per_sample == 8)
                sformat = ALFormat.Mono8;
            else if (channels == 1 && bits_per_sample == 16)
                sformat = ALFormat.Mono16;
            else if (channels == 2 && bits_per_sample == 8)
                sformat = ALFormat.Stereo8;
            else if (channels == 2 && bits_per_sample == 16)
                sformat = ALFormat.Stereo16;
            else
                sformat = default(ALFormat);


            // The buffer is filled before the source below is given it.
            AL.BufferData(buzzBuffer, sformat, sound_data, sound_data.Length, sample_rate);

            // An upload that OpenAL rejects, for example one with an unmatched format, becomes a
            // NotSupportedException here.
            if (AL.GetError() != ALError.NoError)
            {
                throw new NotSupportedException("Specified wave file is not supported.");
            }


            // The source is made after the buffer so the buffer can be attached to it. Looping
            // keeps the sound playing until Close.
            buzzSource = AL.GenSource();
            AL.Source(buzzSource, ALSourcei.Buffer, buzzBuffer);
            AL.Source(buzzSource, ALSourceb.Looping, true);

            // emitPosition is zero until Update sets it; on reload, it is the last position passed
            // to Update.
            AL.Source(buzzSource, ALSource3f.Position, ref emitPosition);
            AL.SourcePlay(buzzSource);
        }

        /// <summary>
        /// The listener is reset to fixed values on every call, at (0,0,3) facing -Z with +Y up.
        /// Only the emitter follows Pos, so Pos is placed relative to that fixed listener.
        /// </summary>
        public void Update(Vector3 Pos)
        {
            listenerPosition = new Vector3(0.0f, 0.0f, 3.0f);
            listenerDirection = new Vector3(0.0f, 0.0f, -1.0f);
            listenerUp = Vector3.UnitY;

            emitPosition = Pos;
            AL.Source(buzzSource, ALSource3f.Position, ref emitPosition);

            AL.Listener(ALListener3f.Position, ref listenerPosition);
            AL.Listener(ALListenerfv.Orientation, ref listenerDirection, ref listenerUp);
        }

        public void reload()
        {
            // A new context is made, and SetupAudio then builds a new buffer and source from the
            // sound_data kept by Load, so Load must have run before this.
            audioContext = new AudioContext();

            SetupAudio();
        }

        public void Close()
        {
            // The source is stopped and deleted before the buffer it plays from, and the context
            // is disposed last.
            AL.SourceStop(buzzSource);
            AL.DeleteSource(buzzSource);
            AL.DeleteBuffer(buzzBuffer);
            audioContext.Dispose();
        }
    }
}

namespace OpenGL_Game.Objects
{
    using OpenGL_Game.Components;
    using System.Collections.Generic;

    class Entity
    {
        string name;
        ComponentTypes mask;
        List<IComponent> componentList = new List<IComponent>();

        public Entity(string name)
        {
            this.name = name;
        }

        public void AddComponent(IComponent component)
        {
            // Debug.Assert only checks in debug builds; in release builds a null would fail on the
            // next line.
            Debug.Assert(component != null, "Component cannot be null");
            componentList.Add(component);
            // The mask records which component types are present; adding two components of one
            // type leaves the mask unchanged but keeps both in the list.
            mask |= component.ComponentType;
        }

        public string Name
        {
            get { return this.name; }
        }

        public ComponentTypes Mask
        {
            get { return this.mask; }
        }

        /// <summary>
        /// Returns the live list, so items added through it do not update the mask.
        /// </summary>
        public List<IComponent> Components
        {
            get { return this.componentList; }
        }
    }
}

namespace OpenGL_Game.Managers
{
    using OpenGL_Game.Objects;
    using OpenGL_Game.Components;
    using System.Collections.Generic;

    class EntityManager
    {
        List<Entity> entityList;
        public EntityManager()
        {
            entityList = new List<Entity>();
        }

        /// <summary>
        /// Entities are kept in insertion order.
        /// </summary>
        public void AddEntity(Entity entity)
        {
            Entity e = FindEntity(entity.Name);
            entityList.Add(entity);
        }

        private Entity FindEntity(string name)
        {
            // Gives the first entity with a matching name, or null if none matches.
            return entityList.Find(e => e.Name == name);
        }

        public List<Entity> Entities()
        {
            // Returns the live list, not a copy.
            return entityList;
        }

        /// <summary>
        /// Removes nothing from the list. For each entity whose mask has the audio bit, it closes
        /// the first audio component's Audio object, freeing its source, buffer and context.
        /// </summary>
        public void DeleteEntity()
        {
            foreach (Entity e in entityList)
            {
                // The bit is set only if AddComponent received an audio component, so this test
                // and the Find below agree.
                if ((e.Mask & ComponentTypes.COMPONENT_AUDIO) == ComponentTypes.COMPONENT_AUDIO)
                {
                    List<IComponent> componentList = e.Components;
                    IComponent component = componentList.Find(c => c.ComponentType == ComponentTypes.COMPONENT_AUDIO);
                    ((ComponentAudio)component).audioObject.Close();
                }
            }
        }
    }
}
