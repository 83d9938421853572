/// <summary>
/// Contracts for loading objects and for flushable stores exposing a typed value.
/// </summary>
interface ILoader
{
    ILoadable Load();
}

interface IStore<T> : ILoadable, IFlushable
{
    T Value { get; }
}

interface IFlushable
{
    void Flush();
}
