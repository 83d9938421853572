/// <summary>
/// Defines an object that can release the resources it holds.
/// </summary>
internal interface IReleasable
{
    /// <summary>
    /// Releases the resources held by this object.
    /// </summary>
    void Release();
}

/// <summary>
/// Defines a cursor that moves over the items of a sequence.
/// </summary>
/// <typeparam name="TItem"></typeparam>
internal interface ICursor<TItem> : ICursorBase, IReleasable
{
    /// <summary>
    /// Gets the item at the current position of the cursor.
    /// </summary>
    /// <returns>The item at the current position.</returns>
    TItem ReadCurrent();
}

/// <summary>
/// Provides a cursor over a sequence of items.
/// </summary>
/// <typeparam name="TList"></typeparam>
internal interface ISequence<TList> : IIterable
{
    /// <summary>
    /// Returns a cursor that iterates through the sequence.
    /// </summary>
    /// <returns>A <see cref="ICursor{TItem}"/> for this sequence.</returns>
    ICursor<TList> GetEnumerator();
}
