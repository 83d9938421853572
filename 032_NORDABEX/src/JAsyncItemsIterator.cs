/// <summary>
/// Interfaces for cursor-style iteration: a source creates a cursor that is advanced, read and
/// rewound, and the typed cursor adds a typed current item and release.
/// </summary>
internal interface IJAsyncEnumerator
{
    bool Advance();
    object CurrentItem();
    void Rewind();
}

internal interface ISequenceSource
{
    IJAsyncEnumerator CreateCursor();
}

internal interface IReleasable
{
    void Release();
}

internal interface IJAsyncEnumerator<TElement> : IJAsyncEnumerator, IReleasable
{
    /// <summary>
    /// This typed CurrentItem hides the inherited object-returning one, so an implementer must
    /// supply both.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    new TElement CurrentItem();
}

internal interface ITypedSequence<TElement> : ISequenceSource
{
    IJAsyncEnumerator<TElement> GetEnumerator();
}
