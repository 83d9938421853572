// The hidden-string lookups and the per-assembly helper interfaces that this part's files use.
// Nothing is decoded: each lookup returns the key's number as text.
internal static class StringTable
{
    internal static string Get(int key) => key.ToString();
}

internal static class StringDecoder
{
    internal static string Decode(int key) => key.ToString();
}

internal static class ResourceKeys
{
    internal static string dje_z3Q3HYZDZ_ejd(int key) => key.ToString();
}

/// <summary>
/// Frees what the holder owns once it is finished with the items.
/// </summary>
internal interface IReleasable
{
    void Release();
}

/// <summary>
/// Untyped sequence that IIterable&lt;TItem&gt; extends.
/// </summary>
internal interface IIterable
{
    ICursor GetCursor();
}

/// <summary>
/// Typed cursor that IIterable&lt;TItem&gt; hands out.
/// </summary>
internal interface IItemEnumerator<T> : ICursor, IReleasable
{
    new T GetCurrent();
}
