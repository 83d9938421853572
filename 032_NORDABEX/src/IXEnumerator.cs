/// <summary>
/// Untyped cursor contract whose current item is read through a method returning object;
/// ICursorSource produces such cursors and IItemCursor&lt;T&gt; extends them with typed access.
/// </summary>
internal interface IXEnumerator
{
    bool MoveNext();

    object Current();

    void Reset();
}
