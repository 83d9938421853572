/*
 * Declares the untyped enumerable contract: one method that returns an untyped enumerator.
 */
namespace NORDABEX.AW
{
    interface ISimpleEnumerable
    {
        ISimpleEnumerator GetEnumerator();
    }
}
