using System;
using OpenGL_Game.Managers;

namespace OpenGL_Game
{
  /// <summary>
  ///   Class containing the program entry point
  /// </summary>
  public static class MainEntry
  {
    /// <summary>
    ///   Program entry point
    /// </summary>
    [STAThread]
    static void Main()
    {
      // The using block disposes the scene manager once Run returns.
      using (SceneManager game = new SceneManager())
      {
        game.Run();
      }
    }
  }
}
