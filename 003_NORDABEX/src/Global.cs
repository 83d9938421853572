/// <summary>
/// Values the part's windows share: the font family their layouts are drawn with ("Segoe UI", as
/// the designer layouts name it).
/// </summary>
internal static class Global
{
    internal const string DefaultFontFamilyName = "Segoe UI";
}
