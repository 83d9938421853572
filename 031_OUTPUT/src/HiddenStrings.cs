// The hidden-string lookups and the per-assembly helper interfaces that this part's files use.
// Nothing is decoded: each lookup returns the key's number as text.
internal static class ResourceIds
{
    internal static string GetString(int key) => key.ToString();

    internal static string dje_zEH7WQMNA_ejd(int key) => key.ToString();
}

internal static class EmbeddedStringLoader
{
    internal static string GetString(int key) => key.ToString();
}

/// <summary>
/// The images LabelPrintForm's designer asks for. Blank placeholder: no images ship with the part,
/// so each lookup finds nothing and gives null (the buttons show their text).
/// </summary>
internal static class ImageTable
{
    internal static System.Drawing.Image GetPrintImage() => null;
    internal static System.Drawing.Image GetPreviewImage() => null;
    internal static System.Drawing.Image GetArrowImage() => null;
    internal static System.Drawing.Image GetOkImage() => null;
    internal static System.Drawing.Image GetResetImage() => null;
    internal static System.Drawing.Image GetBrowseImage() => null;
}

internal static class ResourceNames
{
    internal static string dje_zFAU3JSGN_ejd(int key) => key.ToString();
}

internal static class StringDecoder
{
    internal static string Decode(int key) => key.ToString();
}

/// <summary>
/// Untyped cursor that ICursor&lt;T&gt; extends.
/// </summary>
internal interface ICursorBase
{
    bool MoveNext();

    void Reset();
}

/// <summary>
/// Untyped sequence that ISequence&lt;T&gt; extends.
/// </summary>
internal interface ISequenceBase
{
    ICursorBase GetCursor();
}
