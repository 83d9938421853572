/// <summary>
/// Joins ICursor and IReleasable, and uses new to hide the object-returning GetCurrent with a
/// version that returns T.
/// </summary>
internal interface ITypedCursor<T> : ICursor, IReleasable {
    
    [System.Runtime.CompilerServices.SpecialName()]
    new T GetCurrent();
}
