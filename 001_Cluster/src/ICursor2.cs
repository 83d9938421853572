/*
 * Typed cursor that also restarts; its T-returning CurrentItem hides ICursor's object-returning
 * one.
 */
using System.Runtime.CompilerServices;

internal interface ICursor2<T> : ICursor, IRestartable
{
    [System.Runtime.CompilerServices.SpecialName]
    T CurrentItem();
}
