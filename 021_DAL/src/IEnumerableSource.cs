/// <summary>
/// Untyped base of IRecordSequence: IRecordSequence's GetEnumerator hides this one with a typed
/// cursor.
/// </summary>
internal interface IEnumerableSource
{
    ICursor GetEnumerator();
}

/// <summary>
/// The typed cursor that IRecordSequence hands out.
/// </summary>
internal interface IItemCursor<T> : ICursor
{
    T GetCurrentItem();
}
