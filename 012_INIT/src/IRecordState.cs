/// <summary>
/// Record state with an IsActive flag, an untyped GetState value, and Reset.
/// </summary>
internal interface IRecordState
{
    bool IsActive();

    object GetState();

    void Reset();
}
