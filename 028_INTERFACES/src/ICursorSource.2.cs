/// <summary>
/// Requires implementers to produce a new ICursor through CreateCursor, without naming an element
/// type.
/// </summary>
internal interface ICursorSource
{
    ICursor CreateCursor();
}
