/// <summary>
/// An object whose resources can be released.
/// </summary>
internal interface IReleasable
{
    /// <summary>
    /// Releases the object's resources.
    /// </summary>
    void Release();
}
