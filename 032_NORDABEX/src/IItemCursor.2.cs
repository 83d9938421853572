partial interface IItemCursor<T> : IItemCursor, IReleasable {
    /// <summary>
    /// The new GetCurrent hides the object-returning one so typed callers get T, and SpecialName
    /// flags it in metadata.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    new T GetCurrent();
}
