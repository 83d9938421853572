/// <summary>
/// Extends IValueProvider so a provider also supplies typed IValueEnumerator instances.
/// </summary>
internal interface IValueCollection<T> : IValueProvider
{
    IValueEnumerator<T> GetEnumerator();
}
