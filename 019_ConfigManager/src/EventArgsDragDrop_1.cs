/// <summary>
/// Declares two internal contracts: a resettable value source with a readiness check, and a flush
/// operation.
/// </summary>
internal interface IValueSource
{
    bool IsReady();
    /// <summary>
    /// Returns object, so callers cast the result themselves.
    /// </summary>
    object GetValue();
    void Reset();
}

internal interface IFlushable
{
    void Flush();
}
