/// <summary>
/// The untyped cursor that IItemSource hands out and IItemCursor types.
/// </summary>
internal interface ICursor
{
    bool MoveNext();
    object GetCurrent();
    void Reset();
}
