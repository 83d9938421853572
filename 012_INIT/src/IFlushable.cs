/// <summary>
/// Contract with one parameterless Flush method; no implementation is given here.
/// </summary>
internal interface IFlushable
{
    void Flush();
}
