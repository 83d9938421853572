/*
 * Routes the program's log lines through NLog into three files that share a folder and a date: a
 * main log, a CAT log and a UDP log. InitLogger must run first, because it names the files,
 * deletes older dated ones, installs the NLog configuration and sets the flag that every Write
 * checks; calls before it are dropped without error. Each Write filters by CurrentLogLevel, picks
 * loggers by LogTarget, takes the caller's file and method from compiler-filled arguments, can
 * time a span through ProcessElapsed, builds one line in FormatLog and sends it to each logger and
 * to DebugLogUpdatedEvent. Timers and per-method open counts live in shared static dictionaries,
 * each guarded by its own lock. Failures inside the logging calls are caught and discarded rather
 * than thrown to callers.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using NLog;
using NLog.Config;
using NLog.Layouts;
using NLog.Targets;

namespace NORDABEX.Logger
{
    public static class LogWriter
    {
        /// <summary>
        /// NLog loggers bound to the three rules InitLogger builds; they stay null until it
        /// succeeds, and GetLoggers skips any that are null.
        /// </summary>
        private static NLog.Logger genericLogger;
        private static NLog.Logger catLogger;
        private static NLog.Logger udpLogger;

        /// <summary>
        /// Full paths of the three files, set by InitLogger as folder, one backslash and file name.
        /// </summary>
        public static string CurrentLogFile = string.Empty;
        public static string CurrentCatLogFile = string.Empty;
        public static string CurrentUdpLogFile = string.Empty;
        /// <summary>
        /// UTC calendar date at which InitLogger built the file names; before that it holds the
        /// local time from type initialization.
        /// </summary>
        public static DateTime CurrentLogDate = DateTime.Now;

        /// <summary>
        /// Set only after InitLogger has installed the NLog configuration and cleared again if
        /// setup fails; GetLoggers and every Write return early while it is false.
        /// </summary>
        private static bool isInitialized = false;
        /// <summary>
        /// Logger names that the NLog rules match exactly: the prefix alone, and the prefix with
        /// the CAT or UDP name appended after a dot.
        /// </summary>
        private static string loggerName = string.Empty;
        private static string catLoggerName = string.Empty;
        private static string udpLoggerName = string.Empty;

        /// <summary>
        /// Verbosity threshold: a message passes when its level's number is at most this one, so
        /// Info (4) lets Fatal, Error, Warn and Info through and drops Debug and Trace. It is
        /// public, so it can also be set directly, without the note that SetLogLevel writes.
        /// </summary>
        public static Level CurrentLogLevel = Level.Info;
        /// <summary>
        /// Bare file names without folder, e.g. prefix_name.yyyyMMdd.log for the main log, with the
        /// date filled in.
        /// </summary>
        public static string LogFileName = string.Empty;
        public static string CatLogFileName = string.Empty;
        public static string UdpLogFileName = string.Empty;

        /// <summary>
        /// Open timers keyed by "method,file" or "method,file,KEY", each holding its UTC start;
        /// ProcessElapsed adds an entry on a first call and removes it on the matching second call.
        /// </summary>
        private static Dictionary<string, DateTime> elapsedStarts = new Dictionary<string, DateTime>();
        private static readonly object elapsedLock = new object();
        /// <summary>
        /// Backing field for LastException; FormatLog overwrites it each time it formats an
        /// exception.
        /// </summary>
        private static string lastException = string.Empty;
        /// <summary>
        /// Gate for CAT output: GetLoggers adds the CAT logger only while this is true, and it
        /// reads the value on every write.
        /// </summary>
        private static bool logCat = false;
        /// <summary>
        /// Counts of unfinished calls per "file - method" key, raised only while CurrentLogLevel is
        /// Trace; DumpProcess reports the keys whose count is above zero.
        /// </summary>
        private static Dictionary<string, int> currentInternalProcess = new Dictionary<string, int>();
        private static readonly object processLock = new object();

        /// <summary>
        /// Verbosity levels ordered so that a larger number means more detail; Write compares these
        /// numbers with CurrentLogLevel and maps them onto NLog's scale as 6 minus the value, e.g.
        /// Trace 6 to NLog ordinal 0 (Trace), Info 4 to 2 (Info), Fatal 1 to 5 (Fatal).
        /// </summary>
        public enum Level
        {
            Off = 0,
            Fatal = 1,
            Error = 2,
            Warn = 3,
            Info = 4,
            Debug = 5,
            Trace = 6,
            // Names that callers use, each valued as the nearest level above.
            OFF = Off, None = Off, NONE = Off, NotSet = Off,
            Critical = Fatal, Alert = Fatal,
            ERROR = Error, error = Error, ERR = Error, Error2 = Error, ExceptionOnly = Error, OnlyOnError = Error, Only_Errors_and_Asserts = Error, HIGH = Error, High = Error,
            Warning = Warn, WARNING = Warn, WARN = Warn, warning = Warn, Attention = Warn, ExclamationMark = Warn, IMPORTANT = Warn, Important = Warn, Medium = Warn, Level3 = Warn,
            INFO = Info, info = Info, Information = Info, INFORMATION = Info, information = Info, INF = Info, Inform = Info, Informative = Info, NORMAL = Info, Normal = Info, Success = Info, System = Info, Messagebox = Info, USER_INTERFACE = Info, Default = Info, DatabasePrompt = Info, SPECIAL = Info, CATEGORY = Info, Uidx = Info, FUNCTION = Info, LOW = Info, Level4 = Info,
            DEBUG = Debug, debug = Debug, DBG = Debug, Detail = Debug, DATA = Debug, HTMLDATA = Debug, DebugEnabled = Debug, DebugMore = Debug, FastFile = Debug, Level5 = Debug,
            TRACE = Trace, Verbose = Trace, VERBOSE = Trace, Verbos = Trace, VRB = Trace, FINEST = Trace, Silly = Trace, ALL = Trace, Level6 = Trace,
        }

        // The levels' own names: the callers' aliases share their values, so ToString may give any of them.
        private static readonly string[] LevelNames = { "Off", "Fatal", "Error", "Warn", "Info", "Debug", "Trace" };

        /// <summary>
        /// Another name for LogTarget.Generic, the main log.
        /// </summary>
        public const LogTarget STR_LOGTARGET_FILE = LogTarget.File;

        /// <summary>
        /// Chooses which files a Write reaches: Generic is the main log, CAT and UDP are their own
        /// logs, and the _Generic values reach both the main log and that one. Every alias shares
        /// one of these five values, so GetLoggers handles each of them; a cast number outside the
        /// five reaches no logger and the write is dropped.
        /// </summary>
        public enum LogTarget
        {
            Generic = 0,
            CAT = 10,
            CAT_Generic = 11,
            UDP = 20,
            UDP_Generic = 21,
            // Names that callers use, each valued as the nearest target above.
            File = Generic, FILE = Generic, LogFile = Generic, Both = Generic, All = Generic, Default = Generic, Console = Generic, EventLog = Generic, Event = Generic, LogFileOnly = Generic, SOFTWARE = Generic, ALL = Generic, Forms = Generic, BOTH = Generic, Errors = Generic, Database = Generic, Text_File = Generic, Program = Generic, FileAndScreen = Generic, ErrorLog = Generic, Error = Generic, ClassicConsole = Generic, CentralizedLog = Generic, txt = Generic, LOGFILE = Generic, AllTarget = Generic, debuglog = Generic, logfile = Generic, LogWindow = Generic, LogFileAndTelnet = Generic, Debug = Generic, ExceptionLog = Generic, BUGFILE = Generic, USER = Generic, Local = Generic, ERROR_FILE = Generic, AllWithFile = Generic, Logger = Generic, ERROR = Generic, FileName = Generic, ErrorFile = Generic, ERROR_LOG = Generic, DESIGNER = Generic, ActionFile = Generic, UI = Generic, None = Generic, LocalFile = Generic, FileAndREST = Generic, DEBUG = Generic, Terminal = Generic, Log = Generic, LOG = Generic, EventViewer = Generic, DxLogger = Generic, Category = Generic, UserInterface = Generic, Prompt = Generic, Warning = Generic, Text = Generic, OnlyFile = Generic, LogDatabase = Generic, Display = Generic, all = Generic, Monitor = Generic, Logfile = Generic, FileAndException = Generic, EntireApp = Generic, CoreLogFile = Generic, Auto = Generic, Application = Generic, db = Generic, Trace = Generic, System = Generic, REPORTING = Generic, Output = Generic, LOG_SYSTEM = Generic, LIVE = Generic, Gpsd = Generic, Cloud = Generic,
            Cat = CAT,
            NETWORK = UDP, Network = UDP, NETWORK_RAW = UDP,
        }

        /// <summary>
        /// Raised on the writing thread after a write that reached at least one logger, with the
        /// formatted line and the caller's level. An exception from a handler is caught by that
        /// Write, so the bool overloads then return false although the line is already in the file.
        /// </summary>
        public delegate void DebugLogUpdatedHandler(string message, Level level);
        public static event DebugLogUpdatedHandler DebugLogUpdatedEvent;

        /// <summary>
        /// Holds the last exception line FormatLog built, prefixed with the UTC time; any caller
        /// may also overwrite it.
        /// </summary>
        public static string LastException
        {
            get { return lastException; }
            set { lastException = value; }
        }

        // Like LogCat, the switches of the main window's "log UDP" and "log chat" menu items.
        public static bool LogUdp { get; set; }
        public static bool LogTalk { get; set; }

        // Source names that callers pass in place of the caller's file path.
        public static class Categories
        {
            public const string EXCEPTION = "EXCEPTION";
        }

        public const string Redirect = "Redirect";

        public static bool LogCat
        {
            get { return logCat; }
            set { logCat = value; }
        }

        /// <summary>
        /// Sets up logging for one run: builds the three file names from prefix, name and today's
        /// UTC date, creates the folder, deletes older files of the same three series, installs a
        /// new NLog configuration and writes a start banner. It returns LogFileName even when setup
        /// fails, and that value may then be the new name or the earlier one, so a returned name
        /// doesn't prove logging works. Calling it again replaces the whole configuration and all
        /// three loggers.
        /// </summary>
        public static string InitLogger(string logFolder, string name, string prefix)
        {
            try
            {
                loggerName = prefix;
                // CAT and UDP share their values with aliases, so ToString may give either
                // spelling; the logger names, file names and cleanup patterns here are all built
                // with the same ToString call.
                catLoggerName = prefix + "." + LogTarget.CAT.ToString();
                udpLoggerName = prefix + "." + LogTarget.UDP.ToString();

                // Date part of the names, taken in UTC; prefix App and name main give
                // App_main.yyyyMMdd.log, App.CAT_main.yyyyMMdd.log and App.UDP_main.yyyyMMdd.log,
                // with the date filled in.
                string datePart = DateTime.UtcNow.ToString("yyyyMMdd");
                LogFileName = loggerName + "_" + name + "." + datePart + ".log";
                CatLogFileName = loggerName + "." + LogTarget.CAT.ToString() + "_" + name + "." + datePart + ".log";
                UdpLogFileName = loggerName + "." + LogTarget.UDP.ToString() + "_" + name + "." + datePart + ".log";

                // Trimming trailing backslashes first leaves exactly one separator, so both logs
                // and logs\ give logs\ followed by the file name. A null logFolder throws here and
                // lands in the outer catch, which leaves logging off.
                CurrentLogFile = logFolder.TrimEnd('\\') + "\\" + LogFileName;
                CurrentCatLogFile = logFolder.TrimEnd('\\') + "\\" + CatLogFileName;
                CurrentUdpLogFile = logFolder.TrimEnd('\\') + "\\" + UdpLogFileName;
                CurrentLogDate = DateTime.UtcNow.Date;

                // Cleanup never stops setup: a file that can't be deleted is skipped, and an error
                // anywhere in the folder step abandons only the cleanup.
                try
                {
                    if (!Directory.Exists(logFolder))
                        Directory.CreateDirectory(logFolder);

                    // Deletes every file of the main series whose name differs from today's,
                    // whatever text stands where the date goes, so only the current file remains;
                    // the name comparison ignores case.
                    foreach (string oldFile in Directory.GetFiles(logFolder, loggerName + "_" + name + ".*.log"))
                    {
                        if (!string.Equals(Path.GetFileName(oldFile), LogFileName, StringComparison.OrdinalIgnoreCase))
                        {
                            try { File.Delete(oldFile); }
                            catch { }
                        }
                    }

                    // The same rule applies to the CAT series and then the UDP series. Each
                    // pattern contains the target's dot part, so it doesn't match main-series
                    // files, and the main pattern doesn't match theirs.
                    foreach (string oldFile in Directory.GetFiles(logFolder, loggerName + "." + LogTarget.CAT.ToString() + "_" + name + ".*.log"))
                    {
                        if (!string.Equals(Path.GetFileName(oldFile), CatLogFileName, StringComparison.OrdinalIgnoreCase))
                        {
                            try { File.Delete(oldFile); }
                            catch { }
                        }
                    }

                    foreach (string oldFile in Directory.GetFiles(logFolder, loggerName + "." + LogTarget.UDP.ToString() + "_" + name + ".*.log"))
                    {
                        if (!string.Equals(Path.GetFileName(oldFile), UdpLogFileName, StringComparison.OrdinalIgnoreCase))
                        {
                            try { File.Delete(oldFile); }
                            catch { }
                        }
                    }
                }
                catch { }

                // Each target uses the layout ${message}, so the file receives only the text
                // FormatLog built; the event's TimeStamp, level and attached Exception are not
                // rendered. KeepFileOpen false makes NLog open and close the file for each write.
                var config = new LoggingConfiguration();

                var genericTarget = new FileTarget("generic") { FileName = CurrentLogFile };
                genericTarget.Layout = "${message}";
                genericTarget.KeepFileOpen = false;
                config.AddTarget(genericTarget);

                var catTarget = new FileTarget("cat") { FileName = CurrentCatLogFile };
                catTarget.Layout = "${message}";
                catTarget.KeepFileOpen = false;
                config.AddTarget(catTarget);

                var udpTarget = new FileTarget("udp") { FileName = CurrentUdpLogFile };
                udpTarget.Layout = "${message}";
                udpTarget.KeepFileOpen = false;
                config.AddTarget(udpTarget);

                // A rule name without wildcards matches only the logger with exactly that name, so
                // the main rule doesn't pick up the CAT or UDP logger. The minimum of Trace passes
                // every level that Write has already allowed.
                config.LoggingRules.Add(new LoggingRule(loggerName, LogLevel.Trace, genericTarget));
                config.LoggingRules.Add(new LoggingRule(catLoggerName, LogLevel.Trace, catTarget));
                config.LoggingRules.Add(new LoggingRule(udpLoggerName, LogLevel.Trace, udpTarget));

                // Assigning the configuration replaces any earlier one, including one from a
                // previous InitLogger call.
                LogManager.Configuration = config;
                genericLogger = LogManager.GetLogger(loggerName);
                catLogger = LogManager.GetLogger(catLoggerName);
                udpLogger = LogManager.GetLogger(udpLoggerName);
                // The flag is set before the banner because Write drops everything while it is
                // false.
                isInitialized = true;

                // The banner goes out at Info, so it is dropped when CurrentLogLevel is below
                // Info, e.g. Warn.
                Write("================================================================", Level.Info, false, string.Empty, LogTarget.Generic);
                Write("Log " + name.ToUpper() + " started", Level.Info, false, string.Empty, LogTarget.Generic);
                Write("================================================================", Level.Info, false, string.Empty, LogTarget.Generic);
            }
            catch
            {
                // Any failure while naming, configuring or fetching the loggers leaves logging
                // off; later Write calls then return without doing anything.
                isInitialized = false;
            }

            return LogFileName;
        }

        /// <summary>
        /// Writes the change note at Info under the old threshold, before switching. Going from
        /// Error to Debug drops the note because Info (4) is above Error (2); going from Debug to
        /// Error writes it.
        /// </summary>
        public static void SetLogLevel(Level level)
        {
            try
            {
                Write("Log level changed. Old:" + CurrentLogLevel.ToString() + ", New:" + level.ToString());
                CurrentLogLevel = level;
            }
            catch { }
        }

        /// <summary>
        /// Maps a target to the loggers it should reach and returns an empty list before InitLogger
        /// succeeds. The CAT logger is included only while LogCat is true, so a CAT-only write with
        /// LogCat off gets an empty list, and that Write returns without raising
        /// DebugLogUpdatedEvent. The UDP logger is included whenever it exists.
        /// </summary>
        private static IReadOnlyList<NLog.Logger> GetLoggers(LogTarget target)
        {
            if (!isInitialized)
                return Array.Empty<NLog.Logger>();

            var outList = new List<NLog.Logger>(2);
            switch (target)
            {
                case LogTarget.Generic:
                    if (genericLogger != null) outList.Add(genericLogger);
                    break;
                case LogTarget.CAT:
                    if (LogCat && catLogger != null) outList.Add(catLogger);
                    break;
                case LogTarget.CAT_Generic:
                    if (genericLogger != null) outList.Add(genericLogger);
                    if (LogCat && catLogger != null) outList.Add(catLogger);
                    break;
                case LogTarget.UDP:
                    if (udpLogger != null) outList.Add(udpLogger);
                    break;
                case LogTarget.UDP_Generic:
                    if (genericLogger != null) outList.Add(genericLogger);
                    if (udpLogger != null) outList.Add(udpLogger);
                    break;
            }
            return outList;
        }

        /// <summary>
        /// Writes at Info to the chosen target, with no timing. The level check runs before any
        /// other work, so when CurrentLogLevel is below Info the call costs one comparison.
        /// </summary>
        public static void Write(string message, LogTarget target, [CallerMemberName] string callerMemberName = "", [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            if (Level.Info > CurrentLogLevel) return;
            if (!isInitialized) return;

            try
            {
                var loggersNow = GetLoggers(target);
                if (loggersNow.Count == 0) return;

                string signatureFileName = string.Empty;
                string signatureMethodName = string.Empty;

                try
                {
                    // Only the file name without folder or extension is kept, e.g. a caller path
                    // ending in Worker.cs gives Worker.
                    signatureFileName = Path.GetFileNameWithoutExtension(callerFilePath) ?? string.Empty;
                    signatureMethodName = callerMemberName ?? string.Empty;
                }
                catch { }

                // One UTC time is taken for all loggers, so every copy of the event carries the
                // same timestamp.
                DateTime timeNowUtc = DateTime.UtcNow;
                string formattedLog = FormatLog(
                    signatureFileName,
                    signatureMethodName,
                    message,
                    exception: null,
                    Level.Info,
                    elapsedMs: 0,
                    elapsedKey: string.Empty
                );

                var dotnetLevel = LogLevel.Info;
                foreach (var l in loggersNow)
                {
                    var ev = new LogEventInfo
                    {
                        LoggerName = l.Name,
                        Level = dotnetLevel,
                        TimeStamp = timeNowUtc,
                        Message = formattedLog
                    };
                    l.Log(ev);
                }

                // Listeners receive the same text that went to the files.
                DebugLogUpdatedEvent?.Invoke(formattedLog, Level.Info);
            }
            catch { }
        }

        /// <summary>
        /// Writes at Info and can time a span. With elapsed true, the first call for a given
        /// method, file and elapsedKey starts a timer, and the next such call stops it and prints
        /// the milliseconds. Example: Write("load", true, "LOAD") at time t and again 250 ms later
        /// logs the first line with (LOAD] and the second with (LOAD 250 ms). elapsedKey reaches
        /// FormatLog even when elapsed is false, which puts the timer mark and the key in the line
        /// without timing anything.
        /// </summary>
        public static void Write(string message, bool elapsed = false, string elapsedKey = "", LogTarget target = LogTarget.Generic, [CallerMemberName] string callerMemberName = "", [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            if (Level.Info > CurrentLogLevel) return;
            if (!isInitialized) return;

            try
            {
                var loggersNow = GetLoggers(target);
                if (loggersNow.Count == 0) return;

                string signatureFileName = string.Empty;
                string signatureMethodName = string.Empty;

                try
                {
                    signatureFileName = Path.GetFileNameWithoutExtension(callerFilePath) ?? string.Empty;
                    signatureMethodName = callerMemberName ?? string.Empty;
                }
                catch { }

                DateTime timeNowUtc = DateTime.UtcNow;

                double elapsedValue = 0;
                if (elapsed)
                    elapsedValue = ProcessElapsed(signatureMethodName, signatureFileName, elapsedKey);

                string formattedLog = FormatLog(
                    signatureFileName,
                    signatureMethodName,
                    message,
                    exception: null,
                    Level.Info,
                    elapsedMs: elapsedValue,
                    elapsedKey: elapsedKey
                );

                foreach (var l in loggersNow)
                {
                    var ev = new LogEventInfo
                    {
                        LoggerName = l.Name,
                        Level = LogLevel.Info,
                        TimeStamp = timeNowUtc,
                        Message = formattedLog
                    };
                    l.Log(ev);
                }

                DebugLogUpdatedEvent?.Invoke(formattedLog, Level.Info);
            }
            catch { }
        }

        /// <summary>
        /// Writes at a chosen level to a chosen target, with no timing. A level above
        /// CurrentLogLevel is dropped before any other work, e.g. Debug (5) while the threshold is
        /// Info (4).
        /// </summary>
        public static void Write(string message, Level level, LogTarget target, [CallerMemberName] string callerMemberName = "", [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            if (level > CurrentLogLevel) return;
            if (!isInitialized) return;

            try
            {
                var loggersNow = GetLoggers(target);
                if (loggersNow.Count == 0) return;

                string signatureFileName = string.Empty;
                string signatureMethodName = string.Empty;
                try
                {
                    signatureFileName = Path.GetFileNameWithoutExtension(callerFilePath) ?? string.Empty;
                    signatureMethodName = callerMemberName ?? string.Empty;
                }
                catch { }

                DateTime timeNowUtc = DateTime.UtcNow;
                string formattedLog = FormatLog(
                    signatureFileName,
                    signatureMethodName,
                    message,
                    exception: null,
                    level,
                    elapsedMs: 0,
                    elapsedKey: string.Empty
                );

                // NLog's ordinals run the other way, from Trace 0 to Off 6, so 6 minus the level
                // gives Warn 3 to 3 and Debug 5 to 1. A level outside 0 to 6 has already failed in
                // FormatLog's name lookup, and the catch has dropped the message.
                var dnLevel = LogLevel.FromOrdinal(6 - (int)level);

                foreach (var l in loggersNow)
                {
                    var ev = new LogEventInfo
                    {
                        LoggerName = l.Name,
                        Level = dnLevel,
                        TimeStamp = timeNowUtc,
                        Message = formattedLog
                    };
                    l.Log(ev);
                }

                DebugLogUpdatedEvent?.Invoke(formattedLog, level);
            }
            catch { }
        }

        /// <summary>
        /// Same as the previous overload, with optional timing and the main log as the default
        /// target; elapsed and elapsedKey behave as in the timed Info overload.
        /// </summary>
        public static void Write(string message, Level level, bool elapsed = false, string elapsedKey = "", LogTarget target = LogTarget.Generic, [CallerMemberName] string callerMemberName = "", [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            if (level > CurrentLogLevel) return;
            if (!isInitialized) return;

            try
            {
                var loggersNow = GetLoggers(target);
                if (loggersNow.Count == 0) return;

                string signatureFileName = string.Empty;
                string signatureMethodName = string.Empty;

                try
                {
                    signatureFileName = Path.GetFileNameWithoutExtension(callerFilePath) ?? string.Empty;
                    signatureMethodName = callerMemberName ?? string.Empty;
                }
                catch { }

                DateTime timeNowUtc = DateTime.UtcNow;


                double elapsedValue = 0;
                if (elapsed)
                    elapsedValue = ProcessElapsed(signatureMethodName, signatureFileName, elapsedKey);

                string formattedLog = FormatLog(
                    signatureFileName,
                    signatureMethodName,
                    message,
                    exception: null,
                    level,
                    elapsedMs: elapsedValue,
                    elapsedKey: elapsedKey
                );

                var dnLevel = LogLevel.FromOrdinal(6 - (int)level);

                foreach (var l in loggersNow)
                {
                    var ev = new LogEventInfo
                    {
                        LoggerName = l.Name,
                        Level = dnLevel,
                        TimeStamp = timeNowUtc,
                        Message = formattedLog
                    };
                    l.Log(ev);
                }

                DebugLogUpdatedEvent?.Invoke(formattedLog, level);
            }
            catch { }
        }

        /// <summary>
        /// Logs a message with an exception, always at Error, and reports whether it was written.
        /// It returns false when Error is above CurrentLogLevel, before InitLogger, when no logger
        /// applies, or when anything inside throws.
        /// </summary>
        public static bool Write(string message, Exception exception, LogTarget target = LogTarget.Generic, [CallerMemberName] string callerMemberName = "", [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            if (Level.Error > CurrentLogLevel) return false;
            if (!isInitialized) return false;
            try
            {
                var loggersNow = GetLoggers(target);
                if (loggersNow.Count == 0) return false;

                string signatureFileName = string.Empty;
                string signatureMethodName = string.Empty;
                try
                {
                    signatureFileName = Path.GetFileNameWithoutExtension(callerFilePath) ?? string.Empty;
                    signatureMethodName = callerMemberName ?? string.Empty;
                }
                catch { }

                DateTime timeNowUtc = DateTime.UtcNow;

                // LOG_IGNORE stops whichever open timer ProcessElapsed finds for this method and
                // file. An exception raised inside a timed span therefore prints the time since
                // the span began and ends that span; with no timer open the value is 0 and nothing
                // is started.
                double elapsedValue = ProcessElapsed(signatureMethodName, signatureFileName, "LOG_IGNORE");

                string formattedLog = FormatLog(
                    signatureFileName,
                    signatureMethodName,
                    message,
                    exception: exception,
                    Level.Error,
                    elapsedMs: elapsedValue,
                    elapsedKey: string.Empty
                );

                var lvl = LogLevel.Error;

                foreach (var l in loggersNow)
                {
                    var ev = new LogEventInfo
                    {
                        LoggerName = l.Name,
                        Level = lvl,
                        TimeStamp = timeNowUtc,
                        Message = formattedLog,
                        Exception = exception
                    };
                    l.Log(ev);
                }

                DebugLogUpdatedEvent?.Invoke(formattedLog, Level.Error);
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Writes a message and an exception at any level and returns true or false as the
        /// Error-only overload does. With elapsed false it still stops an open timer of the caller
        /// through LOG_IGNORE; with elapsed true it uses elapsedKey instead, which may start a new
        /// timer.
        /// </summary>
        public static bool Write(string message, Level level, Exception exception, bool elapsed = false, string elapsedKey = "", LogTarget target = LogTarget.Generic, [CallerMemberName] string callerMemberName = "", [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            if (level > CurrentLogLevel) return false;
            if (!isInitialized) return false;

            try
            {
                var loggersNow = GetLoggers(target);
                if (loggersNow.Count == 0) return false;

                string signatureFileName = string.Empty;
                string signatureMethodName = string.Empty;

                try
                {
                    signatureFileName = Path.GetFileNameWithoutExtension(callerFilePath) ?? string.Empty;
                    signatureMethodName = callerMemberName ?? string.Empty;
                }
                catch { }

                DateTime timeNowUtc = DateTime.UtcNow;


                double elapsedValue = 0;
                if (elapsed)
                    elapsedValue = ProcessElapsed(signatureMethodName, signatureFileName, elapsedKey);
                else
                    elapsedValue = ProcessElapsed(signatureMethodName, signatureFileName, "LOG_IGNORE");

                string formattedLog = FormatLog(
                    signatureFileName,
                    signatureMethodName,
                    message,
                    exception: exception,
                    level,
                    elapsedMs: elapsedValue,
                    elapsedKey: elapsedKey
                );

                var dnLevel = LogLevel.FromOrdinal(6 - (int)level);

                foreach (var l in loggersNow)
                {
                    var ev = new LogEventInfo
                    {
                        LoggerName = l.Name,
                        Level = dnLevel,
                        TimeStamp = timeNowUtc,
                        Message = formattedLog,
                        Exception = exception
                    };
                    l.Log(ev);
                }
                DebugLogUpdatedEvent?.Invoke(formattedLog, level);
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Logs only the exception, at Error. FormatLog gets an empty message, so the line carries
        /// the exception's message and its first inner exception's message; an exception whose
        /// Message is empty adds no text after the method name.
        /// </summary>
        public static void Write(Exception exception, LogTarget target = LogTarget.Generic, [CallerMemberName] string callerMemberName = "", [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            if (Level.Error > CurrentLogLevel) return;
            if (!isInitialized) return;

            try
            {
                var loggersNow = GetLoggers(target);
                if (loggersNow.Count == 0) return;

                string signatureFileName = string.Empty;
                string signatureMethodName = string.Empty;
                try
                {
                    signatureFileName = Path.GetFileNameWithoutExtension(callerFilePath) ?? string.Empty;
                    signatureMethodName = callerMemberName ?? string.Empty;
                }
                catch { }

                DateTime timeNowUtc = DateTime.UtcNow;

                double elapsedValue = ProcessElapsed(signatureMethodName, signatureFileName, "LOG_IGNORE");

                string formattedLog = FormatLog(
                    signatureFileName,
                    signatureMethodName,
                    message: string.Empty,
                    exception: exception,
                    level: Level.Error,
                    elapsedMs: elapsedValue,
                    elapsedKey: string.Empty
                );

                var lvl = LogLevel.Error;

                foreach (var l in loggersNow)
                {
                    var ev = new LogEventInfo
                    {
                        LoggerName = l.Name,
                        Level = lvl,
                        TimeStamp = timeNowUtc,
                        Message = formattedLog,
                        Exception = exception
                    };
                    l.Log(ev);
                }

                DebugLogUpdatedEvent?.Invoke(formattedLog, Level.Error);
            }
            catch { }
        }

        /// <summary>
        /// Writes only the exception, at a chosen level, with the same timer handling as the
        /// message-and-exception overload.
        /// </summary>
        public static void Write(Exception exception, Level level, bool elapsed = false, string elapsedKey = "", LogTarget target = LogTarget.Generic, [CallerMemberName] string callerMemberName = "", [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            if (level > CurrentLogLevel) return;
            if (!isInitialized) return;

            try
            {
                var loggersNow = GetLoggers(target);
                if (loggersNow.Count == 0) return;

                string signatureFileName = string.Empty;
                string signatureMethodName = string.Empty;

                try
                {
                    signatureFileName = Path.GetFileNameWithoutExtension(callerFilePath) ?? string.Empty;
                    signatureMethodName = callerMemberName ?? string.Empty;
                }
                catch { }

                DateTime timeNowUtc = DateTime.UtcNow;


                double elapsedValue = 0;
                if (elapsed)
                    elapsedValue = ProcessElapsed(signatureMethodName, signatureFileName, elapsedKey);
                else
                    elapsedValue = ProcessElapsed(signatureMethodName, signatureFileName, "LOG_IGNORE");

                string formattedLog = FormatLog(
                    signatureFileName,
                    signatureMethodName,
                    message: string.Empty,
                    exception: exception,
                    level,
                    elapsedMs: elapsedValue,
                    elapsedKey: elapsedKey
                );

                var dnLevel = LogLevel.FromOrdinal(6 - (int)level);

                foreach (var l in loggersNow)
                {
                    var ev = new LogEventInfo
                    {
                        LoggerName = l.Name,
                        Level = dnLevel,
                        TimeStamp = timeNowUtc,
                        Message = formattedLog,
                        Exception = exception
                    };
                    l.Log(ev);
                }

                DebugLogUpdatedEvent?.Invoke(formattedLog, level);
            }
            catch { }
        }

        /// <summary>
        /// Starts or stops a timer for the caller and returns the milliseconds measured, or 0 when
        /// it starts a timer or finds none. Timer names are method,file, with ,KEY appended when a
        /// key is given. The first call with a name stores the UTC time and raises the open count;
        /// the second removes the name, lowers the count and returns the difference. Example: two
        /// calls from Run in Worker with key LOAD, 1500 ms apart, return 0 and then 1500.
        /// </summary>
        private static double ProcessElapsed(string methodName, string fileName, string elapsedKey)
        {
            try
            {
                string signature = methodName + "," + fileName;
                // The time is read before entering the lock, so waiting for the lock doesn't count
                // toward the measured span.
                var tn = DateTime.UtcNow;

                lock (elapsedLock)
                {
                    if (elapsedKey == "LOG_IGNORE")
                    {
                        // LOG_IGNORE never starts a timer: it takes the first stored name that
                        // begins with this method,file, whatever its key, and stops it. Dictionary
                        // enumeration order isn't defined, so when several keys are open it isn't
                        // fixed which one closes. When there is no match the default pair has a
                        // null Key, which IsNullOrEmpty catches.
                        var firstKvp = elapsedStarts.FirstOrDefault(entry => entry.Key.StartsWith(signature, StringComparison.Ordinal));
                        if (!string.IsNullOrEmpty(firstKvp.Key))
                        {
                            elapsedStarts.Remove(firstKvp.Key);
                            RemoveProcess(methodName, fileName);
                            var fvv = tn - firstKvp.Value;
                            return fvv.TotalMilliseconds;
                        }

                        return 0;
                    }

                    string elapsedName = string.IsNullOrEmpty(elapsedKey) ? signature : signature + "," + elapsedKey;

                    if (elapsedStarts.TryGetValue(elapsedName, out var tstart))
                    {
                        elapsedStarts.Remove(elapsedName);
                        RemoveProcess(methodName, fileName);
                        var tv = tn - tstart;
                        return tv.TotalMilliseconds;
                    }

                    // AddProcess takes processLock while elapsedLock is held here, so any code
                    // that needs both locks has to take them in this order.
                    AddProcess(methodName, fileName);
                    elapsedStarts[elapsedName] = tn;
                    return 0;
                }
            }
            catch { }

            // Any failure returns 0, which reads the same as no timing.
            return 0;
        }

        /// <summary>
        /// Builds one log line: padding, timer mark, [file] [method], optional timing, then the
        /// message and/or exception text. Example: Info from Run in Worker with message hello and
        /// no timing gives six spaces followed by " [Worker] [Run] [hello".
        /// </summary>
        private static string FormatLog(string fileName, string methodName, string message, Exception exception, Level level, double elapsedMs, string elapsedKey)
        {
            string rev = string.Empty;
            // Pads by 8 minus the length of the level's own name: 4 spaces for Info, 3 for Fatal,
            // 5 for Off. LevelNames is indexed by the level's number, so a value outside 0 to 6
            // throws and the calling Write drops the line.
            rev = rev + string.Empty.PadLeft(8 - LevelNames[(int)level].Length, ' ');
            // Both choices are two characters wide, so the file and method columns line up whether
            // or not the line has a timer mark.
            rev += (elapsedMs > 0 || !string.IsNullOrWhiteSpace(elapsedKey)) ? "⏱ " : "  ";
            rev = rev + " [" + fileName.Trim() + "]";
            rev = rev + " [" + methodName.Trim() + "]";

            // Milliseconds are truncated to whole numbers, so 250.9 prints as 250. With a key this
            // part reads (KEY 250 ms), with the key trimmed and upper-cased; without a key it
            // reads [250 ms); a key with no time gives (KEY].
            if (elapsedMs > 0)
            {
                if (!string.IsNullOrWhiteSpace(elapsedKey)) rev = rev + " (" + elapsedKey.Trim().ToUpper() + " " + ((long)elapsedMs).ToString() + " ms)";
                else rev = rev + " [" + ((long)elapsedMs).ToString() + " ms)";
            }
            else if (!string.IsNullOrWhiteSpace(elapsedKey))
            {
                rev = rev + " (" + elapsedKey.Trim().ToUpper() + "]";
            }

            // Message and exception text are combined only when the exception's Message is
            // non-empty, and only one level of inner exception is added, after an arrow. A
            // non-empty message paired with an exception whose Message is empty matches no branch,
            // so neither text appears. A null message throws on Length, and the calling Write
            // drops the line.
            if (message.Length > 0 && exception != null && exception.Message.Length > 0)
            {
                rev = rev + " [" + message + "] [" + exception.Message.Trim();
                if (exception.InnerException != null)
                {
                    if (!string.IsNullOrWhiteSpace(exception.InnerException?.Message))
                        rev = rev + " -> " + exception.InnerException.Message.Trim();
                }
            }
            else if (message.Length > 0 && exception == null)
            {
                rev = rev + " [" + message;
            }
            else if (message.Length == 0 && exception != null && exception.Message.Length > 0)
            {
                rev = rev + " [" + exception.Message.Trim();
                if (exception.InnerException != null)
                {
                    if (!string.IsNullOrWhiteSpace(exception.InnerException?.Message))
                        rev = rev + " -> " + exception.InnerException.Message.Trim();
                }
            }

            // Every formatted exception overwrites LastException with the UTC time and this line.
            // This happens before the continuation indent below is applied, so the stored text has
            // no added spaces.
            if (exception != null) LastException = DateTime.UtcNow.ToString() + " - " + rev;

            // Each CRLF inside the text is followed by 38 spaces so continuation lines are
            // indented in the file; bare LF breaks are left as they are.
            return rev.Replace("\r\n", "\r\n" + new string(' ', 38));
        }

        // Callers that name the writing method and assembly themselves (logSource, logAssemblyName):
        // those stand where the compiler would put the caller's method and file.
        public static void Write(string message, string logSource, string logAssemblyName) => Write(message, false, string.Empty, LogTarget.Generic, logSource, logAssemblyName);
        /// <summary>
        /// logAssemblyName goes through GetFileNameWithoutExtension like a path, so a name such as
        /// Tools.dll prints as Tools.
        /// </summary>
        public static void Write(string message, bool elapsed, string logSource, string logAssemblyName) => Write(message, elapsed, string.Empty, LogTarget.Generic, logSource, logAssemblyName);
        /// <summary>
        /// Returns the result of the Error-level message-and-exception overload.
        /// </summary>
        public static bool Write(string message, Exception exception, string logSource, string logAssemblyName) => Write(message, exception, LogTarget.Generic, logSource, logAssemblyName);
        public static void Write(Exception exception, string logSource, string logAssemblyName) => Write(exception, LogTarget.Generic, logSource, logAssemblyName);
        /// <summary>
        /// Forwards with an empty elapsedKey, so a timer started here is named by logSource and
        /// logAssemblyName alone.
        /// </summary>
        public static void Write(string message, Level level, bool elapsed, string logSource, string logAssemblyName) => Write(message, level, elapsed, string.Empty, LogTarget.Generic, logSource, logAssemblyName);

        /// <summary>
        /// Replacing the dictionary through the setter discards every count at once.
        /// </summary>
        public static Dictionary<string, int> CurrentInternalProcess
        {
            get { return currentInternalProcess; }
            set { currentInternalProcess = value; }
        }

        /// <summary>
        /// Raises the open count for "fileName - methodName" by one, starting a new key at 1, and
        /// does nothing unless CurrentLogLevel is Trace. A call with two string arguments binds
        /// here rather than to the caller-info overload, because C# prefers the candidate that
        /// needs no default filled in. A failure is logged as an exception instead of being thrown.
        /// </summary>
        public static void AddProcess(string fileName, string methodName)
        {
            if (CurrentLogLevel < Level.Trace) return;

            try
            {
                string key = fileName + " - " + methodName;
                lock (processLock)
                {
                    if (CurrentInternalProcess.TryGetValue(key, out int v)) CurrentInternalProcess[key] = v + 1;
                    else CurrentInternalProcess[key] = 1;
                }
            }
            catch (Exception ex) { Write(ex, LogTarget.Generic); }
        }

        /// <summary>
        /// Lowers the count for the key by one if the key exists, at any level, so a count can fall
        /// to zero or below; an unknown key stays absent. It matches AddProcess only when given the
        /// same two strings.
        /// </summary>
        public static void RemoveProcess(string fileName, string methodName)
        {
            try
            {
                string key = fileName + " - " + methodName;
                lock (processLock)
                {
                    if (CurrentInternalProcess.TryGetValue(key, out int v)) CurrentInternalProcess[key] = v - 1;
                }
            }
            catch (Exception ex) { Write(ex, LogTarget.Generic); }
        }

        /// <summary>
        /// Caller-info form: the key is the calling file's name without extension, " - ", then the
        /// calling member, e.g. "Worker - Run".
        /// </summary>
        public static void AddProcess([CallerMemberName] string callerMemberName = "", [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            if (CurrentLogLevel < Level.Trace) return;

            try
            {
                string fileName = Path.GetFileNameWithoutExtension(callerFilePath) ?? string.Empty;
                string methodName = callerMemberName ?? string.Empty;
                string key = fileName + " - " + methodName;

                lock (processLock)
                {
                    if (CurrentInternalProcess.TryGetValue(key, out int v)) CurrentInternalProcess[key] = v + 1;
                    else CurrentInternalProcess[key] = 1;
                }
            }
            catch (Exception ex) { Write(ex, LogTarget.Generic); }
        }

        /// <summary>
        /// Counterpart of the caller-info AddProcess; it has to be called from the same member in
        /// the same source file for the key to match.
        /// </summary>
        public static void RemoveProcess([CallerMemberName] string callerMemberName = "", [CallerFilePath] string callerFilePath = "", [CallerLineNumber] int callerLineNumber = 0)
        {
            try
            {
                string fileName = Path.GetFileNameWithoutExtension(callerFilePath) ?? string.Empty;
                string methodName = callerMemberName ?? string.Empty;
                string key = fileName + " - " + methodName;

                lock (processLock)
                {
                    if (CurrentInternalProcess.TryGetValue(key, out int v)) CurrentInternalProcess[key] = v - 1;
                }
            }
            catch (Exception ex) { Write(ex, LogTarget.Generic); }
        }

        /// <summary>
        /// At Trace level only, writes a line of asterisks and then one Trace line for each key
        /// whose count is still above zero, e.g. "Process ended abnormally: Worker - Run - 2" after
        /// two unmatched AddProcess calls. The list is copied under processLock and written after
        /// the lock is released, so writing never holds it.
        /// </summary>
        public static void DumpProcess()
        {
            if (CurrentLogLevel < Level.Trace) return;

            try
            {
                List<KeyValuePair<string, int>> openProcesses;
                lock (processLock)
                    openProcesses = CurrentInternalProcess.Where(entry => entry.Value > 0).ToList();

                Write("*******************************************************************************", Level.Trace, false, "", LogTarget.Generic);
                foreach (var k in openProcesses)
                    Write("Process ended abnormally: " + k.Key + " - " + k.Value.ToString(), Level.Trace, false, "", LogTarget.Generic);
            }
            catch (Exception ex) { Write(ex, LogTarget.Generic); }
        }
    }
}
