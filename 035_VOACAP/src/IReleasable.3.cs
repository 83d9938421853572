/// <summary>
/// Contract with one parameterless Release method and no return value.
/// </summary>
internal interface IReleasable
{
    void Release();
}
