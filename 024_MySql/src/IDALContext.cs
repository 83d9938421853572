/// <summary>
/// Generic sequences hand out cursors that yield typed items and can be released.
/// </summary>
internal interface ISequence<T> : IIterable
{
    IItemCursor<T> GetEnumerator();
}

internal interface IItemCursor<T>
    : ICursor, IReleasable
{
    T GetCurrentItem();
}

internal interface IReleasable
{
    void Release();
}
