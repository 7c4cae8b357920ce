namespace SWAT4_Assistant
{
    partial class ApplyGradientDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnCancel = new SWAT4_Assistant.SoundButton();
            this.btnOK = new SWAT4_Assistant.SoundButton();
            this.btnMiddleColor = new SWAT4_Assistant.SoundButton();
            this.chkUseMiddle = new System.Windows.Forms.CheckBox();
            this.btnEndColor = new SWAT4_Assistant.SoundButton();
            this.btnStartColor = new SWAT4_Assistant.SoundButton();
            this.gradientBar = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(427, 89);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(346, 89);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnMiddleColor
            // 
            this.btnMiddleColor.BackColor = System.Drawing.Color.DarkGreen;
            this.btnMiddleColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnMiddleColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMiddleColor.Location = new System.Drawing.Point(137, 87);
            this.btnMiddleColor.Name = "btnMiddleColor";
            this.btnMiddleColor.Size = new System.Drawing.Size(70, 25);
            this.btnMiddleColor.TabIndex = 11;
            this.btnMiddleColor.UseVisualStyleBackColor = false;
            this.btnMiddleColor.Click += new System.EventHandler(this.btnMiddleColor_Click);
            // 
            // chkUseMiddle
            // 
            this.chkUseMiddle.AutoSize = true;
            this.chkUseMiddle.Location = new System.Drawing.Point(18, 92);
            this.chkUseMiddle.Name = "chkUseMiddle";
            this.chkUseMiddle.Size = new System.Drawing.Size(113, 17);
            this.chkUseMiddle.TabIndex = 10;
            this.chkUseMiddle.Text = "Use a middle color";
            this.chkUseMiddle.UseVisualStyleBackColor = true;
            this.chkUseMiddle.CheckedChanged += new System.EventHandler(this.chkUseMiddle_CheckedChanged);
            // 
            // btnEndColor
            // 
            this.btnEndColor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEndColor.BackColor = System.Drawing.Color.Gray;
            this.btnEndColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEndColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEndColor.Location = new System.Drawing.Point(462, 12);
            this.btnEndColor.Name = "btnEndColor";
            this.btnEndColor.Size = new System.Drawing.Size(40, 69);
            this.btnEndColor.TabIndex = 9;
            this.btnEndColor.UseVisualStyleBackColor = false;
            this.btnEndColor.Click += new System.EventHandler(this.btnEndColor_Click);
            // 
            // btnStartColor
            // 
            this.btnStartColor.BackColor = System.Drawing.Color.YellowGreen;
            this.btnStartColor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStartColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStartColor.Location = new System.Drawing.Point(12, 12);
            this.btnStartColor.Name = "btnStartColor";
            this.btnStartColor.Size = new System.Drawing.Size(40, 69);
            this.btnStartColor.TabIndex = 8;
            this.btnStartColor.UseVisualStyleBackColor = false;
            this.btnStartColor.Click += new System.EventHandler(this.btnStartColor_Click);
            // 
            // gradientBar
            // 
            this.gradientBar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gradientBar.BackColor = System.Drawing.SystemColors.ControlDark;
            this.gradientBar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.gradientBar.Location = new System.Drawing.Point(58, 12);
            this.gradientBar.Name = "gradientBar";
            this.gradientBar.Size = new System.Drawing.Size(398, 69);
            this.gradientBar.TabIndex = 0;
            this.gradientBar.Paint += new System.Windows.Forms.PaintEventHandler(this.gradientBar_Paint);
            // 
            // ApplyGradientDialog
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(514, 124);
            this.Controls.Add(this.gradientBar);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnMiddleColor);
            this.Controls.Add(this.chkUseMiddle);
            this.Controls.Add(this.btnEndColor);
            this.Controls.Add(this.btnStartColor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplyGradientDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Apply Gradient";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private SoundButton btnCancel;
        private SoundButton btnOK;
        private SoundButton btnMiddleColor;
        private System.Windows.Forms.CheckBox chkUseMiddle;
        private SoundButton btnEndColor;
        private SoundButton btnStartColor;
        private System.Windows.Forms.Panel gradientBar;
    }
}
