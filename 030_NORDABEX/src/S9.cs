/// <summary>
/// Declares sequence and iterator contracts: a sequence creates an iterator, and the generic pair
/// adds a typed iterator that is also IReleasable.
/// </summary>
internal interface ISequence
{
    IIterator CreateIterator();
}

internal interface IIterator
{
    bool MoveNext();
    object Current();
    void Reset();
}

internal interface ISequence<T> : ISequence
{
  ITypedIterator<T> GetEnumerator();
}

internal interface ITypedIterator<T> : IIterator, IReleasable
{
  /// <summary>
  /// Hides IIterator's object-returning Current with one returning T.
  /// </summary>
  new T Current();
}
