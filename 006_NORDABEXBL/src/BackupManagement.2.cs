/*
 * Makes a dated backup of the station log and user settings in a main folder and, optionally, an
 * alternate folder. Backup is the only public entry point. It checks preconditions, loads the log
 * into _log, fixes the callsign and date prefix used in every file name, prepares the folders,
 * prunes old dated files, and then calls the private helpers to write ADIF exports or raw database
 * copies, optionally zipped, plus timestamped copies in a rotation subfolder. Each helper takes
 * the running success flag and returns it, or false if its own step failed, so one failure
 * anywhere makes Backup return false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL
{
    /// <summary>
    /// Holds per-run state in instance fields that Backup fills before any helper runs, so the
    /// private helpers must only be called from within Backup.
    /// </summary>
    public class BackupManagement
    {
        /// <summary>
        /// Log loaded by Backup, newest contact first, and read by WriteToAdif for every ADIF
        /// export in the same run.
        /// </summary>
        private BE.Contact.Log _log = new BE.Contact.Log();
        /// <summary>
        /// Callsign taken from the station callsign; it is the prefix of every backup file name.
        /// </summary>
        private string _userCallsign = string.Empty;
        /// <summary>
        /// Current UTC date as yyyyMMdd. Daily file names use it, so a second run on the same day
        /// overwrites that day's files because every copy is made with overwrite on.
        /// </summary>
        private string _dateTime = string.Empty;

        public BackupManagement()
        {
        }

        /// <summary>
        /// Returns true without doing anything when the user database, the connection or the
        /// station callsign is missing, so a skipped backup is not reported as a failure. These
        /// checks come before the try, so no process is registered for them.
        /// </summary>
        public bool Backup()
        {
            if (!ProgramStorage.UserInitialized)
            {
                LogWriter.Write("User database not initialized. Backup not run.", false);
                return true;
            }

            if (!ProgramStorage.DbConnected)
            {
                LogWriter.Write("Database not connected. Backup not run.", false);
                return true;
            }

            if (string.IsNullOrEmpty(ProgramStorage.RunningConfig.StationCallsign))
            {
                LogWriter.Write("Backup not run as the station callsign is not configured.", false);
                return true;
            }

            try
            {
                LogWriter.Write("Running backup...", true);

                // Fills _userCallsign, which every later file name depends on, so it must run
                // before any helper.
                FwHam.ExtractCallsign(ProgramStorage.RunningConfig.StationCallsign, out this._userCallsign, true);

                // Registers the run as a support process; the finally block removes it on success,
                // on failure and after an exception.
                ProgramStorage.AddProcess("Backup", RunningProcessType.SupportProcess, true);

                SortParameters orderBy = new SortParameters();
                orderBy.Add(new SortParameter("QSO_DATETIME", "DESC"));
                // The log is read once here and reused for the main and alternate ADIF exports, so
                // both hold the same contacts.
                this._log = DatabaseManagement.CurrentDatabase.GetLog(orderBy);

                this._dateTime = DateTime.UtcNow.ToString("yyyyMMdd");

                // paths creation verification
                string path = Constants.Log4OM2BackupFolder;
                // The default folder is always created, because it stays the target whenever the
                // configured folder is empty or cannot be created.
                if (!Directory.Exists(Constants.Log4OM2BackupFolder))
                {
                    Directory.CreateDirectory(Constants.Log4OM2BackupFolder);
                }

                // A configured folder replaces the default only if it exists or can be created; on
                // an exception path keeps the default and the error is logged.
                if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.BackupFolder))
                {
                    try
                    {
                        if (!Directory.Exists(ProgramStorage.RunningConfig.BackupFolder))
                        {
                            Directory.CreateDirectory(ProgramStorage.RunningConfig.BackupFolder);
                        }

                        path = ProgramStorage.RunningConfig.BackupFolder;
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write("Backup folder " + ProgramStorage.RunningConfig.BackupFolder + " not available. Default backup folder will be used.", ex);
                    }
                }

                // Timestamped copies go into a rotation subfolder of the chosen folder; trimming
                // trailing backslashes avoids a doubled separator.
                string rotationPath = path.TrimEnd('\\') + "\\rotation\\";
                if (!Directory.Exists(rotationPath))
                {
                    Directory.CreateDirectory(rotationPath);
                }

                LogWriter.Write("Backup folder: " + path, false);
                LogWriter.Write("Backup rotation folder: " + rotationPath, false);

                string pathAlt = string.Empty;
                if (ProgramStorage.RunningConfig.BackupAlternateEnabled)
                {
                    if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.BackupFolderAlternate))
                    {
                        try
                        {
                            if (!Directory.Exists(ProgramStorage.RunningConfig.BackupFolderAlternate))
                            {
                                Directory.CreateDirectory(ProgramStorage.RunningConfig.BackupFolderAlternate);
                            }

                            // The raw strings are compared, and an alternate equal to the main
                            // folder leaves pathAlt empty, which turns off every later alternate
                            // step.
                            if (ProgramStorage.RunningConfig.BackupFolderAlternate == ProgramStorage.RunningConfig.BackupFolder)
                            {
                                pathAlt = string.Empty;
                                LogWriter.Write("Alternate path not used as it is the same as the main path", false);
                            }
                            else
                            {
                                // pathAlt points at the rotation subfolder of the alternate
                                // folder, so every alternate output, including the info file copy,
                                // is written there.
                                pathAlt = ProgramStorage.RunningConfig.BackupFolderAlternate.TrimEnd('\\') + "\\rotation\\";
                                if (!Directory.Exists(pathAlt))
                                {
                                    Directory.CreateDirectory(pathAlt);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write("Alternate backup folder " + ProgramStorage.RunningConfig.BackupFolderAlternate + " not available.", ex);
                        }
                    }
                }

                // Main Rotation
                string[] listFile = Directory.GetFiles(path);

                List<string> listDate = new List<string>();
                Dictionary<string, string> fileDate = new Dictionary<string, string>();

                // Today's date is added first, so it takes one of the kept slots even before any
                // file for today exists.
                listDate.Add(DateTime.UtcNow.ToString("ddMMyyyy"));

                foreach (string file in listFile)
                {
                    try
                    {
                        // Only the top level of the main folder is scanned. A name counts only if
                        // splitting on underscores yields at least four parts and the second part
                        // parses as ddMMyyyy; for example CALL_01022024_a_b.zip gives the date
                        // 01022024.
                        string[] fileName = Path.GetFileName(file).Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                        if (fileName.Length < 4)
                        {
                            continue;
                        }

                        // A result of DateTime.MinValue is taken to mean the part is not a date,
                        // and such files are left alone.
                        if (FwDateTime.StringToDate(fileName[1], "ddMMyyyy", null) != DateTime.MinValue)
                        {
                            //found a valid date
                            fileDate.Add(file, fileName[1]);
                            if (!listDate.Contains(fileName[1]))
                            {
                                listDate.Add(fileName[1]);
                                // Any error while reading a name is swallowed, so one odd file
                                // does not stop the scan.
                                LogWriter.Write("Found backup file with date " + fileName[1] + " in backup folder", LogWriter.Level.DebugMore, false);
                            }
                        }
                    }
                    catch
                    {
                    }
                }

                // sorting dates oldest to newest
                listDate = listDate.OrderBy(s => s).ToList();

                // Keeps the last BackupRotation entries. With seven distinct dates and a limit of
                // five, i runs over 0 and 1, and every file carrying either of those two date
                // strings is deleted.
                if (listDate.Count > ProgramStorage.RunningConfig.BackupRotation)
                {
                    // rotation here
                    for (int i = 0; i < listDate.Count - ProgramStorage.RunningConfig.BackupRotation; i++)
                    {
                        foreach (KeyValuePair<string, string> fd in fileDate)
                        {
                            if (fd.Value == listDate[i])
                            {
                                LogWriter.Write("Removing backup file " + fd.Key + " from backup folder", LogWriter.Level.Info, false);
                                // Deleting files while looping over fileDate is fine because only
                                // the disk changes, not the dictionary.
                                File.Delete(fd.Key);
                            }
                        }
                    }
                }

                // Alternate Rotation
                if (!string.IsNullOrEmpty(pathAlt) && ProgramStorage.RunningConfig.BackupRotationAlternateEnabled)
                {
                    string[] listFileAlternate = Directory.GetFiles(pathAlt);

                    // Fresh collections keep main folder dates from counting against the alternate
                    // limit.
                    listDate = new List<string>();
                    fileDate = new Dictionary<string, string>();

                    listDate.Add(DateTime.UtcNow.ToString("ddMMyyyy"));
                    foreach (string file in listFileAlternate)
                    {
                        try
                        {
                            string[] fileName = Path.GetFileName(file).Split(new char[] { '_' }, StringSplitOptions.RemoveEmptyEntries);
                            if (fileName.Length < 4)
                            {
                                continue;
                            }

                            if (FwDateTime.StringToDate(fileName[1], "ddMMyyyy", null) !=
                                DateTime.MinValue)
                            {
                                //found a valid date
                                fileDate.Add(file, fileName[1]);
                                if (!listDate.Contains(fileName[1]))
                                {
                                    LogWriter.Write("Found backup file with date " + fileName[1] + " in alternate backup folder", LogWriter.Level.DebugMore, false);
                                    listDate.Add(fileName[1]);
                                }
                            }
                        }
                        catch
                        {
                        }
                    }

                    // sorting dates oldest to newest
                    listDate = listDate.OrderBy(s => s).ToList();

                    if (listDate.Count > ProgramStorage.RunningConfig.BackupRotationAlternate)
                    {
                        // rotation here
                        for (int i = 0; i < listDate.Count - ProgramStorage.RunningConfig.BackupRotationAlternate; i++)
                        {
                            foreach (KeyValuePair<string, string> fd in fileDate)
                            {
                                if (fd.Value == listDate[i])
                                {
                                    LogWriter.Write("Removing backup file " + fd.Key + " from alternate backup folder", LogWriter.Level.Info, false);
                                    File.Delete(fd.Key);
                                }
                            }
                        }
                    }
                }

                // Starts true and is only ever lowered, because every step assigns either the
                // previous value or false.
                bool result = true;

                // LOG BACKUP
                if (DatabaseManagement.CurrentDatabase.GetDatabaseType() == DatabaseTypeEnum.Sqlite)
                {
                    // SQLite
                    if (ProgramStorage.RunningConfig.NativeBackup)
                    {
                        // Native Backup
                        result = NativeBackup(path, rotationPath, result) ? result : false;
                    }
                    else
                    {
                        // Alternate Backup mode (ADIF)
                        result = AdifBackup(path, rotationPath, result) ? result : false;
                    }

                    if (ProgramStorage.RunningConfig.BackupAlternateEnabled && !string.IsNullOrEmpty(pathAlt))
                    {
                        // Alternate Export
                        if (ProgramStorage.RunningConfig.NativeAlternateBackup)
                        {
                            // Native
                            result = NativeAlternateBackup(pathAlt, result) ? result : false;
                        }
                        else
                        {
                            // Alternate Backup mode (ADIF)
                            result = AlternateAdifBackup(pathAlt, result, Path.Combine(path, this._userCallsign + "_" + this._dateTime + ".adif")) ? result : false;
                        }
                    }

                    // With zipping on, the plain daily ADIF in the main folder is deleted only if
                    // every step so far succeeded, after the alternate step has had the chance to
                    // copy it.
                    if (ProgramStorage.RunningConfig.ZipBackup && File.Exists(Path.Combine(path, this._userCallsign + "_" + this._dateTime + ".adif")) && result)
                    {
                        // removing adif file created by Export if ZIP
                        File.Delete(Path.Combine(path, this._userCallsign + "_" + this._dateTime + ".adif"));
                    }
                }
                else
                {
                    // Another DB, export always uses ADIF
                    result = AdifBackup(path, rotationPath, result);

                    // BackupAlternateEnabled is not tested here because pathAlt can only be
                    // non-empty when it is enabled.
                    if (!string.IsNullOrEmpty(pathAlt))
                    {
                        // Alternate Export
                        result = AlternateAdifBackup(pathAlt, result, Path.Combine(path, this._userCallsign + "_" + this._dateTime + ".adif")) ? result : false;
                    }
                }

                // The .l4om2 file is a copy of the user settings file, named with the same
                // callsign and date prefix as the log backups.
                string databaseBackupName = this._userCallsign + "_" + this._dateTime + ".l4om2";

                // Database Info File
                result = CreateDatabaseInfo(path, databaseBackupName) ? result : false;

                if (!string.IsNullOrEmpty(Path.Combine(path, databaseBackupName)) &&
                    File.Exists(Path.Combine(path, databaseBackupName)))
                {
                    // A second copy carrying a time-stamped name goes into the rotation folder, so
                    // several runs on one day each keep their own copy there.
                    result = CopyFileToFolder(Path.Combine(path, databaseBackupName),
                        Path.Combine(rotationPath, this._userCallsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".l4om2")) ? result : false;
                }

                // Alternate Database Info
                if (!string.IsNullOrEmpty(pathAlt) && ProgramStorage.RunningConfig.BackupAlternateEnabled)
                {
                    // The alternate folder receives the daily info file under the same name. A
                    // missing source counts as success in CopyFileToFolder.
                    result = CopyFileToFolder(Path.Combine(path, databaseBackupName), Path.Combine(pathAlt, databaseBackupName)) ? result : false;
                }

                return result;
            }
            catch (Exception ex)
            {
                // Any exception not caught by a helper, such as a failed folder scan or a
                // File.Copy in NativeBackup, ends the run with false.
                LogWriter.Write(ex);

                return false;
            }
            finally
            {
                LogWriter.Write("Backup done.", true);

                ProgramStorage.RemoveProcess("Backup");
            }
        }

        /// <summary>
        /// Writes the daily ADIF file into path, zips it if configured, then places a time-stamped
        /// copy in the rotation folder and zips that copy as well.
        /// </summary>
        private bool AdifBackup(string path, string pathBackSample, bool result)
        {
            string fileName = this._userCallsign + "_" + this._dateTime + ".adif";
            string filePath = Path.Combine(path, fileName);

            result = WriteToAdif(path, fileName) ? result : false;
            if (ProgramStorage.RunningConfig.ZipBackup)
            {
                result = FWCompress.Zip(filePath, Path.Combine(path, Path.GetFileNameWithoutExtension(fileName) + ".zip"), false) ? result : false;
            }

            // If the log was empty, WriteToAdif wrote no file, so no rotation copy is made here.
            if (File.Exists(filePath))
            {
                result = CopyFileToFolder(filePath, Path.Combine(pathBackSample, this._userCallsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".adif")) ? result : false;

                if (ProgramStorage.RunningConfig.ZipBackup)
                {
                    // The rotation copy's name is rebuilt from the current time each time it is
                    // needed, so the zip step has to build the same name that the copy step used.
                    result = FWCompress.Zip(Path.Combine(pathBackSample, this._userCallsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".adif"), Path.Combine(pathBackSample, this._userCallsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".zip"), true) ? result : false;
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the live database file itself rather than exporting records. If the data source
        /// is not an existing file, it falls back to an ADIF export into the same folders.
        /// </summary>
        private bool NativeBackup(string pathSource, string pathTarget, bool result)
        {
            string fileName = this._userCallsign + "_" + this._dateTime + ".bdb";

            string filePathSource = Path.Combine(pathSource, fileName);

            string database = DatabaseManagement.CurrentDatabase.GetDatabaseInformation(DatabaseInfoEnum.DataSource);
            if (!File.Exists(database))
            {
                return this.AdifBackup(pathSource, pathTarget, result);
            }

            //backup the database
            File.Copy(database, filePathSource, true);

            // The copy is checked by existence only, and File.Copy errors are not caught here, so
            // they reach the catch in Backup.
            result = File.Exists(filePathSource) ? result : false;

            if (ProgramStorage.RunningConfig.ZipBackup)
            {
                result = FWCompress.Zip(filePathSource, Path.Combine(pathSource, Path.GetFileNameWithoutExtension(fileName) + ".zip"), false) ? result : false;
            }

            if (File.Exists(filePathSource))
            {
                File.Copy(filePathSource, Path.Combine(pathTarget, this._userCallsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".bdb"), true);

                result = File.Exists(Path.Combine(pathTarget, this._userCallsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".bdb")) ? result : false;

                // The rotation copy is zipped only if everything so far succeeded; then the daily
                // .bdb in the main folder is deleted, leaving the daily .zip made above.
                if (ProgramStorage.RunningConfig.ZipBackup && result)
                {
                    result = FWCompress.Zip(Path.Combine(pathTarget, this._userCallsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".bdb"), Path.Combine(pathTarget, this._userCallsign + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".zip"), true) ? result : false;

                    File.Delete(filePathSource);
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the database file straight into the alternate rotation folder. Unlike
        /// NativeBackup, a missing data source returns false instead of falling back to ADIF, and
        /// exceptions are caught and logged here.
        /// </summary>
        private bool NativeAlternateBackup(string pathTarget, bool result)
        {
            try
            {
                string fileName = this._userCallsign + "_" + this._dateTime + ".bdb";

                string filePathSource = Path.Combine(pathTarget, fileName);

                string database = DatabaseManagement.CurrentDatabase.GetDatabaseInformation(DatabaseInfoEnum.DataSource);
                if (!File.Exists(database))
                {
                    return false;
                }

                //backup the database
                File.Copy(database, filePathSource, true);

                result = File.Exists(filePathSource) ? result : false;

                if (ProgramStorage.RunningConfig.ZipAlternateBackup)
                {
                    result = FWCompress.Zip(filePathSource, Path.Combine(pathTarget, Path.GetFileNameWithoutExtension(fileName) + ".zip"), true) ? result : false;
                }

                return result;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);

                return false;
            }
        }

        /// <summary>
        /// Reuses the main ADIF export when it exists and writes a new export from _log only when
        /// it does not, for example after the main run chose a native copy.
        /// </summary>
        private bool AlternateAdifBackup(string pathTarget, bool result, string filePathSource)
        {
            string fileName = this._userCallsign + "_" + this._dateTime + ".adif";
            string filePathTarget = Path.Combine(pathTarget, fileName);

            if (File.Exists(filePathSource))
            {
                File.Copy(filePathSource, filePathTarget, true);
            }
            else
            {
                result = WriteToAdif(pathTarget, fileName) ? result : false;
            }

            // Zipping uses the alternate zip setting, which is separate from the main ZipBackup
            // option.
            if (ProgramStorage.RunningConfig.ZipAlternateBackup)
            {
                result = FWCompress.Zip(filePathTarget, Path.Combine(pathTarget, Path.GetFileNameWithoutExtension(fileName) + ".zip"), true) ? result : false;
            }

            return result;
        }

        /// <summary>
        /// An empty log produces no file and still returns true, so callers check File.Exists
        /// before using the output. The file size logged below is read back from disk after the
        /// write.
        /// </summary>
        private bool WriteToAdif(string path, string fileName)
        {
            try
            {
                if (this._log.Count > 0)
                {
                    AdifManagement adifWriter = new AdifManagement();
                    adifWriter.WriteToAdif(this._log, Path.Combine(path, fileName), false);

                    FileInfo fInfo = new FileInfo(Path.Combine(path, fileName));

                    LogWriter.Write("File " + Path.Combine(path, fileName) + " Create, Size: " + fInfo.Length + " Bytes", false);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);

                return false;
            }
        }

        /// <summary>
        /// Replaces any older info file for today with a copy of user.ini from the user folder. The
        /// inner catch logs copy errors and the method then returns true, so a failed settings copy
        /// never lowers the result.
        /// </summary>
        private bool CreateDatabaseInfo(string path, string fileName)
        {
            try
            {
                try
                {
                    if (File.Exists(Path.Combine(path, fileName)))
                    {
                        File.Delete(Path.Combine(path, fileName));
                    }

                    File.Copy(Constants.Log4OM2UserFolder + "user.ini", Path.Combine(path, fileName), true);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);

                return false;
            }
        }

        /// <summary>
        /// A missing source is not an error: nothing is copied and true is returned. An existing
        /// target is overwritten, and only copy or size-read exceptions return false.
        /// </summary>
        private bool CopyFileToFolder(string fileSource, string fileTarget)
        {
            try
            {
                if (File.Exists(fileSource))
                {
                    File.Copy(fileSource, fileTarget, true);

                    FileInfo fInfo = new FileInfo(fileTarget);

                    LogWriter.Write("File " + fileTarget + " Create, Size: " + fInfo.Length + " Bytes", false);
                }

                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);

                return false;
            }
        }
    }
}
