/// <summary>
/// Generic source; implementers supply a typed GetEnumerator plus the inherited untyped GetCursor.
/// </summary>
internal interface IItemSource<T> : IItemSource
{
    IItemEnumerator<T> GetEnumerator();
}
