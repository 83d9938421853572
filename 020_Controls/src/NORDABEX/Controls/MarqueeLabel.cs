/*
 * Scrolls the label's text as a marquee: a timer moves a horizontal offset by 3 pixels every 100
 * ms and repaints, and painting measures the text, sets the first offset and draws the text there.
 * The tick handler wraps the offset using the text width from the last paint. Right-to-left mode
 * scrolls rightward.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    public class MarqueeLabel : Label
    {
        private Timer t;
        /// <summary>
        /// Left edge of the text in pixels. It is null until the first paint, and nullable
        /// arithmetic keeps it null for any ticks before then.
        /// </summary>
        private int? x;
        private int txtw;
        public MarqueeLabel()
        {
            DoubleBuffered = true;
            t = new Timer { Interval = 100 };
            t.Enabled = true;
            t.Tick += T_Tick;
        }
        private void T_Tick(object sender, EventArgs e)
        {
            if (RightToLeft == RightToLeft.Yes)
            {
                // Example: with Width 200 and txtw 50, x passes 200 and then restarts at -50, just
                // off the left edge.
                x += 3;
                if (x > Width)
                {
                    x = -txtw;
                }
            }
            else
            {
                // The leftward scroll wraps once the text has fully left the left edge, restarting
                // at the right edge.
                x -= 3;
                if (x < -txtw)
                {
                    x = Width;
                }
            }
            Invalidate();
        }
        protected override void OnPaint(PaintEventArgs pe)
        {
            try
            {
                pe.Graphics.Clear(BackColor);
                // https://stackoverflow.com/questions/1743767/get-the-width-of-a-string-in-pixels-without-graphics-instance
                var txtSize = TextRenderer.MeasureText(Text, Font, new Size(0, 0), TextFormatFlags.SingleLine | TextFormatFlags.TextBoxControl);
                // The text is measured again on every paint, so a change to Text or Font moves the
                // wrap point.
                this.txtw = txtSize.Width;
                if (x == null && RightToLeft != RightToLeft.Yes)
                {
                    x = Width;
                }
                var txtFlags = TextFormatFlags.SingleLine | TextFormatFlags.TextBoxControl | TextFormatFlags.VerticalCenter;
                if (RightToLeft == RightToLeft.Yes)
                {
                    txtFlags |= TextFormatFlags.RightToLeft;
                    if (x == null)
                    {
                        x = -txtw;
                    }
                }
                // The draw rectangle is as wide as the text and starts at x, so any part outside
                // the control is clipped.
                TextRenderer.DrawText(pe.Graphics, Text, Font, new Rectangle(x.Value, 0, txtw, Height), ForeColor, BackColor, txtFlags);
            }
            catch (Exception ex)
            {
                // Paint errors are logged and not rethrown.
                LogWriter.Write(ex);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tick timer is disposed along with the control.
                t.Dispose();
            }
            base.Dispose(disposing);
        }

        // https://stackoverflow.com/a/3283145
        public override System.ComponentModel.ISite Site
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
