namespace SWAT4_Assistant
{
    partial class ScreenshotControl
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
            trackBar = new System.Windows.Forms.TrackBar();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            btnMove = new SoundButton();
            btnDeleteAll = new SoundButton();
            btnSwatTSS = new SoundButton();
            btnSwat = new SoundButton();
            pnlLayout = new QUASALOR_Controls.ExtendedControls.LayoutPanel();
            ((System.ComponentModel.ISupportInitialize)trackBar).BeginInit();
            SuspendLayout();
            // 
            // trackBar
            // 
            trackBar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            trackBar.BackColor = System.Drawing.SystemColors.ControlLightLight;
            trackBar.Location = new System.Drawing.Point(294, 0);
            trackBar.Maximum = 1024;
            trackBar.Minimum = 256;
            trackBar.Name = "trackBar";
            trackBar.Size = new System.Drawing.Size(241, 45);
            trackBar.TabIndex = 11;
            trackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            trackBar.Value = 256;
            trackBar.Scroll += trackBar_Scroll;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(57, 13);
            label1.TabIndex = 8;
            label1.Text = "Load From";
            // 
            // btnMove
            // 
            btnMove.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnMove.Location = new System.Drawing.Point(261, 158);
            btnMove.Name = "btnMove";
            btnMove.Size = new System.Drawing.Size(193, 23);
            btnMove.TabIndex = 10;
            btnMove.Text = "Move All To \"My Pictures\"";
            btnMove.UseVisualStyleBackColor = true;
            btnMove.Click += btnMove_Click;
            // 
            // btnDeleteAll
            // 
            btnDeleteAll.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnDeleteAll.Location = new System.Drawing.Point(460, 158);
            btnDeleteAll.Name = "btnDeleteAll";
            btnDeleteAll.Size = new System.Drawing.Size(75, 23);
            btnDeleteAll.TabIndex = 9;
            btnDeleteAll.Text = "Delete All";
            btnDeleteAll.UseVisualStyleBackColor = true;
            btnDeleteAll.Click += btnDeleteAll_Click;
            // 
            // btnSwatTSS
            // 
            btnSwatTSS.Location = new System.Drawing.Point(185, 3);
            btnSwatTSS.Name = "btnSwatTSS";
            btnSwatTSS.Size = new System.Drawing.Size(101, 23);
            btnSwatTSS.TabIndex = 7;
            btnSwatTSS.Text = "SWAT4 TSS";
            btnSwatTSS.UseVisualStyleBackColor = true;
            btnSwatTSS.Click += btnSwatTSS_Click;
            // 
            // btnSwat
            // 
            btnSwat.Location = new System.Drawing.Point(78, 3);
            btnSwat.Name = "btnSwat";
            btnSwat.Size = new System.Drawing.Size(101, 23);
            btnSwat.TabIndex = 6;
            btnSwat.Text = "SWAT4";
            btnSwat.UseVisualStyleBackColor = true;
            btnSwat.Click += btnSwat_Click;
            // 
            // pnlLayout
            // 
            pnlLayout.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlLayout.AutoScroll = true;
            pnlLayout.BackColor = System.Drawing.SystemColors.ControlDark;
            pnlLayout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlLayout.LayoutOnResize = true;
            pnlLayout.Location = new System.Drawing.Point(3, 32);
            pnlLayout.Name = "pnlLayout";
            pnlLayout.Size = new System.Drawing.Size(532, 120);
            pnlLayout.TabIndex = 5;
            pnlLayout.Resize += pnlLayout_Resize;
            // 
            // ScreenshotControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(btnMove);
            Controls.Add(btnDeleteAll);
            Controls.Add(label1);
            Controls.Add(btnSwatTSS);
            Controls.Add(btnSwat);
            Controls.Add(pnlLayout);
            Controls.Add(trackBar);
            DoubleBuffered = true;
            MinimumSize = new System.Drawing.Size(538, 184);
            Name = "ScreenshotControl";
            Size = new System.Drawing.Size(538, 184);
            ((System.ComponentModel.ISupportInitialize)trackBar).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private QUASALOR_Controls.ExtendedControls.LayoutPanel pnlLayout;
        private SoundButton btnSwat;
        private SoundButton btnSwatTSS;
        private SoundButton btnDeleteAll;
        private SoundButton btnMove;
        private System.Windows.Forms.TrackBar trackBar;
    }
}
