/// <summary>
/// An object that holds resources which can be released.
/// </summary>
internal interface IReleasable
{
    /// <summary>
    /// Releases this instance.
    /// </summary>
    void Release();
}

/// <summary>
/// Exposes the enumerator, which supports a simple iteration over a collection.
/// </summary>
internal interface IEnumerableBase
{
    /// <summary>
    /// Returns an enumerator that iterates through the collection.
    /// </summary>
    /// <returns>
    /// An enumerator that can be used to iterate through the collection.
    /// </returns>
    IEnumeratorBase GetEnumerator2();
}

/// <summary>
/// Supports a simple iteration over a non-generic collection.
/// </summary>
internal interface IEnumeratorBase
{
    /// <summary>
    /// Advances the enumerator to the next element of the collection.
    /// </summary>
    /// <returns>
    /// true if the enumerator was successfully advanced to the next element; false if 
    /// the enumerator has passed the end of the collection.
    /// </returns>
    bool MoveNext();

    /// <summary>
    /// Gets the current element in the collection.
    /// </summary>
    /// <returns>
    /// The current element in the collection.
    /// </returns>
    object Current { get; }

    /// <summary>
    /// Resets this instance.
    /// </summary>
    void Reset();
}
