/// <summary>
/// Typed source whose GetEnumerator hides the untyped one, returning IItemEnumerator&lt;T&gt;.
/// </summary>
internal interface IItemEnumerable<T> : IUntypedEnumerable
{
    new IItemEnumerator<T> GetEnumerator();
}
