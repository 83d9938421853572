/*
 * Declares a one-method disposal contract, which the typed enumerator interface inherits.
 */
namespace NORDABEX.AW
{
    interface ISimpleDisposable
    {
        void Dispose();
    }
}
