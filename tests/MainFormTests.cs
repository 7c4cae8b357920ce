/*
 * Tests the main form as a whole. The tests check the pages and panel it starts with, and that the
 * saved game folder fills the ini lists and archetype grid. They check the error shown when no
 * folder is set, and the blank backdrop button that backs up and then replaces the splash map in
 * both games. The last test checks that closing asks to save ini edits and keeps each page's state
 * in Settings for the next start.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SWAT4_Assistant.Properties;
using Xunit;

namespace SWAT4_Assistant.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartsWithEveryPageAndTheNotificationsPanel()
        {
            Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                TabControl tabs = Gui.Find<TabControl>(form, "tabControl");
                // The tab pages must appear in exactly this order.
                Assert.Equal(new[] { "Express Edit", "Ini Editor", "Archetypes", "Screenshots", "Server Manager", "Text Color Coding", "File Deployer" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.True(Gui.Find<TocControl>(form, "tocControl").Visible);

                // The game folder in the settings fills the ini lists and the archetype grid.
                Assert.Contains("SWAT4.ini", Gui.Find<FileNameComboBox>(form, "comboContentFiles").Items.Cast<string>());
                // The grid starts on enemies with three rows, test archetypes included.
                Assert.Equal(3, Gui.Find<DataGridView>(Gui.Find<Control>(form, "archetypeListerControl"), "dataGridView").Rows.Count);
            }
        }

        [Fact]
        public void UnsetGameFolderIsReported()
        {
            Gui.NewGameFolder();
            // An empty folder setting makes GameInstalled false, and a button that needs the game
            // then reports Misc._DirNotSet as an error.
            Settings.Default.SwatDir = "";
            using (MainForm form = Gui.ShowMainForm())
            {
                Gui.Click(form, "btnEnableDevTools");
                Assert.Equal("Error: " + Misc._DirNotSet, Gui.Notifications(form).Last());
            }
        }

        [Fact]
        public void UseBlankBackdropBacksUpAndWritesTheMaps()
        {
            string game = Gui.NewGameFolder();
            // Backups go to a "backups" folder under the current directory, one file per game.
            string[] backups = { Path.GetFullPath("backups/swat_splashscene - orig backup.s4m"), Path.GetFullPath("backups/swat_splashscene - TSS backup.s4m") };
            Directory.CreateDirectory("backups");

            using (MainForm form = Gui.ShowMainForm())
            {
                // Where no backup can be made, the maps are left as they are.
                Directory.Delete("backups", true);
                // A plain file at the "backups" path keeps the folder from being created, so the
                // backup fails and is removed again afterwards.
                File.WriteAllText("backups", "");
                Gui.Answer(DialogResult.Yes);
                Gui.Click(form, "btnUseBackDrop");
                File.Delete("backups");
                Assert.StartsWith("Placeholder for the game map", File.ReadAllText(Path.Combine(game, "Content", "Maps", "swat_splashscene.s4m")));

                Gui.Answer(DialogResult.Yes);
                Gui.Click(form, "btnUseBackDrop");
            }

            foreach (string backup in backups)
                Assert.StartsWith("Placeholder for the game map", File.ReadAllText(backup));
            // On the second run, each backup holds the original map and both games' maps hold the
            // bundled resource bytes.
            Assert.Equal(Resources.swat_splashscene, File.ReadAllBytes(Path.Combine(game, "Content", "Maps", "swat_splashscene.s4m")));
            Assert.Equal(Resources.swat_splashscene, File.ReadAllBytes(Path.Combine(game, "ContentExpansion", "Maps", "swat_splashscene.s4m")));
        }

        [Fact]
        public void ClosingAsksToSaveIniChangesAndKeepsEachPagesStateForTheNextStart()
        {
            string game = Gui.NewGameFolder();
            string server = Path.Combine(game, "ContentExpansion", "System", "Swat4XDedicatedServer.exe");
            using (MainForm form = Gui.ShowMainForm())
            {
                Control archetypes = Gui.Page(form, "archetypeListerControl");
                Gui.Find<RadioButton>(archetypes, "radioHostage").PerformClick();
                // This turns exclusion of test archetypes on, and the second start must still show
                // only Civilian and Employee.
                Gui.Raise(Gui.Find<CheckBox>(archetypes, "chkExcludeTestArch"), "OnClick", System.EventArgs.Empty);

                Control ini = Gui.Page(form, "iniEditorControl");
                Gui.Find<CheckBox>(ini, "chkReadOnly").Checked = true;
                FileNameComboBox files = Gui.Find<FileNameComboBox>(ini, "comboContentFiles");
                files.SelectedIndex = files.Items.IndexOf("User.ini");
                DataGridView grid = Gui.Find<DataGridView>(ini, "dataGridView");
                grid.CurrentCell = grid.Rows[1].Cells[1];
                grid.BeginEdit(true);
                // Row 1 of User.ini is edited; the saved line "Enter=Talk" shows which key that
                // row holds.
                grid.EditingControl.Text = "Talk";
                grid.EndEdit();

                ((ServerManagerControl)Gui.Page(form, "serverManagerControl")).ServerPath = server;

                // Yes answers the question about saving the changed ini when the form closes.
                Gui.Answer(DialogResult.Yes);
                form.Close();
            }

            Assert.Contains("Enter=Talk", Gui.Lines(Path.Combine(game, "Content", "System", "User.ini")));
            // Reload reads the stored settings again, so the second form must get its state from
            // what closing saved.
            Settings.Default.Reload();
            using (MainForm form = Gui.ShowMainForm())
            {
                Assert.True(Gui.Find<RadioButton>(form, "radioHostage").Checked);
                Assert.Equal(new[] { "Civilian", "Employee" }, Gui.Find<DataGridView>(Gui.Page(form, "archetypeListerControl"), "dataGridView").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.True(Gui.Find<CheckBox>(form, "chkReadOnly").Checked);
                Assert.Equal("User.ini", Gui.Find<FileNameComboBox>(form, "comboContentFiles").SelectedItem);
                Assert.Equal(server, ((ServerManagerControl)Gui.Page(form, "serverManagerControl")).ServerPath);
                // The label shows the game folder taken from the settings.
                Assert.Equal(game, Gui.Find<Label>(form, "lblSwatDir").Text);
            }
        }
    }
}
