/*
 * Tests the screenshot page. The tests cover loading previews of one game's .bmp files into the
 * layout panel, resizing them with the slider, moving every screenshot into a Pictures folder,
 * deleting all of them, and disabling a game's button when its content folder is missing. Each
 * test starts from a fresh game folder that holds a Shot0001.bmp for each game.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QUASALOR_Controls.ExtendedControls;
using Xunit;

namespace SWAT4_Assistant.Tests
{
    public class ScreenshotTests
    {
        static ScreenshotDisplay[] Previews(Control page)
        {
            return Gui.Find<LayoutPanel>(page, "pnlLayout").Controls.OfType<ScreenshotDisplay>().ToArray();
        }

        [Fact]
        public void LoadsThePreviewsOfEachGameAndResizesThem()
        {
            string game = Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "screenshotControl");
                // The window loads the base game's screenshots when it opens; the expansion's
                // replace them.
                Gui.Click(page, "btnSwatTSS");
                // Paths are compared with '/' because the page joins them with backslashes.
                Assert.Equal(new[] { game + "/ContentExpansion/System/Shot0001.bmp" },
                    Previews(page).Select(p => p.FileName.Replace('\\', '/')));

                TrackBar slider = Gui.Find<TrackBar>(page, "trackBar");
                // A width of 300 gives previews of 300 by 225, a 4:3 shape.
                slider.Value = 300;
                Gui.Raise(slider, "OnScroll", System.EventArgs.Empty);
                Assert.All(Previews(page), p => Assert.Equal(new Size(300, 225), p.Size));

                File.Delete(Path.Combine(game, "Content", "System", "Shot0001.bmp"));
                Gui.Click(page, "btnSwat");
                // With no .bmp left, the warning names the folder and the earlier previews are
                // cleared.
                Assert.Equal("Warning: No screenshots in \"" + game + "\\Content\\System\"", Gui.Notifications(form).Last());
                Assert.Empty(Previews(page));
            }
        }

        [Fact]
        public void MoveAllMovesEveryScreenshotToPicturesAndTakesThePreviewsAway()
        {
            string game = Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "screenshotControl");
                Gui.Click(page, "btnSwatTSS");
                Gui.Click(page, "btnMove");
                Assert.Empty(Previews(page));
            }

            string pictures = Path.Combine(game, "Pictures", "SWAT4 Screenshots");
            // Both games have a Shot0001.bmp, so the second one moved gets " (2)" added to its
            // name instead of replacing the first.
            Assert.Equal(new[] { "Shot0001 (2).bmp", "Shot0001.bmp" }, Directory.GetFiles(pictures).Select(Path.GetFileName).OrderBy(n => n));
            // No .bmp may remain anywhere outside the Pictures folder.
            Assert.DoesNotContain(Directory.GetFiles(game, "*.bmp", SearchOption.AllDirectories), f => !f.StartsWith(pictures));
        }

        [Fact]
        public void DeleteAllDeletesTheScreenshotsOfBothGames()
        {
            string game = Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "screenshotControl");
                // Delete All needs no game button first and empties both games' folders.
                Gui.Click(page, "btnDeleteAll");
                Assert.Empty(Previews(page));
            }
            Assert.Empty(Directory.GetFiles(game, "*.bmp", SearchOption.AllDirectories));
        }

        [Fact]
        public void AGameThatIsNotInstalledHasItsButtonDisabled()
        {
            string game = Gui.NewGameFolder();
            // With ContentExpansion gone, ExpansionPackInstalled is false and only the expansion's
            // button is disabled.
            Directory.Delete(Path.Combine(game, "ContentExpansion"), true);
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "screenshotControl");
                Assert.True(Gui.Find<Button>(page, "btnSwat").Enabled);
                Assert.False(Gui.Find<Button>(page, "btnSwatTSS").Enabled);
            }
        }
    }
}
