/// <summary>
/// Enumerator that also implements IDbDisposable and exposes a strongly typed Current.
/// </summary>
internal interface IDbListRecord<T> : IDbEnumerator, IDbDisposable {
    T Current { get; }
}
