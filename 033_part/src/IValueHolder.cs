/// <summary>
/// Adds a read-only typed Value to the readable and disposable source contracts.
/// </summary>
internal interface IValueHolder<TValue> : IReadableSource, IDisposableSource
{
    TValue Value { get; }
}
