// The hidden-string lookups and the per-assembly helper interface that this part's files use.
// Nothing is decoded: each lookup returns the key's number as text.
internal static class StringTable
{
    internal static string Get(int key) => key.ToString();
}

internal static class ResourceKeys
{
    internal static string GetString(int key) => key.ToString();
}

/// <summary>
/// Untyped value reader that ICurrentHolder&lt;T&gt; extends.
/// </summary>
internal interface IValueSource
{
    object Peek();
}
