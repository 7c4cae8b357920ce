/*
 * Lets the user pick a target game, copy or move, and whether to overwrite, then choose files. The
 * click handler stores the game choice in settings and rebuilds the deployer's profiles from
 * SwatDir and that setting. It then applies the operation and overwrite flag, deploys the files
 * and reports the count. One FileDeployer instance serves every click, so its profiles are cleared
 * and Reset is called each time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SWAT4_Assistant.Properties;

namespace SWAT4_Assistant
{
	/// <summary>
	/// Copies or moves the game's content files into their folders of the base game or of the
	/// expansion.
	/// </summary>
	public class FileDeployerControl : UserControl
	{
		private IContainer components = null;
		private SoundRadioButton radioSwat;
		private SoundRadioButton radioSwatTSS;
		private SoundRadioButton radioCopy;
		private SoundRadioButton radioMove;
		private CheckBox chkOverwrite;
		private SoundButton btnDeploy;
		private ToolTip toolTip;
		private readonly FileDeployer _deployer = new FileDeployer();

		public FileDeployerControl()
		{
			this.InitializeComponent();
			// Restores the saved game choice; setting both radio buttons keeps exactly one
			// checked.
			this.radioSwatTSS.Checked = Settings.Default.DeployerUseTSS;
			this.radioSwat.Checked = !Settings.Default.DeployerUseTSS;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.radioSwat = new SoundRadioButton();
			this.radioSwatTSS = new SoundRadioButton();
			this.radioCopy = new SoundRadioButton();
			this.radioMove = new SoundRadioButton();
			this.chkOverwrite = new CheckBox();
			this.btnDeploy = new SoundButton();
			this.toolTip = new ToolTip(this.components);
			GroupBox groupGame = new GroupBox();
			GroupBox groupOperation = new GroupBox();
			groupGame.SuspendLayout();
			groupOperation.SuspendLayout();
			this.SuspendLayout();
			groupGame.Controls.Add(this.radioSwat);
			groupGame.Controls.Add(this.radioSwatTSS);
			groupGame.Location = new Point(3, 3);
			groupGame.Name = "groupGame";
			groupGame.Size = new Size(200, 70);
			groupGame.TabIndex = 0;
			groupGame.TabStop = false;
			groupGame.Text = "Deploy To";
			this.radioSwat.AutoSize = true;
			this.radioSwat.Location = new Point(9, 19);
			this.radioSwat.Name = "radioSwat";
			this.radioSwat.Size = new Size(63, 17);
			this.radioSwat.TabIndex = 0;
			this.radioSwat.Text = "SWAT4";
			this.radioSwat.UseVisualStyleBackColor = true;
			this.radioSwatTSS.AutoSize = true;
			this.radioSwatTSS.Location = new Point(9, 42);
			this.radioSwatTSS.Name = "radioSwatTSS";
			this.radioSwatTSS.Size = new Size(83, 17);
			this.radioSwatTSS.TabIndex = 1;
			this.radioSwatTSS.Text = "SWAT4 TSS";
			this.radioSwatTSS.UseVisualStyleBackColor = true;
			groupOperation.Controls.Add(this.radioCopy);
			groupOperation.Controls.Add(this.radioMove);
			groupOperation.Controls.Add(this.chkOverwrite);
			groupOperation.Location = new Point(209, 3);
			groupOperation.Name = "groupOperation";
			groupOperation.Size = new Size(200, 70);
			groupOperation.TabIndex = 1;
			groupOperation.TabStop = false;
			groupOperation.Text = "Operation";
			this.radioCopy.AutoSize = true;
			this.radioCopy.Checked = true;
			this.radioCopy.Location = new Point(9, 19);
			this.radioCopy.Name = "radioCopy";
			this.radioCopy.Size = new Size(49, 17);
			this.radioCopy.TabIndex = 0;
			this.radioCopy.TabStop = true;
			this.radioCopy.Text = "Copy";
			this.radioCopy.UseVisualStyleBackColor = true;
			this.radioMove.AutoSize = true;
			this.radioMove.Location = new Point(9, 42);
			this.radioMove.Name = "radioMove";
			this.radioMove.Size = new Size(52, 17);
			this.radioMove.TabIndex = 1;
			this.radioMove.Text = "Move";
			this.radioMove.UseVisualStyleBackColor = true;
			this.chkOverwrite.AutoSize = true;
			this.chkOverwrite.Location = new Point(100, 20);
			this.chkOverwrite.Name = "chkOverwrite";
			this.chkOverwrite.Size = new Size(71, 17);
			this.chkOverwrite.TabIndex = 2;
			this.chkOverwrite.Text = "Overwrite";
			this.toolTip.SetToolTip(this.chkOverwrite, "Replaces files of the same name in the game folder");
			this.chkOverwrite.UseVisualStyleBackColor = true;
			this.btnDeploy.Location = new Point(3, 79);
			this.btnDeploy.Name = "btnDeploy";
			this.btnDeploy.Size = new Size(124, 23);
			this.btnDeploy.TabIndex = 2;
			this.btnDeploy.Text = "Deploy Files...";
			this.toolTip.SetToolTip(this.btnDeploy, "Puts maps, textures, sounds, static meshes, animations and\r\nscripts into their folders of the game");
			this.btnDeploy.UseVisualStyleBackColor = true;
			this.btnDeploy.Click += new EventHandler(this.btnDeploy_Click);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(groupGame);
			this.Controls.Add(groupOperation);
			this.Controls.Add(this.btnDeploy);
			this.Name = "FileDeployerControl";
			this.Size = new Size(420, 110);
			groupGame.ResumeLayout(false);
			groupGame.PerformLayout();
			groupOperation.ResumeLayout(false);
			groupOperation.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// One profile for each of the game's content file types, into the base game's folders or,
		/// with DeployerUseTSS, the expansion's.
		/// </summary>
		public static void SetFileDeployerProfiles(FileDeployer deployer)
		{
			// Reads the setting, not the radio buttons, so callers must store the choice first.
			// With SwatDir D:\SWAT4 and the flag off, maps go to D:\SWAT4\Content\Maps.
			string dir = Settings.Default.SwatDir + (Settings.Default.DeployerUseTSS ? "\\ContentExpansion" : "\\Content");

			deployer.AddProfile(dir + "\\Maps", ".s4m");
			deployer.AddProfile(dir + "\\Textures", ".utx");
			deployer.AddProfile(dir + "\\Sounds", ".uax");
			deployer.AddProfile(dir + "\\StaticMeshes", ".usx");
			deployer.AddProfile(dir + "\\Animations", ".ukx");
			deployer.AddProfile(dir + "\\System", ".u");
			deployer.AddProfile(dir + "\\System", ".int");
		}

		private void btnDeploy_Click(object sender, EventArgs e)
		{
			// Without a folder, dir would start with \Content and point at the root of the current
			// drive.
			if (Settings.Default.SwatDir.Length == 0)
			{
				TocControl.AddNotification(Misc._DirNotSet, TocControl.NotifyType.Error);
				return;
			}

			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.Multiselect = true;
				ofd.Filter = "SWAT4 content|*.s4m;*.utx;*.uax;*.usx;*.ukx;*.u;*.int|All files|*.*";

				if (ofd.ShowDialog() != DialogResult.OK)
					return;

				Settings.Default.DeployerUseTSS = this.radioSwatTSS.Checked;
				// Without clearing, profiles from earlier clicks would pile up, mixing base and
				// expansion folders after the user switches games.
				this._deployer.DeployProfiles.Clear();
				SetFileDeployerProfiles(this._deployer);
				this._deployer.DeployOperation = this.radioMove.Checked ? DeployOperation.Move : DeployOperation.Copy;
				this._deployer.OverwriteOldFiles = this.chkOverwrite.Checked;
				this._deployer.DeployFiles(ofd.FileNames);

				// Success only when every chosen file was deployed; 5 of 7 gives a warning. Reset
				// runs after this, so the counts are read before it.
				string msg = String.Format("{0} of {1} files deployed", this._deployer.DeployCount, this._deployer.TotalFiles);
				TocControl.AddNotification(msg, this._deployer.DeployCount == this._deployer.TotalFiles ? TocControl.NotifyType.Success : TocControl.NotifyType.Warning);
				this._deployer.Reset();
			}
		}
	}
}
