/// <summary>
/// A cached sequence whose entries are enumerated with a typed cursor.
/// </summary>
/// <typeparam name="TEntry">The type of the entries.</typeparam>
internal interface ICacheSequence<TEntry>
    : ICacheSequenceBase
{
  /// <summary>
  /// Named GetEnumerator so foreach can walk the sequence by pattern, getting a typed cursor
  /// instead of an untyped one.
  /// </summary>
  ICacheCursor<TEntry> GetEnumerator();
}
