/// <summary>
/// Extends IChainHost and adds GetEnumerator, which returns an ICursor typed by T.
/// </summary>
internal interface IGenericSequence<T> : IChainHost
{
    ICursor<T> GetEnumerator();
}
