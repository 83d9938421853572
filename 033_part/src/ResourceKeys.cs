// The resource classes of this part look their resource names and texts up by number. Nothing
// is decoded: each lookup returns the key's number as text.
internal static class ResourceKeyLookup
{
    internal static string GetString(int key) => key.ToString();
}

internal static class StringDecoder
{
    internal static string Decode(int key) => key.ToString();
}
