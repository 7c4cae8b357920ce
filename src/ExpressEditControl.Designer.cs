namespace SWAT4_Assistant
{
    partial class ExpressEditControl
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
            if (disposing && (components != null))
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
            this.btnSetFullScreenRes = new SoundButton();
            this.btnEnableWindowMode = new SoundButton();
            this.btnEnableDevTools = new SoundButton();
            this.btnUseBackDrop = new SoundButton();
            this.btnAllowDownloads = new SoundButton();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.btnDisableIntro = new SoundButton();
            this.btnCreateEditorShortcut = new SoundButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnApplyAll = new SoundButton();
            this.btnFixTimer = new SoundButton();
            this.btnCreateServerShortcut = new SoundButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.Color.Black;
            this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox.Location = new System.Drawing.Point(15, 105);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(422, 226);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox.TabIndex = 7;
            this.pictureBox.TabStop = false;
            // 
            // btnCreateServerShortcut
            // 
            this.btnCreateServerShortcut.Location = new System.Drawing.Point(229, 76);
            this.btnCreateServerShortcut.Name = "btnCreateServerShortcut";
            this.btnCreateServerShortcut.Size = new System.Drawing.Size(208, 23);
            this.btnCreateServerShortcut.TabIndex = 13;
            this.btnCreateServerShortcut.Text = "Create Server Shortcut";
            this.toolTip.SetToolTip(this.btnCreateServerShortcut, "Creates a shortcut to your dedicated server launcher \r\n(The TSS launcher is favore" +
        "d)");
            this.btnCreateServerShortcut.UseVisualStyleBackColor = true;
            this.btnCreateServerShortcut.Click += new System.EventHandler(this.btnCreateServerShortcut_Click);
            // 
            // btnFixTimer
            // 
            this.btnFixTimer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFixTimer.Location = new System.Drawing.Point(443, 76);
            this.btnFixTimer.Name = "btnFixTimer";
            this.btnFixTimer.Size = new System.Drawing.Size(208, 23);
            this.btnFixTimer.TabIndex = 12;
            this.btnFixTimer.Text = "Fix Down Timer";
            this.toolTip.SetToolTip(this.btnFixTimer, "Fixes the multiplayer down timer, so that it is \r\nvisible in both high and low r" +
        "esolutions");
            this.btnFixTimer.UseVisualStyleBackColor = true;
            this.btnFixTimer.Click += new System.EventHandler(this.btnFixTimer_Click);
            this.btnFixTimer.MouseEnter += new System.EventHandler(this.btnFixTimer_MouseEnter);
            this.btnFixTimer.MouseLeave += new System.EventHandler(this.Generic_MouseLeave);
            // 
            // btnCreateEditorShortcut
            // 
            this.btnCreateEditorShortcut.Location = new System.Drawing.Point(443, 47);
            this.btnCreateEditorShortcut.Name = "btnCreateEditorShortcut";
            this.btnCreateEditorShortcut.Size = new System.Drawing.Size(208, 23);
            this.btnCreateEditorShortcut.TabIndex = 9;
            this.btnCreateEditorShortcut.Text = "Create Editor Shortcut";
            this.toolTip.SetToolTip(this.btnCreateEditorShortcut, "Creates a shortcut to the unreal SWAT4 map editor,\r\nand places it on your desktop" +
        "");
            this.btnCreateEditorShortcut.UseVisualStyleBackColor = true;
            this.btnCreateEditorShortcut.Click += new System.EventHandler(this.btnCreateEditorShortcut_Click);
            this.btnCreateEditorShortcut.MouseEnter += new System.EventHandler(this.btnCreateEditorShortcut_MouseEnter);
            this.btnCreateEditorShortcut.MouseLeave += new System.EventHandler(this.Generic_MouseLeave);
            // 
            // btnDisableIntro
            // 
            this.btnDisableIntro.Location = new System.Drawing.Point(443, 18);
            this.btnDisableIntro.Name = "btnDisableIntro";
            this.btnDisableIntro.Size = new System.Drawing.Size(208, 23);
            this.btnDisableIntro.TabIndex = 8;
            this.btnDisableIntro.Text = "Disable Intro";
            this.toolTip.SetToolTip(this.btnDisableIntro, "Disables the intro to the game by adjusting your desktop shortcuts");
            this.btnDisableIntro.UseVisualStyleBackColor = true;
            this.btnDisableIntro.Click += new System.EventHandler(this.btnDisableIntro_Click);
            // 
            // btnAllowDownloads
            // 
            this.btnAllowDownloads.Location = new System.Drawing.Point(229, 18);
            this.btnAllowDownloads.Name = "btnAllowDownloads";
            this.btnAllowDownloads.Size = new System.Drawing.Size(208, 23);
            this.btnAllowDownloads.TabIndex = 6;
            this.btnAllowDownloads.Text = "Allow Downloads";
            this.toolTip.SetToolTip(this.btnAllowDownloads, "Allow automatic downloads of 3rd party content");
            this.btnAllowDownloads.UseVisualStyleBackColor = true;
            this.btnAllowDownloads.Click += new System.EventHandler(this.btnAllowDownloads_Click);
            this.btnAllowDownloads.MouseEnter += new System.EventHandler(this.btnAllowDownloads_MouseEnter);
            this.btnAllowDownloads.MouseLeave += new System.EventHandler(this.Generic_MouseLeave);
            // 
            // btnUseBackDrop
            // 
            this.btnUseBackDrop.Location = new System.Drawing.Point(229, 47);
            this.btnUseBackDrop.Name = "btnUseBackDrop";
            this.btnUseBackDrop.Size = new System.Drawing.Size(208, 23);
            this.btnUseBackDrop.TabIndex = 5;
            this.btnUseBackDrop.Text = "Use Blank Backdrop";
            this.toolTip.SetToolTip(this.btnUseBackDrop, "Replaces the original backdrops with blank/black backdrops.\r\nThis applys to all m" +
        "enu screens, not just main");
            this.btnUseBackDrop.UseVisualStyleBackColor = true;
            this.btnUseBackDrop.Click += new System.EventHandler(this.btnChangeBackDrop_Click);
            this.btnUseBackDrop.MouseEnter += new System.EventHandler(this.btnSaveBackDrop_MouseEnter);
            this.btnUseBackDrop.MouseLeave += new System.EventHandler(this.Generic_MouseLeave);
            // 
            // btnEnableDevTools
            // 
            this.btnEnableDevTools.Location = new System.Drawing.Point(15, 76);
            this.btnEnableDevTools.Name = "btnEnableDevTools";
            this.btnEnableDevTools.Size = new System.Drawing.Size(208, 23);
            this.btnEnableDevTools.TabIndex = 3;
            this.btnEnableDevTools.Text = "Enable Dev Tools";
            this.toolTip.SetToolTip(this.btnEnableDevTools, "Enable developer tools, such as developer console commands");
            this.btnEnableDevTools.UseVisualStyleBackColor = true;
            this.btnEnableDevTools.Click += new System.EventHandler(this.btnEnableDevTools_Click);
            this.btnEnableDevTools.MouseEnter += new System.EventHandler(this.btnEnableDevTools_MouseEnter);
            this.btnEnableDevTools.MouseLeave += new System.EventHandler(this.Generic_MouseLeave);
            // 
            // btnEnableWindowMode
            // 
            this.btnEnableWindowMode.Location = new System.Drawing.Point(15, 47);
            this.btnEnableWindowMode.Name = "btnEnableWindowMode";
            this.btnEnableWindowMode.Size = new System.Drawing.Size(208, 23);
            this.btnEnableWindowMode.TabIndex = 2;
            this.btnEnableWindowMode.Text = "Enable Windowed Mode";
            this.toolTip.SetToolTip(this.btnEnableWindowMode, "Enables windowed mode so that you can press Alt-Enter at runtime to exit full-scre" +
        "en");
            this.btnEnableWindowMode.UseVisualStyleBackColor = true;
            this.btnEnableWindowMode.Click += new System.EventHandler(this.btnEnableWindowMode_Click);
            this.btnEnableWindowMode.MouseEnter += new System.EventHandler(this.btnEnableWindowMode_MouseEnter);
            this.btnEnableWindowMode.MouseLeave += new System.EventHandler(this.Generic_MouseLeave);
            // 
            // btnSetFullScreenRes
            // 
            this.btnSetFullScreenRes.Location = new System.Drawing.Point(15, 18);
            this.btnSetFullScreenRes.Name = "btnSetFullScreenRes";
            this.btnSetFullScreenRes.Size = new System.Drawing.Size(208, 23);
            this.btnSetFullScreenRes.TabIndex = 0;
            this.btnSetFullScreenRes.Text = "Set FullScreen Res To Current";
            this.toolTip.SetToolTip(this.btnSetFullScreenRes, "Sets the full-screen resolution for SWAT4 to your primary screen size");
            this.btnSetFullScreenRes.UseVisualStyleBackColor = true;
            this.btnSetFullScreenRes.Click += new System.EventHandler(this.btnSetFullScreenRes_Click);
            this.btnSetFullScreenRes.MouseEnter += new System.EventHandler(this.btnSetFullScreenRes_MouseEnter);
            this.btnSetFullScreenRes.MouseLeave += new System.EventHandler(this.Generic_MouseLeave);
            // 
            // btnApplyAll
            // 
            this.btnApplyAll.Location = new System.Drawing.Point(533, 105);
            this.btnApplyAll.Name = "btnApplyAll";
            this.btnApplyAll.Size = new System.Drawing.Size(118, 23);
            this.btnApplyAll.TabIndex = 11;
            this.btnApplyAll.Text = "Apply All";
            this.btnApplyAll.UseVisualStyleBackColor = true;
            this.btnApplyAll.Click += new System.EventHandler(this.btnApplyAll_Click);
            // 
            // ExpressEditControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnCreateServerShortcut);
            this.Controls.Add(this.btnFixTimer);
            this.Controls.Add(this.btnApplyAll);
            this.Controls.Add(this.btnCreateEditorShortcut);
            this.Controls.Add(this.btnDisableIntro);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.btnAllowDownloads);
            this.Controls.Add(this.btnUseBackDrop);
            this.Controls.Add(this.btnEnableDevTools);
            this.Controls.Add(this.btnEnableWindowMode);
            this.Controls.Add(this.btnSetFullScreenRes);
            this.Name = "ExpressEditControl";
            this.Size = new System.Drawing.Size(929, 564);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SoundButton btnSetFullScreenRes;
        private SoundButton btnEnableWindowMode;
        private SoundButton btnEnableDevTools;
        private SoundButton btnUseBackDrop;
        private SoundButton btnAllowDownloads;
        private System.Windows.Forms.PictureBox pictureBox;
        private SoundButton btnDisableIntro;
        private SoundButton btnCreateEditorShortcut;
        private System.Windows.Forms.ToolTip toolTip;
        private SoundButton btnApplyAll;
        private SoundButton btnFixTimer;
        private SoundButton btnCreateServerShortcut;
    }
}
