/// <summary>
/// Cursor interfaces for stepping through values, optionally typed and named, and for getting
/// cursors from a source.
/// </summary>
internal interface ICursorInfo
{
    string Name { get; }
}

internal interface IValueCursor<T> : ICursor, ICursorInfo
{
    /// <summary>
    /// Hides the object-returning version, so implementers must supply both.
    /// </summary>
    new T GetCurrent();
}

internal interface ICursorSource
{
    ICursor GetCursor();
}

internal interface ICursor
{
    bool MoveNext();
    object GetCurrent();
    void Reset();
}
