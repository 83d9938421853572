/// <summary>
/// Declares a holder that returns a typed value and can be refreshed.
/// </summary>
internal interface IValueHolder<T> : IValueSource, IRefreshable
{
    T GetValue();
}

internal interface IRefreshable
{
    void Refresh();
}
