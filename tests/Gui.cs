using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SWAT4_Assistant;
using SWAT4_Assistant.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SWAT4_Assistant.Tests
{
    /// <summary>
    /// Drives the program as a user does: the main window on a copy of the stand-in game folder,
    /// controls found by name, and modal dialogs answered when they open.
    /// </summary>
    static class Gui
    {
        public static string StubsDir
        {
            get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs")); }
        }

        /// <summary>
        /// A fresh copy of stubs/game with the server stand-in built in, set as the game folder.
        /// </summary>
        public static string NewGameFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "swat4-test-" + Guid.NewGuid().ToString("N"));
            Run("cp", "-a", Path.Combine(StubsDir, "game"), dir);
            string server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DedicatedServer");
            File.Copy(server, Path.Combine(dir, "Content", "System", "Swat4DedicatedServer.exe"));
            File.Copy(server, Path.Combine(dir, "ContentExpansion", "System", "Swat4XDedicatedServer.exe"));
            Run("chmod", "+x", Path.Combine(dir, "Content", "System", "Swat4DedicatedServer.exe"), Path.Combine(dir, "ContentExpansion", "System", "Swat4XDedicatedServer.exe"));

            // The desktop and pictures folders of this run, which Mono reads from these variables.
            Directory.CreateDirectory(Path.Combine(dir, "Desktop"));
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.Combine(dir, "Desktop"));
            Environment.SetEnvironmentVariable("XDG_PICTURES_DIR", Path.Combine(dir, "Pictures"));
            // Settings saved in this folder, not by an earlier run.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(dir, "Settings"));

            Settings.Default.Reset();
            Settings.Default.SwatDir = dir;
            return dir;
        }

        public static void Run(string program, params string[] args)
        {
            using (Process p = Process.Start(new ProcessStartInfo(program, string.Join(" ", args.Select(a => "\"" + a + "\""))) { UseShellExecute = false }))
                p.WaitForExit();
        }

        public static MainForm ShowMainForm()
        {
            MainForm form = new MainForm(new string[0]);
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static string[] Lines(string path)
        {
            return File.ReadAllLines(path);
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        public static T[] FindAll<T>(Control root) where T : Control
        {
            return root.Controls.Cast<Control>().SelectMany(c => FindAll<T>(c)).Concat(root.Controls.OfType<T>()).ToArray();
        }

        public static void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Brings the page's tab to the front, as a button on a hidden tab does not click.
        /// </summary>
        public static Control Page(MainForm form, string name)
        {
            Control page = Find<Control>(form, name);
            Find<TabControl>(form, "tabControl").SelectedTab = (TabPage)page.Parent;
            Application.DoEvents();
            return page;
        }

        /// <summary>
        /// Calls a control's protected On... method, as the input that raises it would.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        /// <summary>
        /// The texts of the notifications panel, oldest first.
        /// </summary>
        public static string[] Notifications(Control root)
        {
            return Find<ListView>(root, "listNotifications").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>
        /// Answers the next modal dialogs that open: handle may fill each, then it is closed with
        /// result, by its button of that name where it has one.
        /// </summary>
        public static void Answer(DialogResult result, Action<Form> handle = null, int dialogs = 1)
        {
            Timer timer = new Timer { Interval = 50 };
            Form answered = null;
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f != answered);
                if (dialog == null)
                    return;
                answered = dialog;
                if (--dialogs == 0)
                    timer.Dispose();
                if (handle != null)
                    handle(dialog);
                // A message box sets its result from its own button's click.
                Button button = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == result.ToString());
                if (button != null)
                    button.PerformClick();
                else
                    dialog.DialogResult = result;
            };
            timer.Start();
        }

        /// <summary>
        /// Pumps events until done is true or the seconds are over.
        /// </summary>
        public static bool WaitFor(Func<bool> done, int seconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return done();
        }
    }
}
