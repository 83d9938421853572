/// <summary>
/// Typed cursor that hides ICursor's object-returning CurrentValue with a T-returning one.
/// </summary>
internal interface ISequenceCursor<T> : ICursor, IReleasable
{
    [System.Runtime.CompilerServices.SpecialName]
    new T CurrentValue();
}

internal interface ICursor
{
    bool Advance();

    object CurrentValue();

    void Rewind();
}
