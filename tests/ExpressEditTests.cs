/*
 * Tests the Express Edit buttons, which rewrite the ini files of both games in a fresh folder.
 * Each test clicks a button on a new main form, disposes the form, and then reads the lines of
 * SWAT4.ini, SWAT4X.ini or SWATGui.ini. The last two tests cover Apply All, which runs every
 * tweak, and the notifications when saving one game's file fails while the other game's save
 * succeeds.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SWAT4_Assistant.Tests
{
    public class ExpressEditTests
    {
        static string Swat4Ini(string game) { return Path.Combine(game, "Content", "System", "SWAT4.ini"); }
        static string Swat4XIni(string game) { return Path.Combine(game, "ContentExpansion", "System", "SWAT4X.ini"); }

        /// <summary>
        /// The file is read only after the using block has disposed the form, so every write done
        /// for the click is already on disk.
        /// </summary>
        static string[] ClickAndRead(string button, string ini)
        {
            using (MainForm form = Gui.ShowMainForm())
                Gui.Click(form, button);
            return Gui.Lines(ini);
        }

        [Fact]
        public void SetFullScreenResWritesTheScreenSizeToBothGames()
        {
            string game = Gui.NewGameFolder();
            string width = "FullscreenViewportX=" + Screen.PrimaryScreen.Bounds.Width;
            // Both games' files must receive the primary screen's width, and the expansion's file
            // also receives its height.
            Assert.Contains(width, ClickAndRead("btnSetFullScreenRes", Swat4Ini(game)));
            Assert.Contains(width, Gui.Lines(Swat4XIni(game)));
            Assert.Contains("FullscreenViewportY=" + Screen.PrimaryScreen.Bounds.Height, Gui.Lines(Swat4XIni(game)));
        }

        [Fact]
        public void EnableWindowedModeRemovesEverySuppressLineAndKeepsTheRest()
        {
            string game = Gui.NewGameFolder();
            string[] before = Gui.Lines(Swat4Ini(game));
            // Whole line sequences are compared, so every other line must keep its text and order;
            // only lines exactly equal to "Suppress=WindowedMode" may go, however many there are.
            Assert.Equal(before.Where(l => l != "Suppress=WindowedMode"), ClickAndRead("btnEnableWindowMode", Swat4Ini(game)));
            Assert.DoesNotContain("Suppress=WindowedMode", Gui.Lines(Swat4XIni(game)));
        }

        [Fact]
        public void EnableDevToolsAddsTheKeyToBothSections()
        {
            string game = Gui.NewGameFolder();
            string[] lines = ClickAndRead("btnEnableDevTools", Swat4XIni(game)).ToArray();
            // The key must follow "UseSound=True" directly and must also be the second line after
            // the "[SwatEd.UnrealEdEngine]" header.
            Assert.Equal("EnableDevTools=True", lines[Array.IndexOf(lines, "UseSound=True") + 1]);
            Assert.Equal("EnableDevTools=True", lines[Array.IndexOf(lines, "[SwatEd.UnrealEdEngine]") + 2]);
        }

        [Fact]
        public void AllowDownloadsSetsTheNetDriver()
        {
            string game = Gui.NewGameFolder();
            // The line has to be the very last one in both games' files.
            Assert.Equal("AllowDownloads=True", ClickAndRead("btnAllowDownloads", Swat4Ini(game)).Last());
            Assert.Equal("AllowDownloads=True", Gui.Lines(Swat4XIni(game)).Last());
        }

        [Fact]
        public void FixDownTimerMovesTheCountdownAndLeavesTheFileReadOnly()
        {
            string game = Gui.NewGameFolder();
            string gui = Path.Combine(game, "ContentExpansion", "System", "SWATGui.ini");
            // The whole file must be exactly this countdown section with these six lines, nothing
            // more.
            Assert.Equal(new[] { "[SwatMPPage_Countdown]", "WinTop=0.919", "WinLeft=0.45", "WinWidth=0.1", "WinHeight=0.1", "bBoundToParent=True" },
                ClickAndRead("btnFixTimer", gui));
            Assert.True(new FileInfo(gui).IsReadOnly);
        }

        [Fact]
        public void ApplyAllRunsEveryTweak()
        {
            string game = Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                // The question of Apply All, then the backdrop's backup question.
                Gui.Answer(DialogResult.Yes, null, 2);
                // One click must leave every earlier button's change in place at the same time.
                Gui.Click(form, "btnApplyAll");
            }

            string[] lines = Gui.Lines(Swat4Ini(game));
            Assert.DoesNotContain("Suppress=WindowedMode", lines);
            Assert.Contains("AllowDownloads=True", lines);
            Assert.Contains("EnableDevTools=True", lines);
            Assert.Contains("WinTop=0.919", Gui.Lines(Path.Combine(game, "ContentExpansion", "System", "SWATGui.ini")));
            // Apply All also creates the editor shortcut under the Desktop folder inside the game
            // folder.
            Assert.True(File.Exists(Path.Combine(game, "Desktop", "SWAT Editor.lnk")));
        }

        [Fact]
        public void AFailedSaveIsReportedAsAnError()
        {
            string game = Gui.NewGameFolder();
            // A file that can be read but not written, even by root.
            File.Delete(Swat4Ini(game));
            // The ln command makes this test depend on a Unix-like host with a /proc filesystem.
            Gui.Run("ln", "-s", "/proc/version", Swat4Ini(game));

            using (MainForm form = Gui.ShowMainForm())
            {
                Gui.Click(form, "btnEnableDevTools");
                string[] notes = Gui.Notifications(form);
                // The reported path is built from the game folder with backslashes, whatever the
                // host's separator.
                Assert.Contains("Error: Could not save changes to: \"" + game + "\\Content\\System\\SWAT4.ini\"", notes);
                Assert.DoesNotContain("Success: Developer tools enabled for SWAT4", notes);
                // The expansion's save still succeeds and is reported, so a failure for one game
                // doesn't stop the other; the exact base-game success text must be absent.
                Assert.Contains("Success: Developer tools enabled for SWAT4 TSS", notes);
            }
        }
    }
}
