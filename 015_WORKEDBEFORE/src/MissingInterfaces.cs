/// <summary>
/// Untyped cursor under IItemCursor and IUntypedSequence.OpenCursor; no caller asks anything of it
/// beyond the typed cursor's own members.
/// </summary>
internal interface dje_z8BRXNXM49CD2WN9J2XRMK54DA3BJA59WNHE3PFT2_ejd
{
}

/// <summary>
/// Base of IValueSource; no caller asks anything of it beyond Root and Reset.
/// </summary>
internal interface IValueSourceBase
{
}

/// <summary>
/// Base of ITypedRecord and what IRecordSource.GetRecord hands out; no caller asks anything of it.
/// </summary>
internal interface IRecord
{
}

/// <summary>
/// What IRecordProvider.GetCursor hands out; no caller asks anything of it.
/// </summary>
internal interface IRecordCursor
{
}

/// <summary>
/// What IRecordCollection.GetEnumerator hands out; no caller asks anything of it.
/// </summary>
internal interface IRecordEnumerator<T>
{
}
