/// <summary>
/// A cached sequence that can open an untyped cursor.
/// </summary>
internal interface ICacheSequenceBase
{
  /// <summary>
  /// Gives an untyped cursor, so callers can walk a sequence without knowing its entry type.
  /// </summary>
  ICacheCursorBase OpenCursor();
}
