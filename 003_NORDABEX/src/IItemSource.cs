/// <summary>
/// Non-generic source contract that hands out an untyped IItemCursor through GetCursor.
/// </summary>
internal interface IItemSource
{
    IItemCursor GetCursor();
}
