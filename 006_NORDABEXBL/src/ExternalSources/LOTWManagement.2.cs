/*
 * Exchanges log data with the LoTW service and a local copy of its user list. It keeps a set of
 * callsigns that uploaded within the last year and reads station names from an XML file. It
 * uploads QSOs by writing an ADIF file and running the configured external LoTW executable, then
 * marks the uploaded QSOs' LoTW confirmation as sent. It downloads confirmations and award credits
 * and matches each one to stored QSOs by callsign, time window, band and mode, merging remote
 * fields and saving every touched QSO in one batch. Progress goes out through QsoUpdatedEvent,
 * text through MessageEvent, and all settings come from ProgramStorage.RunningConfig.
 */
using NORDABEX.BE;
using NORDABEX.BE.Awards;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BE.Satellites;
using NORDABEX.BL.AWARDS;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Interfaces.Cat;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.WEATHER.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Xml;
using static NORDABEX.Common.ConstantsEnum;

namespace NORDABEX.BL.ExternalSources
{
    /// <summary>
    /// Holds no state of its own besides the two events; every setting is read from
    /// ProgramStorage.RunningConfig and every QSO goes through DatabaseManagement.CurrentDatabase,
    /// so a fresh instance can be created for each operation.
    /// </summary>
    public class LOTWManagement
    {
        /// <summary>
        /// Raised with (0, total) to announce how many QSOs a download pass will process, then with
        /// the one-based running count alone, leaving TotalQso at -1. Upload raises (0, 1) at start
        /// and (1, 1) when marking begins. Download raises (0) when settings or credentials are
        /// missing.
        /// </summary>
        public delegate void QsoUpdatedHandler(int QsoCount, int TotalQso = -1);
        public event QsoUpdatedHandler QsoUpdatedEvent;

        /// <summary>
        /// Carries user-facing progress and error text; most call sites also log separately. In
        /// captured upload mode the external program's error output is split so each line is raised
        /// as its own message.
        /// </summary>
        public delegate void MessageHandler(string Message);
        public event MessageHandler MessageEvent;

        public LOTWManagement()
        {
        }

        /// <summary>
        /// Update LoTW list file
        /// </summary>
        /// <param name="Url">Web address to get the file</param>
        public async Task UpdateLOTWDatabaseFromWebAsync(string Url = "")
        {
            // Offline, the method returns without downloading and without throwing, so a skipped
            // update looks the same to the caller as a completed one.
            if (!Common.Constants.InternetConnected)
            {
                return;
            }

            LogWriter.Write($"{nameof(LOTWManagement)} - Getting latest LOTW CSV from: {Url}", LogWriter.Level.Debug);

            try
            {
                // An empty or whitespace Url falls back to the configured link under the AppLinks
                // section, key LOTW-QSL-LIST, so the default call needs no argument.
                if (String.IsNullOrWhiteSpace(Url))
                {
                    Url = Common.Functions.GetConfigKey("AppLinks", "LOTW-QSL-LIST");
                }

                // The target path comes from FwFile.ComposeFilename with the Update action for the
                // same base name that LoadLoTWDatabaseAsync resolves with the Get action; the two
                // calls must keep using the same base name for the read to find the downloaded
                // list.
                var success = await FWWeb.DownloadFileFromUrlAsync(Url, FwFile.ComposeFilename("LOTW_QSL_USERS", ActionEnum.Update));

                // A false result is turned into an exception so the single catch below logs it the
                // same way as a network failure thrown by the download itself.
                if (!success)
                {
                    throw new FileNotFoundException($"Failure updating : {Url}");
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write($"Failure updating LoTW users list", ex);
                // Rethrowing keeps the failure visible after logging; LoadLoTWDatabaseAsync calls
                // this inside its own try, where the exception ends in an empty result set.
                throw;
            }
        }

        /// <summary>
        /// Return a List of Strings with all callsign with QSL service active
        /// </summary>
        public async Task<HashSet<string>> LoadLoTWDatabaseAsync()
        {
            // Starts empty so every path that reads no file returns an empty set rather than null;
            // callers can test membership without a null check.
            var Result = new HashSet<string>();

            try
            {
                // Entries are stored trimmed and upper-cased, so callers looking up a callsign
                // must pass it in the same form for Contains to succeed.
                var loLoTWData = new HashSet<string>();

                // Resolves the local copy of the list with the Get action; an empty name means no
                // local copy could be found.
                string csvFilename = FwFile.ComposeFilename(FwStrings.BuildStringParam("{0}", "LOTW_QSL_USERS"), ActionEnum.Get, false);

                // With no local copy a fresh list is downloaded first; a download error thrown
                // from there is caught by the outer handler and yields an empty set.
                if (string.IsNullOrEmpty(csvFilename))
                {
                    await UpdateLOTWDatabaseFromWebAsync();
                }

                if (!string.IsNullOrEmpty(csvFilename))
                {
                    LogWriter.Write($"{MethodBase.GetCurrentMethod().DeclaringType.FullName} - Reading LOTW from file : {csvFilename}", LogWriter.Level.Debug);

                    // The file is read line by line as comma-separated text; each line is handled
                    // inside its own try, so one malformed line is dropped without stopping the
                    // read of the rest.
                    using (var loReader = new StreamReader(csvFilename))
                    {
                        string loLine;

                        while ((loLine = loReader.ReadLine()) != null)
                        {
                            try
                            {
                                // Columns are split on every comma; the first column is the
                                // callsign and the second, when present, the date of the last
                                // upload.
                                var lcColumns = loLine.Split(',');

                                // Two or more columns: the callsign is kept only when its
                                // last-upload date is within one year of now in UTC. Example: a
                                // date 200 days back passes the AddYears(-1) test and is kept, one
                                // 400 days back fails and the callsign is left out.
                                if (lcColumns.Length >= 2)
                                {
                                    //Check if last upload is not older then 1 yaer
                                    if (!loLoTWData.Contains(lcColumns[0]))
                                    {
                                        // ParseExact accepts only yyyy-MM-dd with the invariant
                                        // culture; any other text, such as a header row, throws
                                        // and the empty catch below drops that line.
                                        var lastUpload = DateTime.ParseExact(lcColumns[1], "yyyy-MM-dd", CultureInfo.InvariantCulture);

                                        if (lastUpload >= DateTime.UtcNow.AddYears(-1))
                                        {
                                            loLoTWData.Add(lcColumns[0].Trim().ToUpper());
                                        }
                                    }

                                }
                                else
                                {
                                    // A single-column line carries no date and is accepted without
                                    // the one-year test.
                                    if (!loLoTWData.Contains(lcColumns[0]))
                                    {
                                        loLoTWData.Add(lcColumns[0].Trim().ToUpper());
                                    }
                                }
                            }
                            catch
                            {

                            }

                        }

                    }

                    LogWriter.Write($"{MethodBase.GetCurrentMethod().DeclaringType.FullName} -  {loLoTWData.Count} - QSL with LOTW", LogWriter.Level.Debug);

                    Result = loLoTWData;


                }

            }
            catch (Exception ex)
            {
                // Any failure, including a download error, replaces the result with an empty set
                // rather than returning part of the list.
                LogWriter.Write($"{MethodBase.GetCurrentMethod().DeclaringType.FullName} -  {ex.Message} - QSL with LOTW", ex);
                Result = new HashSet<string>();
            }


            return Result;

        }

        /// <summary>
        /// Read LOTW station data names from file
        /// </summary>
        /// <param name="DataFile">File name inside the application data folder</param>
        public List<String> ReadLOTWStationData(string DataFile)
        {
            // Every failure path returns an empty list rather than null, so callers can enumerate
            // the result directly.
            try
            {
                var val = new List<String>();

                // ApplicationData.Log4OMRootLocation is appended to the roaming application-data
                // folder by plain string concatenation, so that value has to carry its own leading
                // directory separator; DataFile is then combined under the resulting folder.
                var file = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + ApplicationData.Log4OMRootLocation, DataFile);

                LogWriter.Write($"{nameof(LOTWManagement)} - Reading file from file : {file}", LogWriter.Level.Debug);

                if (File.Exists(file))
                {
                    var doc = new XmlDocument();
                    // Clearing XmlResolver stops the document from resolving external entities or
                    // DTDs while it is loaded.
                    doc.XmlResolver = null;
                    doc.Load(file);
                    XmlElement root = doc.DocumentElement;
                    // A missing root, or one whose name differs from LoTWApplication, ends the
                    // read with an empty list and an error log, so only a file with the expected
                    // root element is parsed.
                    if (root == null || root.Name != LoTWApplication)
                    {
                        LogWriter.Write($"ROOT not found", LogWriter.Level.Error);
                        return new List<string>();
                    }

                    // Each child of the LoTWNode element yields exactly one entry, whatever
                    // GetXmlAttrib returns for the station attribute, so the list order follows
                    // document order and its count equals the number of children.
                    foreach (XmlNode node in FwXML.GetXmlNode(root, LoTWNode, null).ChildNodes)
                    {
                        val.Add(FwXML.GetXmlAttrib(node, LoTWAttribStation, LoTWAttribValue, null));
                    }
                    LogWriter.Write($"{val.Count} records have been found", LogWriter.Level.Debug);
                }
                else
                {
                    LogWriter.Write($"File not found", LogWriter.Level.Error);
                }

                return val;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new List<String>();
            }
        }

        /// <summary>
        /// Writes the given log to an ADIF file, runs the configured LoTW executable on it and,
        /// when the outcome allows, marks the QSOs' LoTW confirmation as sent. With TQSLWin the
        /// program is started through the shell without waiting; otherwise its output is captured
        /// and its exit code decides the marking. TimeOut is in seconds and 0 waits without limit.
        /// Returns true once the program was started and, in captured mode, finished in time,
        /// whatever its exit code; false for every earlier failure.
        /// </summary>
        public bool UploadLog(BE.Contact.Log Log, bool SaveLog, bool TQSLWin, int TimeOut = 0)
        {
            // Only one LoTW operation may run at a time: an existing registration under this class
            // name makes the call return false at once. The check sits before the try so the
            // finally below never removes a registration owned by another call.
            if (ProgramStorage.IsProcessRunning(nameof(LOTWManagement), string.Empty))
            {
                return false;
            }

            // Offline, no loaded settings or an empty log are rejected before anything is
            // registered or written; Log.Count is read here, so Log must not be null.
            if (!Constants.InternetConnected || ProgramStorage.RunningConfig == null || Log.Count == 0)
            {
                LogWriter.Write($"{nameof(LOTWManagement)} - No Connection, Incoherent parameters", false);
                return false;
            }

            string filename = string.Empty;

            try
            {
                // Registering here pairs with RemoveProcess in the finally, which runs on every
                // return and exception inside this try.
                ProgramStorage.AddProcess(nameof(LOTWManagement), RunningProcessType.ExtService, true);

                // (0, 1) shows zero of one before any work; (1, 1) follows only when QSOs are
                // about to be marked, so a failed upload leaves progress at zero.
                QsoUpdatedEvent?.Invoke(0, 1);
                LogWriter.Write($"UploadLog - Log Size : {Log.Count} - StopWatch: ", false);

                // The executable path must point at an existing file; otherwise the user is told
                // through the event, the log and a warning notification, and nothing is written to
                // disk.
                if (!File.Exists(ProgramStorage.RunningConfig.LOTWExecutablePath))
                {
                    LogWriter.Write($"TrustLQ.exe not found at: {ProgramStorage.RunningConfig.LOTWExecutablePath}", LogWriter.Level.Error);
                    MessageEvent?.Invoke($"TrustLQ.exe not found at: {ProgramStorage.RunningConfig.LOTWExecutablePath}\r\n Please, check LoTW Executable Path and try again !");
                    ProgramStorage.SendNotification($"TrustLQ.exe not found at: {ProgramStorage.RunningConfig.LOTWExecutablePath}", MessageSeverityEnum.Warning, true);
                    return false;
                }

                var tempFolder = string.Empty;

                //-------------------------------------------------------
                //Creating Temporary Folder
                //-------------------------------------------------------
                if (string.IsNullOrEmpty(ProgramStorage.RunningConfig.LOTWTemporaryPath))
                {
                    // An empty temp path is reported as an error but is not fatal: the
                    // application's own temp folder is used instead and the upload continues.
                    MessageEvent?.Invoke("Error: LOTW Temp folder empty.");
                    LogWriter.Write($"Error: LOTW Temp folder empty.", LogWriter.Level.Error);
                    tempFolder = Constants.Log4OM2TempFolder;
                }
                else
                {
                    tempFolder = ProgramStorage.RunningConfig.LOTWTemporaryPath;
                }

                try
                {
                    // The chosen folder is created when missing; a failure to create it aborts the
                    // upload before any ADIF file is written.
                    if (!Directory.Exists(tempFolder))
                    {
                        Directory.CreateDirectory(tempFolder);
                        MessageEvent?.Invoke($"Directory created: {tempFolder}");
                    }
                }
                catch (Exception exFolder)
                {
                    MessageEvent?.Invoke("Error creating Directory - " + exFolder.Message);
                    LogWriter.Write($"Error creating Directory {tempFolder}", exFolder);
                    return false;
                }

                // Built from the chosen temp folder and a UTC timestamp with an .adif extension;
                // this method does not delete the file after the upload, in either mode.
                var logFileName = Path.Combine(tempFolder, "Log4OM2_LogQSL_" + DateTime.UtcNow.ToString("yyyyMMddhhmmss") + ".adif");


                //-------------------------------------------------------
                //Creating ADIF File to upload
                //-------------------------------------------------------
                try
                {
                    // Any exception while writing the whole log to logFileName stops the upload
                    // with false, before the executable is inspected or started.
                    var adif = new AdifManagement();
                    adif.WriteToAdif(Log, logFileName, true, null);
                    MessageEvent?.Invoke("ADIF Generated");
                    LogWriter.Write($"ADIF Created", LogWriter.Level.Info);
                }
                catch (Exception exGen)
                {
                    MessageEvent?.Invoke("Error Writing ADIF " + exGen.Message);
                    LogWriter.Write($"Error Writing ADIF", exGen);
                    return false;
                }

                //-------------------------------------------------------
                //Get TQSL Version
                //-------------------------------------------------------
                var myFileVersionInfo = FileVersionInfo.GetVersionInfo(ProgramStorage.RunningConfig.LOTWExecutablePath);

                LogWriter.Write($"TQSL.EXE Version: {myFileVersionInfo.FileVersion}", LogWriter.Level.Debug);
                // Only an exact match of the executable's FileVersion with this string stops the
                // upload; any other version text, including one with more components, goes on.
                if (myFileVersionInfo.FileVersion == "2.3")
                {
                    MessageEvent?.Invoke("TQSL Version: " + myFileVersionInfo.FileVersion + " is not supported");
                    LogWriter.Write($"TQSL Version: {myFileVersionInfo.FileVersion} is not supported", LogWriter.Level.Error);
                    return false;
                }

                //-------------------------------------------------------
                //Uploading LOG to LOTW
                //-------------------------------------------------------
                try
                {
                    MessageEvent?.Invoke("Uploading to LoTW - tqsl.exe version " + myFileVersionInfo.FileVersion);

                    // Guards against WriteToAdif returning without an exception yet leaving no
                    // file, so the problem is reported here with the path rather than surfacing
                    // later from the external program.
                    if (!File.Exists(logFileName))
                    {
                        MessageEvent?.Invoke("LOG4OM Generated the ADIF log, but the file is not there. " + logFileName);
                        LogWriter.Write($"LOG4OM Generated the ADIF log, but the file is not there. {logFileName}", LogWriter.Level.Error);
                        return false;
                    }

                    var startInfo = new ProcessStartInfo();
                    startInfo.FileName = ProgramStorage.RunningConfig.LOTWExecutablePath;

                    string hidden = string.Empty;

                    // Both branches build the same arguments except -P with the password, added
                    // only when one is configured. Optional parts: -l -t with a log file in the
                    // application temp folder when LOTWLog is on, -x when station-data updates are
                    // enabled, -c with the trimmed upper-cased callsign when set, and -u only in
                    // captured mode. -p carries the station location, and the ADIF path comes
                    // last; both are quoted.
                    if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.LOTWTQSLPassword))
                    {
                        startInfo.Arguments = "-d " +
                        (ProgramStorage.RunningConfig.LOTWLog ? "-l -t \"" + Path.Combine(Constants.Log4OM2TempFolder, "LOTW_Log.txt") + "\" " : string.Empty) +
                            "-q " +
                        (ProgramStorage.RunningConfig.LOTWUpdateStationData ? "-x " : string.Empty) +
                        "-v " +
                        (!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.LOTWMyCall) ? "-c " + ProgramStorage.RunningConfig.LOTWMyCall.Trim().ToUpper() : " ") +
                        (!TQSLWin ? " -u " : " ") +
                        "-a batch " +
                        "-p \"" + ProgramStorage.RunningConfig.LOTWStationId + "\" " +
                        "-P \"" + ProgramStorage.RunningConfig.LOTWTQSLPassword + "\" " +
                        "\"" + logFileName + "\" ";
                    }
                    else
                    {
                        startInfo.Arguments = "-d " +
                        (ProgramStorage.RunningConfig.LOTWLog ? "-l -t \"" + Path.Combine(Constants.Log4OM2TempFolder, "LOTW_Log.txt") + "\" " : string.Empty) +
                        "-q " +
                        (ProgramStorage.RunningConfig.LOTWUpdateStationData ? "-x " : string.Empty) +
                        "-v " +
                        (!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.LOTWMyCall) ? "-c " + ProgramStorage.RunningConfig.LOTWMyCall.Trim().ToUpper() : " ") +
                        (!TQSLWin ? " -u " : " ") +
                        "-a batch -p \"" + ProgramStorage.RunningConfig.LOTWStationId + "\" \"" + logFileName + "\" ";
                        MessageEvent?.Invoke("TQSL No password configured");
                        LogWriter.Write($"TQSL No password configured", LogWriter.Level.Debug);
                    }

                    var tqslPassword = ProgramStorage.RunningConfig.LOTWTQSLPassword;
                    // The logged command line has every occurrence of the password replaced with
                    // asterisks; with no password the arguments are logged unchanged.
                    LogWriter.Write(string.IsNullOrEmpty(tqslPassword) ? startInfo.Arguments : startInfo.Arguments.Replace(tqslPassword, "*****"), LogWriter.Level.Info);

                    MessageEvent?.Invoke("Command Line : ");
                    LogWriter.Write($"CMD Line: {ProgramStorage.RunningConfig.LOTWExecutablePath} {hidden}", LogWriter.Level.Debug);

                    // Marking level used after the run: 0 leaves every QSO untouched, 1 marks only
                    // QSOs not already marked sent with a date, 2 marks every QSO in the log.
                    int confirmationLevel = 0;

                    // Shell mode starts the program on a pool thread and does not wait for it or
                    // read its exit code, so the upload is treated as successful and every QSO is
                    // marked sent.
                    if (TQSLWin)
                    {
                        LogWriter.Write($"Running in TQSLWin Mode", false);
                        MessageEvent?.Invoke("Running in TQSLWin Mode");
                        startInfo.UseShellExecute = true;

                        Task.Run(() => { new Process { StartInfo = startInfo }.Start(); });

                        confirmationLevel = 2;
                    }
                    else
                    {
                        LogWriter.Write($"Running Command Line Mode", false);
                        MessageEvent?.Invoke("Running Command Line Mode");

                        // Redirecting both streams requires UseShellExecute to be false. Both
                        // streams are read to their end before the wait below, so by the time the
                        // wait starts the program has closed its output.
                        startInfo.UseShellExecute = false;
                        startInfo.RedirectStandardOutput = true;
                        startInfo.RedirectStandardError = true;

                        using (Process process = Process.Start(startInfo))
                        {
                            process.WaitForInputIdle();

                            var processOutput = process.StandardOutput.ReadToEnd();
                            var processError = process.StandardError.ReadToEnd();

                            // TimeOut is in seconds: 30 waits at most 30000 ms. Zero or a negative
                            // value waits until the program exits.
                            if (TimeOut > 0)
                            {
                                process.WaitForExit(TimeOut * 1000);
                            }
                            else
                            {
                                process.WaitForExit();
                            }

                            // Still running after the limit: a responsive program is asked to
                            // close its main window, an unresponsive one is killed, and the call
                            // returns false without marking any QSO.
                            if (!process.HasExited)
                            {
                                if (process.Responding)
                                {
                                    process.CloseMainWindow();
                                }
                                else
                                {
                                    process.Kill();
                                }

                                MessageEvent?.Invoke("Processing not completed: takes too long to complete, try again later or contact the developer.");

                                LogWriter.Write($"Processing not completed: takes too long to complete, try again later or contact the Developer.", LogWriter.Level.Warning);

                                return false;
                            }


                            MessageEvent?.Invoke("Processed : ");

                            LogWriter.Write($"LOTW:" + Environment.NewLine, LogWriter.Level.Debug);
                            LogWriter.Write($"{processOutput}" + " " + processError, false);

                            // Split only when someone listens. The last two characters, the
                            // trailing line break, are dropped and the rest is split on CRLF:
                            // error text A CRLF B CRLF raises A and then B. Text shorter than two
                            // characters makes Substring throw, and the whole text is raised once
                            // instead.
                            if (MessageEvent != null)
                            {
                                try //If file has no messages this generates a Exception
                                {
                                    var messages = Regex.Split(processError.Substring(0, processError.Length - 2), "\r\n");

                                    foreach (var message in messages)
                                    {
                                        MessageEvent(message);
                                    }

                                }
                                catch
                                {
                                    MessageEvent(processError);
                                }
                            }

                            // filename holds the text describing the exit code here, not a file
                            // path; it is raised and logged after the switch.
                            filename = string.Empty;

                            // Exit code 0 sets level 2 so every QSO is marked; 9 sets level 1 so
                            // QSOs already marked sent with a date are skipped; every other code
                            // leaves the level at 0 so nothing is marked, while the method still
                            // returns true. Unlisted codes produce a message that includes the raw
                            // number.
                            switch (process.ExitCode)
                            {
                                case 0:
                                    filename = "Done";
                                    confirmationLevel = 2;
                                    break;
                                case 1:
                                    filename = "Cancelled by user";
                                    break;
                                case 2:
                                    filename = "Rejected by LoTW";
                                    break;
                                case 3:
                                    filename = "Unexpected response from the server";
                                    break;
                                case 4:
                                    filename = "TQSL error";
                                    break;
                                case 5:
                                    filename = "TQSL library error";
                                    break;
                                case 6:
                                    filename = "Unable to open input file";
                                    break;
                                case 7:
                                    filename = "Unable to open output file";
                                    break;
                                case 8:
                                    filename = "No Qso to Commit";
                                    break;
                                case 9:
                                    filename = "Some Qso Duplicated";
                                    confirmationLevel = 1;
                                    break;
                                case 10:
                                    filename = "Command syntax error";
                                    break;
                                case 11:
                                    filename = "Transport Error";
                                    break;
                                case 12:
                                    filename = "Unexpected error";
                                    break;
                                case 13:
                                    filename = "Callsign certificate not available";
                                    break;
                                default:
                                    filename = "Informe al programador la salida: " + process.ExitCode;
                                    break;
                            }

                            MessageEvent?.Invoke(filename);
                            LogWriter.Write($"{process.ExitCode} {filename}", LogWriter.Level.Debug);
                        }

                    }

                    // Runs for both modes once a marking level is set; QSOs are changed in memory
                    // here and only written to the database when SaveLog is true.
                    if (confirmationLevel > 0)
                    {

                        QsoUpdatedEvent?.Invoke(1, 1);

                        foreach (var qso in Log)
                        {
                            // The LoTW confirmation is read with the second argument true, the
                            // same way every lookup in this class does, and is then written
                            // through below.
                            var lotw = qso.QsoConfirmations[ConfirmationTypeEnum.LoTW, true];

                            // At level 1 a QSO already marked sent with a date keeps its original
                            // date and is not flagged for update.
                            if (confirmationLevel == 1 && lotw.Sent == SentStatusEnum.Yes && lotw.SentDate != null)
                            {
                                continue;
                            }

                            // Flags the QSO as changed and due for update; SaveLog still receives
                            // the whole log, including QSOs skipped above.
                            qso.Dirty = true;
                            qso.Action = QsoActionEnum.Update;

                            lotw.Sent = SentStatusEnum.Yes;
                            // The sent date is today's UTC date with the time part set to
                            // midnight.
                            lotw.SentDate = DateTime.UtcNow.Date;
                        }

                        // A save failure is reported and logged but does not change the true
                        // return value, so the in-memory log can differ from the database
                        // afterwards.
                        if (SaveLog)
                        {
                            try
                            {
                                MessageEvent?.Invoke("Saving confirmation status into database");
                                DatabaseManagement.CurrentDatabase.SaveLog(Log, QsoFileTypeEnum.None);

                                MessageEvent?.Invoke("Saved");
                                LogWriter.Write($"Upload to LoTW, saving confirmation status into database: Done", LogWriter.Level.Debug);
                            }
                            catch (Exception ex)
                            {
                                MessageEvent?.Invoke("Error on saving process, please. " + ex.Message);
                                LogWriter.Write(ex);
                            }
                        }


                    }

                }
                catch (Exception ex)
                {
                    MessageEvent?.Invoke("Error " + ex.Message);
                    LogWriter.Write($"Error", ex);
                    return false;
                }

                // Reached after a shell start or a captured run that finished in time, whatever
                // exit code it returned.
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
            finally
            {
                // Releases the single-run registration on every path inside the try, including
                // early returns and caught exceptions.
                ProgramStorage.RemoveProcess(nameof(LOTWManagement));
            }
        }

        /// <summary>
        /// Upload QSO to LotW service according to the settings
        /// </summary>
        public bool UploadLog(bool TQSLWin, int TimeOut = 0)
        {
            try
            {
                // Reading LOTWUploadStatus throws when RunningConfig is null; the catch below
                // turns that into false.
                LogWriter.Write($"{nameof(LOTWManagement)} - Getting Log to LoTW with Status: {ProgramStorage.RunningConfig.LOTWUploadStatus.ToString()}", false);

                var oSearch = new QueryParameters();

                // Selects every QSO whose LoTW sent status equals the configured upload status; no
                // date or callsign filter is applied.
                oSearch.SearchConfirmation = new ConfirmationSearch(ConfirmationTypeEnum.LoTW)
                { Sent = ProgramStorage.RunningConfig.LOTWUploadStatus };

                var LogSearch = DatabaseManagement.CurrentDatabase.GetLog(oSearch);

                if (LogSearch.Count > 0)
                {
                    LogWriter.Write($"{nameof(LOTWManagement)} - Log with {LogSearch.Count.ToString()} records to be sent to LoTW", false);

                    // SaveLog is passed as true, so the marked confirmations are always written
                    // back; the inner result is returned unchanged.
                    return UploadLog(LogSearch, true, TQSLWin, TimeOut);
                }

                LogWriter.Write($"{nameof(LOTWManagement)} - There is no records with status: " + ProgramStorage.RunningConfig.LOTWUploadStatus.ToString(), false);

                // false here also means there was nothing to send, so a caller cannot tell an
                // empty selection from a failed upload by the return value alone.
                return false;

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }

        }

        /// <summary>
        /// Download confirmations from LoTW (or read them from a LoTW ADIF file) and update the log
        /// </summary>
        /// <param name="LoTWUser">Own callsign used to filter the download</param>
        /// <param name="SaveLog">Also download and apply award credits</param>
        /// <param name="ct">Cancellation token</param>
        /// <param name="EnrichQso">Add to the log the QSO not found</param>
        /// <param name="dateSince">Confirmations received since this date</param>
        /// <param name="dateFrom">QSO made from this date</param>
        /// <param name="dateTo">QSO made up to this date</param>
        /// <param name="inputFile">ADIF file to read instead of the web service</param>
        public async Task<bool> DownloadLogAsync(string LoTWUser, bool SaveLog, CancellationToken ct, bool EnrichQso,
            DateTime? dateSince = null, DateTime? dateFrom = null, DateTime? dateTo = null, string inputFile = "")
        {
            // Offline is accepted only when a local file is given; the web download and the credit
            // pass both need a connection.
            if (!Constants.InternetConnected && String.IsNullOrEmpty(inputFile))
            {
                return false;
            }

            try
            {
                // Missing settings reset progress with (0) and return false before any request is
                // built.
                if (ProgramStorage.RunningConfig == null)
                {
                    LogWriter.Write($"Running Config not Loaded", false);
                    QsoUpdatedEvent?.Invoke(0);
                    return false;
                }

                // Credentials are required only for the web download; when inputFile is given they
                // may be empty and the call continues.
                if (String.IsNullOrEmpty(ProgramStorage.RunningConfig.LOTWUser) || String.IsNullOrEmpty(ProgramStorage.RunningConfig.LOTWPassword))
                {
                    if (String.IsNullOrEmpty(inputFile))
                    {
                        LogWriter.Write($"LoTW user and password parameters not found...", false);
                        QsoUpdatedEvent?.Invoke(0);
                        return false;
                    }
                }

                // QSL processing, including its own save, finishes before credits are fetched, so
                // the credit pass searches a database that already holds the new receipts.
                await DownloadQslAsync(LoTWUser, ct, EnrichQso, dateSince, dateFrom, dateTo, inputFile);

                // Credits always come from the web service, so they are skipped offline even when
                // SaveLog is set, for example when importing from a file while disconnected.
                if (SaveLog && Constants.InternetConnected)
                {
                    await DownloadCreditsAsync(ct);
                }

                // true is returned even when the QSL or credit pass logged a failure, because both
                // catch their own exceptions.
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        /// <summary>
        /// Download award credits from LoTW and apply them to the matching QSO
        /// </summary>
        private async Task DownloadCreditsAsync(CancellationToken ct)
        {
            // Collects every matched QSO so the database is written once at the end; a
            // cancellation or exception before that point saves nothing from this pass.
            var updatedLog = new BE.Contact.Log();

            try
            {
                MessageEvent?.Invoke("Downloading award credits from LoTW");

                string url = Common.Functions.GetConfigKey("AppLinks", "LOTW-CREDITS");
                // The login and the URL-encoded password are sent as query parameters;
                // HidePassword masks the encoded form before the URL is logged.
                url = url + "?login=" + ProgramStorage.RunningConfig.LOTWUser + "&password=" + HttpUtility.UrlEncode(ProgramStorage.RunningConfig.LOTWPassword);

                LogWriter.Write("LoTW credits request: " + HidePassword(url), false);
                MessageEvent?.Invoke("Waiting for LoTW response...");

                var response = await FWWeb.GetStringFromUrlAsync(url, 180);

                MessageEvent?.Invoke("LoTW response received");

                // When the current log level compares at or above Info, the raw response is kept
                // on disk; the extension passed makes the name end in _LoTW.credits.adi.
                if (LogWriter.CurrentLogLevel >= LogWriter.Level.Info)
                {
                    var responseFile = SaveTempFile(response, "credits.adi");
                    MessageEvent?.Invoke("LoTW credits saved to: " + responseFile);
                }

                // Cancellation is checked once before parsing and then once per credit; returning
                // at any of these points skips the save.
                if (ct.IsCancellationRequested)
                {
                    MessageEvent?.Invoke("Operation cancelled");
                    return;
                }

                MessageEvent?.Invoke("Reading LoTW credits");

                // Imported with no checks and no award search; only the last argument differs from
                // the QSL import in DownloadQslAsync.
                var creditsLog = await new AdifManagement().ImportAdifAsync(response, CheckEnum.None, ct, AwardSearchEnum.None, false, true);

                MessageEvent?.Invoke($"Found {creditsLog.Count} QSO");
                // (0, total) announces the number of credits; each iteration then reports its
                // one-based index.
                QsoUpdatedEvent?.Invoke(0, creditsLog.Count);

                var counter = 0;
                var grantMessages = new List<string>();

                foreach (var credit in creditsLog)
                {
                    counter++;

                    if (ct.IsCancellationRequested)
                    {
                        MessageEvent?.Invoke("Operation cancelled");
                        return;
                    }

                    QsoUpdatedEvent?.Invoke(counter);
                    MessageEvent?.Invoke("Checking: " + credit.LogInformation);

                    try
                    {
                        var search = new QueryParameters();
                        // Matches by callsign ignoring case and by a window from 22:00 the day
                        // before to 02:00 the day after the credit's date, ignoring its time: a
                        // credit on day D searches D-1 22:00 through D+1 02:00, 28 hours in all.
                        search.Add(CreateParameter(CallsignColumn, CallsignParam, ComparisonValueEnum.EqualNoCase, credit.Callsign));
                        search.Add(CreateParameter(QsoDateColumn, DateFromParam, ComparisonValueEnum.GreaterOrEqual, credit.QsoDate.Date.AddDays(-1).AddHours(22)));
                        search.Add(CreateParameter(QsoDateColumn, DateToParam, ComparisonValueEnum.LessOrEqual, credit.QsoDate.Date.AddDays(1).AddHours(2)));

                        // Band is added only when present, so a credit without a band matches
                        // stored QSOs on any band.
                        if (!string.IsNullOrEmpty(credit.Band))
                        {
                            search.Add(CreateParameter(BandColumn, BandParam, ComparisonValueEnum.Equal, credit.Band.ToLower()));
                        }

                        // Mode matching: CW matches any CW-type mode, a valid MFSK any digital
                        // mode, any other valid mode only itself, and an unrecognised mode falls
                        // back to the mode group tag carried by the credit.
                        if (credit.Mode.RadioModeName == "CW")
                        {
                            search.AddModeSearch(EmissionTypeEnum.Cw, ProgramStorage.TheModes);
                        }
                        else if (credit.Mode.IsValid)
                        {
                            if (credit.Mode.RadioModeName == "MFSK")
                            {
                                search.AddModeSearch(EmissionTypeEnum.Digital, ProgramStorage.TheModes);
                            }
                            else
                            {
                                search.Add(CreateParameter(ModeColumn, ModeParam, ComparisonValueEnum.Equal, credit.Mode.RadioModeName));
                            }
                        }
                        else
                        {
                            AddModeGroupSearch(search, credit);
                        }

                        var found = DatabaseManagement.CurrentDatabase.GetLog(search);

                        // Fallback for a credit dated January 1 of a year before 1998 when nothing
                        // matched: the search is rebuilt for the whole year Y, from Y-01-01 00:00
                        // to Y-12-31 23:59:59 UTC. Unlike the first search, a valid MFSK mode is
                        // matched exactly here, not as any digital mode.
                        if (found.Count == 0 && credit.QsoDate.Year < 1998 && credit.QsoDate.Day == 1 && credit.QsoDate.Month == 1)
                        {
                            MessageEvent?.Invoke("QSO with " + credit.Callsign + " dated " + credit.QsoDate.ToString() + " has no exact date, searching the whole year");

                            search = new QueryParameters();
                            search.Add(CreateParameter(CallsignColumn, CallsignParam, ComparisonValueEnum.EqualNoCase, credit.Callsign));
                            search.Add(CreateParameter(QsoDateColumn, DateFromParam, ComparisonValueEnum.GreaterOrEqual, DateTime.SpecifyKind(new DateTime(credit.QsoDate.Year, 1, 1).Date, DateTimeKind.Utc)));
                            search.Add(CreateParameter(QsoDateColumn, DateToParam, ComparisonValueEnum.LessOrEqual, DateTime.SpecifyKind(new DateTime(credit.QsoDate.Year, 12, 31, 23, 59, 59), DateTimeKind.Utc)));

                            if (!string.IsNullOrEmpty(credit.Band))
                            {
                                search.Add(CreateParameter(BandColumn, BandParam, ComparisonValueEnum.Equal, credit.Band.ToLower()));
                            }

                            if (credit.Mode.RadioModeName == "CW")
                            {
                                search.AddModeSearch(EmissionTypeEnum.Cw, ProgramStorage.TheModes);
                            }
                            else if (credit.Mode.IsValid)
                            {
                                search.Add(CreateParameter(ModeColumn, ModeParam, ComparisonValueEnum.Equal, credit.Mode.RadioModeName));
                            }
                            else
                            {
                                AddModeGroupSearch(search, credit);
                            }

                            found = DatabaseManagement.CurrentDatabase.GetLog(search);
                        }

                        // Every match in the window is updated, so one credit can change several
                        // stored QSOs.
                        if (found.Count > 0)
                        {
                            foreach (var qso in found)
                            {
                                qso.Action = QsoActionEnum.Update;
                                qso.Dirty = true;
                                // The looked-up confirmation is discarded; the call runs only for
                                // the effect of the lookup with true.
                                _ = qso.QsoConfirmations[ConfirmationTypeEnum.LoTW, true];

                                // Credit tags are applied to the stored QSO's references before
                                // its confirmations are analysed against the award list, so new
                                // grants count in that analysis.
                                AddGrantedReferences(grantMessages, credit, qso);
                                qso.ContactReferenceList.AnalyzeConfirmations(ProgramStorage.AwardsList, qso.QsoConfirmations);
                                updatedLog.Add(qso);
                            }
                        }
                        else
                        {
                            // Unmatched credits are only reported; unlike unmatched QSLs they are
                            // never added to the log.
                            MessageEvent?.Invoke("QSO not found: " + credit.Keys);
                        }
                    }
                    catch (Exception exQso)
                    {
                        // A failing credit is logged and skipped; later credits are still
                        // processed and the matched ones are still saved.
                        LogWriter.Write("Error processing QSO: " + credit.Keys, exQso);
                    }
                }

                // Unrecognised grant codes are collected across all credits and reported together
                // in one message.
                if (grantMessages.Count > 0)
                {
                    MessageEvent?.Invoke("Credits not recognized: " + FwStrings.ListToString(grantMessages, " "));
                }

                if (updatedLog.Count > 0)
                {
                    MessageEvent?.Invoke("Saving award credits into database");
                    DatabaseManagement.CurrentDatabase.SaveLog(updatedLog, QsoFileTypeEnum.None);
                    MessageEvent?.Invoke("Saved");
                    updatedLog = new BE.Contact.Log();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Download QSL from LoTW, or read them from a file, and update the matching QSO
        /// </summary>
        private async Task DownloadQslAsync(string Callsign, CancellationToken ct, bool AddMissingQso,
            DateTime? dateSince, DateTime? dateFrom, DateTime? dateTo, string inputFile)
        {
            // updatedLog collects matched stored QSOs and notFoundLog copies of unmatched
            // downloads; both can end up in the single save at the end.
            var updatedLog = new BE.Contact.Log();
            var downloadedLog = new BE.Contact.Log();
            var notFoundLog = new BE.Contact.Log();

            try
            {
                // Without inputFile the report is fetched from LoTW; with it, the same matching
                // and merging runs on a local ADIF file.
                if (string.IsNullOrEmpty(inputFile))
                {
                    MessageEvent?.Invoke("Preparing LoTW request");

                    string url = Common.Functions.GetConfigKey("AppLinks", "LOTW-QSL-REPORT");
                    // The fixed query asks for QSL records with QSL detail and own-station detail;
                    // the date and callsign filters are appended below.
                    url = url + "?login=" + ProgramStorage.RunningConfig.LOTWUser + "&password=" + HttpUtility.UrlEncode(ProgramStorage.RunningConfig.LOTWPassword) + "&qso_query=1&qso_qsl=yes&qso_qsldetail=yes&qso_mydetail=yes";

                    MessageEvent?.Invoke("LoTW user: " + ProgramStorage.RunningConfig.LOTWUser);

                    // dateSince takes precedence: when it is given, dateFrom and dateTo are
                    // ignored; otherwise each of them is added only when set.
                    if (dateSince.HasValue)
                    {
                        url = url + "&qso_qslsince=" + HttpUtility.UrlEncode(dateSince.Value.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        if (dateFrom.HasValue)
                        {
                            url = url + "&qso_startdate=" + HttpUtility.UrlEncode(dateFrom.Value.ToString("yyyy-MM-dd"));
                        }

                        if (dateTo.HasValue)
                        {
                            url = url + "&qso_enddate=" + HttpUtility.UrlEncode(dateTo.Value.ToString("yyyy-MM-dd"));
                        }
                    }

                    // The own-callsign filter is added only when a callsign is given, upper-cased
                    // and trimmed.
                    if (!string.IsNullOrEmpty(Callsign))
                    {
                        url = url + "&qso_owncall=" + Callsign.ToUpper().Trim();
                    }

                    LogWriter.Write("LoTW request: " + HidePassword(url), false);
                    MessageEvent?.Invoke("Waiting for LoTW response...");

                    var response = await FWWeb.GetStringFromUrlAsync(url, 180);

                    MessageEvent?.Invoke("LoTW response received");

                    // When the current log level compares at or above Info, the raw response is
                    // saved with an .adi extension and its path is reported.
                    if (LogWriter.CurrentLogLevel >= LogWriter.Level.Info)
                    {
                        var responseFile = SaveTempFile(response, "adi");
                        MessageEvent?.Invoke("LoTW response saved to: " + responseFile);
                    }

                    // An HTML page instead of ADIF ends the pass with nothing saved: the page is
                    // written to a file, and a known credentials error text produces a short
                    // message. The tag check is case-sensitive.
                    if (response.Contains("<HTML>"))
                    {
                        var errorFile = SaveTempFile(response, "html");
                        LogWriter.Write("LoTW returned an error page: " + errorFile, LogWriter.Level.Error);

                        if (response.Contains("Username/password incorrect"))
                        {
                            MessageEvent?.Invoke("LoTW: wrong user or password");
                        }
                        else
                        {
                            MessageEvent?.Invoke("LoTW returned an error, see: " + errorFile);
                        }

                        return;
                    }

                    if (ct.IsCancellationRequested)
                    {
                        MessageEvent?.Invoke("Operation cancelled");
                        return;
                    }

                    MessageEvent?.Invoke("Reading LoTW data");

                    // Same import settings as the credit pass except the last argument.
                    downloadedLog = await new AdifManagement().ImportAdifAsync(response, CheckEnum.None, ct, AwardSearchEnum.None, false, false);
                }
                else
                {
                    MessageEvent?.Invoke("Reading file: " + inputFile);

                    // File import skips the web request, the HTML check and the first cancellation
                    // check.
                    downloadedLog = await new AdifManagement().ImportAdifFileAsync(inputFile, CheckEnum.None, ct, AwardSearchEnum.None, false);
                }

                MessageEvent?.Invoke($"Found {downloadedLog.Count} QSO");
                QsoUpdatedEvent?.Invoke(0, downloadedLog.Count);

                var counter = 0;
                var grantMessages = new List<string>();

                foreach (var downloaded in downloadedLog)
                {
                    counter++;

                    if (ct.IsCancellationRequested)
                    {
                        MessageEvent?.Invoke("Operation cancelled");
                        return;
                    }

                    QsoUpdatedEvent?.Invoke(counter);

                    try
                    {
                        var search = new QueryParameters();
                        // A QSO matches on callsign ignoring case, time within 30 minutes either
                        // side and exact lower-cased band: a QSL at 14:10 searches 13:40 to 14:40.
                        // Band is always required here, so a download with no band throws and the
                        // catch below skips it.
                        search.Add(CreateParameter(CallsignColumn, CallsignParam, ComparisonValueEnum.EqualNoCase, downloaded.Callsign));
                        search.Add(CreateParameter(QsoDateColumn, DateFromParam, ComparisonValueEnum.GreaterOrEqual, downloaded.QsoDate.AddMinutes(-30)));
                        search.Add(CreateParameter(QsoDateColumn, DateToParam, ComparisonValueEnum.LessOrEqual, downloaded.QsoDate.AddMinutes(30)));
                        search.Add(CreateParameter(BandColumn, BandParam, ComparisonValueEnum.Equal, downloaded.Band.ToLower()));

                        var modeName = downloaded.Mode.RadioModeName;

                        // CW matches any CW-type mode; MFSK, FT8 and FT4 match any digital mode;
                        // every other name must equal the stored mode.
                        if (modeName == "CW")
                        {
                            search.AddModeSearch(EmissionTypeEnum.Cw, ProgramStorage.TheModes);
                        }
                        else if (modeName == "MFSK" || modeName == "FT8" || modeName == "FT4")
                        {
                            search.AddModeSearch(EmissionTypeEnum.Digital, ProgramStorage.TheModes);
                        }
                        else
                        {
                            search.Add(CreateParameter(ModeColumn, ModeParam, ComparisonValueEnum.Equal, modeName));
                        }

                        var found = DatabaseManagement.CurrentDatabase.GetLog(search);

                        if (found.Count > 0)
                        {
                            // Every QSO in the window is updated, not only the closest one; when
                            // more than one matches, the change text notes it at Info level.
                            foreach (var qso in found)
                            {
                                var changes = string.Empty;

                                if (found.Count > 1 && LogWriter.CurrentLogLevel >= LogWriter.Level.Info)
                                {
                                    changes = changes + "More QSO match: " + downloaded.Keys + "\r\n";
                                }

                                // The received date comes from the downloaded QSO's QSL
                                // confirmation entry and is written into the stored QSO's LoTW
                                // entry.
                                var downloadedQsl = downloaded.QsoConfirmations[ConfirmationTypeEnum.QSL, true];
                                var lotw = qso.QsoConfirmations[ConfirmationTypeEnum.LoTW, true];

                                // An already-received QSO keeps its status and is still merged,
                                // flagged and saved.
                                if (lotw.Received == ReceivedStatusEnum.Yes)
                                {
                                    if (LogWriter.CurrentLogLevel >= LogWriter.Level.Info)
                                    {
                                        changes += "Already confirmed\r\n";
                                    }
                                }
                                else
                                {
                                    changes = changes + "Confirmed: " + qso.QsoCountry.CountryName + "\r\n";
                                    lotw.Received = ReceivedStatusEnum.Yes;
                                }

                                // An existing received date is kept; otherwise the downloaded QSL
                                // date is used, or today's UTC date when the download has none.
                                if (!lotw.ReceivedDate.HasValue)
                                {
                                    lotw.ReceivedDate = downloadedQsl.ReceivedDate.HasValue ? downloadedQsl.ReceivedDate.Value : DateTime.UtcNow.Date;
                                }

                                // The station callsign is overwritten whenever the download
                                // carries one, without a change note.
                                if (!string.IsNullOrEmpty(downloaded.StationCallsign))
                                {
                                    qso.StationCallsign = downloaded.StationCallsign;
                                }

                                // Remote values win for prefix, zones and continent when present
                                // and different; the prefix comparison trims and ignores case, and
                                // a zero zone counts as absent.
                                if (!string.IsNullOrEmpty(downloaded.Pfx) && qso.Pfx.Trim().ToUpper() != downloaded.Pfx.Trim().ToUpper())
                                {
                                    changes = changes + "Prefix: " + qso.Pfx + " -> " + downloaded.Pfx + "\r\n";
                                    qso.Pfx = downloaded.Pfx;
                                }

                                if (downloaded.CqZone > 0 && qso.QsoCountry.CqZone != downloaded.CqZone)
                                {
                                    changes = changes + "CQ Zone: " + qso.QsoCountry.CqZone + " -> " + downloaded.CqZone + "\r\n";
                                    qso.QsoCountry.CqZone = downloaded.CqZone;
                                }

                                if (downloaded.ItuZone > 0 && qso.QsoCountry.ItuZone != downloaded.ItuZone)
                                {
                                    changes = changes + "ITU Zone: " + qso.QsoCountry.ItuZone + " -> " + downloaded.ItuZone + "\r\n";
                                    qso.QsoCountry.ItuZone = downloaded.ItuZone;
                                }

                                if (!string.IsNullOrEmpty(downloaded.QsoCountry.Continent) && qso.QsoCountry.Continent != downloaded.Continent)
                                {
                                    changes = changes + "Continent: " + qso.QsoCountry.Continent + " -> " + downloaded.Continent + "\r\n";
                                    qso.QsoCountry.Continent = downloaded.Continent;
                                }

                                qso.ContactReferenceList.Add((QsoReferences)downloaded.ContactReferenceList.Clone());

                                // A different non-zero DXCC replaces the whole country object with
                                // the downloaded one, so from here on the downloaded country's own
                                // zones and continent apply.
                                if (downloaded.Dxcc != 0 && qso.Dxcc != downloaded.Dxcc)
                                {
                                    changes = changes + "DXCC: " + qso.Dxcc + " (" + qso.QsoCountry.CountryName + ") -> " + downloaded.Dxcc + " (" + downloaded.QsoCountry.CountryName + ")\r\n";
                                    qso.QsoCountry = downloaded.QsoCountry;
                                }

                                if (!string.IsNullOrEmpty(downloaded.State) && qso.State.Trim().ToUpper() != downloaded.State.Trim().ToUpper())
                                {
                                    LogWriter.Write("LoTW state: " + downloaded.State + " - " + downloaded.LogInformation, LogWriter.Level.Info);

                                    // FixState checks the state against the QSO's DXCC, which may
                                    // have just changed; an empty result leaves the stored state
                                    // empty and is noted in the change text.
                                    qso.State = DataEnrichManagement.FixState(qso.Dxcc, downloaded.State);

                                    if (string.IsNullOrEmpty(qso.State))
                                    {
                                        LogWriter.Write("State not valid: " + downloaded.State + " for " + downloaded.QsoCountry.CountryName + " (" + downloaded.QsoCountry.Dxcc + ")", LogWriter.Level.Debug);
                                        changes = changes + "State not valid: " + downloaded.State + " for " + downloaded.QsoCountry.CountryName + " (" + downloaded.QsoCountry.Dxcc + ")\r\n";
                                    }
                                    else
                                    {
                                        LogWriter.Write("State set to: " + qso.State, LogWriter.Level.Info);
                                        changes = changes + "State: " + downloaded.State + "\r\n";
                                    }
                                }

                                if (!string.IsNullOrEmpty(downloaded.MyState) && qso.MyState.Trim().ToUpper() != downloaded.MyState.Trim().ToUpper())
                                {
                                    LogWriter.Write("LoTW my state: " + downloaded.MyState + " - " + downloaded.LogInformation, LogWriter.Level.Info);

                                    // My state is checked against the station country's DXCC, not
                                    // the contacted country.
                                    qso.MyState = DataEnrichManagement.FixState(qso.StationCountry.Dxcc, downloaded.MyState);

                                    if (string.IsNullOrEmpty(qso.MyState))
                                    {
                                        LogWriter.Write("My state not valid: " + downloaded.MyState + " for " + downloaded.QsoCountry.CountryName + " (" + downloaded.QsoCountry.Dxcc + ")", LogWriter.Level.Debug);
                                        changes = changes + "My state not valid: " + downloaded.MyState + " for " + downloaded.QsoCountry.CountryName + " (" + downloaded.QsoCountry.Dxcc + ")\r\n";
                                    }
                                    else
                                    {
                                        LogWriter.Write("My state set to: " + qso.MyState, LogWriter.Level.Info);
                                        changes = changes + "My state: " + downloaded.MyState + "\r\n";
                                    }
                                }

                                if (!string.IsNullOrEmpty(downloaded.Cnty) && qso.Cnty.Trim().ToUpper() != downloaded.Cnty.Trim().ToUpper())
                                {
                                    changes = changes + "County: " + qso.Cnty + " -> " + downloaded.Cnty + "\r\n";
                                    qso.Cnty = downloaded.Cnty;
                                }

                                // The gridsquare is only filled when the stored one is blank; an
                                // existing value is never overwritten.
                                if (!string.IsNullOrEmpty(downloaded.Gridsquare) && string.IsNullOrWhiteSpace(qso.Gridsquare))
                                {
                                    changes = changes + "Gridsquare: " + qso.Gridsquare + "\r\n";
                                    qso.Gridsquare = downloaded.Gridsquare;
                                }

                                // The satellite name is replaced when it differs, ignoring case
                                // and surrounding spaces.
                                if (!string.IsNullOrEmpty(downloaded.SatName) && qso.SatName.Trim().ToUpper() != downloaded.SatName.Trim().ToUpper())
                                {
                                    changes = changes + "Satellite: " + qso.SatName + " -> " + downloaded.SatName + "\r\n";
                                    qso.SatName = downloaded.SatName;
                                }

                                // Every matched QSO is marked for update and saved, even when no
                                // field changed.
                                qso.Action = QsoActionEnum.Update;
                                qso.Dirty = true;

                                // Credit tags in the download become grants on the stored QSO's
                                // references before confirmations are analysed against the award
                                // list.
                                AddGrantedReferences(grantMessages, downloaded, qso);
                                qso.ContactReferenceList.AnalyzeConfirmations(ProgramStorage.AwardsList, qso.QsoConfirmations);
                                updatedLog.Add(qso);

                                if (!string.IsNullOrEmpty(changes))
                                {
                                    // Change notes carry the one-based position in the download
                                    // and the stored QSO's keys.
                                    MessageEvent?.Invoke("#" + counter.ToString() + " - " + qso.Keys + "\r\n" + changes);
                                }
                            }
                        }
                        else
                        {
                            MessageEvent?.Invoke("QSO not found: " + downloaded.Keys);
                            // A copy of the downloaded QSO is kept so it can be added to the log
                            // later if requested.
                            notFoundLog.Add((QSO)downloaded.Clone());
                        }
                    }
                    catch (Exception exQso)
                    {
                        LogWriter.Write("Error processing QSO: " + downloaded.Keys, exQso);
                    }
                }

                if (grantMessages.Count > 0)
                {
                    MessageEvent?.Invoke("Credits not recognized: " + FwStrings.ListToString(grantMessages, " "));
                }

                // Unmatched downloads join the save only when AddMissingQso is set, which
                // DownloadLogAsync passes from its EnrichQso argument.
                if (notFoundLog.Count > 0 && AddMissingQso)
                {
                    MessageEvent?.Invoke("Adding QSO not found in the log (" + notFoundLog.Count + ")");
                    updatedLog.AddRange(notFoundLog);
                }

                if (updatedLog.Count > 0)
                {
                    MessageEvent?.Invoke("Checking awards");
                    // Awards are parsed over both updated and added QSOs before the single save,
                    // so the saved records carry the parsed results.
                    await AwardParser.ParseLogAsync(updatedLog, false, string.Empty, ct);

                    MessageEvent?.Invoke("Saving confirmation status into database");
                    DatabaseManagement.CurrentDatabase.SaveLog(updatedLog, QsoFileTypeEnum.None);
                    MessageEvent?.Invoke("Saved");
                    updatedLog = null;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Column and parameter names for the QueryParameter objects built in this class; each
        /// column pairs with its @ parameter name.
        /// </summary>
        private const string CallsignColumn = "callsign";
        private const string CallsignParam = "@callsign";
        private const string QsoDateColumn = "qsodate";
        private const string DateFromParam = "@datefrom";
        private const string DateToParam = "@dateto";
        private const string BandColumn = "band";
        private const string BandParam = "@band";
        private const string ModeColumn = "mode";
        private const string ModeParam = "@mode";
        /// <summary>
        /// Key of the QsoTag entry holding the mode group read by AddModeGroupSearch.
        /// </summary>
        private const string ModeGroupTag = "APP_LOTW_MODEGROUP";
        /// <summary>
        /// QsoTag keys whose comma-separated values AddGrantedReferences turns into grants on the
        /// target QSO's references.
        /// </summary>
        private const string CreditGrantedTag = "CREDIT_GRANTED";
        private const string CreditSubmittedTag = "CREDIT_SUBMITTED";

        /// <summary>
        /// Builds one search condition from column, parameter name, operator and value, so every
        /// query in this class uses the same shape.
        /// </summary>
        private static QueryParameter CreateParameter(string TableColumn, string ParamName, ComparisonValueEnum Operator, object Value)
        {
            return new QueryParameter { TableColumn = TableColumn, ParamName = ParamName, ParamOperator = Operator, ParamValue = Value };
        }

        /// <summary>
        /// Search by the mode group sent by LoTW when the mode is not known
        /// </summary>
        private static void AddModeGroupSearch(QueryParameters Search, QSO Qso)
        {
            string modeGroup;

            // With no mode group tag no mode condition is added at all, so any stored mode
            // matches.
            if (!Qso.QsoTag.TryGetValue(ModeGroupTag, out modeGroup))
            {
                return;
            }

            // Only DATA, PHONE and CW are recognised; any other group value also adds no mode
            // condition.
            if (modeGroup == "DATA")
            {
                Search.AddModeSearch(EmissionTypeEnum.Digital, ProgramStorage.TheModes);
            }
            else if (modeGroup == "PHONE")
            {
                Search.AddModeSearch(EmissionTypeEnum.Phone, ProgramStorage.TheModes);
            }
            else if (modeGroup == "CW")
            {
                Search.AddModeSearch(EmissionTypeEnum.Cw, ProgramStorage.TheModes);
            }
        }

        /// <summary>
        /// Add to the references of the target QSO the award credits found in the source QSO
        /// </summary>
        private static void AddGrantedReferences(List<string> Messages, QSO Source, QSO Target)
        {
            // Every credit tag is applied to every reference of the target; a target with no
            // references gets no grants and produces no messages.
            foreach (QsoReference reference in Target.ContactReferenceList)
            {
                foreach (var tag in Source.QsoTag)
                {
                    if (tag.Key == CreditGrantedTag)
                    {
                        AddGrants(Messages, reference, tag.Value, "Credit granted not recognized: ");
                    }

                    if (tag.Key == CreditSubmittedTag)
                    {
                        AddGrants(Messages, reference, tag.Value, "Credit submitted not recognized: ");
                    }
                }
            }
        }

        /// <summary>
        /// Turns one credit tag value into grants on a single reference and records a message for
        /// every grant that no LoTW-validated award recognises.
        /// </summary>
        private static void AddGrants(List<string> Messages, QsoReference Reference, string Credits, string NotFoundMessage)
        {
            // Credits are upper-cased and split on commas; the text before the first colon of each
            // item is the grant, so A:X,B gives the grants A and B.
            foreach (var credit in FwStrings.StringToListOfString(Credits.ToUpper(), ","))
            {
                var grant = credit.Split(':')[0];
                var found = false;

                // Only awards validated through LoTW are consulted, in list order, and the first
                // award that recognises the grant ends the search.
                foreach (var award in ProgramStorage.AwardsList.Where(x => x.ValidationMethod.Contains(ConfirmationTypeEnum.LoTW)))
                {
                    // A grant already listed in the award's grant codes is added as it is.
                    if (award.GrantCode.Contains(grant.Trim().ToUpper()))
                    {
                        Reference.Granted.AddUnique(grant);
                        found = true;
                        break;
                    }

                    string grantCode;
                    // Otherwise the award configuration may translate the grant into a code; then
                    // that code and every grant code of the award are added.
                    if (award.AwardConfigurations.GetGrantCode(grant, out grantCode))
                    {
                        Reference.Granted.AddUnique(grantCode);

                        foreach (var code in award.GrantCode)
                        {
                            Reference.Granted.AddUnique(code);
                        }

                        found = true;
                        break;
                    }
                }

                // An unmatched grant produces a message with the full credit item in brackets.
                if (!found)
                {
                    Messages.AddUnique(NotFoundMessage + grant + " (" + credit + ")");
                }
            }
        }

        /// <summary>
        /// Masks the URL-encoded password, because that form is what the request URLs contain; an
        /// empty password returns the text unchanged.
        /// </summary>
        private static string HidePassword(string Url)
        {
            var password = HttpUtility.UrlEncode(ProgramStorage.RunningConfig.LOTWPassword);
            return string.IsNullOrEmpty(password) ? Url : Url.Replace(password, "*****");
        }

        /// <summary>
        /// Save the given content into a temporary file and return its path
        /// </summary>
        private string SaveTempFile(string Content, string Extension)
        {
            // The name is a UTC timestamp followed by _LoTW. and the given extension; passing
            // credits.adi yields a name ending in _LoTW.credits.adi.
            var fileName = DateTime.UtcNow.ToString("yyyyMMddhhmmss") + "_LoTW." + Extension;
            string path = string.Empty;

            try
            {
                // Prefers the configured LoTW temp path, then the application temp folder; a
                // missing folder is created before writing.
                var folder = !string.IsNullOrEmpty(ProgramStorage.RunningConfig.LOTWTemporaryPath)
                    ? ProgramStorage.RunningConfig.LOTWTemporaryPath
                    : Constants.Log4OM2TempFolder;

                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                path = Path.Combine(folder, fileName);
                // The content is written with UTF-8 encoding and the path is logged before it is
                // returned.
                FwFile.WriteFile(path, Content, "UTF-8");
                LogWriter.Write("Temporary file saved: " + path, LogWriter.Level.Info);
                return path;
            }
            catch (Exception ex)
            {
                // On any failure the content is written again under the application temp folder;
                // an error there is not caught here and reaches the caller's own handler.
                LogWriter.Write(ex);
                path = Path.Combine(Constants.Log4OM2TempFolder, fileName);
                FwFile.WriteFile(path, Content, string.Empty);
                return path;
            }
        }
    }
}
