/// <summary>
/// Parameterless Release contract, required of every IItemEnumerator alongside its cursor members.
/// </summary>
internal interface IReleasable
{
    void Release();
}
