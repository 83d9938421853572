/// <summary>
/// GetEnumerator adds a typed, releasable cursor alongside the untyped one from OpenCursor.
/// </summary>
internal interface ITypedSource<T> : IEntrySource
{
    ITypedCursor<T> GetEnumerator();
}
