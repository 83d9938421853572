/*
 * Declares a control holding a DatabaseConfiguration that raises check, deploy and switch events
 * carrying it and takes a boolean outcome through TestResult.
 */
using System;
using NORDABEX.BE.Database;

namespace NORDABEX.INTERFACES
{
    public interface iDatabaseConnectionControl
    {
        void SetConfig(DatabaseConfiguration config);

        DatabaseConfiguration GetConfig();

        void TestResult(bool b);

        event EventHandler<DatabaseConfiguration> CheckConnectionEvent;

        event EventHandler<DatabaseConfiguration> DeployEvent;

        event EventHandler<DatabaseConfiguration> SwitchEvent;
    }
}
