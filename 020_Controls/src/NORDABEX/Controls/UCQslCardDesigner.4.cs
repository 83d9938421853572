/*
 * Ends mouse drags on the card preview, snaps a field's proposed position to nearby edges of other
 * fields, records drag start state, hit-tests a field's resize handles, keeps the selection in
 * sync with the field tree, and releases resources. BeginDrag stores the drag mode and the
 * selected field's starting geometry, and the mouse-up handler later clears that mode and rounds
 * the field to half-millimetres. The methods share dragMode, selectedField, template, the preview
 * panel and the settings panel. SelectField is the one place where the selected field, the tree
 * node selection and the enabled state of the settings panel are set together.
 */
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
        private void CardPanel_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // A nonzero mode means a move or resize is in progress, so a plain click releases
                // without marking the template dirty or changing the field.
                if (this.dragMode != 0)
                {
                    this.dragMode = UCQslCardDesigner.HandleState.None;
                    this.previewPanel.Cursor = Cursors.Default;
                    this.SetDirty(true);
                    if (this.selectedField != null)
                    {
                        // Each value is snapped to the nearest 0.5 mm by doubling, rounding and
                        // halving; 12.26 becomes 24.52, then 25, then 12.5, and an exact midpoint
                        // such as 12.25 also rounds away from zero to 12.5.
                        this.selectedField.XMm = Math.Round(this.selectedField.XMm * 2M, MidpointRounding.AwayFromZero) / 2M;
                        this.selectedField.YMm = Math.Round(this.selectedField.YMm * 2M, MidpointRounding.AwayFromZero) / 2M;
                        this.selectedField.WidthMm = Math.Round(this.selectedField.WidthMm * 2M, MidpointRounding.AwayFromZero) / 2M;
                        this.selectedField.HeightMm = Math.Round(this.selectedField.HeightMm * 2M, MidpointRounding.AwayFromZero) / 2M;
                        // Reloading the settings panel makes its editors show the rounded values
                        // rather than the last values from the drag.
                        this.LoadSettingsToPanel(this.selectedField);
                        this.previewPanel.Invalidate();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error is logged to the database target instead of being rethrown, so it does
                // not escape the mouse event.
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104074523), ex, LogWriter.LogTarget.db, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104084672), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104074268), 453);
            }
        }

        /// <summary>
        /// Picks, separately for each axis, the closest edge match within 1.5 mm between this field
        /// and any other field, then clamps the result to the card. For example, with width 20 and
        /// x 29.3, the right edge is at 49.3; another field's left edge at 50 is 0.7 away, so x
        /// becomes 50 - 20 = 30.
        /// </summary>
        private void SnapToFields(ref decimal x, ref decimal y, QslCardField field)
        {
            decimal distance;
            // Starting above the 1.5 mm limit means only a real candidate can replace it, and the
            // strict comparison keeps the earlier candidate on a tie.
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
            foreach (QslCardField other in this.template.Fields)
            {
                // The field being moved is matched by FieldId and skipped, so it never snaps to
                // its own edges.
                if (!(other.FieldId == field.FieldId))
                {
                    decimal otherLeft = other.XMm;
                    decimal otherTop = other.YMm;
                    decimal otherRight = other.XMm + other.WidthMm;
                    decimal otherBottom = other.YMm + other.HeightMm;
                    distance = Math.Abs(left - otherLeft);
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
            // The best distance only changes when a candidate is within 1.5 mm, so this holds
            // exactly when some edge matched.
            if (bestDistanceX <= 1.5M)
                x = snappedX;
            if (bestDistanceY <= 1.5M)
                y = snappedY;
            // Keeps the field inside the card; if the field is wider than the card, the upper
            // bound goes negative and Max pins x to 0.
            x = Math.Max(0M, Math.Min(this.template.CardWidthMm - width, x));
            y = Math.Max(0M, Math.Min(this.template.CardHeightMm - height, y));
        }

        /// <summary>
        /// Stores the mode and start point. With no selected field, the four start geometry fields
        /// keep their previous values.
        /// </summary>
        private void BeginDrag(
          UCQslCardDesigner.HandleState mode,
          PointF startPoint)
        {
            this.dragMode = mode;
            this.dragStartPoint = startPoint;
            if (this.selectedField == null)
                return;
            this.dragStartX = this.selectedField.XMm;
            this.dragStartY = this.selectedField.YMm;
            this.dragStartWidth = this.selectedField.WidthMm;
            this.dragStartHeight = this.selectedField.HeightMm;
        }

        /// <summary>
        /// Tests 8-unit squares set inside the field rectangle, in the same units as
        /// GetFieldRectangle. For bounds X 100, Y 50, W 80, H 40, the right handle is at (172, 66).
        /// The corner is tested first, so a point where handles overlap resolves to Resize_Corner.
        /// </summary>
        private UCQslCardDesigner.HandleState HitTestHandle(
          QslCardField field,
          PointF point)
        {
            RectangleF bounds = this.GetFieldRectangle(field);
            int handleSize = 8;
            RectangleF cornerHandle = new RectangleF(bounds.Right - (float)handleSize, bounds.Bottom - (float)handleSize, (float)handleSize, (float)handleSize);
            if (cornerHandle.Contains(point))
                return UCQslCardDesigner.HandleState.Resize_Corner;
            RectangleF rightHandle = new RectangleF(bounds.Right - (float)handleSize, bounds.Y + bounds.Height / 2f - (float)(handleSize / 2), (float)handleSize, (float)handleSize);
            if (rightHandle.Contains(point))
                return UCQslCardDesigner.HandleState.Resize_Right;
            RectangleF bottomHandle = new RectangleF(bounds.X + bounds.Width / 2f - (float)(handleSize / 2), bounds.Bottom - (float)handleSize, (float)handleSize, (float)handleSize);
            return bottomHandle.Contains(point) ? UCQslCardDesigner.HandleState.Resize_Bottom : UCQslCardDesigner.HandleState.None;
        }

        private void SelectField(QslCardField field)
        {
            this.selectedField = field;
            if (field != null)
            {
                // Searches two tree levels, groups and then their field nodes. The break only ends
                // the inner loop, so later groups are still scanned.
                foreach (TreeNode groupNode in this.fieldsTreeView.Nodes)
                {
                    foreach (TreeNode fieldNode in groupNode.Nodes)
                    {
                        if (fieldNode.Tag is QslCardField tag && tag.FieldId == field.FieldId)
                        {
                            this.fieldsTreeView.SelectedNode = fieldNode;
                            break;
                        }
                    }
                }
                this.LoadSettingsToPanel(field);
                this.SetSettingsPanelEnabled(true);
            }
            else
            {
                // Clearing the tree selection and disabling the panel keeps the UI from editing a
                // field that is no longer selected.
                this.fieldsTreeView.SelectedNode = null;
                this.SetSettingsPanelEnabled(false);
            }
            this.previewPanel.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            // The background image is disposed and set to null so that later code sees that no
            // image is held.
            if (disposing && this.backgroundImage != null)
            {
                this.backgroundImage.Dispose();
                this.backgroundImage = null;
            }
            base.Dispose(disposing);
        }
    }
}
