/// <summary>
/// Joins ICursor and IReleasable, and hides the object-returning GetCurrent with one typed as T.
/// </summary>
internal interface ITypedCursor<T> : ICursor, IReleasable
{
    new T GetCurrent();
}
