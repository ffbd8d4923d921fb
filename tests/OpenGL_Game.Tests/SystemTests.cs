/*
 * Runs game frames and reads back their effects. It checks positions after one physics step, and
 * it counts collision messages by capturing Console.Out around one frame at each camera spot.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using OpenTK;
using OpenGL_Game.Components;
using OpenGL_Game.Managers;
using Xunit;

namespace OpenGL_Game.Tests
{
    public class SystemTests
    {
        [Fact]
        public void PhysicsMovesChasersByVelocityTimesFrameTimeWhereverTheCameraIs()
        {
            using (SceneManager sceneManager = new SceneManager())
            {
                sceneManager.ChangeScene(EScene.Scene_Game);
                sceneManager.cam.Position = new Vector3(2, 1, 4);
                // Half a second moves Red by 0.5 * (0.2, 0, 0.2) = (0.1, 0, 0.1), wherever the
                // camera is.
                TestHelpers.RunFrame(sceneManager, new FrameEventArgs(0.5));

                // Red starts at (0, -0.5, 0) with velocity (0.2, 0, 0.2).
                Vector3 red = TestHelpers.Component<ComponentPosition>(TestHelpers.GameEntity("Red")).Position;
                Assert.Equal(0.1f, red.X, 4);
                Assert.Equal(-0.5f, red.Y, 4);
                Assert.Equal(0.1f, red.Z, 4);
                // A wall has no velocity, so physics leaves it where it was built.
                Vector3 wall = TestHelpers.Component<ComponentPosition>(TestHelpers.GameEntity("OutsideWall_1")).Position;
                Assert.Equal(new Vector3(0, 0, -26), wall);
            }
        }

        [Fact]
        public void CollisionCountsXEdgesButNotZEdgesAndSkipsEntitiesWithoutCollision()
        {
            TextWriter console = Console.Out;
            using (SceneManager sceneManager = new SceneManager())
            {
                sceneManager.ChangeScene(EScene.Scene_Game);
                // OutsideWall_1 stands at (0, 0, -26) with scale (25, 1, 1): X from -12.5 to 12.5,
                // Z from -26.5 to -25.5. The sky box (scale 500, no collision) covers all four spots.
                Assert.Equal(1, CollisionsAt(sceneManager, new Vector3(0, 0, -26)));
                // x = 12.5 is exactly the wall's X edge and still counts, so the X test includes
                // its bounds.
                Assert.Equal(1, CollisionsAt(sceneManager, new Vector3(12.5f, 0, -26)));
                // z = -25.5 is the wall's Z edge and does not count.
                Assert.Equal(0, CollisionsAt(sceneManager, new Vector3(0, 0, -25.5f)));
                Assert.Equal(0, CollisionsAt(sceneManager, new Vector3(100, 0, 100)));
            }
            // Put back the console writer that CollisionsAt replaced.
            Console.SetOut(console);
        }

        static int CollisionsAt(SceneManager sceneManager, Vector3 position)
        {
            // A fresh writer each call, so only this frame's messages are counted.
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            sceneManager.cam.Position = position;
            TestHelpers.RunFrame(sceneManager, new FrameEventArgs());
            // Each "Collided" in the output counts as one collision.
            return Regex.Matches(output.ToString(), "Collided").Count;
        }
    }
}
