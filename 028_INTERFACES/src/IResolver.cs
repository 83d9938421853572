/// <summary>
/// Interface that adds to IReadable and IKeyed a parameterless Resolve method returning a T.
/// </summary>
internal interface IResolver<T> : IReadable, IKeyed
{
    T Resolve();
}
