// The resource designers of this part look their resource names up by number. The names are
// not decoded: each lookup returns the key's number as text.
internal static class ResourceKeys
{
    internal static string GetString(int key) => key.ToString();
}

internal static class ResourceIds
{
    internal static string Get(int key) => key.ToString();
}

internal static class ResourceNames
{
    internal static string GetString(int key) => key.ToString();
}

internal static class StringTable
{
    internal static string Get(int key) => key.ToString();
}
