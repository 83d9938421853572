/// <summary>
/// Combines the IInstant and ISource contracts and adds GetSource, which returns a value of type T.
/// </summary>
internal interface IChainedSource<T> : IInstant, ISource
{
    T GetSource();
}
