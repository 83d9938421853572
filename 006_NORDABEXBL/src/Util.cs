/// <summary>
/// Contract to check, read and refresh a value source.
/// </summary>
interface IDataSource
{
    bool IsAvailable();
    object GetValue();
    void Refresh();
}

interface ITypedSource<T> : IDataSource, IDataSource2
{
    /// <summary>
    /// Typed read hiding the object-returning GetValue.
    /// </summary>
    new T GetValue();
}
