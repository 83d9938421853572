/// <summary>
/// Reports whether a value is ready, returns that value untyped as object, and resets it.
/// </summary>
internal interface IStateSource
{
    bool IsReady();
    object GetValue();
    void Reset();
}
