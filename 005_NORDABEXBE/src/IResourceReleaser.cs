/// <summary>
/// Declares a single parameterless Release method that returns nothing to callers.
/// </summary>
internal interface IResourceReleaser
{
    void Release();
}
