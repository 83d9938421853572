/// <summary>
/// Untyped cursor contract: a bool-returning MoveNext, an object-typed GetCurrent, and Reset.
/// </summary>
internal interface ICursor
{
    bool MoveNext();
    object GetCurrent();
    void Reset();
}
