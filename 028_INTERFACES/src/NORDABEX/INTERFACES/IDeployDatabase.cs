/*
 * Declares deploying a database from a DatabaseConfiguration, reporting the outcome as a boolean.
 */
namespace NORDABEX.INTERFACES
{
    using NORDABEX.BE.Database;

    public interface iDeployDatabase
    {
        bool Deploy(DatabaseConfiguration config);
    }
}
