/*
 * Tests the ini editor page and the IniEditor class. The page tests cover the file lists of both
 * games with the read-only filter, editing grid values, adding and removing keys, and saving so
 * that untouched lines keep their text and place. They also cover the key search and the button
 * that toggles read-only. The last test uses IniEditor directly to check section lookup, creating
 * a missing section and keeping Windows line ends.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SWAT4_Assistant.Tests
{
    public class IniEditorTests
    {
        /// <summary>
        /// Returns the first row whose first cell equals the key exactly; First throws when there
        /// is none.
        /// </summary>
        static DataGridViewRow Row(DataGridView grid, string key)
        {
            return grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == key);
        }

        static DataGridView OpenSwat4Ini(Control page)
        {
            FileNameComboBox files = Gui.Find<FileNameComboBox>(page, "comboContentFiles");
            // Selecting the item loads that file into the grid, and DoEvents lets the selection
            // handler run first.
            files.SelectedIndex = files.Items.IndexOf("SWAT4.ini");
            Application.DoEvents();
            return Gui.Find<DataGridView>(page, "dataGridView");
        }

        [Fact]
        public void ListsTheIniFilesOfBothGamesWithReadOnlyOnesOnRequest()
        {
            string game = Gui.NewGameFolder();
            File.SetAttributes(Path.Combine(game, "ContentExpansion", "System", "User.ini"), FileAttributes.ReadOnly);

            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "iniEditorControl");
                FileNameComboBox expansion = Gui.Find<FileNameComboBox>(page, "comboContentTSSFiles");
                // The items of both lists are merged, de-duplicated and sorted ordinally.
                // Upper-case names therefore come first, and "SWAT4.ini" and "swat4.ini" stay as
                // two separate entries.
                Assert.Equal(new[] { "EnemyArchetypes.ini", "HostageArchetypes.ini", "SWAT4.ini", "SWAT4X.ini", "SWATGui.ini", "User.ini", "swat4.ini", "swat4x.ini" },
                    Gui.Find<FileNameComboBox>(page, "comboContentFiles").Items.Cast<string>().Concat(expansion.Items.Cast<string>()).Distinct().OrderBy(n => n, System.StringComparer.Ordinal));
                // With the checkbox off, the expansion's read-only User.ini is left out of its
                // list.
                Assert.DoesNotContain("User.ini", expansion.Items.Cast<string>());

                Gui.Find<CheckBox>(page, "chkReadOnly").Checked = true;
                Assert.Contains("User.ini", expansion.Items.Cast<string>());

                expansion.SelectedIndex = expansion.Items.IndexOf("SWATGui.ini");
                // SelectedFullName gives the full path inside the expansion's System folder, not
                // just the file name.
                Assert.Equal(Path.Combine(game, "ContentExpansion", "System", "SWATGui.ini"), expansion.SelectedFullName);
                Assert.Equal(5, Gui.Find<DataGridView>(page, "dataGridView").Rows.Count);
            }
        }

        [Fact]
        public void EditsAreSavedAndEveryOtherLineIsKept()
        {
            string game = Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "iniEditorControl");
                DataGridView grid = OpenSwat4Ini(page);

                // A value typed into the grid.
                grid.CurrentCell = Row(grid, "WindowedViewportX").Cells[1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "1280";
                grid.EndEdit();

                // A right click toggles a boolean.
                Gui.Raise(grid, "OnCellMouseClick", new DataGridViewCellMouseEventArgs(1, Row(grid, "UseSound").Index, 2, 2, new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0)));
                // Column 1 is the value column; UseSound was True, so a single right click makes
                // it False.
                Assert.Equal("False", Row(grid, "UseSound").Cells[1].Value);

                // A new key, then one that is there already.
                foreach (string[] key in new[] { new[] { "MaxFPS", "90" }, new[] { "CacheSizeMegs", "64" } })
                {
                    // The Add Key dialog is filled with name, value and section before it is
                    // answered with OK.
                    Gui.Answer(DialogResult.OK, f =>
                    {
                        Gui.Find<TextBox>(f, "txtKeyName").Text = key[0];
                        Gui.Find<TextBox>(f, "txtValue").Text = key[1];
                        Gui.Find<ComboBox>(f, "comboSection").Text = "Engine.GameEngine";
                    });
                    Gui.Click(page, "btnAddKey");
                }
                Assert.Equal("90", Row(grid, "MaxFPS").Cells[1].Value);
                // The existing key's value is changed in place, as the saved file shows, instead
                // of adding a second line.
                Assert.Contains("Warning: Key CacheSizeMegs adready exists under section Engine.GameEngine, the value was adjusted appropriately", Gui.Notifications(form));

                grid.ClearSelection();
                Row(grid, "MaxClientRate").Selected = true;
                Gui.Click(page, "btnRemoveSelected");
                // Only the selected row is removed.
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == "MaxClientRate");

                Gui.Click(page, "btnSaveChanges");
                // Saving clears IniModified.
                Assert.False(((IniEditorControl)page).IniModified);
            }

            // The saved file is checked in full. MaxFPS is appended at the end of its section
            // before the blank line, CacheSizeMegs keeps its place with the new value, and
            // MaxClientRate is gone.
            Assert.Equal(new[]
            {
                "[URL]", "Protocol=unreal", "Map=Entry.s4m", "",
                "[Engine.Engine]", "Suppress=WindowedMode", "GameEngine=Engine.GameEngine", "",
                "[Engine.GameEngine]", "CacheSizeMegs=64", "UseSound=False", "MaxFPS=90", "",
                "[WinDrv.WindowsClient]", "WindowedViewportX=1280", "WindowedViewportY=768", "FullscreenViewportX=800", "FullscreenViewportY=600", "",
                "[SwatEd.UnrealEdEngine]", "Suppress=WindowedMode", "",
                "[IpDrv.TcpNetDriver]", "ConnectionTimeout=15.0"
            }, Gui.Lines(Path.Combine(game, "Content", "System", "SWAT4.ini")));
        }

        [Fact]
        public void FindKeySelectsTheShortestMatchAndTheLockTogglesReadOnly()
        {
            string game = Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "iniEditorControl");
                DataGridView grid = OpenSwat4Ini(page);

                TextBox find = Gui.Find<TextBox>(page, "txtFind");
                // The match ignores case and picks the shortest key containing the text.
                // "VIEWPORTY" matches WindowedViewportY (17 characters) and FullscreenViewportY
                // (19), so WindowedViewportY is selected.
                find.Text = "VIEWPORTY";
                Gui.Raise(find, "OnKeyDown", new KeyEventArgs(Keys.Return));
                Assert.Equal("WindowedViewportY", grid.SelectedRows.Cast<DataGridViewRow>().Single().Cells[0].Value);

                // Ctrl+C with no row selected copies nothing.
                grid.ClearSelection();
                // The test passes only if the key press raises no exception.
                Gui.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.C));

                FileInfo ini = new FileInfo(Path.Combine(game, "Content", "System", "SWAT4.ini"));
                Gui.Click(page, "btnMakeWritable");
                // FileInfo caches attributes, so Refresh is needed before IsReadOnly shows the
                // change; the first click sets read-only and the second clears it.
                ini.Refresh();
                Assert.True(ini.IsReadOnly);
                Gui.Click(page, "btnMakeWritable");
                ini.Refresh();
                Assert.False(ini.IsReadOnly);
            }
        }

        [Fact]
        public void WindowsLineEndsAreKeptAndAMissingSectionIsCreatedOnlyOnRequest()
        {
            string path = Path.Combine(Gui.NewGameFolder(), "Test.ini");
            // A comment line containing '=' comes before the first section, and every line ends
            // with "\r\n".
            File.WriteAllText(path, "; comment=kept\r\n[A]\r\nKey=1\r\n\r\n[B]\r\nKey=2\r\n");

            IniEditor editor = new IniEditor(path);
            // Lookup ignores case in both key and section and accepts the section written with
            // brackets.
            Assert.Equal("2", editor.GetValueOfKey("key", "[b]"));
            // Both calls on the missing section C return false, but only the one whose fourth
            // argument is true adds C, as the saved text shows.
            Assert.False(editor.ModifyValue("[C]", "Key", "3", false, true));
            Assert.False(editor.ModifyValue("C", "Key", "3", true, true));
            // A change to the existing key in section A returns true.
            Assert.True(editor.ModifyValue("A", "Key", "4", false, false));
            // A successful save returns null.
            Assert.Null(editor.Save());

            // "\r\n" is kept everywhere, and the new section follows a blank line; the file now
            // ends without a line break after "Key=3".
            Assert.Equal("; comment=kept\r\n[A]\r\nKey=4\r\n\r\n[B]\r\nKey=2\r\n\r\n[C]\r\nKey=3", File.ReadAllText(path));
        }
    }
}
