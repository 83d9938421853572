/*
 * Declares one operation that deploys a database from its configuration and reports success.
 */
using NORDABEX.BE.Database;

namespace NORDABEX.DAL.INTERFACES
{
    public interface iDeployDatabase
    {
        bool Deploy(DatabaseConfiguration config);
    }
}
