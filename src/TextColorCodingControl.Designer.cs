namespace SWAT4_Assistant
{
    partial class TextColorCodingControl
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
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnApply = new System.Windows.Forms.Button();
            this.btnInsertSpanish = new SoundButton();
            this.btnRemoveTags = new SoundButton();
            this.btnApplyGradient = new SoundButton();
            this.btnUnderline = new SoundButton();
            this.btnBold = new SoundButton();
            this.txtInput = new InputBox();
            this.txtDelayedInput = new SWAT4_Assistant.ExtendedControls.DelayedTextBox();
            this.colorPickerControl = new SWAT4_Assistant.ExtendedControls.ColorPickerControl();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            label1.AutoEllipsis = true;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(8, 415);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(359, 13);
            label1.TabIndex = 13;
            label1.Text = "You can change your keybinds in game using the \"Preferences\" command";
            // 
            // webBrowser
            // 
            this.webBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowser.Location = new System.Drawing.Point(3, 288);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new System.Drawing.Size(557, 117);
            this.webBrowser.TabIndex = 4;
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.Enabled = false;
            this.btnApply.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnApply.Location = new System.Drawing.Point(455, 410);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(101, 23);
            this.btnApply.TabIndex = 12;
            this.btnApply.Text = "Apply To Key";
            this.toolTip.SetToolTip(this.btnApply, "Applys the formatted text to the input key specified (SWAT4 TSS only)");
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnInsertSpanish
            // 
            this.btnInsertSpanish.Enabled = false;
            this.btnInsertSpanish.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnInsertSpanish.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnInsertSpanish.Location = new System.Drawing.Point(3, 259);
            this.btnInsertSpanish.Name = "btnInsertSpanish";
            this.btnInsertSpanish.Size = new System.Drawing.Size(124, 23);
            this.btnInsertSpanish.TabIndex = 10;
            this.btnInsertSpanish.Text = "Insert Spanish";
            this.toolTip.SetToolTip(this.btnInsertSpanish, "Inserts a Spanish translation of the current text separated by a slash");
            this.btnInsertSpanish.UseVisualStyleBackColor = true;
            this.btnInsertSpanish.Click += new System.EventHandler(this.btnInsertSpanish_Click);
            // 
            // btnRemoveTags
            // 
            this.btnRemoveTags.Enabled = false;
            this.btnRemoveTags.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnRemoveTags.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnRemoveTags.Location = new System.Drawing.Point(3, 230);
            this.btnRemoveTags.Name = "btnRemoveTags";
            this.btnRemoveTags.Size = new System.Drawing.Size(124, 23);
            this.btnRemoveTags.TabIndex = 8;
            this.btnRemoveTags.Text = "Remove All Tags";
            this.toolTip.SetToolTip(this.btnRemoveTags, "Removes all SWAT4 formatting tags");
            this.btnRemoveTags.UseVisualStyleBackColor = true;
            this.btnRemoveTags.Click += new System.EventHandler(this.btnRemoveTags_Click);
            // 
            // btnApplyGradient
            // 
            this.btnApplyGradient.Enabled = false;
            this.btnApplyGradient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnApplyGradient.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnApplyGradient.Location = new System.Drawing.Point(3, 201);
            this.btnApplyGradient.Name = "btnApplyGradient";
            this.btnApplyGradient.Size = new System.Drawing.Size(124, 23);
            this.btnApplyGradient.TabIndex = 7;
            this.btnApplyGradient.Text = "Apply Gradient...";
            this.toolTip.SetToolTip(this.btnApplyGradient, "Opens the apply gradient form to apply a 2-3 color linear gradient");
            this.btnApplyGradient.UseVisualStyleBackColor = true;
            this.btnApplyGradient.Click += new System.EventHandler(this.btnApplyGradient_Click);
            // 
            // btnUnderline
            // 
            this.btnUnderline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline);
            this.btnUnderline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnUnderline.Location = new System.Drawing.Point(3, 172);
            this.btnUnderline.Name = "btnUnderline";
            this.btnUnderline.Size = new System.Drawing.Size(124, 23);
            this.btnUnderline.TabIndex = 6;
            this.btnUnderline.Text = "Underline";
            this.toolTip.SetToolTip(this.btnUnderline, "Wraps the selected text in underline tags");
            this.btnUnderline.UseVisualStyleBackColor = true;
            this.btnUnderline.Click += new System.EventHandler(this.btnUnderline_Click);
            // 
            // btnBold
            // 
            this.btnBold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnBold.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnBold.Location = new System.Drawing.Point(3, 143);
            this.btnBold.Name = "btnBold";
            this.btnBold.Size = new System.Drawing.Size(124, 23);
            this.btnBold.TabIndex = 5;
            this.btnBold.Text = "Bold";
            this.toolTip.SetToolTip(this.btnBold, "Wraps the selected text in bold tags");
            this.btnBold.UseVisualStyleBackColor = true;
            this.btnBold.Click += new System.EventHandler(this.btnBold_Click);
            // 
            // txtInput
            // 
            this.txtInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtInput.Location = new System.Drawing.Point(374, 412);
            this.txtInput.Name = "txtInput";
            this.txtInput.Size = new System.Drawing.Size(75, 20);
            this.txtInput.TabIndex = 11;
            this.txtInput.TextChanged += new System.EventHandler(this.txtInput_TextChanged);
            // 
            // txtDelayedInput
            // 
            this.txtDelayedInput.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDelayedInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtDelayedInput.Location = new System.Drawing.Point(133, 143);
            this.txtDelayedInput.Multiline = true;
            this.txtDelayedInput.Name = "txtDelayedInput";
            this.txtDelayedInput.Size = new System.Drawing.Size(427, 139);
            this.txtDelayedInput.TabIndex = 9;
            this.txtDelayedInput.TextChangedDelayed += new System.EventHandler(this.txtDelayedInput_TextChangedDelayed);
            this.txtDelayedInput.TextChanged += new System.EventHandler(this.txtDelayedInput_TextChanged);
            this.txtDelayedInput.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDelayedInput_KeyDown);
            // 
            // colorPickerControl
            // 
            this.colorPickerControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.colorPickerControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorPickerControl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.colorPickerControl.Location = new System.Drawing.Point(3, 3);
            this.colorPickerControl.Name = "colorPickerControl";
            this.colorPickerControl.SelectedColor = System.Drawing.Color.Transparent;
            this.colorPickerControl.Size = new System.Drawing.Size(557, 134);
            this.colorPickerControl.TabIndex = 1;
            this.colorPickerControl.ColorPicked += new System.EventHandler(this.colorPickerControl_ColorPicked);
            // 
            // TextColorCodingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(label1);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.txtInput);
            this.Controls.Add(this.btnInsertSpanish);
            this.Controls.Add(this.txtDelayedInput);
            this.Controls.Add(this.btnRemoveTags);
            this.Controls.Add(this.btnApplyGradient);
            this.Controls.Add(this.btnUnderline);
            this.Controls.Add(this.btnBold);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.colorPickerControl);
            this.MinimumSize = new System.Drawing.Size(563, 300);
            this.Name = "TextColorCodingControl";
            this.Size = new System.Drawing.Size(563, 439);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SWAT4_Assistant.ExtendedControls.ColorPickerControl colorPickerControl;
        private System.Windows.Forms.WebBrowser webBrowser;
        private SoundButton btnBold;
        private SoundButton btnUnderline;
        private SoundButton btnApplyGradient;
        private SoundButton btnRemoveTags;
        private SWAT4_Assistant.ExtendedControls.DelayedTextBox txtDelayedInput;
        private SoundButton btnInsertSpanish;
        private System.Windows.Forms.ToolTip toolTip;
        private InputBox txtInput;
        private System.Windows.Forms.Button btnApply;
    }
}
