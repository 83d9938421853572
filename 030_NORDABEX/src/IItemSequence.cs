/// <summary>
/// An IItemContainer whose GetEnumerator returns a releasable, typed IItemEnumerator over T.
/// </summary>
internal interface IItemSequence<T> : IItemContainer
{
    IItemEnumerator<T> GetEnumerator();
}
