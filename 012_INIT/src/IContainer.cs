/*
 * Describes a refreshable item that exposes a read-only payload of type T.
 */
using NORDABEX.BE;
using NORDABEX.DAL;
using NORDABEX.EXCEPTIONS;
using NORDABEX.LOG;
using NORDABEX.STORAGE;

internal interface IContainer<T> :
    IItem,
    IRefreshable
{
    T Payload { get; }
}
