/// <summary>
/// Declares one parameterless Flush operation for internal types to implement.
/// </summary>
internal interface IFlushable
{
    void Flush();
}
