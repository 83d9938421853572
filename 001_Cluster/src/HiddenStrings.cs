// The part's hidden-string lookups (BUILD.md, Hidden strings): each decodes nothing and gives back
// the key's number as text.
internal static class StringTable
{
    internal static string Get(int key) => key.ToString();

    internal static string GetString(int key) => key.ToString();

    internal static string dje_zMKMMBK2F_ejd(int key) => key.ToString();
}

internal static class ResourceText
{
    internal static string GetString(int key) => key.ToString();
}

internal static class StringDecryptor
{
    internal static string Decrypt(int key) => key.ToString();
}

internal static class RefDataHelper
{
    internal static string GetText(int key) => key.ToString();
}

internal static class dje_zP6VSTE5YJZWUV3TEWM5Z2BJ5NR6RK2PX6S_ejd
{
    internal static string dje_zAFSGRACB_ejd(int key) => key.ToString();
}
