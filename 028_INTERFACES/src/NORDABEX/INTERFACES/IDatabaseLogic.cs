using System.Data.Common;
using NORDABEX.BE;
using NORDABEX.BE.Database;
using NORDABEX.Common;

namespace NORDABEX.INTERFACES
{
    /// <summary>
    /// Takes an explicit DatabaseConfiguration for each operation, unlike iDatabase.Connect, which
    /// takes only a silent flag.
    /// </summary>
    public interface iDatabaseLogic
    {
        bool Connect(DatabaseConfiguration config);

        void Disconnect();

        void DeployDatabase(DatabaseConfiguration config);

        /// <summary>
        /// Open the database specified by "config" argument.
        /// </summary>
        /// <param name="config">Database configuration to open</param>
        /// <returns>True if the connection was successful</returns>
        bool TestDatabase(DatabaseConfiguration config);

        void ClearDatabase();

        /// <summary>
        /// Get database information (for example get field name used for manual start flag in database)
        /// </summary>
        /// <param name="field">Information to get</param>
        /// <returns>Value</returns>
        string GetDatabaseInformation(DatabaseInfoEnum field);

        void SaveQueryParametersSet(QueryParametersSet queryParametersSet);

        QueryParametersSet LoadQueryParametersSet();
    }
}
