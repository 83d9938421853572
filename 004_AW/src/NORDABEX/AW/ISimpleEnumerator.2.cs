/*
 * Typed enumerator contract that hides the object-returning Current with one returning T and adds
 * Dispose.
 */
using System.Runtime.CompilerServices;

namespace NORDABEX.AW
{
    interface ISimpleEnumerator<T>:
         ISimpleEnumerator,
         ISimpleDisposable
    {
        [SpecialName]
        new T Current();
    }
}
