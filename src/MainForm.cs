/*
 * Hosts the tool pages beside a game-folder bar and moves values between Settings.Default and the
 * page controls. Loading pushes saved values into the controls. Closing offers to save ini edits,
 * copies control state back and saves the settings. Choosing a new game folder stores it at once
 * and refreshes the pages that read it. Settings.Default is the state every page shares.
 */
using System;
using System.Windows.Forms;
using SWAT4_Assistant.Properties;

namespace SWAT4_Assistant
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The arguments were already handled by Program; files passed there never open the
        /// window.
        /// </summary>
        public MainForm(string[] args)
        {
            InitializeComponent();
            lblSwatDir.Text = Settings.Default.SwatDir;
        }

        void MainForm_Load(object sender, EventArgs e)
        {
            archetypeListerControl.LoadSettings();

            screenshotControl.UpdateGUI();
            screenshotControl.ScreenshotWidth = Settings.Default.ScreenshotWidth;
            screenshotControl.LoadScreenshotsFromSWAT4(Settings.Default.LoadScreenshotsFromTSS);

            // An empty path makes the control look for the server itself.
            serverManagerControl.ServerPath = Settings.Default.ServerPath;

            // The ini check box and combo indexes restored here are the ones written back on
            // closing.
            iniEditorControl.SetReadOnlyCheckBox(Settings.Default.IniIncludeReadOnly);
            iniEditorControl.ContentComboIndex = Settings.Default.IniContentIndex;
            iniEditorControl.ContentTSSComboIndex = Settings.Default.IniContentTSSIndex;
        }

        void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only Yes and No are offered, and e.Cancel is never set, so the window always closes;
            // answering No drops the ini edits.
            if (iniEditorControl.IniModified)
            {
                DialogResult result = MessageBox.Show("Would you like to save the changes to the ini file?",
                    Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                    iniEditorControl.SaveChanges();
            }

            // Settings.Save below writes every setting, including DeployerUseTSS set by the
            // deployer page.
            Settings.Default.ListHostageTypes = archetypeListerControl.ListingHostages;
            Settings.Default.ExcludeTestArchetypes = archetypeListerControl.ExcludeTestArchetypes;
            Settings.Default.ServerPath = serverManagerControl.ServerPath;
            Settings.Default.ScreenshotWidth = screenshotControl.ScreenshotWidth;
            Settings.Default.IniIncludeReadOnly = iniEditorControl.GetReadOnlyChecked();
            Settings.Default.IniContentIndex = iniEditorControl.ContentComboIndex;
            Settings.Default.IniContentTSSIndex = iniEditorControl.ContentTSSComboIndex;
            Settings.Default.Save();
        }

        void btnSwatDir_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                fbd.Description = "Choose the folder SWAT 4 is installed in";
                fbd.SelectedPath = Settings.Default.SwatDir;

                if (fbd.ShowDialog() != DialogResult.OK)
                    return;

                // Saved immediately, not only on closing, because the deployer and the pages
                // refreshed below read SwatDir from settings.
                Settings.Default.SwatDir = fbd.SelectedPath;
                Settings.Default.Save();
                lblSwatDir.Text = fbd.SelectedPath;

                // Refresh the pages that read the folder when they load.
                iniEditorControl.PopulateContentComboBox();
                // The base and the expansion content lists are both rebuilt.
                iniEditorControl.PopulateContentExpComboBox();
                archetypeListerControl.LoadSettings();
                screenshotControl.UpdateGUI();

                TocControl.AddNotification("SWAT 4 directory set to \"" + fbd.SelectedPath + "\"", TocControl.NotifyType.Success);
            }
        }
    }
}
