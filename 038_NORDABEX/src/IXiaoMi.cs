internal interface IStateHolder
{
    bool IsEmpty();

    object Peek();

    void Reset();
}

internal interface ICurrentHolder<T> : IStateHolder, IValueSource
{
    /// <summary>
    /// Hides the object-returning Peek so callers get T without a cast.
    /// </summary>
    new T Peek();
}
