/// <summary>
/// Typed source that adds a GetEnumerator returning ItemIterator&lt;T&gt; on top of the untyped
/// cursor contract.
/// </summary>
internal interface IIterableSource<T> : IIterableSource
{
    ItemIterator<T> GetEnumerator();
}
