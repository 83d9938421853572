/// <summary>
/// Untyped item-source contract whose CurrentItem method returns items as object, alongside
/// MoveNext and Reset.
/// </summary>
internal interface IItemSource
{
    bool MoveNext();
    object CurrentItem();

    void Reset();
}
