/// <summary>
/// Typed form of ISequence whose GetEnumerator yields an ITypedCursor&lt;T&gt;, alongside the
/// inherited untyped GetCursor.
/// </summary>
internal interface ITypedSequence<T> : ISequence
{
    ITypedCursor<T> GetEnumerator();
}
