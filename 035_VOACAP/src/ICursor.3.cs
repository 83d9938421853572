/// <summary>
/// Untyped cursor contract: an emptiness check, the current item as object, and a reset.
/// </summary>
internal interface ICursor
{
    bool IsEmpty();

    object GetCurrent();

    void Reset();
}
