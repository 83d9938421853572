namespace NORDABEX.INTERFACES
{
    /// <summary>
    /// Untyped reader under ITypedEnumerator: moves to the next item.
    /// </summary>
    internal interface dje_zNRQ8WTXAE4FCFPBLWUZRK5RMC5KBBBWBBFR4ZFFM_ejd
    {
        bool MoveNext();
    }

    /// <summary>
    /// The reader is closed once its items are read.
    /// </summary>
    internal interface dje_zFYW5E43KN69J2NSE5DAQJBMXYC4688BDVWDKWK7W_ejd
    {
        void Close();
    }
}
