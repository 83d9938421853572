/// <summary>
/// Cursor contract with MoveNext, an object-typed ReadCurrent and Reset, without generic typing.
/// </summary>
internal interface IUntypedEnumerator
{
    bool MoveNext();

    object ReadCurrent();

    void Reset();
}
