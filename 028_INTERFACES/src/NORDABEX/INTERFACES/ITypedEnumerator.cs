/*
 * Declares an internal generic interface that combines two base interfaces.
 */
namespace NORDABEX.INTERFACES
{
internal interface ITypedEnumerator<TItem> : dje_zNRQ8WTXAE4FCFPBLWUZRK5RMC5KBBBWBBFR4ZFFM_ejd, dje_zFYW5E43KN69J2NSE5DAQJBMXYC4688BDVWDKWK7W_ejd {
    /// <summary>
    /// Read-only, typed as TItem.
    /// </summary>
    TItem Current { get; }
}
} // namespace NORDABEX.INTERFACES
