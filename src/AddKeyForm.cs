/*
 * Modal dialog that collects a key name, its value and a section name. The caller fills the
 * section list through SetSections before showing the dialog, then reads the four properties once
 * it returns OK. Each property reads its control's current state.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SWAT4_Assistant
{
	/// <summary>
	/// Asks for a key, its value and the section to add it to.
	/// </summary>
	public class AddKeyForm : Form
	{
		private IContainer components = null;
		private TextBox txtKeyName;
		private TextBox txtValue;
		private ComboBox comboSection;
		private CheckBox chkAutoCreateSection;
		private SoundButton btnOK;
		private SoundButton btnCancel;

		public AddKeyForm()
		{
			this.InitializeComponent();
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
			this.txtKeyName = new TextBox();
			this.txtValue = new TextBox();
			this.comboSection = new ComboBox();
			this.chkAutoCreateSection = new CheckBox();
			this.btnOK = new SoundButton();
			this.btnCancel = new SoundButton();
			Label label1 = new Label();
			Label label2 = new Label();
			Label label3 = new Label();
			this.SuspendLayout();
			label1.AutoSize = true;
			label1.Location = new Point(12, 15);
			label1.Name = "label1";
			label1.Size = new Size(25, 13);
			label1.TabIndex = 0;
			label1.Text = "Key";
			label2.AutoSize = true;
			label2.Location = new Point(12, 41);
			label2.Name = "label2";
			label2.Size = new Size(34, 13);
			label2.TabIndex = 2;
			label2.Text = "Value";
			label3.AutoSize = true;
			label3.Location = new Point(12, 67);
			label3.Name = "label3";
			label3.Size = new Size(43, 13);
			label3.TabIndex = 4;
			label3.Text = "Section";
			this.txtKeyName.Location = new Point(61, 12);
			this.txtKeyName.Name = "txtKeyName";
			this.txtKeyName.Size = new Size(261, 20);
			this.txtKeyName.TabIndex = 1;
			this.txtValue.Location = new Point(61, 38);
			this.txtValue.Name = "txtValue";
			this.txtValue.Size = new Size(261, 20);
			this.txtValue.TabIndex = 3;
			this.comboSection.FormattingEnabled = true;
			this.comboSection.Location = new Point(61, 64);
			this.comboSection.Name = "comboSection";
			this.comboSection.Size = new Size(261, 21);
			this.comboSection.TabIndex = 5;
			this.chkAutoCreateSection.AutoSize = true;
			this.chkAutoCreateSection.Location = new Point(61, 91);
			this.chkAutoCreateSection.Name = "chkAutoCreateSection";
			this.chkAutoCreateSection.Size = new Size(169, 17);
			this.chkAutoCreateSection.TabIndex = 6;
			this.chkAutoCreateSection.Text = "Create the section if it is missing";
			this.chkAutoCreateSection.UseVisualStyleBackColor = true;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new Point(166, 117);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(75, 23);
			this.btnOK.TabIndex = 7;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new Point(247, 117);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new Size(334, 152);
			this.Controls.Add(label1);
			this.Controls.Add(this.txtKeyName);
			this.Controls.Add(label2);
			this.Controls.Add(this.txtValue);
			this.Controls.Add(label3);
			this.Controls.Add(this.comboSection);
			this.Controls.Add(this.chkAutoCreateSection);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddKeyForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Add Key";
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public void SetSections(string[] sections)
		{
			this.comboSection.Items.Clear();
			this.comboSection.Items.AddRange(sections);
		}

		public string KeyName
		{
			get { return this.txtKeyName.Text; }
		}

		public string Value
		{
			get { return this.txtValue.Text; }
		}

		/// <summary>
		/// Returns the combo box text, so a name typed in that is not in the list comes through
		/// too, and an empty string comes through when nothing was chosen.
		/// </summary>
		public string SectionName
		{
			get { return this.comboSection.Text; }
		}

		public bool AutoCreateSection
		{
			get { return this.chkAutoCreateSection.Checked; }
		}
	}
}
