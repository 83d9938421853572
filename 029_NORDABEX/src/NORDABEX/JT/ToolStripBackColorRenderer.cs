/*
 * Draws tool strip button backgrounds in each button's own BackColor, falling back to the standard
 * professional look otherwise.
 */
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.JT
{
    public class ToolStripBackColorRenderer : ToolStripProfessionalRenderer
    {
        public ToolStripBackColorRenderer()
        {
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Transparent and Empty both count as no color, so such buttons get the normal hover
            // and pressed rendering from the base class.
            if (e.Item is ToolStripButton item && item.BackColor != Color.Transparent && item.BackColor != Color.Empty)
            {
                using (var brush = new SolidBrush(item.BackColor))
                {
                    // Fill the rectangle
                    e.Graphics.FillRectangle(brush, new Rectangle(Point.Empty, e.Item.Size));
                }
                if (item.Checked)
                {
                    using (var pen = new Pen(Color.FromArgb(100, Color.White), 1))
                    {
                        // Checked buttons get a one-pixel outline in white at alpha 100; the width
                        // and height are reduced by one so the right and bottom edges fall inside
                        // the item.
                        e.Graphics.DrawRectangle(pen, 0, 0, e.Item.Size.Width - 1, e.Item.Size.Height - 1);
                    }
                }
            }
            else
            {
                base.OnRenderButtonBackground(e);
            }
        }
    }
}
