/// <summary>
/// Untyped enumeration contracts plus typed variants whose GetCurrent hides the untyped one; typed
/// enumerators must also implement Release.
/// </summary>
internal interface ISequenceEnumerator
{
    bool MoveNext();
    object GetCurrent();
    void Reset();
}

internal interface ISequence
{
    ISequenceEnumerator GetEnumerator();
}

internal interface IReleasable
{
    void Release();
}

internal interface ISequenceEnumerator<TItem> : ISequenceEnumerator, IReleasable
{
    [System.Runtime.CompilerServices.SpecialName]
    new TItem GetCurrent();

}

internal interface ISequence<TItem> : ISequence
{
    new ISequenceEnumerator<TItem> GetEnumerator();
}
