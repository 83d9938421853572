/// <summary>
/// Pairs a typed sequence with a releasable cursor whose Value method returns elements of type T.
/// </summary>
internal interface IEntrySequence<T> : ISequence {
    IEntryCursor<T> GetEnumerator();
}
internal interface IEntryCursor<T> : IReleasable, ICursor {
    /// <summary>
    /// SpecialName sets the metadata flag marking Value as specially named.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    T Value();
}
