using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using NORDABEX.BE.Contact;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Logger;

/// <summary>
/// The print-logbook window that the main window opens (OpenPrintLogbook_Click) and no file held:
/// the open logbook as a list, printed one line per QSO through the chosen printer.
/// </summary>
public sealed class FormPrintLogbook : NORDABEXFormBase
{
    private readonly ListBox lines = new ListBox { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9F) };

    private readonly Button printButton = new Button { Dock = DockStyle.Bottom, Text = "Print" };

    private readonly List<string> pending = new List<string>();

    public FormPrintLogbook() : base(nameof(FormPrintLogbook))
    {
        Size = new Size(800, 600);
        Controls.Add(lines);
        Controls.Add(printButton);
        printButton.Click += OnPrintClick;
        Load += OnLoad;
    }

    private void OnLoad(object sender, EventArgs e)
    {
        try
        {
            foreach (QSO qso in DatabaseManagement.CurrentDatabase.GetLog())
            {
                lines.Items.Add($"{qso.QsoDate:yyyy-MM-dd HH:mm}  {qso.Callsign,-12} {qso.Band,-6} {qso.Mode,-8} {qso.RstSent,-4} {qso.RstRcvd,-4}");
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void OnPrintClick(object sender, EventArgs e)
    {
        try
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog { Document = document })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                pending.Clear();
                foreach (object line in lines.Items) pending.Add(line.ToString());
                document.PrintPage += PrintPage;
                document.Print();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void PrintPage(object sender, PrintPageEventArgs e)
    {
        float y = e.MarginBounds.Top;
        float lineHeight = lines.Font.GetHeight(e.Graphics);
        while (pending.Count > 0 && y + lineHeight <= e.MarginBounds.Bottom)
        {
            e.Graphics.DrawString(pending[0], lines.Font, Brushes.Black, e.MarginBounds.Left, y);
            pending.RemoveAt(0);
            y += lineHeight;
        }
        e.HasMorePages = pending.Count > 0;
    }
}
