/// <summary>
/// A releasable cursor over the entries of a cached sequence.
/// </summary>
/// <typeparam name="TEntry">The type of the entries.</typeparam>
internal interface ICacheCursor<TEntry>
    : ICacheCursorBase, IReleasable
{
  /// <summary>
  /// Gets the entry at the current position of the cursor.
  /// </summary>
  /// <returns>The current entry.</returns>
  TEntry CurrentEntry();
}
