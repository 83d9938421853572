/*
 * Declares a factory contract with one method that returns an IItem.
 */
using NORDABEX.BE;
using NORDABEX.DAL;
using NORDABEX.EXCEPTIONS;
using NORDABEX.FACTORY.LOG;
using NORDABEX.Framework.FACTORY.LOG;
using NORDABEX.STORAGE;
using NORDABEX.BL.CAT;

internal interface IItemFactory
{
    IItem CreateItem();
}
