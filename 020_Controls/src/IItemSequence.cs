/// <summary>
/// Defines item iteration contracts: a sequence supplies a cursor that advances, reads the current
/// item and rewinds, while typed variants add typed reads and release.
/// </summary>
internal interface IItemSequence {
    IItemCursor GetCursor();
}

internal interface ITypedItemSequence<T> : IItemSequence {
    new ITypedCursor<T> GetEnumerator();
}

internal interface IItemCursor {
    bool Advance();
    object ReadCurrent();
    void Rewind();
}

internal interface ITypedCursor<T> : IItemCursor, IReleasable {
    [System.Runtime.CompilerServices.SpecialName]
    T ReadCurrent();
}

internal interface IReleasable {
    void Release();
}
