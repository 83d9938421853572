/// <summary>
/// Contracts for supplying an IValueContainer on request and for triggering a parameterless
/// refresh.
/// </summary>
internal interface IContainerProvider
{
    IValueContainer GetContainer();
}

internal interface IRefreshable
{
    void Refresh();
}
