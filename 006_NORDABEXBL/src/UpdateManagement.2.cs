/*
 * Refreshes reference data and live information from the network: the FCC state list, the weather
 * report, bands, modes, the RST table, non-standard callsigns, LoTW users, Clublog data, solar
 * data, the sun map and the country list. Most public methods follow one pattern. They return at
 * once if their ProgramStorage process is already registered or there is no internet, register the
 * process, download and reload the data, send a notification, and in finally remove the process
 * and log completion. Errors raised inside each try are caught and logged there. No state is kept
 * in fields; results go to shared stores such as ProgramStorage, Constants and the external data
 * database.
 */
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.DAL.EXTDATA;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

// ReSharper disable InconsistentNaming

namespace NORDABEX.BL
{
    /// <summary>
    /// Holds no instance state, so a new instance can run any of these updates, and results are
    /// published through ProgramStorage, Constants and the weather store.
    /// </summary>
    public class UpdateManagement
    {
        /// <summary>
        /// Passed as both of the last two arguments of the FTP download in UpdateFccAsync.
        /// </summary>
        private const string FtpCredential = "FTP_CREDENTIAL";

        public async Task UpdateFccAsync()
        {
            // Dont download if already downloading or no internet available
            if (ProgramStorage.IsProcessRunning(ProgramSubSection.DownloadingFccList) || !Constants.InternetConnected) return;
            try
            {
                LogWriter.Write(LogConstants.Downloading, true);
                // The process is registered only after the guard above, so a second call made
                // while this one runs returns early. The finally block removes it on every path
                // through the try, including the early returns.
                ProgramStorage.AddProcess(ProgramSubSection.DownloadingFccList, RunningProcessType.OutterProcess, true);
                var ftpUsername = Constants.IniDataFile[ProgramSection.Download][LogConstants.LogFtpUsername].ToString();
                var destFile = Path.Combine(Constants.Log4OM2TempFolder, Constants.Log4OmFccLicense);
                // The archive is saved under the temp folder with the FCC license name; a false
                // result ends the update before anything is unzipped or saved.
                var resultOk = await Framework.FWWeb.DownloadFileFromFtpAsync(ftpUsername, destFile, FtpCredential, FtpCredential);
                if (!resultOk) return;
                var fccStatesCollection = new List<string>
                {
                    Constants.IniDataFile[ProgramSection.Download][LogConstants.LogFtpFilename].ToString()
                };
                List<string> resultErrors = null;
                // Extracts into the same temp folder, passing a list that holds only the
                // configured file name. Success is judged afterwards by whether that file exists,
                // not by the error list.
                Framework.FWCompress.Unzip(destFile, Constants.Log4OM2TempFolder, true, ref resultErrors, fccStatesCollection);
                //load file to dictionary
                var pathFile = Path.Combine(Constants.Log4OM2TempFolder,
                    Constants.IniDataFile[ProgramSection.Download][LogConstants.LogFtpFilename].ToString());
                if (!File.Exists(pathFile))
                {
                    LogWriter.Write("FCC Download file could not be found", LogWriter.Level.Error, false);
                    return;
                }
                // Each line is pipe-separated and must have at least 18 fields. A shorter line
                // throws inside the loop, the catch below logs it, and the database is not
                // updated.
                var lines = (await Framework.FwFile.LoadFileAsListAsync(pathFile, string.Empty, false)).ToArray();
                var dicStates = new Dictionary<string, string>();
                foreach (var t in lines)
                {
                    // Field 4, trimmed and upper-cased, is the key and field 17, upper-cased but
                    // not trimmed, is the value. A later line for the same key replaces the
                    // earlier one. For example, lines with K1 and NY then K1 and CA leave K1
                    // mapped to CA.
                    var f = t.Split('|');
                    if (!string.IsNullOrEmpty(f[17].Trim().ToUpper()) && !dicStates.ContainsKey(f[4].Trim().ToUpper()))
                    {
                        //call
                        //state
                        dicStates.Add(f[4].Trim().ToUpper(), f[17].ToString().ToUpper());
                    }
                    else
                    {
                        // Reached when the key already exists or the state field is blank. Remove
                        // followed by Add lets the last line win and does nothing harmful when the
                        // key is absent; a blank state is still stored as an empty value.
                        dicStates.Remove(f[4].Trim().ToUpper());
                        dicStates.Add(f[4].Trim().ToUpper(), f[17].ToString().ToUpper());
                    }
                }
                //ok, we downloaded the file. so we have to update the db and release the file
                if (!ExternalDataDatabase.SaveState(dicStates, ProgramSection.Download))
                {
                    // A failed save only warns the user and writes a log entry. The downloaded
                    // file stays where it is, and no exception is raised.
                    ProgramStorage.SendNotification(StringResources.FccDatabaseUpdateFail, MessageSeverityEnum.Warning);
                    LogWriter.Write("Error updating Fcc Database", false);
                }
                else
                {
                    ProgramStorage.SendNotification(StringResources.FccDatabaseUpdateOk);
                    LogWriter.Write("Fcc Database Updated", false);
                }
                //re initialize dictionary
                dicStates = null;
                //re initialize filename
                destFile = null;
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringResources.FccUpdateError, ex);
            }
            finally
            {
                // Runs after success, failure, an early return or an exception, so the download
                // flag is always cleared and the next call can run.
                ProgramStorage.RemoveProcess(ProgramSubSection.DownloadingFccList);
                LogWriter.Write(LogConstants.Completed, true);
            }
        }

        public async Task UpdateStationMetar()
        {
            if (ProgramStorage.IsProcessRunning(ProgramSubSection.UpdatingWeather) || !Constants.InternetConnected) return;
            try
            {
                LogWriter.Write($"{StringResources.WeatherReading}", true);
                // Registered as an inner process without the flag the download methods pass. It is
                // still removed in finally if the configuration check below returns early.
                ProgramStorage.AddProcess(ProgramSubSection.UpdatingWeather, RunningProcessType.InnerProcess, false);
                // With the weather engine disabled or no valid station, nothing is fetched and no
                // notification is sent.
                if (!ProgramStorage.RunningConfig.WeatherEngineEnabled || !ProgramStorage.RunningConfig.CurrentWeatherStation.Valid) return;
                var rm = await new WEATHER.WeatherEngine().RetrieveMetarAsync(ProgramStorage.RunningConfig.CurrentWeatherStation.StationId);
                // The report is stored in WeatherStorage first and then announced through
                // MetarUpdated and a notification naming the station location.
                WEATHER.WeatherStorage.CurrentMetar = rm;
                ProgramStorage.MetarUpdated();
                ProgramStorage.SendNotification(StringResources.LongWeatherUpdatedOk + ProgramStorage.RunningConfig.CurrentWeatherStation.Location);
                LogWriter.Write($"{StringResources.WeatherReadingOk}");
            }
            catch (Exception ex)
            {
                LogWriter.Write(LogConstants.WeatherUpdateError, ex);
            }
            finally
            {
                ProgramStorage.RemoveProcess(ProgramSubSection.UpdatingWeather);
                LogWriter.Write(LogConstants.Completed, true);
            }
        }

        public async Task UpdateBandsAsync()
        {
            if (ProgramStorage.IsProcessRunning(ProgramSubSection.DownloadingBands) || !Constants.InternetConnected) return;
            try
            {
                LogWriter.Write(LogConstants.Downloading, true);
                ProgramStorage.AddProcess(ProgramSubSection.DownloadingBands, RunningProcessType.OutterProcess, true);
                //locate the file to download
                var remoteFilename = Framework.FwFile.ComposeFilename(Constants.Log4OmBandsFilename, ActionEnum.Download);
                // The call returns a success flag, not a path, despite the variable name. False
                // means the download or its integrity check failed and the bands are left
                // unchanged.
                var pathFile = await Framework.FWWeb.DownloadFileFromUrlAsync(Functions.GetConfigKey(LogConstants.KeyPublic, LogConstants.Log4OmBandsEmail), remoteFilename, true);
                //failed
                if (!pathFile)
                {
                    LogWriter.Write(StringResources.ErrorFileIntegrity, LogWriter.Level.Error);
                    return;
                }
                var cls = new ConfigurationLogic();
                // After reloading, preferred bands missing from the new list are removed. The loop
                // runs backwards so RemoveAt does not shift entries still to be checked: with A,
                // B, C and B gone, it keeps C, removes B, then keeps A.
                ProgramStorage.TheBands = cls.LoadBands();
                //delete the ones that are not needed anymore
                for (var i = ProgramStorage.RunningConfig.PreferredBands.Count - 1; i >= 0; i--)
                    if (!ProgramStorage.TheBands.Contains(ProgramStorage.RunningConfig.PreferredBands[i]))
                        ProgramStorage.RunningConfig.PreferredBands.RemoveAt(i);

                ProgramStorage.SendNotification(StringResources.BandsUpdated);
                LogWriter.Write(LogConstants.Completed);
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringResources.BandsUpdateError, ex);
            }
            finally
            {
                ProgramStorage.RemoveProcess(ProgramSubSection.DownloadingBands);
                LogWriter.Write(LogConstants.Completed, true);
            }
        }

        public async Task UpdateModesAsync()
        {
            if (ProgramStorage.IsProcessRunning(ProgramSubSection.DownloadingModes) || !Constants.InternetConnected) return;
            try
            {
                LogWriter.Write(LogConstants.Downloading, true);
                ProgramStorage.AddProcess(ProgramSubSection.DownloadingModes, RunningProcessType.OutterProcess, true);
                //locate the file to download
                var remoteFilename = Framework.FwFile.ComposeFilename(Constants.Log4OmModesFilename, ActionEnum.Download);
                var pathFile = await Framework.FWWeb.DownloadFileFromUrlAsync(Functions.GetConfigKey(LogConstants.KeyPublic, LogConstants.Log4OmModesEmail), remoteFilename, true);
                //failed
                if (!pathFile)
                {
                    LogWriter.Write(StringResources.ErrorFileIntegrity, LogWriter.Level.Error);
                    return;
                }
                var cls = new ConfigurationLogic();
                // LoadModes also yields the mode conversions through its out parameter; both are
                // stored so they match the same download. Preferred modes whose RadioModeName
                // ValidMode rejects are then removed by the backward loop.
                ProgramStorage.TheModes = cls.LoadModes(out var mc);
                ProgramStorage.TheModeConversions = mc;
                //delete the ones that are not needed anymore
                for (var i = ProgramStorage.RunningConfig.PreferredModes.Count - 1; i >= 0; i--)
                    if (!ProgramStorage.TheModes.ValidMode(ProgramStorage.RunningConfig.PreferredModes[i].RadioModeName))
                        ProgramStorage.RunningConfig.PreferredModes.RemoveAt(i);

                ProgramStorage.SendNotification(StringResources.ModesUpdated);
                LogWriter.Write(LogConstants.Completed);
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringResources.BandsUpdateError, ex);
            }
            finally
            {
                ProgramStorage.RemoveProcess(ProgramSubSection.DownloadingModes);
                LogWriter.Write(LogConstants.Completed, true);
            }
        }


        public async Task UpdateRstAsync()
        {
            if (ProgramStorage.IsProcessRunning(ProgramSubSection.DownloadingRSTList) || !Constants.InternetConnected) return;
            try
            {
                LogWriter.Write(LogConstants.Downloading, true);
                ProgramStorage.AddProcess(ProgramSubSection.DownloadingRSTList, RunningProcessType.OutterProcess, true);
                //locate the file to download
                var remoteFilename = Framework.FwFile.ComposeFilename(Constants.Log4OmRSTFile, ActionEnum.Download);
                var resultOk = await Framework.FWWeb.DownloadFileFromUrlAsync(
                    Functions.GetConfigKey(LogConstants.KeyPublic, LogConstants.Log4OmRstEmail), remoteFilename, true);
                //failed
                if (!resultOk)
                {
                    LogWriter.Write(StringResources.ErrorFileIntegrity, LogWriter.Level.Error);
                    return;
                }
                // Reads the RST table from the Load form of the composed file name, not the
                // Download form used above, and replaces the shared RSTGroup.
                ProgramStorage.TheRSTGroup = (RSTGroup)Framework.FwFile.DeserializeObject(typeof(RSTGroup),
                    Framework.FwFile.ComposeFilename(Constants.Log4OmRSTFile, ActionEnum.Load, true));
                ProgramStorage.SendNotification(StringResources.RstUpdated);
                LogWriter.Write(LogConstants.Completed);
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringResources.RstFileError, ex);
            }
            finally
            {
                ProgramStorage.RemoveProcess(ProgramSubSection.DownloadingRSTList);
                LogWriter.Write(LogConstants.Completed, true);
            }
        }

        /// <summary>
        /// Returns an empty set when there is no internet, the download fails or any exception
        /// occurs, so callers never get null.
        /// </summary>
        private async Task<HashSet<string>> LoadNonStandardCallsigns()
        {
            if (!Constants.InternetConnected) return new HashSet<string>();
            try
            {
                var destFile = Framework.FwFile.ComposeFilename(Constants.Log4OmNonStandardCallsign, ActionEnum.Download);
                //step 1: download the file
                var downloadOk = await Framework.FWWeb.DownloadFileFromUrlAsync(
                    Functions.GetConfigKey(LogConstants.KeyPublic, LogConstants.Log4OmNonStandardCallsignEmail), destFile, true);
                // The set is loaded through ConfigurationLogic only after a successful download.
                if (downloadOk)
                {
                    var db = new ConfigurationLogic();
                    return db.LoadNonStandardCallsign();
                }
                else
                {
                    return new HashSet<string>();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new HashSet<string>();
            }
        }

        public async Task UpdateNonStandardCallsignAsync()
        {
            if (ProgramStorage.IsProcessRunning(ProgramSubSection.DownloadingNonStandardCalls) || !Constants.InternetConnected) return;
            try
            {
                LogWriter.Write(LogConstants.Downloading, true);
                ProgramStorage.AddProcess(ProgramSubSection.DownloadingNonStandardCalls, RunningProcessType.OutterProcess, true);
                var hs = await LoadNonStandardCallsigns();
                // An empty result could mean a failed download, so it never replaces the set
                // already in Constants. The success notification below is still sent either way.
                if (hs.Count > 0)
                    Constants.NonStandardCallsign = hs;
                ProgramStorage.SendNotification(StringResources.NonStandardCallsOk);
                LogWriter.Write(LogConstants.Completed);
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringResources.RstFileError, ex);
            }
            finally
            {
                ProgramStorage.RemoveProcess(ProgramSubSection.DownloadingNonStandardCalls);
                LogWriter.Write(LogConstants.Completed, true);
            }
        }

        public async Task UpdateLotwUsers()
        {
            if (ProgramStorage.IsProcessRunning(ProgramSubSection.DownloadingLotWUsers) || !Constants.InternetConnected) return;
            try
            {
                LogWriter.Write(LogConstants.Downloading, true);
                ProgramStorage.AddProcess(ProgramSubSection.DownloadingLotWUsers, RunningProcessType.OutterProcess, true);
                // The order matters: the web copy is downloaded first, then the LoTW database is
                // loaded from it.
                var lc = new ExternalSources.LOTWManagement();
                //download binary
                await lc.UpdateLOTWDatabaseFromWebAsync();
                //update hashset
                await lc.LoadLoTWDatabaseAsync();
                //inform
                ProgramStorage.SendNotification(StringResources.LotWDownloadCompleted);
                LogWriter.Write(LogConstants.Completed);
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringResources.BandsUpdateError, ex);
            }
            finally
            {
                ProgramStorage.RemoveProcess(ProgramSubSection.DownloadingLotWUsers);
                LogWriter.Write(LogConstants.Completed, true);
            }
        }

        public async Task UpdateClublog()
        {
            if (ProgramStorage.IsProcessRunning(ProgramSubSection.DownloadingClublog) || !Constants.InternetConnected) return;
            try
            {
                LogWriter.Write(LogConstants.Downloading, true);
                // Task.Run with an async delegate returns a task that completes only after both
                // inner awaits. The ranking is updated before the Clublog data, and failures from
                // either reach the catch below.
                await Task.Run(new Func<Task>(async () =>
                {
                    var dl = new ExternalSources.ClublogManagement();
                    await dl.UpdateRanking();
                    await dl.UpdateClublogAsync();
                }));
                ProgramStorage.SendNotification(StringResources.ClublogUpdateCompleted);
                LogWriter.Write(LogConstants.Completed);
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringResources.BandsUpdateError, ex);
            }
            finally
            {
                ProgramStorage.RemoveProcess(ProgramSubSection.DownloadingClublog);
                LogWriter.Write(LogConstants.Completed, true);
            }
        }

        public async Task UpdateSolarImage()
        {
            // This update does not check for internet, so the map is rebuilt from local data and
            // registered as a background process.
            if (ProgramStorage.IsProcessRunning(ProgramSubSection.UpdatingSolarData)) return;
            try
            {
                ProgramStorage.AddProcess(ProgramSubSection.UpdatingSolarData, RunningProcessType.BackgroundProcess, false);
                // The drawing runs on the thread pool. The sun image is made before the bitmap
                // with position, on the same MapManagement instance. The shutdown token only stops
                // the work if it is cancelled before the task starts.
                await Task.Run(new Action(() =>
                {
                    LogWriter.Write("Updating map", LogWriter.Level.Verbose, true);
                    var dl = new MapManagement();
                    dl.MakeSunImage();
                    dl.CreateBitmapWithPosition();
                    LogWriter.Write("Map completed", LogWriter.Level.Verbose, true);
                }), Constants.ShutdownTokenSource.Token);

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // The map-updated event is raised even after a failure, before the process flag is
                // cleared.
                ProgramStorage.RaiseMapUpdatedEvent();
                ProgramStorage.RemoveProcess(ProgramSubSection.UpdatingSolarData);
            }
        }

        public async Task UpdateSolarDataAsync(bool forceSolarUpdate)
        {
            // Skipped when the solar data process is already registered. This method does not
            // register or remove that process itself; the forced-update flag is passed straight
            // through.
            if (ProgramStorage.IsProcessRunning(ProgramSubSection.GettingSolarData) || !Constants.InternetConnected) return;
            try
            {
                LogWriter.Write(LogConstants.Downloading, true);
                var solarDataManagement = new ExternalSources.SolarDataManagement();
                await solarDataManagement.ExecuteSolarProcessAsync(forceSolarUpdate);
                LogWriter.Write(LogConstants.Completed);
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringResources.BandsUpdateError, ex);
            }
            finally
            {
                LogWriter.Write(LogConstants.Completed, true);
            }
        }

        /// <summary>
        /// Returns true only when the country file was downloaded and passed the integrity check.
        /// It returns false with no internet, on a failed download, or on an exception. Only the
        /// last two are logged.
        /// </summary>
        public async Task<bool> DownloadCountriesAsync()
        {
            if (!Constants.InternetConnected) return false;
            try
            {
                LogWriter.Write($"{StringResources.ModelsDownloading}", true);
                //locate the file to download
                var remoteFilename = Framework.FwFile.ComposeFilename(Constants.ModelsFilename, ActionEnum.Download);
                var resultOk = await Framework.FWWeb.DownloadFileFromUrlAsync(
                    Functions.GetConfigKey(LogConstants.KeyPublic, LogConstants.Log4OmCountriesEmail), remoteFilename, true);
                //failed
                if (!resultOk)
                {
                    LogWriter.Write(StringResources.ErrorFileIntegrity, LogWriter.Level.Error);
                    return false;
                }
                LogWriter.Write($"{StringResources.ModelsDownloadingOk}");
                ProgramStorage.SendNotification(StringResources.CountryListUpdated);
                // resultOk is always true here, because the false case returned above.
                return resultOk;
            }
            catch (Exception ex)
            {
                LogWriter.Write(StringResources.ModelsDownloadingFailed, ex);
                return false;
            }
            finally
            {
                LogWriter.Write(LogConstants.Completed, true);
            }
        }
    }
}
