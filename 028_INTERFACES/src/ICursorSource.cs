/// <summary>
/// Extends the untyped source with GetEnumerator returning a typed ICursor&lt;T&gt;, so
/// implementers must supply both cursor methods.
/// </summary>
internal interface ICursorSource<T> :
    ICursorSource
{
    ICursor<T> GetEnumerator();
}
