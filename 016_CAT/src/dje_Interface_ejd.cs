/*
 * Declares a typed iterable contract and an untyped, resettable cursor.
 */
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.BL.CAT;

internal interface IIterable<TItem> : IIterable
{
    IItemEnumerator<TItem> GetEnumerator();
}

internal interface ICursor
{
    bool MoveNext();
    /// <summary>
    /// Returns the current item as object, so callers must cast it.
    /// </summary>
    object GetCurrent();
    void Reset();
}
