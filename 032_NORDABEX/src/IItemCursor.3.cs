/// <summary>
/// Steps through items one at a time: Advance moves on, GetCurrent reads the item, and Rewind
/// starts over.
/// </summary>
interface IItemCursor {
    bool Advance();
    object GetCurrent();
    void Rewind();
}
