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
        private void dje_zYPPNGB3H8ML54NH2EKWK5_ejd(object sender, EventArgs e)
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
                        var template = (QslCardTemplate)FwFile.DeserializeObject(typeof(QslCardTemplate), dialog.FileName);
                        // A file that deserializes to null is ignored, and the current template
                        // stays loaded.
                        if (template != null)
                        {
                            dje_zGAHMYTTBTESSG8YJMAKBQ_ejd(template);
                            LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104080749) + dialog.FileName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Load failures are both logged and shown to the user. Failures in the image
                // handlers further down are only logged.
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104072869), ex);
                MessageBox.Show(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104072943) + ex.Message, dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104033630), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dje_z2B3PP2FJH4S2YG72VGURV_ejd(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(dje_zGQ2QMT2BXDYNHMQ_ejd.TemplateName))
                {
                    using (var nameDialog = new dje_zQK5ASZVEULNCJ52_ejd(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104072720), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104072756)))
                    {
                        // A cancelled dialog or a blank name aborts the whole save, so a template
                        // is never written without a name. The name is trimmed before use.
                        if (nameDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(nameDialog.dje_zUJT9U3YVS58XRG2_ejd()))
                        {
                            dje_zGQ2QMT2BXDYNHMQ_ejd.TemplateName = nameDialog.dje_zUJT9U3YVS58XRG2_ejd().Trim();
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
                    FileName = dje_zGQ2QMT2BXDYNHMQ_ejd.TemplateName + dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073148)
                })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The control values are copied into the template again here, so the saved
                        // file holds what is on screen even if a change handler skipped them. This
                        // must run before validation, which checks these values.
                        dje_zGQ2QMT2BXDYNHMQ_ejd.PrintBackground = dje_zQWH4G6YRR7EQV6A_ejd.Checked;
                        dje_zGQ2QMT2BXDYNHMQ_ejd.MarginTopMm = dje_zQYJ82GS68Z8CGX2_ejd.Value;
                        dje_zGQ2QMT2BXDYNHMQ_ejd.MarginBottomMm = dje_zHWGWSYC3ZHHYB2Z_ejd.Value;
                        dje_zGQ2QMT2BXDYNHMQ_ejd.MarginLeftMm = dje_zFM728PSQ9Y24G72_ejd.Value;
                        dje_zGQ2QMT2BXDYNHMQ_ejd.MarginRightMm = dje_zLE4KWAVZQQXKNGZ_ejd.Value;
                        dje_zGQ2QMT2BXDYNHMQ_ejd.MaxQsoPerCard = (int)dje_zM2HNZQPRVN7KV9RW6N3U6NDETTFQ_ejd.Value;

                        var warnings = ValidateTemplate(dje_zGQ2QMT2BXDYNHMQ_ejd);
                        // Validation warnings do not block saving by themselves. Saving continues
                        // only when the user explicitly answers Yes; any other answer leaves the
                        // file untouched.
                        if (warnings.Count > 0 && MessageBox.Show(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073129) + string.Join(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104064158), warnings) + dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073174), dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073209), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                        {
                            return;
                        }

                        FwFile.SerializeObject(dje_zGQ2QMT2BXDYNHMQ_ejd, dialog.FileName);
                        // This is cleared only after the file was written; every edit handler sets
                        // it with true.
                        dje_z2X8HKZAEDW2NXWQ_ejd(false);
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

        private void dje_zTJGV3VH9XS4Z3CUUFL8TQ_ejd(object sender, EventArgs e)
        {
            try
            {
                using (var dialog = new OpenFileDialog { Filter = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073357), Title = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073415) })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        dje_zGQ2QMT2BXDYNHMQ_ejd.BackgroundImageData = File.ReadAllBytes(dialog.FileName);
                        // The cached background is rebuilt from the new bytes before the canvas is
                        // invalidated, so the repaint uses the new image.
                        dje_zV32N6KNCG48FV8Z_ejd();
                        dje_zCECMFYK983YWE2Z_ejd.Invalidate();
                        dje_z2X8HKZAEDW2NXWQ_ejd(true);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073441), ex);
            }
        }

        private void dje_zVR4ALCGCNT2G2RVMWGZPC_ejd(object sender, EventArgs e)
        {
            try
            {
                dje_zGQ2QMT2BXDYNHMQ_ejd.BackgroundImageData = null;

                // The cached background image is disposed along with the cleared data, so the
                // preview no longer draws it and its GDI+ resources are released.
                if (dje_zSYE4QQSXXR937Y2_ejd != null)
                {
                    dje_zSYE4QQSXXR937Y2_ejd.Dispose();
                    dje_zSYE4QQSXXR937Y2_ejd = null;
                }

                dje_zCECMFYK983YWE2Z_ejd.Invalidate();
                dje_z2X8HKZAEDW2NXWQ_ejd(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073304), ex);
            }
        }

        private void dje_z33VU2XYMYAW3X2EPPPRWQ_ejd(object sender, EventArgs e)
        {
            try
            {
                using (var dialog = new OpenFileDialog { Filter = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073357), Title = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073605) })
                {
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        dje_zGQ2QMT2BXDYNHMQ_ejd.FrontImageData = File.ReadAllBytes(dialog.FileName);
                        // The status label and the clear button follow the template's front image
                        // state. They are refreshed after every set or clear.
                        dje_z8DYWLYN4MDSQCL2_ejd();
                        dje_z2X8HKZAEDW2NXWQ_ejd(true);
                        LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073636) + dialog.FileName);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073500), ex);
            }
        }

        private void dje_zSMLHUBYRM5CMERBBVXNGS_ejd(object sender, EventArgs e)
        {
            try
            {
                dje_zGQ2QMT2BXDYNHMQ_ejd.FrontImageData = null;
                dje_z8DYWLYN4MDSQCL2_ejd();
                dje_z2X8HKZAEDW2NXWQ_ejd(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073520), ex);
            }
        }

        private void dje_z8DYWLYN4MDSQCL2_ejd()
        {
            // The clear button is enabled only while a front image exists.
            if (dje_zGQ2QMT2BXDYNHMQ_ejd.HasFrontImage)
            {
                dje_z3V9LX6X5MSVD9B2_ejd.Text = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073881);
                dje_z3V9LX6X5MSVD9B2_ejd.ForeColor = System.Drawing.Color.Green;
                dje_zCMM3XEMDCQDHK6Z_ejd.Enabled = true;
            }
            else
            {
                dje_z3V9LX6X5MSVD9B2_ejd.Text = dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073858);
                dje_z3V9LX6X5MSVD9B2_ejd.ForeColor = System.Drawing.SystemColors.GrayText;
                dje_zCMM3XEMDCQDHK6Z_ejd.Enabled = false;
            }
        }

        private void dje_zAZ3SC9SRSW2FJ62TD88KE_ejd(object sender, EventArgs e)
        {
            dje_zTLBJAGTCNS8Z6MZ_ejd();
        }

        private void dje_zZB39EAP45A765JYQDAXFZ_ejd(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dje_zTLBJAGTCNS8Z6MZ_ejd();
                // Suppressing the key stops the Return press from also reaching the text box after
                // the size has been applied.
                e.SuppressKeyPress = true;
            }
        }

        private void dje_zTLBJAGTCNS8Z6MZ_ejd()
        {
            try
            {
                // Only values that parse and are greater than zero are accepted. Anything else
                // restores the text box to the stored size, which keeps the width and height
                // positive for the zoom and fit divisions.
                if (decimal.TryParse(dje_zWLT9EVJTBHELU4A_ejd.Text, out var width) && width > 0)
                {
                    dje_zGQ2QMT2BXDYNHMQ_ejd.CardWidthMm = width;
                }
                else
                {
                    dje_zWLT9EVJTBHELU4A_ejd.Text = dje_zGQ2QMT2BXDYNHMQ_ejd.CardWidthMm.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104038343));
                }

                if (decimal.TryParse(dje_zF8LSM8AZ6QT8GJQ_ejd.Text, out var height) && height > 0)
                {
                    dje_zGQ2QMT2BXDYNHMQ_ejd.CardHeightMm = height;
                }
                else
                {
                    dje_zF8LSM8AZ6QT8GJQ_ejd.Text = dje_zGQ2QMT2BXDYNHMQ_ejd.CardHeightMm.ToString(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104038343));
                }

                // The canvas is resized before repainting so the new card size is drawn at the
                // current zoom.
                dje_zF5CF2CUMLXF5SV2_ejd();
                dje_zCECMFYK983YWE2Z_ejd.Invalidate();
                dje_z2X8HKZAEDW2NXWQ_ejd(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073919), ex);
            }
        }

        private void dje_z4QHRKAUAEVUMALAPFE8KC_ejd(object sender, EventArgs e)
        {
            dje_zBJNZ9RSD_ejd(dje_zDQMWJF5A7AQ6TV3NW4P45_ejd + 0.5f);
        }

        private void dje_zB5C7B5AS68KW4J8SR9BU4_ejd(object sender, EventArgs e)
        {
            dje_zBJNZ9RSD_ejd(dje_zDQMWJF5A7AQ6TV3NW4P45_ejd - 0.5f);
        }

        private void dje_zSRY9A6BSDRH943747HTTQ_ejd(object sender, EventArgs e)
        {
            try
            {
                // Remove the same 20 px border the canvas adds, so that a fitted card plus its
                // border fills the panel without scrollbars.
                float availableWidth = dje_zSBYYLAY4Y3MGCG2_ejd.Panel1.ClientSize.Width - 20;
                float availableHeight = dje_zSBYYLAY4Y3MGCG2_ejd.Panel1.ClientSize.Height - 20;

                // A panel collapsed to 20 px or less has no room, so the current zoom is kept.
                if (availableWidth <= 0 || availableHeight <= 0)
                {
                    return;
                }

                // Each axis gives its own scale. Taking the smaller one keeps the whole card
                // visible. For example, a 620×420 panel gives 600×400 available; a 150×100 mm card
                // then gives min(4, 4) = 4. The card sizes are kept above zero by the size handler
                // below.
                var zoomX = availableWidth / (float)dje_zGQ2QMT2BXDYNHMQ_ejd.CardWidthMm;
                var zoomY = availableHeight / (float)dje_zGQ2QMT2BXDYNHMQ_ejd.CardHeightMm;

                dje_zBJNZ9RSD_ejd(Math.Min(zoomX, zoomY));
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073956), ex);
            }
        }

        private void dje_zBJNZ9RSD_ejd(float zoom)
        {
            // Zoom is pixels per millimetre and is clamped to the range 1 to 10. Fit and the ±0.5
            // steps can therefore never go below 1 px/mm or above 10 px/mm, whatever they ask for.
            dje_zDQMWJF5A7AQ6TV3NW4P45_ejd = Math.Max(1f, Math.Min(10f, zoom));
            dje_zF5CF2CUMLXF5SV2_ejd();
            dje_zCECMFYK983YWE2Z_ejd.Invalidate();
        }

        private void dje_zF5CF2CUMLXF5SV2_ejd()
        {
            try
            {
                // The canvas is the card size times the zoom plus 20 px, which gives a 10 px
                // border on each side. For example, a 140 mm card at zoom 2 gives 140 × 2 + 20 =
                // 300 px. The card and field rectangles below use the same 10 px offset, so the
                // two must change together.
                var width = (int)((float)dje_zGQ2QMT2BXDYNHMQ_ejd.CardWidthMm * dje_zDQMWJF5A7AQ6TV3NW4P45_ejd + 20f);
                var height = (int)((float)dje_zGQ2QMT2BXDYNHMQ_ejd.CardHeightMm * dje_zDQMWJF5A7AQ6TV3NW4P45_ejd + 20f);
                dje_zCECMFYK983YWE2Z_ejd.Size = new Size(width, height);
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073791), ex);
            }
        }

        private float dje_zRVBVHJDKFZRKDSZ_ejd(decimal millimeters)
        {
            return (float)millimeters * dje_zDQMWJF5A7AQ6TV3NW4P45_ejd;
        }

        private decimal dje_zKW4KQKDPDLP2QK2_ejd(float pixels)
        {
            // This is the inverse of the millimetre-to-pixel conversion. At zoom 2, 100 px maps
            // back to 50 mm.
            return (decimal)(pixels / dje_zDQMWJF5A7AQ6TV3NW4P45_ejd);
        }

        private RectangleF dje_zVD9K65P2HCKMT42_ejd()
        {
            // The card origin sits at (10, 10), inside the canvas border added when the canvas is
            // sized.
            return new RectangleF(
                10f,
                10f,
                dje_zRVBVHJDKFZRKDSZ_ejd(dje_zGQ2QMT2BXDYNHMQ_ejd.CardWidthMm),
                dje_zRVBVHJDKFZRKDSZ_ejd(dje_zGQ2QMT2BXDYNHMQ_ejd.CardHeightMm));
        }

        private RectangleF dje_zVBTWJL9ND8M9YBA_ejd(QslCardField field)
        {
            // Field positions are in millimetres relative to the card's top-left corner. They are
            // scaled by the current zoom and shifted by the same 10 px border.
            return new RectangleF(
                10f + dje_zRVBVHJDKFZRKDSZ_ejd(field.XMm),
                10f + dje_zRVBVHJDKFZRKDSZ_ejd(field.YMm),
                dje_zRVBVHJDKFZRKDSZ_ejd(field.WidthMm),
                dje_zRVBVHJDKFZRKDSZ_ejd(field.HeightMm));
        }

        internal string dje_zG328U6UBFLY3BM2_ejd(QslCardField field)
        {
            // The label prefix is added only when a label is set. A field without a label shows
            // just its sample value.
            var label = string.IsNullOrEmpty(field.FieldLabel)
                ? string.Empty
                : field.FieldLabel + dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104028728);

            if (field.FieldType == QslCardFieldType.Custom)
            {
                return label + (string.IsNullOrEmpty(field.CustomText) ? dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104083279) : field.CustomText);
            }

            if (field.FieldType == QslCardFieldType.QsoDateMMMdd)
            {
                try
                {
                    // A fixed sample instant keeps the preview text the same across runs and
                    // machines, so only the chosen format affects what is shown.
                    var sample = new DateTime(2026, 3, 21, 14, 35, 0, DateTimeKind.Utc);
                    // An empty or whitespace format falls back to the default. A user-entered
                    // format that .NET rejects with an exception is caught and replaced by
                    // placeholder text rather than breaking the preview.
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

            // Other field types take their sample text from the lookup table. A type missing from
            // the table falls back to its enum name, so every field always gets some text.
            if (dje_z4H4BSAJTZLQKWWQ_ejd.TryGetValue(field.FieldType, out var sampleText))
            {
                return label + sampleText;
            }

            return label + field.FieldType;
        }

        private void dje_zV4G6Y6E7RBMFJWA_ejd(object sender, EventArgs e)
        {
            // While this flag is true, control value changes are not copied into the template.
            if (dje_zZW4X98J6F9HJHZZ_ejd)
            {
                return;
            }

            try
            {
                dje_zGQ2QMT2BXDYNHMQ_ejd.MarginTopMm = dje_zQYJ82GS68Z8CGX2_ejd.Value;
                dje_zGQ2QMT2BXDYNHMQ_ejd.MarginBottomMm = dje_zHWGWSYC3ZHHYB2Z_ejd.Value;
                dje_zGQ2QMT2BXDYNHMQ_ejd.MarginLeftMm = dje_zFM728PSQ9Y24G72_ejd.Value;
                dje_zGQ2QMT2BXDYNHMQ_ejd.MarginRightMm = dje_zLE4KWAVZQQXKNGZ_ejd.Value;
                dje_zGQ2QMT2BXDYNHMQ_ejd.MaxQsoPerCard = (int)dje_zM2HNZQPRVN7KV9RW6N3U6NDETTFQ_ejd.Value;
                dje_z2X8HKZAEDW2NXWQ_ejd(true);
            }
            catch (Exception ex)
            {
                LogWriter.Write(dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd.dje_zWXAZMLYH_ejd(-1104073836), ex);
            }
        }
    }
}
