using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NORDABEX.BE.Labels;
using NORDABEX.Common.Helpers;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    public partial class UCQslCardDesigner : NORDABEXControlBase
    {
        private void dje_zAPWEM6ABGK9A778LLV8FR_ejd(object sender, MouseEventArgs e)
        {
            try
            {
                // Only acts when a move or resize was in progress; a plain click release leaves
                // the field unrounded.
                if (this.dje_zRPC64X5TQJ32XFA_ejd != 0)
                {
                    // The mode is reset before rounding so a failure below still ends the drag.
                    this.dje_zRPC64X5TQJ32XFA_ejd = UCQslCardDesigner.dje_zHYTRQGA9EG78HCQ_ejd.dje_z05JJJPZT_ejd;
                    this.dje_zCECMFYK983YWE2Z_ejd.Cursor = Cursors.Default;
                    this.dje_z2X8HKZAEDW2NXWQ_ejd(true);
                    if (this.dje_zV6MRQB3E_ejd != null)
                    {
                        // Rounds to the nearest 0.5 mm: 10.26 * 2 = 20.52, rounds to 21, giving
                        // 10.5. AwayFromZero sends 10.25 to 10.5 rather than banker's 10.0.
                        this.dje_zV6MRQB3E_ejd.XMm = Math.Round(this.dje_zV6MRQB3E_ejd.XMm * 2M, MidpointRounding.AwayFromZero) / 2M;
                        this.dje_zV6MRQB3E_ejd.YMm = Math.Round(this.dje_zV6MRQB3E_ejd.YMm * 2M, MidpointRounding.AwayFromZero) / 2M;
                        this.dje_zV6MRQB3E_ejd.WidthMm = Math.Round(this.dje_zV6MRQB3E_ejd.WidthMm * 2M, MidpointRounding.AwayFromZero) / 2M;
                        this.dje_zV6MRQB3E_ejd.HeightMm = Math.Round(this.dje_zV6MRQB3E_ejd.HeightMm * 2M, MidpointRounding.AwayFromZero) / 2M;
                        // Called after rounding so it receives the final half-millimetre values.
                        this.dje_zMB2NARV2RNQHT62_ejd(this.dje_zV6MRQB3E_ejd);
                        this.dje_zCECMFYK983YWE2Z_ejd.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104074523), ex, LogWriter.LogTarget.db, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104084672), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104074268), 453);
            }
        }

        /// <summary>
        /// Snaps a dragged field's proposed top-left (x, y) to edges of other fields, then clamps
        /// it so the field stays on the card. X and Y snap independently; each takes the closest
        /// candidate edge within 1.5 mm.
        /// </summary>
        private void dje_z75Y9GXPBV9AUYBA_ejd(ref decimal x, ref decimal y, QslCardField field)
        {
            decimal distance;
            // Starting above 1.5 makes "no snap found" detectable later; any accepted candidate is
            // at most 1.5.
            decimal bestDistanceX = 2.5M;
            decimal bestDistanceY = 2.5M;
            decimal snappedX = x;
            decimal snappedY = y;
            decimal width = field.WidthMm;
            decimal height = field.HeightMm;
            decimal left = x;
            decimal top = y;
            decimal right = x + width;
            decimal bottom = y + height;
            foreach (QslCardField other in this.dje_zGQ2QMT2BXDYNHMQ_ejd.Fields)
            {
                // Compared by FieldId, not reference, so the field itself is never a snap target.
                if (!(other.FieldId == field.FieldId))
                {
                    decimal otherLeft = other.XMm;
                    decimal otherTop = other.YMm;
                    decimal otherRight = other.XMm + other.WidthMm;
                    decimal otherBottom = other.YMm + other.HeightMm;
                    distance = Math.Abs(left - otherLeft);
                    // Strict "<" keeps the first candidate found on a tie, so earlier fields and
                    // earlier edge checks win.
                    if (distance < bestDistanceX && distance <= 1.5M)
                    {
                        bestDistanceX = distance;
                        snappedX = otherLeft;
                    }
                    distance = Math.Abs(left - otherRight);
                    if (distance < bestDistanceX && distance <= 1.5M)
                    {
                        bestDistanceX = distance;
                        snappedX = otherRight;
                    }
                    // Aligning the right edge moves the origin, so the width is subtracted: other
                    // left 40, width 12 gives x = 28.
                    distance = Math.Abs(right - otherLeft);
                    if (distance < bestDistanceX && distance <= 1.5M)
                    {
                        bestDistanceX = distance;
                        snappedX = otherLeft - width;
                    }
                    distance = Math.Abs(right - otherRight);
                    if (distance < bestDistanceX && distance <= 1.5M)
                    {
                        bestDistanceX = distance;
                        snappedX = otherRight - width;
                    }
                    distance = Math.Abs(top - otherTop);
                    if (distance < bestDistanceY && distance <= 1.5M)
                    {
                        bestDistanceY = distance;
                        snappedY = otherTop;
                    }
                    distance = Math.Abs(top - otherBottom);
                    if (distance < bestDistanceY && distance <= 1.5M)
                    {
                        bestDistanceY = distance;
                        snappedY = otherBottom;
                    }
                    distance = Math.Abs(bottom - otherTop);
                    if (distance < bestDistanceY && distance <= 1.5M)
                    {
                        bestDistanceY = distance;
                        snappedY = otherTop - height;
                    }
                    distance = Math.Abs(bottom - otherBottom);
                    if (distance < bestDistanceY && distance <= 1.5M)
                    {
                        bestDistanceY = distance;
                        snappedY = otherBottom - height;
                    }
                }
            }
            if (bestDistanceX <= 1.5M)
                x = snappedX;
            if (bestDistanceY <= 1.5M)
                y = snappedY;
            // Clamping runs after snapping and can override it. Min before Max means a field wider
            // than the card ends at 0 rather than a negative x.
            x = Math.Max(0M, Math.Min(this.dje_zGQ2QMT2BXDYNHMQ_ejd.CardWidthMm - width, x));
            y = Math.Max(0M, Math.Min(this.dje_zGQ2QMT2BXDYNHMQ_ejd.CardHeightMm - height, y));
        }

        /// <summary>
        /// Records the drag mode and the mouse start, plus the field's geometry at that moment, so
        /// later mouse moves can be applied as offsets from the start rather than accumulating.
        /// </summary>
        private void dje_zAEY96PCV_ejd(
          UCQslCardDesigner.dje_zHYTRQGA9EG78HCQ_ejd mode,
          PointF startPoint)
        {
            this.dje_zRPC64X5TQJ32XFA_ejd = mode;
            this.dje_zPGXV3HHMDN5RY8A_ejd = startPoint;
            if (this.dje_zV6MRQB3E_ejd == null)
                return;
            this.dje_zQBVFGQWK7AK7CYZ_ejd = this.dje_zV6MRQB3E_ejd.XMm;
            this.dje_zCKRGQL3EVKLVN9A_ejd = this.dje_zV6MRQB3E_ejd.YMm;
            this.dje_zFAR4HF9CQG9NTB2_ejd = this.dje_zV6MRQB3E_ejd.WidthMm;
            this.dje_zAESQY7GHHLSP9UA_ejd = this.dje_zV6MRQB3E_ejd.HeightMm;
        }

        /// <summary>
        /// Hit-tests the resize handles, each 8 units square inside the field's bounds. The corner
        /// is tested first, so where it overlaps the side handles on small fields it wins. Returns
        /// the no-drag mode when no handle is hit.
        /// </summary>
        private UCQslCardDesigner.dje_zHYTRQGA9EG78HCQ_ejd dje_zSMLTY8DPH56RSTA_ejd(
          QslCardField field,
          PointF point)
        {
            RectangleF bounds = this.dje_zVBTWJL9ND8M9YBA_ejd(field);
            int handleSize = 8;
            RectangleF cornerHandle = new RectangleF(bounds.Right - (float)handleSize, bounds.Bottom - (float)handleSize, (float)handleSize, (float)handleSize);
            if (cornerHandle.Contains(point))
                return UCQslCardDesigner.dje_zHYTRQGA9EG78HCQ_ejd.dje_zHT8MEBSX_ejd;
            // handleSize / 2 is integer division; with 8 it gives exactly 4, but an odd size would
            // be truncated.
            RectangleF rightHandle = new RectangleF(bounds.Right - (float)handleSize, bounds.Y + bounds.Height / 2f - (float)(handleSize / 2), (float)handleSize, (float)handleSize);
            if (rightHandle.Contains(point))
                return UCQslCardDesigner.dje_zHYTRQGA9EG78HCQ_ejd.dje_zEXPE78Y1D_ejd;
            RectangleF bottomHandle = new RectangleF(bounds.X + bounds.Width / 2f - (float)(handleSize / 2), bounds.Bottom - (float)handleSize, (float)handleSize, (float)handleSize);
            return bottomHandle.Contains(point) ? UCQslCardDesigner.dje_zHYTRQGA9EG78HCQ_ejd.dje_zEABL9R7W_ejd : UCQslCardDesigner.dje_zHYTRQGA9EG78HCQ_ejd.dje_z05JJJPZT_ejd;
        }

        /// <summary>
        /// Makes the field current and mirrors the selection in the tree; null clears both.
        /// </summary>
        private void dje_zXLMHD5WW_ejd(QslCardField field)
        {
            this.dje_zV6MRQB3E_ejd = field;
            if (field != null)
            {
                foreach (TreeNode groupNode in this.dje_z938DHNF2LYHUCXZ_ejd.Nodes)
                {
                    foreach (TreeNode fieldNode in groupNode.Nodes)
                    {
                        if (fieldNode.Tag is QslCardField tag && tag.FieldId == field.FieldId)
                        {
                            this.dje_z938DHNF2LYHUCXZ_ejd.SelectedNode = fieldNode;
                            // Leaves only the inner loop; the outer loop still scans the remaining
                            // groups, and a later match would replace the selection.
                            break;
                        }
                    }
                }
                // Runs after the tree selection, whose change handlers may act on the selected
                // node first.
                this.dje_zMB2NARV2RNQHT62_ejd(field);
                this.dje_zEYU4HWAWLKSWNCQ_ejd(true);
            }
            else
            {
                this.dje_z938DHNF2LYHUCXZ_ejd.SelectedNode = null;
                this.dje_zEYU4HWAWLKSWNCQ_ejd(false);
            }
            this.dje_zCECMFYK983YWE2Z_ejd.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.dje_zRQ4DLRVN_ejd != null)
                this.dje_zRQ4DLRVN_ejd.Dispose();
            // Nulled after disposing so a repeat Dispose call does not dispose it twice.
            if (disposing && this.dje_zSYE4QQSXXR937Y2_ejd != null)
            {
                this.dje_zSYE4QQSXXR937Y2_ejd.Dispose();
                this.dje_zSYE4QQSXXR937Y2_ejd = null;
            }
            base.Dispose(disposing);
        }
    }
}
