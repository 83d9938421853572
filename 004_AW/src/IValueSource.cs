/// <summary>
/// Declares a value source that reports readiness, returns a value as an object, and can be reset.
/// </summary>
internal interface IValueSource
{
    bool IsReady();        
    object GetValue();
    void Reset();
}
