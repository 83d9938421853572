/// <summary>
/// Declares contracts for refreshing something and for stepping through sequences with resettable
/// cursors.
/// </summary>
internal interface IRefreshable
{
    void Refresh();
}
internal interface ISequence<T> : ISequenceBase
{
    ICursor<T> GetEnumerator();
}
internal interface ICursor
{
    bool Advance();
    object GetCurrent();
    void Reset();
}
