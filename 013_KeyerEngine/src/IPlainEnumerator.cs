/// <summary>
/// Untyped enumeration contract with a boolean MoveNext, an object-returning GetCurrent, and a
/// Reset method.
/// </summary>
internal interface IPlainEnumerator
{
    bool MoveNext();

    object GetCurrent();

    void Reset();
}
