/// <summary>
/// Typed cursor that steps like IStepEnumerator, can be released, and whose GetCurrent hides the
/// object version to return TItem.
/// </summary>
internal interface IItemCursor<TItem> : IStepEnumerator, IReleasable
{
    new TItem GetCurrent();
}
