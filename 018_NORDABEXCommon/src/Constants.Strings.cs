using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace NORDABEX.Common
{
    /// <summary>
    /// Fixed names the parts share: files, ini sections and keys, web form fields, xml tags,
    /// formats and log texts. The Xnnn names are numbered texts of the confirmation grid; they
    /// hold their number.
    /// </summary>
    public static partial class Constants
    {
        public const char ChrFieldSeparator = '.';
        public const string NewConfigFilename = "config.json";
        public const string LegacyConfigFilename = "config.old.json";
        public const string ClusterIgnoreFilename = "clusterignore.txt";
        public const string RstCwSsbFilename = "rst.xml";
        public const int MaximumConcurrentClusters = 10;
        public const int DefaultPort = 8080;

        /// <summary>
        /// ADIF modes kept for import only.
        /// </summary>
        public static readonly HashSet<string> DeprecatedModes = new HashSet<string>
        {
            "AMTORFEC", "ASCI", "CHIP64", "CHIP128", "CONTESTI", "DOMINOF", "FMHELL", "FSK31", "GTOR", "HELL80", "HFSK",
            "JT4A", "JT4B", "JT4C", "JT4D", "JT4E", "JT4F", "JT4G", "JT65A", "JT65B", "JT65C", "MFSK8", "MFSK16",
            "PAC2", "PAC3", "PAX2", "PCW", "PSK10", "PSK31", "PSK63", "PSK63F", "PSK125", "PSKAM10", "PSKAM31",
            "PSKAM50", "PSKFEC31", "PSKHELL", "QPSK31", "QPSK63", "QPSK125", "THRBX"
        };

        /// <summary>
        /// File names of the downloaded data caches.
        /// </summary>
        public static class CacheReference
        {
            public const string Downloads = "downloads.json";
            public const string SolarData = "solardata.txt";
            public const string SolarDSData = "solardsdata.txt";
        }

        /// <summary>
        /// Column names of the cluster grid.
        /// </summary>
        public static class DataColumns
        {
            public const string Item = "Item";
        }

        /// <summary>
        /// Award codes the search engines fill in.
        /// </summary>
        public static class DefaultAwardsCodes
        {
            public const string Uc = "USACA";
        }

        /// <summary>
        /// Process and class names of the solar data update (read through using static).
        /// </summary>
        public static class ClassInfo
        {
            public const string Comp1 = "SolarDataUpdate";
            public const string Comp2 = "SolarDataManagement";
        }

        /// <summary>
        /// Log texts and the method name of the solar data update.
        /// </summary>
        public static class MethodBase
        {
            public const string Comp1 = "Solar data update already running or shutdown in progress";
            public const string Comp2 = "No internet connection, solar data is read from the cache";
            public const string Comp4 = "ExecuteSolarProcessAsync";
        }

        public static class GeomagneticDataSource
        {
            public const string Name = "NOAA SWPC";
        }

        /// <summary>
        /// This machine's first IPv4 address, or an empty string.
        /// </summary>
        public static async Task<string> GetIp()
        {
            try
            {
                IPAddress[] addresses = await Dns.GetHostAddressesAsync(Dns.GetHostName());
                return addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork && !IPAddress.IsLoopback(a))?.ToString()
                    ?? addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork)?.ToString() ?? string.Empty;
            }
            catch (SocketException)
            {
                return string.Empty;
            }
        }

        public const string Logger_General = "General";
        public const string TextZero = "0";
        public const string TextTo = " -> ";
        public const string NORDABEX_BL_CLASSNAME = "NORDABEX.BL";
        public const string TextEquals = "=";
        public const string ClublogLogger = "Clublog";
        public const string X051 = "51";
        public const string UdpSourcePrefix = "UDP ";
        public const string TextFieldSubMode = "SUBMODE";
        public const string FontPlayer = "Segoe UI";
        public const string Band_14M = "20m";
        public const string fileNameConfigXmlV2_0 = "config.xml";
        public const string TextFieldStart = "<";
        public const string PROCESS_NOAA_SOLAR = "NOAA Solar";
        public const string EQSLUploadSectionKey = "EQSL";
        public const string SchedulerFileName = "scheduler";
        public const string FileNonStandardCallsign = "NonStandardCallsigns.txt";
        public const string COMMA = ",";
        public const string csFileCountriesJson = "countries.json";
        public const string clusterLayoutFile = "ClusterLayout.xml";
        public const string X018 = "18";
        public const string X016 = "16";
        public const string X015 = "15";
        public const string USER_CANCELLED = "User cancelled";
        public const string TextLogEOR = "<EOR>";
        public const string TextFrom = " from ";
        public const string TextFieldMode = "MODE";
        public const string TAGSTART = "start";
        public const string TAGRECORD = "call";
        public const string TAGEND = "end";
        public const string StatisticsConfigKey = "Statistics";
        public const string Source = "NORDABEX.Controls";
        public const string Log4OM2ProgramConfig = "program.config";
        public const string Log4OM2ApplicationDevices = "devices.config";
        public const string IotaManualUpdateProcess = "IotaManualUpdateProcess";
        public const string IntegerFormat = "{0:0}";
        public const string HrdLogPostService = "https://robot.hrdlog.net";
        public const string HRDLOGUploadStationWSPage = "NewEntry.aspx";
        public const string FccDatabase = "FCC";
        public const string ConfigurationIdKey = "ConfigurationId";
        public const string ClublogManagementLockName = "ClublogManagementLockName";
        public const string ClubMembershipListProcess = "ClubMembershipListProcess";
        public const string CLUBLOG_PASSWORD = "password";
        public const string CLUBLOG_API_KEY = "api";
        public const string CLUBLOG_APIKEY = "ApiKey";
        public const string AwCountColumnId = "Count";
        public const string ApikeyTag = "ApiKey";
        public const string csLoadCountriesProcessTokenName = "csLoadCountriesProcessTokenName";
        public const string X049 = "49";
        public const string X040 = "40";
        public const string TextFieldTimeOff = "TIME_OFF";
        public const string TextFieldStationCallSign = "STATION_CALLSIGN";
        public const string TextFieldQsoDate = "QSO_DATE";
        public const string TextDxcc = " DXCC";
        public const string TAGENTITYNAME = "entity";
        public const string TAGENTITYCQZ = "cqz";
        public const string StringTBD = "TBD";
        public const string ResultMaxParameterPrefix = "@ResultMax";
        public const string QueueProcessName = "QueueProcessName";
        public const string PROGRAMNAME = "PROGRAMNAME";
        public const string Log4OM2ConfigName = "config.xml";
        public const string LabelLotwLast = "LOTW_LAST";
        public const string LONGITUDE = "long";
        public const string LATITUDE = "lat";
        public const string IotaProgramCode = "IOTA";
        public const string INTERNET_IS_DOWN = "Internet is down";
        public const string HAMQTH_SEARCH = "HAMQTH_SEARCH";
        public const string FontFamilyCondensed = "Arial Narrow";
        public const string FileSettingsName = "lotw_settings.txt";
        public const string FILE_NOT_FOUND = "File not found";
        public const string EmailTag = "email";
        public const string DonationLink = "https://www.example.org/donate";
        public const string DataOfParameterPrefix = "@DataOf";
        public const string DOWNLOAD_UNSUCCESSFULL = "Download unsuccessfull";
        public const string DOWNLOADING_FROM = "Downloading from";
        public const string ClublogRankingLockName = "ClublogRankingLockName";
        public const string ClublogDatabaseFilename = "cty.xml";
        public const string CONTINENT = "cont";
        public const string CLUBLOG_EMAIL = "email";
        public const string CLUBLOG_CALLSIGN = "callsign";
        public const string CLUBLOGDATABASE = "cty.xml";
        public const string CLASS_NAME_STATIONCONFIGURATION_CS = "StationConfiguration.cs";
        public const string ApiKey = "apikey"; // not "api": the Clublog requests already send an "api" field beside it
        public const string ADIF = "adif";
        public const string fileNameConfigXmlV2_0_Bck = "config.xml.bck";
        public const string clusterLayoutFileOriginal = "ClusterLayout.original.xml";
        public const string clusterConfigFile = "ClusterConfig.xml";
        public const string X106 = "106";
        public const string X104 = "104";
        public const string X089 = "89";
        public const string X081 = "81";
        public const string X052 = "52";
        public const string X050 = "50";
        public const string X025 = "25";
        public const string X021 = "21";
        public const string X020 = "20";
        public const string X019 = "19";
        public const string X010 = "10";
        public const string X009 = "9";
        public const string UPLOADSUCCESFULL = "Upload successful";
        public const string TextMSEOR = "\r\n";
        public const string TextInMultiplyBy1k = " (multiplied by 1000)";
        public const string TextInCommonSearch = " [comma in frequency]";
        public const string TextFieldQsoDateOff = "QSO_DATE_OFF";
        public const string TextFieldBand = "BAND";
        public const string StatusEventName = "Status";
        public const string SchedulerFileNameDefault = "scheduler.json";
        public const string SchedulerFileExtension = ".json";
        public const string SVGenerationConfigKey = "SVGeneration";
        public const string PROTECTED_AWARD_NODE = "PROTECTED_AWARD_NODE";
        public const string PARENTHESIS_R = ")";
        public const string PARAM_SUFFIX = "";
        public const string OK_COVALIDATION_STATUS_NODE = "OK_COVALIDATION_STATUS_NODE";
        public const string NOAA_SOLAR_LOCAL_FILE = "solar.txt";
        public const string NOAA_PREDICTED_FILE = "predicted.txt";
        public const string NOAA_DAILY_FILE = "daily.txt";
        public const string ModeLabel = " Mode: ";
        public const string MODULE_CONFIGURATION = "Configuration";
        public const string LogTimeFormat = "HHmmss";
        public const string LogOMUserLabelFormatExt = ".label";
        public const string LogDateFormat = "yyyyMMdd";
        public const string Log4OmRSTFile = "rst.xml";
        public const string Log4OM2EmailUser = "";
        public const string KeyerMacroFolder = "macros";
        public const string HrdStatusProcessName = "HrdStatusProcessName";
        public const string GridLabel = " Grid: ";
        public const string FrequencyLabel = " Frequency: ";
        public const string FileItuZone = "ituzones.json";
        public const string FccDataFilename = "DataFilename";
        public const string FILE_EXT_JSON = ".json";
        public const string FILE_CLUSTER_LAYOUT = "ClusterLayout_";
        public const string DefaultFLDigiAddress = "127.0.0.1";
        public const string DateTimeFormatValidation = "yyyy-MM-dd HH:mm:ss";
        public const string DISCONNECTING = "Disconnecting";
        public const string DISCONNECTED = "Disconnected";
        public const string ClublogRankingLogBook = "clublog_ranking.json";
        public const string ClosingLabel = "]";
        public const string ClientIdLabel = " Client id: ";
        public const string CONNECTING = "Connecting";
        public const string CONNECTED = "Connected";
        public const string CONFIG_PARAMETER_KEY_QRZCOM_QSO_URL = "QrzComQsoUrl";
        public const string CONFIG_PARAMETER_KEY_EXTERNALSOURCES = "ExternalSources";
        public const string AwardsSearchGroup = "Awards Search";
        public const string AwExportSafeFilenameReplacement = "_";
        public const string AdifVersion = "3.1.4";
        public const string AdifReceivedLabel = "ADIF received ";
        public const string AdifMonitorStatusKey = "AdifMonitor";
        public const string AdifMonitorProcess = "AdifMonitorProcess";
        public const string AdifLast = "L";
        public const string AdifEventName = "ADIF";
        public const string AWARDS_NODE = "AWARDS_NODE";
        public const string universalConfigFile = "config.xml"; // the file ConfigurationLogic.SaveConfig writes (fileNameConfigXmlV2_0)
        public const string msgRotatorToggle = "msgRotatorToggle";
        public const string msgRotatorSaveRotation = "msgRotatorSaveRotation";
        public const string msgRotatorIncTargetLat = "msgRotatorIncTargetLat";
        public const string msgRotatorDecTargetLat = "msgRotatorDecTargetLat";
        public const string _MM = "mm";
        public const string _M = "m";
        public const string _DOTADI = ".adi";
        public const string _DATETIMETEMPFILEFORMAT = "yyyyMMddHHmmss";
        public const string _DATETIMEFORMAT = "HH:mm:ss";
        public const string _DATEFORMATYMS = "yyyy-MM-ddTHH:mm:ss";
        public const string _DATEFORMAT = "yyyy-MM-dd";
        public const string _CM = "cm";
        public const string XML_START = "<?xml version=\"1.0\" encoding=\"utf-16\"?>";
        public const string XML = "xml";
        public const string X125 = "125";
        public const string X124 = "124";
        public const string X123 = "123";
        public const string X122 = "122";
        public const string X121 = "121";
        public const string X120 = "120";
        public const string X119 = "119";
        public const string X118 = "118";
        public const string X117 = "117";
        public const string X116 = "116";
        public const string X115 = "115";
        public const string X114 = "114";
        public const string X113 = "113";
        public const string X112 = "112";
        public const string X111 = "111";
        public const string X110 = "110";
        public const string X109 = "109";
        public const string X108 = "108";
        public const string X107 = "107";
        public const string X105 = "105";
        public const string X103 = "103";
        public const string X102 = "102";
        public const string X101 = "101";
        public const string X100 = "100";
        public const string X099 = "99";
        public const string X098 = "98";
        public const string X097 = "97";
        public const string X096 = "96";
        public const string X095 = "95";
        public const string X094 = "94";
        public const string X093 = "93";
        public const string X092 = "92";
        public const string X091 = "91";
        public const string X090 = "90";
        public const string X088 = "88";
        public const string X087 = "87";
        public const string X086 = "86";
        public const string X085 = "85";
        public const string X084 = "84";
        public const string X083 = "83";
        public const string X082 = "82";
        public const string X080 = "80";
        public const string X079 = "79";
        public const string X078 = "78";
        public const string X077 = "77";
        public const string X076 = "76";
        public const string X075 = "75";
        public const string X073 = "73";
        public const string X072 = "72";
        public const string X071 = "71";
        public const string X070 = "70";
        public const string X069 = "69";
        public const string X068 = "68";
        public const string X067 = "67";
        public const string X066 = "66";
        public const string X065 = "65";
        public const string X064 = "64";
        public const string X063 = "63";
        public const string X062 = "62";
        public const string X061 = "61";
        public const string X060 = "60";
        public const string X059 = "59";
        public const string X058 = "58";
        public const string X057 = "57";
        public const string X047 = "47";
        public const string X044 = "44";
        public const string X043 = "43";
        public const string X042 = "42";
        public const string X041 = "41";
        public const string X039 = "39";
        public const string X038 = "38";
        public const string X037 = "37";
        public const string X036 = "36";
        public const string X035 = "35";
        public const string X034 = "34";
        public const string X033 = "33";
        public const string X032 = "32";
        public const string X031 = "31";
        public const string X030 = "30";
        public const string X029 = "29";
        public const string X028 = "28";
        public const string X027 = "27";
        public const string X026 = "26";
        public const string X023 = "23";
        public const string X017 = "17";
        public const string X014 = "14";
        public const string X013 = "13";
        public const string X012 = "12";
        public const string X011 = "11";
        public const string X005 = "5";
        public const string X003 = "3";
        public const string X002 = "2";
        public const string WARN_COVALIDATION_STATUS_NODE = "WARN_COVALIDATION_STATUS_NODE";
        public const string WAITINGFORARESPONSE = " QSOs uploaded, waiting for a response";
        public const string UserAwardProcessName2 = "UserAwardUpdate2";
        public const string UserAwardProcessName = "UserAwardUpdate";
        public const string UpdateProcessCompleted = "Update process completed";
        public const string UPLOADSUCCESFULLMARKING = "Upload successful, marking the QSOs";
        public const string UPLOADINGCOMPLETED = "Uploading completed: ";
        public const string UPLOADING = "Uploading ";
        public const string UNEXPECTED_ERROR = "Unexpected error";
        public const string UCAwardReportTestTlpMain = "UCAwardReportTestTlpMain";
        public const string UCAwardReportTestSplitMain = "UCAwardReportTestSplitMain";
        public const string UCAwardReportTestPnlData = "UCAwardReportTestPnlData";
        public const string UCAwardReportTestName = "UCAwardReportTestName";
        public const string UCAwardReportTestLblYearRange = "UCAwardReportTestLblYearRange";
        public const string UCAwardReportTestLblPlaceHolder = "UCAwardReportTestLblPlaceHolder";
        public const string UCAwardReportTestLblMessage = "UCAwardReportTestLblMessage";
        public const string UCAwardReportTestLblDescription = "UCAwardReportTestLblDescription";
        public const string UCAwardReportTestFlpSummary = "UCAwardReportTestFlpSummary";
        public const string UCAwardReportTestDgvMain = "UCAwardReportTestDgvMain";
        public const string UCAwardReportTestBtnRunReport = "UCAwardReportTestBtnRunReport";
        public const string TheFccFile = "TheFccFile";
        public const string TextUpdated = " (updated)";
        public const string TextPlus = " + ";
        public const string TextFileADIF = "ADIF field: ";
        public const string TextFieldTimeOn = "TIME_ON";
        public const string TextFieldState = "STATE";
        public const string TextFieldOperator = "OPERATOR";
        public const string TextFieldCountry = "COUNTRY";
        public const string TextFieldCall = "CALL";
        public const string TAGZONEEXCEPTIONS = "zone_exceptions";
        public const string TAGZONE = "zone";
        public const string TAGTIMEEXCEPTIONS = "exceptions";
        public const string TAGPREFIX = "call";
        public const string TAGINVALIDOPERATIONS = "invalid_operations";
        public const string TAGEXPORTROOT = "clublog";
        public const string TAGEXCEPTIONS = "exceptions";
        public const string TAGENTITIES = "entities";
        public const string TAGDELETEDVALUE = "FALSE";
        public const string TAGDELETED = "deleted";
        public const string TAGDATETIME = "date";
        public const string StatusMessage = "Status message";
        public const string StatusErrorMessage = "Status error message";
        public static string StationCallsign = string.Empty;
        public const string SchedulerMinimumTimeSpan = "Scheduler minimum time span";
        public const string SUCCESSFUL = "SUCCESSFUL";
        public const string SUCCESS = "Success";
        public const string STARTINGHTTPREQUEST = " QSOs, starting the HTTP request";
        public const string SAVINGITOTHEDATABASE = "Saving it to the database";
        public const string RutaSetting = "Cluster_";
        public const string RulerZoomLabel2 = "x";
        public const string RulerZoomLabel = "Zoom ";
        public const string RestfulUrlTag = "RestfulUrl";
        public const string RestfulRankingAddressTag = "RestfulRankingAddress";
        public const string ReferencesFile = "references.json";
        public const string RSTListConfigFile = "rst.xml";
        public const string QsoLabel = " Qso: ";
        public const string QSOSENTSUCCESSFULLY = "QSO sent successfully";
        public const string QRZComName = "QRZ.com";
        public const string PSD_SUCCESS = "Psd success";
        public const string PSD_LOAD_FAILED = "Psd load failed";
        public const string PARENTHESIS_L = " (";
        public const string OldOutMoreInformationItuzIn = "Old out more information ituz in";
        public const string OldOutMoreInformationDxccIn = "Old out more information dxcc in";
        public const string OldOutMoreInformationCqzIn = "Old out more information cqz in";
        public const string OldOutMoreInformationCountryNameIn = "Old out more information country name in";
        public const string OBSERVATIONS = "Observations";
        public const string NoCallsignMessage = "No callsign message";
        public const string NOAA_SOLAR_REFRESHED = "Noaa solar refreshed";
        public const string ModelsFilename = "models.json";
        public const string LogTimeStampDateFormat = "yyyyMMdd";
        public const string LogAdifMonitor_Stop = "Log adif monitor stop";
        public const string LogAdifMonitor_Start = "Log adif monitor start";
        public const string Log4OmNonStandardCallsign = "NonStandardCallsigns.txt";
        public const string Log4OmModesFilename = "modes.json";
        public const string Log4OmFccLicense = "fcc_license.zip";
        public const string Log4OmBandsFilename = "bands.json";
        public const string Log4OMPrefix = "#";
        public const string Log4OMMessagesFolder = "messages.txt";
        public const string Log4OMIniFile = "NORDABEX.ini";
        public const string Log4OM2SqlDatabaseExtension = ".SQLite";
        public const string Log4OM2EmailSmtp = "";
        public const string Log4OM2EmailPassword = "";
        public const string Log4OM2ApplicationMulticore = "NORDABEX.exe";
        public const string LocalCatProcessName = "LocalCatProcessName";
        public const string LocalAwardProcessName = "LocalAwardProcessName";
        public const string InternetCheckProcessName = "InternetCheckProcessName";
        public const string ImportedQsoLabel = "Imported QSO: ";
        public const string ImportedGridLabel = " grid: ";
        public static string GridSquare = string.Empty;
        public const string GridOpenLabel = " [";
        public const string FileStates = "states.json";
        public const string FileModes = "modes.json";
        public const string FileFlags = "flags.json";
        public const string FileBands = "bands.json";
        public const string FccFilename = "Filename";
        public const string FAILED = "Failed";
        public const string ExcludedClientId = "JTDX";
        public const string EXCEPTION_UPON_OBTAINING_PSD_SOLAR_DATA = "Exception upon obtaining psd solar data";
        public const string EXCEPTION_UPON_OBTAINING_DSD_SOLAR_DATA = "Exception upon obtaining dsd solar data";
        public const string EXCEPTION_UPON_OBTAINING_DGD_SOLAR_DATA = "Exception upon obtaining dgd solar data";
        public const string ERROR_NO_INET_CONN = "No internet connection";
        public const string ERROR_COVALIDATION_STATUS_NODE = "ERROR_COVALIDATION_STATUS_NODE";
        public const string EQSLUploadUrlKey = "UploadUrl";
        public const string EQSLTimeIntervalKey = "TimeInterval";
        public const string EQSLRequestDetailsUrlKey = "RequestDetailsUrl";
        public const string EQSLQslPathKey = "QslPath";
        public const string EQSLPositiveReplyKey = "PositiveReply";
        public const string EQSLImageKey = "Image";
        public const string DefaultConnectionString = "ConnectionString";
        public const string DefaultClubConfig = "clubs.json";
        public const string DateTimeFormatJustNumbers = "yyyyMMddHHmmss";
        public const string DSD_SUCCESS = "Dsd success";
        public const string DSD_LOAD_FAILED = "Dsd load failed";
        public const string DOWNLOADING_PSD = "Downloading psd";
        public const string DOWNLOADING_GEOMAG = "Downloading geomag";
        public const string DOWNLOADING_DSD = "Downloading dsd";
        public const string DGD_SUCCESS = "Dgd success";
        public const string DGD_LOAD_FAILED = "Dgd load failed";
        public const string CountryProcessName = "CountryProcessName";
        public const string CounterSignal = "°";
        public const string ConnectionStringName = "LotwStations";
        public const string CommonLanguageSchemaName = "Common";
        public const string Cluster_Url = "Url";
        public const string Cluster_Ini_Section = "Cluster";
        public const string ClusterQuit = "QUIT";
        public const string ClusterExit = "EXIT";
        public const string ClusterClusterStringModeData = "DATA";
        public const string ClusterClusterStringModeCW = "CW";
        public const string ClusterClose = "CLOSE";
        public const string ClusterBye = "BYE";
        public const string ClublogRealTimeService = "RealTimeService";
        public const string ClublogPutLogService = "PutLogService";
        public const string ClublogDeleteQsoService = "DeleteQsoService";
        public const string CloseMessage = "Close message";
        public const string CloseEventName = "Close";
        public const string CloseEventMessage = "Closed";
        public const string ClearMessage = "Clear message";
        public const string CheckMoreInformationItuzIn = "Check more information ituz in";
        public const string CheckMoreInformationDxccIn = "Check more information dxcc in";
        public const string CheckMoreInformationCqzIn = "Check more information cqz in";
        public const string CheckMoreInformationCountryNameIn = "Check more information country name in";
        public const string CallsignLabel = " Callsign: ";
        public const string COLON = ":";
        public const string CLUBLOG_TRUE = "1";
        public const string CLUBLOG_REALTIME = "realtime";
        public const string CLUBLOG_DATE = "qsodate";
        public const string CLUBLOG_CALL = "dxcall";
        public const string CLUBLOG_BAND = "band";
        public const string CLUBLOG_ADIF = "adif";
        public const string CLUBLOGUPLOADREALTIMEURL = "UploadRealtimeURL";
        public const string CLUBLOGUPLOADLOGURL = "UploadLogURL";
        public const string CLUBLOGUPLOADFAILED = "Clublog upload failed: ";
        public const string CLUBLOGUPLOADCOMPLETEDSAVETODB = "Clublog upload completed, saving to the database";
        public const string CLUBLOGTEMPFILE = "clublog_date.txt";
        public const string CLUBLOGTEMPADIFFILE = "clublog_";
        public const string CLUBLOGREMOVEQSO = "DeleteQsoURL";
        public const string CLUBLOGRANKING = "RankingURL";
        public const string CLUBLOGOK = "OK";
        public const string CLUBLOGDATABASEURL = "DatabaseURL";
        public const string CLUBLOGDATABASETARFILE = "cty.xml.gz";
        public const string CALLSIGN = "callsign";
        public const string BandTag = "band";
        public const string AwardProcessName2 = "AwardUpdate2";
        public const string AwardProcessName = "AwardUpdate";
        public const string AwYearText = "Year";
        public const string AwUC_AwardTest_TextBox_Description = "AwUC_AwardTest_TextBox_Description";
        public const string AwUC_AwardTest_NumericUpDown_Year = "AwUC_AwardTest_NumericUpDown_Year";
        public const string AwSuccessExport = "Export done";
        public const string AwReportTitle = "Award report";
        public const string AwInitText = "Run the report to see the data";
        public const string AwErrorExport = "Export failed: ";
        public const string AwDescriptionText = "Description";
        public const string AwBtnRunText = "Run report";
        public const string AwBlank = "";
        public const string AutomaticMessagesFilename = "messages.txt";
        public const string AdifGridSquareOldNew = "Adif grid square old new";
        public const string AdifGridSquareCheck = "Adif grid square check";
        public const string AdifDataLabel = " Adif data: ";
        public const string AdifData = "adif";
        public const string AddedCallsignLabel = " added ";
        public const string ANONYMOUS_ODD = "ANONYMOUS_ODD";
        public const string ADIFFILE = "file";
    }
}
