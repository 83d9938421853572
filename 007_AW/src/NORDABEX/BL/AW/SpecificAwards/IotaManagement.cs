/*
 * Refreshes the locally stored IOTA award reference list from a downloaded JSON file. A GUI
 * request goes through IOTAManualUpdate, which only queues a forced schedule.
 * UpdateIotaReferencesAsync does the update: it registers a running-process marker, loads the
 * stored award, downloads and parses the file, saves the award, then reloads the awards list and
 * clears the marker. That shared marker in ProgramStorage is what stops a second run from starting
 * while one is in progress. The private helpers log errors and rethrow them, and the public
 * methods turn any failure into a false result.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.Common;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace NORDABEX.BL.AW.SpecificAwards;

public class IotaManagement
{
	public IotaManagement()
	{
	}

    // update requested from GUI
    public bool IOTAManualUpdate(bool force)
    {
        // A request made while an update is registered as running returns false without any
        // notification.
        if (ProgramStorage.IsProcessRunning(Constants.IotaManualUpdateProcess))
        {
            return false;
        }

        try
        {
            // don't allow to update very often
            if (ProgramStorage.ProgramScheduler[ScheduleActivityEnum.IOTAManualUpdate].LastRun != null &&
                ProgramStorage.ProgramScheduler[ScheduleActivityEnum.IOTAManualUpdate].LastRun.Value.AddHours(12) > DateTime.UtcNow &&
                !force)
            {
                // The 12-hour limit applies only when LastRun has a value and force is false; for
                // example, a run at 08:00 UTC blocks further requests until 20:00 UTC.
                ProgramStorage.SendNotification("IOTA can be updated manualy every 12 hours.", MessageSeverityEnum.Warning);
                return false;
            }
            // the scheduler will take care about the rest
            ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.IOTAManualUpdate);

            // True means only that the request was queued, not that the update ran or succeeded.
            return true;
        }
        catch (Exception error)
        {
            LogWriter.Write(error, LogWriter.LogTarget.logfile, "IotaManagement", "Award");
            return false;
        }
    }

    public async Task<bool> UpdateIotaReferencesAsync()
    {
        // check if the IOTA450 process is still running - this will also avoid manual running of IOTA update
        if (ProgramStorage.IsProcessRunning(Constants.IotaManualUpdateProcess))
        {
            return false;
        }

        try
        {
            LogWriter.Write("Starting IOTA450 manual update", true, string.Empty, LogWriter.LogTarget.logfile, "IotaManagement", "Award");
            // The process is registered before any other work, and the finally block removes it on
            // every exit path, including the early return when the stored award is missing.
            ProgramStorage.AddProcess(Constants.IotaManualUpdateProcess, RunningProcessType.Import, true);
            Award iota450 = AwardsDatabase.LoadAward(Constants.IotaProgramCode, true);
            if (iota450 == null)
            {
                LogWriter.Write("Local Award file not found. The IOTA450 Award reference will be not saved.", LogWriter.Level.warning, false, string.Empty,
                    LogWriter.LogTarget.logfile, "IotaManagement", "Award");
                return false;
            }

            // Passing an empty URL makes UpdateIotaReferences read the address from configuration.
            await UpdateIotaReferences(iota450, string.Empty);
            LogWriter.Write("Manual Update from internet done", true, string.Empty, LogWriter.LogTarget.logfile, "IotaManagement", "Award");
            ProgramStorage.SendNotification("IOTA Reference list updated manualy from internet.", MessageSeverityEnum.Information);
            return true;
        }
        catch (Exception error)
        {
            LogWriter.Write(error, LogWriter.LogTarget.logfile, "IotaManagement", "Award");
            return false; ;
        }
        finally
        {
            // Reloading the awards list here refreshes the cached list even when the update failed
            // or was skipped.
            ProgramStorage.AwardsList = AwardsDatabase.LoadAwards(true);
            ProgramStorage.RemoveProcess(Constants.IotaManualUpdateProcess);
        }
	}


    private async Task UpdateIotaReferences(Award iota450, string referenceUrl)
    {
        string jsonData = string.Empty;

        try
        {
            if (string.IsNullOrEmpty(referenceUrl))
            {
                // The configuration key is the program code, and the built-in address is used when
                // that key gives nothing.
                referenceUrl = Functions.GetConfigKey(Constants.IotaProgramCode, "https://islands.group:9182/arrl/iota");
            }

            LogWriter.Write($"Starting IOTA450 Award Manual Update, Server:{referenceUrl}", LogWriter.Level.info, false, string.Empty,
                LogWriter.LogTarget.logfile, "IotaManagement", "Award");

            string localFileName = Path.Combine(Constants.Log4OM2TempFolder, "IOTA.json");
            // Removing any earlier copy first means that only a file from this download is ever
            // parsed.
            if (File.Exists(localFileName))
            {
                File.Delete(localFileName);
            }

            if (await FWWeb.DownloadFileFromUrlAsync(referenceUrl, localFileName, false))
            {
                LogWriter.Write($"File successfully downloaded from islands.group to {localFileName}", false, string.Empty,
                    LogWriter.LogTarget.logfile, "IotaManagement", "Award");

                jsonData = FwFile.LoadFile(localFileName, string.Empty);
                SaveIotaJsonFileToAwards(jsonData, iota450);
            }
            else
            {
                // This exception is logged by the catch below and rethrown, so
                // UpdateIotaReferencesAsync returns false and sends no notification.
                throw new FileLoadException("Error downloading IOTA450 from islands.group. Download failed.");
            }

            // clean up
            localFileName = null;

        }
        catch (Exception error)
        {
            LogWriter.Write(error, LogWriter.LogTarget.logfile, "IotaManagement", "Award");
            throw;
        }
    }


    private void SaveIotaJsonFileToAwards(string jsonData, Award iotaContent)
    {
        AwardItem iota = null;
        string logItem = string.Empty;

        try
        {
            iotaContent.LastUpdated = DateTime.UtcNow;
            // The items are cleared before parsing. If parsing throws partway through, the
            // in-memory award keeps only the items added so far, but SaveAward is never reached,
            // so nothing is written to storage.
            iotaContent.AwardItems.Clear();

            // The JSON is expected to be an array of objects with islandRef, islandName,
            // islandDxcc and distanceMethod fields.
            dynamic jsonObj = JsonConvert.DeserializeObject(jsonData);
            foreach (var item in jsonObj)
            {
                iota = new AwardItem() { AwardCode = Constants.IotaProgramCode };

                iota.ReferenceCode = item.islandRef;
                logItem = iota.ReferenceCode;

                // The reference code is also used as the group, so each island forms its own
                // group.
                iota.ReferenceGroup = item.islandRef;
                iota.ReferenceDescription = item.islandName;

                // islandDxcc is a comma-separated list, so "248,249" adds 248 and 249. A
                // non-numeric entry makes int.Parse throw, which aborts the whole import.
                foreach (string s in item.islandDxcc.ToString().Split(','))
                {
                    iota.AllowedDxcc.Add(int.Parse(s));
                }

                iota.ValidFrom = DateTime.MinValue;
                iota.ValidTo = DateTime.MaxValue;
                iota.Valid = true;

                // distance method
                foreach (dynamic distanceMethod in item.distanceMethod)
                {
                    foreach (dynamic method in distanceMethod.methods)
                    {
                        // Only haversine values are kept, and each one is appended with a trailing
                        // space, so the values 12.5 and 14 give "12.5 14 ".
                        if (method.method == "DISTANCE_METHOD_HAVERSINE")
                        {
                            AwardItem AwardItem = iota;
                            AwardItem.ReferenceSubGroup += method.value + " ";
                        }
                    }
                }

                iotaContent.AwardItems.Add(iota);
            }

            if (!AwardsDatabase.SaveAward(iotaContent, out List<string> errors))
            {
                LogWriter.Write("Error saving updated IOTA450 file: " + FwStrings.ListToString(errors, "/r"), false, string.Empty, 
                    LogWriter.LogTarget.logfile, "IotaManagement", "Award");
            }

        }
        catch (Exception error)
        {
            // logItem holds the last reference code read, which identifies the item that failed.
            LogWriter.Write("Error updating IOTA450 award reference for item: " + logItem, error, 
                LogWriter.LogTarget.logfile, "IotaManagement", "Award");
            throw;
        }
        // This line is reached only when no exception was thrown, and it runs even when SaveAward
        // reported errors.
        LogWriter.Write("SaveIotaJsonFileToAwards done.", LogWriter.Level.info, false, string.Empty, 
            LogWriter.LogTarget.logfile, "IotaManagement", "Award");
    }
}
