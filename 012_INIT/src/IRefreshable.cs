/*
 * Declares a single parameterless Refresh method, which IContainer inherits through its interface
 * list.
 */
using NORDABEX.BE;
using NORDABEX.DAL;
using NORDABEX.EXCEPTIONS;
using NORDABEX.STORAGE;
using NORDABEX.LOG;

internal interface IRefreshable
{
    void Refresh();
}
