/// <summary>
/// Exposes a current record as plain object, plus an availability check and a reset.
/// </summary>
internal interface IRecordSource
{
    bool IsAvailable();
    object GetCurrent();
    void Reset();
}
