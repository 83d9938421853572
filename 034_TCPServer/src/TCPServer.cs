internal interface IRefreshable
{
    void Refresh();
}

internal interface ICursor
{
    bool MoveNext();
    object Current();
    void Reset();
}

internal interface IRefreshableCursor<T> : ICursor, IRefreshable
{
    /// <summary>
    /// Hides ICursor's object-returning Current with a typed one, so implementers must supply both.
    /// </summary>
    new T Current();
}
