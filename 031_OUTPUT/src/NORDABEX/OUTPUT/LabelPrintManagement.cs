using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using iText.Kernel.Colors;
using iText.Kernel.Font;
using iText.Kernel.Pdf;
using iText.Kernel.Pdf.Canvas.Draw;
using iText.Layout;
using iText.Layout.Element;
using iText.Layout.Properties;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Labels;
using NORDABEX.Common;
using NORDABEX.Logger;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("NORDABEX.Tests")]

namespace NORDABEX.OUTPUT
{
    /// <summary>
    /// Prints the label window's labels (LabelPrintForm.PrintLabels) and no file held it: each
    /// label takes the next cell of the format's grid (columns, then rows, then the next page), up
    /// to QsoPerLabel contacts of one station a label, and each field of the format is written at
    /// its place in the cell (XMm/YMm from the cell's top left, inside the internal margins); a QSO
    /// field takes the contact of its QsoSlot. The labels go to a PDF file through iText; the
    /// printed contacts are marked Print, those marked Remove, NotReady (no address) or DoNotPrint are left out.
    /// </summary>
    public class LabelPrintManagement
    {
        private const float PointsPerMm = 72f / 25.4f;

        /// <summary>One field written on a page: millimetres from the page's top left.</summary>
        internal sealed class PlacedField
        {
            internal int Page;
            internal LabelField Field;
            internal string Text;
            internal decimal XMm;
            internal decimal YMm;
        }

        public async Task<string> PrintLabels(QsoLabelList labels, LabelFormat format, bool vertical, string fontName, int fontSize,
            bool printQRCode, bool printCallsignAnyway, bool showNotPrinted, bool printAllContacts, bool sendDate,
            bool printOrder, bool sendDateDetail, bool printAddress4Burqsl, bool printCallsignOnTop)
        {
            try
            {
                if (labels == null || format == null || labels.Count == 0)
                    return string.Empty;

                List<PlacedField> placed = Place(labels, format, printAllContacts);
                string folder = string.IsNullOrEmpty(Constants.Log4OM2TempFolder) ? Path.GetTempPath() : Constants.Log4OM2TempFolder;
                string file = Path.Combine(folder, "Labels_" + DateTime.UtcNow.ToString("yyyyMMddHHmmssfff", CultureInfo.InvariantCulture) + ".pdf");

                await Task.Run(() =>
                {
                    var pdf = new PdfDocument(new PdfWriter(file));
                    pdf.SetPageSize((float)format.PageWidth * 10 * PointsPerMm, (float)format.PageHeight * 10 * PointsPerMm);
                    var document = new Document(pdf);
                    foreach (PlacedField p in placed)
                    {
                        float left = (float)p.XMm * PointsPerMm;
                        float width = (float)p.Field.WidthMm * PointsPerMm;
                        float bottom = ((float)format.PageHeight * 10 - (float)p.YMm) * PointsPerMm;
                        if (p.Field.FieldType == LabelFieldType.LINE)
                        {
                            document.Add(new LineSeparator(new SolidLine(0.5f)).SetFixedPosition(p.Page, left, bottom, width));
                            continue;
                        }
                        int size = p.Field.FontSize > 0 ? p.Field.FontSize : fontSize;
                        var paragraph = new Paragraph(p.Text)
                            .SetFont(PdfFontFactory.CreateFont(string.IsNullOrWhiteSpace(p.Field.FontName) ? fontName : p.Field.FontName, p.Field.Bold, p.Field.Italic))
                            .SetFontSize(size > 0 ? size : 8)
                            .SetFontColor(FieldColor(p.Field.ForeColor))
                            .SetTextAlignment(p.Field.Alignment == LabelFieldAlignment.Right ? TextAlignment.RIGHT : p.Field.Alignment == LabelFieldAlignment.Center ? TextAlignment.CENTER : TextAlignment.LEFT);
                        document.Add(paragraph.SetFixedPosition(p.Page, left, bottom - (size > 0 ? size : 8), width));
                    }
                    document.Close();
                });
                return file;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return string.Empty;
            }
        }

        /// <summary>Lays the labels out on the format's grid; marks the contacts placed as Print.</summary>
        internal static List<PlacedField> Place(QsoLabelList labels, LabelFormat format, bool printAllContacts)
        {
            var placed = new List<PlacedField>();
            int rows = format.SkipLastRow && format.Rows > 1 ? format.Rows - 1 : format.Rows;
            int perPage = Math.Max(1, format.Columns) * Math.Max(1, rows);
            int perLabel = Math.Max(1, format.QsoPerLabel);
            int cell = 0;

            foreach (QsoLabel label in labels)
            {
                List<LabelData> contacts = label.Contacts.Where(c => c.Printed != LabelPrintEnum.Remove && c.Printed != LabelPrintEnum.NotReady && c.Printed != LabelPrintEnum.DoNotPrint
                    && (printAllContacts || c.Printed != LabelPrintEnum.Printed)).ToList();
                for (int first = 0; first < contacts.Count; first += perLabel)
                {
                    List<LabelData> onLabel = contacts.Skip(first).Take(perLabel).ToList();
                    int page = cell / perPage + 1;
                    int column = cell % perPage % Math.Max(1, format.Columns);
                    int row = cell % perPage / Math.Max(1, format.Columns);
                    decimal originX = format.LeftMargin * 10 + column * format.LabelWidthMm + format.InternalMarginLeftMm;
                    decimal originY = format.TopMargin * 10 + format.PrinterTopMargin * 10 + row * format.LabelHeightMm + format.InternalMarginTopMm;

                    foreach (LabelField field in format.AddressFields.Concat(format.QsoFields))
                    {
                        LabelData contact = format.QsoFields.Contains(field)
                            ? (field.QsoSlot >= 1 && field.QsoSlot <= onLabel.Count ? onLabel[field.QsoSlot - 1] : null)
                            : onLabel[0];
                        if (contact == null)
                            continue;
                        placed.Add(new PlacedField { Page = page, Field = field, Text = FieldText(field, label, contact.Qso), XMm = originX + field.XMm, YMm = originY + field.YMm });
                    }

                    foreach (LabelData contact in onLabel)
                        contact.Printed = LabelPrintEnum.Print;
                    cell++;
                }
            }
            return placed;
        }

        private static Color FieldColor(string name)
        {
            System.Drawing.Color color = System.Drawing.Color.FromName(string.IsNullOrWhiteSpace(name) ? "Black" : name);
            return new DeviceRgb(color.R, color.G, color.B);
        }

        private static string FieldText(LabelField field, QsoLabel label, QSO qso)
        {
            switch (field.FieldType)
            {
                case LabelFieldType.StationCallsign: return string.IsNullOrEmpty(qso.StationCallsign) ? label.StationCallsign : qso.StationCallsign;
                case LabelFieldType.Callsign: return qso.Callsign;
                case LabelFieldType.ContactName: return qso.Name;
                case LabelFieldType.Manager: return label.Manager;
                case LabelFieldType.QsoDate: return qso.QsoDate.ToString(string.IsNullOrEmpty(field.DateFormat) ? "yyyy-MM-dd" : field.DateFormat, CultureInfo.InvariantCulture);
                case LabelFieldType.QsoTime: return qso.QsoDate.ToString(string.IsNullOrEmpty(field.TimeFormat) ? "HH:mm" : field.TimeFormat, CultureInfo.InvariantCulture);
                case LabelFieldType.QsoDateTime: return qso.QsoDate.ToString((string.IsNullOrEmpty(field.DateFormat) ? "yyyy-MM-dd" : field.DateFormat) + " " + (string.IsNullOrEmpty(field.TimeFormat) ? "HH:mm" : field.TimeFormat), CultureInfo.InvariantCulture);
                case LabelFieldType.Band: return qso.Band;
                case LabelFieldType.Mode: return qso.Mode?.ToString();
                case LabelFieldType.Frequency: return qso.Freq.ToString(CultureInfo.InvariantCulture);
                case LabelFieldType.RstSent: return qso.RstSent;
                case LabelFieldType.RstReceived: return qso.RstRcvd;
                case LabelFieldType.PropMode: return qso.PropMode;
                case LabelFieldType.SatName: return qso.SatName;
                case LabelFieldType.Comment: return qso.Comment;
                case LabelFieldType.QslMessage: return string.IsNullOrEmpty(qso.QslMsg) ? label.QslMsg : qso.QslMsg;
                case LabelFieldType.Notes: return qso.Notes;
                case LabelFieldType.QsoQTH: return qso.QTH;
                case LabelFieldType.AddressTo: return string.IsNullOrEmpty(label.Manager) ? label.Callsign : label.Manager;
                case LabelFieldType.AddressName: return label.Name;
                case LabelFieldType.AddressLines: return string.IsNullOrEmpty(label.Manager) ? label.Address : label.ManagerAddress;
                case LabelFieldType.CustomText: return field.CustomText;
                default: return field.CustomText ?? string.Empty;
            }
        }
    }
}
