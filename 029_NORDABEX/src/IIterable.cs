/// <summary>
/// Iteration contracts: iterables hand out iterators that advance with MoveNext, expose the current
/// item and restart; typed variants add generic item access.
/// </summary>
internal interface IIterable
{
    IIterator GetIterator();
}

internal interface IIterator
{
    bool MoveNext();

    object CurrentItem();

    void Restart();
}

internal interface ITypedIterable<T> : IIterable
{
    ITypedIterator<T> GetEnumerator();
}

internal interface IResettable
{
    void Reset();
}

internal interface ITypedIterator<T> : IIterator, IResettable
{
    /// <summary>
    /// Same parameter list as IIterator.CurrentItem, so implementers must implement at least one
    /// explicitly.
    /// </summary>
    T CurrentItem();
}
