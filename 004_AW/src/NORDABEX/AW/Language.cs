namespace NORDABEX.AW
{
    /// <summary>
    /// Texts of the award report (UCAwardReport) by name. No translations ship with the program, so
    /// each text is its name.
    /// </summary>
    internal static class Language
    {
        internal static string GetStringNoTrace(string name) => name;
    }

    /// <summary>
    /// The font family of the award report's panels.
    /// </summary>
    internal static class NORDABEXLanguage
    {
        internal static string CurrentFont => "Segoe UI";
    }
}
