/// <summary>
/// Declares a boolean query, an untyped getter and a parameterless reset for implementers.
/// </summary>
internal interface IStatusSource
{
    bool HasStatus();
    object GetStatus();
    void Reset();
}
