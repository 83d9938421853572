/*
 * Draws a one-pixel border over a DateTimePicker after each paint message: red while the control
 * has focus, otherwise drawn with a transparent pen. Assigning Site stores it on the base first
 * and then passes it to DesignModeGuard.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    public class UCDateTimePicker : DateTimePicker
    {
        public UCDateTimePicker()
            :base()
        {
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // 0xf is the Win32 WM_PAINT message; drawing after base.WndProc puts the border over
            // the control's own painting, and Width-1 and Height-1 keep the rectangle inside the
            // control.
            if (m.Msg == 0xf)
            {
                using (Graphics graphics = Graphics.FromHwnd(this.Handle))
                {
                    if (this.Focused)
                        using (Pen pen = new Pen(Color.Red))
                            graphics.DrawRectangle(pen,0,0,this.Width-1,this.Height-1);
                    else
                        using (Pen pen = new Pen(Color.Transparent))
                            graphics.DrawRectangle(pen, 0, 0, this.Width - 1, this.Height - 1);
                }
            }
        }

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
