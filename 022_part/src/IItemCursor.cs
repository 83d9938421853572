/// <summary>
/// A cursor over a sequence of items that returns the current item.
/// </summary>
/// <typeparam name="TItem">The item type.</typeparam>
internal interface IItemCursor<TItem> : ICursor, IReleasable
{
    /// <summary>
    /// Returns the item at the cursor's position.
    /// </summary>
    /// <returns>The current item.</returns>
    TItem GetCurrentItem();
}
