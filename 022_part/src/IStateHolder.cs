internal interface IStateHolder
{
    object GetValue();

    bool IsValid();

    void Reset();
}

/// <typeparam name="T">The type of object</typeparam>
internal interface IValueProvider<T> : IStateHolder, IDataBlock
{
    /// <summary>
    /// Hides IStateHolder.GetValue(); implementers must supply both, one explicitly.
    /// </summary>
    new T GetValue { get; }

}
