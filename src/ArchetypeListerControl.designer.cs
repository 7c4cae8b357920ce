namespace SWAT4_Assistant
{
	partial class ArchetypeListerControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dataGridView = new System.Windows.Forms.DataGridView();
			this.clmName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmCharType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmAverageMorale = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmAverageSkill = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmAgressiveChance = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.chkExcludeTestArch = new System.Windows.Forms.CheckBox();
			this.lblDir = new System.Windows.Forms.Label();
			this.lblPrimaryWeapons = new System.Windows.Forms.Label();
			this.listBoxPrimary = new System.Windows.Forms.ListBox();
			this.listBoxBackup = new System.Windows.Forms.ListBox();
			this.lblBackupWeapons = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.progressMorale = new SelnoNex.UserControls.SuperProgressBar();
			this.progressSkill = new SelnoNex.UserControls.SuperProgressBar();
			this.progressAggressiveChance = new SelnoNex.UserControls.SuperProgressBar();
			this.radioEnemy = new SWAT4_Assistant.SoundRadioButton();
			this.radioHostage = new SWAT4_Assistant.SoundRadioButton();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
			this.SuspendLayout();
			// 
			// dataGridView
			// 
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToDeleteRows = false;
			this.dataGridView.AllowUserToResizeRows = false;
			this.dataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmName,
            this.clmDescription,
            this.clmCharType,
            this.clmAverageMorale,
            this.clmAverageSkill,
            this.clmAgressiveChance});
			this.dataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
			this.dataGridView.Location = new System.Drawing.Point( 3, 35 );
			this.dataGridView.MultiSelect = false;
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.ReadOnly = true;
			this.dataGridView.RowHeadersVisible = false;
			this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView.Size = new System.Drawing.Size( 737, 219 );
			this.dataGridView.TabIndex = 2;
			this.dataGridView.SelectionChanged += new System.EventHandler( this.dataGridView_SelectionChanged );
			// 
			// clmName
			// 
			this.clmName.HeaderText = "Name";
			this.clmName.Name = "clmName";
			this.clmName.ReadOnly = true;
			// 
			// clmDescription
			// 
			this.clmDescription.HeaderText = "Description";
			this.clmDescription.Name = "clmDescription";
			this.clmDescription.ReadOnly = true;
			// 
			// clmCharType
			// 
			this.clmCharType.HeaderText = "Character Type";
			this.clmCharType.Name = "clmCharType";
			this.clmCharType.ReadOnly = true;
			// 
			// clmAverageMorale
			// 
			this.clmAverageMorale.HeaderText = "Average Morale";
			this.clmAverageMorale.Name = "clmAverageMorale";
			this.clmAverageMorale.ReadOnly = true;
			// 
			// clmAverageSkill
			// 
			this.clmAverageSkill.HeaderText = "Average Skill";
			this.clmAverageSkill.Name = "clmAverageSkill";
			this.clmAverageSkill.ReadOnly = true;
			// 
			// clmAgressiveChance
			// 
			this.clmAgressiveChance.HeaderText = "Agressive Chance";
			this.clmAgressiveChance.Name = "clmAgressiveChance";
			this.clmAgressiveChance.ReadOnly = true;
			// 
			// chkExcludeTestArch
			// 
			this.chkExcludeTestArch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.chkExcludeTestArch.AutoSize = true;
			this.chkExcludeTestArch.Location = new System.Drawing.Point( 596, 11 );
			this.chkExcludeTestArch.Name = "chkExcludeTestArch";
			this.chkExcludeTestArch.Size = new System.Drawing.Size( 144, 17 );
			this.chkExcludeTestArch.TabIndex = 3;
			this.chkExcludeTestArch.Text = "Exclude Test Archetypes";
			this.toolTip.SetToolTip( this.chkExcludeTestArch, "When checked, does not list archetypes which were created for testing" );
			this.chkExcludeTestArch.UseVisualStyleBackColor = true;
			this.chkExcludeTestArch.Click += new System.EventHandler( this.chkExcludeTestArch_Click );
			// 
			// lblDir
			// 
			this.lblDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.lblDir.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblDir.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblDir.Location = new System.Drawing.Point( 137, 6 );
			this.lblDir.Name = "lblDir";
			this.lblDir.Size = new System.Drawing.Size( 453, 23 );
			this.lblDir.TabIndex = 4;
			this.lblDir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblDir.Click += new System.EventHandler( this.lblDir_Click );
			// 
			// lblPrimaryWeapons
			// 
			this.lblPrimaryWeapons.AutoSize = true;
			this.lblPrimaryWeapons.Location = new System.Drawing.Point( 247, 260 );
			this.lblPrimaryWeapons.Name = "lblPrimaryWeapons";
			this.lblPrimaryWeapons.Size = new System.Drawing.Size( 93, 13 );
			this.lblPrimaryWeapons.TabIndex = 8;
			this.lblPrimaryWeapons.Text = "Primary Weapons:";
			// 
			// listBoxPrimary
			// 
			this.listBoxPrimary.FormattingEnabled = true;
			this.listBoxPrimary.IntegralHeight = false;
			this.listBoxPrimary.Location = new System.Drawing.Point( 249, 276 );
			this.listBoxPrimary.Name = "listBoxPrimary";
			this.listBoxPrimary.ScrollAlwaysVisible = true;
			this.listBoxPrimary.Size = new System.Drawing.Size( 238, 56 );
			this.listBoxPrimary.TabIndex = 9;
			// 
			// listBoxBackup
			// 
			this.listBoxBackup.FormattingEnabled = true;
			this.listBoxBackup.IntegralHeight = false;
			this.listBoxBackup.Location = new System.Drawing.Point( 495, 276 );
			this.listBoxBackup.Name = "listBoxBackup";
			this.listBoxBackup.ScrollAlwaysVisible = true;
			this.listBoxBackup.Size = new System.Drawing.Size( 238, 56 );
			this.listBoxBackup.TabIndex = 11;
			// 
			// lblBackupWeapons
			// 
			this.lblBackupWeapons.AutoSize = true;
			this.lblBackupWeapons.Location = new System.Drawing.Point( 493, 260 );
			this.lblBackupWeapons.Name = "lblBackupWeapons";
			this.lblBackupWeapons.Size = new System.Drawing.Size( 96, 13 );
			this.lblBackupWeapons.TabIndex = 10;
			this.lblBackupWeapons.Text = "Backup Weapons:";
			// 
			// progressMorale
			// 
			this.progressMorale.BackColor = System.Drawing.Color.SteelBlue;
			this.progressMorale.Location = new System.Drawing.Point( 3, 260 );
			this.progressMorale.MinimumSize = new System.Drawing.Size( 10, 10 );
			this.progressMorale.Name = "progressMorale";
			this.progressMorale.Progress = ((float)(0));
			this.progressMorale.Size = new System.Drawing.Size( 238, 23 );
			this.progressMorale.TabIndex = 6;
			this.progressMorale.Text = "Average Morale";
			this.toolTip.SetToolTip( this.progressMorale, "Calculated by getting the mean of the morale range" );
			this.progressMorale.Vertical = false;
			// 
			// progressSkill
			// 
			this.progressSkill.BackColor = System.Drawing.Color.SteelBlue;
			this.progressSkill.Location = new System.Drawing.Point( 4, 318 );
			this.progressSkill.MinimumSize = new System.Drawing.Size( 10, 10 );
			this.progressSkill.Name = "progressSkill";
			this.progressSkill.Progress = ((float)(0));
			this.progressSkill.Size = new System.Drawing.Size( 238, 23 );
			this.progressSkill.TabIndex = 5;
			this.progressSkill.Text = "Average Skill";
			this.toolTip.SetToolTip( this.progressSkill, "The average skill, which is a representation of 1-3 chance values" );
			this.progressSkill.Vertical = false;
			// 
			// progressAggressiveChance
			// 
			this.progressAggressiveChance.BackColor = System.Drawing.Color.SteelBlue;
			this.progressAggressiveChance.Location = new System.Drawing.Point( 3, 289 );
			this.progressAggressiveChance.MinimumSize = new System.Drawing.Size( 10, 10 );
			this.progressAggressiveChance.Name = "progressAggressiveChance";
			this.progressAggressiveChance.Progress = ((float)(0));
			this.progressAggressiveChance.Size = new System.Drawing.Size( 238, 23 );
			this.progressAggressiveChance.TabIndex = 7;
			this.progressAggressiveChance.Text = "Aggressive Chance";
			this.progressAggressiveChance.Vertical = false;
			// 
			// radioEnemy
			// 
			this.radioEnemy.AutoSize = true;
			this.radioEnemy.Location = new System.Drawing.Point( 74, 9 );
			this.radioEnemy.Name = "radioEnemy";
			this.radioEnemy.Size = new System.Drawing.Size( 57, 17 );
			this.radioEnemy.TabIndex = 1;
			this.radioEnemy.Text = "Enemy";
			this.radioEnemy.UseVisualStyleBackColor = true;
			this.radioEnemy.Click += new System.EventHandler( this.radioEnemy_Click );
			// 
			// radioHostage
			// 
			this.radioHostage.AutoSize = true;
			this.radioHostage.Checked = true;
			this.radioHostage.Location = new System.Drawing.Point( 3, 9 );
			this.radioHostage.Name = "radioHostage";
			this.radioHostage.Size = new System.Drawing.Size( 65, 17 );
			this.radioHostage.TabIndex = 0;
			this.radioHostage.TabStop = true;
			this.radioHostage.Text = "Hostage";
			this.radioHostage.UseVisualStyleBackColor = true;
			this.radioHostage.Click += new System.EventHandler( this.radioHostage_Click );
			// 
			// ArchetypeListerControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.listBoxBackup );
			this.Controls.Add( this.lblBackupWeapons );
			this.Controls.Add( this.listBoxPrimary );
			this.Controls.Add( this.lblPrimaryWeapons );
			this.Controls.Add( this.progressAggressiveChance );
			this.Controls.Add( this.progressMorale );
			this.Controls.Add( this.progressSkill );
			this.Controls.Add( this.lblDir );
			this.Controls.Add( this.chkExcludeTestArch );
			this.Controls.Add( this.dataGridView );
			this.Controls.Add( this.radioEnemy );
			this.Controls.Add( this.radioHostage );
			this.Name = "ArchetypeListerControl";
			this.Size = new System.Drawing.Size( 743, 509 );
			((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
			this.ResumeLayout( false );
			this.PerformLayout();

		}

		#endregion

		private SoundRadioButton radioHostage;
		private SoundRadioButton radioEnemy;
		private System.Windows.Forms.DataGridView dataGridView;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmDescription;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmCharType;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmAverageMorale;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmAverageSkill;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmAgressiveChance;
		private System.Windows.Forms.CheckBox chkExcludeTestArch;
		private System.Windows.Forms.Label lblDir;
		private SelnoNex.UserControls.SuperProgressBar progressSkill;
		private SelnoNex.UserControls.SuperProgressBar progressMorale;
		private SelnoNex.UserControls.SuperProgressBar progressAggressiveChance;
		private System.Windows.Forms.Label lblPrimaryWeapons;
		private System.Windows.Forms.ListBox listBoxPrimary;
		private System.Windows.Forms.ListBox listBoxBackup;
		private System.Windows.Forms.Label lblBackupWeapons;
		private System.Windows.Forms.ToolTip toolTip;

	}
}
