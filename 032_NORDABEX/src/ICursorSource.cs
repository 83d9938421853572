internal partial interface ICursorSource
{
    /// <summary>
    /// Hands out an untyped cursor; IItemSequence&lt;T&gt; inherits this next to its typed
    /// GetEnumerator.
    /// </summary>
    IXEnumerator CreateCursor();
}
