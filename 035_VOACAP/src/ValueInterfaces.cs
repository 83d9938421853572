/// <summary>
/// Interfaces for value providers that report, return and invalidate a value; collections hand out
/// resettable typed cursors.
/// </summary>
internal interface IReset
{
    void Reset();
}

internal interface IValueProvider
{
    bool HasValue();

    object GetValue();

    void Invalidate();
}

internal interface IValueCursor<T> : IValueProvider, IReset
{
    /// <summary>
    /// Hides the object-returning GetValue, so cursor users get T without a cast.
    /// </summary>
    new T GetValue();
}

internal interface IProviderSource
{
    IValueProvider GetProvider();
}

internal interface IValueCollection<T> : IProviderSource
{
    IValueCursor<T> GetEnumerator();
}
