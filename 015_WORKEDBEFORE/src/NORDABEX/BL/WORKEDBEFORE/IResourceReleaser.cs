/*
 * Declares the single Release method, which IItemCursor<T> inherits alongside its cursor contract.
 */
#pragma warning disable
namespace NORDABEX.BL.WORKEDBEFORE
{
    internal interface IResourceReleaser
    {

        void Release();
    }
}
#pragma warning restore
