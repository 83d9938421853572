/*
 * Declares a single refresh operation that takes no arguments and returns nothing.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Storage;

internal interface IRefreshable
{
    void Refresh();
}
