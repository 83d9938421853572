using System.Collections.Concurrent;

internal interface IItemSource
{
    ICursor GetCursor();
}

internal interface IItemCursor<T> : ICursor, IReleasable
{
    /// <summary>
    /// Hides ICursor.GetCurrent so callers get T without casting from object.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    new T GetCurrent();
}

internal interface IItemSource2<T> : IItemSource
{
    IItemCursor<T> GetEnumerator();
}
