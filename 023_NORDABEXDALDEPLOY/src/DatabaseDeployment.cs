/*
 * Creates a database on a MariaDB, MySQL or SQLite target described by a DatabaseConfiguration.
 * DeployDatabase picks the engine-specific method from the configured type. The MariaDB and MySQL
 * paths read an SQL script from the config folder and substitute the database name into it. They
 * save a copy of the result to the log folder, then run it through MySqlScript over a connection
 * built from the configuration. The SQLite path instead copies a prepared file to the configured
 * path, and every public deploy method catches exceptions, logs them and returns false.
 */
using System;
using System.IO;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Logger;
using MySql.Data.MySqlClient;

using NORDABEX.Framework;

namespace NORDABEX.DAL.DEPLOY
{
    /// <summary>
    /// Holds no state; each call works only from the configuration passed in.
    /// </summary>
    public class DatabaseDeployment
    {
        public DatabaseDeployment( )
        {
        }

        /// <summary>
        /// Dispatches on DatabaseType; a type without a case returns false without logging
        /// anything. The catch covers exceptions raised before dispatch, such as reading
        /// DatabaseType from a null configuration, since the engine methods catch their own.
        /// </summary>
        public bool DeployDatabase( DatabaseConfiguration databaseConfiguration )
        {
            try
            {
            		switch ( databaseConfiguration.DatabaseType )
            		{
            				case DatabaseTypeEnum.DTE_MARIADB:
							return DeployMariaDb( databaseConfiguration );
						case DatabaseTypeEnum.DTE_MYSQL:
							return DeployMySql( databaseConfiguration );
						case DatabaseTypeEnum.DTE_SQLITE:
							return DeploySqlite( databaseConfiguration );
            		}
            		return false;

            }
            catch ( Exception exception )
            {
                LogWriter.Write( exception, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 42 );
                return false;
            }

        }

		/// <summary>
		/// Returns true only if the script ran to completion. A failure to read the script, open
		/// the connection or execute the script is logged and yields false, while a failure to save
		/// the script copy is only logged.
		/// </summary>
		public bool DeployMariaDb( DatabaseConfiguration databaseConfiguration )
		{
		            try
            {
                LogWriter.Write( "Deploying database for " + databaseConfiguration.DatabaseName + " database", LogWriter.Level.Detail, false, string.Empty , LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 58 );
				// The connection string is built here just for this log line, with the password
				// masked; it is built again for the real connection.
				LogWriter.Write( "Connection string: " + MaskPassword( GetConnectionStringMariaDb(databaseConfiguration), databaseConfiguration ), LogWriter.Level.Detail, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 61 );

                // The path is plain concatenation, so the config folder constant must end in a
                // directory separator.
                StreamReader streamReader = new StreamReader( Constants.Log4OM2ConfigFolder + "database_mariadb.sql" );
                string deploymentScript = streamReader.ReadToEnd();
                streamReader.Close();

                LogWriter.Write( "Replacing database name in deployment script", LogWriter.Level.Detail, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 66 );
                // Replaces every occurrence of the placeholder. The connection string names no
                // database, so the script itself must carry the name; for a name of "logbook", a
                // line "USE ##DATABASE##;" would become "USE logbook;".
                deploymentScript = deploymentScript.Replace( "##DATABASE##", databaseConfiguration.DatabaseName );

                // The saved copy is only a record of the substituted script; any failure writing
                // it is logged and swallowed so deployment continues.
                try
                {
                    // For a database named "logbook" the copy is written as
                    // database_logbook_deployment.sql inside the log folder.
                    string deploymentScriptFile = Path.Combine( Constants.Log4OM2LogFolder, "database_" + databaseConfiguration.DatabaseName + "_deployment.sql" );
                    FwFile.WriteFile(deploymentScriptFile, deploymentScript, string.Empty);
                    LogWriter.Write( "Writting deployment script to " + deploymentScriptFile, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 75 );

                }
                catch ( Exception exceptionSavinplg )
                {
                    LogWriter.Write( exceptionSavinplg, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 79 );
                }

                // The using block disposes the connection even when Open or Execute throws; the
                // exception then reaches the catches below.
                using ( MySqlConnection dbConnection = new MySqlConnection( GetConnectionStringMariaDb( databaseConfiguration ) ) )
                {
                    MySqlScript ddlScript = new MySqlScript( dbConnection, deploymentScript);
                    LogWriter.Write( "Executing deployment script", LogWriter.Level.Detail, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 85 );

                    dbConnection.Open();
                    LogWriter.Write( "Connected to database", LogWriter.Level.Detail, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 87 );

                    // Execute splits the script on its delimiter and runs the statements in order;
                    // the returned count is only logged.
                    int execute = ddlScript.Execute();
                    LogWriter.Write( "Deployment script executed. extecuted item: " + execute.ToString() + ". Closing database connection", LogWriter.Level.Detail, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 89 );
                    dbConnection.Close();
                }
                return true;
            }
            catch ( MySqlException mysqlException )
            {
                // MySqlException is caught first so its ErrorCode and message go into the log
                // text; any other exception falls to the general catch.
                LogWriter.Write( "Error while deploying database. " + mysqlException.ErrorCode.ToString() + ": " + mysqlException.Message, mysqlException, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 96 );
                return false;
            }
            catch ( Exception exception )
            {
                LogWriter.Write( "Error while deploying database.", exception, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 101 );
                return false;
            }

		}

		private string GetConnectionStringMariaDb( DatabaseConfiguration databaseConfiguration )
		{
            // With Address "localhost", Port 3306, User "root", Password "pw" and SecureConnection
            // false this yields "Server=localhost;Port=3306;Uid=root;Password=pw;Allow user
            // variables=True;SslMode=None". Allow user variables lets the script use @ variables
            // without the connector treating them as parameters.
            string connectionString = @"Server=" + databaseConfiguration.Address + @";Port=" + databaseConfiguration.Port.ToString() + @";Uid=" + databaseConfiguration.User + @";Password=" + databaseConfiguration.Password + @";Allow user variables=True;";

            // SslMode=Required makes the connection fail instead of falling back to an unencrypted
            // link when TLS cannot be used.
            if ( databaseConfiguration.SecureConnection )
                connectionString += "SslMode=Required";
            else
                connectionString += "SslMode=None";

            // Logged at DEBUG each time the string is built, which in one deploy run happens
            // twice.
            LogWriter.Write( "Connection string: " + MaskPassword( connectionString, databaseConfiguration ), LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 120 );
            return connectionString;

		}

        /// <summary>
        /// Follows the same steps as DeployMariaDb, differing only in reading database_mysql.sql
        /// and building its connection string with GetConnectionStringMySql.
        /// </summary>
        public bool DeployMySql( DatabaseConfiguration databaseConfiguration )
        {
            try
            {
                LogWriter.Write( "Deploying database for " + databaseConfiguration.DatabaseName + " database", LogWriter.Level.Detail, false, string.Empty , LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 135 );
                LogWriter.Write( "Connection string: " + MaskPassword( GetConnectionStringMySql( databaseConfiguration ), databaseConfiguration ), LogWriter.Level.Detail, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 138 );

                StreamReader streamReader = new StreamReader( Constants.Log4OM2ConfigFolder + "database_mysql.sql" );
                string deploymentScript = streamReader.ReadToEnd();
                streamReader.Close();

                LogWriter.Write( "Replacing database name in deployment script", LogWriter.Level.Detail, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 143 );
                deploymentScript = deploymentScript.Replace( "##DATABASE##", databaseConfiguration.DatabaseName );

                try
                {
                    string deploymentScriptFile = Path.Combine( Constants.Log4OM2LogFolder, "database_" + databaseConfiguration.DatabaseName + "_deployment.sql" );
                    FwFile.WriteFile(deploymentScriptFile, deploymentScript, string.Empty);
                    LogWriter.Write( "Writting deployment script to " + deploymentScriptFile, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 152 );

                }
                catch ( Exception exceptionSavinplg )
                {
                    LogWriter.Write( exceptionSavinplg, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 156 );
                }

                using ( MySqlConnection dbConnection = new MySqlConnection( GetConnectionStringMySql( databaseConfiguration ) ) )
                {
                    MySqlScript ddlScript = new MySqlScript( dbConnection, deploymentScript);
                    LogWriter.Write( "Executing deployment script", LogWriter.Level.Detail, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 162 );

                    dbConnection.Open();
                    LogWriter.Write( "Connected to database", LogWriter.Level.Detail, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 164 );

                    int execute = ddlScript.Execute();
                    LogWriter.Write( "Deployment script executed. extecuted item: " + execute.ToString() + ". Closing database connection", LogWriter.Level.Detail, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 166 );
                    dbConnection.Close();
                }
                return true;
            }
            catch ( MySqlException mysqlException )
            {
                LogWriter.Write( "Error while deploying database. " + mysqlException.ErrorCode.ToString() + ": " + mysqlException.Message, mysqlException, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 173 );
                return false;
            }
            catch ( Exception exception )
            {
                LogWriter.Write( "Error while deploying database.", exception, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 178 );
                return false;
            }

        }

        /// <summary>
        /// Produces the same string as GetConnectionStringMariaDb for the same configuration.
        /// </summary>
        private string GetConnectionStringMySql( DatabaseConfiguration databaseConfiguration )
        {
            string connectionString = @"Server=" + databaseConfiguration.Address + @";Port=" + databaseConfiguration.Port.ToString() + @";Uid=" + databaseConfiguration.User + @";Password=" + databaseConfiguration.Password + @";Allow user variables=True;";

            if ( databaseConfiguration.SecureConnection )
                connectionString += "SslMode=Required";
            else
                connectionString += "SslMode=None";

            LogWriter.Write( "Connection string: " + MaskPassword( connectionString, databaseConfiguration ), LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 197 );
            return connectionString;

        }

        /// <summary>
        /// Masks by exact text match of ";Password=&lt;password&gt;;", a segment both builders
        /// produce because another key always follows the password. For example ";Password=pw;"
        /// becomes ";Password=*****;". A string without that exact segment is returned unchanged.
        /// </summary>
        private static string MaskPassword( string connectionString, DatabaseConfiguration databaseConfiguration )
        {
            return connectionString.Replace( @";Password=" + databaseConfiguration.Password + @";", @";Password=*****;" );
        }

        /// <summary>
        /// No script is run on this path: the prepared file from the config folder is copied to
        /// Path. Returns false and logs if the copy fails, for example when the target folder does
        /// not exist or the file is in use.
        /// </summary>
        public bool DeploySqlite( DatabaseConfiguration databaseConfiguration )
        {
            try
            {
                LogWriter.Write( "Deploying database for " + databaseConfiguration.Path, LogWriter.Level.Detail, false, string.Empty , LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 212 );
                // Overwrite is true, so any existing file at Path is replaced.
                File.Copy( Constants.Log4OM2ConfigFolder + "database_sqlite_ver1.sql", databaseConfiguration.Path, true );
  				LogWriter.Write( "Database deployed", LogWriter.Level.Detail, false, string.Empty , LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 214 );
                return true;
            }
            catch ( Exception e )
            {
                // Unlike the server paths, the log text names the target path rather than the
                // database name.
                LogWriter.Write( "Error deploying database for " + databaseConfiguration.Path, e, LogWriter.LogTarget.FILE, "framework.deploy", "DatabaseDeployment", 219 );
                return false;
            }
        }
    }
}
