/// <summary>
/// Single-member contract: implementers provide a parameterless Release with no result.
/// </summary>
internal interface IReleasable
{
    void Release();
}
