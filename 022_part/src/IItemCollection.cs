/// <summary>
/// Collection adding a typed GetEnumerator beside the untyped GetIterator inherited from IIterable.
/// </summary>
interface IItemCollection<T> : IIterable
{
    IItemIterator<T> GetEnumerator();
}
