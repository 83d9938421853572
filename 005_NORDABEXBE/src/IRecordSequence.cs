/// <summary>
/// Adds a typed enumerator over T records to the untyped source access it inherits.
/// </summary>
internal interface IRecordSequence<T> : IRecordProvider
{
    IRecordEnumerator<T> GetEnumerator();
}
