/// <summary>
/// A sequence of items that can be walked with a cursor.
/// </summary>
interface ISequence
{
    /// <summary>
    /// Opens a cursor over the sequence.
    /// </summary>
    /// <returns></returns>
    ICursor OpenCursor();
}
