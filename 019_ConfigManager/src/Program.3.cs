using NORDABEX.Common;
using NORDABEX.ConfigManager;
using NORDABEX.Logger;
using System;
using System.IO;
using System.Windows.Forms;

static class Program
{
    // The named strings that ClublogManagerForm shows. No .resx ships: a blank placeholder is
    // embedded under this name (see the project), so every lookup gives null.
    internal static readonly System.Resources.ResourceManager ResourceManager = new System.Resources.ResourceManager("Program", typeof(Program).Assembly);

    /// <summary>
    /// L'application main entry point.
    /// </summary>
    [STAThread]
    static void Main()
    {
        // An empty Rewrite folder does not count; at least one file must be present.
        if (Directory.Exists(Path.Combine(Constants.Log4OM2ApplicationPath, "Rewrite")) && Directory.GetFiles(Path.Combine(Constants.Log4OM2ApplicationPath, "Rewrite")).Length > 0)
        {
            Globals.RewritePathCompleted = true;
        }

        if (Globals.RewritePathCompleted)
        {
            // Strips any "\Log4OM.Config" segment before appending it again, so the rewritten path
            // ends in exactly one "Log4OM.Config", whether or not the application path already had
            // it.
            Constants.RewritePath(Path.Combine(Constants.Log4OM2ApplicationPath.Replace(@"\Log4OM.Config", String.Empty), "Log4OM.Config"));
        }

        LogWriter.InitLogger(Constants.Log4OM2LogFolder, "Log4OM.Config.log", Constants.Log4OM2ApplicationName);
        // The logger exists only after InitLogger, so the rewrite is recorded here rather than
        // where it is detected.
        if (Globals.RewritePathCompleted)
        {
            LogWriter.Write("Rewrite path completed", LogWriter.Level.Info, false, string.Empty);
        }

        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        Application.Run(new NORDABEX.ConfigManager.FormConfigManager());
    }
}
