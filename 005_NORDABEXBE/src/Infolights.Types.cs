/// <summary>
/// Collections hand out typed enumerators that step with MoveNext, read the current item as typed
/// or object, reset, and are released.
/// </summary>
internal interface IItemEnumerator<T> : IItemCursor, IReleasable {
    [System.Runtime.CompilerServices.SpecialName]
    T GetCurrent();
}
internal interface IItemCollection<T> : IItemCollection {
    IItemEnumerator<T> GetEnumerator();
}
internal interface IItemCursor {
    bool MoveNext();
    object GetCurrent();
    void Reset();
}
internal interface IReleasable {
    void Release();
}
