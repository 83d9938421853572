/// <summary>
/// Gives a typed cursor through GetEnumerator, alongside the untyped GetCursor it inherits from
/// ICursorSource.
/// </summary>
interface IItemSource<T> : ICursorSource {
    IItemCursor<T> GetEnumerator();
}
