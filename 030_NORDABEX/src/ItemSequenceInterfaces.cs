/// <summary>
/// Typed item sequences hand out typed cursors, which also serve as untyped cursors and releasable
/// resources.
/// </summary>
internal interface IItemCursor<T> : IUntypedCursor, IResourceRelease {
    [System.Runtime.CompilerServices.SpecialName]
    T ReadCurrent();
}
internal interface IItemSequence<T> : ISequenceSource {
    IItemCursor<T> GetEnumerator();
}
internal interface ISequenceSource {
    IUntypedCursor OpenCursor();
}
