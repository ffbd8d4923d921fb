/*
 * A scene's per-frame render and update, and Close, which SceneManager calls before switching.
 */
using OpenTK;

namespace OpenGL_Game.Scenes
{
    interface IScene
    {
        void Render(FrameEventArgs e);
        void Update(FrameEventArgs e);
        void Close();
    }
}
