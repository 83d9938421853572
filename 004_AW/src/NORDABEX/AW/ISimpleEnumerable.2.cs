/*
 * Narrows the untyped enumerable so that GetEnumerator returns a typed enumerator instead.
 */
namespace NORDABEX.AW
{
    interface ISimpleEnumerable<T>:
         ISimpleEnumerable
    {
        new ISimpleEnumerator<T> GetEnumerator();
    }
}
