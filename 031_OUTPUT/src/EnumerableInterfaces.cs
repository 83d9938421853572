/// <summary>
/// An object that can be enumerated, returning an enumerator over the
/// elements of type <typeparamref name="T"/>.
/// </summary>
internal interface ITypedEnumerable<T> :
    IEnumerableBase
{
    /// <summary>
    /// Gets an enumerator over the elements of a collection.
    /// </summary>
    /// <returns>
    /// An enumerator that may be used to iterate over the collection.
    /// </returns>
    ITypedEnumerator<T> GetEnumerator();
}

/// <summary>
/// An enumerator that returns the current element as type <typeparamref name="T"/>.
/// </summary>
internal interface ITypedEnumerator<T> : 
    IEnumeratorBase, IReleasable
{
    /// <summary>
    /// Gets the current element in the collection.
    /// </summary>
    /// <returns>
    /// The current element in the collection.
    /// </returns>
    new T Current { get; }
}
