internal partial interface IIterable {
    IIterator GetIterator();
}

internal interface IGenericIterable<T> : IIterable {
    IGenericIterator<T> GetEnumerator();
}

internal interface IFinishable {
    void Finish();
}

internal interface IIterator {
    bool MoveNext();
    object Current();
    void Reset();
}

/// <summary>
/// Implementers must also provide Finish, inherited from IFinishable.
/// </summary>
internal interface IGenericIterator<T> : IIterator, IFinishable {
    /// <summary>
    /// Hides the object-returning Current of IIterator, so callers holding this interface get a T
    /// without casting.
    /// </summary>
    new T Current();
}
