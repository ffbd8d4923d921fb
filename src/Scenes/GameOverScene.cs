/*
 * Shows the game-over screen. The constructor sets the scene manager's title and points its render
 * and update callbacks at this scene. It also subscribes to mouse presses. Each frame then draws
 * two centered labels, and a right click calls Close on the scene manager. Update does nothing, so
 * the screen stays static until that click.
 */
using System;
using System.Linq;
using OpenGL_Game.Managers;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenTK.Input;
using System.Drawing;

namespace OpenGL_Game.Scenes
{
  class GameOverScene : Scene
  {
    public GameOverScene(SceneManager sceneManager)
      : base(sceneManager)
    {
      sceneManager.Title = "Game Over";
      sceneManager.renderer = Render;
      sceneManager.updater = Update;
      sceneManager.Mouse.ButtonDown += new EventHandler<MouseButtonEventArgs>(Mouse_ButtonDown);
    }

    private void Mouse_ButtonDown(object sender, MouseButtonEventArgs e)
    {
      switch (e.Button)
      {
        case MouseButton.Right:
          this.sceneManager.Close();
          break;
      }
    }
    public override void Update(FrameEventArgs e)
    {
      
    }

    public override void Render(FrameEventArgs e)
    {
      GL.Viewport(0, 0, sceneManager.Width, sceneManager.Height);
      GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit);
      GL.MatrixMode(MatrixMode.Projection);
      GL.LoadIdentity();
      GL.Ortho(0, sceneManager.Width, 0, sceneManager.Height, -1, 1);
      GUI.clearColour = Color.CornflowerBlue;

      //label dimensions
      float screenWidth = sceneManager.Width;
      float screenHeight = sceneManager.Height;
      // Font size is a tenth of the shorter window side, e.g. 800x600 gives 60, so both labels
      // scale with the window.
      float fontsize = Math.Min(screenWidth,screenHeight)/10;

      GUI.Label(new Rectangle(0, (int)(fontsize / 2.0f), (int)screenWidth, (int)(fontsize * 2.0f)), "YOU DIED", (int)fontsize, StringAlignment.Center, Color.DarkRed);

      GUI.Label(new Rectangle(0, (int)(fontsize / 8.0f), (int)screenWidth, (int)(fontsize * 8.0f)), "Right Click to Close", (int)(fontsize), StringAlignment.Center);
      
      GUI.Render();
    }

    public override void Close()
    {
      // Removing a freshly created delegate still detaches the handler because delegates compare
      // equal by target and method; without this the scene would keep reacting to clicks.
      sceneManager.Mouse.ButtonDown -= new EventHandler<MouseButtonEventArgs>(Mouse_ButtonDown);
    }
  }
}
