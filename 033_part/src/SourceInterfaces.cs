// Base types that IItemSource.cs, IValueHolder.cs and RecordInterfaces.cs name and no file
// declares; nothing calls a member of them.
internal interface IUntypedItemSource
{
    ICursor GetEnumerator();
}

internal interface IReadableSource
{
}

internal interface IDisposableSource
{
}

internal interface IRecordEnumerator<TRecord>
{
}

internal sealed class RecordDescriptor
{
}
