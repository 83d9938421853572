/// <summary>
/// Declares a cursor that checks availability, returns its current value untyped, and resets.
/// </summary>
internal interface ICursor
{
    bool IsAvailable();

    object GetCurrentValue();

    void Reset();
}
