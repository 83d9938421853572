/*
 * Refreshes the program's reference data (the FCC station table, METAR weather, band plan, club
 * sources, modes, RST table, non-standard callsigns, LoTW users, Clublog data, solar image and
 * data, and the country list) from remote files and services. Most update methods follow one
 * pattern: return at once if a process under their own name is already registered in
 * ProgramStorage or the internet is down, log a start line, register the process, download into a
 * config path, load the result into ProgramStorage or Constants, prune the running configuration,
 * notify the user, and in finally deregister the process and log an end line. Failures are logged
 * and swallowed, so callers of the Task-returning methods never see an exception.
 * DownloadNonStandardCallsignAsync is the private helper that feeds
 * UpdateNonStandardCallsignAsync.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.DAL.EXTDATA;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.WEATHER;
using NORDABEX.BE.Configuration;
using NORDABEX.Webpage;

namespace NORDABEX.BL
{
    /// <summary>
    /// Holds no state of its own; every method reads and writes shared static state in
    /// ProgramStorage, Constants and WeatherStorage, so separate instances act on the same data.
    /// </summary>
    public class UpdateManagement
    {
        /// <summary>
        /// Downloads a zipped, pipe-delimited station file over FTP, unzips only the data file into
        /// the temp folder, builds a map from column 4 to column 17, and saves it as the FCC
        /// external-data state.
        /// </summary>
        public async Task UpdateFccAsync()
        {
	        // This guard sits before the try, so an early return here skips the finally and never
	        // removes a process registered by another, still running call.
	        if (ProgramStorage.IsProcessRunning(nameof(UpdateFccAsync), string.Empty) || Constants.InternetConnected is false)
		        return;

	        try
	        {
		        LogWriter.Write("Update FCC Database", logSource: nameof(UpdateFccAsync),  logAssemblyName: GlobalObjects.InstanceName);

                // Registered inside the try, so every later return or exception still reaches
                // RemoveProcess in finally.
                ProgramStorage.AddProcess(nameof(UpdateFccAsync), RunningProcessType.Database, noDisplay: true);

                var filename = Constants.IniDataFile[Constants.FccDatabase][Constants.FccFilename].ToString();
                var tempFile = Path.Combine(Constants.Log4OM2TempFolder, nameof(Constants.TheFccFile));

                // On a failed download the method returns; finally still deregisters the process
                // and logs the end line, but no notification is sent.
                if (await FWWeb.DownloadFileFromFtpAsync(filename, tempFile, "FTP_CREDENTIAL_PLACEHOLDER", "FTP_CREDENTIAL_PLACEHOLDER") is false)
	                return;

                // Restricts extraction to the single data file named in the FCC section of the ini
                // data; the same name is used below to locate it.
                var unzippedFiles = new List<string>{Constants.IniDataFile[Constants.FccDatabase][Constants.FccDataFilename].ToString()};

                FWCompress.Unzip(tempFile, Constants.Log4OM2TempFolder, true, out _, unzippedFiles);
                var file = Path.Combine(Constants.Log4OM2TempFolder,Constants.IniDataFile[Constants.FccDatabase][Constants.FccDataFilename].ToString());

                // Extraction may produce nothing usable, so the file is checked before reading
                // rather than letting the load throw.
                if (File.Exists(file) is false)
                {
	                LogWriter.Write("Fccfile does not exist", LogWriter.Level.ERROR, false, logSource: nameof(UpdateFccAsync),  logAssemblyName: GlobalObjects.InstanceName);
                    return;
                }
	                

                var lstFccstations = await FwFile.LoadFileAsListAsync(file);

                var fccvalues = new Dictionary<string, string>();

                // Each line needs at least 18 pipe-separated fields; a shorter line throws
                // IndexOutOfRangeException, which aborts the whole update through the catch, and
                // nothing is saved.
                foreach (var line in lstFccstations)
                {
                    var stationInfo = line.Split('|');
                    // The key is column 4, trimmed and uppercased; the value is column 17,
                    // uppercased but not trimmed. A new key with a non-blank column 17 is added;
                    // anything else (a repeated key, or a blank column 17) replaces the stored
                    // entry, so the last line for a key wins. Example: fields[4] " ab1 " and
                    // fields[17] "Town" give "AB1" -> "TOWN"; a later line with " ab1 " and blank
                    // fields[17] leaves "AB1" mapped to the untrimmed, uppercased column 17 of
                    // that later line.
                    if (string.IsNullOrEmpty(stationInfo[17].Trim().ToUpper()) is false && fccvalues.ContainsKey(stationInfo[4].Trim().ToUpper()) is false)
                    {
                        fccvalues.Add(stationInfo[4].Trim().ToUpper(), stationInfo[17].ToString().ToUpper());
                    }
                    else
                    {
                        // Remove returns false without throwing when the key is absent, so this
                        // branch also covers a first-seen key with a blank column 17.
                        fccvalues.Remove(stationInfo[4].Trim().ToUpper());
                        fccvalues.Add(stationInfo[4].Trim().ToUpper(), stationInfo[17].ToString().ToUpper());
                    }
                }

                // The whole map is handed over in one call; success or failure of that save alone
                // decides which notification is shown.
                if (ExternalDataDatabase.SaveState(fccvalues, Constants.FccDatabase)  is false)
                {
	                ProgramStorage.SendNotification("Error updating FCC database. Please contact LANLABEX (Torlelor)", MessageSeverityEnum.Warning, false, null);
	                LogWriter.Write("Error updating FCC database", false, logSource: nameof(UpdateFccAsync),  logAssemblyName: GlobalObjects.InstanceName);
                }
                else
                {
	                ProgramStorage.SendNotification("FCC update completed!		", MessageSeverityEnum.Success, false, null);
	                LogWriter.Write("FCC has been updated from remote site successfully", false, logSource: nameof(UpdateFccAsync), logAssemblyName: GlobalObjects.InstanceName);
                }
                
                fccvalues = null;
                
                tempFile = null;
	        }
	        catch (Exception x)
	        {
		        LogWriter.Write("Error updating FCC Database", x, logSource: nameof(UpdateFccAsync),  logAssemblyName: GlobalObjects.InstanceName);
	        }
	        finally
            {
		        ProgramStorage.RemoveProcess(nameof(UpdateFccAsync));
		        LogWriter.Write("End Update FCC Database", true, logSource: nameof(UpdateFccAsync), logAssemblyName: GlobalObjects.InstanceName);
			}
        }

     

        /// <summary>
        /// Fetches the METAR for the configured weather station into WeatherStorage.CurrentMetar,
        /// then tells ProgramStorage so listeners can refresh.
        /// </summary>
        public async Task UpdateStationMetar()
        {
            if (ProgramStorage.IsProcessRunning(nameof(UpdateStationMetar), string.Empty) || Constants.InternetConnected is false)
	            return;
        
            try
            {
                LogWriter.Write("Update METAR", logSource: nameof(UpdateStationMetar),  logAssemblyName: GlobalObjects.InstanceName);

                // Unlike the database updates this process is registered with noDisplay false.
                ProgramStorage.AddProcess(nameof(UpdateStationMetar), RunningProcessType.Weather, noDisplay: false);
        
                // When the weather engine is off or the station is not valid, nothing is fetched
                // and no notification is sent, but the process is still registered and removed.
                if (ProgramStorage.RunningConfig.WeatherEngineEnabled && ProgramStorage.RunningConfig.CurrentWeatherStation.Valid)
                {
                    WeatherStorage.CurrentMetar = await new WeatherEngine().RetrieveMetarAsync(ProgramStorage.RunningConfig.CurrentWeatherStation.StationId);
                    // Called only after CurrentMetar has been assigned, so anything reacting to it
                    // reads the new value.
                    ProgramStorage.MetarUpdated();
                    ProgramStorage.SendNotification("Metar is updated for " + ProgramStorage.RunningConfig.CurrentWeatherStation.Location, MessageSeverityEnum.Success, false, null);
                    LogWriter.Write("METAR has been updated successfully", false, logSource: nameof(UpdateStationMetar),  logAssemblyName: GlobalObjects.InstanceName);
                }
            }
            catch (Exception x)
            {
	            LogWriter.Write("Error updating METAR", x, logSource: nameof(UpdateStationMetar),  logAssemblyName: GlobalObjects.InstanceName);
            }
            finally
            {
                ProgramStorage.RemoveProcess(nameof(UpdateStationMetar));
                LogWriter.Write("End Update METAR", true, logSource: nameof(UpdateStationMetar), logAssemblyName: GlobalObjects.InstanceName);
            }
        }


        /// <summary>
        /// Downloads the band plan into the config location, reloads ProgramStorage.TheBands
        /// through ConfigurationLogic, and drops preferred bands the new plan no longer contains.
        /// </summary>
        public async Task UpdateBandsAsync()
        {
            if (ProgramStorage.IsProcessRunning(nameof(UpdateBandsAsync), string.Empty) || Constants.InternetConnected is false)
	            return;

            try
			{
				LogWriter.Write("Update Bandplan", logSource: nameof(UpdateBandsAsync),  logAssemblyName: GlobalObjects.InstanceName);

				ProgramStorage.AddProcess(nameof(UpdateBandsAsync), RunningProcessType.Database, noDisplay: true);

                var dummyFilename = FwFile.ComposeFilename(FwCommon.BandsFile, ActionEnum.Config, false);

                // The download URL comes from the UpdateUrls section of the configuration; a false
                // result ends the method before the in-memory bands are touched.
                if (await FWWeb.DownloadFileFromUrlAsync(Functions.GetConfigKey("UpdateUrls", "BandsUrl"), dummyFilename, true) is false)
                {
	                LogWriter.Write("Error downloading " + FwCommon.BandsFile, LogWriter.Level.ERROR, false, logSource: nameof(UpdateBandsAsync),  logAssemblyName: GlobalObjects.InstanceName);
                    return;
                }        


                var configManager = new ConfigurationLogic();
                // The bands are replaced before pruning, because the pruning loop checks against
                // this new list.
                ProgramStorage.TheBands = configManager.LoadBands();

                //	Remove the preferred Bands that no longer are in the bandplan
                for (var i = ProgramStorage.RunningConfig.PreferredBands.Count -1; i >=0 ; i--)
								    if (ProgramStorage.TheBands.Contains(ProgramStorage.RunningConfig.PreferredBands[i]) is false)
									    ProgramStorage.RunningConfig.PreferredBands.RemoveAt(i);

                // This point is reached even when no preferred band was removed; the notification
                // only reports that the reload finished.
                ProgramStorage.SendNotification("Update of Bandplan completed!", MessageSeverityEnum.Success, false, null);
                LogWriter.Write("Bandplan has been updated from remote site successfully", false, logSource: nameof(UpdateBandsAsync),  logAssemblyName: GlobalObjects.InstanceName);		
			}
			catch (Exception x)
			{
                LogWriter.Write("Error updating Bandplan", x, logSource: nameof(UpdateBandsAsync),  logAssemblyName: GlobalObjects.InstanceName);
			}
			finally
			{
				ProgramStorage.RemoveProcess(nameof(UpdateBandsAsync));
				LogWriter.Write("End Update Bandplan", true, logSource: nameof(UpdateBandsAsync),  logAssemblyName: GlobalObjects.InstanceName);
			}
        }

        /// <summary>
        /// Downloads the default club configuration, reloads it, carries over each club's Active
        /// flag from the running configuration, and adds a clone of every loaded source to the
        /// running club list.
        /// </summary>
        public async Task UpdateClubConfigSourcesAsync()
        {
	        if (ProgramStorage.IsProcessRunning(nameof(UpdateClubConfigSourcesAsync), string.Empty) || Constants.InternetConnected is false)
		        return;

	        try
	        {
		        LogWriter.Write("Update Club Configuration Sources", logSource: nameof(UpdateClubConfigSourcesAsync), logAssemblyName: GlobalObjects.InstanceName);

                ProgramStorage.AddProcess(nameof(UpdateClubConfigSourcesAsync), RunningProcessType.Database, noDisplay: true);

		        if (await FWWeb.DownloadFileFromUrlAsync(Functions.GetConfigKey("UpdateUrls", "ClubConfigUrl"), FwFile.ComposeFilename(FwCommon.DefaultClubConfigFile, ActionEnum.Config, false), true) is false)
		        {
			        LogWriter.Write("Error downloading " + FwCommon.DefaultClubConfigFile, LogWriter.Level.ERROR, false, logSource: nameof(UpdateClubConfigSourcesAsync),  logAssemblyName: GlobalObjects.InstanceName);
			        return;
		        }

		        // The sources come from the file just downloaded, so this must follow the
		        // successful download above.
		        var clubConfigSources = new ClubMembershipManagement().LoadDefaultClubMembership();
		        foreach (var clubConfigSource in clubConfigSources)
		        {
                    // The indexer is keyed by club code and yields null for an unknown code, as
                    // the null check relies on.
                    var runningConfig = ProgramStorage.RunningConfig.ClubConfig[clubConfigSource.ClubCode];
                    // A club already in the running configuration keeps the user's Active choice;
                    // an unknown one keeps whatever Active value it was loaded with and is logged
                    // by name.
                    if (runningConfig is not null)
                        clubConfigSource.Active = runningConfig.Active;
                    else
						LogWriter.Write("Club not found: " + clubConfigSource.ClubName, false, logSource: nameof(UpdateClubConfigSourcesAsync), logAssemblyName: GlobalObjects.InstanceName);

                    // Add runs for every loaded source, whether it was found above or not; a clone
                    // is added rather than the loaded object itself.
                    ProgramStorage.RunningConfig.ClubConfig.Add((ClubConfiguration)clubConfigSource.Clone());
		        }
				
		        ProgramStorage.SendNotification("Update of Club Config Sources completed!", MessageSeverityEnum.Success, false, null);
		        LogWriter.Write("Club Config Sources have been updated from remote site successfully", false, logSource: nameof(UpdateClubConfigSourcesAsync), logAssemblyName: GlobalObjects.InstanceName);
	        }
	        catch (Exception x)
	        {
		        LogWriter.Write("Error updating Club Config Sources", x, logSource: nameof(UpdateClubConfigSourcesAsync),  logAssemblyName: GlobalObjects.InstanceName);
	        }
	        finally
	        {
		        ProgramStorage.RemoveProcess(nameof(UpdateClubConfigSourcesAsync));
		        LogWriter.Write("End Update Club Config Sources", true, logSource: nameof(UpdateClubConfigSourcesAsync), logAssemblyName: GlobalObjects.InstanceName);
	        }
        }

        /// <summary>
        /// Downloads the mode definitions, reloads ProgramStorage.TheModes together with the
        /// mode-conversion table, and drops preferred modes that are no longer valid.
        /// </summary>
        public async Task UpdateModesAsync()
        {
            if (ProgramStorage.IsProcessRunning(nameof(UpdateModesAsync), string.Empty) || Constants.InternetConnected is false)
	            return;

			try
			{
				LogWriter.Write("Update Modes", logSource: nameof(UpdateModesAsync),  logAssemblyName: GlobalObjects.InstanceName);

				ProgramStorage.AddProcess(nameof(UpdateModesAsync), RunningProcessType.Database, noDisplay: true);

                var filePath = FwFile.ComposeFilename(FwCommon.ModeFile, ActionEnum.Config, false);
                if (await FWWeb.DownloadFileFromUrlAsync(Functions.GetConfigKey("UpdateUrls", "ModesUrl"), filePath, true) is false)
                {
	                LogWriter.Write("Error downloading " + FwCommon.ModeFile, LogWriter.Level.ERROR, false, logSource: nameof(UpdateModesAsync),  logAssemblyName: GlobalObjects.InstanceName);
                    return;
                }

                var configManager = new ConfigurationLogic();
				// LoadModes returns the modes and hands back the conversions through its out
				// parameter; both are stored so they come from the same load.
				ProgramStorage.TheModes = configManager.LoadModes(out var modeConversions);
				ProgramStorage.TheModeConversions = modeConversions;

                //	Remove the Preferred Modes that are no longer in the bandplan
                for (var i = ProgramStorage.RunningConfig.PreferredModes.Count - 1; i >= 0; i--)
                    if (ProgramStorage.TheModes.ValidMode(ProgramStorage.RunningConfig.PreferredModes[i].RadioModeName) is false)
                        ProgramStorage.RunningConfig.PreferredModes.RemoveAt(i);

                ProgramStorage.SendNotification("Update of Mode completed!" ,MessageSeverityEnum.Success, false, null);
                LogWriter.Write("Modes have been updated from remote site successfully", false, logSource: nameof(UpdateModesAsync),  logAssemblyName: GlobalObjects.InstanceName);
			}
			catch (Exception x)
			{
                LogWriter.Write("Error updating Modes", x, logSource: nameof(UpdateModesAsync),  logAssemblyName: GlobalObjects.InstanceName);
			}
			finally
			{
				ProgramStorage.RemoveProcess(nameof(UpdateModesAsync));
				LogWriter.Write("End Update Modes", true, logSource: nameof(UpdateModesAsync), logAssemblyName: GlobalObjects.InstanceName);
			}
        }

        /// <summary>
        /// Downloads the RST definitions and replaces ProgramStorage.TheRSTGroup with the
        /// deserialized result.
        /// </summary>
        public async Task UpdateRstAsync()
        {
            if (ProgramStorage.IsProcessRunning(nameof(UpdateRstAsync), string.Empty) || Constants.InternetConnected is false)
	            return;

			try
			{
				LogWriter.Write("Update RST", logSource: nameof(UpdateRstAsync),  logAssemblyName: GlobalObjects.InstanceName);

				ProgramStorage.AddProcess(nameof(UpdateRstAsync), RunningProcessType.Database, noDisplay: true);

                // The download target uses ActionEnum.Config, while the file read back below is
                // composed with ActionEnum.Load.
                var filePath = FwFile.ComposeFilename(FwCommon.RstFile, ActionEnum.Config, false);
                if (await FWWeb.DownloadFileFromUrlAsync(Functions.GetConfigKey("UpdateUrls", "RstUrl"), filePath, true) is false)
                {
	                LogWriter.Write("Error downloading " + FwCommon.RstFile, LogWriter.Level.ERROR, false, logSource: nameof(UpdateRstAsync),  logAssemblyName: GlobalObjects.InstanceName);
                    return;
                }

				// If the deserialized object is not an RSTGroup the cast throws, the catch logs
				// it, and the previous TheRSTGroup stays in place.
				ProgramStorage.TheRSTGroup = (RSTGroup)FwFile.DeserializeObject(typeof(RSTGroup), FwFile.ComposeFilename(FwCommon.RstFile, ActionEnum.Load));

				ProgramStorage.SendNotification("Update of RST completed!", MessageSeverityEnum.Success, false, null);
				LogWriter.Write("RST Table has been updated from remote site successfully",false, logSource: nameof(UpdateRstAsync),  logAssemblyName: GlobalObjects.InstanceName);
			}
			catch (Exception x)
			{
                LogWriter.Write("Error updating RST", x, logSource: nameof(UpdateRstAsync),  logAssemblyName: GlobalObjects.InstanceName);
			}
			finally
			{
				ProgramStorage.RemoveProcess(nameof(UpdateRstAsync));
				LogWriter.Write("End Update RST", true, logSource: nameof(UpdateRstAsync),  logAssemblyName: GlobalObjects.InstanceName);
			}
        }

        /// <summary>
        /// Replaces the non-standard callsign set in Constants with a freshly downloaded one,
        /// through DownloadNonStandardCallsignAsync.
        /// </summary>
        public async Task UpdateNonStandardCallsignAsync()
        {
            if (ProgramStorage.IsProcessRunning(nameof(UpdateNonStandardCallsignAsync), string.Empty) || Constants.InternetConnected is false)
	            return;

			try
			{
				LogWriter.Write("Update NonStandard Callsign", logSource: nameof(UpdateNonStandardCallsignAsync),  logAssemblyName: GlobalObjects.InstanceName);

				ProgramStorage.AddProcess(nameof(UpdateNonStandardCallsignAsync), RunningProcessType.Database, noDisplay: true);

                // The helper returns an empty set on no internet, a failed download or an
                // exception, so an empty result means nothing new was obtained.
                var result = await DownloadNonStandardCallsignAsync();
                // Only a non-empty set replaces the current one, keeping the previous set after a
                // failure; the success notification below is still sent either way.
                if (result != null && result.Count > 0)
				    Constants.NonStandardCallsign = result;

				ProgramStorage.SendNotification("Update of Non Standard Callsign completed!",MessageSeverityEnum.Success, false, null);
                LogWriter.Write("Non Standard Callsign has been updated from remote site successfully",false, logSource: nameof(UpdateNonStandardCallsignAsync),  logAssemblyName: GlobalObjects.InstanceName);
			}
			catch (Exception x)
			{
                LogWriter.Write("Error updating NonStandard Callsign", x, logSource: nameof(UpdateNonStandardCallsignAsync),  logAssemblyName: GlobalObjects.InstanceName);
			}
			finally
			{
				ProgramStorage.RemoveProcess(nameof(UpdateNonStandardCallsignAsync));
				LogWriter.Write("End Update NonStandard Callsign", true, logSource: nameof(UpdateNonStandardCallsignAsync),  logAssemblyName: GlobalObjects.InstanceName);
			}
        }

        /// <summary>
        /// Refreshes the LoTW user data in two steps on one LOTWManagement instance.
        /// </summary>
        public async Task UpdateLotwUsers()
        {
            if (ProgramStorage.IsProcessRunning(nameof(UpdateLotwUsers), string.Empty) || Constants.InternetConnected is false)
	            return;

            try
			{
				LogWriter.Write("Update LOTW", logSource: nameof(UpdateLotwUsers),  logAssemblyName: GlobalObjects.InstanceName);

				ProgramStorage.AddProcess(nameof(UpdateLotwUsers), RunningProcessType.Database, noDisplay: true);

                var lotwManagement = new LOTWManagement();

                // The web update is awaited before the load, so the load reads what the update
                // just wrote.
                await lotwManagement.UpdateLOTWDatabaseFromWebAsync(string.Empty);
				await lotwManagement.LoadLoTWDatabaseAsync();

				ProgramStorage.SendNotification("Update of LOTW Users completed!", MessageSeverityEnum.Success, false, null);
                LogWriter.Write("LOTW Callsigns have been updated from remote site successfully", false, logSource: nameof(UpdateLotwUsers),  logAssemblyName: GlobalObjects.InstanceName);
			}
			catch (Exception x)
			{
                LogWriter.Write("Error updating LOTW", x, logSource: nameof(UpdateLotwUsers),  logAssemblyName: GlobalObjects.InstanceName);
			}
			finally
			{
				ProgramStorage.RemoveProcess(nameof(UpdateLotwUsers));
				LogWriter.Write("End Update LOTW", true, logSource: nameof(UpdateLotwUsers),  logAssemblyName: GlobalObjects.InstanceName);
			}
        }

        /// <summary>
        /// Runs the Clublog ranking update and then the Clublog data update on a thread-pool
        /// thread, awaiting both before notifying.
        /// </summary>
        public async Task UpdateClublog()
        {
            if (ProgramStorage.IsProcessRunning(nameof(UpdateClublog), string.Empty) || Constants.InternetConnected is false)
	            return;
        
	        try
	        {
		        LogWriter.Write("Update Clublog", logSource: nameof(UpdateClublog),  logAssemblyName: GlobalObjects.InstanceName);

				// Any exception thrown inside the lambda surfaces through this await and is caught
				// below.
				await Task.Run(async () =>
				{
					var clublog = new ClublogManagement();
					// Ranking is awaited before the data update, so the two never run at the same
					// time.
					await clublog.UpdateRanking(string.Empty);
					await clublog.UpdateClublogAsync(string.Empty);
				});

				ProgramStorage.SendNotification("Update of ClubLog completed!", MessageSeverityEnum.Success, false, null);
				LogWriter.Write("Update Clublog completed successfully!", false, logSource: nameof(UpdateClublog),  logAssemblyName: GlobalObjects.InstanceName);
	        }
	        catch (Exception x)
	        {
		        LogWriter.Write("Error updating Clublog", x, logSource: nameof(UpdateClublog),  logAssemblyName: GlobalObjects.InstanceName);
	        }
	        finally
	        {
				ProgramStorage.RemoveProcess(nameof(UpdateClublog));
				LogWriter.Write("End Update Clublog", true, logSource: nameof(UpdateClublog),  logAssemblyName: GlobalObjects.InstanceName);
	        }
        }

        /// <summary>
        /// Rebuilds the sun image on a thread-pool thread and always raises the map-updated event
        /// afterwards; unlike the other updates it does not check for an internet connection.
        /// </summary>
        public async Task UpdateSolarImage()
        {
            if (ProgramStorage.IsProcessRunning(nameof(UpdateSolarImage), string.Empty))
	            return;

			try
			{
				ProgramStorage.AddProcess(nameof(UpdateSolarImage), RunningProcessType.VOACAP, noDisplay: false);
				// The shutdown token only stops the work from starting if shutdown was already
				// requested; in that case the await throws a cancellation exception, which the
				// catch logs.
				await Task.Run(RenewSunImage, Constants.ShutdownTokenSource.Token);

				// A local function, so it can be used above its declaration; MakeSunImage runs
				// synchronously inside the Task.Run call.
				void RenewSunImage()
				{
					LogWriter.Write("Renew the Sun Image", LogWriter.Level.INFORMATION, true, logSource: nameof(UpdateSolarImage), logAssemblyName: GlobalObjects.InstanceName);
					var mapManagement = new MapManagement();
					mapManagement.MakeSunImage();
					LogWriter.Write("Sun Image is renewed successfully", LogWriter.Level.INFORMATION, true, logSource: nameof(UpdateSolarImage), logAssemblyName: GlobalObjects.InstanceName);
				}
			}
			catch (Exception x)
			{
                LogWriter.Write(x, logSource: nameof(UpdateSolarImage),  logAssemblyName: GlobalObjects.InstanceName);
			}
			finally
			{
				// Raised in finally, so listeners are told to redraw the map even when rebuilding
				// the image failed.
				ProgramStorage.RaiseMapUpdatedEvent();
				ProgramStorage.RemoveProcess(nameof(UpdateSolarImage));
			}
        }

        /// <summary>
        /// Delegates the whole solar update to SolarDataManagement, passing bFirstTime straight
        /// through; it logs start, success or error, and end.
        /// </summary>
        public async Task UpdateSolarDataAsync(bool bFirstTime)
        {
			if (ProgramStorage.IsProcessRunning(nameof(UpdateSolarDataAsync), string.Empty) || Constants.InternetConnected is false)
	            return;

            try
            {
                LogWriter.Write("Update Solar Data", logSource: nameof(UpdateSolarDataAsync),  logAssemblyName: GlobalObjects.InstanceName);

                var solarDataManager = new SolarDataManagement();

                await solarDataManager.ExecuteSolarProcessAsync(bFirstTime);

                LogWriter.Write("Solar Data has been updated successfully", false, logSource: nameof(UpdateSolarDataAsync),  logAssemblyName: GlobalObjects.InstanceName);
            }
            catch (Exception x)
            {
                LogWriter.Write("Error updating Solar Data", x, logSource: nameof(UpdateSolarDataAsync),  logAssemblyName: GlobalObjects.InstanceName);
			}
            finally
            {
				// This end line is written on success and on failure alike.
				LogWriter.Write("End Update Solar Data", logSource: nameof(UpdateSolarDataAsync),  logAssemblyName: GlobalObjects.InstanceName);
            }

        }

        /// <summary>
        /// Downloads the country list into the config location and returns whether the download
        /// succeeded; it has no process guard of its own.
        /// </summary>
        public async Task<bool> DownloadCountriesAsync()
        {
	        // Without a connection it returns false before the try, so none of its log lines are
	        // written.
	        if (Constants.InternetConnected is false)
		        return false;
        
	        try
	        {
                LogWriter.Write("Downloading Countries List from Webpage", logSource: nameof(DownloadCountriesAsync), logAssemblyName: GlobalObjects.InstanceName);

		        var pathFile = FwFile.ComposeFilename(FwCommon.DxccFile, ActionEnum.Config, false);

		        var result = await FWWeb.DownloadFileFromUrlAsync(Functions.GetConfigKey("UpdateUrls", "CountriesUrl"), pathFile, true);

		        // The success notification is sent only on a true result; a false result is logged
		        // as an error and returned unchanged.
		        if (result)
		        {
			        LogWriter.Write("Countries List has been downloaded successfully", false, logSource: nameof(DownloadCountriesAsync), logAssemblyName: GlobalObjects.InstanceName);
			        ProgramStorage.SendNotification("Download of Countries List completed!", MessageSeverityEnum.Success, false, null);
		        }
		        else
		        {
			        LogWriter.Write("Error downloading " + FwCommon.DxccFile, LogWriter.Level.ERROR, false, logSource: nameof(DownloadCountriesAsync), logAssemblyName: GlobalObjects.InstanceName);
		        }

		        return result;
	        }
	        catch (Exception x)
	        {
		        LogWriter.Write("Error downloading Countries List", x, logSource: nameof(DownloadCountriesAsync), logAssemblyName: GlobalObjects.InstanceName);
		        // An exception also yields false, so callers see a single boolean for every kind
		        // of failure.
		        return false;
	        }
	        finally
	        {
		        LogWriter.Write("End Downloading Countries List from Webpage", logSource: nameof(DownloadCountriesAsync),  logAssemblyName: GlobalObjects.InstanceName);
            }
        }

        /// <summary>
        /// Downloads the non-standard callsign file and loads it through ConfigurationLogic; in
        /// every failure path shown here it returns an empty set, never null.
        /// </summary>
        private async Task<HashSet<string>> DownloadNonStandardCallsignAsync()
        {
	        if (Constants.InternetConnected is false)
		        return new HashSet<string>();
	        try
	        {
		        var filePath = FwFile.ComposeFilename(FwCommon.NonStandardCallsignFile, ActionEnum.Config, false);

		        // Loading happens only after a successful download, so a failed download never
		        // rereads an older file from this method.
		        if (await FWWeb.DownloadFileFromUrlAsync(Functions.GetConfigKey("UpdateUrls", "NonStandardCallsignUrl"), filePath, true))
		        {
					var configManager=  new ConfigurationLogic();
			        // The set is returned exactly as LoadNonStandardCallsign produces it; the
			        // caller decides whether to use it by checking it for null or empty.
			        return configManager.LoadNonStandardCallsign(string.Empty);
		        }

		        return new HashSet<string>();
	        }
	        catch (Exception x)
	        {
                // The exception is logged here and swallowed, so UpdateNonStandardCallsignAsync
                // sees only an empty set and keeps its current data.
                LogWriter.Write(x, logSource: nameof(DownloadNonStandardCallsignAsync),  logAssemblyName: GlobalObjects.InstanceName);
                return new HashSet<string>();
	        }
        }
	}



}
