/// <summary>
/// Declares contracts for supplying cursors, typed collections that also supply cursors, and
/// refreshing.
/// </summary>
internal interface IItemCursorSource
{
    ItemCursor GetItemCursor();
}

internal interface IItemCollection<TItem> : IItemCursorSource
{
    ItemEnumerator<TItem> GetEnumerator();
}

internal interface IRefreshable
{
    void Refresh();
}
