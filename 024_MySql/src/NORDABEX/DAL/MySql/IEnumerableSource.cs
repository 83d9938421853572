/*
 * Declares an item source that also hands out a typed ISourceEnumerator over its items.
 */
using MySql.Data.MySqlClient;
using System.Data.Common;

namespace NORDABEX.DAL.MySql
{
    internal interface IEnumerableSource<TItem> : IItemSource
    {
        ISourceEnumerator<TItem> GetEnumerator();
    }
}
