/// <summary>
/// Typed iterator that is also closable, returning the current element as T.
/// </summary>
interface IItemIterator<T> :
               IIterator, IClosable
{
    T CurrentItem();
}
