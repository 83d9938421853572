/*
 * Declares a value provider contract and a host that supplies one.
 */
#pragma warning disable CS1591
#pragma warning disable S1135

internal interface IProvider
{
    bool IsReady();
    object GetValue();
    void Reset();
}

internal interface IProviderHost
{
    IProvider GetProvider();
}
