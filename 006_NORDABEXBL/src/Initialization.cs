/*
 * Loads the application's reference data at startup, then opens, and later closes, a user profile
 * that starts the per-user services. InitApplication reads the ini file and fills ProgramStorage
 * with countries, bands, modes, band plans, flags and other lists, reporting each step to the
 * splash screen. Several of those loads run as background tasks that are not awaited.
 * OpenUserProfile relies on those lists: it first calls CloseUserProfile to cancel the previous
 * profile's token sources. It then filters the user's preferences against the loaded data and
 * starts CAT, cluster, network, remote control, FLDigi and ADIF services.
 */
using IniParser;
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BE.Stats;
using NORDABEX.BL.CAT;
using NORDABEX.BL.Cluster;
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.FLDIGI;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace NORDABEX.BL
{
    
    /// <summary>
    /// Holds no state of its own; every result is written into the shared static stores
    /// (ProgramStorage, ServiceStorage, ClusterStorage, Constants), so call order between its
    /// methods matters.
    /// </summary>
    public class Initialization
    {
        /// <summary>
        /// Main initialization function
        /// </summary>
        
        public async Task<bool> InitApplication()
        {
            // Any exception escaping a step below aborts the remaining steps and makes the method
            // return false through the outer catch.
            try
            {
                LogWriter.Write(StaticResources.Init_InitApplication, true);
                
                // Starts true and is cleared by each failed check, but loading carries on, so
                // every step still runs even after one list comes back empty.
                bool initialized = true;

                // Check if configuration file exists
                var fileName = FwFile.ComposeFilename(Constants.Log4OMIniFile, ActionEnum.ReturnWritablePath);
                // A missing ini file is not fatal: startup continues with the other loads and only
                // the returned flag reports the problem.
                if (File.Exists(fileName))
                {
                    ProgramStorage.RaiseSplashScreen(StaticResources.Splash_ConfigFileFound);
                    LogWriter.Write(StaticResources.ReadingLog4OMFile + fileName);
                    var parser = new FileIniDataParser();
                    // Set before ReadFile so that lines starting with this prefix are parsed as
                    // comments rather than keys.
                    parser.Parser.Configuration.CommentString = Constants.Log4OMPrefix;
                    // The parsed data is kept in a static field so that other code can read the
                    // ini contents after startup.
                    Constants.IniDataFile = parser.ReadFile(fileName);
                    LogWriter.Write(StaticResources.Init_LOG4OMDataFileFound);
                }
                else
                {
                    ProgramStorage.RaiseSplashScreen(StaticResources.Splash_ConfigFileNotFound);
                    LogWriter.Write(StaticResources.Init_UnableToLoadLOG4OMDataFile, Logger.LogWriter.Level.ExceptionOnly);
                    initialized = false;
                }


                // Check Internet connection
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_CheckingInternet);
                // Run before the loads below, since later steps such as cluster auto-connect read
                // Constants.InternetConnected.
                StaticFunctions.CheckInternetConnection();

                // Load countries
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingCountries);
                var configLogic = new ConfigurationLogic();

                // Started without being awaited, so the remaining loads run while countries are
                // read. TheCountries is replaced only with a clone of a non-empty result.
                _ = Task.Run(async () =>
                {
                    var lco = await configLogic.LoadCountriesAsync(false, string.Empty);
                    if (lco.CountryList.Count > 0)
                    {
                        ProgramStorage.TheCountries = (Countries)lco.Clone();
                    }
                    else
                    {
                        LogWriter.Write(StaticResources.UnableToLoadSatellitesFile, Logger.LogWriter.Level.ExceptionOnly);
                        initialized = false;
                    }
                });

                // Load awards
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingAwards);
                // No emptiness check is made on awards or, below, on the non-standard callsign
                // list; an empty result still counts as initialized.
                ProgramStorage.AwardsList = AwardsDatabase.LoadAwards();
                // Load Bands
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingBands);
                // Bands, modes, flags, band plans, WAS states, ITU/IARU relations and schedule
                // items all follow the same rule: a count of zero logs an error and clears
                // initialized.
                ProgramStorage.TheBands = configLogic.LoadBands();
                if (ProgramStorage.TheBands.Count == 0)
                {
                    LogWriter.Write(StaticResources.Init_BandsEmpty, Logger.LogWriter.Level.ExceptionOnly);
                    initialized = false;
                }

                // Load Modes
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingModes);
                // The same call also fills ProgramStorage.TheModeConversions through the out
                // parameter.
                ProgramStorage.TheModes = configLogic.LoadModes(out ProgramStorage.TheModeConversions);
                if (ProgramStorage.TheModes.Count == 0)
                {
                    LogWriter.Write(StaticResources.Init_ModesEmpty, Logger.LogWriter.Level.ExceptionOnly);
                    initialized = false;
                }

                // Load Flags List
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingFlags);
                ProgramStorage.DxccFlags = configLogic.LoadFlagsList();
                if (ProgramStorage.DxccFlags.Count == 0)
                {
                    LogWriter.Write(StaticResources.Init_FlagsListEmpty, Logger.LogWriter.Level.ExceptionOnly);
                    initialized = false;
                }

                // Load Band Plans
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingBandPlans);
                // OpenUserProfile later indexes this band plan by IARU region and DXCC, so it must
                // be loaded before a profile is opened.
                ProgramStorage.TheBandPlan = configLogic.LoadBandPlans();
                if (ProgramStorage.TheBandPlan.Count == 0)
                {
                    initialized = false;
                    LogWriter.Write(StaticResources.Init_BandsPlansEmpty, Logger.LogWriter.Level.ExceptionOnly);
                }


                // Load Non Standard Callsigns List
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingNonStandardCallsigns);
                ProgramStorage.NonStandardCallsign = configLogic.LoadNonStandardCallsign();


                // cty.dat

                var ctyM = new CountryFileManagement();
                // Awaited, unlike the LoTW, ClubLog and solar loads, so the cty.dat data is in
                // place before InitApplication returns.
                await ctyM.LoadCtyFile();

                // Load LoTW users
                _ = Task.Run(async () =>
                {
                    // This splash message is raised from the background task, so it may appear
                    // after later splash messages.
                    ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingLotw);
                    var lotM = new LOTWManagement();
                    ProgramStorage.LOTWUsers = await lotM.LoadLoTWDatabaseAsync();
                });

                // Load WAS List
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingWas);
                ProgramStorage.WasStates = configLogic.LoadWAS();
                if (ProgramStorage.WasStates.Count == 0)
                {
                    LogWriter.Write(StaticResources.Init_WASEmpty, Logger.LogWriter.Level.ExceptionOnly);
                    initialized = false;
                }

                // Load ITU / IARU relations
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingItu);
                ProgramStorage.ItuIaruRelations = configLogic.LoadITU_IARU();
                if (ProgramStorage.ItuIaruRelations.Count == 0)
                {
                    LogWriter.Write(StaticResources.Init_WAEEmpty, Logger.LogWriter.Level.ExceptionOnly);
                    initialized = false;
                }

                // Load ClubLog data
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingClublog);
                // The ranking is loaded before the ClubLog database inside this task. The task as
                // a whole is not awaited.
                _ = Task.Run(async () =>
                {
                    var clubM = new ClublogManagement();
                    await clubM.LoadRankingAsync();
                    await clubM.LoadClubLogDatabaseAsync();
                });

                // Load TheRSTGroup
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingRst);
                // Deserialized with no check on the result, so an empty or failed read does not
                // affect the initialized flag.
                ProgramStorage.TheRSTGroup = (RSTGroup)FwFile.DeserializeObject(typeof(RSTGroup), FwFile.ComposeFilename(Constants.RSTListConfigFile));

                // Load solar data
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingSolarData);
                _ = Task.Run(async () =>
                {
                    var solarData = new SolarDataManagement();
                    await solarData.ExecuteSolarProcessAsync(false);
                });

                // Load map
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingMap);
                MapManagement map = new MapManagement();
                map.LoadBaseImage();

                // Load program scheduler
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_LoadingScheduler);
                var pScheduler = new ProgramScheduler();
                // The loaded schedule is stored in ProgramStorage. OpenUserProfile later removes
                // user entries from it and merges in the user's schedule.
                ProgramStorage.ProgramScheduler = pScheduler.LoadScheduler();
                if (ProgramStorage.ProgramScheduler.ScheduleItems.Count == 0)
                {
                    LogWriter.Write(StaticResources.Init_SchedulerEmpty, Logger.LogWriter.Level.ExceptionOnly);
                    initialized = false;
                }
                // A separate ProgramScheduler instance is created and started here as the running
                // service. It is distinct from the object whose schedule was loaded above.
                ServiceStorage.ProgramSchedulerInstance = new ProgramScheduler();
                ServiceStorage.ProgramSchedulerInstance.StartScheduler();

                // Errors while creating the attachment folder are only logged, so they neither
                // abort startup nor clear initialized.
                try
                {
                    // A configured folder is created if needed and replaces the default path in
                    // Constants. Otherwise the default folder is created when it is missing.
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
                

                // Init audio

                AudioManagement.InitAudio();

                // Reached only when no exception occurred. The completion message is shown even if
                // some checks set initialized to false.
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_InitCompleted);

                return initialized;

            }
            catch (Exception e)
            {
                LogWriter.Write(e);
                ProgramStorage.RaiseSplashScreen(StaticResources.Splash_InitFailed);
                return false;
            }
            finally
            {
                // Runs on both the success path and the exception path, after the return value has
                // been decided.
                LogWriter.Write(StaticResources.Init_InitAplicationFinished, true);
            }

        }

        /// <summary>
        /// switchProfile only controls whether the APProfileSwitched schedule event is fired. The
        /// rest of the opening sequence is the same for a first open and for a switch.
        /// </summary>
        public async Task OpenUserProfile(bool switchProfile)
        {
            // Exceptions are logged and leave UserInitialized false. The finally block still
            // rechecks the internet connection and saves the status ini.
            try
            {
                // Load configurations

                if (!ProgramStorage.RunningConfig.Valid)
                {
                    // Returns before CloseUserProfile is called, so an invalid configuration
                    // leaves the previous profile's services running.
                    LogWriter.Write(StaticResources.Init_ConfigurationInvalid, Logger.LogWriter.Level.ExceptionOnly);
                    ProgramStorage.UserInitialized = false;
                    return;
                }

                var configLogic = new ConfigurationLogic();
                // Cancels the previous profile's network, ADIF monitor and external service token
                // sources, and possibly CAT, without clearing UserInitialized. Its exceptions are
                // caught inside it and do not stop this method.
                CloseUserProfile(false, false);


                LogWriter.Write(StaticResources.Init_ConfigurationLoaded, true);



                //Set proper log level

                if (ProgramStorage.ProgramConfig.DefaultLogLevel > LogWriter.CurrentLogLevel)
                {
                    // The level is only ever raised here. For example, if the current level is
                    // above the configured default, the current level is kept.
                    LogWriter.Write(StaticResources.Init_OriginalLogLevelChangedNotice, false);
                    LogWriter.CurrentLogLevel = ProgramStorage.ProgramConfig.DefaultLogLevel;
                }

                // Country Statistics
                ProgramStorage.CountryStats = new CountryStatistics(ProgramStorage.TheCountries);

                // Gridsquare Statistics
                ProgramStorage.GridStats = new GridSquareStatistics();

                // test connection to database
                if (!DatabaseManagement.Connect())
                {
                    // A failed database connection only raises an error notification; opening the
                    // profile continues.
                    ProgramStorage.SendNotification(Log4OMStaticResources.Init_Notification_ConnectToDatabase, MessageSeverityEnum.Error);
                }
                // Load Band Plan
                ProgramStorage.RunningConfig.UserBandPlan = ProgramStorage.TheBandPlan[ProgramStorage.RunningConfig.IaruRegion, ProgramStorage.RunningConfig.StationCountry.Dxcc];


                // Preferred bands


                if (ProgramStorage.TheBands.Count > 0)
                {
                    // Iterates from the end so RemoveAt does not shift unvisited items. For
                    // example, with preferred bands [A, X, B] and X unknown, index 2 is kept,
                    // index 1 is removed, and index 0 is kept, giving [A, B].
                    for (int i = ProgramStorage.RunningConfig.PreferredBands.Count - 1; i >= 0; i--)
                    {
                        if (!ProgramStorage.TheBands.Contains(ProgramStorage.RunningConfig.PreferredBands[i]))
                        {
                            ProgramStorage.RunningConfig.PreferredBands.RemoveAt(i);
                        }
                    }
                }

                if (ProgramStorage.RunningConfig.PreferredBands.Count == 0)
                {
                    // If filtering removed every entry, or none were set, the user gets a clone of
                    // the full band list. With no loaded bands, that clone is empty.
                    ProgramStorage.RunningConfig.PreferredBands = (Bands)ProgramStorage.TheBands.Clone();
                }


                // Preferred modes

                if (ProgramStorage.TheModes.Count > 0)
                {
                    for (int i = ProgramStorage.RunningConfig.PreferredModes.Count - 1; i >= 0; i--)
                    {
                        // Modes are matched by RadioModeName through ValidMode, not by object
                        // containment as bands are.
                        if (!ProgramStorage.TheModes.ValidMode(ProgramStorage.RunningConfig.PreferredModes[i].RadioModeName))
                        {
                            ProgramStorage.RunningConfig.PreferredModes.RemoveAt(i);
                        }
                    }
                }

                if (ProgramStorage.RunningConfig.PreferredModes.Count == 0)
                {
                    // Same fallback as for bands: an empty preference list becomes a clone of all
                    // loaded modes.
                    ProgramStorage.RunningConfig.PreferredModes = (Modes)ProgramStorage.TheModes.Clone();
                }

                ProgramStorage.ProgramScheduler.CleanUser();
                var pScheduler = new ProgramScheduler();
                // The user schedule is loaded with true and merged into the program schedule after
                // CleanUser, which stops user entries from piling up across profile switches.
                ProgramStorage.ProgramScheduler.Merge(pScheduler.LoadScheduler(true));
                if (switchProfile)
                {
                    ServiceStorage.ProgramSchedulerInstance.InvokeSchedulerExecution(ScheduleEnum.APProfileSwitched);
                }

                // Set before CAT, cluster and network services start, so a failure in them still
                // leaves the flag true unless an exception reaches the catch block.
                ProgramStorage.UserInitialized = true;

                //Initialize CAT engine
                if (ProgramStorage.RunningConfig.CATConfiguration.CatEngine != CatManagementHub.CatSoftware)

                    CatManagementHub.InitializeCAT();

                if (ProgramStorage.RunningConfig.CATConfiguration.CatAutostart && CatManagementHub.CatSoftware != CATSoftwareEnum.None)
                {
                    // Not awaited; the rest of the profile opening continues while CAT starts.
                    CatManagementHub.StartCATAsync();
                }

                // check version
                var vCheck = new VersionCheck();
                // Awaited, so cluster and network services below start only after the version
                // check completes.
                await vCheck.CheckLastVersion();

                var mapProp = new MapManagement();
                // The base map image is loaded again here, after InitApplication already loaded it
                // once.
                mapProp.LoadBaseImage();

                // Load alerts

                ProgramStorage.RunningConfig.Alerts = (ClusterAlerts)ProgramStorage.RunningConfig.Alerts.Clone();
             
                // Load Cluster
                if (ClusterStorage.ClusterInstance == null)
                {
                    LogWriter.Write(StaticResources.CreatingClusterObject, Logger.LogWriter.Level.Debug);
                    ClusterStorage.ClusterInstance = new ClusterManagement();

                    // The cluster object is created only once and reused across profile switches.
                    // Only its connections are controlled below.
                    ClusterStorage.ClusterInstance.InitializeClusterEngine(Constants.Log4OM2Folder);
                }

                // Connect Cluster                
                if (ProgramStorage.ClusterConnectionStatus == ClusterConnStateEnum.Disconnected && ProgramStorage.RunningConfig.ClusterConfig.ClusterAutoStart && Constants.InternetConnected)
                {
                    // Connects only when currently disconnected, auto-start is set, and the
                    // internet check found a connection.
                    ClusterStorage.ClusterInstance.Connect();
                }

                // Connect cluster telnet server
                if (ProgramStorage.ClusterSrvConnectionStatus == ClusterConnStateEnum.Disconnected && ProgramStorage.RunningConfig.ClusterConfig.ClusterServerAutoStart && Constants.InternetConnected)
                {
                    ClusterStorage.ClusterInstance.StartTelnetServer(ProgramStorage.RunningConfig.ClusterConfig.ClusterServerPort);
                }

                // A fresh token source replaces the one CloseUserProfile cancelled. An already
                // cancelled source cannot be reset.
                Constants.NetworkServiceTokenSource = new CancellationTokenSource();

                var outBoundList = new List<Tuple<NetworkOutboundMessageTypeEnum, IPEndPoint, string>>();

                // Start UDP outbound services
                foreach (var cSt in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.UDPOut])
                {
                    if (cSt.Enabled)
                    {
                        IPEndPoint ip;

                        if (cSt.Broadcast)
                        {
                            ip = new IPEndPoint(IPAddress.Broadcast, cSt.SourcePort);
                        }
                        else
                        {
                            if (IPAddress.TryParse(cSt.SourceAddress, out var ipa))
                            {
                                ip = new IPEndPoint(ipa, cSt.SourcePort);
                            }
                            else
                            {
                                // Any address that IPAddress.TryParse rejects falls back to
                                // loopback. For example, "localhost" is not parsed as an IP and
                                // becomes 127.0.0.1.
                                ip = new IPEndPoint(IPAddress.Parse("127.0.0.1"), cSt.SourcePort);
                            }

                        }


                        outBoundList.Add(new Tuple<NetworkOutboundMessageTypeEnum, IPEndPoint, string>(cSt.NetworkOutboundMessageType, ip, cSt.Name));
                    }
                }

                // The count includes disabled entries, so the service can start with an empty
                // list. The flag check avoids starting it a second time.
                if (ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.UDPOut].Count > 0 && !ProgramStorage.UDPOutboundserviceEnabled)
                {
                    FwNet.UDPOutboundService(outBoundList);
                }

                // Start UDP input services
                foreach (var cSt in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.UDPIn])
                {
                    if (cSt.Enabled)
                    {
                        // Each enabled inbound entry gets its own service on its SourcePort;
                        // disabled entries are skipped.
                        FwNet.UDPInboundService(cSt.SourcePort, cSt.Name, cSt.NetworkInboundMessageType, cSt.DefaultAnswer);

                    }
                }

                // Start TCP proxy services

                foreach (var cSt in ProgramStorage.RunningConfig.Connections[NetworkConnectionTypeEnum.TCPProxy])
                {
                    if (cSt.Enabled)
                    {
                        // TCPProxy entries are passed to FwNet.UDPProxyService with both their
                        // source and target endpoints.
                        FwNet.UDPProxyService(cSt.SourceAddress, cSt.SourcePort, cSt.TargetAddress, cSt.TargetPort,
                                                cSt.Name, cSt.NetworkInboundMessageType);
                    }
                }



                // Check if remote control is enabled. In this case is necessary to add a hidden port to receive commands

                if (ProgramStorage.RunningConfig.RemoteControlEnabled && ProgramStorage.RunningConfig.RemoteControlPort > 0 && !ProgramStorage.RemoteControlServiceEnabled)
                {
                    // The remote control listener is added only if no enabled connection of any
                    // type already uses its port.
                    bool add = true;
                    foreach (ProgramConnection cSt in ProgramStorage.RunningConfig.Connections)
                    {
                        if (cSt.SourcePort == ProgramStorage.RunningConfig.RemoteControlPort && cSt.Enabled)
                        {
                            // Stops at the first enabled connection whose SourcePort matches and
                            // logs its name and type.
                            LogWriter.Write(StaticResources.RemoteControlFeatureConflict + ProgramStorage.RunningConfig.RemoteControlPort.ToString() + StaticResources.RemoteControlFeatureConflictCont + cSt.SourcePort.ToString() + StaticResources.RemoteControlFeatureConflictSuf2 + cSt.NetworkConnectionType.ToString() + StaticResources.RemoteControlFeatureConflictSuf3 + cSt.Name + StaticResources.RemoteControlFeatureConflictSuf4, Logger.LogWriter.Level.ExceptionOnly);
                            add = false;
                            break;
                        }
                    }

                    if (add) RemoteControlManagement.RemoteControl(ProgramStorage.RunningConfig.RemoteControlPort);


                }

                if (ProgramStorage.RunningConfig.FlDigiEnabled)
                {
                    FLDigiManagement.StartService();
                }

                // The status ini is saved here and again in the finally block, so a successful
                // open writes it twice.
                Functions.SaveStatusIni();

                // Start Adif monitor
                Constants.AdifMonitorTokenSource = new CancellationTokenSource();
                // The ADIF monitor token source is recreated even when the monitor is disabled.
                // This gives the next CloseUserProfile a fresh source to cancel.
                if (ProgramStorage.RunningConfig.AdifMonitorEnabled)
                {
                    AdifMonitorManagement.StartAdifMonitor();
                }


                LogWriter.Write(StaticResources.Init_ProfileOpened, true);

            }
            catch (Exception e)
            {
                LogWriter.Write(e);
                ProgramStorage.UserInitialized = false;
            }
            finally
            {
                StaticFunctions.CheckInternetConnection();
                Functions.SaveStatusIni();
            }

        }

        /// <summary>
        /// closeATU controls whether cluster and CAT are always stopped. logOff controls whether
        /// UserInitialized is cleared. OpenUserProfile calls this with both false.
        /// </summary>
        public void CloseUserProfile (bool closeATU, bool logOff)
        {
            try
            {
                LogWriter.Write(StaticResources.InstanceDisposing, false);
                // The steps below run in sequence inside one try, so an exception at any step
                // skips all later cancellations. The status ini is still saved.
                DatabaseManagement.Disconnect();

                Constants.NetworkServiceTokenSource.Cancel();
                Constants.AdifMonitorTokenSource.Cancel();

                // Network, ADIF monitor and external service token sources are cancelled on every
                // call, whatever the flags are.
                Constants.ExternalServicesTokenSource.Cancel();

                if (closeATU)
                {

                    // Cluster and cluster server services are cancelled only on a full close. A
                    // profile switch keeps the shared cluster instance connected.
                    Constants.ClusterTokenSource.Cancel();
                    Constants.ClusterServerTokenSource.Cancel();

                    // Close CAT

                    Constants.CATServiceTokenSource.Cancel();
                }
                else
                {
                    // close CAT only if it is not overwritten by CATSoftware
                    if (ProgramStorage.RunningConfig.CATConfiguration.CatEngine != CatManagementHub.CatSoftware)
                    {
                        // Without a full close, CAT is cancelled only when the profile's engine
                        // differs from CatManagementHub.CatSoftware. This mirrors the condition
                        // OpenUserProfile uses before calling InitializeCAT.
                        Constants.CATServiceTokenSource.Cancel();

                    }
                }

                // Without logOff, UserInitialized keeps its value, because OpenUserProfile sets it
                // again itself.
                if (logOff) ProgramStorage.UserInitialized = false;
                
            }


            catch (Exception e)
            {
                LogWriter.Write(e);
            }

            finally
            {
                // Saved even when a cancellation threw, so the status ini is updated on every
                // close.
                Functions.SaveStatusIni();
            }


        }

    }
}
