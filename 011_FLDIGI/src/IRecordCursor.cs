/// <summary>
/// Untyped record cursor with methods to advance, read the current value as object, and rewind.
/// </summary>
interface IRecordCursor {
    bool Advance();
    object Value();
    void Rewind();
}
