/*
 * Connects the logbook to Logbook of The World in three ways. It keeps a local list of active LoTW
 * users. It uploads QSOs by writing an ADIF file and running the configured external TQSL
 * executable. It downloads confirmations and applies them to matching QSOs in the current
 * database. Upload and download read their settings from ProgramStorage.RunningConfig, report
 * progress through QsoUpdatedEvent and send status text through MessageEvent. Downloaded records
 * are matched to logged QSOs by callsign, a time window, band and mode, and the changed entries
 * are saved in one batch at the end, so a cancellation or error before that point saves nothing. A
 * named process entry in ProgramStorage makes a second upload return false while one is
 * registered.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL.AW;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Xml;

namespace NORDABEX.BL.ExternalSources
{

    /// <summary>
    /// LOTWManagement handles the management of Logbook of The World data, including downloading, uploading, and managing LOTW databases.
    /// </summary>
    public class LOTWManagement
    {
        /// <summary>
        /// Progress callback. The download paths call it with pos 0 and the record count in tot,
        /// then with the 1-based position of each record and tot left at -1. The upload path calls
        /// it with (0, 1) when it starts and (1, 1) when it marks QSOs as sent.
        /// </summary>
        public delegate void QsoUpdatedHandler(int pos, int tot = -1);
        /// <summary>
        /// Receives readable status lines: progress notes, TQSL error output split into lines, and
        /// the text for each TQSL exit code. URLs are passed through HideSecret before they reach
        /// it.
        /// </summary>
        public delegate void MessageHandler(string message);


        /// <summary>
        /// Always raised with the null-conditional operator, so an instance with no subscriber
        /// works without change.
        /// </summary>
        public event QsoUpdatedHandler QsoUpdatedEvent;
        /// <summary>
        /// Also optional. The upload path checks for a subscriber before it splits TQSL's error
        /// output and forwards it line by line.
        /// </summary>
        public event MessageHandler MessageEvent;

        /// <summary>
        /// The class has no fields besides the two events. Every setting is read from
        /// ProgramStorage and Constants when an operation runs.
        /// </summary>
        public LOTWManagement()
        {

        }

        /// <summary>
        /// Updates the local LOTW users file by downloading it from the web. Nothing is done without an internet connection.
        /// </summary>
        /// <param name="webUrl">The URL to download the LOTW file. The default value is obtained from the configuration key "LOTWDBUrl".</param>
        /// <returns>An asynchronous task that completes when the database is updated.</returns>
        public async Task UpdateLOTWDatabaseFromWebAsync(string webUrl = "")
        {
            // When offline the method returns without downloading and without an exception, so the
            // caller sees the same result as after a refresh.
            if (!Constants.InternetConnected)
            {
                return;
            }

            LogWriter.Write("LoTW - Updating from " + webUrl, LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, "Updating LOTW");

            try
            {
                // An empty or whitespace argument falls back to the LOTWDBUrl key in the
                // AdifManagement configuration section.
                if (string.IsNullOrWhiteSpace(webUrl))
                {
                    webUrl = Functions.GetConfigKey("AdifManagement", "LOTWDBUrl");
                }

                // The file is written to the name composed for Constants.FileSettingsName in
                // UPDATE mode. LoadLoTWDatabaseAsync calls this method and then composes the
                // READ-mode name for the same setting to find the file it reads.
                bool fileOk = await FWWeb.DownloadFileFromUrlAsync(webUrl, FwFile.ComposeFilename(Constants.FileSettingsName, ActionEnum.UPDATE, false), true);

                // A false result becomes a FileNotFoundException, so a failed save takes the same
                // log-and-rethrow path as a network exception.
                if (!fileOk)
                {
                    throw new FileNotFoundException("Error saving the file in the system. URL: " + webUrl);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Error downloading the file.", ex, LogWriter.LogTarget.FILE, "Updating LOTW");
                // Unlike the other methods here, this one rethrows after logging.
                // LoadLoTWDatabaseAsync catches the exception and returns an empty set.
                throw;
            }
        }

        /// <summary>
        /// Loads the LOTW database and retrieves a list of unique callsigns with valid LOTW data.
        /// </summary>
        /// <returns>A set of unique callsigns with valid LOTW data.</returns>
        public async Task<HashSet<string>> LoadLoTWDatabaseAsync()
        {
            // Declared outside the try so that the catch can name the file in its log entry.
            string logFile = string.Empty;

            try
            {
                // Callsigns are stored trimmed and upper-case. The HashSet keeps each form once.
                HashSet<string> ret = new HashSet<string>();
                // An empty name is treated as no local copy. That triggers one download attempt
                // followed by a second lookup.
                logFile = FwFile.ComposeFilename(Constants.FileSettingsName, ActionEnum.READ, false);

                if (string.IsNullOrEmpty(logFile))
                {
                    // Offline, this returns without a file, so the check below returns an empty
                    // set. A download exception goes to the outer catch, which also returns an
                    // empty set.
                    await UpdateLOTWDatabaseFromWebAsync();
                    logFile = FwFile.ComposeFilename(Constants.FileSettingsName, ActionEnum.READ, false);
                }

                // There is still no file after the download attempt. Only a verbose log line
                // records this, and the caller gets an empty set.
                if (string.IsNullOrEmpty(logFile))
                {
                    LogWriter.Write("No file to retrieve stations data.", LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, "Retrieving LOTW data from file");
                    return ret;
                }

                LogWriter.Write("Retrieving LOTW stations from file: " + logFile, LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, "Retrieving LOTW data from file");

                // Each line is read as a comma-separated record. The first field is the callsign;
                // the second, when present, is a date in yyyy-MM-dd form compared against the
                // current UTC time.
                using (StreamReader sr = new StreamReader(logFile))
                {
                    string commandLineLine;
                    while ((commandLineLine = sr.ReadLine()) != null)
                    {
                        // The try is per line. A date that ParseExact cannot read throws, the
                        // empty catch skips that line, and the rest of the file is still read.
                        try
                        {
                            string[] lotwElements = commandLineLine.Split(',');

                            // With a date, the callsign is kept only if the date is no more than
                            // one year before now. Example: a line "CALL,<date six months ago>"
                            // adds CALL, while a line dated thirteen months ago is dropped.
                            if (lotwElements.Length >= 2)
                            {
                                // If the raw field is already in the set, the date parse is
                                // skipped. HashSet.Add ignores a repeated value in any case.
                                if (!ret.Contains(lotwElements[0]))
                                {
                                    if (DateTime.ParseExact(lotwElements[1], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None) >= DateTime.UtcNow.AddYears(-1))
                                    {
                                        ret.Add(lotwElements[0].Trim().ToUpper());
                                    }
                                }
                            }
                            else
                            {
                                // A line without a comma has a single field, and that field is
                                // accepted with no date check.
                                if (!ret.Contains(lotwElements[0]))
                                {
                                    ret.Add(lotwElements[0].Trim().ToUpper());
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                LogWriter.Write("Retrieved " + ret.Count.ToString() + " stations with data.", LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, "Retrieving LOTW data from file");
                return ret;
            }
            catch (Exception ex)
            {
                // Any other failure, such as an unreadable file, is logged here and turned into an
                // empty set, so the caller gets no exception from this path.
                LogWriter.Write("Error retrieving the data in the file: " + logFile, ex, LogWriter.LogTarget.FILE, "Retrieving LOTW data from file");
                return new HashSet<string>();
            }
        }

        /// <summary>
        /// Reads the LOTW station data from an XML file and returns it as a list of strings.
        /// </summary>
        /// <param name="fileName">The name of the file containing the LOTW station data.</param>
        /// <returns>A list of strings containing the LOTW station data.</returns>
        public List<string> ReadLOTWStationData(string fileName)
        {
            try
            {
                List<string> stations = new List<string>();
                // The path is a fixed subfolder of the user's roaming application data folder,
                // joined with fileName. As with Path.Combine, an absolute fileName replaces the
                // folder part completely.
                string fileDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\log4om", fileName);

                LogWriter.Write(@"Retrieving LOTW data from file: " + fileDir, LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, @"Updating LOTW");
                if (File.Exists(fileDir))
                {
                    XmlDocument x = new XmlDocument();
                    x.Load(fileDir);

                    XmlElement root = x.DocumentElement;

                    // Only a document whose root element is named lotwusers is read. Any other
                    // root, or a document without a root, returns an empty list with a warning.
                    if (root == null || root.Name != "lotwusers")
                    {
                        LogWriter.Write(@"Rootname doesn't match the system.", LogWriter.Level.WARNING, false, string.Empty, LogWriter.LogTarget.FILE, @"Updating LOTW");
                        return new List<string>();
                    }

                    // Callsigns come from the callsign attribute of each child of the lotwuser
                    // node found under the root. A child without the attribute contributes the
                    // empty-string default.
                    foreach (XmlNode node in FwXML.GetXmlNode(root, @"lotwuser").ChildNodes)
                    {
                        stations.Add(FwXML.GetXmlAttrib(node, @"callsign", string.Empty));
                    }

                    LogWriter.Write(@"LOTW callsigns: " + stations.Count.ToString() + " callsigns retrieved.", LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, @"Updating LOTW");
                }
                else
                {
                    LogWriter.Write(@"The file doesn't exist. Download possible LOTW data file.", LogWriter.Level.WARNING, false, string.Empty, LogWriter.LogTarget.FILE, @"Updating LOTW");
                }
                // A missing file also ends here, returning an empty list after the warning.
                return stations;
            }
            catch (Exception ex)
            {
                // Load and XML parse errors are logged and swallowed, so the result is an empty
                // list.
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, @"Updating LOTW");
                return new List<string>();
            }
        }

        /// <summary>
        /// Uploads the log data to Logbook of The World (LOTW) by generating an ADIF file and executing the necessary commands.
        /// If uploaded, the status is updated to QSL_SENT_YES.
        /// The application must be installed in order to execute the command. The path is stored in the LotWPath configuration record.
        /// </summary>
        /// <param name="qsos">The list of QSOs to upload.</param>
        /// <param name="updateStatus">Indicates whether to save the upload status in the database.</param>
        /// <param name="isUpdate">Indicates if the action is an update rather than a new upload. An update runs TQSL in its own window.</param>
        /// <param name="timeoutSeconds">The maximum time in seconds to wait for TQSL response (0 = wait indefinitely)</param>
        /// <returns>True if the upload procedure completed, False otherwise.</returns>
        public bool UploadLog(Log qsos, bool updateStatus, bool isUpdate, int timeoutSeconds = 0)
        {
            // While the UPLOAD_LOTW entry exists, a second call returns false at once. This check
            // and the next one sit outside the try, so their early returns skip the finally and do
            // not remove an entry that belongs to a running upload.
            if (ProgramStorage.IsProcessRunning("UPLOAD_LOTW", string.Empty))
            {
                return false;
            }

            // The single '|' evaluates all three conditions. Being offline, having no loaded
            // configuration or passing an empty log cancels the upload, and only a log line
            // records it.
            if (Constants.InternetConnected == false | ProgramStorage.RunningConfig == null | qsos.Count == 0)
            {
                LogWriter.Write(@"LoTW - Uploading Cancelled.", false, string.Empty, LogWriter.LogTarget.FILE, "Uploading LOTW");
                return false;
            }

            try
            {
                // Registers the process entry. The finally block removes it on every exit path
                // from this point on.
                ProgramStorage.AddProcess("UPLOAD_LOTW", RunningProcessType.ADD_LOG, true, string.Empty);
                // Progress starts at step 0 of 1. It moves to step 1 only when the QSOs are marked
                // as sent.
                QsoUpdatedEvent?.Invoke(0, 1);

                LogWriter.Write(@"LoTW - Inizio Upload " + qsos.Count + @" QSOs", false, string.Empty, LogWriter.LogTarget.FILE, "Uploading LOTW");

                // The executable path from settings is checked before any file is written. A
                // missing executable is reported three ways: in the log, through MessageEvent, and
                // as an application notification.
                if (!File.Exists(ProgramStorage.RunningConfig.LOTWExecutablePath))
                {
                    LogWriter.Write(@"LoTW - The executable was not found.The path is: " + ProgramStorage.RunningConfig.LOTWExecutablePath, LogWriter.Level.WARNING, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                    MessageEvent?.Invoke(@"LoTW - The executable was not found.The path is: " + ProgramStorage.RunningConfig.LOTWExecutablePath + @" Go to settings and check if the application is well installed.");
                    ProgramStorage.SendNotification(@"LoTW - The executable was not found.The path is: " + ProgramStorage.RunningConfig.LOTWExecutablePath, MessageSeverityEnum.ERROR, true, null);
                    return false;
                }

                string fileLocation;

                // Without a configured temporary path, the ADIF file goes to the shared temp
                // folder constant. The optional TQSL log file is also written to that folder.
                if (string.IsNullOrEmpty(ProgramStorage.RunningConfig.LOTWTemporaryPath))
                {
                    MessageEvent?.Invoke(@"LoTW - Temporary folder is not set, the program folder will be used.");
                    LogWriter.Write("Temporary folder is not set, the program folder will be used.", LogWriter.Level.WARNING, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                    fileLocation = Constants.Log4OM2TempFolder;
                }
                else
                {
                    fileLocation = ProgramStorage.RunningConfig.LOTWTemporaryPath;
                }

                try
                {
                    // The folder is created if it is missing. If it cannot be created, for example
                    // because of an invalid path or missing rights, the upload ends with false.
                    if (!Directory.Exists(fileLocation))
                    {
                        Directory.CreateDirectory(fileLocation);
                        MessageEvent?.Invoke(@"LoTW - Folder Created. Path is: " + fileLocation);
                    }
                }
                catch (Exception ex)
                {
                    MessageEvent?.Invoke(@"LoTW - Error creating the folder. Path is: " + ex.Message);
                    LogWriter.Write(@"Error creating the temporary folder: " + fileLocation, ex, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                    return false;
                }

                // The name is a fixed prefix, then a 14-digit UTC timestamp (yyyyMMddHHmmss), then
                // the _TO_LOTW.adi suffix, inside the chosen folder.
                string fileName = Path.Combine(fileLocation, "LOG4OM2" + DateTime.UtcNow.ToString("yyyyMMddHHmmss") + "_TO_LOTW.adi");

                try
                {
                    // A failure while writing the file is reported and ends the upload with false
                    // before any external process starts.
                    AdifManagement adifMgr = new AdifManagement();
                    adifMgr.WriteToAdif(qsos, fileName, true, null);
                    MessageEvent?.Invoke(@"LoTW - ADI File created.");
                    LogWriter.Write(@"LoTW - Adif File Created", LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                }
                catch (Exception ex)
                {
                    MessageEvent?.Invoke(@"LoTW - Error Creating ADI File " + ex.Message);
                    LogWriter.Write(@"Error Creating ADI File", ex, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                    return false;
                }

                // The version resource of the configured executable is read for the log and also
                // serves as a check that the path points at a real program.
                FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(ProgramStorage.RunningConfig.LOTWExecutablePath);
                LogWriter.Write(@"TQSL.exe Version. " + fvi.FileVersion, LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");

                if (fvi.FileVersion is "0.0.0.0")
                {
                    MessageEvent?.Invoke(@"The version of TQSL.exe is not correct. Version: " + fvi.FileVersion + ". Check the install path for this application.");
                    LogWriter.Write(@"The version of TQSL.exe is not correct. Version: " + fvi.FileVersion + ". Check the install path for this application.", LogWriter.Level.WARNING, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                    return false;
                }

                try
                {
                    MessageEvent?.Invoke(@"LoTW - TQSL.exe Version. " + fvi.FileVersion);

                    // The file is checked again just before launch, because the external process
                    // receives only its path.
                    if (!File.Exists(fileName))
                    {
                        MessageEvent?.Invoke(@"LoTW - ADI File doesn't exist. " + fileName);
                        LogWriter.Write(@"The ADI file supposed to be uploaded to LOTW doesn't exists. Path is: " + fileName, LogWriter.Level.WARNING, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                        return false;
                    }

                    // Prepare the process to run
                    ProcessStartInfo processStartInfo = new ProcessStartInfo();
                    processStartInfo.FileName = ProgramStorage.RunningConfig.LOTWExecutablePath;

                    if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.LOTWTQSLPassword))
                    {
                        processStartInfo.Arguments = @"-x -d " + (ProgramStorage.RunningConfig.LOTWLog ? @"-l """ + Path.Combine(Constants.Log4OM2TempFolder, @"tqsllog.txt") + @""" " : string.Empty) + @"-q " + (ProgramStorage.RunningConfig.LOTWUpdateStationData ? @"-u " : string.Empty) + @"-c " + (!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.LOTWMyCall) ? "-a 1 -t 1 -l \"" + ProgramStorage.RunningConfig.LOTWMyCall.Trim().ToUpper() + "\"" : " ") + (!isUpdate ? " -a compliant" : " ") + @" -p " + ProgramStorage.RunningConfig.LOTWStationId + @" -P " + ProgramStorage.RunningConfig.LOTWTQSLPassword + @" """ + fileName + @""" ";
                    }
                    else
                    {
                        processStartInfo.Arguments = @"-x -d " + (ProgramStorage.RunningConfig.LOTWLog ? @"-l """ + Path.Combine(Constants.Log4OM2TempFolder, @"tqsllog.txt") + @""" " : string.Empty) + @"-q " + (ProgramStorage.RunningConfig.LOTWUpdateStationData ? @"-u " : string.Empty) + @"-c " + (!string.IsNullOrWhiteSpace(ProgramStorage.RunningConfig.LOTWMyCall) ? "-a 1 -t 1 -l \"" + ProgramStorage.RunningConfig.LOTWMyCall.Trim().ToUpper() + "\"" : " ") + (!isUpdate ? " -a compliant" : " ") + @" -p " + ProgramStorage.RunningConfig.LOTWStationId + @" """ + fileName + @""" ";
                        // With no stored password, the external program prompts for it in its own
                        // window, as the message tells the user.
                        MessageEvent?.Invoke(@"LoTW - No Password detected, a requestor box will be prompted.");
                        LogWriter.Write(@"LoTW - No Password detected, a requestor box will be prompted.", LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                    }

                    // The arguments can contain the password, so every logged copy passes through
                    // HideSecret first. The raw arguments are never sent to MessageEvent.
                    LogWriter.Write(HideSecret(processStartInfo.Arguments, ProgramStorage.RunningConfig.LOTWTQSLPassword), LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");

                    MessageEvent?.Invoke(@"LoTW - Executing the command");
                    LogWriter.Write(@"Executing: " + ProgramStorage.RunningConfig.LOTWExecutablePath + " " + HideSecret(processStartInfo.Arguments, ProgramStorage.RunningConfig.LOTWTQSLPassword), LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");

                    // ret decides how QSOs are marked afterwards. 0 leaves them unchanged, 1 marks
                    // only those not already sent with a date, and 2 marks all of them.
                    int ret = 0;

                    // Update mode launches through the shell without redirection and does not wait
                    // for the process, so no exit code or output is available.
                    if (isUpdate)
                    {

                        LogWriter.Write(@"Called TQSL.exe in a new window...", false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                        MessageEvent?.Invoke(@"LoTW - Calling the executable in a different window.");

                        processStartInfo.UseShellExecute = true;
                        // Start the process asynchronously on background thread
                        Task.Run(() =>
                        {
                            // The task is not awaited. This method continues without waiting for
                            // the process to start or finish.
                            new Process { StartInfo = processStartInfo }.Start();
                        });

                        // Process started successfully, assume export was successful
                        ret = 2; // Assume success since we can't get exit code
                    }
                    else
                    {
                        LogWriter.Write(@"Called TQSL.exe within Log4OM.", false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                        MessageEvent?.Invoke(@"LoTW - Calling the executable within Log4OM.");

                        // Redirection needs UseShellExecute false. Both streams are read
                        // asynchronously so that neither pipe can fill up and stall the child
                        // process while this thread waits.
                        processStartInfo.UseShellExecute = false;
                        processStartInfo.RedirectStandardOutput = true;
                        processStartInfo.RedirectStandardError = true;


                        // The StringBuilders collect the lines that the data-received handlers
                        // deliver from other threads while this method waits.
                        StringBuilder outputLog = new StringBuilder();
                        StringBuilder errorLog = new StringBuilder();

                        using (Process apptocall = new Process())
                        {
                            apptocall.StartInfo = processStartInfo;
                            // EnableRaisingEvents false only turns off the Exited event. The
                            // OutputDataReceived and ErrorDataReceived handlers still fire.
                            apptocall.EnableRaisingEvents = false;

                            // Subscribe to output and error events for efficient streaming
                            apptocall.OutputDataReceived += (sender, e) =>
                            {
                                // A null Data value marks the end of the stream, so it is not
                                // appended.
                                if (e.Data != null)
                                {
                                    outputLog.AppendLine(e.Data);
                                }
                            };
                            apptocall.ErrorDataReceived += (sender, e) =>
                            {
                                if (e.Data != null)
                                {
                                    errorLog.AppendLine(e.Data);
                                }
                            };

                            apptocall.Start();

                            // Begin asynchronous reading
                            apptocall.BeginOutputReadLine();
                            apptocall.BeginErrorReadLine();

                            // Wait for process to exit (with optional timeout)
                            bool processExited;
                            // A timeoutSeconds value above zero limits the wait; zero or a
                            // negative value waits until the process ends. Example: 90 waits up to
                            // 90000 ms.
                            if (timeoutSeconds > 0)
                            {
                                // Wait with timeout (convert seconds to milliseconds)
                                processExited = apptocall.WaitForExit(timeoutSeconds * 1000);
                            }
                            else
                            {
                                // Wait indefinitely
                                apptocall.WaitForExit();
                                processExited = true;
                            }

                            // Ensure all output has been processed
                            if (processExited)
                            {
                                // After a successful timed wait, the parameterless WaitForExit
                                // also waits for the asynchronous output and error handlers to
                                // reach the end of their streams. Without it, outputLog and
                                // errorLog could be read before they are complete.
                                apptocall.WaitForExit();
                            }

                            // Collect the accumulated output
                            string outputMessages = outputLog.ToString();
                            string errors = errorLog.ToString();

                            // Handle timeout case
                            if (!processExited)
                            {
                                // On timeout, a responsive process gets a close request for its
                                // main window and an unresponsive one is killed. Either way the
                                // upload counts as failed and no QSO is marked.
                                if (!apptocall.HasExited)
                                {
                                    if (apptocall.Responding)
                                    {
                                        apptocall.CloseMainWindow();
                                    }
                                    else
                                    {
                                        apptocall.Kill();
                                    }
                                }
                                MessageEvent?.Invoke(@"LoTW - Process timed out and was terminated.");
                                LogWriter.Write(@"TQSL process timed out and was terminated.", LogWriter.Level.ERROR, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                                return false;
                            }

                            // If the process has not exited yet, wait for it
                            if (!apptocall.HasExited)
                            {
                                // Reached only if the process is still running after the waits
                                // above. The method returns false without marking any QSO.
                                MessageEvent?.Invoke(@"LoTW - Waiting for the program to exit.");
                                LogWriter.Write(@"Waiting for the process to exit.", LogWriter.Level.ERROR, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                                return false;
                            }

                            MessageEvent?.Invoke(@"LoTW - Finished the execution. Reading error code");
                            LogWriter.Write(@"Process ended with status code : " + Environment.NewLine, LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                            LogWriter.Write(outputMessages + " " + errors, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");

                            // The error output is forwarded only when there is a subscriber.
                            if (MessageEvent != null)
                            {
                                try
                                {
                                    // Each collected line ends with the newline that AppendLine
                                    // adds. Dropping the last two characters means the split on
                                    // CRLF leaves no empty trailing entry. Example: "a\r\nb\r\n"
                                    // becomes "a\r\nb" and is raised as "a" and "b".
                                    if (!string.IsNullOrEmpty(errors) && errors.Length > 2)
                                    {
                                        string cleanedErrors = errors.Substring(0, errors.Length - 2);
                                        foreach (string line in System.Text.RegularExpressions.Regex.Split(cleanedErrors, "\r\n"))
                                        {
                                            MessageEvent.Invoke(line);
                                        }
                                    }
                                    else if (!string.IsNullOrEmpty(errors))
                                    {
                                        // Error text of two characters or fewer is raised
                                        // unchanged, in one call.
                                        MessageEvent.Invoke(errors);
                                    }
                                }
                                catch
                                {
                                    // If the split or a handler throws, the whole error text is
                                    // raised once instead.
                                    MessageEvent.Invoke(errors);
                                }
                            }


                            string resultDescription = string.Empty;
                            // The exit code selects the message and whether QSOs are marked. Only
                            // 0 (ret 2) and 9 (ret 1) lead to marking; every other code leaves ret
                            // at 0.
                            int exitCode = apptocall.ExitCode;

                            switch (exitCode)
                            {
                                case 0:
                                    resultDescription = @"LoTW - Files exported successfully. " + Environment.NewLine;
                                    ret = 2; // To update QSOs as uploaded
                                    break;
                                case 1:
                                    resultDescription = @"LoTW - In the submission, one or more QSOs was not accepted due to an error in the station or contact data. Nothing is uploaded. Check TQSL Log." + Environment.NewLine;
                                    break;
                                case 2:
                                    resultDescription = @"LoTW - The user interface was enabled, and the user canceled the task (by clicking Cancel). Nothing is uploaded. Check TQSL Log." + Environment.NewLine;
                                    break;
                                case 3:
                                    resultDescription = @"LoTW - An error occurred that prevented the program from completing. Nothing is uploaded. Check TQSL Log." + Environment.NewLine;
                                    break;
                                case 4:
                                    resultDescription = @"LoTW - A Cabrillo submission was only partially successful - one or more QSOs were accepted, while one or more QSOs were not accepted due to an error in the station or contact data. Some uploaded. Check TQSL Log." + Environment.NewLine;
                                    break;
                                case 5:
                                    resultDescription = @"LoTW - All output files failed database check, but are correctly formatted, and are readable (rare, but could happen with a Cabrillo file). Nothing is uploaded. Check TQSL Log." + Environment.NewLine;
                                    break;
                                case 6:
                                    resultDescription = @"LoTW - A badly formatted Cabrillo input file was detected (*.cbr *.log), or incorrect choice of file when multiple input files are allowed. Nothing is uploaded. Check TQSL Log." + Environment.NewLine;
                                    break;
                                case 7:
                                    resultDescription = @"LoTW - The password is empty. Nothing is uploaded. Check TQSL Log." + Environment.NewLine;
                                    break;
                                case 8:
                                    resultDescription = @"LoTW - The parameter to an option, such as -p or -a, is misformed. Nothing is uploaded. Check TQSL Log." + Environment.NewLine;
                                    break;
                                // Duplicates only: ret 1, so QSOs already marked as sent with a
                                // date keep their earlier sent date.
                                case 9:
                                    resultDescription = @"LoTW - One or more QSOs were marked as duplicates. No other errors detected. So the ADIF file is uploaded. Check TQSL Log." + Environment.NewLine;
                                    ret = 1; // To update QSOs as uploaded
                                    break;
                                case 10:
                                    resultDescription = @"LoTW - One or more QSOs were outside the station location's date range of operation. No other errors detected. So the ADIF file is uploaded. Check TQSL Log." + Environment.NewLine;
                                    break;
                                case 11:
                                    resultDescription = @"LoTW - The certificate is expired. Nothing is uploaded. Check TQSL Log." + Environment.NewLine;
                                    break;
                                case 12:
                                    resultDescription = @"LoTW - Cannot find a working copy of xsltproc. Nothing is uploaded. Check TQSL Log." + Environment.NewLine;
                                    break;
                                case 13:
                                    resultDescription = @"LoTW - Certificate Revoked. Nothing is uploaded. Check TQSL Log." + Environment.NewLine;
                                    break;
                                // Any code outside 0 to 13 lands here, with its numeric value in
                                // the text.
                                default:
                                    resultDescription = @"LoTW - Unknown error. Nothing is uploaded. Check TQSL Log. Err. " + apptocall.ExitCode.ToString();
                                    break;
                            }

                            MessageEvent?.Invoke(resultDescription);
                            exitCode = apptocall.ExitCode;
                            LogWriter.Write(exitCode.ToString() + " " + resultDescription, LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                        }
                    }

                    // Marking changes the QSO objects in memory whether or not they are saved
                    // afterwards, so a caller that passes updateStatus false still sees them
                    // changed.
                    if (ret > 0)
                    {
                        QsoUpdatedEvent?.Invoke(1, 1);
                        foreach (QSO q in qsos)
                        {
                            // The LOTW confirmation is taken with the indexer's second argument
                            // set to true, as everywhere in this class, and is changed in place on
                            // the QSO.
                            Confirmation clog = q.QsoConfirmations[ConfirmationTypeEnum.LOTW, true];

                            // With ret 1, QSOs already marked as sent and carrying a sent date are
                            // skipped. The '&' evaluates both parts.
                            if (ret == 1)
                            {
                                if (clog.Sent == SentStatusEnum.YES & clog.SentDate != null)
                                {
                                    continue;
                                }
                            }

                            // The QSO is flagged Dirty with Action EDIT, the same flags the
                            // download paths set before SaveLog. SentDate is today's UTC date with
                            // no time part.
                            q.Dirty = true;
                            q.Action = QsoActionEnum.EDIT;
                            clog.Sent = SentStatusEnum.YES;
                            clog.SentDate = DateTime.UtcNow.Date;
                        }

                        // QSOs are saved only when updateStatus is true. A save error is reported,
                        // but the method still returns true.
                        if (updateStatus)
                        {
                            try
                            {
                                MessageEvent?.Invoke(@"LoTW - Starting saving the database.");
                                DatabaseManagement.CurrentDatabase.SaveLog(qsos);
                                MessageEvent?.Invoke(@"LoTW - Database saved.");
                                LogWriter.Write(@"LoTW - Writed data on the current database.", LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                            }
                            catch (Exception ex)
                            {
                                MessageEvent?.Invoke(@"LoTW - Error writing on the database. " + ex.Message);
                                LogWriter.Write(ex, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                            }
                        }
                    }

                    // True means the procedure ran to the end, not that the service accepted the
                    // file. A non-zero exit code other than 9 also reaches this line.
                    return true;
                }
                catch (Exception ex)
                {
                    // Failures while launching or reading the process, or in the marking loop, end
                    // here with false. QSOs already changed in memory stay changed.
                    MessageEvent?.Invoke(@"LoTW - Error executing the application. " + ex.Message);
                    LogWriter.Write(@"Error executing the application.", ex, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                    return false;
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers the steps outside the inner try, such as reading the
                // executable's version information.
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                return false;
            }
            finally
            {
                // Runs on every exit after AddProcess, including the early false returns inside
                // the try, so a failed upload does not block the next one.
                ProgramStorage.RemoveProcess("UPLOAD_LOTW", string.Empty);
            }
        }

        /// <summary>
        /// Uploads to Logbook of The World (LOTW) the QSOs whose LOTW sent status matches the configured upload status.
        /// If uploaded, the status is updated to QSL_SENT_YES.
        /// The application must be installed in order to execute the command. The path is stored in the LotWPath configuration record.
        /// </summary>
        /// <param name="isUpdate">Indicates if the action is an update rather than a new upload.</param>
        /// <param name="timeoutSeconds">The maximum time in seconds to wait for TQSL response (0 = wait indefinitely)</param>
        /// <returns>True if the log was uploaded to LOTW, False otherwise.</returns>
        public bool UploadLog(bool isUpdate, int timeoutSeconds = 0)
        {
            // Without a database connection, nothing is queried and the method returns false.
            if (ProgramStorage.DbConnected == false)
            {
                return false;
            }

            try
            {
                LogWriter.Write("Log4OMv2 - Log for LOTW lookup: " + ProgramStorage.RunningConfig.LOTWUploadStatus.ToString() + ".", false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");

                QueryParameters q = new QueryParameters();

                // Selects QSOs whose LOTW sent status equals the configured LOTWUploadStatus, so
                // that setting alone decides which QSOs are uploaded.
                q.SearchConfirmation = new ConfirmationSearch(ConfirmationTypeEnum.LOTW);
                q.SearchConfirmation.Sent = ProgramStorage.RunningConfig.LOTWUploadStatus;

                Log qsosresult = DatabaseManagement.CurrentDatabase.GetLog(q);

                if (qsosresult.Count > 0)
                {
                    LogWriter.Write("Log4OMv2 - Found " + qsosresult.Count.ToString() + " QSOs for upload.", false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                    // updateStatus is true here, so an upload that marks QSOs also writes the new
                    // sent status back to the current database.
                    return UploadLog(qsosresult, true, isUpdate, timeoutSeconds);

                }
                LogWriter.Write("Log4OMv2 - There are no QSOs to upload to LoTW with the upload setting. " + ProgramStorage.RunningConfig.LOTWUploadStatus.ToString() + ".", false, string.Empty, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                return false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, @"Uploading LOTW");
                return false;
            }
        }

        /// <summary>
        /// Downloads and imports QSL confirmation data from Logbook of The World (LoTW) for a specified callsign asynchronously.
        /// </summary>
        /// <param name="callsign">The callsign to query LoTW for.</param>
        /// <param name="downloadType">The kind of download to execute.</param>
        /// <param name="cancellationToken">A cancellation token to cancel the operation.</param>
        /// <param name="setAsSelected">Indicates whether QSOs not found in the logbook are added to it.</param>
        /// <param name="dateSince">Optional. Only download QSLs received since this date.</param>
        /// <param name="dateFrom">Optional. Only download QSLs received from this date onward.</param>
        /// <param name="dateTo">Optional. Only download QSOs up to this date.</param>
        /// <param name="inputFile">Optional. Path to an ADI file to import directly (bypasses the web download).</param>
        /// <param name="accountId">LoTW account ID for multi-account support. 0 uses primary credentials.</param>
        /// <returns>True if the download and import were successful, otherwise false.</returns>
        async public Task<bool> DownloadLogAsync(string callsign, DownloadConfirmationTypeEnum downloadType, CancellationToken cancellationToken, bool setAsSelected, DateTime? dateSince = null, DateTime? dateFrom = null, DateTime? dateTo = null, string inputFile = "", int accountId = 0)
        {
            // Being offline is fatal only when there is no inputFile, because a local file can be
            // imported without a connection. The '&' evaluates both sides.
            if (Constants.InternetConnected == false & string.IsNullOrEmpty(inputFile))
            {
                return false;
            }

            try
            {
                if (ProgramStorage.RunningConfig == null)
                {
                    LogWriter.Write("LoTW - Downloading Cancelled.", false, string.Empty, LogWriter.LogTarget.FILE, "Downloading LOTW");
                    MessageEvent?.Invoke("Downloading Cancelled, invalid application configuration");
                    return false;
                }

                // A missing user name or password blocks the call only when no inputFile is given.
                if (string.IsNullOrEmpty(ProgramStorage.RunningConfig.LOTWUser) || string.IsNullOrEmpty(ProgramStorage.RunningConfig.LOTWPassword))
                {
                    if (string.IsNullOrEmpty(inputFile))
                    {
                        LogWriter.Write("LoTW - Downloading Cancelled.", false, string.Empty, LogWriter.LogTarget.FILE, "Downloading LOTW");
                        MessageEvent?.Invoke("Downloading Cancelled, invalid LOTW credentials");
                        return false;
                    }
                }

                // IMPORTFILE and SINCE both run ImportLogAsync, which downloads from the web when
                // inputFile is empty. GRANTED runs only the granted-award pass. SINCE runs the
                // import first and then the granted pass, and each one loads and saves on its own.
                switch (downloadType)
                {
                    case DownloadConfirmationTypeEnum.IMPORTFILE:
                        await ImportLogAsync(callsign, cancellationToken, setAsSelected, dateSince, dateFrom, dateTo, inputFile);
                        break;
                    case DownloadConfirmationTypeEnum.GRANTED:
                        await DownloadLogEqsllAsync(cancellationToken, accountId);
                        break;
                    case DownloadConfirmationTypeEnum.SINCE:
                        await ImportLogAsync(callsign, cancellationToken, setAsSelected, dateSince, dateFrom, dateTo, inputFile);
                        await DownloadLogEqsllAsync(cancellationToken, accountId);
                        break;
                    // Any other value does nothing, and the method still returns true.
                    default:
                        break;
                }

                // Both private methods catch and log their own errors, so true here means the
                // chosen steps ran, not that any QSO was updated.
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "Downloading LOTW");
                return false;
            }
        }

        /// <summary>
        /// Downloads the account's LoTW report, matches each record to logged QSOs, adds granted
        /// award codes to the matches and saves them in one batch. This pass changes no received
        /// status. Errors are logged and swallowed.
        /// </summary>
        async private Task DownloadLogEqsllAsync(CancellationToken cancellationToken, int accountId)
        {
            // Collects every matched database QSO. It is saved only after the whole loop, so any
            // early return discards it.
            Log logOfQsos = new Log();

            try
            {
                MessageEvent?.Invoke("Executing query on LOTW.");
                string url = Functions.GetConfigKey("AdifManagement", "LOTWDownloadUrl");
                // The password is URL-encoded, so the encoded form is what appears in the URL and
                // what HideSecret must look for.
                url = url + "login=" + ProgramStorage.RunningConfig.LOTWUser + @"&password=" + System.Web.HttpUtility.UrlEncode(ProgramStorage.RunningConfig.LOTWPassword);

                // Add account ID for multi-account support
                if (accountId != 0)
                {
                    // A non-zero accountId selects another account. With 0, the parameter is left
                    // out.
                    url += @"&AccountId=" + accountId.ToString();
                }

                string encodedPassword = System.Web.HttpUtility.UrlEncode(ProgramStorage.RunningConfig.LOTWPassword);

                LogWriter.Write("Getting QSO from url: " + HideSecret(url, encodedPassword), false, string.Empty, LogWriter.LogTarget.FILE, "Downloading LOTW");

                MessageEvent?.Invoke("Calling web server for LOTW data...");
                string LoTWData = await FWWeb.GetStringFromUrlAsync(url, 180, false);
                MessageEvent?.Invoke(HideSecret(url, encodedPassword));
                MessageEvent?.Invoke("Done getting web server LOTW Data.");

                // At DEBUG level or above, the raw response is saved to a timestamped temp file
                // and that file's path is raised.
                if (Logger.LogWriter.CurrentLogLevel >= Logger.LogWriter.Level.DEBUG)
                {
                    string loTWDataView = WriteTemporaryFile(LoTWData, @"LoTW_Granted.adi");

                    MessageEvent?.Invoke("Data: " + loTWDataView);
                }

                // Cancellation is checked only after the download finishes, because the token is
                // not passed to the web request.
                if (cancellationToken.IsCancellationRequested)
                {
                    MessageEvent?.Invoke(Constants.USER_CANCELLED);
                    return;
                }

                // A response containing <ProviderError> is raised in full and ends the pass
                // without saving anything.
                if (LoTWData.Contains(@"<ProviderError>"))
                {
                    MessageEvent?.Invoke(LoTWData);
                    return;
                }

                MessageEvent?.Invoke("Importing ADIF data in stream...");

                AdifManagement adifMngt = new AdifManagement();

                Log l = await adifMngt.ImportAdifAsync(LoTWData, CheckEnum.DXCC, cancellationToken, AwardSearchEnum.AUTOSEARCH, false, true);

                MessageEvent?.Invoke("Finished Importing ADIF data in stream. Records imported: " + l.Count.ToString() + ".");

                QsoUpdatedEvent?.Invoke(0, l.Count);

                // An empty import raises the whole response, so the user can see what the server
                // returned.
                if (l.Count == 0)
                {
                    MessageEvent?.Invoke(LoTWData);
                }

                // countries collects the unknown granted-code messages from
                // AnalyzeAwardGrantedCodes across all records. They are shown once after the loop.
                int pos = 0;
                List<string> countries = new List<string>();
                foreach (QSO q in l)
                {
                    pos = pos + 1;

                    // Cancelling in the middle of the loop returns before the batch save, so none
                    // of the matches found so far are written.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        MessageEvent?.Invoke(Constants.USER_CANCELLED);
                        return;
                    }

                    QsoUpdatedEvent?.Invoke(pos, -1);
                    MessageEvent?.Invoke("Processing Logbook Of the World Record " + q.LogInformation);

                    // The first query matches the callsign exactly and a window from 22:00 on the
                    // day before the record's date to 02:00 on the day after, both ends inclusive.
                    // The record's time is ignored. Example: a record at 14:30 on day D matches
                    // log entries from 22:00 on D-1 to 02:00 on D+1.
                    try
                    {
                        // Loading of the data
                        QueryParameters query = new QueryParameters
                        {
                            new QueryParameter { TableColumn = "CALL", ParamName = "call", ParamOperator = ComparisonValueEnum.Equal, ParamValue = q.Callsign },
                            new QueryParameter { TableColumn = "QSO_DATE", ParamName = "datetimeBefore", ParamOperator = ComparisonValueEnum.GreaterEqual, ParamValue = q.QsoDate.Date.AddDays(-1).AddHours(22) },
                            new QueryParameter { TableColumn = "QSO_DATE", ParamName = "datetimeAfter", ParamOperator = ComparisonValueEnum.LessEqual, ParamValue = q.QsoDate.Date.AddDays(+1).AddHours(2) }
                        };

                        // Band is added only when present, and is compared with LIKE on the
                        // lower-case value.
                        if (!string.IsNullOrEmpty(q.Band))
                        {
                            query.Add(new QueryParameter { TableColumn = "BAND", ParamName = "band", ParamOperator = ComparisonValueEnum.Like, ParamValue = q.Band.ToLower() });
                        }

                        // Mode matching: USB expands to every phone mode and CW to every CW mode
                        // through AddModeSearch. Another valid mode listed in
                        // ProgramStorage.TheModes is matched by name. Otherwise the ADD tag, when
                        // present, picks a mode family. If none of these apply, the query has no
                        // mode condition.
                        if (q.Mode.RadioModeName == "USB")
                        {
                            query.AddModeSearch(EmissionTypeEnum.PHONE, ProgramStorage.TheModes);
                        }
                        else if (q.Mode.RadioModeName == "CW")
                        {
                            query.AddModeSearch(EmissionTypeEnum.CW, ProgramStorage.TheModes);
                        }
                        else if (q.Mode.IsValid & ProgramStorage.TheModes.Contains(q.Mode))
                        {
                            query.Add(new QueryParameter { TableColumn = "MODE", ParamName = "mode", ParamOperator = ComparisonValueEnum.Like, ParamValue = q.Mode.RadioModeName });
                        }
                        else if (q.QsoTag.TryGetValue("ADD", out string qm))
                        {
                            // As coded, CW maps to the CW family, LSB to DIGITAL and USB to PHONE.
                            // Any other tag value adds no mode condition.
                            switch (qm)
                            {
                                case "CW":
                                    query.AddModeSearch(EmissionTypeEnum.CW, ProgramStorage.TheModes);
                                    break;
                                case "LSB":
                                    query.AddModeSearch(EmissionTypeEnum.DIGITAL, ProgramStorage.TheModes);
                                    break;
                                case "USB":
                                    query.AddModeSearch(EmissionTypeEnum.PHONE, ProgramStorage.TheModes);
                                    break;
                                default:
                                    break;
                            }

                        }

                        Log logresult = DatabaseManagement.CurrentDatabase.GetLog(query);

                        // If not found, the whole year is searched for QSOs dated on January 1st before 1998.
                        // Some stations report hours around 0000 at the beginning of the year with the dates the year before.
                        // i.e. 1997 when LoTW started. This causes errors when reporting on QSLs, so this  workaround has been employed.

                        if (logresult.Count == 0)
                        {
                            // This applies only when the first query found nothing and the record
                            // is dated 1 January of a year before 1998. The search then covers
                            // that whole year in UTC, from 1 January 00:00:00 to 31 December
                            // 23:59:59.
                            if (q.QsoDate.Year < 1998 & q.QsoDate.Day == 1 & q.QsoDate.Month == 1)
                            {
                                MessageEvent?.Invoke("LoTW - Trying a LoTW workaround for contact of " + q.Callsign + " on " + q.QsoDate + ".");
                                query = new QueryParameters { new QueryParameter { TableColumn = "CALL", ParamName = "call", ParamOperator = ComparisonValueEnum.Equal, ParamValue = q.Callsign },
                                    new QueryParameter { ParamName = "datetimeBefore", ParamOperator = ComparisonValueEnum.GreaterEqual, TableColumn = "QSO_DATE", ParamValue = DateTime.SpecifyKind(new DateTime(q.QsoDate.Year, 1, 1).Date, DateTimeKind.Utc) },
                                    new QueryParameter { ParamName = "datetimeAfter", ParamOperator = ComparisonValueEnum.LessEqual, TableColumn = "QSO_DATE", ParamValue = DateTime.SpecifyKind(new DateTime(q.QsoDate.Year, 12, 31, 23, 59, 59), DateTimeKind.Utc) }
                                    
                                };

                                if (!string.IsNullOrEmpty(q.Band))
                                {
                                    query.Add(new QueryParameter { TableColumn = "BAND", ParamName = "band", ParamOperator = ComparisonValueEnum.Like, ParamValue = q.Band.ToLower() });
                                }

                                // Unlike the first query, this one has no CW branch, and it
                                // matches any valid mode by name without checking
                                // ProgramStorage.TheModes.
                                if (q.Mode.RadioModeName == "USB")
                                {
                                    query.AddModeSearch(EmissionTypeEnum.PHONE, ProgramStorage.TheModes);
                                }
                                else if (q.Mode.IsValid)
                                {
                                    query.Add(new QueryParameter { TableColumn = "MODE", ParamName = "mode", ParamOperator = ComparisonValueEnum.Like, ParamValue = q.Mode.RadioModeName });
                                }
                                else if (q.QsoTag.TryGetValue("ADD", out string workaroundMode))
                                {
                                    switch (workaroundMode)
                                    {
                                        case "CW":
                                            query.AddModeSearch(EmissionTypeEnum.CW, ProgramStorage.TheModes);
                                            break;
                                        case "LSB":
                                            query.AddModeSearch(EmissionTypeEnum.DIGITAL, ProgramStorage.TheModes);
                                            break;
                                        case "USB":
                                            query.AddModeSearch(EmissionTypeEnum.PHONE, ProgramStorage.TheModes);
                                            break;
                                        default:
                                            break;
                                    }

                                }

                                logresult = DatabaseManagement.CurrentDatabase.GetLog(query);

                            }


                        }

                        // Every matching entry is updated, so several logged QSOs inside the
                        // window all receive the same award data.
                        if (logresult.Count > 0)
                        {

                            foreach (QSO logQso in logresult)
                            {
                                logQso.Action = QsoActionEnum.EDIT;
                                logQso.Dirty = true;

                                Confirmation logLOTW = logQso.QsoConfirmations[ConfirmationTypeEnum.LOTW, true];

                                // Adds granted codes from the record's tags to each reference of
                                // the logged QSO, then recomputes its confirmations against the
                                // award list.
                                AnalyzeAwardGrantedCodes(countries, q, logQso);

                                logQso.ContactReferenceList.AnalyzeConfirmations(ProgramStorage.AwardsList, logQso.QsoConfirmations);

                                // Qso is imported and updated QSO
                                logOfQsos.Add(logQso);
                            }
                            // Skips the not-found message. This pass never adds unmatched records
                            // to the log.
                            continue;
                        }


                        MessageEvent?.Invoke("No QSO found on database. Callsign: " + q.Keys);
                    }
                    catch (Exception ex)
                    {

                        // A failure on one record is logged, and the loop moves on to the next
                        // record.
                        LogWriter.Write("Error finding QSO on database " + q.Keys, ex, LogWriter.LogTarget.FILE, "Downloading LOTW");
                    }
                }

                if (countries.Count > 0)
                {
                    // The unknown-code messages are shown together in a single line.
                    MessageEvent?.Invoke("Country mismatch in: " + FwStrings.ListToString(countries, " "));
                }

                // Writing of the data
                if (logOfQsos.Count > 0)
                {
                    MessageEvent?.Invoke("Saving data on logbook...");
                    // One SaveLog call writes all matches. With no matches, the database is not
                    // touched.
                    DatabaseManagement.CurrentDatabase.SaveLog(logOfQsos);
                    MessageEvent?.Invoke("Data saved on logbook...");
                    logOfQsos = new Log();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including in the download or the save, is logged and swallowed
                // here, so DownloadLogAsync still returns true.
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "Downloading LOTW");
            }

        }

        /// <summary>
        /// Imports LoTW confirmations either from the web, filtered by date and callsign, or from a
        /// local ADIF file. Each record is matched to logged QSOs, which are marked as LOTW
        /// received and have location fields corrected from the record. Unmatched records can be
        /// added as new QSOs. Award parsing runs on the batch, which is then saved once.
        /// </summary>
        async private Task ImportLogAsync(string call, CancellationToken cancellationToken, bool setAsSelected, DateTime? dateSince, DateTime? dateFrom, DateTime? dateTo, string inputFile)
        {
            Log logOfQsos = new Log();
            // Holds unmatched records that have a valid mode. They join the save list only when
            // setAsSelected is true.
            Log logNotConfirmed = new Log();

            try
            {
                Log l;

                // An empty inputFile selects the web path. Otherwise the file is parsed and no
                // network call is made.
                if (string.IsNullOrEmpty(inputFile))
                {
                    MessageEvent?.Invoke("Executing query on LOTW.");
                    string url = Functions.GetConfigKey("AdifManagement", "LOTWDownloadUrl");
                    url = url + "login=" + ProgramStorage.RunningConfig.LOTWUser + @"&password=" + System.Web.HttpUtility.UrlEncode(ProgramStorage.RunningConfig.LOTWPassword);
                    MessageEvent?.Invoke("Getting QSO for user: " + ProgramStorage.RunningConfig.LOTWUser);

                    // dateSince takes precedence: when it is set, dateFrom and dateTo are ignored.
                    // Dates are sent as yyyy-MM-dd and URL-encoded.
                    if (dateSince.HasValue)
                    {
                        url = url + "&qso_mode=since&qso_qslsince=" + System.Web.HttpUtility.UrlEncode(dateSince.Value.ToString("yyyy-MM-dd"));
                    }
                    else
                    {
                        if (dateFrom.HasValue)
                        {
                            url = url + "&qso_qslsince=" + System.Web.HttpUtility.UrlEncode(dateFrom.Value.ToString("yyyy-MM-dd"));
                        }
                        if (dateTo.HasValue)
                        {
                            url = url + "&qso_qsoend=" + System.Web.HttpUtility.UrlEncode(dateTo.Value.ToString("yyyy-MM-dd"));
                        }
                    }

                    // With an empty call, no callsign filter is added to the request.
                    if (!string.IsNullOrEmpty(call))
                    {
                        // Add a query callsign
                        url = url + "&qso_callsign=" + call.ToUpper().Trim();
                    }

                    // The logged URL has the encoded password replaced, which is the form it was
                    // inserted in.
                    LogWriter.Write("LoTW - DownloadURL: " + HideSecret(url, System.Web.HttpUtility.UrlEncode(ProgramStorage.RunningConfig.LOTWPassword)), false, string.Empty, LogWriter.LogTarget.FILE, "Downloading LOTW");
                    MessageEvent?.Invoke("Calling web server for LOTW data...");
                    string LoTWData = await FWWeb.GetStringFromUrlAsync(url, 180, false);
                    MessageEvent?.Invoke("Done getting web server LOTW Data.");

                    if (LogWriter.CurrentLogLevel >= Logger.LogWriter.Level.DEBUG)
                    {
                        string dataFile = WriteTemporaryFile(LoTWData, @"LoTW_Download.adi");
                        MessageEvent?.Invoke("LoTW data saved in: " + dataFile);
                    }

                    // The error response is saved to a temp file, and the report gives that file's
                    // path rather than the text. A response that mentions "password" is reported
                    // as invalid credentials instead.
                    if (LoTWData.Contains(@"<ProviderError>"))
                    {
                        string errMessage = WriteTemporaryFile(LoTWData, @"LoTW_Error.txt");
                        LogWriter.Write("LOTW - Error while communicating with the server: " + errMessage, LogWriter.Level.WARNING, false, string.Empty, LogWriter.LogTarget.FILE, "Downloading LOTW");

                        if (LoTWData.Contains(@"password"))
                        {
                            MessageEvent?.Invoke("LoTW - Invalid username or password.");
                        }
                        else
                        {
                            MessageEvent?.Invoke("Error while communicating with the server: " + errMessage);
                        }
                        return;
                    }

                    // Checked only after the download. The token is not given to the web request
                    // but is passed to the ADIF import below.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        MessageEvent?.Invoke(Constants.USER_CANCELLED);
                        return;
                    }

                    MessageEvent?.Invoke("Importing ADIF data in stream...");

                    AdifManagement adifMngt = new AdifManagement();

                    l = await adifMngt.ImportAdifAsync(LoTWData, CheckEnum.DXCC, cancellationToken, AwardSearchEnum.AUTOSEARCH, false, false);

                    MessageEvent?.Invoke("Finished Importing ADIF data in stream. Records imported: " + l.Count.ToString() + ".");

                    QsoUpdatedEvent?.Invoke(0, l.Count);
                }
                else
                {
                    // The local file is parsed with ImportAdifFileAsync. Progress is reported the
                    // same way as on the web path, so the matching loop below handles both sources
                    // the same way.
                    MessageEvent?.Invoke("Loading LoTW data from file: " + inputFile);

                    AdifManagement adifFileMngt = new AdifManagement();

                    l = await adifFileMngt.ImportAdifFileAsync(inputFile, CheckEnum.DXCC, cancellationToken, AwardSearchEnum.AUTOSEARCH, true);

                    MessageEvent?.Invoke("Finished Importing ADIF data in stream. Records imported: " + l.Count.ToString() + ".");

                    QsoUpdatedEvent?.Invoke(0, l.Count);
                }

                int pos = 0;
                List<string> countries = new List<string>();
                foreach (QSO q in l)
                {
                    pos = pos + 1;

                    if (cancellationToken.IsCancellationRequested)
                    {
                        MessageEvent?.Invoke(Constants.USER_CANCELLED);
                        return;
                    }

                    QsoUpdatedEvent?.Invoke(pos, -1);

                    try
                    {
                        // Loading of the data
                        QueryParameters query = new QueryParameters
                        {
                            new QueryParameter { TableColumn = "CALL", ParamName = "call", ParamOperator = ComparisonValueEnum.Equal, ParamValue = q.Callsign }
                        };

                        // A time of exactly midnight counts as date-only: the start of the day is
                        // included and the next midnight is excluded. Any other time gets a window
                        // of 30 minutes either side, both ends inclusive; for example, 10:15:00
                        // matches 09:45:00 to 10:45:00.
                        if (q.QsoDate.Hour == 0 && q.QsoDate.Minute == 0 && q.QsoDate.Second == 0)
                        {
                            // Only the date is known: the whole day is searched
                            query.Add(new QueryParameter { ParamName = "datetimeBefore", ParamOperator = ComparisonValueEnum.GreaterEqual, TableColumn = "QSO_DATE", ParamValue = q.QsoDate });
                            query.Add(new QueryParameter { ParamName = "datetimeAfter", ParamOperator = ComparisonValueEnum.Less, TableColumn = "QSO_DATE", ParamValue = q.QsoDate.AddDays(1) });
                        }
                        else
                        {
                            query.Add(new QueryParameter { ParamName = "datetimeBefore", ParamOperator = ComparisonValueEnum.GreaterEqual, TableColumn = "QSO_DATE", ParamValue = q.QsoDate.AddMinutes(-30) });
                            query.Add(new QueryParameter { ParamName = "datetimeAfter", ParamOperator = ComparisonValueEnum.LessEqual, TableColumn = "QSO_DATE", ParamValue = q.QsoDate.AddMinutes(30) });
                        }

                        // Band is always part of this query, unlike the granted-award pass where
                        // it is optional.
                        query.Add(new QueryParameter { TableColumn = "BAND", ParamName = "band", ParamOperator = ComparisonValueEnum.Like, ParamValue = q.Band.ToLower() });

                        // Uses the same mode rules as the granted-award pass. USB and CW expand to
                        // mode families, a valid mode listed in TheModes matches by name, and
                        // otherwise the ADD tag may choose a family.
                        if (q.Mode.RadioModeName == "USB")
                        {
                            query.AddModeSearch(EmissionTypeEnum.PHONE, ProgramStorage.TheModes);
                        }
                        else if (q.Mode.RadioModeName == "CW")
                        {
                            query.AddModeSearch(EmissionTypeEnum.CW, ProgramStorage.TheModes);
                        }
                        else if (q.Mode.IsValid & ProgramStorage.TheModes.Contains(q.Mode))
                        {
                            query.Add(new QueryParameter { TableColumn = "MODE", ParamName = "mode", ParamOperator = ComparisonValueEnum.Like, ParamValue = q.Mode.RadioModeName });
                        }
                        else if (q.QsoTag.TryGetValue("ADD", out string qm))
                        {
                            switch (qm)
                            {
                                case "CW":
                                    query.AddModeSearch(EmissionTypeEnum.CW, ProgramStorage.TheModes);
                                    break;
                                case "LSB":
                                    query.AddModeSearch(EmissionTypeEnum.DIGITAL, ProgramStorage.TheModes);
                                    break;
                                case "USB":
                                    query.AddModeSearch(EmissionTypeEnum.PHONE, ProgramStorage.TheModes);
                                    break;
                                default:
                                    break;
                            }

                        }

                        Log logresult = DatabaseManagement.CurrentDatabase.GetLog(query);

                        if (logresult.Count > 0)
                        {

                            foreach (QSO logQso in logresult)
                            {
                                string info = string.Empty;

                                // When several entries match, each one is updated. At DEBUG level,
                                // its message notes that there were several.
                                if (logresult.Count > 1 && LogWriter.CurrentLogLevel >= Logger.LogWriter.Level.DEBUG)
                                {
                                    info = info + "Multiple QSOs found for: " + q.Keys + "\r\n";
                                }

                                // The record's QSL confirmation supplies the fallback received
                                // date below.
                                Confirmation confirmationQsl = q.QsoConfirmations[ConfirmationTypeEnum.QSL, true];
                                Confirmation logLOTW = logQso.QsoConfirmations[ConfirmationTypeEnum.LOTW, true];

                                // A confirmation already marked as received is left unchanged.
                                // Otherwise it is set to YES and the entity name goes into the
                                // message.
                                if (logLOTW.Received == ReceivedStatusEnum.YES)
                                {
                                    if (LogWriter.CurrentLogLevel >= Logger.LogWriter.Level.DEBUG)
                                    {
                                        info += "LOTW - Already confirmed. ";
                                    }
                                }
                                else
                                {
                                    info = info + "LOTW - Information added. " + logQso.QsoCountry.CountryName + ". ";
                                    logLOTW.Received = ReceivedStatusEnum.YES;
                                }

                                // The first non-null value wins: the existing LOTW received date,
                                // then the record's QSL received date, then today's UTC date. An
                                // existing date is therefore never overwritten. Example: with no
                                // existing date and a record date present, the record date is
                                // used.
                                logLOTW.ReceivedDate = logLOTW.ReceivedDate ?? confirmationQsl.ReceivedDate ?? DateTime.UtcNow.Date;

                                // The record's station callsign replaces the logged one whenever
                                // the record has one.
                                if (!string.IsNullOrEmpty(q.StationCallsign))
                                {
                                    logQso.StationCallsign = q.StationCallsign;
                                }

                                // Prefix, zones and continent are copied from the record when it
                                // has a value that differs. The prefix comparison ignores case and
                                // surrounding spaces, and a zone of 0 counts as no value.
                                if (!string.IsNullOrEmpty(q.Pfx) && logQso.Pfx.Trim().ToUpper() != q.Pfx.Trim().ToUpper())
                                {
                                    info = info + @"LOTW: Prefix: " + logQso.Pfx + " --> " + q.Pfx + "\r\n";
                                    logQso.Pfx = q.Pfx;
                                }

                                if (q.CqZone > 0 && logQso.QsoCountry.CqZone != q.CqZone)
                                {
                                    info = info + @"LOTW: CQZone: " + logQso.QsoCountry.CqZone + " --> " + q.CqZone + "\r\n";
                                    logQso.QsoCountry.CqZone = q.CqZone;
                                }

                                if (q.ItuZone > 0 && logQso.QsoCountry.ItuZone != q.ItuZone)
                                {
                                    info = info + @"LOTW: ITUZone: " + logQso.QsoCountry.ItuZone + " --> " + q.ItuZone + "\r\n";
                                    logQso.QsoCountry.ItuZone = q.ItuZone;
                                }

                                if (!string.IsNullOrEmpty(q.QsoCountry.Continent) && logQso.QsoCountry.Continent != q.Continent)
                                {
                                    info = info + @"LOTW: Continent: " + logQso.QsoCountry.Continent + " --> " + q.Continent + "\r\n";
                                    logQso.QsoCountry.Continent = q.Continent;
                                }

                                // The record's reference list is cloned and added to the logged
                                // QSO's references, before award codes are applied below.
                                logQso.ContactReferenceList.Add((QsoReferences)q.ContactReferenceList.Clone());

                                // This runs after the zone and continent updates. When the DXCC
                                // differs, the record's whole country object replaces the object
                                // those updates were written to.
                                if (q.Dxcc != 0 && logQso.Dxcc != q.Dxcc)
                                {
                                    info = info + @" LOTW: DXcc: " + logQso.Dxcc + " " + logQso.QsoCountry.CountryName + @"  --> " + q.Dxcc + " " + q.QsoCountry.CountryName + @" --.";
                                    logQso.QsoCountry = q.QsoCountry;
                                }

                                // A differing state is normalised with
                                // DataEnrichManagement.FixState for the logged DXCC and stored
                                // even when the result is empty. An empty result is reported as
                                // invalid.
                                if (!string.IsNullOrEmpty(q.State) && logQso.State.Trim().ToUpper() != q.State.Trim().ToUpper())
                                {
                                    LogWriter.Write("Invalid State provided by LOTW: " + q.State + " " + q.LogInformation, LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.FILE, "Downloading LOTW");

                                    logQso.State = DataEnrichManagement.FixState(logQso.Dxcc, q.State);

                                    if (string.IsNullOrEmpty(logQso.State))
                                    {
                                        LogWriter.Write("The State from LoTW is not valid: " + q.State + ". Entity: " + q.QsoCountry.CountryName + " " + q.QsoCountry.Dxcc + ".", LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, "Downloading LOTW");
                                        info = info + @"LOTW: State: Invalid State imported: " + q.State + ". Entity: " + q.QsoCountry.CountryName + " " + q.QsoCountry.Dxcc + " --.";
                                    }
                                    else
                                    {
                                        LogWriter.Write("State updated to: " + logQso.State, LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.FILE, "Downloading LOTW");
                                        info = info + @"LOTW: State: " + q.State + "\r\n";
                                    }
                                }

                                // MyState is normalised against the station's DXCC, not the
                                // contacted entity's.
                                if (!string.IsNullOrEmpty(q.MyState) && logQso.MyState.Trim().ToUpper() != q.MyState.Trim().ToUpper())
                                {
                                    LogWriter.Write("Invalid MyState provided by LOTW: " + q.MyState + " " + q.LogInformation, LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.FILE, "Downloading LOTW");
                                    logQso.MyState = DataEnrichManagement.FixState(logQso.StationCountry.Dxcc, q.MyState);

                                    if (string.IsNullOrEmpty(logQso.MyState))
                                    {
                                        LogWriter.Write("The MyState from LoTW is not valid: " + q.MyState + ". Entity: " + q.QsoCountry.CountryName + " " + q.QsoCountry.Dxcc + ".", LogWriter.Level.VERBOSE, false, string.Empty, LogWriter.LogTarget.FILE, "Downloading LOTW");
                                        info = info + @"LOTW: MyState: Invalid State imported: " + q.MyState + ". Entity: " + q.QsoCountry.CountryName + " " + q.QsoCountry.Dxcc + " --.";
                                    }
                                    else
                                    {
                                        LogWriter.Write("MyState updated to: " + logQso.MyState, LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.FILE, "Downloading LOTW");
                                        info = info + @"LOTW: MyState: " + q.MyState + "\r\n";
                                    }
                                }

                                // County is overwritten whenever it differs, ignoring case and
                                // surrounding spaces.
                                if (!string.IsNullOrEmpty(q.Cnty) && logQso.Cnty.Trim().ToUpper() != q.Cnty.Trim().ToUpper())
                                {
                                    info = info + @"LOTW: County: " + logQso.Cnty + @" --> " + q.Cnty + "\r\n";
                                    logQso.Cnty = q.Cnty;
                                }

                                // The grid square is filled in only when the log has none. An
                                // existing value is kept.
                                if (!string.IsNullOrEmpty(q.Gridsquare) && string.IsNullOrWhiteSpace(logQso.Gridsquare))
                                {
                                    info = info + @"LOTW: Gridsquare: " + logQso.Gridsquare + "\r\n";
                                    logQso.Gridsquare = q.Gridsquare;
                                }

                                // The satellite name is overwritten whenever it differs, ignoring
                                // case and surrounding spaces.
                                if (!string.IsNullOrEmpty(q.SatName) && logQso.SatName.Trim().ToUpper() != q.SatName.Trim().ToUpper())
                                {
                                    info = info + @"LOTW: Satname: " + logQso.SatName + @" --> " + q.SatName + "\r\n";
                                    logQso.SatName = q.SatName;
                                }

                                // The entry is marked for update and added to the batch even when
                                // no field changed.
                                logQso.Action = QsoActionEnum.EDIT;
                                logQso.Dirty = true;

                                AnalyzeAwardGrantedCodes(countries, q, logQso);

                                logQso.ContactReferenceList.AnalyzeConfirmations(ProgramStorage.AwardsList, logQso.QsoConfirmations);

                                // Qso is imported and updated QSO
                                logOfQsos.Add(logQso);

                                // Only entries with something to report produce a message. Below
                                // DEBUG level, an already confirmed and otherwise unchanged QSO
                                // produces none.
                                if (!string.IsNullOrEmpty(info))
                                {
                                    MessageEvent?.Invoke("Record " + pos.ToString() + " - " + logQso.Keys + "\r\n" + info);
                                }
                            }
                            continue;
                        }


                        MessageEvent?.Invoke("No QSO found on database. Callsign: " + q.Keys);

                        // Checking if the mode is read, it is set as valid. In that case the object is added
                        // to the QSO validation list.

                        if (q.Mode.IsValid)
                        {
                            // Unmatched records with a valid mode become candidates for new QSOs.
                            logNotConfirmed.Add((QSO)q.Clone());
                        }
                        else if (setAsSelected)
                        {
                            // Records with an invalid mode are dropped. The user is told only when
                            // adding was requested.
                            MessageEvent?.Invoke("Mode not valid. QSO is not added.");
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one record is logged, and the loop moves on to the next
                        // record.
                        LogWriter.Write("Error finding QSO on database " + q.Keys, ex, LogWriter.LogTarget.FILE, "Downloading LOTW");
                    }
                }

                if (countries.Count > 0)
                {
                    MessageEvent?.Invoke("Country mismatch in: " + FwStrings.ListToString(countries, " "));
                }

                // Candidates join the batch only when setAsSelected is true. The '&' evaluates
                // both sides.
                if (logNotConfirmed.Count > 0 & setAsSelected)
                {
                    MessageEvent?.Invoke("Adding not confirmed QSO to the logbook: " + logNotConfirmed.Count + ".");
                    logOfQsos.AddRange(logNotConfirmed);
                }

                // Writing of the data
                if (logOfQsos.Count > 0)
                {
                    MessageEvent?.Invoke("Analyzing awards...");
                    // Award parsing runs on the whole batch, matched and new QSOs alike, before
                    // the single save, and it receives the cancellation token.
                    await AwardParser.ParseLogAsync(logOfQsos, false, string.Empty, cancellationToken);
                    MessageEvent?.Invoke("Saving data on logbook...");
                    DatabaseManagement.CurrentDatabase.SaveLog(logOfQsos);
                    MessageEvent?.Invoke("Data saved on logbook...");
                    logOfQsos = null;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed. Nothing is saved unless SaveLog had already
                // run.
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, "Downloading LOTW");
            }

        }




        /// <summary>
        /// Analyzes award granted codes and updates the corresponding awards in the QSO object.
        /// </summary>
        /// <param name="awardMessages">The list of award messages to update.</param>
        /// <param name="xQsoInformation">The QSO object representing the Logbook of the World (LOTW) record.</param>
        /// <param name="logQso">The QSO object from the database to be updated.</param>
        static private void AnalyzeAwardGrantedCodes(List<string> awardMessages, QSO xQsoInformation, QSO logQso)
        {
            // For each reference on the logged QSO, the AWARD_GRANTED_LOTW and AWARD_GRANTED_EQSL
            // tags of the downloaded record are read. Each tag value is upper-cased and split at
            // commas, and the part of each entry before ':' is the reported code. Example:
            // "abc:1,def" gives the codes ABC and DEF.
            foreach (QsoReference reference in logQso.ContactReferenceList)
            {
                foreach (KeyValuePair<string, string> entry in xQsoInformation.QsoTag)
                {
                    if (entry.Key == "AWARD_GRANTED_LOTW")
                    {
                        foreach (string confirmationValue in FwStrings.StringToListOfString(entry.Value.ToUpper(), ","))
                        {
                            string reportedCode = confirmationValue.Split(':')[0];

                            bool isGrantedCodeFound = false;

                            // Only awards whose ValidationMethod includes LOTW are searched, and
                            // the search stops at the first award that accepts the code.
                            foreach (Award a in from a in ProgramStorage.AwardsList where a.ValidationMethod.Contains(ConfirmationTypeEnum.LOTW) select a)
                            {
                                // A code that is one of the award's own grant codes is added as
                                // reported.
                                if (a.GrantCode.Contains(reportedCode.Trim().ToUpper()))
                                {
                                    reference.Granted.AddUnique(reportedCode);
                                    isGrantedCodeFound = true;
                                    break;
                                }
                                // Otherwise the award's configurations may map the code to an
                                // international code. In that case the mapped code and all of the
                                // award's own grant codes are added.
                                if (a.AwardConfigurations.GetGrantCode(reportedCode, out string internationalGrantedCode))
                                {
                                    reference.Granted.AddUnique(internationalGrantedCode);
                                    foreach (string grantedCode in a.GrantCode)
                                    {
                                        reference.Granted.AddUnique(grantedCode);
                                    }
                                    isGrantedCodeFound = true;
                                    break;
                                }
                            }

                            // A code that no award accepts adds a message to awardMessages. The
                            // callers show the collected messages once, after their loops.
                            if (!isGrantedCodeFound)
                            {
                                awardMessages.AddUnique("QSO reports an invalid granted code for LOTW: " + reportedCode + " " + confirmationValue + ".");
                            }
                        }
                    }

                    if (entry.Key == "AWARD_GRANTED_EQSL")
                    {
                        foreach (string confirmationValue in FwStrings.StringToListOfString(entry.Value.ToUpper(), ","))
                        {
                            string reportedCode = confirmationValue.Split(':')[0];

                            bool isGrantedCodeFound = false;

                            // The EQSL tag is checked against the same LOTW-validated award list
                            // as the LOTW tag.
                            foreach (Award a in from a in ProgramStorage.AwardsList where a.ValidationMethod.Contains(ConfirmationTypeEnum.LOTW) select a)
                            {
                                if (a.GrantCode.Contains(reportedCode.Trim().ToUpper()))
                                {
                                    reference.Granted.AddUnique(reportedCode);
                                    isGrantedCodeFound = true;
                                    break;
                                }
                                if (a.AwardConfigurations.GetGrantCode(reportedCode, out string internationalGrantedCode))
                                {
                                    reference.Granted.AddUnique(internationalGrantedCode);
                                    foreach (string grantedCode in a.GrantCode)
                                    {
                                        reference.Granted.AddUnique(grantedCode);
                                    }
                                    isGrantedCodeFound = true;
                                    break;
                                }
                            }

                            if (!isGrantedCodeFound)
                            {
                                // Same as the LOTW branch, except for the label in the message.
                                awardMessages.AddUnique("QSO reports an invalid granted code for EQSL: " + reportedCode + " " + confirmationValue + ".");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the specified content to a temporary file.
        /// </summary>
        /// <param name="content">The content to be written to the file.</param>
        /// <param name="fileName">The name of the temporary file.</param>
        /// <returns>The full path of the written file.</returns>
        private string WriteTemporaryFile(string content, string fileName)
        {
            string temporaryFile = string.Empty;

            try
            {
                // The configured temporary path is preferred and is created if missing. Otherwise
                // the shared temp folder constant is used and created if needed.
                if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.LOTWTemporaryPath))
                {
                    if (!Directory.Exists(ProgramStorage.RunningConfig.LOTWTemporaryPath))
                    {
                        Directory.CreateDirectory(ProgramStorage.RunningConfig.LOTWTemporaryPath);
                    }
                    // The name is a 14-digit UTC timestamp, an underscore and fileName, so saves
                    // made in different seconds get different names.
                    temporaryFile = Path.Combine(ProgramStorage.RunningConfig.LOTWTemporaryPath, DateTime.UtcNow.ToString("yyyyMMddHHmmss") + "_" + fileName);
                    FwFile.WriteFile(temporaryFile, content, "Temporary");

                    LogWriter.Write("Temporary file created: " + temporaryFile, LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.FILE, @"Downloading LOTW");
                    return temporaryFile;
                }

                if (!Directory.Exists(Constants.Log4OM2TempFolder))
                {
                    Directory.CreateDirectory(Constants.Log4OM2TempFolder);
                }

                temporaryFile = Path.Combine(Constants.Log4OM2TempFolder, DateTime.UtcNow.ToString("yyyyMMddHHmmss") + "_" + fileName);
                FwFile.WriteFile(temporaryFile, content, "Temporary");

                LogWriter.Write("Temporary file created: " + temporaryFile, LogWriter.Level.DEBUG, false, string.Empty, LogWriter.LogTarget.FILE, @"Downloading LOTW");

                return temporaryFile;
            }
            catch (Exception ex)
            {
                // On any failure, the file is written once more into the shared temp folder with
                // an empty third argument. An exception there goes to the caller's catch.
                LogWriter.Write(ex, LogWriter.LogTarget.FILE, @"Downloading LOTW");

                temporaryFile = Path.Combine(Constants.Log4OM2TempFolder, DateTime.UtcNow.ToString("yyyyMMddHHmmss") + "_" + fileName);
                FwFile.WriteFile(temporaryFile, content, string.Empty);
                return temporaryFile;
            }
        }

        /// <summary>
        /// Replaces every occurrence of a secret in a text, so that the text can be logged.
        /// </summary>
        private static string HideSecret(string text, string secret)
        {
            // Empty text or an empty secret returns the text unchanged. An empty secret must not
            // reach String.Replace, which throws ArgumentException for an empty search value.
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(secret))
            {
                return text;
            }

            // Every occurrence is replaced, including inside longer words. Example: "a -P pw b"
            // with secret "pw" becomes "a -P ******** b".
            return text.Replace(secret, "********");
        }

    }
}
