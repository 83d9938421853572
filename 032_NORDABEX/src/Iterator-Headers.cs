/// <summary>
/// Contracts only: providers hand out value readers, and cursor providers hand out typed cursors
/// that can also refresh.
/// </summary>
internal interface IValueReader
{
    bool IsReady();
    object GetValue();
    void Reset();
}
 
internal interface ICursor<T> : IValueReader, IRefreshable
{
    T Current { get; }
}

internal interface IValueProvider
{
    IValueReader GetReader();
}

internal interface ICursorProvider<T> : IValueProvider
{
    ICursor<T> GetEnumerator();
}
