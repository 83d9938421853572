/// <summary>
/// Declares one member, GetNextLink, which returns an IItemSource to callers.
/// </summary>
internal interface IChainHost
{
    IItemSource GetNextLink();
}
