namespace NORDABEX.BL.INIT
{
    /// <summary>
    /// The log, process and splash-screen messages of Initialization; callers append a file name
    /// or an id to some of them.
    /// </summary>
    internal static class MessageType
    {
        internal const string ApplicationInitialization = "Application initialization ";
        internal const string BackupError = "Backup error ";
        internal const string CheckingConfigurations = "Checking configurations ";
        internal const string CheckingInternetConnection = "Checking internet connection ";
        internal const string ClosedUserProfile = "Closed user profile ";
        internal const string ClosingUserProfile = "Closing user profile ";
        internal const string ClusterNotInitialized = "Cluster not initialized ";
        internal const string ConfigBackupError = "Config backup error ";
        internal const string ConfigCopiedFromTemporaryFolder = "Config copied from temporary folder ";
        internal const string ConfigCopiedFromUserFolder = "Config copied from user folder ";
        internal const string ConfigError = "Config error ";
        internal const string ConfigFileMissing = "Config file missing ";
        internal const string ConfigLoadError = "Config load error ";
        internal const string ConfigMissingInUserFolder = "Config missing in user folder ";
        internal const string ConfigMissingInUserFolderTryExecution = "Config missing in user folder try execution ";
        internal const string ConfigMissingInUserProgramDataFolderTryExit = "Config missing in user program data folder try exit ";
        internal const string ConfigurationLoaded = "Configuration loaded ";
        internal const string ConfigurationNotExists = "Configuration not exists ";
        internal const string ConfigurationNotValid = "Configuration not valid ";
        internal const string CountriesDataInitializationError = "Countries data initialization error ";
        internal const string DataFileLoaded = "Data file loaded ";
        internal const string DatabaseConnectionError = "Database connection error ";
        internal const string InvalidBandsNoBandsFound = "Invalid bands no bands found ";
        internal const string JsonSerialize = "Json serialize ";
        internal const string JsonSerialized = "Json serialized ";
        internal const string LoadConfig = "Load config ";
        internal const string LoadingConfigFile = "Loading config file ";
        internal const string LoadingInitialConfiguration = "Loading initial configuration ";
        internal const string MigratingToActualConfigurationVersion = "Migrating to actual configuration version ";
        internal const string MigratingUserConfigurations = "Migrating user configurations ";
        internal const string MissingBandPreferenceInConfig = "Missing band preference in config ";
        internal const string MissingConfirmedViewInConfig = "Missing confirmed view in config ";
        internal const string MissingModePreferenceInConfig = "Missing mode preference in config ";
        internal const string NoDefaultConfigInPortableMode = "No default config in portable mode ";
        internal const string OpeningUserProfile = "Opening user profile ";
        internal const string OverridingInstanceLogLevel = "Overriding instance log level ";
        internal const string SplashAwardsDataLoading = "Splash awards data loading ";
        internal const string SplashClusterIgnoreList = "Splash cluster ignore list ";
        internal const string SplashConfigurationLoading = "Splash configuration loading ";
        internal const string SplashGlobalLoad = "Splash global load ";
        internal const string SplashISORelationsDefinitions = "Splash ISO relations definitions ";
        internal const string SplashITUIARURelationsDefinitions = "Splash ITUIARU relations definitions ";
        internal const string SplashInitialDone = "Splash initial done ";
        internal const string SplashInitialError = "Splash initial error ";
        internal const string SplashInitialException = "Splash initial exception ";
        internal const string SplashLoTWDataLoading = "Splash lo TW data loading ";
        internal const string SplashLoadBandplan = "Splash load bandplan ";
        internal const string SplashLoadBands = "Splash load bands ";
        internal const string SplashLoadCallsignException = "Splash load callsign exception ";
        internal const string SplashLoadFlags = "Splash load flags ";
        internal const string SplashLoadModes = "Splash load modes ";
        internal const string SplashLoadProgramSchedule = "Splash load program schedule ";
        internal const string SplashLoadRst = "Splash load rst ";
        internal const string SplashLoadVoacapAntennas = "Splash load voacap antennas ";
        internal const string SplashLoadWorldImage = "Splash load world image ";
        internal const string UnableToLoadAntennas = "Unable to load antennas ";
        internal const string UnableToLoadBandPlan = "Unable to load band plan ";
        internal const string UnableToLoadFlags = "Unable to load flags ";
        internal const string UnableToLoadModes = "Unable to load modes ";
        internal const string UserDisconnected = "User disconnected ";
        internal const string UserProfileInitializationDone = "User profile initialization done ";
    }
}
