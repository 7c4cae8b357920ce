/*
 * Shows the .bmp screenshots of the base game or its expansion as resizable previews in a layout
 * panel, and deletes or moves them out of the game folders. The two game buttons build a System
 * folder path from the saved game directory. LoadImages then fills the panel with one
 * ScreenshotDisplay per file, and the choice of folder is saved in settings. The preview size is
 * shared state: the track bar, the ScreenshotWidth property and panel resizing each recompute it
 * at a 4:3 ratio and push it to every preview through UpdateScreenshotSizes. Results and most
 * errors are reported as TocControl notifications.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SWAT4_Assistant.Properties;

namespace SWAT4_Assistant
{
    public partial class ScreenshotControl : UserControl
    {
        /// <summary>
        /// Starts at 400x300, the same 4:3 ratio that every later recalculation keeps.
        /// </summary>
        private Size _previewSize = new Size(400, 300);

        public ScreenshotControl()
        {
            InitializeComponent();
        }

        public void UpdateGUI()
        {
            // The buttons are only ever disabled here, never re-enabled.
            if (!Misc.GameInstalled)
                btnSwat.Enabled = false;

            if (!Misc.ExpansionPackInstalled)
                btnSwatTSS.Enabled = false;
        }

        private bool _loadFromTSS;
        public bool LoadImagesFromTSS
        {
            get => _loadFromTSS;
            set => _loadFromTSS = value;
        }

        private void btnSwat_Click(object sender, EventArgs e) => LoadScreenshotsFromSWAT4(false);
        private void btnSwatTSS_Click(object sender, EventArgs e) => LoadScreenshotsFromSWAT4(true);

        public void LoadScreenshotsFromSWAT4(bool isTSS)
        {
            // Without a saved game directory nothing is loaded, and the panel keeps its current
            // previews.
            if (String.IsNullOrEmpty(Settings.Default.SwatDir))
            {
                return;
            }

            LoadImagesFromTSS = isTSS;
            string dir = string.Empty;

            if (isTSS)
            {
                dir = Settings.Default.SwatDir + "\\ContentExpansion\\System";
            }
            else
            {
                dir = Settings.Default.SwatDir + "\\Content\\System";
            }

            LoadImages(dir);

            // Written after LoadImages returns, which it does even when the folder was missing or
            // empty, since LoadImages catches its own errors.
            Settings.Default.LoadScreenshotsFromTSS = isTSS;
        }

        private void LoadImages(string dir)
        {
            try
            {
                // The previews of an earlier load, of either game, are replaced.
                pnlLayout.Controls.Clear();
                // A missing folder returns silently, leaving the panel just cleared and raising no
                // notification.
                if (!Directory.Exists(dir))
                    return;
                var fileNames = Directory.GetFiles(dir, "*.bmp");

                if (fileNames.Length.Equals(0))
                {
                    TocControl.AddNotification("No screenshots in \"" + dir + "\"", TocControl.NotifyType.Warning);
                    return;
                }

                List<Control> controls = new List<Control>();

                foreach (string file in fileNames)
                {
                    var disp = new ScreenshotDisplay();
                    disp.FileName = file;
                    disp.Size = _previewSize;
                    controls.Add(disp);
                }

                pnlLayout.AddControlsAndLayout(controls.ToArray());

                string notifyText = fileNames.Length.ToString() + " screenshot(s) loaded from \"" + dir + "\"";
                TocControl.AddNotification(notifyText, TocControl.NotifyType.Success);
            }
            catch (Exception ex)
            {
                TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
            }
        }

        private void UpdateScreenshotSizes()
        {
            pnlLayout.SuspendLayout();

            // Only sizes are set here; LayoutControls then repositions the previews while layout
            // is suspended.
            foreach (Control disp in pnlLayout.Controls)
                disp.Size = _previewSize;

            pnlLayout.LayoutControls();
            pnlLayout.ResumeLayout();
        }

        private void btnDeleteAll_Click(object sender, EventArgs e)
        {
            string contentDir = Settings.Default.SwatDir + "\\Content\\System";
            string expansionDir = Settings.Default.SwatDir + "\\ContentExpansion\\System";


            if (Directory.Exists(contentDir))
                Misc.DeleteAllScreenShots(contentDir);

            if (Directory.Exists(expansionDir))
                Misc.DeleteAllScreenShots(expansionDir);

            // The panel is cleared even if neither folder existed. Exceptions from
            // DeleteAllScreenShots are not caught in this handler.
            pnlLayout.Controls.Clear();
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            string contentDir = Settings.Default.SwatDir + "\\Content\\System";
            string expansionDir = Settings.Default.SwatDir + "\\ContentExpansion\\System";
            string myPics = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);

            if (String.IsNullOrEmpty(myPics))
            {
                TocControl.AddNotification("Could not find your pictures folder", TocControl.NotifyType.Error);
                return;
            }
            // Ends with a backslash so file names can be appended directly below.
            myPics += "\\SWAT4 Screenshots\\";

            if (!Directory.Exists(myPics))
                Directory.CreateDirectory(myPics);

            List<string> fullFileNames = new List<string>();
            bool moveFailed = false;

            if (Directory.Exists(contentDir))
                fullFileNames.AddRange(Directory.GetFiles(contentDir, "*.bmp"));
            if (Directory.Exists(expansionDir))
                fullFileNames.AddRange(Directory.GetFiles(expansionDir, "*.bmp"));

            pnlLayout.SuspendLayout();

            foreach (string file in fullFileNames)
            {
                try
                {
                    // On a name clash the file becomes "name (2).bmp". If that name exists too,
                    // File.Move throws and the catch below reports it.
                    if (File.Exists(myPics + Path.GetFileName(file)))
                        File.Move(file, myPics + Path.GetFileNameWithoutExtension(file) + " (2).bmp");
                    else
                        File.Move(file, myPics + Path.GetFileName(file));

                    // Removes any preview of the moved file. i is stepped back after RemoveAt so
                    // the control that shifted into slot i is not skipped.
                    for (int i = 0; i < pnlLayout.Controls.Count; i++)
                    {
                        if (pnlLayout.Controls[i] is ScreenshotDisplay disp && disp.FileName.Equals(file, StringComparison.OrdinalIgnoreCase))
                        {
                            pnlLayout.Controls.RemoveAt(i);
                            i--;
                        }
                    }
                }
                catch (Exception ex)
                {
                    TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
                    moveFailed = true;
                }
            }

            pnlLayout.ResumeLayout();

            // A single failure suppresses the success message, while files moved before and after
            // it stay moved.
            if (!moveFailed)
            {
                string succNotifyText = "All screenshots moved to \"" + myPics + "\"";
                TocControl.AddNotification(succNotifyText, TocControl.NotifyType.Success);
            }
        }

        private void trackBar_Scroll(object sender, EventArgs e)
        {
            int width = trackBar.Value;
            // Height is width times 0.75, rounded to nearest by adding 0.5 and truncating; for
            // example, 257 gives 192.75 + 0.5 = 193.25, which becomes 193.
            int height = (int)((width * 0.75) + 0.5);
            _previewSize = new Size(width, height);
            UpdateScreenshotSizes();
        }

        private void pnlLayout_Resize(object sender, EventArgs e)
        {
            // The slider's upper limit follows the control width less 60, so a 538-pixel control
            // allows previews up to 478 wide; wider previews are shrunk to that.
            trackBar.Maximum = (this.Width - 60);

            if (_previewSize.Width > (this.Width - 60))
            {
                int width = this.Width - 60;
                int height = (int)((width * 0.75) + 0.5);
                _previewSize = new Size(width, height);
                UpdateScreenshotSizes();
            }
        }

        public int ScreenshotWidth
        {
            get { return _previewSize.Width; }
            set
            {
                int width, height;

                // Values above the width limit are clamped to it. Callers must still pass at least
                // the track bar's minimum of 256, since trackBar.Value rejects values outside its
                // range.
                if (value > (this.Width - 60))
                {
                    width = this.Width - 60;
                    height = (int)((width * 0.75) + 0.5);
                    _previewSize = new Size(width, height);
                }
                else
                {
                    height = (int)((value * 0.75) + 0.5);
                    _previewSize = new Size(value, height);
                }

                // Setting Value from code does not raise Scroll, so the previews are resized
                // explicitly below.
                trackBar.Value = _previewSize.Width;

                UpdateScreenshotSizes();
            }
        }
    }
}
