/// <summary>
/// Typed cursor over a sequence of items.
/// </summary>
internal interface IItemEnumerator<T> : ISequenceCursor, IReleasable
{
    /// <summary>
    /// Shares its name with the object-returning CurrentValue, so an implementing class must
    /// implement at least one explicitly.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    T CurrentValue();
}

/// <summary>
/// Untyped cursor over a sequence of items.
/// </summary>
internal interface ISequenceCursor
{
    bool MoveNext();
    object CurrentValue();
    void Reset();
}

/// <summary>
/// Typed sequence that hands out cursors over its items.
/// </summary>
internal interface IItemSequence<T> : IUntypedSequence
{
    IItemEnumerator<T> GetEnumerator();
}
