/// <summary>
/// Declares a cursor source and a typed collection that also supplies cursors.
/// </summary>
internal interface IRecordProvider
{
    IRecordCursor GetCursor();
}

internal interface IRecordCollection<T> : IRecordProvider
{
    IRecordEnumerator<T> GetEnumerator();
}
