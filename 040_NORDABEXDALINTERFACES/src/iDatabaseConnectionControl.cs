/*
 * Declares a settings front end that holds a DatabaseConfiguration, raises check, deploy and
 * switch events carrying it, and receives a test outcome through TestResult.
 */
using NORDABEX.BE.Database;
using System;

namespace NORDABEX.DAL.INTERFACES
{
    public interface iDatabaseConnectionControl
    {
        void SetConfig(DatabaseConfiguration config);
        DatabaseConfiguration GetConfig();
        void TestResult(bool result);

        event EventHandler<DatabaseConfiguration> CheckConnectionEvent;
        event EventHandler<DatabaseConfiguration> DeployEvent;
        event EventHandler<DatabaseConfiguration> SwitchEvent;
    }
}
