/// <summary>
/// Joins IValueSource and IRefreshable; the new GetCurrent hides the object-returning one with T.
/// </summary>
internal interface IValueEnumerator<T> : IValueSource, IRefreshable
{
    new T GetCurrent();
}
