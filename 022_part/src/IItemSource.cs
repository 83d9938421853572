/// <summary>
/// A source of items that hands out a cursor.
/// </summary>
internal interface IItemSource
{
    /// <summary>
    /// Returns a cursor over the source.
    /// </summary>
    /// <returns>A cursor.</returns>
    ICursor GetCursor();
}
