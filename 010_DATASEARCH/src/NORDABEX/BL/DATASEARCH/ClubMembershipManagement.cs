/*
 * Keeps a store of per-club membership lists (member ID and callsign per club code) filled from
 * configured sources, and searches or deletes them. A refresh registers a named process in
 * ProgramStorage so that a second refresh cannot start while one is running. It then walks the
 * active club configurations: web sources are downloaded to a temp file first, and both kinds of
 * source then go through the same delimited-row parser, which saves each club's rows in one call.
 * A manual refresh does not parse anything itself. It only queues a forced scheduler run, and it
 * refuses when the last run was under 15 days ago unless forced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.DAL.EXTDATA;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL.DATASEARCH
{
    public class ClubMembershipManagement
    {
        public ClubMembershipManagement()
        {
        }

        public ClubConfigurations LoadDefaultClubMembership()
        {
            try
            {
                string path = FwFile.ComposeFilename(Constants.DefaultClubConfig, ActionEnum.Read, false, Constants.Log4OM2ConfigFolder);
                // An empty composed path yields null rather than an exception, so callers must
                // handle a null result as well as the null returned after a logged failure.
                return !string.IsNullOrEmpty(path) ? (ClubConfigurations)FwFile.DeserializeObject(typeof(ClubConfigurations), path) : null;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(LoadDefaultClubMembership), nameof(ClubMembershipManagement));
                return null;
            }
        }

        public async Task<bool> UpdateMembershipArchive()
        {
            try
            {
                // Reading RunningConfig here can also throw, which is why this wrapper has its own
                // catch.
                return await UpdateMembershipArchive(ProgramStorage.RunningConfig.ClubConfig);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        public async Task<bool> UpdateMembershipArchive(ClubConfigurations dbCfg)
        {
            // These early exits sit before the try, so they neither remove the process entry nor
            // send the completion notification; that entry belongs to the run already in progress.
            if (ProgramStorage.IsProcessRunning(Constants.ClubMembershipListProcess)) return false;
            if (ProgramStorage.RunningConfig != null && !ProgramStorage.RunningConfig.EnableClubMembershipList) return false;

            try
            {
                // Registering the process marks the refresh as running; the finally block removes
                // it, so a failed run does not block later ones.
                ProgramStorage.AddProcess(Constants.ClubMembershipListProcess, RunningProcessType.Operation);
                LogWriter.Write("Iniciando actualización de membresía de clubes...", LogWriter.Level.Info);

                foreach (var cfg in ProgramStorage.RunningConfig.ClubConfig)
                {
                    // Inactive clubs are skipped, and a FileSource other than Web or Local matches
                    // no case and is passed over silently.
                    if (!cfg.Active) continue;

                    switch (cfg.FileSource)
                    {
                        case FileSourceEnum.Web:
                            // Per-club results are not checked, so the method returns true even
                            // when individual clubs failed; the count logged afterwards includes
                            // inactive configurations.
                            await UpdateMembershipFromWeb(cfg);
                            break;
                        case FileSourceEnum.Local:
                            await UpdateMemberFromFile(cfg, cfg.ResourcePath);
                            break;
                    }
                }

                LogWriter.Write($"Actualización completa. {ProgramStorage.RunningConfig.ClubConfig.Count} clubes.", LogWriter.Level.Info);
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
            finally
            {
                // Runs after success, failure or exception alike, so the process slot is always
                // freed and listeners always hear that the update finished.
                ProgramStorage.RemoveProcess(Constants.ClubMembershipListProcess);
                ProgramStorage.SendNotification(Constants.UpdateProcessCompleted);
            }
        }

        public bool DeleteClubMembershipList(string clubCode = "")
        {
            try
            {
                // A null, empty or whitespace-only code selects the parameterless overload that
                // deletes every club; any other value deletes only that club.
                return string.IsNullOrWhiteSpace(clubCode) ? ExternalDataDatabase.DeleteClub() : ExternalDataDatabase.DeleteClub(clubCode);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(DeleteClubMembershipList), nameof(ClubMembershipManagement));
                return false;
            }
        }

        private async Task<bool> UpdateMembershipFromWeb(ClubConfiguration dbCfg)
        {
            try
            {
                LogWriter.Write("Descargando " + dbCfg.ResourcePath + " - " + dbCfg.ClubName + "...");

                // The name combines the club name with the current UTC time, so each download gets
                // its own temp name.
                string reportName = dbCfg.ClubName + " - " + DateTime.UtcNow.ToString("dd/MM/yyy HH:mm:ss") + "conf";
                string tempFile = FwFile.ComposeFilename(reportName, ActionEnum.Create, false, Constants.Log4OM2TempFolder);

                if (await FWWeb.DownloadFileFromUrlAsync(dbCfg.ResourcePath, tempFile, true))
                {
                    // The downloaded file is parsed exactly like a local source, using the same
                    // column positions and separator settings.
                    return await UpdateMemberFromFile(dbCfg, tempFile);
                }

                LogWriter.Write("Descargando " + dbCfg.ResourcePath + " - " + dbCfg.ClubName + "...", LogWriter.Level.Warn);
                return false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return false;
            }
        }

        private async Task<bool> UpdateMemberFromFile(ClubConfiguration dbCfg, string sPathName)
        {
            if (!File.Exists(sPathName))
            {
                // A missing file is logged as an Error for local sources, which point at a
                // user-supplied path, and as a Warn for web downloads.
                LogWriter.Write("No se encontró " + sPathName, (dbCfg.FileSource == FileSourceEnum.Local) ? LogWriter.Level.Error : LogWriter.Level.Warn);
                return false;
            }

            try
            {
                List<string> fileRows = await FwFile.LoadFileAsListAsync(sPathName, string.Empty);
                bool result = false;
                ClubMembers ClubMembers = new ClubMembers();

                // An empty file is rejected before SaveClub is called, so nothing is written for
                // that club.
                if (fileRows.Count > 0)
                {
                    int iRow = 0;
                    foreach (string row in fileRows)
                    {
                        iRow++;
                        // Only the very first row is treated as a header, and only when
                        // SkipFirstRow is set.
                        if (iRow == 1 && dbCfg.SkipFirstRow) continue;

                        string sRow = row;
                        string sSeparatorField = dbCfg.SeparatorField;
                        // The keyword "tab" turns each run of tabs into a single comma, so
                        // "A1\t\tK1ABC" becomes "A1,K1ABC" with no empty middle field.
                        if (sSeparatorField == "tab")
                        {
                            sRow = Regex.Replace(row, @"\t+", ",");
                            sSeparatorField = ",";
                        }

                        // StringSplitOptions.None keeps empty fields, so the column positions stay
                        // aligned with the source layout.
                        string[] arrData = sRow.Split(new string[] { sSeparatorField }, StringSplitOptions.None);
                        // Positions are 1-based: with MemberIDPosition 2 and CallsignPosition 3,
                        // the row "x,12,K1ABC" has length 3 and yields member "12" and callsign
                        // "K1ABC". A row shorter than either position is logged and skipped, not
                        // fatal.
                        if (arrData.Length < dbCfg.MemberIDPosition || arrData.Length < dbCfg.CallsignPosition)
                        {
                            LogWriter.Write("Formato inválido " + row);
                            continue;
                        }

                        ClubMembers.Add(new ClubMember
                        {
                            ClubCode = dbCfg.ClubCode,
                            MemberId = arrData[dbCfg.MemberIDPosition - 1],
                            Callsign = arrData[dbCfg.CallsignPosition - 1]
                        });
                    }
                    // All rows go to storage in one call keyed by club code; if every row was
                    // skipped, the empty collection is still passed.
                    result = ExternalDataDatabase.SaveClub(ClubMembers, dbCfg.ClubCode);
                }
                else
                {
                    LogWriter.Write($"Archivo inválido {sPathName}", LogWriter.Level.Warn);
                    return false;
                }

                if (result)
                {
                    LogWriter.Write("Actualizado " + dbCfg.ClubName, false, string.Empty, LogWriter.LogTarget.File, nameof(UpdateMemberFromFile), nameof(ClubMembershipManagement));
                    return true;
                }

                LogWriter.Write("No se pudo actualizar " + dbCfg.ResourcePath + " - " + dbCfg.ClubName, LogWriter.Level.Error, false, string.Empty, LogWriter.LogTarget.File, nameof(UpdateMemberFromFile), nameof(ClubMembershipManagement));
                return false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(UpdateMemberFromFile), nameof(ClubMembershipManagement));
                return false;
            }
        }

        public ClubMembers SearchClubMembership(string searchText)
        {
            try
            {
                QueryParameters paramList = new QueryParameters();
                int it = 0;

                // One IN filter is built over the active clubs only, with parameter names
                // ClubCode0, ClubCode1 and so on; the counter advances only for active entries, so
                // the names have no gaps.
                QueryParameter qpClubCodes = new QueryParameter() { ParamName = "ClubCode", ParamOperator = ComparisonValueEnum.In, TableColumn = "ClubCode" };
                foreach (ClubConfiguration cfg in ProgramStorage.RunningConfig.ClubConfig)
                {
                    if (cfg.Active) qpClubCodes.InParameters.Add("ClubCode" + it++.ToString(), cfg.ClubCode);
                }
                paramList.Add(qpClubCodes);

                // The filter value is trimmed and uppercased, while GetClubData also receives the
                // raw text. A null searchText throws at Trim and ends in the empty result below.
                paramList.Add(new QueryParameter() { 
                    ParamName = "SearchText", 
                    ParamValue = searchText.Trim().ToUpper(), 
                    ParamOperator = ComparisonValueEnum.Full, 
                    TableColumn = "SearchText", 
                });

                return ExternalDataDatabase.GetClubData(searchText, paramList);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(SearchClubMembership), nameof(ClubMembershipManagement));
                // Failure yields an empty collection rather than null, so callers can iterate the
                // result without a null check.
                return new ClubMembers();
            }
        }

        public bool ClubMembersManualUpdate(bool isForced)
        {
            // This only checks for a running refresh and does not register a process; the
            // scheduled run does that.
            if (ProgramStorage.IsProcessRunning(Constants.ClubMembershipListProcess))
            {
                return false;
            }

            try
            {
                // A non-null LastRun younger than 15 days blocks the request unless forced: a last
                // run 10 days ago raises a warning notification and returns false. A refresh that
                // has never run always passes.
                if (ProgramStorage.ProgramScheduler[ScheduleActivityEnum.RefreshClubMembers].LastRun != null &&
                    ((DateTime)ProgramStorage.ProgramScheduler[ScheduleActivityEnum.RefreshClubMembers].LastRun).AddDays(15) > DateTime.UtcNow &&
                    !isForced)
                {
                    ProgramStorage.SendNotification(Constants.SchedulerMinimumTimeSpan, MessageSeverityEnum.Warning);
                    return false;
                }
                // True means only that the refresh was queued for the scheduler, not that it ran
                // or succeeded.
                ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.RefreshClubMembers);
                return true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(ClubMembersManualUpdate), nameof(ClubMembershipManagement));
                return false;
            }
        }
    }
}
