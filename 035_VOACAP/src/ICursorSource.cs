/// <summary>
/// Hands out an untyped cursor for stepping through its items.
/// </summary>
internal interface ICursorSource
{

    ICursor CreateCursor();
}
