/*
 * Handlers for the QSL card designer's file, image, card-size, zoom and settings controls, all
 * working on the shared template object and marking it dirty through SetDirty. Templates are read
 * and written with FwFile's serializer, and saving first copies margin and QSO-count control
 * values into the template and checks ValidateTemplate warnings. Card and field rectangles are
 * built by scaling millimetre values by zoom and adding a fixed 10-pixel inset, so the preview
 * panel is sized 20 pixels larger than the scaled card. GetSampleText builds the placeholder text
 * shown for each field type.
 */
using NORDABEX.BE.Labels;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace NORDABEX.Controls
{
    public partial class UCQslCardDesigner : NORDABEXControlBase
    {
        /// <summary>
        /// Lets the user pick a template file and hands it to LoadTemplate; a null result is
        /// skipped, and read or cast failures are logged and shown in an error box rather than
        /// thrown.
        /// </summary>
        private void OpenTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dialog = new OpenFileDialog
                {
                    Filter = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080662),
                    Title = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080706),
                    InitialDirectory = Constants.Log4OM2LabelsFolder
                })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // If the deserializer returns an object of another type, this cast throws
                        // InvalidCastException, which the catch below handles.
                        var template = (QslCardTemplate)FwFile.DeserializeObject(typeof(QslCardTemplate), dialog.FileName);
                        if (template != null)
                        {
                            LoadTemplate(template);
                            LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080749) + dialog.FileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104072869), ex);
                MessageBox.Show(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104072943) + ex.Message, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104033630), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saves the current template, asking for a name first when it has none; cancelling either
        /// dialog or the warning prompt leaves the file unwritten and the dirty state unchanged.
        /// </summary>
        private void SaveTemplate_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(template.TemplateName))
                {
                    using (var nameDialog = new InputDialog(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104072720), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104072756)))
                    {
                        // A blank or whitespace-only name counts as a cancel, so a template is
                        // never saved without a name.
                        if (nameDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(nameDialog.GetValue()))
                        {
                            // The name is kept even if the save dialog that follows is cancelled.
                            template.TemplateName = nameDialog.GetValue().Trim();
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                using (var dialog = new SaveFileDialog
                {
                    Filter = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104072791),
                    Title = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073113),
                    InitialDirectory = Constants.Log4OM2LabelsFolder,
                    FileName = template.TemplateName + dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073148)
                })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // Control values are copied into the template here so validation and the
                        // written file see what the controls currently show.
                        template.PrintBackground = printBackgroundCheckBox.Checked;
                        template.MarginTopMm = marginTopNumericUpDown.Value;
                        template.MarginBottomMm = marginBottomNumericUpDown.Value;
                        template.MarginLeftMm = marginLeftNumericUpDown.Value;
                        template.MarginRightMm = marginRightNumericUpDown.Value;
                        template.MaxQsoPerCard = (int)maxQsoPerCardNumericUpDown.Value;

                        var warnings = ValidateTemplate(template);
                        // Any warnings are joined into one prompt; only an explicit Yes lets the
                        // save go on, so No or closing the box aborts.
                        if (warnings.Count > 0 && MessageBox.Show(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073129) + string.Join(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104064158), warnings) + dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073174), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073209), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        {
                            return;
                        }

                        FwFile.SerializeObject(template, dialog.FileName);
                        // The template is marked clean only after serialization returns; if it
                        // throws, the catch runs and the dirty state stays as it was.
                        SetDirty(false);
                        LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073191) + dialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073056), ex);
                MessageBox.Show(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073059) + ex.Message, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104033630), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the chosen image file's bytes into the template, then rebuilds the preview image
        /// and repaints; failures are only logged, with no message box.
        /// </summary>
        private void LoadBackground_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dialog = new OpenFileDialog { Filter = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073357), Title = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073415) })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        template.BackgroundImageData = File.ReadAllBytes(dialog.FileName);
                        LoadBackgroundImage();
                        previewPanel.Invalidate();
                        SetDirty(true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073441), ex);
            }
        }

        /// <summary>
        /// Clears the stored image bytes and disposes the cached backgroundImage, setting the field
        /// to null so later code does not use a disposed image.
        /// </summary>
        private void RemoveBackground_Click(object sender, EventArgs e)
        {
            try
            {
                template.BackgroundImageData = null;

                if (backgroundImage != null)
                {
                    backgroundImage.Dispose();
                    backgroundImage = null;
                }

                previewPanel.Invalidate();
                SetDirty(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073304), ex);
            }
        }

        /// <summary>
        /// Stores the chosen front image's bytes in the template and refreshes the status label;
        /// the preview panel is not invalidated here.
        /// </summary>
        private void LoadFrontImage_Click(object sender, EventArgs e)
        {
            try
            {
                using (var dialog = new OpenFileDialog { Filter = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073357), Title = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073605) })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        template.FrontImageData = File.ReadAllBytes(dialog.FileName);
                        UpdateFrontImageStatus();
                        SetDirty(true);
                        LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073636) + dialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073500), ex);
            }
        }

        /// <summary>
        /// Removing the front image only clears the bytes and refreshes the status display.
        /// </summary>
        private void RemoveFrontImage_Click(object sender, EventArgs e)
        {
            try
            {
                template.FrontImageData = null;
                UpdateFrontImageStatus();
                SetDirty(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073520), ex);
            }
        }

        /// <summary>
        /// Shows whether the template has a front image: label3's text and colour change, and
        /// button2 is enabled only while an image is present.
        /// </summary>
        private void UpdateFrontImageStatus()
        {
            if (template.HasFrontImage)
            {
                label3.Text = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073881);
                label3.ForeColor = System.Drawing.Color.Green;
                button2.Enabled = true;
            }
            else
            {
                label3.Text = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073858);
                label3.ForeColor = System.Drawing.SystemColors.GrayText;
                button2.Enabled = false;
            }
        }

        private void CardSize_Leave(object sender, EventArgs e)
        {
            ApplyCardSize();
        }

        /// <summary>
        /// Enter applies the size at once; SuppressKeyPress keeps the key from being passed on to
        /// the text box as a key press.
        /// </summary>
        private void CardSize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ApplyCardSize();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Width and height are parsed independently with the current culture; a value that fails
        /// to parse or is zero or negative, such as "abc" or "-5", is replaced in its text box by
        /// the template's existing value, so card sizes stay positive.
        /// </summary>
        private void ApplyCardSize()
        {
            try
            {
                if (decimal.TryParse(cardWidthTextBox.Text, out var width) && width > 0)
                {
                    template.CardWidthMm = width;
                }
                else
                {
                    cardWidthTextBox.Text = template.CardWidthMm.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104038343));
                }

                if (decimal.TryParse(cardHeightTextBox.Text, out var height) && height > 0)
                {
                    template.CardHeightMm = height;
                }
                else
                {
                    cardHeightTextBox.Text = template.CardHeightMm.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104038343));
                }

                UpdatePreviewSize();
                previewPanel.Invalidate();
                // SetDirty(true) runs whether or not either value changed, so leaving the box
                // without an edit still marks the template dirty.
                SetDirty(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073919), ex);
            }
        }

        /// <summary>
        /// Zoom in and out step by 0.5 from the current zoom; SetZoom clamps the requested value.
        /// </summary>
        private void ZoomIn_Click(object sender, EventArgs e)
        {
            SetZoom(zoom + 0.5f);
        }

        private void ZoomOut_Click(object sender, EventArgs e)
        {
            SetZoom(zoom - 0.5f);
        }

        /// <summary>
        /// Picks the zoom at which the whole card fits the left preview pane, keeping a 10-pixel
        /// margin on each side.
        /// </summary>
        private void ZoomFit_Click(object sender, EventArgs e)
        {
            try
            {
                float availableWidth = previewSplitContainer.Panel1.ClientSize.Width - 20;
                float availableHeight = previewSplitContainer.Panel1.ClientSize.Height - 20;

                if (availableWidth <= 0 || availableHeight <= 0)
                {
                    return;
                }

                // Zoom is pixels per millimetre, so each ratio is the available pixels over the
                // card size; for a 600 by 400 pane and a 140 by 90 mm card, 580/140 is about 4.14
                // and 380/90 about 4.22, and the smaller, 4.14, is used so both dimensions fit.
                var zoomX = availableWidth / (float)template.CardWidthMm;
                var zoomY = availableHeight / (float)template.CardHeightMm;

                SetZoom(Math.Min(zoomX, zoomY));
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073956), ex);
            }
        }

        /// <summary>
        /// The requested value is clamped to the range 1 to 10 before the preview is resized and
        /// repainted.
        /// </summary>
        private void SetZoom(float zoom)
        {
            zoom = Math.Max(1f, Math.Min(10f, zoom));
            UpdatePreviewSize();
            previewPanel.Invalidate();
        }

        /// <summary>
        /// The panel is the scaled card plus 20 pixels, matching the 10-pixel inset on each side
        /// used by GetCardRectangle; for a 140 mm width at zoom 3 this gives 420 + 20 = 440 pixels.
        /// </summary>
        private void UpdatePreviewSize()
        {
            try
            {
                var width = (int)((float)template.CardWidthMm * zoom + 20f);
                var height = (int)((float)template.CardHeightMm * zoom + 20f);
                previewPanel.Size = new Size(width, height);
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073791), ex);
            }
        }

        /// <summary>
        /// Converts millimetres to preview pixels using zoom as pixels per millimetre; PixelsToMm
        /// below is its inverse.
        /// </summary>
        private float MmToPixels(decimal millimeters)
        {
            return (float)millimeters * zoom;
        }

        private decimal PixelsToMm(float pixels)
        {
            return (decimal)(pixels / zoom);
        }

        /// <summary>
        /// The card is drawn at a fixed 10-pixel offset from the panel's top-left corner.
        /// </summary>
        private RectangleF GetCardRectangle()
        {
            return new RectangleF(
                10f,
                10f,
                MmToPixels(template.CardWidthMm),
                MmToPixels(template.CardHeightMm));
        }

        /// <summary>
        /// Field positions are relative to the card's corner, so the same 10-pixel inset is added;
        /// a field at XMm 5 with zoom 4 starts at x = 10 + 20 = 30.
        /// </summary>
        private RectangleF GetFieldRectangle(QslCardField field)
        {
            return new RectangleF(
                10f + MmToPixels(field.XMm),
                10f + MmToPixels(field.YMm),
                MmToPixels(field.WidthMm),
                MmToPixels(field.HeightMm));
        }

        /// <summary>
        /// Builds preview text for a field: an optional label prefix, then custom text, a formatted
        /// sample moment for the date and time types, the fieldTypeNames entry, or finally the enum
        /// value's name.
        /// </summary>
        internal string GetSampleText(QslCardField field)
        {
            // The label and a separator are prepended only when FieldLabel is non-empty; otherwise
            // no prefix is added.
            var label = string.IsNullOrEmpty(field.FieldLabel)
                ? string.Empty
                : field.FieldLabel + dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104028728);

            if (field.FieldType == QslCardFieldType.Custom)
            {
                // An empty CustomText falls back to fixed placeholder text, so a custom field
                // never shows only its label.
                return label + (string.IsNullOrEmpty(field.CustomText) ? dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083279) : field.CustomText);
            }

            if (field.FieldType == QslCardFieldType.QsoDateMMMdd)
            {
                try
                {
                    // A fixed sample moment is formatted so the preview shows what the chosen
                    // format produces; a blank format uses the type's default, and an invalid
                    // format raises FormatException, which the catch turns into fallback text.
                    var sample = new DateTime(2026, 3, 21, 14, 35, 0, DateTimeKind.Utc);
                    var format = string.IsNullOrWhiteSpace(field.DateFormat) ? dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083738) : field.DateFormat;
                    return label + sample.ToString(format);
                }
                catch
                {
                    return label + dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073797);
                }
            }

            if (field.FieldType == QslCardFieldType.QsoDateyyyyMMdd)
            {
                try
                {
                    var sample = new DateTime(2026, 3, 21, 14, 35, 0, DateTimeKind.Utc);
                    var format = string.IsNullOrWhiteSpace(field.DateFormat) ? dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083776) : field.DateFormat;
                    return label + sample.ToString(format);
                }
                catch
                {
                    return label + dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080241);
                }
            }

            if (field.FieldType == QslCardFieldType.QsoTimeHHmm)
            {
                try
                {
                    var sample = new DateTime(2026, 3, 21, 14, 35, 0, DateTimeKind.Utc);
                    var format = string.IsNullOrWhiteSpace(field.TimeFormat) ? dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104032912) : field.TimeFormat;
                    return label + sample.ToString(format);
                }
                catch
                {
                    return label + dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083184);
                }
            }

            // Types with no special case use the sample text from fieldTypeNames; a type missing
            // from that map shows its enum name.
            if (fieldTypeNames.TryGetValue(field.FieldType, out var sampleText))
            {
                return label + sampleText;
            }

            return label + field.FieldType;
        }

        /// <summary>
        /// Copies margin and QSO-count controls into the template as the user edits them; while
        /// isLoading is set, changes are ignored, so values written into the controls during
        /// loading neither reach the template nor mark it dirty.
        /// </summary>
        private void CardSettings_ValueChanged(object sender, EventArgs e)
        {
            if (isLoading)
            {
                return;
            }

            try
            {
                template.MarginTopMm = marginTopNumericUpDown.Value;
                template.MarginBottomMm = marginBottomNumericUpDown.Value;
                template.MarginLeftMm = marginLeftNumericUpDown.Value;
                template.MarginRightMm = marginRightNumericUpDown.Value;
                // The decimal control value is cast to int, which drops any fractional part.
                template.MaxQsoPerCard = (int)maxQsoPerCardNumericUpDown.Value;
                SetDirty(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073836), ex);
            }
        }
    }
}
