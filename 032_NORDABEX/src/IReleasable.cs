/// <summary>
/// Contract for objects needing an explicit Release step; IItemCursor&lt;T&gt; demands it of every
/// typed cursor.
/// </summary>
internal interface IReleasable
{
    void Release();
}
