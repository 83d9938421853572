/*
 * Flags legacy data when a subfolder of the application path holds files, rewrites the stored
 * paths in that case, then starts logging and runs the main form.
 */
using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.IO;
using System.Windows.Forms;

internal static class ApplicationStartup {
	[STAThread]
	private static void Main() {
		// The Exists check comes first because GetFiles throws on a missing folder, and only files
		// directly in the folder count, not files in nested subfolders.
		if (Directory.Exists(Path.Combine(Constants.Log4OM2ApplicationPath, StringLookup.Get(-1201767306))) && Directory.GetFiles(Path.Combine(Constants.Log4OM2ApplicationPath, StringLookup.Get(-1201767306))).Length != 0) {
			ApplicationState.LegacyDataFound = true;
		}

		if (ApplicationState.LegacyDataFound) {
			Constants.RewritePath(Path.Combine(Constants.Log4OM2ApplicationPath.Replace(StringLookup.Get(-1201767323), string.Empty), StringLookup.Get(-1201767320)));
		}

		LogWriter.InitLogger(Constants.Log4OM2LogFolder, StringLookup.Get(-1201767522), Constants.Log4OM2ApplicationName);
		if (ApplicationState.LegacyDataFound) {
			LogWriter.Write(StringLookup.Get(-1201767542), LogWriter.Level.WARN, false, string.Empty, LogWriter.LogTarget.LOG_SYSTEM, StringLookup.Get(-1201767506), StringLookup.Get(-1201767469), 33);
		}

		Application.EnableVisualStyles();
		// This must run before any window is created, or WinForms throws.
		Application.SetCompatibleTextRenderingDefault(defaultValue: false);
		Application.Run(new ClublogManagerForm());
	}
}
