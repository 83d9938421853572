/// <summary>
/// Typed enumerator that also needs Release; its ReadCurrent hides the object-returning one.
/// </summary>
internal interface IItemEnumerator<T> : IUntypedEnumerator, IReleasable
{
    [System.Runtime.CompilerServices.SpecialName]
    new T ReadCurrent();
}
