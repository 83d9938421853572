/// <summary>
/// Typed cursor whose Current hides the object-returning one; implementers must also support
/// Release.
/// </summary>
internal interface IItemEnumerator<T> : IItemCursor, IReleasable
{
    new T Current();
}
