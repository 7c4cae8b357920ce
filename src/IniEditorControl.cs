/*
 * A WinForms control that loads an ini file chosen from one of two file combo boxes into a
 * Key/Value/Section grid. It lets the user edit values, add, remove and find keys, flip boolean
 * values, copy values, save, and switch the file's read-only attribute. The loaded file is held in
 * _iniEditor, and every edit is applied to it before or alongside the grid, so the grid mirrors
 * the editor's state. IniModified becomes true after edits and false after a load or a successful
 * save. Results are reported through TocControl.AddNotification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SWAT4_Assistant.Properties;

namespace SWAT4_Assistant
{
	public class IniEditorControl : UserControl
	{
		private IContainer components = null;

		private DataGridView dataGridView;

		private DataGridViewTextBoxColumn clmKey;

		private DataGridViewTextBoxColumn clmValue;

		private Label lblLoaded;
		private CheckBox chkReadOnly;
		private FileNameComboBox comboContentTSSFiles;
		private FileNameComboBox comboContentFiles;
		private ToolTip toolTip;
		private RolloverButton btnAddKey;
		private RolloverButton btnRemoveSelected;
		private DataGridViewTextBoxColumn clmSection;
		private RolloverButton btnOpen;
		private RolloverButton btnSaveChanges;
		/// <summary>
		/// Cached read-only state of the loaded file, set by DetectFileAttrbutes and flipped by
		/// btnMakeWritable_Click; the toggle picks its direction from this flag rather than from
		/// the disk.
		/// </summary>
		private bool _currentFileReadOnly;
		/// <summary>
		/// True when the loaded file came from the expansion combo; chkReadOnly_CheckedChanged uses
		/// it to choose which combo is repopulated last.
		/// </summary>
		private bool _tssLoaded;
		/// <summary>
		/// Value cell text captured in CellBeginEdit and handed to ModifyValue in CellEndEdit along
		/// with the new text.
		/// </summary>
		private string _oldValue;
		/// <summary>
		/// Null until a file is selected, and reset to null when the selection is cleared; each
		/// load replaces it with a fresh editor.
		/// </summary>
		private IniEditor _iniEditor;
		private TextBox txtFind;

		/// <summary>
		/// Cleared on each load and each successful save, set by any edit path.
		/// </summary>
		public bool IniModified { get; set; }

	    private RolloverButton btnMakeWritable;

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid starts disabled until a file loads, and Key and Section are read-only, so only
		/// Value cells can be edited; both combos share one sound handler for opening and closing.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.dataGridView = new DataGridView();
			this.clmKey = new DataGridViewTextBoxColumn();
			this.clmValue = new DataGridViewTextBoxColumn();
			this.clmSection = new DataGridViewTextBoxColumn();
			this.lblLoaded = new Label();
			this.chkReadOnly = new CheckBox();
			this.toolTip = new ToolTip(this.components);
			this.btnSaveChanges = new RolloverButton();
			this.btnOpen = new RolloverButton();
			this.btnRemoveSelected = new RolloverButton();
			this.btnAddKey = new RolloverButton();
			this.btnMakeWritable = new RolloverButton();
			this.txtFind = new TextBox();
			this.comboContentFiles = new FileNameComboBox();
			this.comboContentTSSFiles = new FileNameComboBox();
			Label label1 = new Label();
			Label label2 = new Label();
			Label label3 = new Label();
			((ISupportInitialize)this.dataGridView).BeginInit();
			this.SuspendLayout();
			label1.AutoSize = true;
			label1.ImeMode = ImeMode.NoControl;
			label1.Location = new Point(3, 8);
			label1.Name = "label1";
			label1.Size = new Size(44, 13);
			label1.TabIndex = 5;
			label1.Text = "Content";
			label2.AutoSize = true;
			label2.ImeMode = ImeMode.NoControl;
			label2.Location = new Point(3, 33);
			label2.Name = "label2";
			label2.Size = new Size(96, 13);
			label2.TabIndex = 6;
			label2.Text = "Content Expansion";
			label3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			label3.AutoSize = true;
			label3.ImeMode = ImeMode.NoControl;
			label3.Location = new Point(12, 450);
			label3.Name = "label3";
			label3.Size = new Size(48, 13);
			label3.TabIndex = 19;
			label3.Text = "Find Key";
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.AllowUserToResizeRows = false;
			this.dataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView.Columns.AddRange(new DataGridViewColumn[]
			{
				this.clmKey,
				this.clmValue,
				this.clmSection
			});
			this.dataGridView.Enabled = false;
			this.dataGridView.Location = new Point(3, 57);
			this.dataGridView.Name = "dataGridView";
			this.dataGridView.RowHeadersVisible = false;
			this.dataGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView.Size = new Size(645, 377);
			this.dataGridView.TabIndex = 1;
			this.dataGridView.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.dataGridView_CellBeginEdit);
			this.dataGridView.CellEndEdit += new DataGridViewCellEventHandler(this.dataGridView_CellEndEdit);
			this.dataGridView.CellMouseClick += new DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseClick);
			this.dataGridView.UserDeletedRow += new DataGridViewRowEventHandler(this.dataGridView_UserDeletedRow);
			this.dataGridView.KeyDown += new KeyEventHandler(this.dataGridView_KeyDown);
			this.clmKey.HeaderText = "Key";
			this.clmKey.Name = "clmKey";
			this.clmKey.ReadOnly = true;
			this.clmValue.HeaderText = "Value";
			this.clmValue.Name = "clmValue";
			this.clmSection.HeaderText = "Section";
			this.clmSection.Name = "clmSection";
			this.clmSection.ReadOnly = true;
			this.lblLoaded.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.lblLoaded.AutoEllipsis = true;
			this.lblLoaded.ImeMode = ImeMode.NoControl;
			this.lblLoaded.Location = new Point(194, 439);
			this.lblLoaded.Name = "lblLoaded";
			this.lblLoaded.Size = new Size(268, 35);
			this.lblLoaded.TabIndex = 8;
			this.lblLoaded.Tag = "";
			this.lblLoaded.TextAlign = ContentAlignment.MiddleCenter;
			this.chkReadOnly.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.chkReadOnly.AutoSize = true;
			this.chkReadOnly.ImeMode = ImeMode.NoControl;
			this.chkReadOnly.Location = new Point(524, 7);
			this.chkReadOnly.Name = "chkReadOnly";
			this.chkReadOnly.Size = new Size(114, 17);
			this.chkReadOnly.TabIndex = 9;
			this.chkReadOnly.Text = "Include Read-Only";
			this.toolTip.SetToolTip(this.chkReadOnly, "Includes ini files with a readonly attribute");
			this.chkReadOnly.UseVisualStyleBackColor = true;
			this.chkReadOnly.CheckedChanged += new EventHandler(this.chkReadOnly_CheckedChanged);
			this.btnSaveChanges.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnSaveChanges.AutoSize = true;
			this.btnSaveChanges.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnSaveChanges.BackColor = Color.Transparent;
			this.btnSaveChanges.Cursor = Cursors.Hand;
			this.btnSaveChanges.FlatAppearance.BorderSize = 0;
			this.btnSaveChanges.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.btnSaveChanges.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.btnSaveChanges.FlatStyle = FlatStyle.Flat;
			this.btnSaveChanges.Image = Resources.FloppyDisk;
			this.btnSaveChanges.ImeMode = ImeMode.NoControl;
			this.btnSaveChanges.Location = new Point(610, 437);
			this.btnSaveChanges.MouseDownImage = null;
			this.btnSaveChanges.MouseEnterImage = Resources.FloppyDiskIllum;
			this.btnSaveChanges.MouseLeaveImage = Resources.FloppyDisk;
			this.btnSaveChanges.Name = "btnSaveChanges";
			this.btnSaveChanges.Size = new Size(38, 38);
			this.btnSaveChanges.TabIndex = 18;
			this.toolTip.SetToolTip(this.btnSaveChanges, "Save changes");
			this.btnSaveChanges.UseVisualStyleBackColor = false;
			this.btnSaveChanges.Click += new EventHandler(this.btnSaveChanges_Click);
			this.btnOpen.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOpen.AutoSize = true;
			this.btnOpen.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnOpen.BackColor = Color.Transparent;
			this.btnOpen.Cursor = Cursors.Hand;
			this.btnOpen.FlatAppearance.BorderSize = 0;
			this.btnOpen.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.btnOpen.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.btnOpen.FlatStyle = FlatStyle.Flat;
			this.btnOpen.Image = Resources.Folder;
			this.btnOpen.ImeMode = ImeMode.NoControl;
			this.btnOpen.Location = new Point(566, 440);
			this.btnOpen.MouseDownImage = null;
			this.btnOpen.MouseEnterImage = Resources.FolderIllum;
			this.btnOpen.MouseLeaveImage = Resources.Folder;
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new Size(38, 38);
			this.btnOpen.TabIndex = 17;
			this.toolTip.SetToolTip(this.btnOpen, "Open selected ini file");
			this.btnOpen.UseVisualStyleBackColor = false;
			this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
			this.btnRemoveSelected.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnRemoveSelected.AutoSize = true;
			this.btnRemoveSelected.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnRemoveSelected.BackColor = Color.Transparent;
			this.btnRemoveSelected.Cursor = Cursors.Hand;
			this.btnRemoveSelected.FlatAppearance.BorderSize = 0;
			this.btnRemoveSelected.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.btnRemoveSelected.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.btnRemoveSelected.FlatStyle = FlatStyle.Flat;
			this.btnRemoveSelected.Image = Resources.Minus;
			this.btnRemoveSelected.ImeMode = ImeMode.NoControl;
			this.btnRemoveSelected.Location = new Point(468, 437);
			this.btnRemoveSelected.MouseDownImage = null;
			this.btnRemoveSelected.MouseEnterImage = Resources.MinusIllum;
			this.btnRemoveSelected.MouseLeaveImage = Resources.Minus;
			this.btnRemoveSelected.Name = "btnRemoveSelected";
			this.btnRemoveSelected.Size = new Size(38, 38);
			this.btnRemoveSelected.TabIndex = 16;
			this.toolTip.SetToolTip(this.btnRemoveSelected, "Remove selected property");
			this.btnRemoveSelected.UseVisualStyleBackColor = false;
			this.btnRemoveSelected.Click += new EventHandler(this.btnRemoveSelected_Click);
			this.btnAddKey.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnAddKey.AutoSize = true;
			this.btnAddKey.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnAddKey.BackColor = Color.Transparent;
			this.btnAddKey.Cursor = Cursors.Hand;
			this.btnAddKey.FlatAppearance.BorderSize = 0;
			this.btnAddKey.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.btnAddKey.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.btnAddKey.FlatStyle = FlatStyle.Flat;
			this.btnAddKey.Image = Resources.Plus;
			this.btnAddKey.ImeMode = ImeMode.NoControl;
			this.btnAddKey.Location = new Point(512, 437);
			this.btnAddKey.MouseDownImage = null;
			this.btnAddKey.MouseEnterImage = Resources.PlusIllum;
			this.btnAddKey.MouseLeaveImage = Resources.Plus;
			this.btnAddKey.Name = "btnAddKey";
			this.btnAddKey.Size = new Size(38, 38);
			this.btnAddKey.TabIndex = 15;
			this.toolTip.SetToolTip(this.btnAddKey, "Add key");
			this.btnAddKey.UseVisualStyleBackColor = false;
			this.btnAddKey.Click += new EventHandler(this.btnAddKey_Click);
			this.btnMakeWritable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.btnMakeWritable.AutoSize = true;
			this.btnMakeWritable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			this.btnMakeWritable.BackColor = Color.Transparent;
			this.btnMakeWritable.Cursor = Cursors.Hand;
			this.btnMakeWritable.FlatAppearance.BorderSize = 0;
			this.btnMakeWritable.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.btnMakeWritable.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.btnMakeWritable.FlatStyle = FlatStyle.Flat;
			this.btnMakeWritable.Image = Resources.UnLock;
			this.btnMakeWritable.ImeMode = ImeMode.NoControl;
			this.btnMakeWritable.Location = new Point(566, 22);
			this.btnMakeWritable.MouseDownImage = null;
			this.btnMakeWritable.MouseEnterImage = Resources.UnLockIllum;
			this.btnMakeWritable.MouseLeaveImage = Resources.UnLock;
			this.btnMakeWritable.Name = "btnMakeWritable";
			this.btnMakeWritable.Size = new Size(41, 34);
			this.btnMakeWritable.TabIndex = 22;
			this.toolTip.SetToolTip(this.btnMakeWritable, "Toggle Read-Only");
			this.btnMakeWritable.UseVisualStyleBackColor = false;
			this.btnMakeWritable.Click += new EventHandler(this.btnMakeWritable_Click);
			this.txtFind.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.txtFind.Location = new Point(66, 447);
			this.txtFind.Name = "txtFind";
			this.txtFind.Size = new Size(122, 20);
			this.txtFind.TabIndex = 20;
			this.toolTip.SetToolTip(this.txtFind, "Finds the first key that contains the term (case insensitive),\r\nselects it, and scrolls to it");
			this.txtFind.KeyDown += new KeyEventHandler(this.txtFind_KeyDown);
			this.comboContentFiles.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.comboContentFiles.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboContentFiles.FileNames = new string[0];
			this.comboContentFiles.FormattingEnabled = true;
			this.comboContentFiles.Location = new Point(53, 3);
			this.comboContentFiles.Name = "comboContentFiles";
			this.comboContentFiles.Size = new Size(465, 21);
			this.comboContentFiles.TabIndex = 11;
			this.comboContentFiles.DropDown += new EventHandler(this.comboContentTSSFiles_DropDown);
			this.comboContentFiles.SelectedIndexChanged += new EventHandler(this.comboIniFiles_SelectedIndexChanged);
			this.comboContentFiles.DropDownClosed += new EventHandler(this.comboContentTSSFiles_DropDown);
			this.comboContentTSSFiles.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.comboContentTSSFiles.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboContentTSSFiles.FileNames = new string[0];
			this.comboContentTSSFiles.FormattingEnabled = true;
			this.comboContentTSSFiles.Location = new Point(105, 28);
			this.comboContentTSSFiles.Name = "comboContentTSSFiles";
			this.comboContentTSSFiles.Size = new Size(413, 21);
			this.comboContentTSSFiles.TabIndex = 10;
			this.comboContentTSSFiles.DropDown += new EventHandler(this.comboContentTSSFiles_DropDown);
			this.comboContentTSSFiles.SelectedIndexChanged += new EventHandler(this.comboContentExpIniFiles_SelectedIndexChanged);
			this.comboContentTSSFiles.DropDownClosed += new EventHandler(this.comboContentTSSFiles_DropDown);
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.btnMakeWritable);
			this.Controls.Add(this.txtFind);
			this.Controls.Add(label3);
			this.Controls.Add(this.btnSaveChanges);
			this.Controls.Add(this.btnOpen);
			this.Controls.Add(this.btnRemoveSelected);
			this.Controls.Add(this.btnAddKey);
			this.Controls.Add(this.comboContentFiles);
			this.Controls.Add(this.comboContentTSSFiles);
			this.Controls.Add(this.chkReadOnly);
			this.Controls.Add(this.lblLoaded);
			this.Controls.Add(label2);
			this.Controls.Add(label1);
			this.Controls.Add(this.dataGridView);
			this.Name = "IniEditorControl";
			this.Size = new Size(651, 478);
			((ISupportInitialize)this.dataGridView).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public IniEditorControl()
		{
			this.InitializeComponent();
			// With no game directory configured, both lists stay empty. _iniEditor is still null
			// here, so DetectFileAttrbutes fails inside its own catch and the read-only flag keeps
			// its default of false.
			if (Settings.Default.SwatDir.Length > 0)
			{
				this.PopulateContentComboBox();
				this.PopulateContentExpComboBox();
				this.DetectFileAttrbutes();
			}
		}
		public void PopulateContentComboBox()
		{
			// The checkbox decides whether files carrying the read-only attribute are listed.
			this.comboContentFiles.FileNames = IniFinder.FindContentFiles(this.chkReadOnly.Checked);
		}
		public void PopulateContentExpComboBox()
		{
            this.comboContentTSSFiles.FileNames = IniFinder.FindExpansionFiles(this.chkReadOnly.Checked);
		}
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.PopulateContentComboBox();
			this.PopulateContentExpComboBox();
		}
		/// <summary>
		/// A new selection discards the previous editor and any unsaved edits without asking, then
		/// refills the grid in the order GetPairs returns. Deselection (-1) clears the rows and
		/// drops the editor but leaves the grid enabled and the label text unchanged.
		/// </summary>
		private void comboIniFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.comboContentFiles.SelectedIndex != -1)
			{
                this._iniEditor = new IniEditor(this.comboContentFiles.SelectedFullName);
				this.dataGridView.SuspendLayout();
				this.dataGridView.Rows.Clear();
				KeyValuePair[] pairs = this._iniEditor.GetPairs();
				foreach (KeyValuePair keyValuePair in pairs)
				{
					this.dataGridView.Rows.Add(new object[]
					{
                        keyValuePair.KeyName,
                        keyValuePair.Value,
                        keyValuePair.Section
					});
				}
				this.dataGridView.ResumeLayout();
				this.dataGridView.Enabled = true;
				this.lblLoaded.Text = this.comboContentFiles.SelectedFullName;
				this.IniModified = false;
				this._tssLoaded = false;
				this.DetectFileAttrbutes();
				return;
			}
			this.dataGridView.Rows.Clear();
			this._iniEditor = null;
		}
		/// <summary>
		/// Any exception, such as no editor or a missing file, leaves the flag and icons as they
		/// were.
		/// </summary>
		private void DetectFileAttrbutes()
		{
			try
			{
				FileAttributes attributes = File.GetAttributes(this._iniEditor.FilePath);
				this._currentFileReadOnly = ((attributes & FileAttributes.ReadOnly) != 0);
				if (this._currentFileReadOnly)
				{
					this.btnMakeWritable.MouseEnterImage = Resources.LockIllum;
					this.btnMakeWritable.MouseLeaveImage = Resources.Lock;
				}
				else
				{
					this.btnMakeWritable.MouseEnterImage = Resources.UnLockIllum;
					this.btnMakeWritable.MouseLeaveImage = Resources.UnLock;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Same load path as the content combo, except it marks the loaded file as coming from the
		/// expansion list.
		/// </summary>
		private void comboContentExpIniFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.comboContentTSSFiles.SelectedIndex != -1)
			{
                this._iniEditor = new IniEditor(this.comboContentTSSFiles.SelectedFullName);
				this.dataGridView.SuspendLayout();
				this.dataGridView.Rows.Clear();
				KeyValuePair[] pairs = this._iniEditor.GetPairs();
				foreach (KeyValuePair keyValuePair in pairs)
				{
					this.dataGridView.Rows.Add(new object[]
					{
                        keyValuePair.KeyName,
                        keyValuePair.Value,
                        keyValuePair.Section
					});
				}
				this.dataGridView.ResumeLayout();
				this.dataGridView.Enabled = true;
				this.lblLoaded.Text = this.comboContentTSSFiles.SelectedFullName;
				this.IniModified = false;
				this._tssLoaded = true;
				this.DetectFileAttrbutes();
				return;
			}
			this.dataGridView.Rows.Clear();
			this._iniEditor = null;
		}
		private void btnOpen_Click(object sender, EventArgs e)
		{
			try
			{
				// Opens the file with its shell association; with no file loaded the call fails
				// and the error text is shown as a notification.
				System.Diagnostics.Process.Start(this._iniEditor.FilePath);
			}
			catch (Exception ex)
			{
				TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
			}
		}
		/// <summary>
		/// Both lists are refreshed to match the checkbox, and the combo holding the currently
		/// loaded file is refilled second.
		/// </summary>
		private void chkReadOnly_CheckedChanged(object sender, EventArgs e)
		{
			if (this._tssLoaded)
			{
				this.PopulateContentComboBox();
				this.PopulateContentExpComboBox();
				return;
			}
			this.PopulateContentExpComboBox();
			this.PopulateContentComboBox();
		}
		private void btnSaveChanges_Click(object sender, EventArgs e)
		{
			this.SaveChanges();
		}
		/// <summary>
		/// Raised by the grid when the user deletes a row, and called directly by
		/// btnRemoveSelected_Click. The pair is removed by section, key and value together. A row
		/// whose value is null removes nothing and leaves IniModified unchanged. Otherwise
		/// IniModified is set even when RemovePair reports no match.
		/// </summary>
		private void dataGridView_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
		{
			if (this._iniEditor != null && this._iniEditor.HasContent)
			{
				string section = e.Row.Cells[2].Value.ToString();
				string keyName = e.Row.Cells[0].Value.ToString();
				if (e.Row.Cells[1].Value != null)
				{
					string value = e.Row.Cells[1].Value.ToString();
					bool removed = this._iniEditor.RemovePair(section, keyName, value);
					if (removed)
					{
						string notification = keyName + " was removed under section: " + section;
						TocControl.AddNotification(notification, TocControl.NotifyType.Success);
					}
					this.IniModified = true;
					return;
				}
			}
			else
			{
				TocControl.AddNotification("File content not loaded, could not remove value", TocControl.NotifyType.Error);
			}
		}
		/// <summary>
		/// Each selected row is removed from the editor first and then from the grid; a
		/// programmatic Rows.Remove does not raise UserDeletedRow, so the direct call is what
		/// updates the file. IniModified is set even when no row is selected.
		/// </summary>
		private void btnRemoveSelected_Click(object sender, EventArgs e)
		{
			this.dataGridView.SuspendLayout();
			foreach (DataGridViewRow dataGridViewRow in this.dataGridView.SelectedRows)
			{
				this.dataGridView_UserDeletedRow(this, new DataGridViewRowEventArgs(dataGridViewRow));
				this.dataGridView.Rows.Remove(dataGridViewRow);
			}
			this.dataGridView.ResumeLayout();
			this.IniModified = true;
		}
		/// <summary>
		/// Does nothing when no file is loaded or the dialog is cancelled. The dialog offers the
		/// file's existing section names. Key, value and section are trimmed before use.
		/// </summary>
		private void btnAddKey_Click(object sender, EventArgs e)
		{
			if (this._iniEditor != null)
			{
				using (AddKeyForm addKeyForm = new AddKeyForm())
				{
					addKeyForm.SetSections(this._iniEditor.GetAllSectionNames());
					if (addKeyForm.ShowDialog() == DialogResult.OK)
					{
						string keyName = addKeyForm.KeyName.Trim();
						string value = addKeyForm.Value.Trim();
						string sectionName = addKeyForm.SectionName.Trim();
						// ModifyValue returns true only for a key already there, so the add branch
						// runs when it reports false. The existing-key branch adds no grid row; the
						// key's row shows the new value instead.
						bool keyMissing = !this._iniEditor.ModifyValue(sectionName, keyName, value, addKeyForm.AutoCreateSection, true);
						string notification;
						if (keyMissing)
						{
							notification = string.Format("Key {0} was added under the section {1} with the value {2}", keyName, sectionName, value);
							TocControl.AddNotification(notification, TocControl.NotifyType.Success);
							this.dataGridView.Rows.Add(new object[]
							{
								keyName,
								value,
								sectionName
							});
						}
						else
						{
							notification = string.Format("Key {0} adready exists under section {1}, the value was adjusted appropriately", keyName, sectionName);
							TocControl.AddNotification(notification, TocControl.NotifyType.Warning);
							foreach (DataGridViewRow row in this.dataGridView.Rows)
							{
								// Key and section match ignoring case, and only the first matching
								// row is updated.
								if (keyName.Equals(Convert.ToString(row.Cells[0].Value), StringComparison.OrdinalIgnoreCase) && sectionName.Equals(Convert.ToString(row.Cells[2].Value), StringComparison.OrdinalIgnoreCase))
								{
									row.Cells[1].Value = value;
									break;
								}
							}
						}
						this.IniModified = true;
					}
				}
			}
		}
		/// <summary>
		/// Null cells become empty strings. For example, editing 800 to 1024 calls ModifyValue with
		/// old value "800" and new value "1024", and the pair is looked up by section and key.
		/// IniModified is set even when the lookup fails and nothing changes.
		/// </summary>
		private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			string keyName = this.dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
			string newValue = string.Empty;
			string section = string.Empty;
			if (this.dataGridView.Rows[e.RowIndex].Cells[1].Value != null)
			{
				newValue = this.dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
			}
			if (this.dataGridView.Rows[e.RowIndex].Cells[2].Value != null)
			{
				section = this.dataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
			}
			if (this._iniEditor != null && this._iniEditor.HasContent)
			{
				bool modified = this._iniEditor.ModifyValue(section, keyName, this._oldValue, newValue, false, false);
				if (modified)
				{
					TocControl.AddNotification(keyName + " was successfully modified", TocControl.NotifyType.Success);
				}
				else
				{
					string notification = string.Format("Could not find key {0} in section {1} and was unable to modify its value", keyName, section);
					TocControl.AddNotification(notification, TocControl.NotifyType.Warning);
				}
				this.IniModified = true;
				return;
			}
			TocControl.AddNotification("No ini file loaded", TocControl.NotifyType.Error);
		}
		public void SetReadOnlyCheckBox(bool val)
		{
			this.chkReadOnly.Checked = val;
		}
		public bool GetReadOnlyChecked()
		{
			return this.chkReadOnly.Checked;
		}
		private void dataGridView_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			// A right click toggles a value that reads "true" or "false", ignoring case, and
			// writes back "True" or "False". For any other value nothing is changed.
			if (e.Button == MouseButtons.Right && e.RowIndex >= 0)
			{
				// The header row has index -1, so the row check above keeps header clicks out.
				DataGridViewCell valueCell = this.dataGridView.Rows[e.RowIndex].Cells[1];
				string keyName = this.dataGridView.Rows[e.RowIndex].Cells[0].Value.ToString();
				string value = string.Empty;
				string section = string.Empty;
				if (this.dataGridView.Rows[e.RowIndex].Cells[1].Value != null)
				{
					value = this.dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
				}
				if (this.dataGridView.Rows[e.RowIndex].Cells[2].Value != null)
				{
					section = this.dataGridView.Rows[e.RowIndex].Cells[2].Value.ToString();
				}
				bool toggled = false;
				if (value.Equals("true", StringComparison.InvariantCultureIgnoreCase))
				{
					// The grid cell changes only once the editor has, so the two agree.
					toggled = this._iniEditor.ModifyValue(section, keyName, value, "False", false, false);
					if (toggled)
						valueCell.Value = "False";
				}
				else if (value.Equals("false", StringComparison.InvariantCultureIgnoreCase))
				{
					toggled = this._iniEditor.ModifyValue(section, keyName, value, "True", false, false);
					if (toggled)
						valueCell.Value = "True";
				}
				if (toggled)
				{
					TocControl.AddNotification(keyName + "'s boolean was toggled", TocControl.NotifyType.Success);
					this.IniModified = true;
				}
			}
		}
		private void dataGridView_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control && e.KeyCode == Keys.C && this.dataGridView.SelectedRows.Count > 0)
			{
				// Copies the value of the first selected row only. The clipboard takes no empty
				// text, so an empty value is not copied.
				string value = Convert.ToString(this.dataGridView.SelectedRows[0].Cells[1].Value);
				if (value.Length > 0)
					Clipboard.SetText(value);
				// Marks Ctrl+C as handled even when nothing is copied, so the grid's own copy does
				// not run.
				e.Handled = true;
			}
		}
		/// <summary>
		/// Snapshot of the value before editing; a null cell is stored as an empty string.
		/// </summary>
		private void dataGridView_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			if (this.dataGridView.Rows[e.RowIndex].Cells[1].Value != null)
			{
				this._oldValue = this.dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString();
				return;
			}
			this._oldValue = string.Empty;
		}
		public void SaveChanges()
		{
			if (this._iniEditor != null)
			{
				// Save reports failure by returning the exception instead of throwing; null means
				// success. After a failure IniModified stays true.
				Exception ex = this._iniEditor.Save();
				if (ex == null)
				{
					TocControl.AddNotification("Changes Saved", TocControl.NotifyType.Success);
					this.IniModified = false;
					return;
				}
				TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
				return;
			}
			else
			{
				TocControl.AddNotification("No ini file loaded", TocControl.NotifyType.Error);
			}
		}
		public int ContentComboIndex
		{
			get
			{
				return this.comboContentFiles.SelectedIndex;
			}
			set
			{
				// Indexes at or past the item count are ignored. -1 clears the selection. Setting
				// a new index raises SelectedIndexChanged, which loads that file. ComboBox rejects
				// values below -1 with an ArgumentOutOfRangeException.
				if (value < this.comboContentFiles.Items.Count)
				{
					this.comboContentFiles.SelectedIndex = value;
				}
			}
		}
		public int ContentTSSComboIndex
		{
		    get { return this.comboContentTSSFiles.SelectedIndex; }
		    set
			{
				// Same bounds rule as ContentComboIndex, applied to the expansion list.
				if (value < this.comboContentTSSFiles.Items.Count)
				{
					this.comboContentTSSFiles.SelectedIndex = value;
				}
			}
		}
		private void comboContentTSSFiles_DropDown(object sender, EventArgs e)
		{
			// Runs when either combo's list opens and again when it closes.
			Misc.PlaySound(Resources.DropDownClick);
		}
		/// <summary>
		/// Enter selects the shortest key containing the text, ignoring case, and scrolls to it.
		/// For keys MaxAmmo, AmmoCount and Ammo, the term "ammo" picks Ammo. An empty term matches
		/// every key, so the shortest key in the file is picked. With no match, the existing
		/// selection is cleared and nothing else changes.
		/// </summary>
		private void txtFind_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				this.UnselecteAllRows();
				Stack<string> allKeysContaining = this.GetAllKeysContaining(this.txtFind.Text);
				string shortestString = this.GetShortestString(allKeysContaining);
				if (shortestString == null) return;
				for (int i = 0; i < this.dataGridView.Rows.Count; i++)
				{
					// The first row whose key equals the chosen lowercase key, ignoring case, is
					// selected.
					string keyName = this.dataGridView.Rows[i].Cells[0].Value.ToString();
					if (keyName.Equals(shortestString, StringComparison.OrdinalIgnoreCase))
					{
						this.dataGridView.Rows[i].Selected = true;
						this.dataGridView.FirstDisplayedScrollingRowIndex = i;
						return;
					}
				}
			}
		}
		/// <summary>
		/// Keys and the find box text are both lowercased before the Contains test. Matching keys
		/// are pushed in grid order, so the last match sits on top.
		/// </summary>
		private Stack<string> GetAllKeysContaining(string term)
		{
			Stack<string> stack = new Stack<string>();
			for (int i = 0; i < this.dataGridView.Rows.Count; i++)
			{
				DataGridViewRow dataGridViewRow = this.dataGridView.Rows[i];
				string keyName = dataGridViewRow.Cells[0].Value.ToString().ToLower();
				if (dataGridViewRow.Cells[0].Value != null && keyName.Contains(this.txtFind.Text.ToLower()))
				{
					stack.Push(keyName);
				}
			}
			return stack;
		}
		/// <summary>
		/// Empties the stack and returns null when it was empty. Ties keep the first key popped,
		/// which is the lowest in the grid. For ammo1 above ammo2, both five letters long, ammo2 is
		/// chosen.
		/// </summary>
		private string GetShortestString(Stack<string> stringStack)
		{
			string shortest = null;
			while (stringStack.Count > 0)
			{
				string candidate = stringStack.Pop();
				if (shortest == null || candidate.Length < shortest.Length)
				{
					shortest = candidate;
				}
			}
			return shortest;
		}
		/// <summary>
		/// Clears any selection left by an earlier search before a new match is selected.
		/// </summary>
		private void UnselecteAllRows()
		{
			foreach (DataGridViewRow dataGridViewRow in this.dataGridView.SelectedRows)
			{
				dataGridViewRow.Selected = false;
			}
		}

		/// <summary>
		/// Does nothing with no file loaded. The direction comes from _currentFileReadOnly, and the
		/// icons and flag change only after SetAttributes succeeds.
		/// </summary>
		private void btnMakeWritable_Click(object sender, EventArgs e)
		{
			if (this._iniEditor != null && this._iniEditor.FilePath.Length > 0)
			{
				try
				{
					if (this._currentFileReadOnly)
					{
						// Only the read-only flag changes; other attributes, such as Hidden, stay.
						File.SetAttributes(this._iniEditor.FilePath, File.GetAttributes(this._iniEditor.FilePath) & ~FileAttributes.ReadOnly);
						this._currentFileReadOnly = false;
						this.btnMakeWritable.MouseEnterImage = Resources.UnLockIllum;
						this.btnMakeWritable.MouseLeaveImage = Resources.UnLock;
						TocControl.AddNotification("\"" + this._iniEditor.FilePath + "\" is now writable", TocControl.NotifyType.Success);
					}
					else
					{
						File.SetAttributes(this._iniEditor.FilePath, File.GetAttributes(this._iniEditor.FilePath) | FileAttributes.ReadOnly);
						this._currentFileReadOnly = true;
						this.btnMakeWritable.MouseEnterImage = Resources.LockIllum;
						this.btnMakeWritable.MouseLeaveImage = Resources.Lock;
						TocControl.AddNotification("\"" + this._iniEditor.FilePath + "\" is now readonly", TocControl.NotifyType.Success);
					}
				}
				catch (Exception ex)
				{
					TocControl.AddNotification("Could not make file writable", TocControl.NotifyType.Error);
					TocControl.AddNotification(ex.Message, TocControl.NotifyType.Error);
				}
			}
		}
	}
}
