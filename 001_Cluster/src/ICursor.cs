/// <summary>
/// Forward-only cursor over untyped items: advance with MoveNext, read CurrentItem, rewind with
/// Reset.
/// </summary>
internal interface ICursor
{
    bool MoveNext();
    object CurrentItem();
    void Reset();
}
