/// <summary>
/// Typed sequence whose GetEnumerator yields releasable IItemCursor&lt;T&gt; cursors, while the
/// untyped CreateCursor inherited from ICursorSource stays available too.
/// </summary>
internal interface IItemSequence<T> : ICursorSource
{
    IItemCursor<T> GetEnumerator();
}
