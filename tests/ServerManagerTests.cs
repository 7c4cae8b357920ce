/*
 * Tests the server manager page, which starts the expansion's dedicated server, shows its log,
 * restarts it after a set wait and can save a copy of a crashed server's log. xUnit builds a new
 * instance for each test. The constructor stores the server path in Settings before the form is
 * shown, so the page starts with it. Dispose stops the launcher, kills any server left running and
 * disposes the form, so no process lasts into the next test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SWAT4_Assistant.Properties;
using Xunit;

namespace SWAT4_Assistant.Tests
{
    /// <summary>
    /// Runs the dedicated server stand-in of a fresh game folder; each test kills what it started.
    /// </summary>
    public class ServerManagerTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the folder exists by the time
        /// ServerExe is read.
        /// </summary>
        readonly string _game = Gui.NewGameFolder();
        readonly MainForm _form;
        readonly Control _page;

        public ServerManagerTests()
        {
            // This must be set before ShowMainForm, or the page won't start with this path.
            Settings.Default.ServerPath = ServerExe;
            _form = Gui.ShowMainForm();
            _page = Gui.Page(_form, "serverManagerControl");
        }

        public void Dispose()
        {
            // The launcher is stopped before the kill so that it can't restart the server that is
            // about to be killed.
            Gui.Click(_page, "btnStopLauncher");
            Misc.KillProcessesByName("Swat4XDedicatedServer");
            _form.Dispose();
        }

        string ServerExe { get { return Path.Combine(_game, "ContentExpansion", "System", "Swat4XDedicatedServer.exe"); } }

        string Log { get { return Path.Combine(_game, "ContentExpansion", "System", "Swat4XDedicatedServer.log"); } }

        string Status(string label)
        {
            return _page.Controls.OfType<StatusStrip>().Single().Items[label].Text;
        }

        int Servers()
        {
            return System.Diagnostics.Process.GetProcessesByName("Swat4XDedicatedServer").Length;
        }

        string[] CrashLogs()
        {
            return Directory.GetFiles(Path.GetDirectoryName(Log), "Swat4XDedicatedServer crash *.log");
        }

        void Start(int waitBeforeRestart)
        {
            // Deleting the previous log makes the wait detect the log of this run only.
            File.Delete(Log);
            Gui.Find<NumericUpDown>(_page, "nudRestartInterval").Value = waitBeforeRestart;
            Gui.Click(_page, "btnStartLauncher");
            Assert.Equal("Status: Running", Status("lblStatus"));
            // Waits, up to the limit of 5, until the log exists and exactly one server process is
            // running.
            Assert.True(Gui.WaitFor(() => File.Exists(Log) && Servers() == 1, 5));
        }

        [Fact]
        public void StartThenKillLoadsTheLog()
        {
            Start(0);
            Gui.Click(_page, "btnKillServer");
            Assert.Equal(0, Servers());
            Assert.Contains("Log: Beginning level load: 'SP-Hotel.s4m'", Gui.Find<RichTextBox>(_page, "richTextBox").Lines);
            // The status strip counts the lines loaded from the log.
            Assert.Equal("Log Lines: 5", Status("lblLogLines"));

            // With no wait, the server stays down.
            Gui.WaitFor(() => false, 2);
            // No server may come back while the wait runs.
            Assert.Equal(0, Servers());
        }

        [Fact]
        public void AStoppedServerIsRestartedAfterTheWait()
        {
            Start(1);
            // The process Id is kept to prove that the restart started a new process.
            int first = System.Diagnostics.Process.GetProcessesByName("Swat4XDedicatedServer").Single().Id;
            Gui.Click(_page, "btnKillServer");
            // With a 1 second wait, one server must be running again before the limit of 6 ends.
            Assert.True(Gui.WaitFor(() => Servers() == 1, 6));
            Assert.NotEqual(first, System.Diagnostics.Process.GetProcessesByName("Swat4XDedicatedServer").Single().Id);
        }

        [Fact]
        public void SaveLogOnCrashKeepsOneCopyOfAForcedStopOnly()
        {
            Gui.Find<CheckBox>(_page, "chkSaveLog").Checked = true;
            Start(0);
            Gui.Click(_page, "btnKillServer");
            Assert.True(Gui.WaitFor(() => CrashLogs().Length > 0, 3));
            // The extra wait makes sure no second copy is written.
            Gui.WaitFor(() => false, 2);
            // The copy must match the log line for line.
            Assert.Equal(File.ReadAllLines(Log), File.ReadAllLines(CrashLogs().Single()));
            Assert.Contains(Gui.Notifications(_form), n => n.StartsWith("Success: Server log saved to") && n.Contains("Swat4XDedicatedServer crash "));

            // A server that closed its log gracefully is not copied.
            File.Delete(CrashLogs().Single());
            // This stops the launcher before the next run starts.
            Gui.Click(_page, "btnStopLauncher");
            Start(0);
            // The log now ends like a cleanly closed server, so the kill that follows must not
            // produce a copy.
            File.AppendAllLines(Log, new[] { "Exit: Object subsystem successfully closed.", "Exit: Exiting." });
            Misc.KillProcessesByName("Swat4XDedicatedServer");
            Gui.WaitFor(() => false, 3);
            Assert.Empty(CrashLogs());
        }

        [Fact]
        public void AServerThatCannotStartIsReported()
        {
            // The saved path is cleared and the page's path points at an exe that doesn't exist.
            Settings.Default.ServerPath = "";
            ((ServerManagerControl)_page).ServerPath = Path.Combine(_game, "NoServer.exe");
            Gui.Click(_page, "btnStartLauncher");
            Assert.Contains("Error: Unable to start server", Gui.Notifications(_form));
        }
    }
}
