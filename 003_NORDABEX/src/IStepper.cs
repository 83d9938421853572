/// <summary>
/// Iterables hand out steppers that advance, give the current item and restart; typed steppers can
/// also release resources.
/// </summary>
internal interface IIterable
{
    IStepper GetStepper();
}
internal interface IGenericIterable<T> : IIterable
{
    ITypedStepper<T> GetEnumerator();
}

internal interface ITypedStepper<T> : IStepper, IResourceReleaser
{
    /// <summary>
    /// Hides the object-returning GetCurrent from IStepper with a version returning T.
    /// </summary>
    new T GetCurrent();
}

internal interface IResourceReleaser
{
    void Release();
}

internal interface IStepper
{
    bool Advance();

    object GetCurrent();

    void Restart();
}
