/// <summary>
/// Declares a cursor contract: Advance steps with a bool result, GetCurrent returns an object,
/// Close ends its use.
/// </summary>
internal interface IReader
{
    bool Advance();
    object GetCurrent();
    void Close();
}
