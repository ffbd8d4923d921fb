using System.Drawing;
using System.Linq;
using System.Reflection;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenGL_Game.Managers;
using OpenGL_Game.Objects;
using OpenGL_Game.Scenes;

namespace OpenGL_Game.Tests
{
    /// <summary>
    /// Runs the program's own frames and reads back what they drew and built.
    /// </summary>
    static class TestHelpers
    {
        /// <summary>
        /// One turn of the game loop: the scene's update, then its render.
        /// </summary>
        public static void RunFrame(SceneManager sceneManager, FrameEventArgs frame)
        {
            sceneManager.updater(frame);
            sceneManager.renderer(frame);
        }

        /// <summary>
        /// The colour of the pixel x across and y down from the window's top-left corner.
        /// </summary>
        public static Color Pixel(SceneManager sceneManager, int x, int y)
        {
            byte[] rgba = new byte[4];
            GL.ReadPixels(x, sceneManager.Height - 1 - y, 1, 1, OpenTK.Graphics.OpenGL.PixelFormat.Rgba, PixelType.UnsignedByte, rgba);
            return Color.FromArgb(rgba[0], rgba[1], rgba[2]);
        }

        /// <summary>
        /// How many pixels of the colour lie in the rows from top to bottom (counted down).
        /// </summary>
        public static int CountInRows(SceneManager sceneManager, int top, int bottom, Color colour)
        {
            int width = sceneManager.Width;
            byte[] rgba = new byte[width * (bottom - top) * 4];
            GL.ReadPixels(0, sceneManager.Height - bottom, width, bottom - top, OpenTK.Graphics.OpenGL.PixelFormat.Rgba, PixelType.UnsignedByte, rgba);
            int count = 0;
            for (int i = 0; i < rgba.Length; i += 4)
                if (rgba[i] == colour.R && rgba[i + 1] == colour.G && rgba[i + 2] == colour.B)
                    count++;
            return count;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// The first entity of the running game with this name.
        /// </summary>
        public static Entity GameEntity(string name)
        {
            return Field<EntityManager>(GameScene.gameInstance, "entityManager").Entities().First(entity => entity.Name == name);
        }

        public static T Component<T>(Entity entity)
        {
            return entity.Components.OfType<T>().First();
        }
    }
}
