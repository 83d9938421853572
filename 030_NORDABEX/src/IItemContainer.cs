/// <summary>
/// Base of IItemSequence; no caller asks anything of it beyond the sequence's own GetEnumerator.
/// </summary>
internal interface IItemContainer
{
}
