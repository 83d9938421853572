/// <summary>
/// Untyped contract: MoveNext reports success, GetCurrent yields object, Reset takes nothing.
/// </summary>
internal interface IValueSource
{
    bool MoveNext();

    object GetCurrent();

    void Reset();
}
