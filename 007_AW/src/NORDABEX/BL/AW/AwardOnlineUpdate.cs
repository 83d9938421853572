/*
 * Keeps the local awards and custom reports in step with the online API host, and backs user
 * awards up to zip files in the awards folder and restores them from there. Uploads serialize an
 * object to a .dat file in the temp folder and post it with the user's credentials. Downloads
 * fetch a pipe-separated list of file names and dates, compare each date with the local copy, then
 * fetch, gunzip and deserialize each newer file. The long-running methods register a named entry
 * in ProgramStorage and remove it in finally, so a call made while the same entry is registered
 * returns false at once. Award downloads and restores save through AwardsDatabase and then reload
 * ProgramStorage.AwardsList from it.
 */
using NORDABEX.BE.AW;
using NORDABEX.Common;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace NORDABEX.BL.AW
{
    /// <summary>
    /// Holds no state of its own. Every method works through static helpers and the shared
    /// ProgramStorage, so separate instances still share the running-process entries.
    /// </summary>
    public class AwardOnlineUpdate
    {
        public AwardOnlineUpdate()
        {
            // Nothing needed
        }

        /// <summary>
        /// Tells whether pPath, once resolved to a full path, lies under pFolder. A null or empty
        /// pFolder is treated as the current directory. A trailing separator is appended so that a
        /// sibling folder with a longer name does not pass: with base "C:\Temp", the path
        /// "C:\TempOther\a.dat" fails because it does not start with "C:\Temp\". The comparison
        /// ignores case.
        /// </summary>
        private static bool IsInsideFolder(string pFolder, string pPath)
        {
            var baseFolder = Path.GetFullPath(string.IsNullOrEmpty(pFolder) ? "." : pFolder);
            if (!baseFolder.EndsWith(Path.DirectorySeparatorChar.ToString())) baseFolder += Path.DirectorySeparatorChar;
            return Path.GetFullPath(pPath).StartsWith(baseFolder, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Returns the server's reply text on success. On any exception it returns the exception
        /// message instead, so callers receive a string in both cases and cannot tell them apart by
        /// type.
        /// </summary>
        public async Task<string> UploadAwardAsync(Award pAward, string pUser, string pPassword)
        {
            try
            {
                LogWriter.Write($"Uploading zipped award {pAward}" , false, string.Empty, LogWriter.LogTarget.LogFile);
                // The serialized copy is named ZIP_<AwardCode>.dat, which is the same naming that
                // UpdateAwardAsync strips off list keys when matching awards.
                var awardFilePath = Path.Combine(Constants.Log4OM2TempFolder, "ZIP_" + pAward.AwardCode + ".dat");
                FwFile.SerializeObject(pAward, awardFilePath);
                // The credentials travel as form fields alongside the file part named "recfile".
                var nameValueCollection = new System.Collections.Specialized.NameValueCollection
                {
                    { "pUsername", pUser },
                    { "pPassword", pPassword }
                };

                // The endpoint is the configured Host value followed directly by the AwardsUpload
                // value, so the Host value must carry any separator the path needs.
                return await FWWeb.PostFileAsync(
                    new Uri(Functions.GetConfigKey("OnlineAPIHost", "Host") +
                    Functions.GetConfigKey("OnlineAPIHost", "AwardsUpload")),
                    nameValueCollection, awardFilePath,
                    "recfile", "application/octet-stream", null, null);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
                return ex.Message;
            }
        }

        /// <summary>
        /// Works like UploadAwardAsync, but for a report serialized as ZREP_&lt;Id&gt;.dat. It also
        /// returns either the server reply or an exception message.
        /// </summary>
        public async Task<string> UploadReportAsync(CustomReportDefinition pReport, string pUser, string pPassword)
        {
            try
            {
                LogWriter.Write($"Uploading zipped report {pReport}" , false, string.Empty, LogWriter.LogTarget.LogFile);
                var reportFilePath = Path.Combine(Constants.Log4OM2TempFolder, "ZREP_" + pReport.Id + ".dat");
                FwFile.SerializeObject(pReport, reportFilePath);
                var nameValueCollection = new System.Collections.Specialized.NameValueCollection
                {
                    { "pUsername", pUser },
                    { "pPassword", pPassword }
                };

                // Posts to the URL built from the same two configuration keys used for award
                // uploads.
                return await FWWeb.PostFileAsync(
                    new Uri(Functions.GetConfigKey("OnlineAPIHost", "Host") +
                    Functions.GetConfigKey("OnlineAPIHost", "AwardsUpload")),
                    nameValueCollection, reportFilePath,
                    "recfile", "application/octet-stream", null, null);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
                return ex.Message;
            }
        }

        /// <summary>
        /// Returns false without touching the process registry when "DWLAWARDS" is already
        /// registered. Because that early return sits outside the try, its finally does not remove
        /// the other run's entry.
        /// </summary>
        public async Task<bool> UpdateAwardAsync()
        {
            // If there is another download running, cancel this one
            if (ProgramStorage.IsProcessRunning("DWLAWARDS")) return false;

            try
            {
                // Starts checking the awards list
                ProgramStorage.AddProcess("DWLAWARDS", RunningProcessType.Download, true);
                LogWriter.Write("Starting update of awards from Log4OM 2 Online API host", true, string.Empty, LogWriter.LogTarget.LogFile);

                // Downloads list of awards available online
                bool downloaded = await FWWeb.DownloadFileFromUrlAsync(
                    Functions.GetConfigKey("OnlineAPIHost", "Host") + Functions.GetConfigKey("OnlineAPIHost", "AwardsDownloadList"),
                    Path.Combine(Constants.Log4OM2TempFolder, "Awardslist.txt"), true);
                // If unable to downloand de list, ends procedure
                if (!downloaded)
                {
                    LogWriter.Write("Update of awards aborted", false, string.Empty, LogWriter.LogTarget.LogFile);
                    return false;
                }

                // Reads the list of awards available online
                var awardsOnline = FwFile.LoadFileAsDictionaryStr(Path.Combine(Constants.Log4OM2TempFolder, "Awardslist.txt"), '|');

                // For each award available online, analize if downloads it
                foreach (var awardOnline in awardsOnline)
                {
                    // Starts as false, so an online award that matches no local award is
                    // downloaded as new.
                    bool skipAward = false;

                    // Search award in the awards list
                    foreach (var award in ProgramStorage.AwardsList)
                    {
                        // Turns the key into an award code by dropping "ZIP_" and ".dat" and
                        // upper-casing the rest, so "ZIP_abc.dat" matches AwardCode "ABC". The
                        // local code is compared as it stands, without upper-casing.
                        if (award.AwardCode == awardOnline.Key.Replace("ZIP_", "").Replace(".dat", "").ToUpper())
                        {
                            // If the online date is newer, then requires update
                            if (award.LastUpdated < FwDateTime.StringToDateTime(awardOnline.Value))
                            {
                                // If it's protected do not update
                                if (!award.Protected)
                                {
                                    LogWriter.Write($"The award '{award.AwardCode}' requires update", false, string.Empty, LogWriter.LogTarget.LogFile);
                                    // An unprotected local award with an older LastUpdated leaves
                                    // the flag false, which lets the download below replace it.
                                    skipAward = false;
                                }
                                else
                                {
                                    LogWriter.Write($"An update dated {FwDateTime.StringToDateTime(awardOnline.Value).ToString()} was skipped" +
                                        $" for the protected award {award.AwardCode}", false, string.Empty, LogWriter.LogTarget.LogFile);
                                    // A protected award with a newer online date is logged and
                                    // kept, and the scan continues over the remaining local
                                    // awards.
                                    skipAward = true;
                                }
                            }
                            else
                            {
                                // A local copy that is as new as the online one, or newer, ends
                                // the search and suppresses the download.
                                skipAward = true;
                                break;
                            }
                        }
                    }

                    // Download award
                    if (!skipAward)
                    {
                        LogWriter.Write($"Downloading new award {awardOnline.Key}", false, string.Empty, LogWriter.LogTarget.LogFile);
                        try
                        {
                            // Both the .gz target and the decompressed target must resolve inside
                            // the temp folder. A key that carries "..\" segments or is an absolute
                            // path makes Path.Combine point elsewhere, and that entry is skipped.
                            if (!IsInsideFolder(Constants.Log4OM2TempFolder, Path.Combine(Constants.Log4OM2TempFolder, awardOnline.Key + ".gz")) ||
                                !IsInsideFolder(Constants.Log4OM2TempFolder, Path.Combine(Constants.Log4OM2TempFolder, awardOnline.Key)))
                            {
                                LogWriter.Write($"Skipped award {awardOnline.Key} because its file name is not valid", false, string.Empty, LogWriter.LogTarget.LogFile);
                                continue;
                            }

                            // The file is fetched from the Host value followed by the key and
                            // ".gz", and written to the temp folder under the same name.
                            downloaded = await FWWeb.DownloadFileFromUrlAsync(
                                Functions.GetConfigKey("OnlineAPIHost", "Host") + awardOnline.Key + ".gz",
                                Path.Combine(Constants.Log4OM2TempFolder, awardOnline.Key + ".gz"), true);

                            // Decompress file and replace it in the repository
                            if (downloaded && FWCompress.GUnzip(Path.Combine(Constants.Log4OM2TempFolder, awardOnline.Key + ".gz"), Path.Combine(Constants.Log4OM2TempFolder, awardOnline.Key), true))
                            {
                                // Deserialization runs only when both the download and the gunzip
                                // report success. SaveAward is left to store the result, and its
                                // out value is discarded.
                                var newAward = (Award)FwFile.DeserializeObject(typeof(Award), Path.Combine(Constants.Log4OM2TempFolder, awardOnline.Key));
                                AwardsDatabase.SaveAward(newAward, out _);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one award is logged and the loop moves on, so a single
                            // bad file does not stop the others.
                            LogWriter.Write($"Fail to download award {awardOnline.Key}", ex, LogWriter.LogTarget.LogFile);
                        }
                    }
                }

                // Reached even if some individual downloads failed; true only means the list was
                // fetched and walked.
                ProgramStorage.SendNotification("The list of awards was updated", MessageSeverityEnum.Information, false, null);
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
                return false;
            }
            finally
            {
                // Reloads the awards list and removes the running process
                ProgramStorage.AwardsList = AwardsDatabase.LoadAwards(true, false);
                // The reload runs before the entry is removed. It happens on success, on an
                // aborted list download and on an exception alike, so AwardsList always reflects
                // the database afterwards.
                ProgramStorage.RemoveProcess("DWLAWARDS");
                LogWriter.Write("Update of awards ended", true, string.Empty, LogWriter.LogTarget.LogFile);
            }

        }

        /// <summary>
        /// Follows the same flow as UpdateAwardAsync, with "DWLREPORTS" as its process entry.
        /// Reports are collected in a local list and written back once at the end rather than saved
        /// one at a time.
        /// </summary>
        public async Task<bool> UpdateReportsAsync()
        {
            // If there is another download running, cancel this one
            if (ProgramStorage.IsProcessRunning("DWLREPORTS")) return false;

            try
            {
                // Starts checking the reports list
                ProgramStorage.AddProcess("DWLREPORTS", RunningProcessType.Download, true);
                LogWriter.Write("Starting update of custom reports from Log4OM 2 Online API host", true, string.Empty, LogWriter.LogTarget.LogFile);

                // Downloads list of reports available online
                bool downloaded = await FWWeb.DownloadFileFromUrlAsync(
                    Functions.GetConfigKey("OnlineAPIHost", "Host") + Functions.GetConfigKey("OnlineAPIHost", "ReportsDownloadList"),
                    Path.Combine(Constants.Log4OM2TempFolder, "Reportslist.txt"), true);
                // If unable to downloand de list, ends procedure
                if (!downloaded)
                {
                    LogWriter.Write("Update of custom reports aborted", false, string.Empty, LogWriter.LogTarget.LogFile);
                    return false;
                }

                // Reads the list of reports available online
                var reportsOnline = FwFile.LoadFileAsDictionaryStr(Path.Combine(Constants.Log4OM2TempFolder, "Reportslist.txt"), '|');

                // Loads exisitings custom reports
                var customReports = AwardsDatabase.LoadCustomReports();

                // Set when at least one report was downloaded, so the save at the end is skipped
                // when nothing changed.
                var saveList = false;

                // For each report available online, analize if downloads it
                foreach (var reportOnline in reportsOnline)
                {
                    bool skipReport = false;

                    // Search report in the custom reports list
                    foreach (var report in customReports)
                    {
                        // Drops "ZREP_" and ".dat" and upper-cases the rest of the key before
                        // comparing it with report.Id; the first match ends the search either way.
                        if (report.Id == reportOnline.Key.Replace("ZREP_", "").Replace(".dat", "").ToUpper())
                        {
                            // If the online date is newer, then requires update
                            if (report.LastUpdate < FwDateTime.StringToDateTime(reportOnline.Value))
                            {
                                LogWriter.Write($"Update required for report {report.Id}", false, string.Empty, LogWriter.LogTarget.LogFile);
                                skipReport = false;
                            }
                            else
                            {
                                skipReport = true;
                            }
                            break;
                        }
                    }

                    // Download report
                    if (!skipReport)
                    {
                        try
                        {
                            if (!IsInsideFolder(Constants.Log4OM2TempFolder, Path.Combine(Constants.Log4OM2TempFolder, reportOnline.Key + ".gz")) ||
                                !IsInsideFolder(Constants.Log4OM2TempFolder, Path.Combine(Constants.Log4OM2TempFolder, reportOnline.Key)))
                            {
                                LogWriter.Write($"Skipped report {reportOnline.Key} because its file name is not valid", false, string.Empty, LogWriter.LogTarget.LogFile);
                                continue;
                            }

                            downloaded = await FWWeb.DownloadFileFromUrlAsync(
                                Functions.GetConfigKey("OnlineAPIHost", "Host") + reportOnline.Key + ".gz",
                                Path.Combine(Constants.Log4OM2TempFolder, reportOnline.Key + ".gz"), true);

                            // Decompress file and replace it in the repository
                            if (downloaded && FWCompress.GUnzip(Path.Combine(Constants.Log4OM2TempFolder, reportOnline.Key + ".gz"), Path.Combine(Constants.Log4OM2TempFolder, reportOnline.Key), true))
                            {
                                var newReport = (CustomReportDefinition)FwFile.DeserializeObject(typeof(CustomReportDefinition), Path.Combine(Constants.Log4OM2TempFolder, reportOnline.Key));
                                // A clone of the deserialized report is appended to the in-memory
                                // list; nothing is persisted until the loop ends.
                                customReports.Add((CustomReportDefinition)newReport.Clone());
                                saveList = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write($"Fail to download report {reportOnline.Key}", ex, LogWriter.LogTarget.LogFile);
                        }
                    }
                }

                // Only this call writes reports back. An exception thrown before it leaves the
                // stored reports unchanged.
                if (saveList) AwardsDatabase.SaveCustomReports(customReports);

                ProgramStorage.SendNotification("The list of reports was updated", MessageSeverityEnum.Information, false, null);
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
                return false;
            }
            finally
            {
                // Removes the running process
                ProgramStorage.RemoveProcess("DWLREPORTS");
                // Unlike the award update, this finally reloads nothing into ProgramStorage.
                LogWriter.Write("Update of custom reports ended", true, string.Empty, LogWriter.LogTarget.LogFile);
            }
        }

        /// <summary>
        /// Writes each unprotected award to USER_&lt;AwardCode&gt;.dat in the awards folder and
        /// zips it to USER_&lt;AwardCode&gt;.zip there. Returns true if at least one award got
        /// through both steps. With no unprotected awards, or when every one of them throws, it
        /// returns false with the "no awards" message.
        /// </summary>
        public bool BackupUserAwards(out string pMessage)
        {
            // If there is another backup running, cancel this one
            if (ProgramStorage.IsProcessRunning("BUSRAWARDS"))
            {
                pMessage = "There is another process backuping awards, try later";
                return false;
            }
            try
            {
                // Starts backuping the awards
                ProgramStorage.AddProcess("BUSRAWARDS", RunningProcessType.Service, true);
                LogWriter.Write("Starting backuping of user awards", false, string.Empty, LogWriter.LogTarget.LogFile);
                var result = false;
                // The two flags passed to LoadAwards differ from the ones used by the reloads in
                // this class, and the Protected filter leaves protected awards out of the backup.
                foreach (var award in AwardsDatabase.LoadAwards(false, true).Where(q => !q.Protected))
                {
                    try
                    {
                        LogWriter.Write($"Backuping award {award.AwardCode}", false, string.Empty, LogWriter.LogTarget.LogFile);
                        var awardFilePath = Path.Combine(Constants.Log4OM2AwardsFolder, "USER_" + award.AwardCode + ".dat");
                        var zippedFile = Path.Combine(Constants.Log4OM2AwardsFolder, "USER_" + award.AwardCode + ".zip");
                        FwFile.SerializeObject(award, awardFilePath);
                        FWCompress.Zip(awardFilePath, zippedFile, true);
                        // Set only after both serialization and zipping finish without throwing
                        // for this award.
                        result = true;
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
                    }
                }
                if (result)
                {
                    pMessage = "The awards were backuped";
                    return true;
                }
                else
                {
                    pMessage = "There is not awards to backup";
                    return false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
                pMessage = ex.Message;
                return false;
            }
            finally
            {
                ProgramStorage.RemoveProcess("BUSRAWARDS");
            }
        }

        /// <summary>
        /// Backs up a single award with the same file names as BackupUserAwards, without
        /// registering a process entry. A null or invalid award returns false before anything is
        /// logged or written; an exception is logged and also returns false.
        /// </summary>
        public bool BackupUserAward(Award pAward)
        {
            if (pAward == null || !pAward.Valid) return false;
            try
            {
                LogWriter.Write($"Backuping award {pAward.AwardCode}", false, string.Empty, LogWriter.LogTarget.LogFile);
                var awardFilePath = Path.Combine(Constants.Log4OM2AwardsFolder, "USER_" + pAward.AwardCode + ".dat");
                var zippedFile = Path.Combine(Constants.Log4OM2AwardsFolder, "USER_" + pAward.AwardCode + ".zip");
                FwFile.SerializeObject(pAward, awardFilePath);
                FWCompress.Zip(awardFilePath, zippedFile, true);
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
                return false;
            }
        }

        /// <summary>
        /// Unpacks every USER_*.zip in the awards folder, saves each award it contains and deletes
        /// the extracted file afterwards. Returns true even when no zip is found or some files
        /// fail, since per-file failures are only logged.
        /// </summary>
        public bool RestoreUserAwards(out string pMessage)
        {
            // If there is another restore running, cancel this one
            if (ProgramStorage.IsProcessRunning("RESAWARDS"))
            {
                pMessage = "There is another process restoring awards, try later";
                return false;
            }
            try
            {
                // Starts restoring the awards
                ProgramStorage.AddProcess("RESAWARDS", RunningProcessType.Service, true);
                LogWriter.Write("Starting restoring of user awards", false, string.Empty, LogWriter.LogTarget.LogFile);
                var directoryInfo = new DirectoryInfo(Constants.Log4OM2AwardsFolder);
                foreach (var file in directoryInfo.GetFiles("USER_*.zip"))
                {
                    try
                    {
                        // Decompress
                        var awardList = new List<string>();
                        // awardList receives the names of the extracted entries; they are combined
                        // with the awards folder below, which assumes they were extracted there.
                        FWCompress.Unzip(file.FullName, Constants.Log4OM2AwardsFolder, false, out awardList, null);
                        foreach (var awardFile in awardList)
                        {
                            // Load de award from file
                            AwardsDatabase.SaveAward((Award)FwFile.DeserializeObject((typeof(Award)), Path.Combine(Constants.Log4OM2AwardsFolder, awardFile)), out _);
                            File.Delete(Path.Combine(Constants.Log4OM2AwardsFolder, awardFile));
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write("Fail to restore backup file " + file, ex, LogWriter.LogTarget.LogFile);
                    }
                }
                pMessage = "Backups of user awards was restored";
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.LogFile);
                pMessage = ex.Message;
                return false;
            }
            finally
            {
                // The entry is removed first, and then AwardsList is reloaded so the restored
                // awards appear even if the restore ended in an exception.
                ProgramStorage.RemoveProcess("RESAWARDS");

                // Loads the new awards list
                ProgramStorage.AwardsList = AwardsDatabase.LoadAwards(true, false);
            }
        }
    }
}
