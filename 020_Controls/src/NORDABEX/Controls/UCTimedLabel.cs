using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    /// <summary>
    /// A status label that shows a message in the given colours for some seconds, then clears it and
    /// takes back its own colours.
    /// </summary>
    public class UCTimedLabel : Label
    {
        private readonly Timer _timer = new Timer();
        private Color _backColor;
        private Color _foreColor;
        private bool _showing;

        public UCTimedLabel()
        {
            _timer.Tick += (s, e) => ClearMessage();
        }

        /// <summary>Shows the message in these colours and clears it after the given seconds (0 keeps it).</summary>
        public void SetMessage(string message, Color backColor, Color? foreColor = null, int seconds = 5)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => SetMessage(message, backColor, foreColor, seconds)));
                return;
            }
            _timer.Stop();
            if (!_showing)
            {
                _backColor = BackColor;
                _foreColor = ForeColor;
                _showing = true;
            }
            Text = message;
            BackColor = backColor;
            ForeColor = foreColor ?? Color.Black;
            if (seconds > 0)
            {
                _timer.Interval = seconds * 1000;
                _timer.Start();
            }
        }

        /// <summary>Shows the message in these colours for the given time.</summary>
        public void SetMessage(string message, Color backColor, Color foreColor, TimeSpan duration) =>
            SetMessage(message, backColor, foreColor, (int)Math.Ceiling(duration.TotalSeconds));

        public void ClearMessage()
        {
            _timer.Stop();
            Text = string.Empty;
            if (_showing)
            {
                BackColor = _backColor;
                ForeColor = _foreColor;
                _showing = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
