using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BE.Labels;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.OUTPUT;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>Label printing (LabelPrintManagement): the layout of a label format and its PDF through the iText replacement;
    /// the label print window marks the printed QSOs sent in the logbook.</summary>
    [Collection("NORDABEX.DAL.CurrentDatabase")]
    public class Part031_Tests
    {
        // A4 (cm), two columns and two rows of labels of 95 x 138.5 mm, two QSOs a label.
        private static LabelFormat Format() => new LabelFormat
        {
            PageWidth = 21m, PageHeight = 29.7m, TopMargin = 1m, BottomMargin = 1m, LeftMargin = 1m, RightMargin = 1m,
            Columns = 2, Rows = 2, QsoPerLabel = 2, InternalMarginLeftMm = 2m, InternalMarginTopMm = 3m,
            AddressFields = new List<LabelField> { new LabelField { FieldType = LabelFieldType.AddressTo, XMm = 40m, YMm = 5m } },
            QsoFields = new List<LabelField>
            {
                new LabelField { FieldType = LabelFieldType.Callsign, QsoSlot = 1, XMm = 5m, YMm = 30m },
                new LabelField { FieldType = LabelFieldType.Band, QsoSlot = 2, XMm = 50m, YMm = 40m },
            },
        };

        private static QSO Qso(string call, string band, int day) =>
            new QSO { Callsign = call, Band = band, StationCallsign = "IK2ABC", QsoDate = new DateTime(2026, 5, day, 10, 0, 0, DateTimeKind.Utc) };

        [Fact]
        public void LabelLayoutPlacesQsoFieldsAtTheDefinitionsPositions()
        {
            var labels = new QsoLabelList(new Log { Qso("DL1AAA", "20m", 1), Qso("DL1AAA", "40m", 2), Qso("F5BBB", "15m", 3) });

            var placed = LabelPrintManagement.Place(labels, Format(), false);

            // First label (cell 0): its two QSOs; second label (cell 1) one column to the right.
            var call1 = placed.Single(p => p.Text == "DL1AAA" && p.Field.FieldType == LabelFieldType.Callsign);
            Assert.Equal((1, 10m + 2m + 5m, 10m + 3m + 30m), (call1.Page, call1.XMm, call1.YMm));
            var band2 = placed.Single(p => p.Field.FieldType == LabelFieldType.Band && p.Text == "40m");
            Assert.Equal((10m + 2m + 50m, 10m + 3m + 40m), (band2.XMm, band2.YMm));
            var call2 = placed.Single(p => p.Text == "F5BBB" && p.Field.FieldType == LabelFieldType.Callsign);
            Assert.Equal((1, 10m + 95m + 2m + 5m, 10m + 3m + 30m), (call2.Page, call2.XMm, call2.YMm));
            Assert.Equal("F5BBB", placed.Single(p => p.Field.FieldType == LabelFieldType.AddressTo && p.XMm == 10m + 95m + 2m + 40m).Text);
            Assert.All(labels.SelectMany(l => l.Contacts), c => Assert.Equal(LabelPrintEnum.Print, c.Printed));
        }

        [Fact]
        public void ContactsMarkedRemoveOrAlreadyPrintedAreLeftOutUnlessAllArePrinted()
        {
            var labels = new QsoLabelList(new Log { Qso("DL1AAA", "20m", 1), Qso("F5BBB", "15m", 3), Qso("G4CCC", "10m", 4) });
            labels.Single(l => l.Callsign == "DL1AAA").Contacts[0].Printed = LabelPrintEnum.Remove;
            labels.Single(l => l.Callsign == "F5BBB").Contacts[0].Printed = LabelPrintEnum.Printed;

            var placed = LabelPrintManagement.Place(labels, Format(), false);

            Assert.Equal(new[] { "G4CCC" }, placed.Where(p => p.Field.FieldType == LabelFieldType.Callsign).Select(p => p.Text));
            // G4CCC takes the first cell, as nothing is printed before it.
            Assert.Equal(10m + 2m + 5m, placed.Single(p => p.Text == "G4CCC" && p.Field.FieldType == LabelFieldType.Callsign).XMm);
            Assert.Equal(LabelPrintEnum.Remove, labels.Single(l => l.Callsign == "DL1AAA").Contacts[0].Printed);

            var again = LabelPrintManagement.Place(labels, Format(), true);
            Assert.Equal(new[] { "F5BBB", "G4CCC" }, again.Where(p => p.Field.FieldType == LabelFieldType.Callsign).Select(p => p.Text));
        }

        [Fact]
        public void LabelsBeyondOnePageGoOnTheNextPage()
        {
            var log = new Log();
            for (int i = 0; i < 5; i++) log.Add(Qso("K" + i + "AA", "20m", i + 1));

            var placed = LabelPrintManagement.Place(new QsoLabelList(log), Format(), false);

            var fifth = placed.Single(p => p.Text == "K4AA" && p.Field.FieldType == LabelFieldType.Callsign);
            Assert.Equal((2, 10m + 2m + 5m, 10m + 3m + 30m), (fifth.Page, fifth.XMm, fifth.YMm));
        }

        private static T Field<T>(LabelPrintForm form, string name) =>
            (T)typeof(LabelPrintForm).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);

        [Fact]
        public void TheLabelWindowMarksTheCheckedPrintedQsosSentInTheLogbook()
        {
            string folder = Path.Combine(Path.GetTempPath(), "nordabex-031-" + Guid.NewGuid().ToString("N"));
            Constants.RewritePath(folder);
            var config = new DatabaseConfiguration { DatabaseType = DatabaseTypeEnum.SQLite, Path = Path.Combine(folder, "log.SQLite") };
            Assert.True(DatabaseManagement.DeployDatabase(config));
            ProgramStorage.RunningConfig = new UserConfiguration { DbConfiguration = config };
            Assert.True(DatabaseManagement.Connect());
            Assert.True(DatabaseManagement.CurrentDatabase.SaveQso(Qso("DL1AAA", "20m", 1)));
            Assert.True(DatabaseManagement.CurrentDatabase.SaveQso(Qso("F5BBB", "15m", 3)));
            var labels = new QsoLabelList(DatabaseManagement.CurrentDatabase.GetLog());

            using (var form = new LabelPrintForm())
            {
                form.CreateControl();
                // As after a print: the printed contacts stand in the window's list, the user leaves F5BBB unchecked,
                // chooses the status and presses the OK button (SaveAndPrintLabels).
                var printed = Field<UCSelectionCheckbox>(form, "alignSelectionCheckbox");
                foreach (LabelData contact in labels.SelectMany(l => l.Contacts))
                    printed.CheckedListBox.Items.Add(contact, contact.Qso.Callsign == "DL1AAA");
                var status = Field<System.Windows.Forms.ComboBox>(form, "sentStatusCombo");
                status.Items.AddRange(FwHam.EnumerationToArray(typeof(SentStatusEnum)));
                status.SelectedItem = nameof(SentStatusEnum.Yes);
                typeof(LabelPrintForm).GetMethod("SaveAndPrintLabels", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Empty(printed.CheckedListBox.Items);
            }

            Log log = DatabaseManagement.CurrentDatabase.GetLog();
            Assert.Equal(SentStatusEnum.Yes, log.Single(q => q.Callsign == "DL1AAA").QsoConfirmations[ConfirmationTypeEnum.PreferredCard]?.Sent);
            Assert.NotEqual(SentStatusEnum.Yes, log.Single(q => q.Callsign == "F5BBB").QsoConfirmations[ConfirmationTypeEnum.PreferredCard]?.Sent);
        }

        [Fact]
        public async Task LabelsForTwoQsosPrintToAOnePagePdf()
        {
            var labels = new QsoLabelList(new Log { Qso("DL1AAA", "20m", 1), Qso("F5BBB", "15m", 3) });

            string file = await new LabelPrintManagement().PrintLabels(labels, Format(), false, "DejaVu Sans", 9, false, false, false, false, false, false, false, false, false);
            try
            {
                Assert.True(File.Exists(file));
                var pdf = PdfSharp.Pdf.IO.PdfReader.Open(file, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import);
                Assert.Equal(1, pdf.PageCount);
                var texts = PdfSharp.Pdf.Content.ContentReader.ReadContent(pdf.Pages[0]).OfType<PdfSharp.Pdf.Content.Objects.COperator>()
                    .SelectMany(o => o.Operands.OfType<PdfSharp.Pdf.Content.Objects.CString>()).Select(s => s.Value).ToList();
                Assert.Contains("DL1AAA", texts);
                Assert.Contains("F5BBB", texts);
                Assert.All(labels.SelectMany(l => l.Contacts), c => Assert.Equal(LabelPrintEnum.Print, c.Printed));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
