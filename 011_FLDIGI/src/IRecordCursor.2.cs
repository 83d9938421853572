/// <summary>
/// Typed cursor whose Value returns T, hiding the untyped object version, and which callers can
/// release.
/// </summary>
interface IRecordCursor<T> : IRecordCursor, IReleasable {
    new T Value();
}
