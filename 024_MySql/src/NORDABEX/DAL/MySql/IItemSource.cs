/*
 * Declares the base contract for sources, whose one method returns a SourceInfo.
 */
using MySql.Data.MySqlClient;
using System.Data.Common;

namespace NORDABEX.DAL.MySql
{
    internal interface IItemSource
    {
        SourceInfo GetSource();
    }
}
