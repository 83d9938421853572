internal partial interface IItemCursor<T> : IXEnumerator, IReleasable
{
    /// <summary>
    /// The new modifier hides IXEnumerator's object-returning Current() method, so callers get the
    /// item typed as T.
    /// </summary>
    new T Current { get; }
}
