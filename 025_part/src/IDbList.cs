/// <summary>
/// Typed sequence whose GetEnumerator returns an IDbListRecord yielding T values.
/// </summary>
internal interface IDbList<T> : IDbEnumerable {
    IDbListRecord<T> GetEnumerator();
}
