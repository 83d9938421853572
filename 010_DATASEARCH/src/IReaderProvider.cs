/// <summary>
/// Declares a source that supplies IReader instances through its single GetReader method.
/// </summary>
internal interface IReaderProvider
{
    IReader GetReader();
}
