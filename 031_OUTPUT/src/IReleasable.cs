/// <summary>
/// Single-method contract for objects that can be told to Release, returning nothing.
/// </summary>
internal interface IReleasable
{
    void Release();
}
