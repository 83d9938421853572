/*
 * Declares a collection contract whose items are walked through a typed enumerator.
 */
using NORDABEX.BL.AWARDS;
using NORDABEX.BL.CAT;
using NORDABEX.BL.DATASEARCH;
using System.Collections.Concurrent;

internal interface IItemSequence<T> : IItemCollection
{
    IItemEnumerator<T> GetEnumerator();
}
