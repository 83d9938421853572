/// <summary>
/// Contract for checking for, reading (as object) and resetting a value.
/// </summary>
interface IValueProvider
{
    bool HasValue();
    object GetValue();
    void Reset();
}
