/*
 * Loads, migrates and saves the program configuration JSON, and brings the application and a user
 * profile up and down. LoadConfig finds a configuration file through a chain of fallbacks, keeps a
 * backup copy, fills missing per-user defaults and upgrades older user configurations; SaveConfig
 * and SaveSafeConfig write it back, the latter optionally blanking credentials. InitApplication
 * loads shared reference tables such as ini data, bands, modes, band plans, states and schedules
 * into ProgramStorage and Constants, gathering failures into one result. OpenUserProfileAsync
 * first calls CloseUserProfile to cancel running services, then reads those shared tables to check
 * the running user configuration and restart database, CAT, cluster, network, weather and VOACAP
 * services. Most failures are logged through LogWriter and splash-screen messages rather than
 * thrown.
 */
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Configuration.CAT;
using NORDABEX.BE.METAR;
using NORDABEX.BE.Stats;
using NORDABEX.BL.CAT;
using NORDABEX.BL.Cluster;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.INIT;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.WEATHER;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using static NORDABEX.Common.Constants;

namespace NORDABEX.BL.INIT
{
    /// <summary>
    /// Holds no state of its own; every method works on static ProgramStorage, Constants and
    /// ServiceStorage members, so separate instances share the same effects.
    /// </summary>
    public class Initialization
    {
        #region Public functions

        /// <summary>
        /// Returns a configuration object on every path: the loaded file when one is found,
        /// otherwise a fresh ProgramConfiguration stamped only with the current version, also when
        /// an exception occurs.
        /// </summary>
        public ProgramConfiguration LoadConfig(string myConfigFilename = "config.json")
        {
            // Starts as the user-folder path for myConfigFilename and is reassigned to the
            // new-name path whenever a fallback copy is made, so the load below reads whichever
            // file was produced.
            string filename;

            try
            {
                LogWriter.Write(MessageType.LoadConfig, false);

                // Manage correct running process registration
                ProgramStorage.AddProcess(MessageType.LoadConfig);

                // Create data folder
                var log4omDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Log4OM2ApplicationName);

                // Folder creation errors are only logged, so a failing Documents path does not
                // stop the configuration search; in portable mode the folder is never created
                // here.
                try
                {
                    if (!Directory.Exists(log4omDataFolder) && !ProgramStorage.IsPortable)
                    {
                        Directory.CreateDirectory(log4omDataFolder);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }

                // Check user configuration folder
                filename = Framework.FwFile.ComposeFilename(myConfigFilename, ActionEnum.Read, false, Log4OM2UserFolder);

                // Fallback chain when the requested file is missing: first the legacy-named file
                // in the user folder, then, outside portable mode, the legacy-named file in the
                // Documents data folder. Any file found is copied to the new name.
                if (!File.Exists(filename))
                {
                    LogWriter.Write(MessageType.ConfigMissingInUserFolder, LogWriter.Level.Error);

                    var myLegacyFilename = Framework.FwFile.ComposeFilename(LegacyConfigFilename, ActionEnum.Read, false, Log4OM2UserFolder);

                    if (File.Exists(myLegacyFilename))
                    {
                        filename = Framework.FwFile.ComposeFilename(NewConfigFilename, ActionEnum.Copy, false, Log4OM2UserFolder);
                        // Overwrite is true, so an existing file at the new name is replaced by
                        // the legacy content.
                        File.Copy(myLegacyFilename, filename, true);
                        LogWriter.Write(MessageType.ConfigCopiedFromUserFolder, LogWriter.Level.Error);
                    }
                    else
                    {
                        LogWriter.Write(MessageType.ConfigMissingInUserFolderTryExecution, LogWriter.Level.Error);

                        if (!ProgramStorage.IsPortable)
                        {
                            // The folder can still be missing if creation above failed, so its
                            // existence is checked before probing for the legacy file.
                            if (Directory.Exists(log4omDataFolder))
                            {
                                var initialConfigFilename = Path.Combine(log4omDataFolder, LegacyConfigFilename);

                                if (File.Exists(initialConfigFilename))
                                {
                                    filename = Framework.FwFile.ComposeFilename(NewConfigFilename, ActionEnum.Copy, false, Log4OM2UserFolder);
                                    File.Copy(initialConfigFilename, filename, true);
                                    LogWriter.Write(MessageType.ConfigCopiedFromTemporaryFolder + initialConfigFilename, LogWriter.Level.Error);
                                }
                                else
                                {
                                    LogWriter.Write(MessageType.ConfigMissingInUserProgramDataFolderTryExit, LogWriter.Level.Error);
                                }
                            }
                        }
                        else
                        {
                            // In portable mode no Documents folder is consulted, so filename keeps
                            // the missing user-folder path and the load below is skipped.
                            LogWriter.Write(MessageType.NoDefaultConfigInPortableMode, LogWriter.Level.Warn);
                        }
                    }
                }

                // Checked again because every fallback may have failed; in that case control falls
                // through to the fresh default configuration at the end.
                if (File.Exists(filename))
                {
                    var config = (ProgramConfiguration)Framework.FwFile.JsonDeserializeObject(typeof(ProgramConfiguration),
                        filename, true);

                    LogWriter.Write(MessageType.ConfigurationLoaded + filename);

                    try
                    {
                        // Keeps a copy of the loaded file under the legacy name in the user
                        // folder. The old copy is deleted first because File.Copy without the
                        // overwrite flag throws when the target exists. Failures here are logged
                        // and do not abort the load.
                        var userFileName = Framework.FwFile.ComposeFilename(LegacyConfigFilename, ActionEnum.Copy, false, Log4OM2UserFolder);

                        if (File.Exists(userFileName))
                        {
                            File.Delete(userFileName);
                        }

                        File.Copy(filename, userFileName);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(MessageType.ConfigBackupError, ex);
                    }

                    // Make sure after load the configuration
                    // is using the correct values                
                    LogWriter.Write(MessageType.CheckingConfigurations);

                    // Per-user repair pass: null or empty lists are refilled with defaults, so
                    // later code can enumerate and index them without null checks.
                    foreach (var user in config.UserConfigs)
                    {
                        if (user.PreferredBands == null || user.PreferredBands.Count == 0)
                        {
                            // Default preferred bands are copied from ProgramStorage.TheBands,
                            // which InitApplication fills, so what lands here depends on that
                            // table already being loaded.
                            LogWriter.Write(MessageType.MissingBandPreferenceInConfig + user.ConfigurationId);
                            user.PreferredBands = new Bands();
                            user.PreferredBands.AddRange(ProgramStorage.TheBands);
                        }

                        if (user.BandMapConfigs == null)
                        {
                            user.BandMapConfigs = new BandMapConfigurations();
                        }

                        if (user.PreferredModes == null || user.PreferredModes.Count == 0)
                        {
                            LogWriter.Write(MessageType.MissingModePreferenceInConfig + user.ConfigurationId);
                            // OpenUserProfileAsync later drops any of these modes that
                            // TheModes.ValidMode rejects, and falls back to all known modes if
                            // none remain.
                            user.PreferredModes = new Modes();
                            user.PreferredModes.Add(new Mode("AM"));
                            user.PreferredModes.Add(new Mode("CW"));
                            user.PreferredModes.Add(new Mode("FM"));
                            user.PreferredModes.Add(new Mode("PHONE"));
                            user.PreferredModes.Add(new Mode("SSB"));
                        }

                        if (user.ConfirmationView == null || user.ConfirmationView.Count == 0)
                        {
                            LogWriter.Write(MessageType.MissingConfirmedViewInConfig + user.ConfigurationId);
                            // A null or empty list becomes a single All_Confirmations entry.
                            user.ConfirmationView = new List<ConfirmationTypeEnum>();
                            user.ConfirmationView.Add(ConfirmationTypeEnum.All_Confirmations);
                        }
                    }

                    LogWriter.Write(MessageType.MigratingToActualConfigurationVersion);
                    // The program-level version only moves forward; a file written with a higher
                    // version id keeps its number here.
                    if (config.ConfigurationVersion < Constants.Log4OM2ProgramVersionId)
                    {
                        config.ConfigurationVersion = Log4OM2ProgramVersionId;
                    }

                    // Migrate configuration as needed due to different program versions

                    LogWriter.Write(MessageType.MigratingUserConfigurations);
                    // Each migration block runs only for user configurations below its threshold,
                    // and the blocks are ordered so a very old configuration passes through every
                    // later step. The user version is then set to the current id at the end of the
                    // loop, so the next load skips these blocks.
                    foreach (var userConfig in config.UserConfigs)
                    {
                        if (userConfig.ConfigurationVersion < 2026000004)
                        {
                            // From 2026000004 move service params from program to connection level.
                            foreach (var connection in userConfig?.Connections)
                            {
                                // Every connection gets a non-null ServiceParams list, and
                                // Command-type inbound connections gain ReturnADIF unless it is
                                // already there, so repeating this step adds no duplicate.
                                if (connection.ServiceParams == null)
                                {
                                    connection.ServiceParams = new List<InboundParametersTypeEnum>();
                                }

                                if (connection.NetworkInboundMessageType == NetworkInboundMessageTypeEnum.Command
                                    && !connection.ServiceParams.Contains(InboundParametersTypeEnum.ReturnADIF))
                                {
                                    connection.ServiceParams.Add(InboundParametersTypeEnum.ReturnADIF);
                                }
                            }
                        }

                        if (userConfig.ConfigurationVersion < 2036001006)
                        {
                            // Replaces any existing hour map with 24 entries, keys 0 through 23,
                            // all true. A user configuration at version 2036001005 gets the full
                            // map; one at 2036001006 keeps its own.
                            userConfig.NotificationHours = new Dictionary<int, bool>();
                            for (int i = 0; i < 24; i++)
                            {
                                userConfig.NotificationHours.Add(i, true);
                            }
                        }

                        if (userConfig.ConfigurationVersion < 2037002005)
                        {
                            // A non-blank legacy URL becomes one entry in AdifWebConnectionsList
                            // with a new Guid and the legacy settings, after which the legacy
                            // fields are reset to empty values; a blank URL leaves everything
                            // unchanged. AdifWebConnectionsList must be non-null, since Add is
                            // called on it directly.
                            if (!string.IsNullOrWhiteSpace(userConfig.AdifWebSendUrl))
                            {
                                var action = new BE.External.AdifWebConnection();
                                action.ConnectionId = Guid.NewGuid();
                                action.Name = "Default upload action";
                                action.Parameters = userConfig.AdifWebSendParameters;
                                action.UsePost = userConfig.AdifWebSendUsePost;
                                action.ExpectedAnswer = userConfig.AdifWebSendExpectedAnswer;
                                action.IsEnabled = userConfig.AdifWebSendEnabled;
                                action.TransmitEncoded = userConfig.AdifWebSendTransmitEncoded;
                                action.Url = userConfig.AdifWebSendUrl;
                                userConfig.AdifWebConnectionsList.Add(action);

                                // Clean up the obsolete properties
                                userConfig.AdifWebSendUrl = string.Empty;
                                userConfig.AdifWebSendParameters = new Dictionary<string, string>();
                                userConfig.AdifWebSendUsePost = false;
                                userConfig.AdifWebSendExpectedAnswer = string.Empty;
                                userConfig.AdifWebSendTransmitEncoded = false;
                            }
                        }

                        // Assigned unconditionally, so a user configuration carrying a higher id
                        // is also set to the current program version id.
                        userConfig.ConfigurationVersion = Log4OM2ProgramVersionId;
                    }

                    // Window management
                    // We will have two lists: Original (in config) and a Runnig one. The origonal will
                    // not be modified.                
                    ProgramStorage.WinPositions = (WindowPositions)config.WinPositions.Clone();

                    // Remove positions older than 3 months.
                    for (int i = ProgramStorage.WinPositions.Count - 1; i >= 0; i--)
                    {
                        // Walks backwards so RemoveAt does not shift entries not yet visited. A
                        // null entry yields a null LastUpdate, and a lifted comparison with null
                        // is false, so null entries are kept; an entry last updated four months
                        // ago is removed, one from last week stays.
                        if (ProgramStorage.WinPositions[i]?.LastUpdate < DateTime.UtcNow.AddMonths(-3))
                        {
                            ProgramStorage.WinPositions.RemoveAt(i);
                        }
                    }

                    return config;
                }

                LogWriter.Write(MessageType.ConfigurationNotExists);
                // Reached when no file exists after all fallbacks; the caller gets a default
                // configuration with only the version set.
                return new ProgramConfiguration
                {
                    ConfigurationVersion = Constants.Log4OM2ProgramVersionId,
                };
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);

                return new ProgramConfiguration
                {
                    ConfigurationVersion = Constants.Log4OM2ProgramVersionId,
                };
            }
            finally
            {
                // Manage correct running process registration
                ProgramStorage.RemoveProcess(MessageType.LoadConfig);
            }
        }

        /// <summary>
        /// Stamps the current product and configuration versions onto myConfig itself, so the
        /// caller's object changes, then writes it to up to two places.
        /// </summary>
        public void SaveConfig(ProgramConfiguration myConfig)
        {
            try
            {
                myConfig.ProgramVersion = System.Windows.Forms.Application.ProductVersion;
                myConfig.ConfigurationVersion = Constants.Log4OM2ProgramVersionId;

                // Save in the User Profile: safe
                var filename = Framework.FwFile.ComposeFilename(NewConfigFilename, ActionEnum.Copy, false, Log4OM2UserFolder);

                // Outside portable mode a copy goes to the legacy name in the Documents data
                // folder first; a failure there is logged with the path and does not prevent the
                // main save below.
                if (!ProgramStorage.IsPortable)
                {
                    // Save in OS's OLD ProgramData folder
                    var fileNameOld = string.Empty;
                    try
                    {
                        var log4omDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), Log4OM2ApplicationName);

                        // Create the folder only if not exists
                        if (!Directory.Exists(log4omDataFolder))
                        {
                            Directory.CreateDirectory(log4omDataFolder);
                        }

                        fileNameOld = Framework.FwFile.ComposeFilename(LegacyConfigFilename, ActionEnum.Copy, false, log4omDataFolder);
                        LogWriter.Write(MessageType.JsonSerialize + fileNameOld);
                        Framework.FwFile.JsonSerializeObject(myConfig, fileNameOld);
                        LogWriter.Write(MessageType.JsonSerialized);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(MessageType.ConfigError + fileNameOld, LogWriter.Level.Error, ex);
                    }
                }

                LogWriter.Write(MessageType.JsonSerialize + filename);
                // The user-folder file under NewConfigFilename is written last. An exception here
                // is logged by the outer catch and not rethrown, so callers get no failure signal.
                Framework.FwFile.JsonSerializeObject(myConfig, filename);
                LogWriter.Write(MessageType.JsonSerialized);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Writes a copy of the configuration to any given path, optionally stripping credentials;
        /// with safe false the copy keeps all values apart from the version stamps.
        /// </summary>
        public void SaveSafeConfig(ProgramConfiguration myConfig, string filename, bool safe)
        {
            try
            {
                // All edits are made on the object returned by Clone, and the version stamps below
                // also go on that object rather than on myConfig.
                var configSafe = (ProgramConfiguration)myConfig.Clone();

                if (safe)
                {
                    // Email settings get a readable placeholder text, while team and per-service
                    // passwords and codes below are set to empty strings.
                    configSafe.EmailUser = "Not saved for safety";
                    configSafe.EmailPassword = "Not saved for safety";
                    configSafe.EmailSenderAddress = "Not saved for safety";
                    configSafe.EmailSmtp = "Not saved for safety";

                    configSafe.TeamUser = string.Empty;
                    configSafe.TeamPassword = string.Empty;

                    // Clears ten per-user credential fields in every user configuration of the
                    // copy.
                    foreach (var userConfig in configSafe.UserConfigs)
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

                configSafe.ProgramVersion = System.Windows.Forms.Application.ProductVersion;
                configSafe.ConfigurationVersion = Constants.Log4OM2ProgramVersionId;
                LogWriter.Write(MessageType.JsonSerialize + filename);
                Framework.FwFile.JsonSerializeObject(configSafe, filename);
                LogWriter.Write(MessageType.JsonSerialized);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Runs the application-wide startup in a fixed order. ret starts true and each missing or
        /// empty resource sets it to false without stopping the remaining steps, so one call logs
        /// every failure it meets.
        /// </summary>
        public async Task<bool> InitApplication()
        {
            var ret = true;
            ConfigurationLogic conf = null;

            try
            {
                LogWriter.Write(MessageType.ApplicationInitialization, true);

                // A missing ini file counts as a failure but startup continues; when present it is
                // parsed with '#' as the comment marker and stored in Constants.IniDataFile.
                var configFile = Framework.FwFile.ComposeFilename(Log4OMIniFile, ActionEnum.Read, true);
                if (File.Exists(configFile))
                {
                    // Load Ini-File
                    ProgramStorage.RaiseSplashScreen(MessageType.SplashConfigurationLoading);
                    LogWriter.Write(MessageType.LoadingConfigFile + configFile);
                    var iniParser = new IniParser.FileIniDataParser();
                    iniParser.Parser.Configuration.CommentString = "#";
                    Constants.IniDataFile = iniParser.ReadFile(configFile);
                    LogWriter.Write(MessageType.DataFileLoaded, false);
                }
                else
                {
                    ProgramStorage.RaiseSplashScreen(MessageType.SplashConfigurationLoading);
                    LogWriter.Write(MessageType.ConfigFileMissing, LogWriter.Level.Error);
                    ret = false;
                }

                // Checking internet connectivity
                ProgramStorage.RaiseSplashScreen(MessageType.CheckingInternetConnection);
                StaticFunctions.CheckInternetConnection();

                // Load Initial Configuration
                ProgramStorage.RaiseSplashScreen(MessageType.LoadingInitialConfiguration);

                // One ConfigurationLogic instance serves all of the table loads below.
                conf = new ConfigurationLogic();

                // The country load runs on a separate task that is not awaited, so the awards,
                // bands and other loads proceed while it runs. The task replaces TheCountries with
                // a clone only when the loaded list is non-empty.
                Task.Run(async () =>
                {
                    var countries = await conf.LoadCountriesAsync();

                    if (countries.CountryList.Count > 0)
                    {
                        ProgramStorage.TheCountries = (Countries)countries.Clone();
                    }
                    else
                    {
                        LogWriter.Write(MessageType.CountriesDataInitializationError, LogWriter.Level.Error);
                        ret = false;
                    }
                });

                // Load awards definitions
                ProgramStorage.RaiseSplashScreen(MessageType.SplashAwardsDataLoading);
                ProgramStorage.AwardsList = AwardsDatabase.LoadAwards();

                ProgramStorage.RaiseSplashScreen(MessageType.SplashLoadBands);
                // Bands, modes, flags, band plans, states and ITU/IARU relations are each checked
                // for an empty result, which marks startup as failed. LoadConfig and
                // OpenUserProfileAsync later take defaults from TheBands and TheModes.
                ProgramStorage.TheBands = conf.LoadBands();
                if (ProgramStorage.TheBands.Count == 0)
                {
                    LogWriter.Write(MessageType.InvalidBandsNoBandsFound, LogWriter.Level.Error);
                    ret = false;
                }

                ProgramStorage.RaiseSplashScreen(MessageType.SplashClusterIgnoreList);
                var fn = Framework.FwFile.ComposeFilename(ClusterIgnoreFilename, ActionEnum.Read, true);
                // The cluster ignore file is read as a list of lines; how a missing file is
                // handled is left to LoadFileAsList.
                ProgramStorage.ClusterIgnoreList = Framework.FwFile.LoadFileAsList(fn, string.Empty, false);

                ProgramStorage.RaiseSplashScreen(MessageType.SplashLoadModes);
                // LoadModes returns the mode list and writes the conversion table straight into
                // the static field through the out parameter.
                ProgramStorage.TheModes = conf.LoadModes(out ProgramStorage.TheModeConversions);
                if (ProgramStorage.TheModes.Count == 0)
                {
                    LogWriter.Write(MessageType.UnableToLoadModes, LogWriter.Level.Error);
                    ret = false;
                }

                ProgramStorage.RaiseSplashScreen(MessageType.SplashLoadVoacapAntennas);
                // An empty antenna list is not a failure: it is logged and given one default
                // antenna name, so later readers always find at least one entry.
                ProgramStorage.VoacapAntennas = conf.LoadVoacapAntennas();
                if (ProgramStorage.VoacapAntennas.Count == 0)
                {
                    LogWriter.Write(MessageType.UnableToLoadAntennas, LogWriter.Level.Error);
                    ProgramStorage.VoacapAntennas.Add("GAP Antenna (vertical) - Aquila-Hyperion");
                }

                ProgramStorage.RaiseSplashScreen(MessageType.SplashLoadFlags);
                ProgramStorage.DxccFlags = conf.LoadFlagsList();
                if (ProgramStorage.DxccFlags.Count == 0)
                {
                    LogWriter.Write(MessageType.UnableToLoadFlags, LogWriter.Level.Error);
                    ret = false;
                }

                ProgramStorage.RaiseSplashScreen(MessageType.SplashLoadBandplan);
                ProgramStorage.TheBandPlan = conf.LoadBandPlans();
                if (ProgramStorage.TheBandPlan.Count == 0)
                {
                    LogWriter.Write(MessageType.UnableToLoadBandPlan, LogWriter.Level.Error);
                    ret = false;
                }

                ProgramStorage.RaiseSplashScreen(MessageType.SplashLoadCallsignException);
                // No empty check here; whatever LoadNonStandardCallsign returns is stored as it
                // is.
                Constants.NonStandardCallsign = conf.LoadNonStandardCallsign();

                // Import Country File
                var cty = new ExternalSources.CountryFileManagement();
                // The country file load is awaited, so it finishes before the states and regions
                // are loaded.
                await cty.LoadCtyFile();

                // The LoTW database loads in the background without being awaited; its completion
                // and outcome do not affect ret.
                _ = Task.Run(() => LoadLOTWDatabaseAsync());

                ProgramStorage.RaiseSplashScreen(MessageType.SplashISORelationsDefinitions);
                ProgramStorage.States = conf.LoadStates();

                // An empty state table marks startup as failed; the same check follows for the
                // ITU/IARU relations.
                if (ProgramStorage.States.Count == 0)
                {
                    LogWriter.Write(MessageType.ConfigLoadError + "No State Definitions available.", LogWriter.Level.Error);

                    // fatal error, can't load config
                    ret = false;
                }

                ProgramStorage.RaiseSplashScreen(MessageType.SplashITUIARURelationsDefinitions);
                ProgramStorage.ItuIaruRelations = conf.LoadITU_IARU();

                if (ProgramStorage.ItuIaruRelations.Count == 0)
                {
                    LogWriter.Write(MessageType.ConfigLoadError + "No ITU/IARU Region Definitions available.", LogWriter.Level.Error);

                    // fatal error, can't load config
                    ret = false;
                }

                ProgramStorage.RaiseSplashScreen(MessageType.SplashGlobalLoad);
                // The Club Log ranking and database loads also run in the background, unawaited.
                _ = Task.Run(() => LoadStatisticsDataAsync());

                // Load RST Set
                ProgramStorage.RaiseSplashScreen(MessageType.SplashLoadRst);
                try
                {
                    var filenameRST = Framework.FwFile.ComposeFilename(RstCwSsbFilename, ActionEnum.Read, true);
                    // The RST set uses DeserializeObject, not the JSON deserializer used for the
                    // configuration. Any exception is caught here, logged with the file name, and
                    // marks startup as failed.
                    ProgramStorage.TheRSTGroup = (RSTGroup)Framework.FwFile.DeserializeObject(typeof(RSTGroup), filenameRST);
                }
                catch
                {
                    LogWriter.Write(MessageType.ConfigError + RstCwSsbFilename, LogWriter.Level.Error);
                    ret = false;
                }

                // Load World image
                ProgramStorage.RaiseSplashScreen(MessageType.SplashLoadWorldImage);
                ProgramStorage.TheWorldImage = new MapManagement().LoadImage();

                // load Scheduler
                ProgramStorage.RaiseSplashScreen(MessageType.SplashLoadProgramSchedule);
                // The program-wide schedule is loaded with false and kept in ProgramStorage;
                // OpenUserProfileAsync later merges a schedule loaded with true into this same
                // object.
                ProgramStorage.ProgramScheduler = new ProgramScheduler().LoadScheduler(false);

                ProgramStorage.ProgramScheduler.SafetyCheck();

                // An empty schedule after SafetyCheck counts as a failure and is logged with the
                // schedule folder.
                if (ProgramStorage.ProgramScheduler.ScheduleItems.Count == 0)
                {
                    LogWriter.Write(MessageType.ConfigError + Constants.Log4OM2ScheduleFolder, LogWriter.Level.Error);
                    ret = false;
                }

                // A second, separate ProgramScheduler instance is stored in ServiceStorage and
                // started; OpenUserProfileAsync calls InvokeSchedulerExecution on this one for a
                // full update.
                ServiceStorage.ProgramSchedulerInstance = new ProgramScheduler();
                ServiceStorage.ProgramSchedulerInstance.StartScheduler();

                try
                {
                    // A configured attachment folder is created if needed and then replaces the
                    // default constant; otherwise the default folder is created. This reads
                    // ProgramStorage.ProgramConfig, so a null configuration here throws inside
                    // this try, is logged, and leaves the default path in place.
                    if (!string.IsNullOrWhiteSpace(ProgramStorage.ProgramConfig.AttachmentFolder))
                    {
                        if (!Directory.Exists(ProgramStorage.ProgramConfig.AttachmentFolder))
                        {
                            Directory.CreateDirectory(ProgramStorage.ProgramConfig.AttachmentFolder);
                        }

                        Constants.Log4OM2UserAttachmentFolder = ProgramStorage.ProgramConfig.AttachmentFolder;
                    }
                    else
                    {
                        if (!Directory.Exists(Constants.Log4OM2UserAttachmentFolder))
                        {
                            Directory.CreateDirectory(Constants.Log4OM2UserAttachmentFolder);
                        }
                    }
                }
                catch (Exception e)
                {
                    LogWriter.Write(e);
                }

                // Audio Management
                AudioManagement.InitAudio();

                // The splash message reflects ret as it stands now; the unawaited background loads
                // may still be running.
                if (ret)
                {
                    ProgramStorage.RaiseSplashScreen(MessageType.SplashInitialDone);
                }
                else
                {
                    ProgramStorage.RaiseSplashScreen(MessageType.SplashInitialError);
                }

                return ret;
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
                ProgramStorage.RaiseSplashScreen(MessageType.SplashInitialException);
                // An exception escaping the steps above skips the rest of startup and returns
                // false; the finally logs ret, which reflects only the failures recorded before
                // the exception.
                return false;
            }
            finally
            {
                LogWriter.Write(MessageType.ApplicationInitialization + ret, true);
            }
        }

        /// <summary>
        /// Cancels the running services of the current profile and clears the callsign; logoff also
        /// marks the user as not initialized. OpenUserProfileAsync calls it with logoff false
        /// before reopening.
        /// </summary>
        public void CloseUserProfile(bool forCluster, bool logoff)
        {
            try
            {
                LogWriter.Write(MessageType.ClosingUserProfile, false);

                // Database Management
                DatabaseManagement.Disconnect();

                // Internet Connections
                Constants.NetworkServiceTokenSource.Cancel();

                // ADIF monitor
                Constants.AdifMonitorTokenSource.Cancel();

                // External services
                Constants.ExternalServicesTokenSource.Cancel();

                // CAT Management
                if (forCluster)
                {
                    // For a cluster-driven close the cluster, cluster server and CAT tokens are
                    // all cancelled. Otherwise only CAT is cancelled, and only when the configured
                    // CAT engine differs from the software CatManagementHub currently holds, so an
                    // unchanged CAT connection keeps running.
                    Constants.ClusterTokenSource.Cancel();
                    Constants.ClusterServerTokenSource.Cancel();
                    Constants.CATServiceTokenSource.Cancel();
                }
                else if (ProgramStorage.RunningConfig.CATConfiguration.CatEngine != CatManagementHub.CatSoftware)
                {
                    Constants.CATServiceTokenSource.Cancel();
                }

                Constants.UserCallsign = string.Empty;

                if (logoff)
                {
                    ProgramStorage.UserInitialized = false;
                    LogWriter.Write(MessageType.UserDisconnected, LogWriter.Level.Error);
                }

                LogWriter.Write(MessageType.ClosedUserProfile, false);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
            finally
            {
                // The status ini is saved even when closing fails.
                Functions.SaveStatusIni();
            }
        }

        /// <summary>
        /// Returns void, so callers cannot await it or see its exceptions; failures are logged in
        /// the catch and reset UserInitialized. It relies on the tables and schedulers that
        /// InitApplication stores in ProgramStorage and ServiceStorage.
        /// </summary>
        public async void OpenUserProfileAsync(bool fullInitialization, bool forCluster = false)
        {
            // This check sits before the try, so an invalid configuration returns without the
            // connectivity check and status save in the finally.
            if (!ProgramStorage.RunningConfig.Valid)
            {
                LogWriter.Write(MessageType.ConfigurationNotValid, LogWriter.Level.Error);
                ProgramStorage.UserInitialized = false;
                return;
            }

            try
            {
                var conf = new ConfigurationLogic();

                // Closing first cancels the previous profile's token sources; the network and ADIF
                // monitor sources are replaced with new ones further down, before their services
                // start.
                CloseUserProfile(forCluster, false);

                LogWriter.Write(MessageType.OpeningUserProfile, true);

                if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.MyState))
                {
                    // FixState is given the station's DXCC; an empty result is shown to the user,
                    // but the profile keeps loading with the empty state.
                    ProgramStorage.RunningConfig.MyState = DataEnrichManagement.FixState(ProgramStorage.RunningConfig.StationCountry.Dxcc, ProgramStorage.RunningConfig.MyState);

                    if (string.IsNullOrEmpty(ProgramStorage.RunningConfig.MyState))
                    {
                        ProgramStorage.SendNotification("Invalid station state detected. Please check IARU definitions.", MessageSeverityEnum.Error, false, null);
                    }
                }

                // The log level is only ever raised here: when the current level is below the
                // configured default the default wins, otherwise the current level stays.
                if (ProgramStorage.ProgramConfig.DefaultLogLevel > LogWriter.CurrentLogLevel)
                {
                    LogWriter.Write(MessageType.OverridingInstanceLogLevel, false);
                    LogWriter.CurrentLogLevel = ProgramStorage.ProgramConfig.DefaultLogLevel;
                }

                // Create statistics objects
                ProgramStorage.CountryStats = new CountryStatistics(ProgramStorage.TheCountries);
                // Grid statistics use the configured grid length, or 4 when RunningConfig or the
                // value is null.
                ProgramStorage.GridStats = new GridSquareStatistics(ProgramStorage.RunningConfig?.StatisticGridLength ?? 4);

                // Load log
                if (!DatabaseManagement.Connect())
                {
                    // A failed database connection is only notified; the rest of the profile setup
                    // still runs.
                    ProgramStorage.SendNotification(MessageType.DatabaseConnectionError, MessageSeverityEnum.Error, false, null);
                }

                // User areas configurations
                ProgramStorage.RunningConfig.UserBandPlan = ProgramStorage.TheBandPlan[ProgramStorage.RunningConfig.IaruRegion, ProgramStorage.RunningConfig.StationCountry.Dxcc];

                // Prefered bands checking
                if (ProgramStorage.TheBands.Count > 0)
                {
                    // Walks backwards so RemoveAt does not skip entries: with preferred bands [A,
                    // X, B] and X unknown, index 2 keeps B, index 1 removes X, index 0 keeps A.
                    // The check is skipped when TheBands is empty, so an empty band table never
                    // removes preferences.
                    for (int i = ProgramStorage.RunningConfig.PreferredBands.Count - 1; i >= 0; i--)
                    {
                        // Check that the prefered band is valid. Otherwise, remove it.
                        if (!ProgramStorage.TheBands.Contains(ProgramStorage.RunningConfig.PreferredBands[i]))
                        {
                            ProgramStorage.RunningConfig.PreferredBands.RemoveAt(i);
                        }
                    }
                }

                if (ProgramStorage.RunningConfig.PreferredBands.Count == 0)
                {
                    // If nothing valid remains, every known band becomes preferred.
                    ProgramStorage.RunningConfig.PreferredBands = (Bands)ProgramStorage.TheBands.Clone();
                }

                // Prefered modes checking
                if (ProgramStorage.TheModes.Count > 0)
                {
                    // Modes are checked by name through ValidMode, with the same backward removal
                    // and the same all-modes fallback when the list ends up empty.
                    for (int i = ProgramStorage.RunningConfig.PreferredModes.Count - 1; i >= 0; i--)
                    {
                        // Check that the prefered mode is valid. Otherwise, remove it.
                        if (!ProgramStorage.TheModes.ValidMode(ProgramStorage.RunningConfig.PreferredModes[i].RadioModeName))
                        {
                            ProgramStorage.RunningConfig.PreferredModes.RemoveAt(i);
                        }
                    }
                }

                if (ProgramStorage.RunningConfig.PreferredModes.Count == 0)
                {
                    ProgramStorage.RunningConfig.PreferredModes = (Modes)ProgramStorage.TheModes.Clone();
                }

                // Load Program Scheduler
                ProgramStorage.ProgramScheduler.CleanUser();

                var currentSchedulerModel = new ProgramScheduler();
                // The shared scheduler goes through CleanUser before the schedule loaded with true
                // is merged in and SafetyCheck runs again.
                ProgramStorage.ProgramScheduler.Merge(currentSchedulerModel.LoadScheduler(true));
                ProgramStorage.ProgramScheduler.SafetyCheck();

                // User is initialized
                ProgramStorage.UserInitialized = true;

                // UserInitialized is already true at this point, so the update, CAT and network
                // steps below run for an initialized user. The GLOBALUpdate schedule runs on a
                // thread-pool task, awaited, only when fullInitialization is true.
                if (fullInitialization)
                {
                    await Task.Run(() => ServiceStorage.ProgramSchedulerInstance.InvokeSchedulerExecution(Common.ScheduleEnum.GLOBALUpdate));
                }

                // CAT Initialization
                if (ProgramStorage.RunningConfig.CATConfiguration.CatEngine != CatManagementHub.CatSoftware)
                {
                    // CAT is reinitialized only when the configured engine differs from the one
                    // CatManagementHub currently holds.
                    CatManagementHub.InitializeCAT();
                }

                // Autostart needs CatAutostart and a current software other than LOG4OM2None;
                // StartCATAsync is not awaited.
                if (ProgramStorage.RunningConfig.CATConfiguration.CatAutostart && CatManagementHub.CatSoftware != CATSoftwareEnum.LOG4OM2None)
                {
                    CatManagementHub.StartCATAsync();
                }

                // Keyer Initialization
                if (ProgramStorage.RunningConfig.KeyerSoftware != KeyerEngine.KeyerManagementHub.KeyerSoftware)
                {
                    // The keyer follows the same rule: it is initialized only when the configured
                    // keyer software differs from the current one.
                    KeyerEngine.KeyerManagementHub.InitializeKeyer();
                }

                // Load maps images
                var map = new MapManagement();
                map.InitialBaseImageLoading();

                // Clusters Alerts Are ready?
                ProgramStorage.RunningConfig.Alerts = (ClusterAlerts)ProgramStorage.RunningConfig.Alerts.Clone();

                // Initialize cluster logic
                if (ClusterStorage.ClusterInstance == null)
                {
                    // The cluster engine is created and initialized once with the config folder;
                    // later profile openings reuse the existing instance.
                    LogWriter.Write(MessageType.ClusterNotInitialized, LogWriter.Level.Debug);
                    ClusterStorage.ClusterInstance = new ClusterManagement();
                    ClusterStorage.ClusterInstance.InitializeClusterEngine(Constants.Log4OM2ConfigFolder);
                }

                // Connect to cluster
                if (ProgramStorage.ClusterConnectionStatus == ConnectionStatusEnum.Off
                    && ProgramStorage.RunningConfig.ClusterConfig.ClusterAutoStart
                    && Constants.InternetConnected)
                {
                    // Each cluster-side service starts only when its status is Off, its autostart
                    // flag is set and the internet is marked connected, so a connection already
                    // running is left alone.
                    ClusterStorage.ClusterInstance.Connect();
                }

                // Connect to Supercluster
                if (ProgramStorage.SuperClusterConnectionStatus == ConnectionStatusEnum.Off
                    && ProgramStorage.RunningConfig.ClusterConfig.SuperclusterAutoStart
                    && Constants.InternetConnected)
                {
                    // The supercluster start is awaited, unlike the cluster connect above.
                    await SuperClusterManagement.StartSuperCluster();
                }

                // Telnet server
                if (ProgramStorage.ClusterSrvConnectionStatus == ConnectionStatusEnum.Off
                    && ProgramStorage.RunningConfig.ClusterConfig.ClusterServerAutoStart
                    && Constants.InternetConnected)
                {
                    // The telnet server listens on the configured cluster server port.
                    ClusterStorage.ClusterInstance.StartTelnetServer(ProgramStorage.RunningConfig.ClusterConfig.ClusterServerPort);
                }

                // JT message management initialize
                await JT.JTMessageManagement.Initialize(ProgramStorage.RunningConfig.StationCallsign);

                // Network connections creation
                Constants.NetworkServiceTokenSource = new CancellationTokenSource();

                // Collects one (message type, endpoint, name) entry per enabled outbound
                // definition, all passed to a single outbound UDP service.
                var inputList = new List<Tuple<NetworkOutboundMessageTypeEnum, IPEndPoint, string>>();

                foreach (var userDefinition in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Out])
                {
                    if (userDefinition.Enabled)
                    {
                        IPEndPoint endPoint;
                        if (userDefinition.Broadcast)
                        {
                            endPoint = new IPEndPoint(IPAddress.Broadcast, userDefinition.SourcePort);
                        }
                        else
                        {
                            if (IPAddress.TryParse(userDefinition.SourceAddress, out IPAddress address))
                            {
                                endPoint = new IPEndPoint(address, userDefinition.SourcePort);
                            }
                            else
                            {
                                endPoint = new IPEndPoint(IPAddress.Parse("127.0.0.1"), userDefinition.SourcePort);
                            }
                        }

                        inputList.Add(new Tuple<NetworkOutboundMessageTypeEnum, IPEndPoint, string>(userDefinition.NetworkOutboundMessageType, endPoint, userDefinition.Name));
                    }
                }

                // The outbound service starts when at least one outbound definition exists,
                // enabled or not, and only if it is not already running; with every definition
                // disabled it receives an empty list.
                if (ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Out].Count > 0
                    && !ProgramStorage.UDPOutboundserviceEnabled)
                {
                    _ = Framework.FwNet.UDPOutboundService(inputList);
                }

                foreach (var userDefinition in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.In])
                {
                    if (userDefinition.Enabled)
                    {
                        // Each enabled inbound definition gets its own listener with its port,
                        // default answer, service parameters and address.
                        Framework.FwNet.UDPInboundService(userDefinition.SourcePort, userDefinition.Name, userDefinition.NetworkInboundMessageType, userDefinition.DefaultAnswer, userDefinition.ServiceParams, userDefinition.SourceAddress);
                    }
                }

                foreach (var proxyDefinition in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.Proxy])
                {
                    if (proxyDefinition.Enabled)
                    {
                        // Each enabled proxy relays from its source address and port to its target
                        // address and port.
                        Framework.FwNet.UDPProxyService(proxyDefinition.SourceAddress, proxyDefinition.SourcePort, proxyDefinition.TargetAddress, proxyDefinition.TargetPort, proxyDefinition.Name, proxyDefinition.NetworkInboundMessageType, proxyDefinition.ServiceParams);
                    }
                }

                // Remote control
                if (ProgramStorage.RunningConfig.RemoteControlEnabled
                    && ProgramStorage.RunningConfig.RemoteControlPort > 0
                    && !ProgramStorage.RemoteControlServiceEnabled)
                {
                    // shareFound stays true only when no enabled connection of any type uses the
                    // remote control port; the first match logs the clash and leaves remote
                    // control off.
                    var shareFound = true;

                    foreach (var sharedConnection in ProgramStorage.RunningConfig.Connections)
                    {
                        if (sharedConnection.SourcePort == ProgramStorage.RunningConfig.RemoteControlPort
                            && sharedConnection.Enabled)
                        {
                            LogWriter.Write("Remote control port:" + ProgramStorage.RunningConfig.RemoteControlPort + " already in use by network communications: Port: " + sharedConnection.SourcePort + " type: " + sharedConnection.NetworkConnectionType + " service: " + sharedConnection.Name + ". Remote Control disable.", LogWriter.Level.Error);
                            shareFound = false;
                            break;
                        }
                    }

                    if (shareFound)
                    {
                        RemoteControlManagement.RemoteControl(ProgramStorage.RunningConfig.RemoteControlPort);
                    }
                }

                // A new ADIF monitor token source is created even when the monitor is disabled,
                // replacing the one cancelled by CloseUserProfile.
                Constants.AdifMonitorTokenSource = new CancellationTokenSource();
                if (ProgramStorage.RunningConfig.AdifMonitorEnabled)
                {
                    AdifMonitorManagement.StartAdifMonitor();
                }

                // References and Associations
                Constants.Reference1 = ProgramStorage.RunningConfig.Reference1;
                Constants.Reference2 = ProgramStorage.RunningConfig.Reference2;
                Constants.Reference3 = ProgramStorage.RunningConfig.Reference3;
                Constants.Reference4 = ProgramStorage.RunningConfig.Reference4;
                Constants.Reference5 = ProgramStorage.RunningConfig.Reference5;
                Constants.Reference6 = ProgramStorage.RunningConfig.Reference6;

                // The two associations are copied to Constants in the same way as the six
                // references above.
                Constants.Association1 = ProgramStorage.RunningConfig.Association1;
                Constants.Association2 = ProgramStorage.RunningConfig.Association2;

                try
                {
                    // A configured backup folder is created if needed and used. A blank setting,
                    // or any error while creating it, falls back to the backup subfolder of the
                    // config folder, and the error is logged.
                    if (!string.IsNullOrEmpty(ProgramStorage.RunningConfig.BackupFolder))
                    {
                        if (!Directory.Exists(ProgramStorage.RunningConfig.BackupFolder))
                        {
                            Directory.CreateDirectory(ProgramStorage.RunningConfig.BackupFolder);
                        }

                        Constants.Log4OM2BackupFolder = ProgramStorage.RunningConfig.BackupFolder;
                    }
                    else
                    {
                        Constants.Log4OM2BackupFolder = Path.Combine(Constants.Log4OM2ConfigFolder, Constants.Log4OM2ConfigFolderBackup);
                    }
                }
                catch (Exception e)
                {
                    Constants.Log4OM2BackupFolder = Path.Combine(Constants.Log4OM2ConfigFolder, Constants.Log4OM2ConfigFolderBackup);
                    LogWriter.Write(MessageType.BackupError, e);
                }

                // Initial webpages readjustments
                if (ProgramStorage.ProgramScheduler[ScheduleActivityEnum.WebPageScheduled] != null && ProgramStorage.RunningConfig.WebPages.Count > 0)
                {
                    // SpanTime takes the larger of the first web page's refresh interval and the
                    // schedule item's minimum: interval 5 with minimum 10 gives 10, interval 30
                    // with minimum 10 gives 30. Only WebPages[0] counts, and its Enabled flag
                    // switches the schedule item on or off.
                    ProgramStorage.ProgramScheduler[ScheduleActivityEnum.WebPageScheduled].SpanTime = ProgramStorage.RunningConfig.WebPages[0].RefreshInterval >= ProgramStorage.ProgramScheduler[ScheduleActivityEnum.WebPageScheduled].MinimumSpanTime ? ProgramStorage.RunningConfig.WebPages[0].RefreshInterval : ProgramStorage.ProgramScheduler[ScheduleActivityEnum.WebPageScheduled].MinimumSpanTime;
                    ProgramStorage.ProgramScheduler[ScheduleActivityEnum.WebPageScheduled].Active = ProgramStorage.RunningConfig.WebPages[0].Enabled;
                }

                // Weather Stations
                if (!ProgramStorage.RunningConfig.CurrentWeatherStation.Valid
                    && Constants.InternetConnected
                    && ProgramStorage.RunningConfig.WeatherEngineEnabled)
                {
                    // A weather station is looked up only if the current one is invalid, the
                    // internet is marked connected and the weather engine is enabled; a null
                    // result list leaves CurrentWeatherStation null.
                    var w = new WeatherEngine();
                    var weatherStations = await w.RetrieveNearestStationsAsync(ProgramStorage.RunningConfig.StationCoordinates);
                    ProgramStorage.RunningConfig.CurrentWeatherStation = weatherStations?.GetNearest();
                }

                // METAR configuration
                var updater = new UpdateManagement();
                // The METAR update is awaited on every profile opening, whatever the weather
                // condition above decided.
                await updater.UpdateStationMetar();

                // The callsign cleared by CloseUserProfile is set again only here, near the end,
                // so an exception earlier leaves it empty.
                Constants.UserCallsign = ProgramStorage.RunningConfig.StationCallsign;

                if (ProgramStorage.ProgramConfig.EmailEnabled)
                {
                    // Mail stays enabled only if CheckMailConfiguration returns true; a failed
                    // check turns it off in the program configuration.
                    ProgramStorage.ProgramConfig.EmailEnabled = ProgramStorage.CheckMailConfiguration();
                }

                // VOACAP
                VOACAP.VoacapEngine.ClearLocatorList();
                // Runs only when VOACAP is enabled, after the locator list has been cleared either
                // way. Power is TxPower when positive, otherwise 100: TxPower 0 or -5 gives 100,
                // TxPower 50 gives 50.
                if (ProgramStorage.RunningConfig.EnableVoacapCalculations)
                {
                    if (ProgramStorage.RunningConfig.VoacapDetailedClusterAnalysis)
                    {
                        await VOACAP.VoacapManagement.CalculateHourlyVoacapPerModeAsync(ProgramStorage.RunningConfig.TxPower > 0 ? ProgramStorage.RunningConfig.TxPower : 100, DateTime.UtcNow);
                    }
                    else
                    {
                        await VOACAP.VoacapManagement.CalculateHourlyVoacapAsync(ProgramStorage.RunningConfig.TxPower > 0 ? ProgramStorage.RunningConfig.TxPower : 100, DateTime.UtcNow);
                    }
                }

                // The transport security options are copied from the program configuration into
                // Constants.
                Constants.TLS1_0 = ProgramStorage.ProgramConfig.AllowTls1_0;
                Constants.TLS1_1 = ProgramStorage.ProgramConfig.AllowTls1_1;
                Constants.SSL3 = ProgramStorage.ProgramConfig.AllowSSL3;
                Constants.UnsafeCerts = ProgramStorage.ProgramConfig.AllowInsecureCerts;

                LogWriter.Write(MessageType.UserProfileInitializationDone, true);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
                ProgramStorage.UserInitialized = false;
            }
            finally
            {
                // Runs after success and after caught failures alike, checking connectivity again
                // and saving the status ini.
                StaticFunctions.CheckInternetConnection();
                Functions.SaveStatusIni();
            }
        }
        #endregion

        #region Private functions

        /// <summary>
        /// Background helper started by InitApplication: it shows a splash message, then stores the
        /// loaded LoTW users in ProgramStorage. Exceptions are not caught here.
        /// </summary>
        private async Task LoadLOTWDatabaseAsync()
        {
            ProgramStorage.RaiseSplashScreen(MessageType.SplashLoTWDataLoading);
            var lotw = new LOTWManagement();
            ProgramStorage.LOTWUsers = await lotw.LoadLoTWDatabaseAsync();
        }

        /// <summary>
        /// Loads the Club Log ranking and then the database, one after the other; InitApplication
        /// starts it without awaiting it.
        /// </summary>
        private async Task LoadStatisticsDataAsync()
        {
            var clublog = new ClublogManagement();

            await clublog.LoadRankingAsync();
            await clublog.LoadClubLogDatabaseAsync();
        }
        #endregion
    }
}
