using OpenTK;
using OpenTK.Graphics.OpenGL;
using OpenGL_Game.Objects;
using OpenGL_Game.Scenes;

namespace OpenGL_Game.Managers
{
    enum EScene { Scene_Menu, Scene_Game, Scene_Game_Over }

    /// <summary>
    /// The game's window. It holds the scene being shown, which hands in its own Render and
    /// Update through renderer and updater, and the camera of the game being played.
    /// </summary>
    class SceneManager : GameWindow
    {
        IScene scene;
        /// <summary>
        /// A field, not a property, so that GameScene can pass it by ref to its systems.
        /// </summary>
        public Camera cam;

        public delegate void SceneDelegate(FrameEventArgs e);
        public SceneDelegate renderer;
        public SceneDelegate updater;

        public SceneManager() : base(800, 600)
        {
            GL.Enable(EnableCap.DepthTest);
            ChangeScene(EScene.Scene_Menu);
        }

        /// <summary>
        /// Closes the current scene, so that it drops its handlers, then makes the new one, which
        /// takes over renderer and updater. A new game starts with a new camera.
        /// </summary>
        public void ChangeScene(EScene sceneType)
        {
            if (scene != null)
                scene.Close();

            switch (sceneType)
            {
                case EScene.Scene_Menu:
                    scene = new MainMenuScene(this);
                    break;
                case EScene.Scene_Game:
                    cam = new Camera(this);
                    scene = new GameScene(this);
                    break;
                case EScene.Scene_Game_Over:
                    scene = new GameOverScene(this);
                    break;
            }
        }

        protected override void OnUpdateFrame(FrameEventArgs e)
        {
            base.OnUpdateFrame(e);
            updater(e);
        }

        protected override void OnRenderFrame(FrameEventArgs e)
        {
            base.OnRenderFrame(e);
            renderer(e);
            SwapBuffers();
        }
    }
}
