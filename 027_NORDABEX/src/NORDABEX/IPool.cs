/*
 * A typed cursor exposes its current element and can also be released.
 */
namespace NORDABEX
{
    internal interface ICursor<T> : ICursor, IReleasable
    {
        T Current { get; }
    }

    internal interface IReleasable
    {
        void Release();
    }
}
