using System;
using System.Drawing;
using System.Windows.Forms;

namespace SWAT4_Assistant
{
    /// <summary>
    /// Shows another image while the pointer is over it or pressing it; a null image leaves the
    /// current one.
    /// </summary>
    class RolloverButton : Button
    {
        public Image MouseEnterImage { get; set; }

        public Image MouseLeaveImage { get; set; }

        public Image MouseDownImage { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (MouseEnterImage != null)
                Image = MouseEnterImage;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (MouseLeaveImage != null)
                Image = MouseLeaveImage;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (MouseDownImage != null)
                Image = MouseDownImage;
        }
    }
}
