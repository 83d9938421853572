using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Type of schedule activity enum
    /// </summary>
    [Serializable]
    public enum ScheduleActivityEnum
    {
        /// <summary>
        /// UNDEFINED
        /// </summary>
        [EnumMember]
        Undefined = 0,

        /// <summary>
        /// Execute application
        /// </summary>
        [EnumMember]
        ExecuteApplication = 1,

        /// <summary>
        /// Update solar data
        /// </summary>
        [EnumMember]
        UpdateSolarData = 100,

        /// <summary>
        /// Update country file
        /// </summary>
        [EnumMember]
        UpdateCountryFile = 200,

        /// <summary>
        /// Update ClubLog
        /// </summary>
        [EnumMember]
        UpdateClubLog = 300,

        /// <summary>
        /// Update IOTA
        /// </summary>
        [EnumMember]
        UpdateIOTA = 400,

        /// <summary>
        /// Update SOTA
        /// </summary>
        [EnumMember]
        UpdateSOTA = 401,

        /// <summary>
        /// Update Lotw User List
        /// </summary>
        [EnumMember]
        UpdateLOTWList = 500,

        /// <summary>
        /// Update Non Standard Calls
        /// </summary>
        [EnumMember]
        UpdateNonStandardCalls = 600,

        /// <summary>
        /// Update Awards List
        /// </summary>
        [EnumMember]
        UpdateAwardsList = 700,

        /// <summary>
        /// Checks Internet Connection
        /// </summary>
        [EnumMember]
        CheckInternetConnection = 800,

        /// <summary>
        /// Update Solar Image
        /// </summary>
        [EnumMember]
        UpdateSolarImage = 900,

        /// <summary>
        /// Update Bands
        /// </summary>
        [EnumMember]
        UpdateBands = 1000,

        /// <summary>
        /// Update Modes
        /// </summary>
        [EnumMember]
        UpdateModes = 1100,

        /// <summary>
        /// Update Online Logbook
        /// </summary>
        [EnumMember]
        HRDLogOnline = 1200,

        /// <summary>
        /// Send Qso
        /// </summary>
        [EnumMember]
        SendQSO = 1300,

        /// <summary>
        /// Send ADIF
        /// </summary>
        [EnumMember]
        SendADIF = 1400,

        /// <summary>
        /// Backup User Awards
        /// </summary>
        [EnumMember]
        BackupUserAwards = 1500,

        /// <summary>
        /// Send MOTD
        /// </summary>
        [EnumMember]
        MessageOfTheDay = 1600,

        /// <summary>
        /// Update CTY File
        /// </summary>
        [EnumMember]
        UpdateCTYFile = 1700,

        /// <summary>
        /// Update FCC List
        /// </summary>
        [EnumMember]
        UpdateFCC = 1800,

        /// <summary>
        /// Generate HTML Web Pages
        /// </summary>
        [EnumMember]
        GenerateWebpage = 1900,

        /// <summary>
        /// Update Metar Stations
        /// </summary>
        [EnumMember]
        UpdateMetarData = 2000,

        /// <summary>
        /// Update Club Membership
        /// </summary>
        [EnumMember]
        UpdateClubMembership = 2100,

        /// <summary>
        /// Update Club Membership List
        /// </summary>
        [EnumMember]
        UpdateClubMembershipList = 2101,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] BackupClubMembershipDB = 2102,
        [EnumMember] BandsUpdate = 2103,
        [EnumMember] BuildForecast = 2104,
        CLUBLOGDATABASE = UpdateClubLog, // the manual update forces the scheduler item of the same job
        [EnumMember] CheckAvailableBands = 2106,
        [EnumMember] CheckConnections = 2107,
        [EnumMember] CheckNewRelease = 2108,
        CloudLog = SendLogNotDelayed, // the forced uploads send the queued QSOs to the services now
        [EnumMember] ClublogLotwSourceUpdate = 2110,
        [EnumMember] CountriesUpdate = 2111,
        [EnumMember] DefaultSchedule = 2112,
        [EnumMember] Disabled = 2113,
        [EnumMember] DisplayClusterStatus = 2114,
        [EnumMember] DisplayQsoStats = 2115,
        [EnumMember] DisplayRefreshPalletData = 2116,
        [EnumMember] DisplayScore = 2117,
        [EnumMember] DisplayWorked = 2118,
        Eqsl = SendLogNotDelayed,
        [EnumMember] FccDataUpdate = 2120,
        GenerateWebPage = GenerateWebpage,
        [EnumMember] HFPrediction = 2121,
        HrdLog = SendHRDLog,
        [EnumMember] HrdSyncLog = 2123,
        IOTAManualUpdate = UpdateIOTA, // the manual update forces the scheduler item of the same job
        [EnumMember] InternetConnectionCheck = 2125,
        [EnumMember] LoadCTYData = 2126,
        [EnumMember] LoadCountries = 2127,
        [EnumMember] LocalAwardDataProcess = 2128,
        [EnumMember] LocalCatDataProcess = 2129,
        [EnumMember] LocalDataProcess = 2130,
        Lotw = UpdateLOTW,
        [EnumMember] MetarUpdate = 2132,
        [EnumMember] ModesUpdate = 2133,
        [EnumMember] NewDXCCManagerCleanup = 2134,
        [EnumMember] NewSeasonAlert = 2135,
        [EnumMember] NoActivity = 2136,
        [EnumMember] ProcessAfterQSO = 2137,
        Qrz = SendLogNotDelayed,
        [EnumMember] RefreshClubMembers = 2139,
        [EnumMember] RunProgram = 2140,
        SOTAAutoUpdateOnLine = UpdateSOTA, // the manual update forces the scheduler item of the same job
        [EnumMember] SendHRDLog = 2142,
        [EnumMember] SendLogAdifNotDelayed = 2143,
        [EnumMember] SendLogNotDelayed = 2144,
        [EnumMember] SendOnlineLog = 2145,
        [EnumMember] SolarConditionsUpdate = 2146,
        [EnumMember] SolarDataUpdate = 2147,
        [EnumMember] UpdateArrl = 2148,
        [EnumMember] UpdateClubConfig = 2149,
        UpdateClublog = UpdateClubLog,
        [EnumMember] UpdateCountry = 2150,
        UpdateDatabases = UpdateBands, // "Force Task 1000", the value of UpdateBands
        UpdateFcc = UpdateFCC,
        UpdateIota = UpdateIOTA,
        [EnumMember] UpdateLOTW = 2152,
        [EnumMember] UpdateMetar = 2153,
        [EnumMember] UpdateNonStandardCallsign = 2154,
        [EnumMember] UpdatePropagation = 2155,
        UpdateSota = UpdateSOTA,
        [EnumMember] UpdateWebpage = 2156,
        [EnumMember] UploadIntoFile = 2157,
        [EnumMember] UploadUserAward = 2158,
        [EnumMember] UploadUserAward2 = 2159,
        [EnumMember] UploadUserAward3 = 2160,
        [EnumMember] UploadUserAward4 = 2161,
        [EnumMember] UploadUserAward5 = 2162,
        [EnumMember] VoacapGetSunMuf = 2163,
        [EnumMember] WeatherGetInformation = 2164,
        [EnumMember] WebPageScheduled = 2165,
        [EnumMember] WorkedBeforeDossierCleanup = 2166,
    }
} // end namespace
