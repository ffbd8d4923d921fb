using OpenTK;
using OpenGL_Game.Managers;
using OpenGL_Game.Objects;
using OpenGL_Game.Scenes;
using Xunit;

namespace OpenGL_Game.Tests
{
    public class CameraTests
    {
        [Fact]
        public void MovesFollowTheTurnAndSpaceGoesUp()
        {
            using (SceneManager sceneManager = new SceneManager())
            {
                sceneManager.ChangeScene(EScene.Scene_Game);
                Camera camera = sceneManager.cam;
                GameScene.dt = 1.0f;

                // Q's +10 turns left; 9 for one second is a quarter turn, to face -X.
                camera.Rotation(9, 0);
                camera.Move(0, 200, 0);
                AssertNear(new Vector3(-5, 0, 0), camera.Position);
                // D steps to the right, which now is -Z; Space rises.
                camera.Move(2, 0, 0);
                camera.Move(0, 0, 2);
                AssertNear(new Vector3(-5, 5, -5), camera.Position);
            }
        }

        [Fact]
        public void ViewTakesTheCameraToTheOriginAndStopsShortOfStraightUp()
        {
            using (SceneManager sceneManager = new SceneManager())
            {
                sceneManager.ChangeScene(EScene.Scene_Game);
                Camera camera = sceneManager.cam;
                Assert.Equal(Matrix4.Identity, camera.GetViewMatrix());

                camera.Position = new Vector3(3, 4, 5);
                AssertNear(Vector3.Zero, Vector3.TransformPosition(camera.Position, camera.GetViewMatrix()));

                // Looking up for far longer than a half turn: the point above the camera is
                // almost straight ahead (-Z in view space), just above the centre, not behind it.
                GameScene.dt = 1.0f;
                camera.Rotation(0, 100);
                Vector3 above = Vector3.TransformPosition(camera.Position + Vector3.UnitY, camera.GetViewMatrix());
                Assert.True(above.Z < -0.99f && above.Y > 0, above.ToString());
            }
        }

        static void AssertNear(Vector3 expected, Vector3 actual)
        {
            Assert.True((expected - actual).Length < 1e-4f, "expected " + expected + ", was " + actual);
        }
    }
}
