/*
 * UI tests of the archetype page against a fresh game folder. The tests check the grid rows listed
 * for enemies and for hostages, and the bars and weapon lists shown for a selected row. They also
 * check the checkbox that leaves out test archetypes. Each test creates the folder, shows the main
 * form and finds its controls by name.
 */
using System.Linq;
using System.Windows.Forms;
using SelnoNex.UserControls;
using Xunit;

namespace SWAT4_Assistant.Tests
{
    public class ArchetypeTests
    {
        /// <summary>
        /// Turns the grid into one string array per row, cells in column order, so whole rows can
        /// be compared with expected arrays.
        /// </summary>
        static string[][] Rows(Control page)
        {
            return Gui.Find<DataGridView>(page, "dataGridView").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray()).ToArray();
        }

        [Fact]
        public void ListsEnemiesAndTheSelectedOnesBarsAndWeapons()
        {
            Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "archetypeListerControl");
                // Each row holds name, description, a third text, then three percentages.
                Assert.Equal(new[] { "Gangster", "A street gang member", "EnemyMaleDefault", "70%", "70%", "40%" }, Rows(page)[0]);
                Assert.Equal(new[] { "Terrorist", "A well trained terrorist", "EnemyMaleHeavy", "90%", "100%", "90%" }, Rows(page)[1]);

                DataGridView grid = Gui.Find<DataGridView>(page, "dataGridView");
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // Lets the selection-change handling run before the bars and lists are read.
                Application.DoEvents();
                // The row's last column, 40%, appears as the aggressive chance bar's 40, and the
                // two 70% columns appear as morale and skill.
                Assert.Equal(40, Gui.Find<SuperProgressBar>(page, "progressAggressiveChance").Progress);
                Assert.Equal(70, Gui.Find<SuperProgressBar>(page, "progressMorale").Progress);
                Assert.Equal(70, Gui.Find<SuperProgressBar>(page, "progressSkill").Progress);
                Assert.Equal(new[] { "M4Super90", "AK47MG" }, Gui.Find<ListBox>(page, "listBoxPrimary").Items.Cast<string>());
                Assert.Equal(new[] { "Glock9mmHG" }, Gui.Find<ListBox>(page, "listBoxBackup").Items.Cast<string>());
            }
        }

        [Fact]
        public void ListsHostagesAndLeavesOutTestArchetypesOnRequest()
        {
            Gui.NewGameFolder();
            using (MainForm form = Gui.ShowMainForm())
            {
                Control page = Gui.Page(form, "archetypeListerControl");
                Gui.Find<RadioButton>(page, "radioHostage").PerformClick();
                Application.DoEvents();
                // Hostages show "N/A" in the fifth column where enemies have a percentage.
                Assert.Equal(new[] { "Civilian", "A bystander", "CivilianMaleDefault", "30%", "N/A", "0%" }, Rows(page)[0]);
                // Before the checkbox is clicked, TestHostage is listed with the rest.
                Assert.Equal(new[] { "Civilian", "Employee", "TestHostage" }, Rows(page).Select(r => r[0]));

                Gui.Raise(Gui.Find<CheckBox>(page, "chkExcludeTestArch"), "OnClick", System.EventArgs.Empty);
                Assert.Equal(new[] { "Civilian", "Employee" }, Rows(page).Select(r => r[0]));

                Gui.Find<RadioButton>(page, "radioEnemy").PerformClick();
                // A second click turns the exclusion off again, so after switching to enemies
                // TestEnemy is back in the list.
                Gui.Raise(Gui.Find<CheckBox>(page, "chkExcludeTestArch"), "OnClick", System.EventArgs.Empty);
                Assert.Equal(new[] { "Gangster", "Terrorist", "TestEnemy" }, Rows(page).Select(r => r[0]));
            }
        }
    }
}
