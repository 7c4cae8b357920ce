using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace SWAT4_Assistant
{
  static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      bool console = ProcessArgs(args);
      if (console)
        return;

      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);

      #if DEBUG
      Debug.WriteLine(Properties.Settings.Default.DeployerUseTSS);
      #endif

      Application.Run(new MainForm(args));
    }


    private static bool ProcessArgs(string[] args)
    {
      FileDeployer mover = new FileDeployer();

      // set up the deployer
      FileDeployerControl.SetFileDeployerProfiles(mover);
      mover.OverwriteOldFiles    = true;
      mover.DeployOperation = DeployOperation.Copy;

      bool found = false;

      foreach (string file in args)
      {
        if (File.Exists(file) == true)
        {
          mover.DeployFiles(new string[] { file });
          found = true;
        }
      }

      if (found == true)
      {
        string msg = String.Format("{0} of {1} files deployed", mover.DeployCount, mover.TotalFiles);
        MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);

        return true;
      }

      return false;
    }
  } // eo Program class
}
