namespace SWAT4_Assistant
{
    partial class ServerManagerControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.StatusStrip statusStrip;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerManagerControl));
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLogLines = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCountDown = new System.Windows.Forms.ToolStripStatusLabel();
            this.richTextBox = new System.Windows.Forms.RichTextBox();
            this.btnPick = new SWAT4_Assistant.SoundButton();
            this.lblPath = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.btnKillServer = new System.Windows.Forms.Button();
            this.nudRestartInterval = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btnStartLauncher = new SWAT4_Assistant.RolloverButton();
            this.btnStopLauncher = new SWAT4_Assistant.RolloverButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chkSaveLog = new System.Windows.Forms.CheckBox();
            statusStrip = new System.Windows.Forms.StatusStrip();
            statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRestartInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.lblLogLines,
            this.lblCountDown});
            statusStrip.Location = new System.Drawing.Point(0, 513);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new System.Drawing.Size(725, 24);
            statusStrip.SizingGrip = false;
            statusStrip.TabIndex = 14;
            // 
            // lblStatus
            // 
            this.lblStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblStatus.Size = new System.Drawing.Size(73, 19);
            this.lblStatus.Tag = "Status: ";
            this.lblStatus.Text = "Status: Idle";
            // 
            // lblLogLines
            // 
            this.lblLogLines.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.lblLogLines.Name = "lblLogLines";
            this.lblLogLines.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblLogLines.Size = new System.Drawing.Size(78, 19);
            this.lblLogLines.Tag = "Log Lines: ";
            this.lblLogLines.Text = "Log Lines: 0";
            // 
            // lblCountDown
            // 
            this.lblCountDown.Name = "lblCountDown";
            this.lblCountDown.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.lblCountDown.Size = new System.Drawing.Size(127, 19);
            this.lblCountDown.Tag = "Time Before Restart:";
            this.lblCountDown.Text = "Time Before Restart: 0";
            this.lblCountDown.Visible = false;
            // 
            // richTextBox
            // 
            this.richTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox.Location = new System.Drawing.Point(3, 65);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.Size = new System.Drawing.Size(719, 443);
            this.richTextBox.TabIndex = 4;
            this.richTextBox.Text = "";
            // 
            // btnPick
            // 
            this.btnPick.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPick.Location = new System.Drawing.Point(669, 3);
            this.btnPick.Name = "btnPick";
            this.btnPick.Size = new System.Drawing.Size(53, 26);
            this.btnPick.TabIndex = 5;
            this.btnPick.Text = "...";
            this.btnPick.UseVisualStyleBackColor = true;
            this.btnPick.Click += new System.EventHandler(this.btnPick_Click);
            // 
            // lblPath
            // 
            this.lblPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPath.Location = new System.Drawing.Point(77, 3);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(586, 26);
            this.lblPath.TabIndex = 6;
            this.lblPath.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Server Path";
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // btnKillServer
            // 
            this.btnKillServer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKillServer.Location = new System.Drawing.Point(594, 36);
            this.btnKillServer.Name = "btnKillServer";
            this.btnKillServer.Size = new System.Drawing.Size(92, 23);
            this.btnKillServer.TabIndex = 9;
            this.btnKillServer.Text = "Kill Server";
            this.toolTip.SetToolTip(this.btnKillServer, "Terminates any running dedicated SWAT4 server");
            this.btnKillServer.UseVisualStyleBackColor = true;
            this.btnKillServer.Click += new System.EventHandler(this.btnKillServer_Click);
            // 
            // nudRestartInterval
            // 
            this.nudRestartInterval.Location = new System.Drawing.Point(114, 39);
            this.nudRestartInterval.Name = "nudRestartInterval";
            this.nudRestartInterval.Size = new System.Drawing.Size(71, 20);
            this.nudRestartInterval.TabIndex = 10;
            this.toolTip.SetToolTip(this.nudRestartInterval, "The amount of time to wait before starting the server again");
            this.nudRestartInterval.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Wait Before Restart";
            // 
            // btnStartLauncher
            // 
            this.btnStartLauncher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStartLauncher.AutoSize = true;
            this.btnStartLauncher.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnStartLauncher.BackColor = System.Drawing.Color.Transparent;
            this.btnStartLauncher.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStartLauncher.FlatAppearance.BorderSize = 0;
            this.btnStartLauncher.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStartLauncher.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStartLauncher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartLauncher.Image = global::SWAT4_Assistant.Properties.Resources.Play;
            this.btnStartLauncher.Location = new System.Drawing.Point(692, 32);
            this.btnStartLauncher.MouseDownImage = null;
            this.btnStartLauncher.MouseEnterImage = global::SWAT4_Assistant.Properties.Resources.PlayIllum;
            this.btnStartLauncher.MouseLeaveImage = global::SWAT4_Assistant.Properties.Resources.Play;
            this.btnStartLauncher.Name = "btnStartLauncher";
            this.btnStartLauncher.Size = new System.Drawing.Size(30, 30);
            this.btnStartLauncher.TabIndex = 15;
            this.toolTip.SetToolTip(this.btnStartLauncher, resources.GetString("btnStartLauncher.ToolTip"));
            this.btnStartLauncher.UseVisualStyleBackColor = false;
            this.btnStartLauncher.Click += new System.EventHandler(this.btnStartLauncher_Click);
            // 
            // btnStopLauncher
            // 
            this.btnStopLauncher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStopLauncher.AutoSize = true;
            this.btnStopLauncher.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnStopLauncher.BackColor = System.Drawing.Color.Transparent;
            this.btnStopLauncher.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStopLauncher.FlatAppearance.BorderSize = 0;
            this.btnStopLauncher.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnStopLauncher.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnStopLauncher.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStopLauncher.Image = global::SWAT4_Assistant.Properties.Resources.Stop;
            this.btnStopLauncher.Location = new System.Drawing.Point(692, 32);
            this.btnStopLauncher.MouseDownImage = null;
            this.btnStopLauncher.MouseEnterImage = global::SWAT4_Assistant.Properties.Resources.StopIllum;
            this.btnStopLauncher.MouseLeaveImage = global::SWAT4_Assistant.Properties.Resources.Stop;
            this.btnStopLauncher.Name = "btnStopLauncher";
            this.btnStopLauncher.Size = new System.Drawing.Size(30, 30);
            this.btnStopLauncher.TabIndex = 16;
            this.btnStopLauncher.UseVisualStyleBackColor = false;
            this.btnStopLauncher.Visible = false;
            this.btnStopLauncher.Click += new System.EventHandler(this.btnStopLauncher_Click);
            // 
            // chkSaveLog
            // 
            this.chkSaveLog.AutoSize = true;
            this.chkSaveLog.Location = new System.Drawing.Point(471, 40);
            this.chkSaveLog.Name = "chkSaveLog";
            this.chkSaveLog.Size = new System.Drawing.Size(117, 17);
            this.chkSaveLog.TabIndex = 17;
            this.chkSaveLog.Text = "Save Log on Crash";
            this.toolTip.SetToolTip(this.chkSaveLog, "Saves the dedicated server log in the install folder, \r\nif the server forcefully terminates");
            this.chkSaveLog.UseVisualStyleBackColor = true;
            // 
            // ServerManagerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkSaveLog);
            this.Controls.Add(this.btnStartLauncher);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudRestartInterval);
            this.Controls.Add(this.btnKillServer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.btnPick);
            this.Controls.Add(this.richTextBox);
            this.Controls.Add(statusStrip);
            this.Controls.Add(this.btnStopLauncher);
            this.Name = "ServerManagerControl";
            this.Size = new System.Drawing.Size(725, 537);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRestartInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RichTextBox richTextBox;
        private SoundButton btnPick;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.Button btnKillServer;
        private System.Windows.Forms.NumericUpDown nudRestartInterval;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.ToolStripStatusLabel lblLogLines;
        private System.Windows.Forms.ToolStripStatusLabel lblCountDown;
        private RolloverButton btnStartLauncher;
        private RolloverButton btnStopLauncher;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.CheckBox chkSaveLog;
    }
}
