/// <summary>
/// A state source that can also refresh; its typed GetValue hides the object-returning one and
/// carries the SpecialName attribute.
/// </summary>
internal interface IValueHolder<T> : 
    IStateSource,
    IRefreshable
{
    [global::System.Runtime.CompilerServices.SpecialName]
    new T GetValue();
}
