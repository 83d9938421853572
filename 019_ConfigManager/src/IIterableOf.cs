/// <summary>
/// Typed variant of IIterable whose GetEnumerator returns IIteratorOf of T.
/// </summary>
internal interface IIterableOf<T> : IIterable
{
    IIteratorOf<T> GetEnumerator();
}
