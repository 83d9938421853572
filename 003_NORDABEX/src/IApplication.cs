/// <summary>
/// Cursor over a sequence of items.
/// </summary>
interface ICursor
{
    /// <summary>
    /// Moves to the next item.
    /// </summary>
    /// <returns>
    /// false when there are no more items.
    /// </returns>
    bool Advance();

    /// <summary>
    /// Returns the item at the current position.
    /// </summary>
    object ReadCurrent();

    /// <summary>
    /// Moves the cursor back to its initial position.
    /// </summary>
    void Rewind();
}

/// <summary>
/// An object that holds resources to be released.
/// </summary>
interface IReleasable
{
    /// <summary>
    /// Releases the held resources.
    /// </summary>
    void Release();
}
