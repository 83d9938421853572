/*
 * Loads and saves the program's settings and reads the reference data files that the rest of the
 * program depends on. LoadConfig finds the JSON configuration in the configured user folder, or
 * recovers it from a backup or from a copy in the Personal special folder. It then deserializes
 * it, refreshes the backup and repairs or upgrades each user configuration. SaveConfig writes that
 * same file to both folders, and SaveSafeConfig writes a credential-stripped clone to a chosen
 * path. The other loaders locate their files through FwFile.ComposeFilename, and every method
 * catches its own exceptions and logs them through LogWriter; loaders then return an empty or
 * default object. LoadConfig and LoadBandPlans read ProgramStorage.TheBands and TheModes, so those
 * feed their defaults.
 */
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Configuration.CAT;
// using NORDABEX.BE.Configuration.DataSearch; (namespace declared nowhere)
// using NORDABEX.BE.Extensions; (namespace declared nowhere)
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.BL
{
    /// <summary>
    /// Holds no instance state, so callers can create an instance wherever needed; the only
    /// ordering needs come from the shared ProgramStorage lists that some loaders read.
    /// </summary>
    public class ConfigurationLogic
    {

        #region Constructor

        public ConfigurationLogic()
        {
        }

        #endregion Constructor

        #region Settings Functions

        /// <summary>
        /// Returns the repaired stored configuration, or a new ProgramConfiguration carrying only
        /// the current version id when no file is found or anything throws, so it never returns
        /// null. If deserialization yields null, the first access to UserConfigs throws and the
        /// default is returned.
        /// </summary>
        public ProgramConfiguration LoadConfig()
        {
            try
            {

                LogWriter.Write("Load Configuration", elapsed: false);

                // Registered as a shared running process for the duration of the load; the finally
                // block removes it on every exit, including both default returns.
                ProgramStorage.AddProcess("LoadConfig", RunningProcessType.Shared);

                // Folder under the Personal special folder where SaveConfig also writes a copy;
                // here it serves only as a fallback source for the file.
                var appDataFolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), Constants.Log4OM2ApplicationName);

                if (!Directory.Exists(appDataFolder))
                {
                    try
                    {
                        // A creation failure is only logged, and the Directory.Exists check in the
                        // fallback step then simply skips this folder.
                        Directory.CreateDirectory(appDataFolder);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                }

                // Composed with flagCheckIfExists false so a path is produced even when the file
                // is absent; the File.Exists check that follows decides whether recovery is
                // needed.
                var xmlConfigFilePath = FwFile.ComposeFilename(Constants.fileNameConfigXmlV2_0, ActionEnum.None, flagCheckIfExists: false, Constants.Log4OM2UserFolder);

                // Recovery order: first the backup file in the user folder, then the copy in the
                // Personal application folder. If neither exists, xmlConfigFilePath still points
                // at a missing file and the default branch further down runs.
                if (!File.Exists(xmlConfigFilePath))
                {


                    LogWriter.Write("Configuration file not found create backup if exists...", LogWriter.Level.Warn, false);

                    var backupFilePath = FwFile.ComposeFilename(Constants.fileNameConfigXmlV2_0_Bck, ActionEnum.None, flagCheckIfExists: false, Constants.Log4OM2UserFolder);

                    if (File.Exists(backupFilePath))
                    {
                        // The target is recomposed with ActionEnum.Backup before copying, the copy
                        // overwrites any file already there, and the deserialization below reads
                        // from this recomposed path.
                        xmlConfigFilePath = FwFile.ComposeFilename(Constants.fileNameConfigXmlV2_0, ActionEnum.Backup, flagCheckIfExists: false, Constants.Log4OM2UserFolder);
                        File.Copy(backupFilePath, xmlConfigFilePath, true);

                        LogWriter.Write("Restore configuration from backup", LogWriter.Level.Warn, false);
                    }
                    else
                    {

                        LogWriter.Write("Backup not found, remain default", LogWriter.Level.Warn, false);

                        // Reached only when no backup exists; the file SaveConfig writes into this
                        // folder becomes the second recovery source.
                        if (Directory.Exists(appDataFolder))
                        {
                            var newFile = Path.Combine(appDataFolder, Constants.fileNameConfigXmlV2_0);
                            if (File.Exists(newFile))
                            {
                                xmlConfigFilePath = FwFile.ComposeFilename(Constants.fileNameConfigXmlV2_0, ActionEnum.Backup, flagCheckIfExists: false, Constants.Log4OM2UserFolder);
                                File.Copy(newFile, xmlConfigFilePath, true);

                                LogWriter.Write("Copy config from appdata... " + newFile, LogWriter.Level.Warn, false);
                            }
                            else
                            {
                                LogWriter.Write("Configuration file not found in appdata ", LogWriter.Level.Warn, false);
                            }
                        }
                    }
                }

                // Checked again because the recovery steps above may or may not have produced a
                // file.
                if (File.Exists(xmlConfigFilePath))
                {
                    var configFile = (ProgramConfiguration)FwFile.JsonDeserializeObject(typeof(ProgramConfiguration), xmlConfigFilePath);

                    LogWriter.Write("Configuration file loaded " + xmlConfigFilePath, elapsed: false);

                    try
                    {
                        // Refreshes the backup from the file that just deserialized, so it holds a
                        // readable configuration. The delete is needed because File.Copy without
                        // the overwrite flag throws when the target exists. Failures here are
                        // logged and do not stop loading.
                        var fileName = FwFile.ComposeFilename(Constants.fileNameConfigXmlV2_0_Bck, ActionEnum.Backup, flagCheckIfExists: false, Constants.Log4OM2UserFolder);

                        if (File.Exists(fileName))
                        {
                            File.Delete(fileName);
                        }

                        File.Copy(xmlConfigFilePath, fileName);
                    }

                    catch (Exception ex)
                    {
                        LogWriter.Write("Not able to create backup copy of config file ", ex);
                    }

                    LogWriter.Write("Check user configs", elapsed: false);

                    // Repairs each user configuration in place. A null list and an empty list are
                    // both treated as missing, so a user who removed every preferred band, mode or
                    // confirmation view gets the defaults back on the next load.
                    foreach (var userConfig in configFile.UserConfigs)
                    {
                        if (userConfig.PreferredBands == null || userConfig.PreferredBands.Count == 0)
                        {
                            LogWriter.Write("User config PreferredBands is null or empty, reset - " + userConfig.ConfigurationId.ToString(), elapsed: false);

                            // A new Bands list is filled from ProgramStorage.TheBands, so adding
                            // or removing a user's preferred bands does not change the shared list
                            // itself.
                            userConfig.PreferredBands = new Bands();
                            userConfig.PreferredBands.AddRange(ProgramStorage.TheBands);
                        }

                        if (userConfig.BandMapConfigs == null)
                        {
                            userConfig.BandMapConfigs = new BandMapConfigurations();
                        }

                        if (userConfig.PreferredModes == null || userConfig.PreferredModes.Count == 0)
                        {
                            LogWriter.Write("User config PreferredModes is null or empty, reset - " + userConfig.ConfigurationId.ToString(), elapsed: false);

                            userConfig.PreferredModes = new Modes();
                            userConfig.PreferredModes.Add(new Mode("CW"));
                            userConfig.PreferredModes.Add(new Mode("FT8"));
                            userConfig.PreferredModes.Add(new Mode("FT4"));
                            userConfig.PreferredModes.Add(new Mode("SSB"));
                            userConfig.PreferredModes.Add(new Mode("FM"));
                        }
                    
                        if (userConfig.ConfirmationView == null || userConfig.ConfirmationView.Count == 0)
                        {
                            LogWriter.Write("User config ConfirmationView is null or empty, reset - " + userConfig.ConfigurationId.ToString(), elapsed: false);

                            userConfig.ConfirmationView = new List<ConfirmationTypeEnum>();
                            userConfig.ConfirmationView.Add(ConfirmationTypeEnum.All);
                        }

                    }

                    LogWriter.Write("Check configurationVersion", elapsed: false);

                    // Only raises the top-level version; a file whose version is already higher
                    // keeps its number.
                    if (configFile.ConfigurationVersion < Constants.Log4OM2ProgramVersionId)
                    {
                        configFile.ConfigurationVersion = Constants.Log4OM2ProgramVersionId;
                    }


                    LogWriter.Write("Check connections", elapsed: false);

                    // Runs after the repairs. A user config whose ConfigurationVersion is below
                    // 2026000004 gets the connection upgrade, and then every user config is
                    // stamped with the current version id. Later loads therefore skip the upgrade
                    // whenever that id is not below the threshold.
                    foreach (var userConfig in configFile.UserConfigs)
                    {
                        if (userConfig.ConfigurationVersion < 2026000004)
                        {
                            foreach (var conn in userConfig?.Connections)
                            {
                                // Connections without a ServiceParams list get an empty one, so
                                // the Contains and Add calls below never act on null.
                                if (conn.ServiceParams == null)
                                {
                                    conn.ServiceParams = new List<InboundParametersTypeEnum>();
                                }

                                // ParseDATE_TIME is added to DXSlashSpot connections only if
                                // absent, so repeated upgrades never duplicate it.
                                if (conn.NetworkInboundMessageType == NetworkInboundMessageTypeEnum.DXSlashSpot && !conn.ServiceParams.Contains(InboundParametersTypeEnum.ParseDATE_TIME))
                                {
                                    conn.ServiceParams.Add(InboundParametersTypeEnum.ParseDATE_TIME);
                                }
                            }
                        }

                        // Applied to every user config, including those that skipped the upgrade.
                        userConfig.ConfigurationVersion = Constants.Log4OM2ProgramVersionId;
                    }

                    return configFile;

                }
                else
                {
                    // The default carries only ConfigurationVersion, and this method writes
                    // nothing to disk for it.
                    LogWriter.Write("Configuration file not found, default will be load", elapsed: false);

                    var newConfig = new ProgramConfiguration()
                    {
                        ConfigurationVersion = Constants.Log4OM2ProgramVersionId,
                    };

                    return newConfig;
                }
            }

            catch (Exception ex)
            {
                // Any exception during discovery, copying, deserialization or repair lands here
                // and discards the partly loaded file in favour of a default configuration.
                LogWriter.Write(ex);

                var newConfig = new ProgramConfiguration()
                {
                    ConfigurationVersion = Constants.Log4OM2ProgramVersionId,
                };

                return newConfig;
            }
            finally
            {
                ProgramStorage.RemoveProcess("LoadConfig");
            }
        }

        /// <summary>
        /// Stamps the caller's object with the running product version and the current
        /// configuration version, then writes it as JSON twice. The first write goes to the
        /// Personal application folder, where a failure is logged only as a warning. The second
        /// goes to the user-folder path, where a failure is caught by the outer handler. The first
        /// copy is the one LoadConfig falls back to when the user folder has neither the file nor
        /// its backup.
        /// </summary>
        public void SaveConfig(ProgramConfiguration configuration)
        {
            try
            {
                configuration.ProgramVersion = Application.ProductVersion;
                configuration.ConfigurationVersion = Constants.Log4OM2ProgramVersionId;
                var xmlConfigFilePath = FwFile.ComposeFilename(Constants.fileNameConfigXmlV2_0, ActionEnum.Backup, flagCheckIfExists: false, Constants.Log4OM2UserFolder);

                // Declared outside the inner try so the warning can name the path; it stays empty
                // if the failure happens before the path is composed.
                var xmlConfigFilePathPersonalData = string.Empty;

                try
                {
                    var userfolder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), Constants.Log4OM2ApplicationName);

                    if (!Directory.Exists(userfolder))
                    {
                        Directory.CreateDirectory(userfolder);
                    }

                    xmlConfigFilePathPersonalData = FwFile.ComposeFilename(Constants.fileNameConfigXmlV2_0, ActionEnum.Backup, flagCheckIfExists: false, userfolder);

                    LogWriter.Write("Serialize configuration file in backup mode " + xmlConfigFilePathPersonalData, elapsed: false);

                    FwFile.JsonSerializeObject(configuration, xmlConfigFilePathPersonalData);

                    LogWriter.Write("Configuration data saved", elapsed: false);
                }
                catch (Exception ex)
                {
                    LogWriter.Write("Not Able to save configuration file " + xmlConfigFilePathPersonalData, LogWriter.Level.Warn, ex, false);
                }

                LogWriter.Write("Serialize configuration file " + xmlConfigFilePath, elapsed: false);

                // Runs even when the Personal-folder write failed, so a problem there never blocks
                // the main save.
                FwFile.JsonSerializeObject(configuration, xmlConfigFilePath);

                LogWriter.Write("Configuration data saved", elapsed: false);

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Works on the result of configuration.Clone(). The email fields are set to the values
        /// held in Constants and the team credentials are emptied unconditionally. The per-user
        /// service passwords and the upload code are emptied only when removePasswords is true. The
        /// result is written to filePath, and any failure is only logged.
        /// </summary>
        public void SaveSafeConfig(ProgramConfiguration configuration, string filePath, bool removePasswords)
        {
            try
            {
                var safeCfg = (ProgramConfiguration)configuration.Clone();

                safeCfg.EmailUser = Constants.Log4OM2EmailUser;
                safeCfg.EmailPassword = Constants.Log4OM2EmailPassword;
                safeCfg.EmailSenderAddress = Constants.Log4OM2EmailUser;
                safeCfg.EmailSmtp = Constants.Log4OM2EmailSmtp;
                safeCfg.TeamUser = string.Empty;
                safeCfg.TeamPassword = string.Empty;

                if (removePasswords)
                {
                    foreach (var userConfig in safeCfg.UserConfigs)
                    {
                        userConfig.CLUBLOGUploadPassword = string.Empty;
                        userConfig.EQSLUploadPassword = string.Empty;
                        userConfig.HAMCALLPassword = string.Empty;
                        userConfig.HAMQTHPassword = string.Empty;
                        userConfig.HAMQTHUploadPassword = string.Empty;
                        userConfig.LOTWPassword = string.Empty;
                        userConfig.LOTWTQSLPassword = string.Empty;
                        userConfig.QRZCOMPassword = string.Empty;
                        userConfig.QRZCQPassword = string.Empty;
                        userConfig.HRDLOGUploadCode = string.Empty;
                    }

                }

                // Applies the same version stamps as SaveConfig, but to safeCfg.
                safeCfg.ProgramVersion = Application.ProductVersion;
                safeCfg.ConfigurationVersion = Constants.Log4OM2ProgramVersionId;

                LogWriter.Write("Serialize configuration file " + filePath, elapsed: false);

                FwFile.JsonSerializeObject(safeCfg, filePath);

                LogWriter.Write("Configuration data saved", elapsed: false);

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion Settings Functions

        #region Files Read/Write

        /// <summary>
        /// Downloads Clublog's list of callsigns of deleted entities (CSV: callsign, DXCC, …) from the
        /// ini's [Clublog] DeletedCallsignsUrl and logs each line; reports false when the download or
        /// the list fails.
        /// </summary>
        public async Task<(bool PrefixesProcessed, int CountriesLogged, int PrefixesLogged)> GetFlCountryDeletedCallSignsCSVFromClublog()
        {
            try
            {
                string csv = await FWWeb.GetStringFromUrlAsync(Functions.GetConfigKey(Constants.ClublogLogger, "DeletedCallsignsUrl"));
                var countries = new HashSet<string>();
                int prefixes = 0;
                // Splitting on both CR and LF with empty entries removed gives one entry per data
                // line for CRLF or LF input and drops blank lines. A null response is treated as
                // empty and yields (false, 0, 0).
                foreach (string line in (csv ?? string.Empty).Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] fields = line.Split(',', ';');
                    // Fields split on either ',' or ';'. Lines with fewer than two fields or a
                    // non-numeric second field, such as a header row, are skipped and not counted.
                    // Example: 'XX1,230' adds '230' to the set and counts one prefix; a following
                    // 'XX2,230' counts a second prefix while the country count stays 1.
                    if (fields.Length < 2 || !int.TryParse(fields[1].Trim(), out int dxcc))
                        continue;
                    countries.Add(fields[1].Trim());
                    prefixes++;
                    LogWriter.Write("Deleted entity " + dxcc + ": " + fields[0].Trim());
                }
                // PrefixesProcessed is true only if at least one line parsed. CountriesLogged
                // counts distinct trimmed DXCC texts, and PrefixesLogged counts all parsed lines.
                return (prefixes > 0, countries.Count, prefixes);
            }
            catch (Exception ex)
            {
                // Download or parse failures are logged with LogTarget.File and reported as
                // (false, 0, 0).
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                return (false, 0, 0);
            }
        }

        #region Countries

        /// <summary>
        /// Loads the countries list from fileName, or from the default countries JSON when fileName
        /// is empty. A call made while the guard token is registered returns an empty Countries at
        /// once instead of waiting, so callers must accept an empty result.
        /// </summary>
        public async Task<Countries> LoadCountriesAsync(bool checkOnline = false, string fileName = "")
        {
            try
            {
               
                if (ProgramStorage.IsProcessRunning(Constants.csLoadCountriesProcessTokenName))
                {
                    return new Countries();
                }

                try
                {
                    // Added only after the running check. The finally below removes it on all
                    // exits, while the early return above never added it and so leaves the other
                    // caller's token in place.
                    ProgramStorage.AddProcess(Constants.csLoadCountriesProcessTokenName, RunningProcessType.Storage);

                    var countries = new Countries();

                    LogWriter.Write("Check for new data ", elapsed: false);

                    var mng = new UpdateManagement();

                    // Setting an explicit fileName disables the online check; only the default
                    // file is ever refreshed from the network here.
                    if (checkOnline && string.IsNullOrEmpty(fileName))
                    {
                        await mng.DownloadCountriesAsync();
                    }

                    if (string.IsNullOrEmpty(fileName))
                    {
                        fileName = FwFile.ComposeFilename(Constants.csFileCountriesJson, flagCheckIfExists: false);

                        if (!File.Exists(fileName))
                        {
                            await mng.DownloadCountriesAsync();
                            // Recomposed after the download. If the download did not produce the
                            // file, the File.Exists check below skips loading and an empty
                            // Countries is returned.
                            fileName = FwFile.ComposeFilename(Constants.csFileCountriesJson, flagCheckIfExists: false);
                        }
                    }

                    if (File.Exists(fileName))
                    {
                        // A file that fails to deserialize or refresh is replaced by a fresh
                        // download read from the default path, even when a custom fileName was
                        // given. If that retry also throws, the outer catch returns an empty
                        // Countries.
                        try
                        {
                            // RefreshCountry runs right after each deserialization, in both the
                            // normal and the retry path, before the list is counted.
                            countries = (Countries)FwFile.DeserializeObject(typeof(Countries), fileName);
                            countries.RefreshCountry();
                        }
                        catch
                        {
                            LogWriter.Write("Unable to process the config file, delete and download from online ", LogWriter.Level.Warn, false);

                            fileName = FwFile.ComposeFilename(Constants.csFileCountriesJson, flagCheckIfExists: false);
                            await mng.DownloadCountriesAsync();
                            countries = (Countries)FwFile.DeserializeObject(typeof(Countries), fileName);
                            countries.RefreshCountry();
                        }

                        // An empty list is only logged as a warning, and the empty Countries is
                        // still returned.
                        if (countries.CountryList.Count > 0)
                        {
                            LogWriter.Write("Countries List data loaded - List item " + countries.CountryList.Count.ToString() + ", Last Update " + countries.LastUpdate.ToString(), elapsed: false);
                        }
                        else
                        {
                            LogWriter.Write("Countries List not found ", LogWriter.Level.Warn, false);
                        }
                    }

                    return countries;
                }

                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                    return new Countries();
                }
                finally
                {
                    ProgramStorage.RemoveProcess(Constants.csLoadCountriesProcessTokenName);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new Countries();
            }
        }

        /// <summary>
        /// Before writing, each country's CqZone and ItuZone are added to its zone lists if absent,
        /// so saved lists always contain the primary zone. Example: CqZone 14 with CqZoneList [15]
        /// is saved as [15, 14]. Any failure is logged and nothing is rethrown.
        /// </summary>
        public void SaveCountries(Countries theCountries, string savePath = "")
        {
            try
            {
                foreach (var country in theCountries.CountryList)
                {
                    if (!country.CqZoneList.Contains(country.CqZone))
                    {
                        country.CqZoneList.Add(country.CqZone);
                    }

                    if (!country.ItuZoneList.Contains(country.ItuZone))
                    {
                        country.ItuZoneList.Add(country.ItuZone);
                    }

                }

                // An empty savePath falls back to the countries JSON path composed with
                // ActionEnum.Backup.
                if (string.IsNullOrEmpty(savePath))
                {
                    savePath = FwFile.ComposeFilename(Constants.csFileCountriesJson, ActionEnum.Backup, flagCheckIfExists: false);
                }

                LogWriter.Write("Write updated countries data " + savePath, elapsed: false);

                // Set on the caller's object just before writing, so the file records when this
                // save happened; LoadCountriesAsync logs this value after loading.
                theCountries.LastUpdate = DateTime.UtcNow;
                FwFile.SerializeObject(theCountries, savePath);
            }

            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion Countries

        #region Bands

        /// <summary>
        /// Returns the bands read from the bands file, or an empty Bands when the file is missing.
        /// Because theBands is created before the try, a failure part-way through FromList returns
        /// whatever was added so far.
        /// </summary>
        public Bands LoadBands()
        {
            var theBands = new Bands();
            try
            {
                var fileName = FwFile.ComposeFilename(Constants.FileBands, flagCheckIfExists: true);

                if (File.Exists(fileName))
                {
                    LogWriter.Write("Load bands from " + fileName, elapsed: false);

                    theBands.FromList(FwFile.LoadFileAsList(fileName));

                    LogWriter.Write("Bands loaded, items " + theBands.Count.ToString() + ".", elapsed: false);

                    return theBands;
                }

                // A missing file raises FileNotFoundException, which the catch logs before
                // returning the empty object.
                throw new FileNotFoundException("Bands file not present");
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return theBands;
            }
        }

        #endregion Bands

        #region Modes

        /// <summary>
        /// Each line is 'mode;v2;v3;submode' separated by ';'. The trimmed first column goes to
        /// Modes.AddMode, and a ModeConversion is built only when that returns true, so lines that
        /// AddMode rejects add no mapping. Columns are stored upper-cased. Example: 'abc;def'
        /// yields Mode 'ABC' and ModeV2 'DEF', leaving ModeV3 and SubModeV3 unset.
        /// </summary>
        public Modes LoadModes(out ModeConversions modesMapped)
        {
            var theModes = new Modes();
            // Assigned before the try, so the out parameter is set on every path; after an error
            // callers receive an empty ModeConversions.
            modesMapped = new ModeConversions();

            try
            {
                var fileName = FwFile.ComposeFilename(Constants.FileModes, flagCheckIfExists: true);

                if (File.Exists(fileName))
                {
                    LogWriter.Write("Load modes from " + fileName, elapsed: false);

                    var values = FwFile.LoadFileAsArray(fileName);
                    foreach (var v in values)
                    {
                        var col = v.Split(';');
                        if (theModes.AddMode(col[0].Trim()))
                        {
                            var mMap = new ModeConversion();

                            if (col.Length >= 1)
                            {
                                mMap.Mode = col[0].ToString().ToUpper();
                            }

                            if (col.Length >= 2)
                            {
                                mMap.ModeV2 = col[1].ToString().ToUpper();
                            }

                            if (col.Length >= 3)
                            {
                                mMap.ModeV3 = col[2].ToString().ToUpper();
                            }

                            if (col.Length >= 4)
                            {
                                mMap.SubModeV3 = col[3].ToString().ToUpper();
                            }

                            modesMapped.Add(mMap);
                        }

                    }

                    return theModes;
                }

                throw new Exception("Modes file not present");

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return theModes;
            }
        }


        #endregion Modes

        #region Flag List

        /// <summary>
        /// Each line is split on ','. The fourth field, parsed as int, is the key and the third
        /// field is the value; the first occurrence wins and later duplicates are logged at Debug.
        /// Example: 'a,b,Name,42' maps 42 to 'Name'. A line with fewer than four fields or a
        /// non-numeric fourth field throws, and the catch then returns an empty dictionary,
        /// dropping every entry read so far.
        /// </summary>
        public Dictionary<int, string> LoadFlagsList()
        {
            try
            {
                var tmpFlagList = new Dictionary<int, string>();
                var fileName = FwFile.ComposeFilename(Constants.FileFlags, flagCheckIfExists: false);

                if (File.Exists(fileName))
                {
                    LogWriter.Write("Open Flag List " + fileName, LogWriter.Level.Info, false);

                    var lines = FwFile.LoadFileAsList(fileName);

                    // An existing but empty file returns an empty dictionary with a warning rather
                    // than going through the catch.
                    if (lines.Count == 0)
                    {
                        LogWriter.Write("Flag list data is empty, check " + fileName, LogWriter.Level.Warn, false);

                        return new Dictionary<int, string>();
                    }

                    foreach (var line in lines)
                    {
                        var parsedRow = line.Split(',');
                        if (tmpFlagList.ContainsKey(int.Parse(parsedRow[3].ToString())))
                        {
                            LogWriter.Write($"Item already managed: {line}", LogWriter.Level.Debug, false);
                        }
                        else
                        {
                            tmpFlagList.Add(int.Parse(parsedRow[3].ToString()), parsedRow[2].ToString());
                        }
                    }

                    LogWriter.Write($"Flag list loaded, items: {tmpFlagList.Count.ToString()} ", LogWriter.Level.Info, false);

                    return tmpFlagList;
                }

                throw new Exception("Flag file not present");

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new Dictionary<int, string>();
            }
        }

        #endregion Flag List

        #region Band Plan

        /// <summary>
        /// Reads every *.json file in the top level of the BandPlans subfolder of the program
        /// folder. Files whose path contains 'userbandplan' in any case are flagged as user plans.
        /// A file that fails to deserialize is logged and skipped, while a missing folder makes
        /// EnumerateFiles throw and the method returns an empty list.
        /// </summary>
        public BandPlanList LoadBandPlans()
        {
            try
            {
                LogWriter.Write("Start data load", LogWriter.Level.Debug, false);

                var values = new BandPlanList();

                var jsonIcons = Path.Combine(Constants.Log4OM2Folder, "BandPlans");
                foreach (string bp in Directory.EnumerateFiles(jsonIcons, "*.json", SearchOption.TopDirectoryOnly))
                {
                    try
                    {
                        var bandPlan = (BandPlan)FwFile.DeserializeObject(typeof(BandPlan), bp);

                        if (bp.ToLower().Contains("userbandplan"))
                        {
                            bandPlan.UserBandPlan = true;
                        }

                        values.Add((BandPlan)bandPlan.Clone());
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                }

                // Limits are recalculated against ProgramStorage.TheModes, so the mode list is
                // expected to be populated before band plans load.
                values.RecalculateLimits(ProgramStorage.TheModes);

                return values;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new BandPlanList();
            }
        }

        #endregion Band Plan

        #region NonStandardCallsign

        /// <summary>
        /// An empty fileName falls back to the composed default path. A missing file throws and is
        /// logged, giving an empty set, and the set created at the start is replaced by the one
        /// FwFile returns.
        /// </summary>
        public HashSet<string> LoadNonStandardCallsign(string fileName = "")
        {

            try
            {
                var output = new HashSet<string>();


                if (string.IsNullOrEmpty(fileName))
                {
                    fileName = FwFile.ComposeFilename(Constants.FileNonStandardCallsign, flagCheckIfExists: true);
                }

                LogWriter.Write($"Search for {Constants.FileNonStandardCallsign}: " + fileName, LogWriter.Level.Info, false);

                if (!File.Exists(fileName))
                {
                    throw new Exception($"File {Constants.FileNonStandardCallsign} not found");
                }

                LogWriter.Write($"File found {Constants.FileNonStandardCallsign}: Load data", LogWriter.Level.Info, false);

                output = FwFile.LoadFileAsHashSet(fileName);

                return output;
            }
            catch (Exception ex)
            {
                LogWriter.Write($"Error loading {Constants.FileNonStandardCallsign}", ex);
                return new HashSet<string>();
            }

        }



        #endregion NonStandardCallsign

        #region States

        /// <summary>
        /// Lines starting with '#' are skipped. Other lines are split on ';' with empty entries
        /// removed, and only lines with exactly three fields and a numeric first field become a
        /// State. Example: '100;AB;Sample' gives Dxcc 100, Code 'AB', Description 'Sample' and
        /// Valid true.
        /// </summary>
        public States LoadStates()
        {
            var theStates = new States();

            try
            {
                var fileName = FwFile.ComposeFilename(Constants.FileStates, flagCheckIfExists: true);

                // An empty composed path returns an empty States without any log entry.
                if (!string.IsNullOrEmpty(fileName))
                {
                    LogWriter.Write("Normal States data load " + fileName, elapsed: false);

                    var lines = FwFile.LoadFileAsList(fileName);

                    foreach (var line in lines)
                    {
                        if (!line.StartsWith("#"))
                        {
                            var col = line.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                            if (col.Length == 3 && int.TryParse(col[0].Trim(), out var dxcc))
                            {
                                var state = new State
                                {
                                    Dxcc = dxcc,
                                    Code = col[1].Trim(),
                                    Description = col[2].Trim(),
                                    Valid = col.Length == 4 ? col[3].Trim().ToUpper() != "NOT_SENT" : true,
                                };

                                theStates.Add(state);
                            }
                        }
                    }
                }

                return theStates;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return new States();
            }
        }

        #endregion States

        #region ITU_IARU Zone

        /// <summary>
        /// Reads the ITU zone file as int-to-int pairs separated by ','. An empty composed path
        /// throws FileNotFoundException, which, like any read error, is logged and gives an empty
        /// dictionary.
        /// </summary>
        public Dictionary<int, int> LoadITU_IARU()
        {
            try
            {

                var fileName = FwFile.ComposeFilename(Constants.FileItuZone, flagCheckIfExists: true);

                if (!string.IsNullOrEmpty(fileName))
                {
                    LogWriter.Write("ITU_IARU load " + fileName, elapsed: false);

                    return FwFile.LoadFileAsDictionaryIntInt(fileName, ',');
                }

                throw new FileNotFoundException("ITUZone configuration not found");

            }
            catch (Exception ex)
            {
                LogWriter.Write($"Load ITUZone File {Constants.FileItuZone} ERROR", ex);
                return new Dictionary<int, int>();
            }
        }

        #endregion ITU_IARU Zone

        #region Voacap antennas

        // Moved from ConfigurationLogic.cs (left out as a repeat): the only member that copy adds.
        // That copy named the file Filenames.VOACAP_ANTENNALIST, a class the tree holds nowhere.
        private const string FileVoacapAntennas = "VoacapAntennas.txt";

        /// <summary>
        /// An empty path falls back to the antenna file's path composed with ActionEnum.CONFIG. The
        /// file is returned as a list of lines, and a missing file throws and yields an empty list.
        /// </summary>
        public List<string> LoadVoacapAntennas(string path = "")
        {
            try
            {
                if (string.IsNullOrEmpty(path))
                {
                    path = FwFile.ComposeFilename(FileVoacapAntennas, ActionEnum.CONFIG, flagCheckIfExists: true);
                }
                LogWriter.Write("Start loading voacap antennas from file " + path, LogWriter.Level.DEBUG);
                if (!File.Exists(path))
                {
                    throw new Exception("No file found");
                }
                LogWriter.Write("Voacap already done - loading antenna from file ", LogWriter.Level.DEBUG);
                return FwFile.LoadFileAsList(path, "", bDistinct: false);
            }
            catch (Exception ex)
            {
                LogWriter.Write("Warning during loadnonstandardcallsign :", ex);
                return new List<string>();
            }
        }

        #endregion Voacap antennas

        #endregion Files Read/Write
    }
}
