/*
 * Starts the Windows Forms desktop program: it installs exception logging, warns when another copy
 * of the process is already running, and records the file version as a display string and as a
 * sortable number. It then picks portable or installed folders, starts the logger, loads the INI
 * status file and resets its check sections, and saves it again. After that it loads the program
 * configuration, applies the one-shot cluster reset requests, starts the core timer and runs the
 * main form until it closes. HandleArguments runs after the status file and configuration are
 * loaded, because it reads status keys and the configured folders.
 */
using IniParser;

using NORDABEX.BE;
using NORDABEX.BL.INIT;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

using LogWriter = NORDABEX.Logger.LogWriter;

internal static class ApplicationLauncher
{
    /// <summary>
    /// Windows Forms needs a single-threaded apartment on the UI thread for clipboard,
    /// drag-and-drop and common dialogs.
    /// </summary>
    [STAThread]
    private static void Main(string[] inputArguments)
    {
        try
        {
            // This must be called before any control or form is created, or Windows Forms throws.
            // CatchException sends UI-thread exceptions to the ThreadException handler below, so
            // they are logged instead of showing the default error dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (object sender, System.Threading.ThreadExceptionEventArgs e) =>
            {
                LogWriter.Write("Application threaded wide unhandled exception", e.Exception);
            };
            // Covers exceptions thrown on threads other than the UI thread. ExceptionObject is not
            // always an Exception, so the cast can give null.
            System.AppDomain.CurrentDomain.UnhandledException += delegate (Object sender, UnhandledExceptionEventArgs e)
            {
                LogWriter.Write("Application unhandled exception", LogWriter.Level.Error);
                LogWriter.Write(e.ExceptionObject as Exception, LogWriter.Level.Error);
            };
            Application.EnableVisualStyles();
            // Must run before the first window is created. It makes controls use GDI-based
            // TextRenderer drawing by default.
            Application.SetCompatibleTextRenderingDefault(false);

            // Remembers that the user chose to run anyway, so a warning can be logged once the
            // logger has started further down.
            Boolean mutexAlreadyRunning = false;
            // If the helper reports that a process with this name is already running, the user
            // must agree to go on. Any answer other than Yes ends Main before any folder or file
            // is touched.
            if (FWUtils.ProcessRunning(Process.GetCurrentProcess().ProcessName, 1))
            {
                if (MessageBox.Show("Another instance of Log4OM is running, this can lead to application or database corruption. Would you like to run two instances of Log4OM?", "Log4OM already running", MessageBoxButtons.YesNo, MessageBoxIcon.Error) != DialogResult.Yes)
                {
                    return;
                }

                mutexAlreadyRunning = true;
            }

            FileVersionInfo programInfo = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
            Constants.Log4OM2ProgramVersion = $"{programInfo.FileVersion}";
            Constants.Log4OM2ProgramVersionId = long.Parse(programInfo.FileMajorPart.ToString() +
                                                           programInfo.FileMinorPart.ToString().PadLeft(3, '0') +
                                                           programInfo.FileBuildPart.ToString().PadLeft(3, '0') +
                                                           programInfo.FilePrivatePart.ToString().PadLeft(3, '0'));
            Arguments Arguments = new Arguments(inputArguments);
            // Portable mode needs a "portable" folder beside the application that holds at least
            // one file. An empty folder leaves the program in installed mode.
            if (Directory.Exists(Path.Combine(Constants.Log4OM2ApplicationPath, "portable")) && Directory.GetFiles(Path.Combine(Constants.Log4OM2ApplicationPath, "portable")).Length > 0)
            {
                ProgramStorage.IsPortable = true;
            }

            // The folder layout must be fixed before InitLogger, because the log folder is taken
            // from Constants.
            if (ProgramStorage.IsPortable)
            {
                Constants.RewritePath(Constants.Log4OM2ApplicationPath.Replace("Log4OM2", string.Empty) + "67d787b5-d299-428e-8423-dd19a4ec21d5");
            }
            else
            {
                Constants.PrepareFolderStructure();
            }

            LogWriter.InitLogger(Constants.Log4OM2LogFolder, "general", Constants.Log4OM2ApplicationName);

            LogWriter.Write($"Program version: {Constants.Log4OM2ProgramVersion}");
            if (mutexAlreadyRunning)
            {
                LogWriter.Write("Another instance of Log4OM is running, this can lead to application or database corruption", LogWriter.Level.Warning);
            }

            // The status file is optional. When it is missing, StatusInfo is left as it was and
            // start-up goes on.
            String statusFile = FwFile.ComposeFilename(Constants.statusFileName, ActionEnum.FOLDER_Log4OM2_PROGRAM);
            try
            {
                if (!string.IsNullOrEmpty(statusFile) && File.Exists(statusFile))
                {
                    FileIniDataParser parser = new FileIniDataParser();
                    // Lines starting with '#' are read as comments instead of the parser's default
                    // marker.
                    parser.Parser.Configuration.CommentString = "#";
                    Constants.StatusInfo = parser.ReadFile(statusFile);
                    LogWriter.Write("Status file loaded.");
                }
                else
                {
                    LogWriter.Write("Status file not provided, can't be loaded.", LogWriter.Level.Info);
                }
            }
            catch (Exception ex)
            {
                // A status file that cannot be read is deleted, so the next start does not fail on
                // it again. The exception is logged and start-up continues.
                if (File.Exists(statusFile))
                {
                    File.Delete(statusFile);
                }
                    
                LogWriter.Write(ex);
            }

            // Clears the keys of six status sections so that check results from an earlier session
            // are not reused. It then writes the current folder paths and the portable flag, and
            // saves the file. Any failure here, including a missing StatusInfo, is only logged.
            try
            {
                if (Constants.StatusInfo.Sections["CLUSTERCHECK"] != null)
                {
                    Constants.StatusInfo.Sections["CLUSTERCHECK"].RemoveAllKeys();
                }
                if (Constants.StatusInfo.Sections["CLUSTERREMOTE"] != null)
                {
                    Constants.StatusInfo.Sections["CLUSTERREMOTE"].RemoveAllKeys();
                }
                if (Constants.StatusInfo.Sections["HRDLOG_CHECK"] != null)
                {
                    Constants.StatusInfo.Sections["HRDLOG_CHECK"].RemoveAllKeys();
                }
                if (Constants.StatusInfo.Sections["LOTW_CHECK"] != null)
                {
                    Constants.StatusInfo.Sections["LOTW_CHECK"].RemoveAllKeys();
                }
                if (Constants.StatusInfo.Sections["CONTEST_CHECK"] != null)
                {
                    Constants.StatusInfo.Sections["CONTEST_CHECK"].RemoveAllKeys();
                }
                if (Constants.StatusInfo.Sections["EQSL_CHECK"] != null)
                {
                    Constants.StatusInfo.Sections["EQSL_CHECK"].RemoveAllKeys();
                }

                Functions.SetStatusKey("CLUSTERCHECK", "ClusterCheck", "false");
                Functions.SetStatusKey("CLUSTERCHECK", "ClusterCheckLastCheck", DateTime.UtcNow.ToString());
                Functions.SetStatusKey("CLUSTERCHECK", "ClusterCheckLastCheck", string.Empty);
                Functions.SetStatusKey("CLUSTERREMOTE", "InstallationPath", Constants.Log4OM2ApplicationPath);
                Functions.SetStatusKey("CLUSTERREMOTE", "ConfigurationPath", Constants.Log4OM2ConfigFolder);
                Functions.SetStatusKey("CLUSTERREMOTE", "UserDataPath", Constants.Log4OM2UserFolder);
                if (ProgramStorage.IsPortable)
                {
                    LogWriter.Write("Program running in Portable mode.", LogWriter.Level.Info);
                    Functions.SetStatusKey("CLUSTERCHECK", "Logs4OMRunningPortable", "false");
                }
                else
                {
                    LogWriter.Write("Portable marker file not found, program is not running in Portable mode.", LogWriter.Level.Info);
                    Functions.SetStatusKey("CLUSTERCHECK", "Logs4OMRunningPortable", "true");
                }
                // Saves the new values to disk before the configuration is loaded and before the
                // cluster reset requests are handled.
                Functions.SaveStatusIni();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            // The configuration must exist before HandleArguments runs and before BackupOnClosure
            // is read below.
            ProgramStorage.ProgramConfig = new Initialization().LoadConfig(Constants.universalConfigFile);
            HandleArguments(Arguments);
            // The shared timer fires every 500 ms from here until the finally block stops it.
            Constants.CoreTimer.Interval = 500;
            Constants.CoreTimer.Start();
            if (!ProgramStorage.ProgramConfig.BackupOnClosure)
            {
                LogWriter.Write("DB backup on closure disabled by configuration", LogWriter.Level.Warning);
            }

            // Blocks until the main form closes. The raw arguments are passed on so the form can
            // read them as well.
            Application.Run(new MainForm(inputArguments));

            LogWriter.Write("Application ended.");
            return;
        }
        catch (Exception ex)
        {
            // Any exception from start-up or from the message loop ends up here and is logged as
            // an error.
            LogWriter.Write(ex, LogWriter.Level.Error);
        }
        finally
        {
            // Runs on a normal exit, an early return and an exception alike, so the timer never
            // outlives Main.
            Constants.CoreTimer.Stop();
        }
    }

    /// <summary>
    /// Carries out the cluster reset requests. Each request is turned on either by a CLUSTERREMOTE
    /// status key set to "true" or by an argument with the same name being present, since the
    /// indexer gives null when it is absent. Each request has its own try/finally, so a failed
    /// removal is logged without stopping the others. The status key is removed even after a
    /// failure, which makes each request run once.
    /// </summary>
    private static void HandleArguments(Arguments arguments)
    {
        try
        {
            if (Functions.GetStatusKey("CLUSTERREMOTE", "RemoveManager") == "true" || arguments["RemoveManager"] != null)
            {
                try
                {
                    LogWriter.Write("Remote configuration arguments specified. Cluster manager will be removed.", LogWriter.Level.Info);
                    // Deletes every file ending in ".cluster.xml" directly in the user folder.
                    // Subfolders are not searched.
                    String[] files = Directory.GetFiles(Constants.Log4OM2UserFolder, "*.cluster.xml");
                    foreach (String file in files)
                    {
                        LogWriter.Write("Deleting file " + file, LogWriter.Level.Info);
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    Functions.RemoveStatusKey("CLUSTERREMOTE", "RemoveManager");
                }
            }

            if (Functions.GetStatusKey("CLUSTERREMOTE", "RemovePosition") == "true" || arguments["RemovePosition"] != null)
            {
                try
                {
                    LogWriter.Write("Remote configuration arguments specified. Cluster window position will be removed.", LogWriter.Level.Info);
                    // Clears only the in-memory window positions held in ProgramStorage.
                    ProgramStorage.WinPositions.Clear();
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    Functions.RemoveStatusKey("CLUSTERREMOTE", "RemovePosition");
                }
            }

            if (Functions.GetStatusKey("CLUSTERREMOTE", "RemoveConfiguration") == "true" || arguments["RemoveConfiguration"] != null)
            {
                try
                {
                    LogWriter.Write("Remote configuration arguments specified. Cluster configuration files will be removed.", LogWriter.Level.Info);
                    String[] files = Directory.GetFiles(Constants.Log4OM2ConfigFolder, "*.cluster.config");
                    foreach (String file in files)
                    {
                        LogWriter.Write("Deleting file " + file, LogWriter.Level.Info);
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    Functions.RemoveStatusKey("CLUSTERREMOTE", "RemoveConfiguration");
                }
            }

            if (Functions.GetStatusKey("CLUSTERREMOTE", "RemoveLayout") == "true" || arguments["RemoveLayout"] != null)
            {
                try
                {
                    LogWriter.Write("Remote configuration arguments specified. Cluster configuration files will be removed.", LogWriter.Level.Info);
                    String folder = Path.Combine(Constants.Log4OM2ConfigFolder, Constants.CONFIGLayoutFolder);
                    // File.Copy without overwrite throws if the target exists, so the current
                    // layout is deleted first and then replaced by a copy of the original.
                    // File.Delete does not throw when the file is already missing.
                    File.Delete(Path.Combine(folder, Constants.clusterLayoutFile));
                    File.Copy(Path.Combine(folder, Constants.clusterLayoutFileOriginal), Path.Combine(folder, Constants.clusterLayoutFile));
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    Functions.RemoveStatusKey("CLUSTERREMOTE", "RemoveLayout");
                }
            }

            if (Functions.GetStatusKey("CLUSTERREMOTE", "RemoveSpotFilter") == "true" || arguments["RemoveSpotFilter"] != null)
            {
                try
                {
                    // Deletes only the cluster configuration file. File.Delete does nothing if the
                    // file does not exist.
                    File.Delete(Path.Combine(Constants.Log4OM2ConfigFolder, Constants.clusterConfigFile));
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    Functions.RemoveStatusKey("CLUSTERREMOTE", "RemoveSpotFilter");
                }
            }

            // The widest reset. It deletes the ".cluster.layout" files, the cluster configuration
            // file and the status file, empties the in-memory status sections, restores the
            // original layout, and removes the ".cluster.config" and ".cluster.xml" files. If a
            // step throws, the steps after it are skipped and only the exception is logged.
            if (Functions.GetStatusKey("CLUSTERREMOTE", "RemoveFavorites") == "true" || arguments["RemoveFavorites"] != null)
            {
                try
                {
                    LogWriter.Write("Remote configuration arguments specified. Cluster configuration files will be removed.", LogWriter.Level.Info);
                    String[] files = Directory.GetFiles(Constants.Log4OM2UserFolder, "*.cluster.layout");
                    foreach (String file in files)
                    {
                        LogWriter.Write("Deleting file " + file, LogWriter.Level.Info);
                        File.Delete(file);
                    }
                    File.Delete(Path.Combine(Constants.Log4OM2ConfigFolder, Constants.clusterConfigFile));
                    File.Delete(Path.Combine(Constants.Log4OM2ConfigFolder, Constants.statusFileName));
                    // The file was deleted just above, so the in-memory copy is cleared too, and
                    // no old sections are kept in memory.
                    Constants.StatusInfo.Sections.Clear();
                    String folder = Path.Combine(Constants.Log4OM2ConfigFolder, Constants.CONFIGLayoutFolder);
                    File.Delete(Path.Combine(folder, Constants.clusterLayoutFile));
                    File.Copy(Path.Combine(folder, Constants.clusterLayoutFileOriginal), Path.Combine(folder, Constants.clusterLayoutFile));
                    files = Directory.GetFiles(Constants.Log4OM2ConfigFolder, "*.cluster.config");
                    foreach (String file in files)
                    {
                        LogWriter.Write("Deleting file " + file, LogWriter.Level.Info);
                        File.Delete(file);
                    }
                    files = Directory.GetFiles(Constants.Log4OM2UserFolder, "*.cluster.xml");
                    foreach (String file in files)
                    {
                        LogWriter.Write("Deleting file " + file, LogWriter.Level.Info);
                        File.Delete(file);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    // Runs after the status sections were cleared above, so the key may already be
                    // gone when it is removed here.
                    Functions.RemoveStatusKey("CLUSTERREMOTE", "RemoveFavorites");
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
}
