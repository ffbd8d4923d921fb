/*
 * Drives SceneManager through its scenes and checks each window title. It then runs single frames
 * of the menu and of the game and reads pixels back from the framebuffer, counting y from the top.
 */
using System.Drawing;
using OpenTK;
using OpenGL_Game.Managers;
using Xunit;

namespace OpenGL_Game.Tests
{
    public class SceneTests
    {
        [Fact]
        public void ChangeSceneShowsEachSceneInTurn()
        {
            using (SceneManager sceneManager = new SceneManager())
            {
                Assert.Equal("Main Menu", sceneManager.Title);
                sceneManager.ChangeScene(EScene.Scene_Game);
                Assert.Equal("Game", sceneManager.Title);
                sceneManager.ChangeScene(EScene.Scene_Game_Over);
                Assert.Equal("Game Over", sceneManager.Title);
                sceneManager.ChangeScene(EScene.Scene_Menu);
                Assert.Equal("Main Menu", sceneManager.Title);
            }
        }

        [Fact]
        public void MenuFrameShowsItsLabelsOnCornflowerBlue()
        {
            using (SceneManager sceneManager = new SceneManager())
            {
                // The window starts in the menu, so this frame is the menu's update and render.
                TestHelpers.RunFrame(sceneManager, new FrameEventArgs());

                Color background = Color.CornflowerBlue;
                // Pixel (5, 5) lies outside any label, so it shows the menu's background.
                Assert.Equal(background.ToArgb(), TestHelpers.Pixel(sceneManager, 5, 5).ToArgb());
                // "Main Menu" is white near the top; "Click to Play" is tomato near the bottom.
                Assert.True(TestHelpers.CountInRows(sceneManager, 50, 130, Color.White) > 100);
                Assert.True(TestHelpers.CountInRows(sceneManager, 440, 530, Color.Tomato) > 100);
                // None of the tomato label may spill into rows 0 to 300, the upper half.
                Assert.Equal(0, TestHelpers.CountInRows(sceneManager, 0, 300, Color.Tomato));
            }
        }

        [Fact]
        public void GameFrameShowsWallAheadFloorBelowAndSkyAbove()
        {
            using (SceneManager sceneManager = new SceneManager())
            {
                sceneManager.ChangeScene(EScene.Scene_Game);
                // In the corner corridor, five units short of the outside wall at z = -26.
                sceneManager.cam.Position = new Vector3(-24, 0, -20);
                TestHelpers.RunFrame(sceneManager, new FrameEventArgs());

                // The centre of the 800x600 window looks straight ahead at the wall, expected mid
                // grey.
                Assert.Equal(Color.FromArgb(128, 128, 128), TestHelpers.Pixel(sceneManager, 400, 300));
                // Row 595, near the bottom, sees the floor; row 5, near the top, sees the sky box.
                Assert.Equal(Color.FromArgb(34, 139, 34), TestHelpers.Pixel(sceneManager, 400, 595));
                Assert.Equal(Color.FromArgb(135, 206, 250), TestHelpers.Pixel(sceneManager, 400, 5));
            }
        }
    }
}
