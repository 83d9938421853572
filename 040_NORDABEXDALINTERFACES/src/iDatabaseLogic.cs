/*
 * Declares the layer that connects, tests, deploys and clears a database from a
 * DatabaseConfiguration, reads its information, and saves and loads a QueryParametersSet.
 */
using NORDABEX.BE.Database;
using NORDABEX.Common;

namespace NORDABEX.DAL.INTERFACES
{
    public interface iDatabaseLogic
    {
        bool Connect(DatabaseConfiguration config);
        void Disconnect();
        void DeployDatabase(DatabaseConfiguration config);
        bool TestDatabase(DatabaseConfiguration config);
        void ClearDatabase();
        string GetDatabaseInformation(DatabaseInfoEnum info);
        void SaveQueryParametersSet(QueryParametersSet set);
        QueryParametersSet LoadQueryParametersSet();
    }
}
