/// <summary>
/// Untyped cursor contract where MoveNext returns a bool, GetCurrent returns the item as object,
/// and Reset is also provided.
/// </summary>
internal interface IStepEnumerator
{
    bool MoveNext();

    object GetCurrent();

    void Reset();
}
