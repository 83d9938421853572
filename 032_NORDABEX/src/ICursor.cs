/// <summary>
/// Cursor contract whose three members are to read a value, restart and step forward.
/// </summary>
internal interface ICursor
{
    object ReadValue();
    void Reset();
    bool Advance();
}
