/// <summary>
/// Declares cursor contracts: untyped stepping, a typed releasable cursor, and a source returning
/// one.
/// </summary>
internal interface IStepper
{
    bool TryAdvance();

    object Current();

    void Rewind();
}

internal interface IEntryCursor<T> : IStepper, IReleasable
{
    new T Current();
}

internal interface ICacheSource<T> : IEntrySource
{
    IEntryCursor<T> GetEnumerator();
}
