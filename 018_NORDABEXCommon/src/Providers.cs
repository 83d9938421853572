/// <summary>
/// Declares provider contracts; typed providers also rewind, and holders expose a provider.
/// </summary>
internal interface IProvider
{
    bool Advance();
    object GetValue();
    void Reset();
}

internal interface IRewindable
{
    void Rewind();
}

internal interface ITypedProvider<T>
    : IProvider,
      IRewindable
{
    /// <summary>
    /// Hides IProvider.GetValue so callers get T without casting.
    /// </summary>
    new T GetValue();
}

internal interface IProviderHolder
{
    IProvider GetProvider();
}
