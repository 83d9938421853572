// The hidden-string lookups that this part's files call. Nothing is decoded: each returns the
// key's number as text.

internal static class StringLookup
{
    internal static string GetString(int key) => key.ToString();
}

internal static class StringTable
{
    internal static string Get(int key) => key.ToString();

    internal static string ii(int key) => key.ToString();
}

internal static class StringDecoder
{
    internal static string Decode(int key) => key.ToString();
}

internal static class ResourceStrings
{
    internal static string Get(int key) => key.ToString();

    internal static string GetString(int key) => key.ToString();

    internal static string GetWord(int key) => key.ToString();

    internal static string Text(int key) => key.ToString();

    internal static string GetById(int key) => key.ToString();

    internal static string dje_z9F56MR88_ejd(int key) => key.ToString();
}

internal static class Languages
{
    internal static string Get(string key) => key;
}
