// The hidden-string lookups that this part's files call. Nothing is decoded: each returns the
// key's number as text.
internal static class StringTable
{
    internal static string Get(int key) => key.ToString();
}

internal static class StringDecoder
{
    internal static string Decode(int key) => key.ToString();
}

internal static class ResourceNames
{
    internal static string GetString(int key) => key.ToString();
}

internal static class Language
{
    internal static string T(int key) => key.ToString();
}
