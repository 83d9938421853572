/// <summary>
/// The untyped cursor that IItemCursor and IEntryCursor type.
/// </summary>
internal interface ICursor
{
    bool MoveNext();
    object GetCurrent();
    void Reset();
}

/// <summary>
/// Untyped base of ISequence&lt;T&gt;: its GetEnumerator hides this one with a typed cursor.
/// </summary>
internal interface IIterable
{
    ICursor GetEnumerator();
}

/// <summary>
/// Untyped base of IEntrySequence: its GetEnumerator hides this one with a typed cursor.
/// </summary>
internal interface ISequence
{
    ICursor GetEnumerator();
}

/// <summary>
/// A connection that holds a server resource until it is released.
/// </summary>
internal interface IConnectionResource
{
    void Release();
}
