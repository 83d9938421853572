/// <summary>
/// Declares a readiness check, access to the current object, and a release operation.
/// </summary>
internal interface IRecordSource
{
    bool IsReady();
    object GetCurrent();
    void Release();
}
