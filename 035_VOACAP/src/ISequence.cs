/// <summary>
/// Declares a sequence that hands out an untyped ICursor over its items.
/// </summary>
internal interface ISequence {
    
    ICursor GetCursor();
}
