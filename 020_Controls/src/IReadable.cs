/// <summary>
/// Adds a strongly typed read-only value to the IReadable and IReadableValue contracts.
/// </summary>
internal interface IReadable<T> : IReadable, IReadableValue
{
    T Value { get; }
}
