/*
 * Radio button that plays the bundled beep and then runs the normal click handling.
 */
using System;
using System.Windows.Forms;

namespace SWAT4_Assistant
{
    class SoundRadioButton : RadioButton
    {
        protected override void OnClick(EventArgs e)
        {
            Misc.PlaySound(Properties.Resources.BasicButtonBeep);
            base.OnClick(e);
        }
    }
}
