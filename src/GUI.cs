using System.Drawing;
using OpenTK.Graphics.OpenGL;
using OpenGL_Game.Components;

namespace OpenGL_Game
{
  /// <summary>
  ///   Text for the menu screens. Labels are drawn with System.Drawing into a window-sized image
  ///   filled with clearColour; Render shows that image over the whole window under the
  ///   orthographic projection the scene has set, then starts a fresh image. Rectangles count y
  ///   from the top of the window.
  /// </summary>
  static class GUI
  {
    public static Color clearColour = Color.Black;

    static Bitmap mImage;
    static Graphics mGraphics;

    public static void Label(Rectangle rect, string text, int size, StringAlignment alignment)
    {
      Label(rect, text, size, alignment, Color.White);
    }

    public static void Label(Rectangle rect, string text, int size, StringAlignment alignment, Color colour)
    {
      // The image takes the size of the viewport the scene has just set.
      int[] viewport = new int[4];
      GL.GetInteger(GetPName.Viewport, viewport);
      if (mImage == null || mImage.Width != viewport[2] || mImage.Height != viewport[3])
      {
        mImage = new Bitmap(viewport[2], viewport[3]);
        mGraphics = Graphics.FromImage(mImage);
        mGraphics.Clear(clearColour);
      }

      using (Font font = new Font(FontFamily.GenericSansSerif, size, GraphicsUnit.Pixel))
      using (Brush brush = new SolidBrush(colour))
      using (StringFormat format = new StringFormat { Alignment = alignment, LineAlignment = alignment })
      {
        mGraphics.DrawString(text, font, brush, rect, format);
      }
    }

    public static void Render()
    {
      int width = mImage.Width;
      int height = mImage.Height;
      int texture = ComponentTexture.LoadTexture(mImage);

      GL.MatrixMode(MatrixMode.Modelview);
      GL.LoadIdentity();
      GL.Enable(EnableCap.Texture2D);
      GL.BindTexture(TextureTarget.Texture2D, texture);
      GL.Color3(1.0f, 1.0f, 1.0f);
      // The image's top row is the texture's first row, so it goes on the quad's top edge.
      GL.Begin(PrimitiveType.Quads);
      GL.TexCoord2(0, 1); GL.Vertex2(0, 0);
      GL.TexCoord2(1, 1); GL.Vertex2(width, 0);
      GL.TexCoord2(1, 0); GL.Vertex2(width, height);
      GL.TexCoord2(0, 0); GL.Vertex2(0, height);
      GL.End();
      GL.DeleteTexture(texture);

      mGraphics.Clear(clearColour);
    }
  }
}
