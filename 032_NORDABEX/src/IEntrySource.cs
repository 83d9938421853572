/// <summary>
/// Source whose entries are reached only through the ICursor that OpenCursor returns.
/// </summary>
internal interface IEntrySource
{
    ICursor OpenCursor();
}
