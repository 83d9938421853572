/// <summary>
/// Contract for a source that hands out a non-generic IIterator.
/// </summary>
internal interface IIterable
{
    IIterator GetIterator();
}
