/// <summary>
/// Adds GetEnumerator, which returns a typed cursor, alongside the untyped GetCursor inherited from
/// ISequence.
/// </summary>
internal interface ITypedSequence<T> : ISequence {
    
    ITypedCursor<T> GetEnumerator();
}
