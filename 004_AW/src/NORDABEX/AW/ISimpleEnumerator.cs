/*
 * Untyped enumerator contract in which Current is a method returning object rather than a
 * property.
 */
namespace NORDABEX.AW
{
    interface ISimpleEnumerator
    {
        bool MoveNext();
        System.Object Current();
        void Reset();
    }
}
