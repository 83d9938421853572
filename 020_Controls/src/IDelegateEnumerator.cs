/*
 * Defines a cursor protocol: iterables hand out cursors that MoveNext advances and Current reads.
 */
using System.Windows.Forms;

internal interface
    ICursor<C> : ICursor2, IReleasable
{
    /// <summary>
    /// Hides the object-returning Current of ICursor2 with a typed one.
    /// </summary>
    new C Current();
}
internal interface
    IIterable
{
    ICursor2 GetCursor();
}
internal interface
    ICursor2
{
    bool MoveNext();
    object Current();
    void Reset();
}
internal interface
    ITypedIterable<C> : IIterable
{
    ICursor<C> GetEnumerator();
}
