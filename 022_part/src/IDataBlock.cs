/// <summary>
/// Base of IValueProvider; no caller asks anything of it beyond IStateHolder's members.
/// </summary>
internal interface IDataBlock
{
}
