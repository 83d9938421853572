/// <summary>
/// Typed GetEnumerator hides the base untyped one, so implementers must supply both.
/// </summary>
internal interface IItemSource<T> : IUntypedItemSource
{
    // Returns a cursor that iterates through the collection.
    new ISequenceCursor<T> GetEnumerator();
}
