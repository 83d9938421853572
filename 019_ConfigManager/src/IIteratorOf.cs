/// <summary>
/// Typed cursor that hides GetCurrent with a T-returning version and adds Release.
/// </summary>
internal interface IIteratorOf<T> : IIterator, IDisposing
{
    [global::System.Runtime.CompilerServices.SpecialName]
    new T GetCurrent();
}
