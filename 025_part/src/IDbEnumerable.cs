/// <summary>
/// Untyped base of IDbList: IDbList's GetEnumerator hides this one with a typed record.
/// </summary>
internal interface IDbEnumerable
{
    IDbEnumerator GetEnumerator();
}

/// <summary>
/// Untyped base of IDbListRecord: walks the records one at a time.
/// </summary>
internal interface IDbEnumerator
{
    bool MoveNext();
    object Current { get; }
    void Reset();
}

/// <summary>
/// IDbListRecord is disposed after the records are walked.
/// </summary>
internal interface IDbDisposable
{
    void Dispose();
}
