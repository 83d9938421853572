/// <summary>
/// Declares a single parameterless Close operation for objects that can be shut down.
/// </summary>
interface IClosable
{
    void Close();
}
