/// <summary>
/// The new ReadValue hides the object-returning one, so implementers must supply both.
/// </summary>
internal interface ITypedCursor<T> : ICursor, IReleasable
{
    new T ReadValue();
}
