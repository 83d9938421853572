/// <summary>
/// Requires one method handing back an untyped IValueSource to callers.
/// </summary>
internal interface IValueProvider
{
    IValueSource GetValueSource();
}
