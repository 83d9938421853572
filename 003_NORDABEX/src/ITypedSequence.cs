/// <summary>
/// A sequence of items of a given type.
/// </summary>
interface ITypedSequence<T> :
    ISequence
{
    //
    // Summary:
    //     Returns an enumerator that iterates through the collection.
    //
    // Returns:
    //     An enumerator that can be used to iterate through the collection.
    ITypedCursor<T> GetEnumerator();
}
