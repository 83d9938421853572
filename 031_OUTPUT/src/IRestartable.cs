/// <summary>
/// Declares a single Restart operation, which ICursor&lt;T&gt; inherits so cursors can be reset.
/// </summary>
internal interface IRestartable
{
    void Restart();
}
