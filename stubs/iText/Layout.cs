// Small replacement for iText (not served by NuGet here): a document of fixed-position elements,
// drawn with PDFsharp. Positions are in points from the bottom left corner of the page, as in PDF.
using iText.Kernel.Colors;
using iText.Kernel.Font;
using iText.Kernel.Pdf;
using iText.Layout.Element;
using iText.Layout.Properties;
using PdfSharp.Drawing;

namespace iText.Layout
{
    public class Document
    {
        private readonly PdfDocument pdf;

        public Document(PdfDocument pdf)
        {
            this.pdf = pdf;
        }

        public Document Add(Paragraph paragraph)
        {
            XGraphics g = pdf.GetPage(paragraph.PageNumber);
            var font = new XFont(paragraph.Font?.FamilyName ?? PdfFontFactory.DefaultFamily, paragraph.FontSize,
                (paragraph.Font?.Bold == true ? XFontStyleEx.Bold : XFontStyleEx.Regular) | (paragraph.Font?.Italic == true ? XFontStyleEx.Italic : XFontStyleEx.Regular));
            var color = paragraph.FontColor ?? ColorConstants.BLACK;
            var brush = new XSolidBrush(XColor.FromArgb(color.R, color.G, color.B));
            double top = pdf.PageHeight - paragraph.Bottom - paragraph.FontSize;
            var format = paragraph.Alignment == TextAlignment.RIGHT ? XStringFormats.TopRight
                : paragraph.Alignment == TextAlignment.CENTER ? XStringFormats.TopCenter : XStringFormats.TopLeft;
            double x = paragraph.Alignment == TextAlignment.RIGHT ? paragraph.Left + paragraph.Width
                : paragraph.Alignment == TextAlignment.CENTER ? paragraph.Left + paragraph.Width / 2 : paragraph.Left;
            g.DrawString(paragraph.Text, font, brush, new XPoint(x, top), format);
            return this;
        }

        public Document Add(LineSeparator line)
        {
            XGraphics g = pdf.GetPage(line.PageNumber);
            double y = pdf.PageHeight - line.Bottom;
            g.DrawLine(new XPen(XColors.Black, line.Line.LineWidth), line.Left, y, line.Left + line.Width, y);
            return this;
        }

        public void Close() => pdf.Close();
    }
}

namespace iText.Layout.Properties
{
    public enum TextAlignment
    {
        LEFT,
        CENTER,
        RIGHT,
    }
}

namespace iText.Layout.Element
{
    /// <summary>What is placed at a fixed place on a page: page number and points from the bottom left.</summary>
    public abstract class BlockElement<T> where T : BlockElement<T>
    {
        internal int PageNumber { get; private set; } = 1;
        internal float Left { get; private set; }
        internal float Bottom { get; private set; }
        internal float Width { get; private set; }

        public T SetFixedPosition(int pageNumber, float left, float bottom, float width)
        {
            PageNumber = pageNumber;
            Left = left;
            Bottom = bottom;
            Width = width;
            return (T)this;
        }
    }

    /// <summary>A line of text at a fixed place on a page.</summary>
    public class Paragraph : BlockElement<Paragraph>
    {
        public Paragraph(string text)
        {
            Text = text ?? string.Empty;
        }

        public string Text { get; }
        internal float FontSize { get; private set; } = 12f;
        internal PdfFont Font { get; private set; }
        internal Color FontColor { get; private set; }
        internal TextAlignment Alignment { get; private set; }

        public Paragraph SetFontSize(float size)
        {
            FontSize = size;
            return this;
        }

        public Paragraph SetFont(PdfFont font)
        {
            Font = font;
            return this;
        }

        public Paragraph SetFontColor(Color color)
        {
            FontColor = color;
            return this;
        }

        public Paragraph SetTextAlignment(TextAlignment alignment)
        {
            Alignment = alignment;
            return this;
        }
    }

    /// <summary>A horizontal line at a fixed place on a page.</summary>
    public class LineSeparator : BlockElement<LineSeparator>
    {
        public LineSeparator(iText.Kernel.Pdf.Canvas.Draw.SolidLine line)
        {
            Line = line;
        }

        internal iText.Kernel.Pdf.Canvas.Draw.SolidLine Line { get; }
    }
}

namespace iText.Kernel.Pdf.Canvas.Draw
{
    public class SolidLine
    {
        public SolidLine(float lineWidth)
        {
            LineWidth = lineWidth;
        }

        public float LineWidth { get; }
    }
}

namespace iText.Kernel.Colors
{
    public class Color
    {
        internal Color(int r, int g, int b)
        {
            R = r;
            G = g;
            B = b;
        }

        internal int R { get; }
        internal int G { get; }
        internal int B { get; }
    }

    public class DeviceRgb : Color
    {
        public DeviceRgb(int r, int g, int b) : base(r, g, b)
        {
        }
    }

    public static class ColorConstants
    {
        public static readonly Color BLACK = new DeviceRgb(0, 0, 0);
    }
}
