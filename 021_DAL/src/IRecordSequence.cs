internal interface IRecordSequence<T> : IEnumerableSource
{
    /// <summary>
    /// Gets the enumerator for the entire set.
    /// </summary>
    /// <returns>An enumerator over all the available records.</returns>
    IItemCursor<T> GetEnumerator();
}
