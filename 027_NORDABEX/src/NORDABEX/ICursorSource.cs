/*
 * Lets a type hand out a cursor, either untyped or typed by element.
 */
namespace NORDABEX
{
    internal interface ICursorSource
    {
        ICursor GetCursor();
    }

    internal interface ICursorSource<T> : ICursorSource
    {
        ICursor<T> GetEnumerator();
    }
}
