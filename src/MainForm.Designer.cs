namespace SWAT4_Assistant
{
    partial class MainForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.expressEditPage = new System.Windows.Forms.TabPage();
            this.expressEditControl = new SWAT4_Assistant.ExpressEditControl();
            this.iniEditorPage = new System.Windows.Forms.TabPage();
            this.iniEditorControl = new SWAT4_Assistant.IniEditorControl();
            this.archetypeListerPage = new System.Windows.Forms.TabPage();
            this.archetypeListerControl = new SWAT4_Assistant.ArchetypeListerControl();
            this.screenshotPage = new System.Windows.Forms.TabPage();
            this.screenshotControl = new SWAT4_Assistant.ScreenshotControl();
            this.serverManagerPage = new System.Windows.Forms.TabPage();
            this.serverManagerControl = new SWAT4_Assistant.ServerManagerControl();
            this.textColorCodingPage = new System.Windows.Forms.TabPage();
            this.textColorCodingControl = new SWAT4_Assistant.TextColorCodingControl();
            this.fileDeployerPage = new System.Windows.Forms.TabPage();
            this.fileDeployerControl = new SWAT4_Assistant.FileDeployerControl();
            this.tocControl = new SWAT4_Assistant.TocControl();
            this.btnSwatDir = new SWAT4_Assistant.SoundButton();
            this.lblSwatDir = new System.Windows.Forms.Label();
            System.Windows.Forms.Panel pnlTop = new System.Windows.Forms.Panel();
            this.tabControl.SuspendLayout();
            this.expressEditPage.SuspendLayout();
            this.iniEditorPage.SuspendLayout();
            this.archetypeListerPage.SuspendLayout();
            this.screenshotPage.SuspendLayout();
            this.serverManagerPage.SuspendLayout();
            this.textColorCodingPage.SuspendLayout();
            this.fileDeployerPage.SuspendLayout();
            pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            pnlTop.Controls.Add(this.lblSwatDir);
            pnlTop.Controls.Add(this.btnSwatDir);
            pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            pnlTop.Location = new System.Drawing.Point(0, 0);
            pnlTop.Name = "pnlTop";
            pnlTop.Size = new System.Drawing.Size(1200, 32);
            pnlTop.TabIndex = 0;
            // 
            // btnSwatDir
            // 
            this.btnSwatDir.Location = new System.Drawing.Point(4, 4);
            this.btnSwatDir.Name = "btnSwatDir";
            this.btnSwatDir.Size = new System.Drawing.Size(110, 23);
            this.btnSwatDir.TabIndex = 0;
            this.btnSwatDir.Text = "Game Folder...";
            this.btnSwatDir.UseVisualStyleBackColor = true;
            this.btnSwatDir.Click += new System.EventHandler(this.btnSwatDir_Click);
            // 
            // lblSwatDir
            // 
            this.lblSwatDir.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSwatDir.AutoEllipsis = true;
            this.lblSwatDir.Location = new System.Drawing.Point(120, 4);
            this.lblSwatDir.Name = "lblSwatDir";
            this.lblSwatDir.Size = new System.Drawing.Size(1076, 23);
            this.lblSwatDir.TabIndex = 1;
            this.lblSwatDir.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.expressEditPage);
            this.tabControl.Controls.Add(this.iniEditorPage);
            this.tabControl.Controls.Add(this.archetypeListerPage);
            this.tabControl.Controls.Add(this.screenshotPage);
            this.tabControl.Controls.Add(this.serverManagerPage);
            this.tabControl.Controls.Add(this.textColorCodingPage);
            this.tabControl.Controls.Add(this.fileDeployerPage);
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 32);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(950, 608);
            this.tabControl.TabIndex = 1;
            // 
            // expressEditPage
            // 
            this.expressEditPage.Controls.Add(this.expressEditControl);
            this.expressEditPage.Location = new System.Drawing.Point(4, 22);
            this.expressEditPage.Name = "expressEditPage";
            this.expressEditPage.Padding = new System.Windows.Forms.Padding(3);
            this.expressEditPage.Size = new System.Drawing.Size(942, 582);
            this.expressEditPage.TabIndex = 0;
            this.expressEditPage.Text = "Express Edit";
            this.expressEditPage.UseVisualStyleBackColor = true;
            // 
            // expressEditControl
            // 
            this.expressEditControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expressEditControl.Location = new System.Drawing.Point(3, 3);
            this.expressEditControl.Name = "expressEditControl";
            this.expressEditControl.TabIndex = 0;
            // 
            // iniEditorPage
            // 
            this.iniEditorPage.Controls.Add(this.iniEditorControl);
            this.iniEditorPage.Location = new System.Drawing.Point(4, 22);
            this.iniEditorPage.Name = "iniEditorPage";
            this.iniEditorPage.Padding = new System.Windows.Forms.Padding(3);
            this.iniEditorPage.Size = new System.Drawing.Size(942, 582);
            this.iniEditorPage.TabIndex = 1;
            this.iniEditorPage.Text = "Ini Editor";
            this.iniEditorPage.UseVisualStyleBackColor = true;
            // 
            // iniEditorControl
            // 
            this.iniEditorControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.iniEditorControl.Location = new System.Drawing.Point(3, 3);
            this.iniEditorControl.Name = "iniEditorControl";
            this.iniEditorControl.TabIndex = 0;
            // 
            // archetypeListerPage
            // 
            this.archetypeListerPage.Controls.Add(this.archetypeListerControl);
            this.archetypeListerPage.Location = new System.Drawing.Point(4, 22);
            this.archetypeListerPage.Name = "archetypeListerPage";
            this.archetypeListerPage.Padding = new System.Windows.Forms.Padding(3);
            this.archetypeListerPage.Size = new System.Drawing.Size(942, 582);
            this.archetypeListerPage.TabIndex = 2;
            this.archetypeListerPage.Text = "Archetypes";
            this.archetypeListerPage.UseVisualStyleBackColor = true;
            // 
            // archetypeListerControl
            // 
            this.archetypeListerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.archetypeListerControl.Location = new System.Drawing.Point(3, 3);
            this.archetypeListerControl.Name = "archetypeListerControl";
            this.archetypeListerControl.TabIndex = 0;
            // 
            // screenshotPage
            // 
            this.screenshotPage.Controls.Add(this.screenshotControl);
            this.screenshotPage.Location = new System.Drawing.Point(4, 22);
            this.screenshotPage.Name = "screenshotPage";
            this.screenshotPage.Padding = new System.Windows.Forms.Padding(3);
            this.screenshotPage.Size = new System.Drawing.Size(942, 582);
            this.screenshotPage.TabIndex = 3;
            this.screenshotPage.Text = "Screenshots";
            this.screenshotPage.UseVisualStyleBackColor = true;
            // 
            // screenshotControl
            // 
            this.screenshotControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.screenshotControl.Location = new System.Drawing.Point(3, 3);
            this.screenshotControl.Name = "screenshotControl";
            this.screenshotControl.TabIndex = 0;
            // 
            // serverManagerPage
            // 
            this.serverManagerPage.Controls.Add(this.serverManagerControl);
            this.serverManagerPage.Location = new System.Drawing.Point(4, 22);
            this.serverManagerPage.Name = "serverManagerPage";
            this.serverManagerPage.Padding = new System.Windows.Forms.Padding(3);
            this.serverManagerPage.Size = new System.Drawing.Size(942, 582);
            this.serverManagerPage.TabIndex = 4;
            this.serverManagerPage.Text = "Server Manager";
            this.serverManagerPage.UseVisualStyleBackColor = true;
            // 
            // serverManagerControl
            // 
            this.serverManagerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serverManagerControl.Location = new System.Drawing.Point(3, 3);
            this.serverManagerControl.Name = "serverManagerControl";
            this.serverManagerControl.TabIndex = 0;
            // 
            // textColorCodingPage
            // 
            this.textColorCodingPage.Controls.Add(this.textColorCodingControl);
            this.textColorCodingPage.Location = new System.Drawing.Point(4, 22);
            this.textColorCodingPage.Name = "textColorCodingPage";
            this.textColorCodingPage.Padding = new System.Windows.Forms.Padding(3);
            this.textColorCodingPage.Size = new System.Drawing.Size(942, 582);
            this.textColorCodingPage.TabIndex = 5;
            this.textColorCodingPage.Text = "Text Color Coding";
            this.textColorCodingPage.UseVisualStyleBackColor = true;
            // 
            // textColorCodingControl
            // 
            this.textColorCodingControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textColorCodingControl.Location = new System.Drawing.Point(3, 3);
            this.textColorCodingControl.Name = "textColorCodingControl";
            this.textColorCodingControl.TabIndex = 0;
            // 
            // fileDeployerPage
            // 
            this.fileDeployerPage.Controls.Add(this.fileDeployerControl);
            this.fileDeployerPage.Location = new System.Drawing.Point(4, 22);
            this.fileDeployerPage.Name = "fileDeployerPage";
            this.fileDeployerPage.Padding = new System.Windows.Forms.Padding(3);
            this.fileDeployerPage.Size = new System.Drawing.Size(942, 582);
            this.fileDeployerPage.TabIndex = 6;
            this.fileDeployerPage.Text = "File Deployer";
            this.fileDeployerPage.UseVisualStyleBackColor = true;
            // 
            // fileDeployerControl
            // 
            this.fileDeployerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileDeployerControl.Location = new System.Drawing.Point(3, 3);
            this.fileDeployerControl.Name = "fileDeployerControl";
            this.fileDeployerControl.TabIndex = 0;
            // 
            // tocControl
            // 
            this.tocControl.Dock = System.Windows.Forms.DockStyle.Right;
            this.tocControl.Location = new System.Drawing.Point(950, 32);
            this.tocControl.Name = "tocControl";
            this.tocControl.Size = new System.Drawing.Size(250, 608);
            this.tocControl.TabIndex = 2;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 640);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.tocControl);
            this.Controls.Add(pnlTop);
            this.MinimumSize = new System.Drawing.Size(900, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SWAT4 Assistant";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.expressEditPage.ResumeLayout(false);
            this.iniEditorPage.ResumeLayout(false);
            this.archetypeListerPage.ResumeLayout(false);
            this.screenshotPage.ResumeLayout(false);
            this.serverManagerPage.ResumeLayout(false);
            this.textColorCodingPage.ResumeLayout(false);
            this.fileDeployerPage.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage expressEditPage;
        private ExpressEditControl expressEditControl;
        private System.Windows.Forms.TabPage iniEditorPage;
        private IniEditorControl iniEditorControl;
        private System.Windows.Forms.TabPage archetypeListerPage;
        private ArchetypeListerControl archetypeListerControl;
        private System.Windows.Forms.TabPage screenshotPage;
        private ScreenshotControl screenshotControl;
        private System.Windows.Forms.TabPage serverManagerPage;
        private ServerManagerControl serverManagerControl;
        private System.Windows.Forms.TabPage textColorCodingPage;
        private TextColorCodingControl textColorCodingControl;
        private System.Windows.Forms.TabPage fileDeployerPage;
        private FileDeployerControl fileDeployerControl;
        private TocControl tocControl;
        private SoundButton btnSwatDir;
        private System.Windows.Forms.Label lblSwatDir;
    }
}
