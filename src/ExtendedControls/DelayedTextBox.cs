/*
 * Raises TextChangedDelayed only once the text has stopped changing for Delay milliseconds, 400 by
 * default. Each edit restarts a WinForms timer. The timer's first tick stops it and raises the
 * event once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SWAT4_Assistant.ExtendedControls
{
    internal class DelayedTextBox : TextBox
    {
        private Timer _timer = new Timer();

        public event EventHandler TextChangedDelayed;

        public DelayedTextBox()
        {
            _timer.Interval = 400;
            _timer.Tick += new EventHandler(_timer_Tick);
        }

        private void OnTextChangedDelayed()
        {
            if (TextChangedDelayed != null)
            {
                TextChangedDelayed(this, EventArgs.Empty);
            }
        }

        void _timer_Tick(object sender, EventArgs e)
        {
            _timer.Stop();
            OnTextChangedDelayed();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            _timer.Stop();
            // Stopping before starting resets the countdown, so five characters typed 100 ms apart
            // raise one event, 400 ms after the last.
            _timer.Start();
        }

        [DefaultValue(400), Category("Behavior")]
        public int Delay
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }
    }
}
