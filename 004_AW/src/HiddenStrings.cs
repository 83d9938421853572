// The part's hidden-string lookups (BUILD.md, Hidden strings): each decodes nothing and gives back
// the key's number as text.
internal static class StringTable
{
    internal static string Get(int key) => key.ToString();

    internal static string GetString(int key) => key.ToString();

    internal static string dje_zNNVWSPP8_ejd(int key) => key.ToString();
}

internal static class ResourceText
{
    internal static string Get(int key) => key.ToString();

    internal static string GetString(int key) => key.ToString();
}

internal static class ResourceKeyTable
{
    internal static string dje_zZD5R52PF_ejd(int key) => key.ToString();
}

internal static class StringDecryptor
{
    internal static string Decrypt(int key) => key.ToString();
}

internal static class I18N
{
    internal static string GetWord(int key) => key.ToString();
}

internal sealed partial class ResourceStrings
{
    internal static string GetString(int key) => key.ToString();

    internal static string GetText(int key) => key.ToString();
}
