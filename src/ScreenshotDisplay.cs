using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SWAT4_Assistant
{
    /// <summary>
    /// Shows one screenshot scaled into its size. The file is copied into memory, so no handle is
    /// kept on it and it can be moved or deleted while shown.
    /// </summary>
    class ScreenshotDisplay : PictureBox
    {
        private string _fileName;

        public ScreenshotDisplay()
        {
            this.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        public string FileName
        {
            get { return _fileName; }
            set
            {
                _fileName = value;
                using (FileStream stream = File.OpenRead(value))
                using (Image image = Image.FromStream(stream))
                    this.Image = new Bitmap(image);
            }
        }
    }
}
