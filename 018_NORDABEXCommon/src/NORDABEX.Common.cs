/// <summary>
/// Contract for a source that reports availability, returns an untyped object value, and can
/// refresh.
/// </summary>
internal interface IValueSource
{
    bool IsAvailable();

    object GetValue();

    void Refresh();
}
