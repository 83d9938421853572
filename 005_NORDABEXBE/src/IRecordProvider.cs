/// <summary>
/// Lets an implementer hand out an untyped IRecordSource through GetSource.
/// </summary>
internal interface IRecordProvider
{
    IRecordSource GetSource();
}
