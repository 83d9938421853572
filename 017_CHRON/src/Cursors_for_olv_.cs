/// <summary>
/// Defines cursor contracts: iterables hand out cursors, and typed cursors also return T and can be
/// released.
/// </summary>
internal interface IIterable
{
    ICursor GetCursor();
}

internal interface IReleasable
{
    void Release();
}

internal interface ITypedIterable<T> : IIterable
{
    ITypedCursor<T> GetEnumerator();
}

internal interface ITypedCursor<T> : ICursor, IReleasable
{
    /// <summary>
    /// Hides ICursor's object-returning Current with a typed one.
    /// </summary>
    new T Current();
}

internal interface ICursor
{
    bool MoveNext();
    object Current();
    void Reset();
}
