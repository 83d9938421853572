/// <summary>
/// Declares a single member, GetInstant, which hands callers an IInstant.
/// </summary>
internal interface IInstantProvider
{
    IInstant GetInstant();
}
