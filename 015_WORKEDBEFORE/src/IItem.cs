/// <summary>
/// Declares a typed value source that exposes a Root value and can be reset through IResettable.
/// </summary>
internal interface IValueSource<T> : IValueSourceBase, IResettable
{
    T Root { get; }
}

internal interface IResettable
{
    void Reset();
}
