/// <summary>
/// Contract for objects that return an IRecordState through CreateState; implementers define its
/// lifetime.
/// </summary>
internal interface IRecordProvider
{
    IRecordState CreateState();
}
