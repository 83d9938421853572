using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.Storage
{
    /// <summary>
    /// The program's shared state: the running configuration and reference data that every part
    /// reads, the flags of the running services, the notification queues, and the events through
    /// which the parts tell each other what changed. Each Raise/Set method raises the event that
    /// its listeners subscribe to.
    /// </summary>
    public static partial class ProgramStorage
    {
        #region Delegates

        public delegate void UserInitHandler(bool initialized);
        public delegate void ProgramInitHandler(bool initialized);
        public delegate void CatRunningHandler(bool running);
        public delegate void ContestConfigChangedHandler(bool contestMode);
        public delegate void ContestExchangeCodeHandler(int exchange);
        public delegate void ClusterConnectionStatusHandler(ConnectionStatusEnum status);
        public delegate void ClusterSrvConnectionStatusHandler(ConnectionStatusEnum status);
        public delegate void ChatClientConnectionHandler(ConnectionStatusEnum status);
        public delegate void FLDigiConnectionStatusHandler(bool connected);
        public delegate void ClusterThrottlingHandler(bool throttling);
        public delegate void ClusterActivityHandler();
        public delegate void NewClusterItemHandler();
        public delegate void DatabaseConnectedHandler(bool success, string message);
        public delegate void DataChangedHandler(DataChangedEnum dataChanged, bool flag);
        public delegate void RaiseSplashScreenHandler(string status);
        public delegate void RaiseNotificationMessageHandler(bool warning);
        public delegate void CleanMessageHandler();
        public delegate void RaiseQuickMessageHandler(string text, MessageSeverityEnum messageSeverity, int displaySeconds);
        public delegate void StatisticsUpdatedHandler();
        public delegate void GeomagUpdatedHandler();
        public delegate void MetarUpdatedHandler();
        public delegate void MapUpdatedHandler();
        public delegate void VersionCheckHandler();
        public delegate void SchedulerUpdatedHandler();
        public delegate void RunningProcessHandler();
        public delegate void QsoEditHandler(long qsoId);
        public delegate void OpenFormHandler(string formName, bool topMost);
        public delegate void ClearVoacapHandler();
        public delegate void VoacapRunningHandler(bool running);

        #endregion

        #region Events

        public static event UserInitHandler UserInitEvent;
        public static event ProgramInitHandler ProgramInitEvent;
        public static event CatRunningHandler CatRunningEvent;
        public static event ContestConfigChangedHandler ContestConfigChangedEvent;
        public static event ContestExchangeCodeHandler ContestExchangeCodeEvent;
        public static event ClusterConnectionStatusHandler ClusterConnectionStatusEvent;
        public static event ClusterConnectionStatusHandler SuperClusterConnectionStatusEvent;
        public static event ClusterSrvConnectionStatusHandler ClusterSrvConnectionStatusEvent;
        public static event ChatClientConnectionHandler ChatClientConnectionEvent;
        public static event FLDigiConnectionStatusHandler FLDigiConnectionStatusEvent;
        public static event ClusterThrottlingHandler ClusterThrottlingEvent;
        public static event ClusterActivityHandler ClusterActivityEvent;
        public static event NewClusterItemHandler NewClusterItemEvent;
        public static event DatabaseConnectedHandler DatabaseConnectedEvent;
        public static event DataChangedHandler DataChangedEvent;
        public static event RaiseSplashScreenHandler RaiseSplashScreenEvent;
        public static event RaiseNotificationMessageHandler NotificationMessageEvent;
        public static event RaiseNotificationMessageHandler WarningMessageEvent;
        public static event RaiseNotificationMessageHandler AlertMessageEvent;
        public static event CleanMessageHandler CleanMessageEvent;
        public static event CleanMessageHandler ClearAlertEvent;
        public static event RaiseQuickMessageHandler QuickMessageEvent;
        public static event StatisticsUpdatedHandler StatisticsUpdatedEvent;
        public static event GeomagUpdatedHandler GeomagUpdatedEvent;
        public static event MetarUpdatedHandler MetarUpdatedEvent;
        public static event MapUpdatedHandler MapUpdatedEvent;
        public static event VersionCheckHandler VersionCheckEvent;
        public static event SchedulerUpdatedHandler SchedulerUpdatedEvent;
        public static event RunningProcessHandler RunningProcessEvent;
        public static event QsoEditHandler QsoEditEvent;
        public static event OpenFormHandler OpenFormEvent;
        public static event ClearVoacapHandler ClearVoacapEvent;
        public static event VoacapRunningHandler VoacapRunningEvent;

        #endregion

        #region State flags

        private static bool _userInitialized;
        private static bool _programInitializated;
        private static bool _catRunning;
        private static bool _clusterThrottling;
        private static ConnectionStatusEnum _clusterConnectionStatus = ConnectionStatusEnum.Disconnected;
        private static ConnectionStatusEnum _superClusterConnectionStatus = ConnectionStatusEnum.Disconnected;
        private static ConnectionStatusEnum _clusterSrvConnectionStatus = ConnectionStatusEnum.Disconnected;
        private static ConnectionStatusEnum _chatClientConnectionStatus = ConnectionStatusEnum.Off;

        /// <summary>Id of this program run; it prefixes the messages that other instances send, so that a run ignores its own.</summary>
        public static readonly Guid SessionId = Guid.NewGuid();

        /// <summary>True once the user profile is loaded; setting it raises UserInitEvent.</summary>
        public static bool UserInitialized
        {
            get => _userInitialized;
            set { _userInitialized = value; UserInitEvent?.Invoke(value); }
        }

        /// <summary>True once the program has started; setting it raises ProgramInitEvent.</summary>
        public static bool ProgramInitializated
        {
            get => _programInitializated;
            set { _programInitializated = value; ProgramInitEvent?.Invoke(value); }
        }

        /// <summary>True while CAT runs; setting it raises CatRunningEvent.</summary>
        public static bool CATRunning
        {
            get => _catRunning;
            set { _catRunning = value; CatRunningEvent?.Invoke(value); }
        }

        /// <summary>True while the log database is connected.</summary>
        public static bool DbConnected { get; set; }

        /// <summary>True while the cluster throttles spots; setting it raises ClusterThrottlingEvent.</summary>
        public static bool ClusterThrottling
        {
            get => _clusterThrottling;
            set { _clusterThrottling = value; ClusterThrottlingEvent?.Invoke(value); }
        }

        public static ConnectionStatusEnum ClusterConnectionStatus
        {
            get => _clusterConnectionStatus;
            set { _clusterConnectionStatus = value; ClusterConnectionStatusEvent?.Invoke(value); }
        }

        public static ConnectionStatusEnum SuperClusterConnectionStatus
        {
            get => _superClusterConnectionStatus;
            set { _superClusterConnectionStatus = value; SuperClusterConnectionStatusEvent?.Invoke(value); }
        }

        public static ConnectionStatusEnum ClusterSrvConnectionStatus
        {
            get => _clusterSrvConnectionStatus;
            set { _clusterSrvConnectionStatus = value; ClusterSrvConnectionStatusEvent?.Invoke(value); }
        }

        public static ConnectionStatusEnum ChatClientConnectionStatus
        {
            get => _chatClientConnectionStatus;
            set { _chatClientConnectionStatus = value; ChatClientConnectionEvent?.Invoke(value); }
        }

        public static bool ContestMode { get; set; }
        public static bool KeyerEngineRunning { get; set; }
        public static bool WinkeyerRunning { get; set; }
        public static bool UDPOutboundserviceEnabled { get; set; }
        public static bool RemoteControlServiceEnabled { get; set; }
        public static bool JTListenerActive { get; set; }
        public static bool IsPortable { get; set; }
        public static bool SystemShutdown { get; set; }
        public static bool ProgramClosing { get; set; }
        public static bool ClusterSrvNewConnection { get; set; }

        /// <summary>Data-entry panel that has the focus; set by SetFocusedDataEntry.</summary>
        public static EventSourceEnum FocusedDataEntry { get; private set; } = EventSourceEnum.Unknown;
        public static string CurrentCallsignOnFocusedUI { get; set; } = string.Empty;

        #endregion

        #region Session data

        public static string QrzComSessionId { get; set; } = string.Empty;
        public static string QrzCqSessionId { get; set; } = string.Empty;
        public static string HamQthSessionId { get; set; } = string.Empty;
        public static string UserCallSign { get; set; } = string.Empty;

        /// <summary>QSO ids waiting for ADIF output, keyed by the time they were queued.</summary>
        public static Dictionary<DateTime, long> ADIFQsoQueue { get; set; } = new Dictionary<DateTime, long>();
        /// <summary>QSO ids waiting for upload to the external logbooks, keyed by the time they were queued.</summary>
        public static Dictionary<DateTime, long> ExternalSourceQsoQueue { get; set; } = new Dictionary<DateTime, long>();

        public static Dictionary<int, int> ItuIaruRelations { get; set; } = new Dictionary<int, int>();
        public static Dictionary<int, int> ClublogRanking { get; set; } = new Dictionary<int, int>();
        public static Dictionary<int, string> DxccFlags { get; set; } = new Dictionary<int, string>();
        /// <summary>US state names and their abbreviations, for FwHam.FixState.</summary>
        public static Dictionary<string, string> WasStates { get; set; } = new Dictionary<string, string>();
        public static HashSet<string> LOTWUsers { get; set; } = new HashSet<string>();
        public static HashSet<string> NonStandardCallsign { get; set; } = new HashSet<string>();
        public static List<string> VoacapAntennas { get; set; } = new List<string>();
        public static List<string> ClusterIgnoreList { get; set; } = new List<string>();

        /// <summary>One bit per form (its StatisticId), set when the form is used; the version check reports them.</summary>
        public static BitArray StatisticArray { get; set; } = new BitArray(128);

        public static GeomagneticDataSeries TheGeomagData { get; set; } = new GeomagneticDataSeries();
        public static DailySolarDataSeries TheDailySolarData { get; set; } = new DailySolarDataSeries();
        public static PredictedSunspotSeries ThePredictedSunspots { get; set; } = new PredictedSunspotSeries();

        public static Image TheWorldImage { get; set; }
        public static Image TheWorldImageWithSun { get; set; }
        public static Image TheWorldImageWithPos { get; set; }
        /// <summary>Sun shader drawn over the world map.</summary>
        public static Image Bmi { get; set; }

        public static DateTime StatisticsLastUpdate { get; private set; } = DateTime.MinValue;

        /// <summary>Sunspot number of the latest daily solar data, 0 when none is loaded.</summary>
        public static int CurrentSunSpots()
        {
            return TheDailySolarData?.ActualSolarData?.SescSunspotNumber ?? 0;
        }

        #endregion

        #region Notifications

        private static readonly object notificationLock = new object();

        public static Queue<ProgramNotification> NotificationQueue { get; } = new Queue<ProgramNotification>();
        public static Queue<ProgramNotification> WarningQueue { get; } = new Queue<ProgramNotification>();
        public static Queue<ProgramNotification> AlertQueue { get; } = new Queue<ProgramNotification>();

        /// <summary>Highest severity among the notifications not yet cleaned.</summary>
        public static MessageSeverityEnum MessageSeverity { get; private set; } = MessageSeverityEnum.None;

        /// <summary>
        /// Queues a notification for the message panel and raises NotificationMessageEvent; a
        /// warning is queued for the warning panel as well and raises WarningMessageEvent.
        /// </summary>
        public static void SendNotification(string message, MessageSeverityEnum severity = MessageSeverityEnum.Information, bool warning = false, DateTime? expiration = null)
        {
            var notification = new ProgramNotification
            {
                Text = message ?? string.Empty,
                MessageSeverity = severity,
                IsWarning = warning,
                Expiration = expiration
            };
            lock (notificationLock)
            {
                NotificationQueue.Enqueue(notification);
                if (warning) WarningQueue.Enqueue(notification);
                if (MessageSeverity == MessageSeverityEnum.None || severity > MessageSeverity) MessageSeverity = severity;
            }
            LogWriter.Write(severity + ": " + notification.Text, false);
            NotificationMessageEvent?.Invoke(warning);
            if (warning) WarningMessageEvent?.Invoke(true);
        }

        /// <summary>Queues a cluster alert (payload: the spot) and tells the alert panels.</summary>
        public static void SendAlert(ProgramNotification alert)
        {
            lock (notificationLock) AlertQueue.Enqueue(alert);
            AlertMessageEvent?.Invoke(false);
        }

        /// <summary>Empties the message queue and tells the message panels.</summary>
        public static void CleanNotification()
        {
            lock (notificationLock)
            {
                NotificationQueue.Clear();
                WarningQueue.Clear();
                MessageSeverity = MessageSeverityEnum.None;
            }
            CleanMessageEvent?.Invoke();
        }

        /// <summary>Empties the alert queue and tells the alert panels.</summary>
        public static void ClearAlert()
        {
            lock (notificationLock) AlertQueue.Clear();
            ClearAlertEvent?.Invoke();
        }

        /// <summary>Empties the cluster alert queue and tells the alert panels (their icon greys).</summary>
        public static void ClearClusterAlert()
        {
            lock (notificationLock) AlertQueue.Clear();
            ClearAlertEvent?.Invoke();
        }

        public static void ClearClusterAlertHistory() => ClearClusterAlert();

        public static void SendQuickMessage(string text, MessageSeverityEnum severity, int displaySeconds = 5)
        {
            QuickMessageEvent?.Invoke(text, severity, displaySeconds);
        }

        public static void RaiseSplashScreen(string status)
        {
            RaiseSplashScreenEvent?.Invoke(status);
        }

        #endregion

        #region Change events

        /// <summary>Tells the listeners that data changed; remote is true when another instance sent it.</summary>
        public static void DataChanged(DataChangedEnum dataChanged, bool flag)
        {
            DataChangedEvent?.Invoke(dataChanged, flag);
        }

        /// <summary>Tells the listeners how connecting the log database ended.</summary>
        public static void RaiseDatabaseConnectedEvent(bool success, string message)
        {
            DatabaseConnectedEvent?.Invoke(success, message);
        }

        public static void StatisticsUpdated()
        {
            StatisticsLastUpdate = DateTime.UtcNow;
            StatisticsUpdatedEvent?.Invoke();
        }

        public static void GeomagneticDataUpdated()
        {
            GeomagUpdatedEvent?.Invoke();
        }

        public static void RaiseFLDigiConnectionStatusEvent(bool connected) => FLDigiConnectionStatusEvent?.Invoke(connected);
        public static void MetarUpdated() => MetarUpdatedEvent?.Invoke();
        public static void RaiseMapUpdatedEvent() => MapUpdatedEvent?.Invoke();
        public static void VersionCheckCompleted() => VersionCheckEvent?.Invoke();
        public static void SchedulerUpdated() => SchedulerUpdatedEvent?.Invoke();
        public static void ClearVoacap() => ClearVoacapEvent?.Invoke();
        public static void RaiseQsoEditEvent(long qsoId) => QsoEditEvent?.Invoke(qsoId);
        public static void RaiseOpenFormEvent(string formName, bool topMost) => OpenFormEvent?.Invoke(formName, topMost);

        public static void SetFocusedDataEntry(EventSourceEnum dataEntry)
        {
            FocusedDataEntry = dataEntry;
        }

        #endregion

        #region Timers

        private static readonly ConcurrentDictionary<string, Stopwatch> timers = new ConcurrentDictionary<string, Stopwatch>();

        /// <summary>Starts (or restarts) the named timer.</summary>
        public static void InitializeTimer(string timerName)
        {
            timers[timerName] = Stopwatch.StartNew();
        }

        public static void RemoveTimer(string timerName)
        {
            timers.TryRemove(timerName, out _);
        }

        /// <summary>Time of a step: the time since the timer's last step, as "step: n ms"; the timer restarts.</summary>
        public static string MeasureTime(string timerName, string step)
        {
            return MeasureTime(timerName, step, out _);
        }

        public static string MeasureTime(string timerName, string step, out TimeSpan elapsed)
        {
            var watch = timers.GetOrAdd(timerName, _ => Stopwatch.StartNew());
            elapsed = watch.Elapsed;
            watch.Restart();
            return step + ": " + (long)elapsed.TotalMilliseconds + " ms";
        }

        #endregion

        #region Application cache

        private static readonly ConcurrentDictionary<CacheSourceEnum, ConcurrentDictionary<string, object>> applicationCache =
            new ConcurrentDictionary<CacheSourceEnum, ConcurrentDictionary<string, object>>();

        public static void SetApplicationCache<T>(string key, CacheSourceEnum source, T value)
        {
            if (key == null) return;
            applicationCache.GetOrAdd(source, _ => new ConcurrentDictionary<string, object>())[key] = value;
        }

        public static bool TryGetFromApplicationCache<T>(CacheSourceEnum source, string key, out T value)
        {
            value = default;
            if (key == null || !applicationCache.TryGetValue(source, out var cache) || !cache.TryGetValue(key, out var cached) || !(cached is T typed))
                return false;
            value = typed;
            return true;
        }

        /// <summary>Empties the cache of one source, or all of it.</summary>
        public static void ResetApplicationCache(CacheSourceEnum? source = null)
        {
            if (source.HasValue) applicationCache.TryRemove(source.Value, out _);
            else applicationCache.Clear();
        }

        #endregion

        #region Flags

        private static readonly ConcurrentDictionary<string, Image> flagCache = new ConcurrentDictionary<string, Image>();

        /// <summary>Folder of the flag pictures, one "name.png" per DxccFlags name.</summary>
        public static string FlagFolder { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Flags");

        /// <summary>Flag of the DXCC entity (small: 16x11), or null when it has none.</summary>
        public static Image GetFlag(int dxcc, bool small = false)
        {
            try
            {
                if (DxccFlags == null || !DxccFlags.TryGetValue(dxcc, out var name) || string.IsNullOrEmpty(name)) return null;
                var flag = flagCache.GetOrAdd(name, n =>
                {
                    var file = Path.Combine(FlagFolder, n + ".png");
                    return File.Exists(file) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(file))) : null;
                });
                if (flag == null) return null;
                return small ? new Bitmap(flag, 16, 11) : (Image)flag.Clone();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        #endregion
    }
}
