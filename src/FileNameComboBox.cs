using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace SWAT4_Assistant
{
	/// <summary>
	/// Lists files by their file names and keeps their full paths.
	/// </summary>
	public class FileNameComboBox : ComboBox
	{
		private string[] _fileNames = new string[0];

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string[] FileNames
		{
			get { return _fileNames; }
			set
			{
				_fileNames = value;
				this.Items.Clear();
				foreach (string fileName in value)
					this.Items.Add(Path.GetFileName(fileName));
			}
		}

		/// <summary>
		/// The full path of the selected item, or null when none is selected.
		/// </summary>
		public string SelectedFullName
		{
			get { return this.SelectedIndex >= 0 ? _fileNames[this.SelectedIndex] : null; }
		}
	}
}
