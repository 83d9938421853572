/// <summary>
/// Releasable item source whose typed CurrentItem property hides the untyped CurrentItem method it
/// inherits.
/// </summary>
internal interface IIndexedSource<T> : IItemSource, IReleasable
{
    new T CurrentItem { get; }
}
