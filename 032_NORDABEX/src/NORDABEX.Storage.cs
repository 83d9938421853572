/// <summary>
/// Interfaces for sequences that hand out cursors, either untyped or typed with a current item,
/// which can be released.
/// </summary>
internal interface ICursor<T> : IBasicCursor, IReleasable
{
    T Current { get; }
}

internal interface IReleasable
{
    void Release();
}

internal interface ICursorSource
{
    IBasicCursor GetBasicCursor();
}

internal interface ISequence<T> : ICursorSource
{
    ICursor<T> GetEnumerator();
}
