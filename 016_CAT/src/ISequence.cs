/// <summary>
/// Contract for any type that can produce an untyped ICursor on request.
/// </summary>
internal interface ISequence
{
    ICursor GetCursor();
}
