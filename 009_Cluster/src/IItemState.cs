/*
 * Declares operations to test validity, return an untyped cache container, and reset.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Storage;
using System.Collections.Concurrent;

internal interface IItemState
{
    bool IsValid();
    object GetCacheContainer();
    void Reset();
}
