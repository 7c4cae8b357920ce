/*
 * Checks that the main form's shortcut buttons write the expected lines into the .lnk files in the
 * game folder's Desktop directory, which these tests create and read back as plain key=value text.
 * Each test starts from a fresh game folder from Gui.NewGameFolder, clicks a button by control
 * name and inspects the shortcut file or the form's notifications.
 */
using System.IO;
using Xunit;

namespace SWAT4_Assistant.Tests
{
    public class ShortcutTests
    {
        /// <summary>
        /// Only shortcuts whose TargetPath is a game executable should get the -nointro argument;
        /// other shortcuts on the desktop must be left unchanged.
        /// </summary>
        [Fact]
        public void DisableIntroAddsNoIntroToTheGamesShortcutsOnly()
        {
            string game = Gui.NewGameFolder();
            string desktop = Path.Combine(game, "Desktop");
            // The base-game shortcut already has an argument, so the button must set -nointro on a
            // shortcut that has arguments as well as on one that has none.
            File.WriteAllLines(Path.Combine(desktop, "SWAT 4.lnk"), new[] { "TargetPath=C:\\Games\\SWAT 4\\Content\\System\\SWAT4.exe", "Arguments=-windowed" });
            File.WriteAllLines(Path.Combine(desktop, "TSS.lnk"), new[] { "TargetPath=C:\\Games\\SWAT 4\\ContentExpansion\\System\\swat4x.exe" });
            File.WriteAllLines(Path.Combine(desktop, "Notes.lnk"), new[] { "TargetPath=C:\\Windows\\notepad.exe", "Arguments=todo.txt" });

            using (MainForm form = Gui.ShowMainForm())
                Gui.Click(form, "btnDisableIntro");

            Assert.Contains("Arguments=-nointro", Gui.Lines(Path.Combine(desktop, "SWAT 4.lnk")));
            Assert.Contains("Arguments=-nointro", Gui.Lines(Path.Combine(desktop, "TSS.lnk")));
            // Notepad is not a game executable, so its shortcut must stay byte-for-byte the same,
            // including its own Arguments line.
            Assert.Equal(new[] { "TargetPath=C:\\Windows\\notepad.exe", "Arguments=todo.txt" }, Gui.Lines(Path.Combine(desktop, "Notes.lnk")));
        }

        /// <summary>
        /// The same button is clicked twice on one form, so the choice of editor is made on each
        /// click and not once when the form opens.
        /// </summary>
        [Fact]
        public void EditorShortcutPointsAtTheExpansionElseTheBaseGame()
        {
            string game = Gui.NewGameFolder();
            string shortcut = Path.Combine(game, "Desktop", "SWAT Editor.lnk");
            using (MainForm form = Gui.ShowMainForm())
            {
                Gui.Click(form, "btnCreateEditorShortcut");
                Assert.Equal("TargetPath=" + game + "\\ContentExpansion\\System\\SwatEd.exe", Gui.Lines(shortcut)[0]);

                // The fresh game folder has an expansion editor. Deleting it forces the fallback,
                // so the second click must target the base game's SwatEd.exe.
                File.Delete(Path.Combine(game, "ContentExpansion", "System", "SwatEd.exe"));
                Gui.Click(form, "btnCreateEditorShortcut");
                Assert.Equal("TargetPath=" + game + "\\Content\\System\\SwatEd.exe", Gui.Lines(shortcut)[0]);
            }
        }

        [Fact]
        public void ServerShortcutPointsAtAServerOrReportsThereIsNone()
        {
            string game = Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                // With both servers present, the expansion server is chosen. The expected shortcut
                // has an empty Arguments line and a working directory set to that server's folder.
                Gui.Click(form, "btnCreateServerShortcut");
                Assert.Equal(new[] { "TargetPath=" + game + "\\ContentExpansion\\System\\Swat4XDedicatedServer.exe", "Arguments=", "WorkingDirectory=" + game + "/ContentExpansion/System" },
                    Gui.Lines(Path.Combine(game, "Desktop", "SWAT4 Dedicated Server.lnk")));

                // Both server launchers are removed, so no shortcut can be made. The test then
                // checks the newest notification, which is the last element.
                File.Delete(Path.Combine(game, "Content", "System", "Swat4DedicatedServer.exe"));
                File.Delete(Path.Combine(game, "ContentExpansion", "System", "Swat4XDedicatedServer.exe"));
                Gui.Click(form, "btnCreateServerShortcut");
                Assert.Equal("Error: Unable to find any server launchers", Gui.Notifications(form)[Gui.Notifications(form).Length - 1]);
            }
        }
    }
}
