/// <summary>
/// Implemented by anything that can hand out an untyped cursor over its items.
/// </summary>
internal interface IHasCursor
{
    ICursor GetCursor();
}
