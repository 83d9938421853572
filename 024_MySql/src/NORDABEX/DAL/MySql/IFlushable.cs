/*
 * Declares a contract with one parameterless Flush method and no return value.
 */
using MySql.Data.MySqlClient;
using System.Data.Common;

namespace NORDABEX.DAL.MySql
{
    internal interface IFlushable
    {
        void Flush();
    }
}
