// Small replacement for iText (not served by NuGet here): fonts by family name, found among the
// system's TrueType fonts for PDFsharp.
using System;
using System.IO;
using System.Linq;
using PdfSharp.Fonts;

namespace iText.Kernel.Font
{
    public class PdfFont
    {
        internal PdfFont(string familyName, bool bold, bool italic)
        {
            FamilyName = familyName;
            Bold = bold;
            Italic = italic;
        }

        internal string FamilyName { get; }
        internal bool Bold { get; }
        internal bool Italic { get; }
    }

    public static class PdfFontFactory
    {
        internal const string DefaultFamily = "DejaVu Sans";

        public static PdfFont CreateFont(string familyName, bool bold = false, bool italic = false)
        {
            return new PdfFont(string.IsNullOrWhiteSpace(familyName) ? DefaultFamily : familyName, bold, italic);
        }
    }

    /// <summary>
    /// Finds a font file for PDFsharp: the Windows fonts folder or /usr/share/fonts, by the family
    /// name without spaces; a family that is not installed takes the first sans font found.
    /// </summary>
    internal class SystemFontResolver : IFontResolver
    {
        private static readonly string[] Folders =
        {
            Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts",
        };

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            var files = Folders.Where(f => !string.IsNullOrEmpty(f) && Directory.Exists(f))
                .SelectMany(f => Directory.GetFiles(f, "*.ttf", SearchOption.AllDirectories)).ToList();
            string stem = familyName.Replace(" ", string.Empty);
            string style = bold && italic ? "BoldOblique" : bold ? "Bold" : italic ? "Oblique" : string.Empty;
            string file = files.FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(stem + (style.Length > 0 ? "-" + style : string.Empty), StringComparison.OrdinalIgnoreCase))
                ?? files.FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(stem, StringComparison.OrdinalIgnoreCase))
                ?? files.FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals("DejaVuSans", StringComparison.OrdinalIgnoreCase))
                ?? files.FirstOrDefault();
            return file == null ? null : new FontResolverInfo(file);
        }

        public byte[] GetFont(string faceName) => File.ReadAllBytes(faceName);
    }
}
