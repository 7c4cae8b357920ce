/*
 * Button that plays a beep before its Click handlers run, and a chime after its mouse-enter
 * handlers run.
 */
using System;
using System.Windows.Forms;

namespace SWAT4_Assistant
{
    class SoundButton : Button
    {
        protected override void OnClick(EventArgs e)
        {
            Misc.PlaySound(Properties.Resources.BasicButtonBeep);
            base.OnClick(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            Misc.PlaySound(Properties.Resources.MouseChime);
        }
    }
}
