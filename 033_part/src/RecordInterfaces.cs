/*
 * Internal contracts for refreshing, describing records, and enumerating typed record sequences.
 */
using NORDABEX.BE;
using NORDABEX.Storage;

internal interface IRefreshable
{
    void Refresh();
}
internal interface IRecordProvider
{
    RecordDescriptor GetDescriptor();

}
/// <summary>
/// Inherits GetDescriptor, so every sequence also describes its records.
/// </summary>
internal interface IRecordSequence<TRecord> : IRecordProvider
{
    IRecordEnumerator<TRecord> GetEnumerator();
}
