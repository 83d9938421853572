/// <summary>
/// Typed sequence: GetEnumerator gives a typed cursor, next to the untyped GetCursor it inherits.
/// </summary>
internal interface ISequence<T> : IHasCursor
{
    ICursor2<T> GetEnumerator();
}
