/// <summary>
/// The untyped iterator that IIterable hands out and IItemIterator types.
/// </summary>
interface IIterator
{
    bool MoveNext();
    object Current();
    void Reset();
}
