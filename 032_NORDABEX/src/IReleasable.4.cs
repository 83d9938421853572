/// <summary>
/// Single-method contract; ITypedCursor inherits it, so every typed cursor also offers Release.
/// </summary>
internal interface IReleasable
{
    void Release();
}
