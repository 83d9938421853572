/// <summary>
/// Untyped source contract whose single member, CreateCursor, hands callers an ItemCursor.
/// </summary>
internal interface IIterableSource
{
    ItemCursor CreateCursor();
}
