// The part's hidden-string lookups (BUILD.md, Hidden strings): each decodes nothing and gives back
// the key's number as text.
internal static class a
{
    internal static string dje_zCL5KMVKY_ejd(int key) => key.ToString();
}

internal static class dje_zYNYF5K9ZDJ3V95W9Z526JSWT45G5ZN8UKX_ejd
{
    internal static string dje_zWXAZMLYH_ejd(int key) => key.ToString();
}

internal static class StringTable
{
    internal static string Get(int key) => key.ToString();
}

internal static class ProtectedStrings
{
    internal static string Get(int key) => key.ToString();
}

internal static class Translator
{
    internal static string GetMessageInternal(int key) => key.ToString();

    internal static string GetMessageInternalLanguage(int key) => key.ToString();
}

/// <summary>FormMap's hidden-string keys, which go by name: each key's text is its name.</summary>
internal static class _ResC
{
    internal const string Exception_KhV2rf = nameof(Exception_KhV2rf);
    internal const string Exception_UwBFPk = nameof(Exception_UwBFPk);
    internal const string Exception_dbIPit = nameof(Exception_dbIPit);
    internal const string Lbl_9P2FTs = nameof(Lbl_9P2FTs);
    internal const string Lbl_nT8HkC = nameof(Lbl_nT8HkC);
    internal const string Lng_QVQE8n = nameof(Lng_QVQE8n);
    internal const string Lng_q9WKuX = nameof(Lng_q9WKuX);
    internal const string LogFolder_cH5Hhk = nameof(LogFolder_cH5Hhk);
}
