/// <summary>
/// Typed record source whose GetEnumerator returns a typed cursor over its records.
/// </summary>
interface IRecordSource<T> : IRecordSource {
    IRecordCursor<T> GetEnumerator();
}

/// <summary>
/// Untyped base with no members, usable as a marker.
/// </summary>
interface IRecordSource {
}
