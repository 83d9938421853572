/// <summary>
/// Something that can be told to let go of what it holds.
/// </summary>
internal interface IReleasable
{
    void Release();
}
