/*
 * Provides the validation, painting and mouse-drag logic of the QSL card designer control. The
 * layout lives in the shared template and selectedField: mouse presses pick a field or one of its
 * resize handles, and mouse moves change that field's millimetre position or size. Each move
 * refreshes the settings panel and invalidates previewPanel. CardPanel_Paint then redraws the
 * card, every field and, while moving, alignment guides. On save, the numeric inputs are copied
 * into the template, ValidateTemplate checks it, and a clone is raised through SaveRequested.
 */
using NORDABEX.Common;
using NORDABEX.BE.Labels;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
	public partial class UCQslCardDesigner : NORDABEXControlBase
	{
		/// <summary>
		/// Lists the ten field types that ValidateTemplate groups by QsoSlot; every other type
		/// returns false and is ignored by both of its checks.
		/// </summary>
		internal static bool IsIndexedFieldType(QslCardFieldType fieldType)
        {
            switch (fieldType)
            {
                case QslCardFieldType.DATE:
                case QslCardFieldType.TIME:
                case QslCardFieldType.TRANSVERTER_FREQUENCY:
                case QslCardFieldType.FREC_EXTENTION:
                case QslCardFieldType.RST:
                case QslCardFieldType.STATION:
                case QslCardFieldType.OTHER1_TEXT:
                case QslCardFieldType.OTHER2_TEXT:
                case QslCardFieldType.SUN_SPOT_NO:
                case QslCardFieldType.K_INDEX:
                    return true;

            }//switch

            return false;
        }


        /// <summary>
        /// Validates card layout before save: warns when two fields share the same (type, index)
        /// or when the highest index in use differs from the template's QSO capacity.
        /// </summary>
        public static List<string> ValidateTemplate(QslCardTemplate template)
        {
            // Warnings are collected rather than thrown, so the caller can ask the user whether to
            // save anyway; a null template yields an empty list.
            List<string> lstWarnings = new List<string>();
            if (template == null)
            {
                return lstWarnings;
            }

            try
            {
                // The filtered query is lazy and is enumerated again by GroupBy, Any and Max, each
                // time over the current Fields.
                var data = template.Fields.Where(f => UCQslCardDesigner.IsIndexedFieldType(f.FieldType));
                // Example: two DATE fields both on QsoSlot 1 form one group of count 2 and produce
                // "Field 'DATE' (Index 1) is set 2 times."; a DATE on slot 1 and one on slot 2
                // produce nothing.
                var dupGroups = data.GroupBy(f => new { f.FieldType, f.QsoSlot }).Where(g => g.Count() > 1);

                foreach (var dupGroup in dupGroups)
                {
                    lstWarnings.Add(String.Format("Field '{0}' (Index {1}) is set {2} times.", dupGroup.Key.FieldType, dupGroup.Key.QsoSlot, dupGroup.Count()));
                }

                
                // With no indexed fields the highest slot is taken as 0, which skips the capacity
                // check below.
                int maxIndex = data.Any() ? data.Max(f => f.QsoSlot) : 0;

                // Example: the highest slot is 3 and MaxQsoPerCard is 4, so a warning is added;
                // highest slot 4 with capacity 4 adds none.
                if (maxIndex > 0 && maxIndex != template.MaxQsoPerCard)
                {
                    lstWarnings.Add(String.Format("The selected template has a maximum QSO capacity of {0}, but {1} fields are defined.", template.MaxQsoPerCard.ToString(), maxIndex));
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged, so the caller gets whatever warnings were gathered
                // before it.
                LogWriter.Write("NORDABEX.Controls.UCQslCardDesigner.validateTemplate()", ex, LogWriter.LogTarget.ALL, "DESIGNER", "");
            }
            return lstWarnings;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            try
            {
                // The input values are written into the template before validation so the capacity
                // check compares against what the user currently has entered.
                template.PrintBackground = printBackgroundCheckBox.Checked;
                template.MarginTopMm = marginTopNumericUpDown.Value;
                template.MarginBottomMm = marginBottomNumericUpDown.Value;
                template.MarginLeftMm = marginLeftNumericUpDown.Value;
                template.MarginRightMm = marginRightNumericUpDown.Value;
                template.MaxQsoPerCard = (int)maxQsoPerCardNumericUpDown.Value;

                var lstWarnings = ValidateTemplate(template);
                if (lstWarnings.Count > 0)
                {
                    // Warnings are joined with a newline and bullet between them, and the user's
                    // answer decides whether the save goes ahead.
                    string message = "⚠️ Template Validation Warning:\n\n" + string.Join("\n• ", lstWarnings) + "\n\nDo you still want to save?";
                    if (MessageBox.Show(message, "Validation Notice", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)
                        != DialogResult.Yes)
                    {
                        // Any answer other than Yes abandons the save and leaves the edited values
                        // in the template.
                        return;
                    }
                }

                if (SaveRequested != null)
				{
                    // Subscribers receive the object returned by template.Clone(), not the
                    // template instance the designer keeps editing.
                    SaveRequested(this, (QslCardTemplate)template.Clone());
				}
            }
			catch(Exception ex)
            {
                LogWriter.Write("NORDABEX.Controls.UCQslCardDesigner.SaveButton_Click()", ex, LogWriter.LogTarget.ALL, "", "");
				// Errors are both logged and shown, so a failed save is not silent.
				MessageBox.Show("Failed to save template:" + ex.Message, "NORDABEX.Controls", MessageBoxButtons.OK,MessageBoxIcon.Hand);
            }
        }

        #region Paint & Drawing

        private void CardPanel_Paint(object sender, PaintEventArgs e)
        {
            try
            {
				Graphics graphics = e.Graphics;
                // Anti-aliasing and ClearType apply to every shape and string drawn below in this
                // paint pass.
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

                RectangleF cardRect = GetCardRectangle();

                using (var shadowBrush = new SolidBrush(Color.FromArgb(60, 0, 0, 0)))
				{
                    // A semi-transparent black copy of the card, offset by 3 pixels right and
                    // down, is drawn first so the card appears to cast a shadow.
                    graphics.FillRectangle(shadowBrush, cardRect.X + 3, cardRect.Y + 3, cardRect.Width, cardRect.Height);
				}
                // White is filled before the background image so any uncovered or transparent
                // parts of the image show as white.
                graphics.FillRectangle(Brushes.White, cardRect);
                if (backgroundImage != null)
                {
                    graphics.DrawImage(backgroundImage, cardRect);
                }
                using (Pen borderPen = new Pen(Color.Gray, 1))
				{
					graphics.DrawRectangle(borderPen, cardRect.X, cardRect.Y, cardRect.Width, cardRect.Height);
				}

				// The existing clip is saved so it can be restored after fields are clipped to the
				// card area.
				Region oldClip = graphics.Clip;
                // Fields that extend past the card edge are cut off at the card border.
                graphics.SetClip(cardRect);

                foreach (QslCardField field in template.Fields)
                {
                    // Fields are drawn in list order, so later fields paint over earlier ones;
                    // selection is by reference, not by FieldId.
                    DrawField(graphics, field, object.ReferenceEquals(field, selectedField));
                }

                if (dragMode == HandleState.Move  && selectedField != null)
                {
                    // Alignment guides appear only while a field is being moved, not while it is
                    // resized.
                    DrawGuideLines(graphics, cardRect);
                }

                graphics.Clip = oldClip;
            }
			catch(Exception ex)
            {
                LogWriter.Write("NORDABEX.Controls.UCQslCardDesigner.CardPanel_Paint()", ex, LogWriter.LogTarget.ALL, "PAINT_CARD_BACKGROUND", "LOG_KEY_PLACEHOLDER");
            }
        }

        private void DrawField(Graphics graphics, QslCardField field, bool isSelected)
        {
            try
            {
                RectangleF fieldRect = GetFieldRectangle(field);

                // The selected field gets a blue tint and every other field a faint grey one, so
                // the selection stands out.
                using (SolidBrush backgroundBrush = new SolidBrush(isSelected ? Color.FromArgb(50, 0, 120, 215) : Color.FromArgb(30, 100, 100, 100)))
				{
					graphics.FillRectangle(backgroundBrush, fieldRect);
				}

                Color borderColor = isSelected ? Color.FromArgb(0, 120, 215) : Color.FromArgb(150, 150, 150);
				// Selected fields get a solid 2-pixel blue border; the rest get a 1-pixel dashed
				// grey border.
				using (Pen borderPen = new Pen(borderColor, isSelected ? 2 : 1f))
				{
					if (!isSelected)
					{
						borderPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
					}
					graphics.DrawRectangle(borderPen, fieldRect.X, fieldRect.Y, fieldRect.Width, fieldRect.Height);
				}

                string displayText = GetSampleText(field);
                FontStyle fontStyle = FontStyle.Regular;
                if (field.Bold)
                {
                    fontStyle |= FontStyle.Bold;
                }
                if (field.Italic)
                {
                    fontStyle |= FontStyle.Italic;
                }

                // Example: FontSize 10 at zoom 2 gives 7; at zoom 1 it gives 3.5, which the next
                // line raises to 5 so text never becomes unreadably small.
                float fontSize = field.FontSize * zoom * 0.35f;
                if (fontSize < 5) fontSize = 5;

				Color foreColor;
				try
				{
					// A colour string FromHtml cannot parse makes the text black instead of
					// aborting the field's drawing.
					foreColor = ColorTranslator.FromHtml(field.ForeColor);
				}
				catch
				{
					foreColor = Color.Black;
				}

                string fontName = field.FontName;
                using (Font font = CreateFont(fontName, fontSize, fontStyle))
                using (SolidBrush textBrush = new SolidBrush(foreColor))
				{
					StringFormat stringFormat = new StringFormat();
					// Only Left, Center and Right are mapped; any other value keeps StringFormat's
					// default near alignment.
					switch (field.Alignment)
					{
						case QslCardAlignment.Left: stringFormat.Alignment = StringAlignment.Near; break;
						case QslCardAlignment.Center: stringFormat.Alignment = StringAlignment.Center; break;
						case QslCardAlignment.Right: stringFormat.Alignment = StringAlignment.Far; break;
					}
					stringFormat.LineAlignment = StringAlignment.Center;
					// Text is kept on a single line, vertically centred, and trimmed with an
					// ellipsis when wider than the field.
					stringFormat.Trimming = StringTrimming.EllipsisCharacter;
					stringFormat.FormatFlags = StringFormatFlags.NoWrap;

					graphics.DrawString(displayText, font, textBrush, fieldRect, stringFormat);
				}

                if (isSelected)
                {
                    // The three handles sit at the right-middle, bottom-middle and bottom-right
                    // corner, each inset 6 pixels so it stays inside the field rectangle.
                    DrawHandle(graphics, fieldRect.Right - 0x6, fieldRect.Y + fieldRect.Height / 2f - 3);
                    DrawHandle(graphics, fieldRect.X + fieldRect.Width / 2f - 3, fieldRect.Bottom - 0x6);
                    DrawHandle(graphics, fieldRect.Right - 0x6, fieldRect.Bottom - 0x6);
                }
            }
			catch (Exception ex)
            {
                // A field that fails to draw is logged with its type, and the remaining fields are
                // still painted by the caller's loop.
                LogWriter.Write("NORDABEX.Controls.UCQslCardDesigner.DrawField(typeField:" + field.FieldType.ToString(), ex, LogWriter.LogTarget.ALL, "PAINT_FIELD", "LOG_KEY_PLACEHOLDER");
            }
        }

        private void DrawHandle(Graphics graphics, float x, float y)
        {
            // Each handle is a 6 by 6 pixel white square with a dark blue outline.
            graphics.FillRectangle(Brushes.White, x, y, 6, 6);
            graphics.DrawRectangle(Pens.DarkBlue, x, y, 6, 6);
        }

        private Font CreateFont(string fontName, float fontSize, FontStyle fontStyle)
        {
            // If building the font from the field's name throws, a font is built from a fixed
            // fallback name with the same size and style.
            try { return new Font(fontName, fontSize, fontStyle); }
            catch { return new Font("游ゴシック", fontSize, fontStyle); }
        }

        private void DrawGuideLines(Graphics graphics, RectangleF cardRect)
        {
            try
            {
                decimal selLeft = selectedField.XMm;
                decimal selTop = selectedField.YMm;
                decimal selRight = selectedField.XMm + selectedField.WidthMm;
                decimal selBottom = selectedField.YMm + selectedField.HeightMm;
                // Each flag records whether the matching edge of the selected field lines up
                // exactly with an edge of some other field.
                bool alignLeft = false, alignTop = false;
                bool alignRight = false, alignBottom = false;

                foreach (QslCardField other in template.Fields)
                {
                    // The selected field is skipped by FieldId so it is not compared with itself.
                    if (other.FieldId == selectedField.FieldId)
                    {
                        continue;
                    }

                    decimal otherLeft = other.XMm;
                    decimal otherTop = other.YMm;
                    decimal otherRight = other.XMm + other.WidthMm;
                    decimal otherBottom = other.YMm + other.HeightMm;

                    // A vertical guide on the left edge appears when it matches another field's
                    // left or right edge; the decimal comparison is exact, so 10.0 matches 10 but
                    // 10.01 does not.
                    if (!alignLeft
                        && selLeft == otherLeft)
                    {
                        alignLeft = true;
                    }
                    else if (!alignLeft
                        && selLeft == otherRight)
                    {
                        alignLeft = true;
                    }
                    if (!alignTop && selTop == otherTop)
                    {
                        alignTop = true;
                    }
                    else if (!alignTop && selTop == otherBottom)
                    {
                        alignTop = true;
                    }
                    if (!alignRight
                        && selRight == otherLeft)
                    {
                        alignRight = true;
                    }
                    else if (!alignRight
                        && selRight == otherRight)
                    {
                        alignRight = true;
                    }
                    if (!alignBottom && selBottom == otherTop)
                    {
                        alignBottom = true;
                    }
                    else if (!alignBottom
                        && selBottom == otherBottom)
                    {
                        alignBottom = true;
                    }
                    // Once all four edges are matched, later fields cannot change anything, so the
                    // scan stops.
                    if (alignLeft && alignTop
                        && alignRight && alignBottom)
                    {
                        break;
                    }
                }

                using (Pen guidePen = new Pen(Color.FromArgb(180, 255, 80, 80), 1f))
				{
					guidePen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
					if (alignLeft)
					{
						// Each guide position is the millimetre edge converted by MmToPixels plus
						// a 10-pixel offset, drawn across the full card width or height.
						float leftX = 10f + MmToPixels(selLeft);
						graphics.DrawLine(guidePen, leftX, cardRect.Top, leftX, cardRect.Bottom);
					}
					if (alignTop)
					{
						float topY = 10f + MmToPixels(selTop);
						graphics.DrawLine(guidePen, cardRect.Left, topY, cardRect.Right, topY);
					}
					if (alignRight)
					{
						float rightX = 10f + MmToPixels(selRight);
						graphics.DrawLine(guidePen, rightX, cardRect.Top, rightX, cardRect.Bottom);
					}
					if (alignBottom)
					{
						float bottomY = 10f + MmToPixels(selBottom);
						graphics.DrawLine(guidePen, cardRect.Left, bottomY, cardRect.Right, bottomY);
					}
				}
            }
            catch (Exception ex)
            {
                LogWriter.Write("NORDABEX.Controls.UCQslCardDesigner.DrawGuideLines()", ex, LogWriter.LogTarget.ALL, "PAINT_GUIDE_LINE", "LOG_KEY_PLACEHOLDER");
            }
        }
        #endregion

        #region マウスインタラクション

        private void CardPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts selection or dragging; other buttons leave the current
            // state unchanged.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            try
            {
                var point = new PointF(e.X, e.Y);
                if (selectedField != null)
                {
                    // The selected field's handles are checked before any field body, so a handle
                    // overlapping another field still starts a resize.
                    HandleState handle = HitTestHandle(selectedField, point);
                    if (handle != HandleState.None)
                    {
                        BeginDrag(handle, point);
                        return;
                    }
                }

                QslCardField hitField = null;
                // The list is scanned from the end because later fields are painted on top, so the
                // topmost field under the pointer wins.
                for (int index = template.Fields.Count - 1; index >= 0; index--)
                {
                    if (GetFieldRectangle(template.Fields[index]).Contains(point))
                    {
                        hitField = template.Fields[index];
                        break;
                    }
                }

                if (hitField != null)
                {
                    SelectField(hitField);
                    BeginDrag(HandleState.Move, point);
                }
                else
                {
                    // Clicking an empty part of the card clears the selection.
                    SelectField(null);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("NORDABEX.Controls.UCQslCardDesigner.CardPanel_MouseDown()", ex, LogWriter.LogTarget.ALL, "MOUSE_Down", "LOG_KEY_PLACEHOLDER");
            }
        }

        private void CardPanel_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                var point = new PointF(e.X, e.Y);
                // The cursor is only updated when no drag is active, so it keeps its shape for the
                // whole drag.
                if (dragMode == HandleState.None && selectedField != null)
                {
                    var handle = HitTestHandle(selectedField, point);
                    switch (handle)
                    {
						case HandleState.Resize_Right: previewPanel.Cursor = Cursors.SizeWE; break;
                        case HandleState.Resize_Bottom: previewPanel.Cursor = Cursors.SizeNS; break;
                        case HandleState.Resize_Corner: previewPanel.Cursor = Cursors.SizeNWSE; break;
                        default:
                            {
                                RectangleF fieldRect = GetFieldRectangle(selectedField);
                                // Inside the field body the move cursor is shown; outside it, the
                                // default cursor.
                                previewPanel.Cursor = fieldRect.Contains(point)
                                     ? Cursors.SizeAll : Cursors.Default;
                            }
                            break;
                    }
                }

                if (dragMode == HandleState.None)
                {
                    return;
                }

                // Offsets are measured from the point where the drag began, not from the previous
                // event, so each move is applied to the starting values rather than accumulated.
                float deltaXPixels = point.X - dragStartPoint.X;
                float deltaYPixels = point.Y - dragStartPoint.Y;

                var deltaXMm = PixelsToMm(deltaXPixels);
                var deltaYMm = PixelsToMm(deltaYPixels);

                switch (dragMode)
                {
                    case HandleState.Move:
                        // Example: card width 148, field width 40, start X 100 and a 20 mm drag
                        // give 120, which is clamped to 108 so the field stays on the card;
                        // negative results become 0.
                        decimal newX = Math.Max(0, Math.Min(template.CardWidthMm - selectedField.WidthMm, dragStartX + deltaXMm));
                        decimal newY = Math.Max(0, Math.Min(template.CardHeightMm - selectedField.HeightMm, dragStartY + deltaYMm));
						// Snapping runs after clamping and may adjust both coordinates before they
						// are stored on the field.
						SnapToFields(ref newX, ref newY, selectedField);
                        selectedField.XMm = newX;
                        selectedField.YMm = newY;
                        break;

                    case HandleState.Resize_Right:
                        // Width and height never drop below 2 mm; example: a start width of 10
                        // with a drag of -9 gives 1, which becomes 2.
                        selectedField.WidthMm = Math.Max(2.0m, dragStartWidth + deltaXMm);
                        break;

                    case HandleState.Resize_Bottom:
                        selectedField.HeightMm = Math.Max(2.0m, dragStartHeight + deltaYMm);
                        break;

                    case HandleState.Resize_Corner:
                        selectedField.WidthMm = Math.Max(2.0m, dragStartWidth + deltaXMm);
                        selectedField.HeightMm = Math.Max(2.0m, dragStartHeight + deltaYMm);
                        break;
                }

                // The settings panel is reloaded on every move so its values track the field being
                // dragged, and the preview is then repainted.
                LoadSettingsToPanel(selectedField);
                previewPanel.Invalidate();
            }
            catch (Exception ex)
            {
                LogWriter.Write("NORDABEX.Controls.UCQslCardDesigner.CardPanel_MouseMove()", ex, LogWriter.LogTarget.ALL, "MOUSE_MOVE", "LOG_KEY_PLACEHOLDER");
            }
        }
        #endregion
    }
}
