/// <summary>
/// Contract for anything that can refresh itself through one parameterless call that returns
/// nothing.
/// </summary>
internal interface IRefreshable
{
    void Refresh();
}
