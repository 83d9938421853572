/// <summary>
/// Source that hands out an IUntypedEnumerator yielding its items as plain objects.
/// </summary>
internal interface IUntypedEnumerable
{
    IUntypedEnumerator GetEnumerator();
}
