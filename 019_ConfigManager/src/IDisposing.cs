/// <summary>
/// Contract with one method, Release, which IIteratorOf also inherits.
/// </summary>
internal interface IDisposing
{
    void Release();
}
