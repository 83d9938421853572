/// <summary>
/// Declares one parameterless Release call, leaving to each implementer what releasing means.
/// </summary>
internal interface IReleasable
{
    void Release();
}
