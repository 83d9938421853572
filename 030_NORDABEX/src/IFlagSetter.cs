/// <summary>
/// Contract with a single parameterless SetFlag method that returns nothing.
/// </summary>
internal interface IFlagSetter
{
    void SetFlag();
}
