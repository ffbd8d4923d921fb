/*
 * Turns images into OpenGL texture names: the file overload opens a Bitmap, hands it to the Bitmap
 * overload to upload, then disposes it. Entity textures, ComponentSky and GUI all share this one
 * loader.
 */
using System.Drawing;
using System.Drawing.Imaging;
using OpenTK.Graphics.OpenGL;

namespace OpenGL_Game.Components
{
    class ComponentTexture : IComponent
    {
        int texture;

        public ComponentTexture(string textureName)
        {
            texture = LoadTexture(textureName);
        }

        public int Texture
        {
            get { return texture; }
        }

        public ComponentTypes ComponentType
        {
            get { return ComponentTypes.COMPONENT_TEXTURE; }
        }

        public static int LoadTexture(string fileName)
        {
            using (Bitmap bitmap = new Bitmap(fileName))
            {
                return LoadTexture(bitmap);
            }
        }

        /// <summary>
        /// Makes an OpenGL texture of the image; its first row is the image's top row.
        /// </summary>
        public static int LoadTexture(Bitmap bitmap)
        {
            int texture = GL.GenTexture();
            GL.BindTexture(TextureTarget.Texture2D, texture);
            // Format32bppArgb keeps each pixel in memory as B, G, R, A on little-endian machines,
            // which is why the upload below says Bgra.
            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height),
                ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            GL.TexImage2D(TextureTarget.Texture2D, 0, PixelInternalFormat.Rgba, data.Width, data.Height, 0,
                OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, data.Scan0);
            // Unlock only after TexImage2D has copied from Scan0, since the pointer is no longer
            // valid once the bits are unlocked.
            bitmap.UnlockBits(data);
            // Linear filters with no mipmaps. OpenGL's default minifying filter expects mipmaps,
            // and without them the texture would be incomplete.
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Linear);
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Linear);
            return texture;
        }
    }
}
