/// <summary>
/// Declares one method that hands out an untyped IIterator over the implementer.
/// </summary>
interface IIterable
{
    IIterator GetIterator();
}
