internal partial interface ITypedCursor<T> : ICursor, IReleasable
{
    /// <summary>
    /// Get-only value of type T, added to the inherited untyped ICursor and IReleasable members.
    /// </summary>
    T Current { get; }
}
