/// <summary>
/// Base of ICacheSource: an untyped cursor whose values are read back as object.
/// </summary>
internal interface IEntrySource
{
    ICursor OpenCursor();
}
