/// <summary>
/// The untyped cursor that ICursorSource creates and ICursor&lt;T&gt; types.
/// </summary>
internal interface ICursor
{
    bool MoveNext();
    object GetCurrent();
    void Reset();
}

internal interface ICursor<T> : ICursor
{
    T GetCurrentItem();
}

/// <summary>
/// Something whose value can be read (IResolver resolves it).
/// </summary>
internal interface IReadable
{
    bool CanRead();
}

/// <summary>
/// Something identified by a key.
/// </summary>
internal interface IKeyed
{
    string Key { get; }
}
