/// <summary>
/// A typed sequence whose GetEnumerator returns cursors exposing Current and inheriting Restart
/// from IRestartable.
/// </summary>
internal interface ISequence<T> : ISequenceBase
{
    ICursor<T> GetEnumerator();
}
internal interface ICursor<T> : ICursorBase, IRestartable
{
    T Current { get; }
}
