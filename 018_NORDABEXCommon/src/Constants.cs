using IniParser.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace NORDABEX.Common
{
    /// <summary>
    /// The program's folder and file layout, its shared run state (status ini, data ini,
    /// connectivity, shutdown and service cancellation) and the fixed names and texts that the
    /// parts share. Folders end with a directory separator, since some callers append a file
    /// name to them directly.
    /// </summary>
    public static partial class Constants
    {
        public delegate void InternetStatusHandler(bool status);

        /// <summary>
        /// Raised when InternetConnected changes.
        /// </summary>
        public static event InternetStatusHandler InternetStatusEvent;

        private static bool internetConnected = true;

        public static bool InternetConnected
        {
            get => internetConnected;
            set
            {
                bool changed = internetConnected != value;
                internetConnected = value;
                if (changed) InternetStatusEvent?.Invoke(value);
            }
        }

        public static bool ShutdownInProgress;

        public static CancellationTokenSource ShutdownTokenSource = new CancellationTokenSource();
        public static CancellationTokenSource NetworkServiceTokenSource = new CancellationTokenSource();
        public static CancellationTokenSource WinkeyerTokenSource = new CancellationTokenSource();
        public static CancellationTokenSource AdifMonitorTokenSource = new CancellationTokenSource();
        public static CancellationTokenSource CATServiceTokenSource = new CancellationTokenSource();
        public static CancellationTokenSource ExternalServicesTokenSource = new CancellationTokenSource();
        public static CancellationTokenSource ClusterTokenSource = new CancellationTokenSource();
        public static CancellationTokenSource ClusterServerTokenSource = new CancellationTokenSource();

        /// <summary>
        /// The program's heartbeat; clocks hook its Elapsed event.
        /// </summary>
        public static System.Timers.Timer CoreTimer = new System.Timers.Timer(500);

        /// <summary>
        /// The status ini (window state, reset switches); written by Functions.SaveStatusIni.
        /// </summary>
        public static IniData StatusInfo = new IniData();

        /// <summary>
        /// The program's data ini (service addresses and keys), read by Functions.GetConfigKey.
        /// </summary>
        public static IniData IniDataFile = new IniData();

        public static string Log4OM2ProgramVersion = string.Empty;
        public static long Log4OM2ProgramVersionId;

        public const string Log4OM2ApplicationName = "NORDABEX";

        /// <summary>
        /// The folder that holds the program's executable.
        /// </summary>
        public static string Log4OM2ApplicationPath = WithSeparator(AppDomain.CurrentDomain.BaseDirectory);

        public static string Log4OM2Folder;
        public static string Log4OM2UserFolder;
        public static string Log4OM2ConfigFolder;
        public static string Log4OM2LogFolder;
        public static string Log4OM2TempFolder;
        public static string Log4OM2BackupFolder;
        public static string Log4OM2ScheduleFolder;
        public static string Log4OM2LayoutFolder;
        public static string Log4OM2UserAttachmentFolder;
        public static string Log4OM2LabelsFolder;
        public static string Log4OM2UserFilterFolder;
        public static string Log4OM2AwardsFolder;
        public static string Log4OM2AudioFolder;
        public static string Log4OM2NetControlFolder;

        // The same folders under the names some parts use.
        public static string LanneNia2Folder => Log4OM2Folder;
        public static string LanneNia2UserFolder => Log4OM2UserFolder;
        public static string LanneNia2TempFolder => Log4OM2TempFolder;

        public const string Log4OM2ConfigFolderBackup = "backup";
        public const string statusFileName = "status.ini";

        /// <summary>
        /// Full path of the status ini.
        /// </summary>
        public static string StatusFile => Path.Combine(Log4OM2ConfigFolder, statusFileName);

        static Constants()
        {
            SetFolders(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Log4OM2ApplicationName));
        }

        /// <summary>
        /// Installed mode: the program's folders under the user's data folder, created when
        /// missing, and the program's shipped data files put in them.
        /// </summary>
        public static void PrepareFolderStructure()
        {
            SetFolders(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Log4OM2ApplicationName));
            CreateFolders();
        }

        /// <summary>
        /// Portable mode: every folder under the given root, created when missing, with the
        /// program's shipped data files.
        /// </summary>
        public static void RewritePath(string root)
        {
            SetFolders(root);
            CreateFolders();
        }

        private static void SetFolders(string root)
        {
            Log4OM2Folder = WithSeparator(root);
            Log4OM2UserFolder = Log4OM2Folder;
            Log4OM2ConfigFolder = WithSeparator(Path.Combine(root, "config"));
            Log4OM2LogFolder = WithSeparator(Path.Combine(root, "logs"));
            Log4OM2TempFolder = WithSeparator(Path.Combine(root, "temp"));
            Log4OM2BackupFolder = WithSeparator(Path.Combine(Log4OM2ConfigFolder, Log4OM2ConfigFolderBackup));
            Log4OM2ScheduleFolder = WithSeparator(Path.Combine(Log4OM2ConfigFolder, "schedule"));
            Log4OM2LayoutFolder = WithSeparator(Path.Combine(Log4OM2ConfigFolder, CONFIGLayoutFolder));
            Log4OM2UserAttachmentFolder = WithSeparator(Path.Combine(root, "attachments"));
            Log4OM2LabelsFolder = WithSeparator(Path.Combine(root, "labels"));
            Log4OM2UserFilterFolder = WithSeparator(Path.Combine(root, "filters"));
            Log4OM2AwardsFolder = WithSeparator(Path.Combine(root, "awards"));
            Log4OM2AudioFolder = WithSeparator(Path.Combine(root, "audio"));
            Log4OM2NetControlFolder = WithSeparator(Path.Combine(root, "netcontrol"));
        }

        private static void CreateFolders()
        {
            foreach (string folder in new[] { Log4OM2Folder, Log4OM2ConfigFolder, Log4OM2LogFolder, Log4OM2TempFolder, Log4OM2BackupFolder,
                Log4OM2ScheduleFolder, Log4OM2LayoutFolder, Log4OM2UserAttachmentFolder, Log4OM2LabelsFolder, Log4OM2UserFilterFolder,
                Log4OM2AwardsFolder, Log4OM2AudioFolder, Log4OM2NetControlFolder })
            {
                Directory.CreateDirectory(folder);
            }

            // The files: the data that ships beside the program (its config and BandPlans folders)
            // goes into the same folders here where a file is missing; the user's copies stay.
            foreach (string shipped in new[] { "config", "BandPlans" })
            {
                string source = Path.Combine(Log4OM2ApplicationPath, shipped);
                if (!Directory.Exists(source)) continue;
                Directory.CreateDirectory(Path.Combine(Log4OM2Folder, shipped));
                foreach (string file in Directory.GetFiles(source))
                {
                    string target = Path.Combine(Log4OM2Folder, shipped, Path.GetFileName(file));
                    if (!File.Exists(target)) File.Copy(file, target);
                }
            }
        }

        private static string WithSeparator(string folder) =>
            folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;

        public const string CONFIGLayoutFolder = "layout";

        public static HashSet<string> NonStandardCallsign = new HashSet<string>();

        public static string UserCallsign = string.Empty;
        public static string Reference1 = string.Empty;
        public static string Reference2 = string.Empty;
        public static string Reference3 = string.Empty;
        public static string Reference4 = string.Empty;
        public static string Reference5 = string.Empty;
        public static string Reference6 = string.Empty;
        public static string Association1 = string.Empty;
        public static string Association2 = string.Empty;

        public static bool UnsafeCerts;
        public static bool TLS1_0;
        public static bool TLS1_1;
        public static bool SSL3;

        /// <summary>
        /// The confirmation kinds that count for awards.
        /// </summary>
        public static readonly List<ConfirmationTypeEnum> AwardConfirmationList = new List<ConfirmationTypeEnum>
        {
            ConfirmationTypeEnum.QSL, ConfirmationTypeEnum.EQSL, ConfirmationTypeEnum.LOTW, ConfirmationTypeEnum.QRZCOM,
            ConfirmationTypeEnum.HAMQTH, ConfirmationTypeEnum.HRDLOG, ConfirmationTypeEnum.CLUBLOG
        };

        public const DatabaseTypeEnum DefaultDatabase = DatabaseTypeEnum.SQLITE;
    }
}
