/// <summary>
/// Typed item sequence: GetEnumerator returns an IItemCursor, and CreateState is inherited from
/// IRecordProvider.
/// </summary>
internal interface IItemSequence<TItem> : IRecordProvider
{
    IItemCursor<TItem> GetEnumerator();
}
