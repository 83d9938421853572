/// <summary>
/// Typed cursor whose GetCurrent hides the untyped one; it is also releasable.
/// </summary>
internal interface IItemCursor<T> : 
	ICursor, 
	IReleasable
{
    [global::System.Runtime.CompilerServices.SpecialName()]
    new T GetCurrent();
}
