/// <summary>
/// Generic collection contract that adds an iterator over its Box_Pattern items, alongside a
/// separate reset contract.
/// </summary>
internal interface IItemCollection<Box_Pattern> : ICollectionBase
{
    IIterator<Box_Pattern> GetEnumerator();

}
/// <summary>
/// Implementations of IItemCollection are not required to implement this.
/// </summary>
internal interface IResettable { void Reset(); }
