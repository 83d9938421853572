/// <summary>
/// A cursor over items of a given type (ITypedSequence.GetEnumerator), released by its holder.
/// </summary>
interface ITypedCursor<T> : ICursor, IReleasable
{
    /// <summary>
    /// The current item as T.
    /// </summary>
    new T ReadCurrent();
}
