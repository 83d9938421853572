/// <summary>
/// Exposes a held value typed as object, a check for whether one is present, and a reset.
/// </summary>
interface IValueHolder
{
    bool HasValue();
    object GetValue();
    void Reset();
}
