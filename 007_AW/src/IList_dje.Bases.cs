/// <summary>
/// Untyped base of IInternalEnumerable; no caller asks anything of it beyond GetEnumerator.
/// </summary>
internal interface dje_zK5LK8PECYKGX825GGVVSEUENQA2GC3J726KW29CR_ejd
{
}

/// <summary>
/// The typed cursor that IInternalEnumerable hands out: IInternalEnumerator's contract.
/// </summary>
internal interface dje_zQVH5GYUCHHEK9JGC5GY5KES4SJGDFQRVEL5LJK6H_ejd<TItem> : IInternalEnumerator
{
}
