/// <summary>
/// Declares one parameterless Refresh operation that implementers expose, returning nothing.
/// </summary>
internal interface IRefreshable
{
    void Refresh();
}
