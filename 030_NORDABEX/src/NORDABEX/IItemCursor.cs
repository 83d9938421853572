/*
 * Declares an internal contract for stepping through items one at a time and restarting.
 */
namespace NORDABEX
{
    internal interface IItemCursor
    {
        bool MoveNext();
        object GetCurrent();
        void Reset();
    }
}
