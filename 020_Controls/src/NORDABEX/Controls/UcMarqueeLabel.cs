/*
 * Scrolls a label's single-line text across its width like a marquee. A timer started in the
 * constructor ticks every 100 ms, shifts the shared x position by 3 pixels and invalidates the
 * control. OnPaint measures the text, sets the position to the right edge on the first paint, and
 * draws the text at that offset. Left-to-right text moves left and re-enters from the right edge,
 * while right-to-left text moves right and restarts just left of the control. Paint exceptions are
 * logged rather than rethrown.
 */
namespace NORDABEX.Controls
{
    using NORDABEX.Logger;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public sealed class UcMarqueeLabel : Label
    {
        private readonly Timer _timer;

        /// <summary>
        /// Left edge of the drawn text in pixels; it stays null until the first paint, and lifted
        /// arithmetic on null keeps it null, so ticks before that paint move nothing.
        /// </summary>
        private int? _xCoord;

        /// <summary>
        /// Updated on every paint; ticks use it to tell when the text is fully off-screen.
        /// </summary>
        private int _textWidth;

        public UcMarqueeLabel()
        {
            DoubleBuffered = true;
            this._timer = new Timer { Interval = 100 };
            // Runs from construction, so the text moves about 30 pixels per second.
            this._timer.Enabled = true;
            this._timer.Tick += this.UpdateText;
        }

        private void UpdateText(object sender, EventArgs e)
        {
            if (RightToLeft == RightToLeft.Yes)
            {
                this._xCoord += 3;
                if (this._xCoord > Width)
                {
                    this._xCoord = -this._textWidth;
                }
            }
            else
            {
                this._xCoord -= 3;
                // Example: 120-pixel-wide text wraps back to Width once x falls below -120.
                if (this._xCoord < -this._textWidth)
                {
                    this._xCoord = Width;
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {
                e.Graphics.Clear(BackColor);
                // A zero proposed size with SingleLine measures the whole text without wrapping.
                Size otextSize = TextRenderer.MeasureText(Text, Font, new Size(0, 0), TextFormatFlags.SingleLine | TextFormatFlags.TextBoxControl);

                this._textWidth = otextSize.Width;
                if (this._xCoord == null)
                {
                    this._xCoord = this.Width;
                }

                TextFormatFlags oFlags = TextFormatFlags.SingleLine | TextFormatFlags.TextBoxControl | TextFormatFlags.VerticalCenter;

                if (RightToLeft == RightToLeft.Yes)
                {
                    oFlags |= TextFormatFlags.RightToLeft;
                    if (this._xCoord == null)
                    {
                        this._xCoord = -this._textWidth;
                    }
                }

                TextRenderer.DrawText(e.Graphics,
                Text,
                Font,
                new Rectangle(this._xCoord.Value, 0, this._textWidth, Height),
                ForeColor,
                BackColor,
                oFlags);
            }
            catch (Exception x)
            {
                LogWriter.Write(x, LogWriter.LogTarget.Cloud, (-1104046544).ToXLabel(), (-1104097714).ToXLabel(), 73);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is released only on explicit disposal.
                this._timer.Dispose();
            }

            base.Dispose(disposing);
        }

        public override ISite Site
        {
            get
            {
                return base.Site;
            }
            set
            {
                base.Site = value;
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }
    }
}
