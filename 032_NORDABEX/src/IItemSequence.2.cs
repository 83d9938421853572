/// <summary>
/// Typed item source whose GetEnumerator returns a typed, releasable cursor, alongside the
/// inherited untyped step enumerator.
/// </summary>
internal interface IItemSequence<TItem> : IItemSource
{
    IItemCursor<TItem> GetEnumerator();
}
