/// <summary>
/// Declares a generic enumerable contract and a separate non-generic enumerator contract for
/// walking items.
/// </summary>
internal interface IInternalEnumerable<TItem> : dje_zK5LK8PECYKGX825GGVVSEUENQA2GC3J726KW29CR_ejd
{
    dje_zQVH5GYUCHHEK9JGC5GY5KES4SJGDFQRVEL5LJK6H_ejd<TItem> GetEnumerator();
}

internal interface IInternalEnumerator
{
    bool MoveNext();

    /// <summary>
    /// A method rather than a property, returning the current item untyped as object.
    /// </summary>
    object Current();

    void Reset();
}
