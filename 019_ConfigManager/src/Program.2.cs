/*
 * Sets a shared migration flag when a certain folder under the application path holds files,
 * rewrites the path constants in that case, then starts logging and runs the main form until it
 * closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Logger;

internal static class Program
{
    [STAThread]
    private static void Main()
    {
        // The existence check must come first because Directory.GetFiles throws on a missing
        // folder.
        if (Directory.Exists(global::System.IO.Path.Combine(Constants.Log4OM2ApplicationPath, global::ResourceStrings.Get(-1049948432))) && Directory.GetFiles(global::System.IO.Path.Combine(Constants.Log4OM2ApplicationPath, global::ResourceStrings.Get(-1049948432))).Length > 0)
        {
            global::MigrationState.IsActive = true;
        }
        if (global::MigrationState.IsActive)
        {
            Constants.RewritePath(global::System.IO.Path.Combine(Constants.Log4OM2ApplicationPath.Replace(global::ResourceStrings.Get(-1049948473), string.Empty), global::ResourceStrings.Get(-1049948454)));
        }
        // Runs after any path rewrite, so the logger reads the updated constants.
        LogWriter.InitLogger(Constants.Log4OM2LogFolder, global::ResourceStrings.Get(-1049948504), Constants.Log4OM2ApplicationName);
        if (global::MigrationState.IsActive)
        {
            LogWriter.Write(global::ResourceStrings.Get(-1049948492), LogWriter.Level.Info, false, string.Empty);
        }
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new global::MainForm());
    }
}
