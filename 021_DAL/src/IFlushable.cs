/// <summary>
/// Declares a single parameterless Flush method that returns nothing.
/// </summary>
internal interface IFlushable
{
    void Flush();
}
