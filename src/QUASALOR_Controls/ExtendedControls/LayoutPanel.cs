using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUASALOR_Controls.ExtendedControls
{
    /// <summary>
    /// Lays its controls out left to right in rows that wrap to its width.
    /// </summary>
    public class LayoutPanel : Panel
    {
        private const int _SPACING = 6;

        public bool LayoutOnResize { get; set; }

        public void AddControlsAndLayout(Control[] controls)
        {
            this.SuspendLayout();
            this.Controls.AddRange(controls);
            LayoutControls();
            this.ResumeLayout();
        }

        public void LayoutControls()
        {
            int x = _SPACING, y = _SPACING, rowHeight = 0;

            foreach (Control control in this.Controls)
            {
                // A control that does not fit starts a new row, unless it is the first of its row.
                if (x > _SPACING && x + control.Width > this.ClientSize.Width)
                {
                    x = _SPACING;
                    y += rowHeight + _SPACING;
                    rowHeight = 0;
                }

                control.Location = new Point(x + this.AutoScrollPosition.X, y + this.AutoScrollPosition.Y);
                x += control.Width + _SPACING;
                rowHeight = Math.Max(rowHeight, control.Height);
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (LayoutOnResize)
                LayoutControls();
        }
    }
}
