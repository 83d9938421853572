/// <summary>
/// Defines enumeration contracts in untyped and typed pairs; typed members hide the
/// object-returning ones, and typed enumerators must also provide Release.
/// </summary>
internal interface ITypedEnumerator<T> : IUntypedEnumerator, IResourceReleaser
{
    new T Current { get; }
}

internal interface IUntypedEnumerable
{
    IUntypedEnumerator GetEnumerator();
}

internal interface ITypedEnumerable<T> : IUntypedEnumerable
{
    /// <summary>
    /// Implementers must still supply the untyped GetEnumerator, which callers reach through
    /// IUntypedEnumerable.
    /// </summary>
    new ITypedEnumerator<T> GetEnumerator();
}

internal interface IResourceReleaser
{
    void Release();
}

internal interface IUntypedEnumerator
{
    bool MoveNext();

    object Current { get; }
    void Reset();
}
