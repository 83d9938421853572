/// <summary>
/// Typed cursor that also needs Release; its T-returning GetCurrent hides the object-typed one from
/// ICursor.
/// </summary>
internal interface IItemEnumerator<T> : ICursor, IReleasable
{
    [System.Runtime.CompilerServices.SpecialName]
    T GetCurrent();
}
