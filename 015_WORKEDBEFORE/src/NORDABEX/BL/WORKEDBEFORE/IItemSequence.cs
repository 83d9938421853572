/*
 * Sequence of T that hands out typed cursors in addition to the untyped OpenCursor it inherits.
 */
#pragma warning disable

namespace NORDABEX.BL.WORKEDBEFORE
{
    internal interface IItemSequence<T> : IUntypedSequence
    {
        IItemCursor<T> GetEnumerator();
    }
}
#pragma warning restore
