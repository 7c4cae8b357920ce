/*
 * A user control of buttons that apply one-click tweaks to a SWAT 4 install whose root folder is
 * in the SwatDir setting. The tweaks edit the base and expansion INI files through IniEditor,
 * write an embedded blank map over the splash-scene maps, and create or adjust desktop shortcuts
 * through the Windows Script Host COM library. Results and failures are posted through
 * TocControl.AddNotification instead of being thrown, and SaveIniEditor is the shared point where
 * INI save failures become notifications and a bool. Hovering over most buttons shows a preview in
 * pictureBox, which Generic_MouseLeave clears. Apply All runs most of the Click handlers in a
 * fixed order.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.IO;
using IWshRuntimeLibrary;

namespace SWAT4_Assistant
{
	public partial class ExpressEditControl : UserControl
	{
		public ExpressEditControl()
		{
			// InitializeComponent creates the buttons, tooltips and preview box and attaches this
			// class's handlers, so it must run before any handler can fire.
			InitializeComponent();
		}

		/// <summary>
		/// Sets the full-screen viewport of both games to the primary screen's size. The two INI
		/// files are handled one after the other and independently: a missing or unsavable
		/// SWAT4.ini still lets SWAT4X.ini be tried, and each success is reported on its own.
		/// </summary>
		private void btnSetFullScreenRes_Click(object sender, EventArgs e)
		{
			if (Properties.Settings.Default.SwatDir.Length == 0)//make sure a directory has been set
			{
				TocControl.AddNotification(Misc._DirNotSet,
					TocControl.NotifyType.Error);
				return;
			}

			//swat4 full screen resolution
			string path = Properties.Settings.Default.SwatDir + "\\Content\\System\\SWAT4.ini";
			if (SetFullScreenRes(path))
			{
				// Example: a 1920x1080 primary screen gives "(1920x1080)"; the bounds are read
				// again here, after the save.
				string res = "(" + Screen.PrimaryScreen.Bounds.Width + "x" + Screen.PrimaryScreen.Bounds.Height + ")";
				TocControl.AddNotification("SWAT 4 full-screen resolution set to " + res,
					TocControl.NotifyType.Success);
			}

			//swat tss full screen resolution
			string path2 = Properties.Settings.Default.SwatDir + "\\ContentExpansion\\System\\SWAT4X.ini";
			if (SetFullScreenRes(path2))
			{
				string res = "(" + Screen.PrimaryScreen.Bounds.Width + "x" + Screen.PrimaryScreen.Bounds.Height + ")";
				TocControl.AddNotification("SWAT 4 TSS full-screen resolution set to " + res,
					TocControl.NotifyType.Success);
			}
		}

		/// <summary>
		/// Writes the primary screen's width and height to FullscreenViewportX and
		/// FullscreenViewportY through ModifyValueOfAll, then saves. Returns true only when the
		/// file exists and SaveIniEditor succeeds; both failure paths have already posted their own
		/// error, so callers add only the success message.
		/// </summary>
		private bool SetFullScreenRes(string path)
		{
			if (File.Exists(path))
			{
				IniEditor editor = new IniEditor(path);

				string res_x = Screen.PrimaryScreen.Bounds.Width.ToString();
				editor.ModifyValueOfAll("FullscreenViewportX", res_x);

				string res_y = Screen.PrimaryScreen.Bounds.Height.ToString();
				editor.ModifyValueOfAll("FullscreenViewportY", res_y);

				return SaveIniEditor(editor);
			}
			else
			{
				// Only the file name is shown here, while the other handlers show the full path.
				string errorMsg = "Could not find " + Path.GetFileName(path);
				TocControl.AddNotification(errorMsg, TocControl.NotifyType.Error);
				return false;
			}
		}

		/// <summary>
		/// Removes the Suppress=WindowedMode line from each game's INI; each file is tried even if
		/// the other is missing or fails to save.
		/// </summary>
		private void btnEnableWindowMode_Click(object sender, EventArgs e)
		{
			if (Properties.Settings.Default.SwatDir.Length == 0)//make sure a directory has been set
			{
				TocControl.AddNotification(Misc._DirNotSet,
					TocControl.NotifyType.Error);
				return;
			}

			string path = Properties.Settings.Default.SwatDir + "\\Content\\System\\SWAT4.ini";
			if (File.Exists(path))
			{
				IniEditor editor = new IniEditor(path);
				editor.RemoveLine("Suppress=WindowedMode");
				if (SaveIniEditor(editor))
				{
					TocControl.AddNotification("Windowed Mode enabled for SWAT4",
						TocControl.NotifyType.Success);
				}
			}
			else
			{
				TocControl.AddNotification("Could not find \"" + path + "\"",
										TocControl.NotifyType.Error);
			}

			string path2 = Properties.Settings.Default.SwatDir + "\\ContentExpansion\\System\\SWAT4X.ini";
			if (File.Exists(path2))
			{
				IniEditor editor2 = new IniEditor(path2);
				editor2.RemoveLine("Suppress=WindowedMode");
				if (SaveIniEditor(editor2))
				{
					TocControl.AddNotification("Windowed Mode enabled for SWAT4 TSS",
						TocControl.NotifyType.Success);
				}
			}
			else
			{
				TocControl.AddNotification("Could not find \"" + path2 + "\"",
										TocControl.NotifyType.Error);
			}
		}

		private void btnEnableDevTools_Click(object sender, EventArgs e)
		{
			if (Properties.Settings.Default.SwatDir.Length == 0)//make sure a directory has been set
			{
				TocControl.AddNotification(Misc._DirNotSet,
					TocControl.NotifyType.Error);
				return;
			}

			string path = Properties.Settings.Default.SwatDir + "\\Content\\System\\SWAT4.ini";
			if (File.Exists(path))
			{
				IniEditor editor = new IniEditor(path);
				// Sets EnableDevTools=True in both the game engine and the editor engine sections.
				// The two trailing flags match the other INI tweaks in this class, while the timer
				// fix passes false for both.
				editor.ModifyValue("[Engine.GameEngine]", "EnableDevTools", "True", false, true);
				editor.ModifyValue("[SwatEd.UnrealEdEngine]", "EnableDevTools", "True", false, true);
				if (SaveIniEditor(editor))
				{
					TocControl.AddNotification("Developer tools enabled for SWAT4",
						TocControl.NotifyType.Success);
				}
			}
			else
			{
				TocControl.AddNotification("Could not find \"" + path + "\"",
										TocControl.NotifyType.Error);
			}

			string path2 = Properties.Settings.Default.SwatDir + "\\ContentExpansion\\System\\SWAT4X.ini";
			if (File.Exists(path2))
			{
				IniEditor editor2 = new IniEditor(path2);
				editor2.ModifyValue("[Engine.GameEngine]", "EnableDevTools", "True", false, true);
				editor2.ModifyValue("[SwatEd.UnrealEdEngine]", "EnableDevTools", "True", false, true);
				if (SaveIniEditor(editor2))
				{
					TocControl.AddNotification("Developer tools enabled for SWAT4 TSS",
						TocControl.NotifyType.Success);
				}
			}
			else
			{
				TocControl.AddNotification("Could not find \"" + path2 + "\"",
										TocControl.NotifyType.Error);
			}
		}

		/// <summary>
		/// Optionally backs up the original splash-scene maps, then writes the embedded blank map
		/// over swat_splashscene.s4m in both Maps folders. The backup moves the files instead of
		/// copying them, so the originals are gone from Maps until the new map is written below.
		/// </summary>
		private void btnChangeBackDrop_Click(object sender, EventArgs e)
		{
			DialogResult result = MessageBox.Show("Would you like to backup your current splash scenes?",
				Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result == DialogResult.Yes)
			{
				// path to original splash scene
				string path1 = Properties.Settings.Default.SwatDir + "\\Content\\Maps\\swat_splashscene.s4m";
				string path2 = Properties.Settings.Default.SwatDir + "\\ContentExpansion\\Maps\\swat_splashscene.s4m";
				try
				{
					// The backups folder is under the current working directory. The path is made
					// absolute, as Mono maps the backslashes of absolute paths only.
					string backups = Path.GetFullPath("backups") + "\\";
					if (!Directory.Exists(backups))
						Directory.CreateDirectory(backups);

					if (File.Exists(path1))
					{
						FileInfo fileInfo = new FileInfo(path1);
						// The attributes are reset before the move, so the backup is not left
						// read-only.
						fileInfo.Attributes = FileAttributes.Normal;

						string path3 = backups + Path.GetFileNameWithoutExtension(path1) + " - orig backup.s4m";
						// An existing backup is never overwritten: if one is already there, the
						// current map stays in place and is simply replaced by the blank map
						// below, so the first backup is kept.
						if (!File.Exists(path3))
						{
							fileInfo.MoveTo(path3);
							TocControl.AddNotification("SWAT4 Splashscene backed up",
								TocControl.NotifyType.Success);
						}
					}

					if (File.Exists(path2))
					{
						FileInfo fileInfo2 = new FileInfo(path2);
						fileInfo2.Attributes = FileAttributes.Normal;

						string path4 = backups + Path.GetFileNameWithoutExtension(path2) + " - TSS backup.s4m";
						if (!File.Exists(path4))
						{
							fileInfo2.MoveTo(path4);
							TocControl.AddNotification("SWAT4 TSS Splashscene backed up",
								TocControl.NotifyType.Success);
						}
					}
				}
				catch (Exception ex)
				{
					// Without its backup the original map is not overwritten.
					TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
					return;
				}
			}
			///write the new swat_splashscene map back the the maps directory
			string mapDir1 = Properties.Settings.Default.SwatDir + "\\Content\\Maps\\";
			string mapDir2 = Properties.Settings.Default.SwatDir + "\\ContentExpansion\\Maps\\";

			// Each Maps folder is written separately, and a missing folder or a failed write for
			// one is reported while the other is still attempted. If the user declined the backup,
			// the existing maps are overwritten directly.
			if (Directory.Exists(mapDir1))
			{
				try
				{
					File.WriteAllBytes(mapDir1 + "swat_splashscene.s4m", Properties.Resources.swat_splashscene);
					TocControl.AddNotification("Blank backdrop applied to SWAT4",
						TocControl.NotifyType.Success);
				}
				catch (Exception ex)
				{
					TocControl.AddNotification("Unable to write backdrop map to SWAT4 maps directory",
						TocControl.NotifyType.Error);
					TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
				}
			}
			else TocControl.AddNotification("Could not find \"" + mapDir1 + "\"",
				TocControl.NotifyType.Error);

			if (Directory.Exists(mapDir2))
			{
				try
				{
					File.WriteAllBytes(mapDir2 + "swat_splashscene.s4m", Properties.Resources.swat_splashscene);
					TocControl.AddNotification("Blank backdrop applied to SWAT4 TSS",
						TocControl.NotifyType.Success);
				}
				catch (Exception ex)
				{
					TocControl.AddNotification("Unable to write backdrop map to SWAT4 TSS maps directory",
						TocControl.NotifyType.Error);
					TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
				}
			}
			else TocControl.AddNotification("Could not find \"" + mapDir2 + "\"",
				TocControl.NotifyType.Error);
		}

		/// <summary>
		/// Turns an IniEditor save into a bool for the handlers. Save reports failure by returning
		/// an Exception instead of throwing, so it is rethrown here and both returned and thrown
		/// failures reach one catch, which posts the file path and message and returns false.
		/// </summary>
		public static bool SaveIniEditor(IniEditor editor)
		{
			try
			{
				Exception saveError = editor.Save();
				if (saveError != null)
					throw saveError;
				return true;
			}
			catch (Exception ex)
			{
				string errorMsg = "Could not save changes to: \"" + editor.FilePath + "\"";
				TocControl.AddNotification(errorMsg,
					TocControl.NotifyType.Error);
				TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
				return false;
			}
		}

		/// <summary>
		/// Sets AllowDownloads=True in the TcpNetDriver section of both INI files. A missing
		/// expansion file is posted as a warning, while a missing base file is posted as an error.
		/// </summary>
		private void btnAllowDownloads_Click(object sender, EventArgs e)
		{
			if (Properties.Settings.Default.SwatDir.Length == 0)//make sure a directory has been set
			{
				TocControl.AddNotification(Misc._DirNotSet,
					TocControl.NotifyType.Error);
				return;
			}

			string path = Properties.Settings.Default.SwatDir + "\\Content\\System\\swat4.ini";
			if (File.Exists(path))
			{
				IniEditor editor = new IniEditor(path);
				editor.ModifyValue("[IpDrv.TcpNetDriver]", "AllowDownloads", "True", false, true);
				if (SaveIniEditor(editor))
					TocControl.AddNotification("You are now able to auto-download maps in SWAT4",
						TocControl.NotifyType.Success);
			}
			else TocControl.AddNotification("Could not find \"" + path + "\"",
				TocControl.NotifyType.Error);

			string path2 = Properties.Settings.Default.SwatDir + "\\ContentExpansion\\System\\swat4x.ini";
			if (File.Exists(path2))
			{
				IniEditor editor2 = new IniEditor(path2);
				editor2.ModifyValue("[IpDrv.TcpNetDriver]", "AllowDownloads", "True", false, true);
				if (SaveIniEditor(editor2))
					TocControl.AddNotification("You are now able to auto-download maps in SWAT4 TSS",
						TocControl.NotifyType.Success);
			}
			else TocControl.AddNotification("Could not find \"" + path2 + "\"",
				TocControl.NotifyType.Warning);
		}

		/// <summary>
		/// Hooked to the blank-backdrop button's MouseEnter; the image set here is released by
		/// Generic_MouseLeave.
		/// </summary>
		private void btnSaveBackDrop_MouseEnter(object sender, EventArgs e)
		{
			pictureBox.Image = Properties.Resources.BackDrop;
		}

		/// <summary>
		/// Shared by all the preview buttons so the preview clears when the pointer leaves any of
		/// them. Each hover makes a new bitmap, so the one shown is released.
		/// </summary>
		private void Generic_MouseLeave(object sender, EventArgs e)
		{
			Image preview = pictureBox.Image;
			pictureBox.Image = null;
			if (preview != null)
				preview.Dispose();
		}

		private void btnEnableWindowMode_MouseEnter(object sender, EventArgs e)
		{
			pictureBox.Image = Properties.Resources.WindowedMode;
		}

		private void btnEnableDevTools_MouseEnter(object sender, EventArgs e)
		{
			pictureBox.Image = Properties.Resources.DevTools;
		}

		private void btnAllowDownloads_MouseEnter(object sender, EventArgs e)
		{
			pictureBox.Image = Properties.Resources.AllowDownloads;
		}

		/// <summary>
		/// Finds desktop shortcuts that point to either game executable and sets their arguments to
		/// -nointro. The single catch sits outside the loop, so one shortcut that cannot be read
		/// stops the scan of the rest. The SwatDir setting is not used.
		/// </summary>
		private void btnDisableIntro_Click(object sender, EventArgs e)
		{
			try
			{
				string desktopFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

				string[] shortcuts = Directory.GetFiles(desktopFolder, "*.lnk");

				foreach (string existingShortcut in shortcuts)
				{
					var shell = new WshShell();

					// For the path of an existing .lnk, CreateShortcut loads that shortcut, so its
					// target can be read and its fields changed.
					var shortcut = (IWshShortcut)shell.CreateShortcut(existingShortcut);

					// Matching uses only the target's file name in lower case, so any folder and
					// any letter case match; for example C:\Games\SWAT4.EXE gives swat4.exe.
					string target = Path.GetFileName(shortcut.TargetPath).ToLower();
					if (target == "swat4.exe")
					{
						// Arguments is replaced as a whole, so any arguments already on the
						// shortcut give way to -nointro.
						shortcut.Arguments = "-nointro";
						shortcut.Save();

						TocControl.AddNotification("Desktop shortcut for SWAT4 has been adjusted to skip intro",
							TocControl.NotifyType.Success);
					}
					else if (target == "swat4x.exe")
					{
						shortcut.Arguments = "-nointro";
						shortcut.Save();

						TocControl.AddNotification("Desktop shortcut for SWAT4 TSS has been adjusted to skip intro",
							TocControl.NotifyType.Success);
					}
				}
			}
			catch (Exception ex)
			{
				TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
			}
		}

		/// <summary>
		/// Prefers the expansion's editor over the base game's; when neither file exists, the
		/// handler returns without any notification.
		/// </summary>
		private void btnCreateEditorShortcut_Click(object sender, EventArgs e)
		{
			string path = Properties.Settings.Default.SwatDir + "\\Content\\System\\SwatEd.exe";
			string path2 = Properties.Settings.Default.SwatDir + "\\ContentExpansion\\System\\SwatEd.exe";


			if (File.Exists(path2))
			{
				CreateEditorShortcutToEditor(path2);
			}
			else if (File.Exists(path))
			{
				CreateEditorShortcutToEditor(path);
			}
		}

		/// <summary>
		/// Creates or overwrites SWAT Editor.lnk on the user's desktop, with the executable's own
		/// folder as the working directory.
		/// </summary>
		private void CreateEditorShortcutToEditor(string path)
		{
			try
			{
				string desktopFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

				var shell = new WshShell();

				var shortcut = (IWshShortcut)shell.CreateShortcut(desktopFolder + "\\SWAT Editor.lnk");
				shortcut.TargetPath = path;
				shortcut.WorkingDirectory = Path.GetDirectoryName(path);
				shortcut.Save();

				// A case-insensitive search for contentexpansion picks the message; the caller's
				// two paths differ only in that folder.
				if (path.ToLower().Contains("contentexpansion"))
				{
					TocControl.AddNotification("Shortcut created to the editor in you expansion pack",
						TocControl.NotifyType.Success);
				}
				else
				{
					TocControl.AddNotification("Shortcut created to the editor in you content directory",
						TocControl.NotifyType.Success);
				}
			}
			catch (Exception ex)
			{
				TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
			}
		}

		private void btnCreateEditorShortcut_MouseEnter(object sender, EventArgs e)
		{
			pictureBox.Image = Properties.Resources.EditorShortcut;
		}

		/// <summary>
		/// After one confirmation, runs the Click handlers of eight buttons in this order through
		/// PerformClick. Each handler posts its own notifications, and the backdrop handler still
		/// asks its own backup question. The server shortcut button is not part of the sequence.
		/// </summary>
		private void btnApplyAll_Click(object sender, EventArgs e)
		{
			string msg = "Are you sure you would like to apply all tweaks displayed?";
			DialogResult result = MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

			if (result == DialogResult.Yes)
			{
				btnSetFullScreenRes.PerformClick();
				btnEnableWindowMode.PerformClick();
				btnAllowDownloads.PerformClick();
				btnCreateEditorShortcut.PerformClick();
				btnDisableIntro.PerformClick();
				btnEnableDevTools.PerformClick();
				btnUseBackDrop.PerformClick();
				btnFixTimer.PerformClick();
			}
		}

		/// <summary>
		/// The bitmap is the size of pictureBox, so Zoom shows it unscaled. A new bitmap is built
		/// on every hover.
		/// </summary>
		private void btnSetFullScreenRes_MouseEnter(object sender, EventArgs e)
		{
			// The bitmap takes pictureBox's current size, 422x226 as laid out, so the text is
			// centred on the visible preview.
			Bitmap resImage = new Bitmap(pictureBox.Width, pictureBox.Height);

			string width = Screen.PrimaryScreen.Bounds.Size.Width.ToString(CultureInfo.InvariantCulture);
			string height = Screen.PrimaryScreen.Bounds.Size.Height.ToString(CultureInfo.InvariantCulture);
			// For a 1920x1080 primary screen the text is "setres 1920x1080".
			string text = "setres " + width + "x" + height;
			using (Font font = new Font("Tahoma", 18))
			using (Graphics gfx = Graphics.FromImage(resImage))
			{
				gfx.TextContrast = 1;
				SizeF size = gfx.MeasureString(text, font);
				// Centring example: with the 422-pixel width and text measuring 200 wide, x = 211
				// - 100 = 111.
				float x = resImage.Width / 2 - size.Width / 2;
				float y = resImage.Height / 2 - size.Height / 2;

				PointF point = new PointF(x, y);

				// The black fill must come before the text, or it would paint over it.
				gfx.FillRectangle(Brushes.Black, 0, 0, resImage.Width, resImage.Height);
				gfx.DrawString(text, font, Brushes.LimeGreen, point);
			}
			pictureBox.Image = resImage;
		}

		/// <summary>
		/// Writes four window values for the countdown page into the expansion's SWATGui.ini only.
		/// Read-only is cleared so the save can write, and it is set again afterwards whatever
		/// SaveIniEditor returned, because that method catches its own failures.
		/// </summary>
		private void btnFixTimer_Click(object sender, EventArgs e)
		{
			if (Properties.Settings.Default.SwatDir.Length == 0)//make sure a directory has been set
			{
				TocControl.AddNotification(Misc._DirNotSet,
					TocControl.NotifyType.Error);
				return;
			}

			string path = Properties.Settings.Default.SwatDir + "\\ContentExpansion\\System\\SWATGui.ini";
			bool result = false;

			if (File.Exists(path))
			{
				try
				{
					File.SetAttributes(path, FileAttributes.Archive | FileAttributes.Normal);
					IniEditor editor = new IniEditor(path);
					bool top = editor.ModifyValue("[SwatMPPage_Countdown]", "WinTop", "0.919", false, false);
					bool left = editor.ModifyValue("[SwatMPPage_Countdown]", "WinLeft", "0.45", false, false);
					bool width = editor.ModifyValue("[SwatMPPage_Countdown]", "WinWidth", "0.1", false, false);
					bool height = editor.ModifyValue("[SwatMPPage_Countdown]", "WinHeight", "0.1", false, false);
					result = SaveIniEditor(editor);

					File.SetAttributes(path, FileAttributes.ReadOnly | FileAttributes.Archive);

					// Success is posted only when the save worked and all four ModifyValue calls
					// returned true. If any of them returned false, nothing is posted, even though
					// the file may still have been saved.
					if (result && top && left && width && height)
					{
						TocControl.AddNotification("Your down timer has been fixed", TocControl.NotifyType.Success);
					}
				}
				catch (Exception ex)
				{
					TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
				}

			}
			else TocControl.AddNotification("Could not find SwatGUI.ini", TocControl.NotifyType.Error);
		}

		/// <summary>
		/// Prefers the expansion's dedicated-server launcher, then the base one, and posts an error
		/// when neither exists. The chosen path goes to CreateServerShortcutToLauncher.
		/// </summary>
		private void btnCreateServerShortcut_Click(object sender, EventArgs e)
		{
			string path = Properties.Settings.Default.SwatDir + "\\Content\\System\\Swat4DedicatedServer.exe";
			string path2 = Properties.Settings.Default.SwatDir + "\\ContentExpansion\\System\\Swat4XDedicatedServer.exe";


			if (File.Exists(path2))
			{
				CreateServerShortcutToLauncher(path2);
			}
			else if (File.Exists(path))
			{
				CreateServerShortcutToLauncher(path);
			}
			else
			{
				TocControl.AddNotification("Unable to find any server launchers",
					TocControl.NotifyType.Error);
			}
		}

		/// <summary>
		/// Creates or overwrites SWAT4 Dedicated Server.lnk on the desktop, with the launcher's
		/// folder as the working directory. The message is chosen the same way as for the editor
		/// shortcut.
		/// </summary>
		private void CreateServerShortcutToLauncher(string path)
		{
			try
			{
				string desktopFolder = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

				var shell = new WshShell();

				var shortcut = (IWshShortcut)shell.CreateShortcut(desktopFolder + "\\SWAT4 Dedicated Server.lnk");
				shortcut.TargetPath = path;
				shortcut.WorkingDirectory = Path.GetDirectoryName(path);
				shortcut.Save();

				if (path.ToLower().Contains("contentexpansion"))
				{
					TocControl.AddNotification("Shortcut created to the server launcher in you expansion pack",
						TocControl.NotifyType.Success);
				}
				else
				{
					TocControl.AddNotification("Shortcut created to the server launcher in you content directory",
						TocControl.NotifyType.Success);
				}
			}
			catch (Exception ex)
			{
				TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
			}
		}

		/// <summary>
		/// The TimerFix preview is released by Generic_MouseLeave, like the other previews.
		/// </summary>
		private void btnFixTimer_MouseEnter(object sender, EventArgs e)
		{
			pictureBox.Image = Properties.Resources.TimerFix;
		}
	}
}
