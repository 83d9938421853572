/*
 * Opens the configuration window, first switching the application's paths into migration mode when
 * a non-empty "bac" folder exists under the application path.
 */
using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.IO;
using System.Windows.Forms;

internal static class Startup
{
    /// <summary>
    /// Point d'entrée principal de l'application.
    /// </summary>
    [STAThread]
    private static void Main()
    {
        if (Directory.Exists(Path.Combine(Constants.Log4OM2ApplicationPath, "bac")))
        {
            // Only files count: a "bac" folder holding just subfolders leaves migration mode off.
            if (Directory.GetFiles(Path.Combine(Constants.Log4OM2ApplicationPath, "bac")).Length > 0)
            {
                StartupState.MigrationFolderExist = true;
            }
        }
        if (StartupState.MigrationFolderExist)
        {
            // Every "bin" is removed from the path before adding "bac", e.g. C:\App\bin becomes
            // C:\App\ then C:\App\bac.
            Constants.RewritePath(Path.Combine(Constants.Log4OM2ApplicationPath.Replace("bin", string.Empty), "bac"));
        }

        // Runs after the path rewrite, so the log folder is read once migration mode is settled.
        LogWriter.InitLogger(Constants.Log4OM2LogFolder, Constants.LogTimeStampDateFormat, Constants.Log4OM2ApplicationName);
        if (StartupState.MigrationFolderExist)
        {
            LogWriter.Write("Migration mode is ON", LogWriter.Level.Info, false, string.Empty);
        }

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new NORDABEX.ConfigManager.FormConfigManager());
    }
}
