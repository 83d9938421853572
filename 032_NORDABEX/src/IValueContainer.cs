/// <summary>
/// Contract for a holder that reports whether it has a value, returns it untyped, and clears it.
/// </summary>
internal interface IValueContainer
{
    bool HasValue();
    object GetValue();
    void Clear();
}
