/// <summary>
/// Hands out an IStateSource, the only route from a host to its readiness checks and values.
/// </summary>
internal interface IProviderHost
{
    IStateSource GetStateSource();
}
