/// <summary>
/// Untyped cursor contract: step with MoveNext, read Current as object, restart with Reset.
/// </summary>
internal interface IItemCursor
{
    bool MoveNext();

    object Current();

    void Reset();
}
