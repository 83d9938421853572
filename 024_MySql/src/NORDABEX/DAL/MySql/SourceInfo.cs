using System.Data.Common;

namespace NORDABEX.DAL.MySql
{
    /// <summary>
    /// The reader an item source reads from (IItemSource.GetSource).
    /// </summary>
    internal sealed class SourceInfo
    {
        public SourceInfo(DbDataReader reader)
        {
            Reader = reader;
        }

        public DbDataReader Reader { get; }
    }

    /// <summary>
    /// Walks the typed items of an IEnumerableSource.
    /// </summary>
    internal interface ISourceEnumerator<TItem>
    {
        bool MoveNext();
        TItem Current { get; }
    }
}
