// Small replacement for iText (not served by NuGet here): the members that 031's label printing
// calls. The PDF itself is written by PDFsharp.
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;

namespace iText.Kernel.Pdf
{
    /// <summary>Where the document is written: a file path.</summary>
    public class PdfWriter
    {
        public PdfWriter(string filename)
        {
            Filename = filename;
        }

        public string Filename { get; }
    }

    /// <summary>A PDF of pages of one size (points), written to its writer's file when closed.</summary>
    public class PdfDocument
    {
        internal readonly PdfSharp.Pdf.PdfDocument Pdf = new PdfSharp.Pdf.PdfDocument();
        internal readonly List<XGraphics> Graphics = new List<XGraphics>();
        private readonly PdfWriter writer;

        static PdfDocument()
        {
            if (GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new Font.SystemFontResolver();
        }

        public PdfDocument(PdfWriter writer)
        {
            this.writer = writer;
        }

        public float PageWidth { get; private set; } = 595f;

        public float PageHeight { get; private set; } = 842f;

        public void SetPageSize(float width, float height)
        {
            PageWidth = width;
            PageHeight = height;
        }

        /// <summary>Adds pages up to the given number and hands out that page's drawing surface.</summary>
        internal XGraphics GetPage(int pageNumber)
        {
            while (Pdf.PageCount < pageNumber)
            {
                var page = Pdf.AddPage();
                page.Width = XUnit.FromPoint(PageWidth);
                page.Height = XUnit.FromPoint(PageHeight);
                Graphics.Add(XGraphics.FromPdfPage(page));
            }
            return Graphics[pageNumber - 1];
        }

        public void Close()
        {
            if (Pdf.PageCount == 0)
                GetPage(1);
            foreach (var g in Graphics)
                g.Dispose();
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(writer.Filename)));
            Pdf.Save(writer.Filename);
        }
    }
}
