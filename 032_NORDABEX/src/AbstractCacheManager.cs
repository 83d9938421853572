/// <summary>
/// Declares contracts for runnable value holders and for objects that supply a component.
/// </summary>
internal interface IValueHolder<T> : IComponent, IRunnable
{
    T GetValue();
}

internal interface IRunnable
{
    void Run();
}

internal interface IComponentProvider
{
    IComponent GetComponent();
}
