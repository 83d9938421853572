/// <summary>
/// A sequence of items that can be walked using an <see cref="IItemCursor{TItem}"/>.
/// </summary>
/// <typeparam name="TItem">The item type.</typeparam>
internal interface IItemSequence<TItem> : IItemSource
{
    /// <summary>
    /// Returns an <see cref="IItemCursor{TItem}"/>.
    /// </summary>
    /// <returns>A cursor over the items.</returns>
    IItemCursor<TItem> GetEnumerator();
}
