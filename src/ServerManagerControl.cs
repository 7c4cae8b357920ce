/*
 * Launches the dedicated server executable whose path is shown, loads its log, and starts it again
 * after it stops. StartServer starts the process and a one-second timer. While a process with
 * either dedicated-server name exists, a tick does nothing. Otherwise the tick reloads the log,
 * may save a crash copy, and, when the restart wait is above zero, counts seconds until it calls
 * StartServer again. _launching makes ticks return early, _needsRestart switches ticks to
 * counting, and _crashChecked limits the crash copy to one per stop.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SWAT4_Assistant
{
    public partial class ServerManagerControl : UserControl
    {
        /// <summary>
        /// Seconds counted since the restart countdown began, compared against
        /// nudRestartInterval.Value.
        /// </summary>
        int _elapsedSecs;
        bool _needsRestart, _launching;
        // Set once the log of the current stop was looked at for a crash.
        bool _crashChecked;

        public ServerManagerControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Prefers the expansion's server over the base game's; if neither file exists, the label
        /// keeps its current text.
        /// </summary>
        void AutoSetServerPath()
        {
            string defContentPath = @"C:\Program Files (x86)\Sierra\SWAT 4\Content\System\Swat4DedicatedServer.exe";
            string defExpansionPath = @"C:\Program Files (x86)\Sierra\SWAT 4\ContentExpansion\System\Swat4xDedicatedServer.exe";

            if (File.Exists(defExpansionPath))
                lblPath.Text = defExpansionPath;
            else
                if (File.Exists(defContentPath))
                    lblPath.Text = defContentPath;
        }

        /// <summary>
        /// Runs every second once the timer is started, and keeps running until Stop is pressed.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {
            if (_launching)
                return;

            if (_needsRestart) {
                lblCountDown.Visible = true;
                _elapsedSecs++;

                // With a wait of 7, the third tick shows "Time Before Restart: 4".
                lblCountDown.Text = lblCountDown.Tag.ToString() + " " + (nudRestartInterval.Value - _elapsedSecs).ToString();

                // If StartServer fails, the flags are still cleared, so the next tick finds no
                // server and starts a new countdown. Starts are therefore retried once every wait
                // period.
                if (_elapsedSecs >= nudRestartInterval.Value) {
                    //Reset
                    lblCountDown.Visible = false;                    
                    lblCountDown.Text = lblCountDown.Tag.ToString() + " 0";

                    StartServer();

                    _needsRestart = false;
                    _elapsedSecs = 0;
                }
            
            } else if (!ServerRunning) {

                // With a wait of zero, no restart happens, and every tick reloads the log while no
                // server runs.
                if (nudRestartInterval.Value > 0)
                    _needsRestart = true;

                LoadDedicatedServerLog();

                // _crashChecked is set by SaveCrashLog and cleared only by a successful start, so
                // each stop is checked once.
                if (SaveLogOnCrash && !_crashChecked)
                    SaveCrashLog();
            }            
        }

        /// <summary>
        /// Copies a log that does not end gracefully beside it, with the date and time in its name.
        /// </summary>
        void SaveCrashLog()
        {
            _crashChecked = true;
            // The log sits beside the executable and shares its name:
            // "...\Swat4DedicatedServer.exe" gives "...\Swat4DedicatedServer.log".
            string logPath = Path.GetDirectoryName(lblPath.Text) + "\\" + Path.GetFileNameWithoutExtension(lblPath.Text) + ".log";

            try {
                // No copy is made when the log is missing or when ServerLogAnalysis reports it as
                // GracefullyTerminated.
                if (!File.Exists(logPath) || new ServerLogAnalysis(File.ReadAllLines(logPath)).GracefullyTerminated)
                    return;

                // The time uses hyphens because colons are not allowed in Windows file names.
                // File.Copy does not overwrite, so a second copy within the same second throws and
                // ends up as an error notification.
                string copyPath = Path.ChangeExtension(logPath, null) + " crash " + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".log";
                File.Copy(logPath, copyPath);
                TocControl.AddNotification("Server log saved to \"" + copyPath + "\"", TocControl.NotifyType.Success);
            } catch (Exception ex) {
                TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
            }
        }

        void LoadDedicatedServerLog()
        {
            string fileName = Path.GetFileNameWithoutExtension(lblPath.Text);
            string dir = Path.GetDirectoryName(lblPath.Text);
            string logPath = dir + "\\" + fileName + ".log";

            if (File.Exists(logPath)) {
                // Retries the read while it throws; if every attempt fails, the box keeps its
                // previous text and no notification is shown.
                for (var i = 0; i < 100000; i++) {
                    try {
                        richTextBox.Text = File.ReadAllText(logPath);
                        lblLogLines.Text = lblLogLines.Tag.ToString() + richTextBox.Lines.Length;
                    } catch {
                        continue;
                    }

                    break;
                }
            } else
                TocControl.AddNotification("No dedicated server log exists to load", TocControl.NotifyType.Error);
        }

        void btnStartLauncher_Click(object sender, EventArgs e)
        {
            btnStopLauncher.Visible = true;
            btnStartLauncher.Visible = false;

            // A server that is already running is adopted: the timer starts without launching a
            // second process.
            if (ServerRunning) {
                lblStatus.Text = "Status: Running";
                TocControl.AddNotification("Server is already running", TocControl.NotifyType.Warning);
                // The running server is watched as one started here.
                _crashChecked = false;
                timer.Start();
                return;
            }

            lblStatus.Text = "Status: Launching";

            // _launching makes ticks return at once while it is set.
            _launching = true;
            StartServer();            
            _launching = false;

            // StartServer starts the timer only when the server started.
            lblStatus.Text = timer.Enabled ? "Status: Running" : "Status: Idle";
        }

        /// <summary>
        /// Uses the executable's folder as the working directory. On success it clears
        /// _crashChecked and starts the timer; calling Start again on a running timer keeps it
        /// running. On failure it leaves the timer's state as it was and posts two notifications.
        /// </summary>
        void StartServer()
        {
            try {
                ProcessStartInfo psi = new ProcessStartInfo(lblPath.Text);
                psi.WorkingDirectory = Path.GetDirectoryName(lblPath.Text);

                Process.Start(psi);
                _crashChecked = false;
                timer.Start();
            } catch (Exception ex) {
                TocControl.AddNotification("Unable to start server", TocControl.NotifyType.Error);
                TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
            }
        }

        /// <summary>
        /// The timer is not stopped here. If the launcher is active, the next tick treats the kill
        /// as a stop and restarts after the wait.
        /// </summary>
        void btnKillServer_Click(object sender, EventArgs e)
        {
            lblStatus.Text = "Status: Killing server proccesses";

            if (ServerRunning) {
                Misc.KillProcessesByName("swat4xdedicatedserver");
                Misc.KillProcessesByName("swat4dedicatedserver");
            }

            lblStatus.Text = "Status: Loading server log";
            LoadDedicatedServerLog();

            lblStatus.Text = "Status: Idle";
        }

        /// <summary>
        /// Setting ServerPath, rather than the label directly, also updates which buttons are
        /// enabled.
        /// </summary>
        void btnPick_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog()) {
                // GetDirectoryName throws on the empty path left when no server was found.
                if (lblPath.Text.Length > 0)
                    ofd.InitialDirectory = Path.GetDirectoryName(lblPath.Text);
                ofd.Filter = "Executables|*.exe";

                if (ofd.ShowDialog() == DialogResult.OK)
                    ServerPath = ofd.FileName;
            }
        }

        /// <summary>
        /// Only stops watching; a running server is left alone.
        /// </summary>
        void btnStopLauncher_Click(object sender, EventArgs e)
        {
            btnStartLauncher.Visible = true;
            btnStopLauncher.Visible = false;

            timer.Stop();

            _launching = _needsRestart = false;
            lblStatus.Text = "Status: Idle";
        }

        /// <summary>
        /// ProcessName has no ".exe" suffix and is compared case-insensitively; either name counts,
        /// whichever path was chosen.
        /// </summary>
        bool ServerRunning
        {
            get {
                foreach (Process p in Process.GetProcesses()) {
                    if (p.ProcessName.Equals("swat4xdedicatedserver", StringComparison.OrdinalIgnoreCase))
                        return true;
                    else if (p.ProcessName.Equals("swat4dedicatedserver", StringComparison.OrdinalIgnoreCase))
                        return true;
                }

                return false;
            }
        }

        public string ServerPath
        {
            get { return lblPath.Text; }
            set
            {
                // A null or empty value triggers auto-detection.
                if (string.IsNullOrEmpty(value))
                    AutoSetServerPath();
                else
                    lblPath.Text = value;

                // If auto-detection found nothing, the path stays empty and these buttons are
                // disabled.
                btnKillServer.Enabled = btnStopLauncher.Enabled = btnStartLauncher.Enabled = lblPath.Text.Length > 0;
            }
        }

        /// <summary>
        /// Read from the checkbox on every call, so a change takes effect at the next tick.
        /// </summary>
        public bool SaveLogOnCrash { get { return chkSaveLog.Checked; } }
    }
}
