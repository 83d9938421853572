#region

// using InvokationSpace; (namespace declared nowhere)
using NORDABEX.BE.Configuration;
using NORDABEX.BL.AW;
using NORDABEX.BL.AW.SpecificAwards;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Webpage;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Timers;
using Constants = NORDABEX.Common.Constants;

#endregion

namespace NORDABEX.BL
{
    /// <summary>
    /// Owns the two timers that drive background schedule work: one decides which schedule items
    /// are due and queues clones of them, and the other drains that queue and runs the matching
    /// activity. Both work on the shared ProgramStorage.ProgramScheduler and
    /// ProgramStorage.SchedulerQueue.
    /// </summary>
    public class ProgramScheduler
    {
        #region Fields

        /// <summary>
        /// Static, so every ProgramScheduler instance shares one on/off state. StartScheduler sets
        /// it and StopScheduler clears it. The tick handlers, ResetNextRun,
        /// InvokeSchedulerExecution and the drain loop in ManageExecution all check it before doing
        /// work.
        /// </summary>
        private static bool _runScheduler;

        /// <summary>
        /// Fires every 30 seconds and calls SetScheduler with ScheduleEnum.Timer, which moves due
        /// items into the queue.
        /// </summary>
        private readonly System.Timers.Timer _checkTimer = new System.Timers.Timer();
        /// <summary>
        /// Fires every 5 seconds and calls ManageExecution, which empties the queue and runs each
        /// item's activity.
        /// </summary>
        private readonly System.Timers.Timer _schedulerTimer = new System.Timers.Timer();

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Does nothing else, because both timers are built with their fields and only get an
        /// interval and a handler in StartScheduler.
        /// </summary>
        public ProgramScheduler()
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// With useConfiguration true, reads only the file for the running configuration and falls
        /// back to an empty Scheduler. With false, reads the required default from the config
        /// folder, then prefers the user copy unless it is older. It never returns null: every path
        /// returns a loaded or new Scheduler, and a null deserialization fails in the following
        /// foreach and lands in the catch.
        /// </summary>
        public BE.Configuration.Scheduler LoadScheduler(bool useConfiguration = false)
        {
            // Declared outside the try so the catch can return the default schedule if it was
            // loaded before a later step failed.
            Scheduler sch = null;

            try
            {
                var fileName = string.Empty;

                if (useConfiguration)
                {
                    if (ProgramStorage.RunningConfig != null)
                    {
                        // The running configuration id is turned into text and every letter C is
                        // removed. An id whose text is C3 gives scheduler3.json in the user
                        // folder, the same name that SaveScheduler writes.
                        fileName = FwFile.ComposeFilename(
                            "scheduler" + ProgramStorage.RunningConfig.ConfigurationId.ToString().Replace("C", string.Empty) +
                            ".json", ActionEnum.GET, true, Constants.Log4OM2UserFolder);

                        if (!File.Exists(fileName))
                        {
                            return new Scheduler();
                        }
                        else
                        {
                            LogWriter.Write(string.Concat("Reading %s ", fileName), false, string.Empty, LogWriter.LogTarget.File);
                            var configSch = (Scheduler)FwFile.DeserializeObject(typeof(Scheduler),
                                fileName);

                            foreach (var scheduleItem in configSch.ScheduleItems)
                            {
                                // A positive AssignedSpanTime overrides SpanTime and is then
                                // zeroed, so the override is applied once per load. For example,
                                // AssignedSpanTime 120 with SpanTime 600 becomes SpanTime 120 and
                                // AssignedSpanTime 0.
                                if (scheduleItem.AssignedSpanTime > 0)
                                {
                                    scheduleItem.SpanTime = scheduleItem.AssignedSpanTime;
                                    scheduleItem.AssignedSpanTime = 0;
                                }
                            }

                            return configSch;
                        }
                    }
                    else
                    {
                        return new Scheduler();
                    }
                }
                else
                {
                    LogWriter.Write("Reading default settings", LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.File);

                    // The default schedule in the config folder is required. If it deserializes to
                    // null, the throw below sends control to the catch, and because sch is still
                    // null an empty Scheduler is returned.
                    sch = (Scheduler)FwFile.DeserializeObject(typeof(Scheduler),
                        Path.Combine(Constants.Log4OM2ConfigFolder, "scheduler.json"));

                    if (sch != null)
                    {
                        LogWriter.Write("Reading defaults from program shared folder", LogWriter.Level.Info, false, string.Empty, LogWriter.LogTarget.File);
                    }
                    else
                    {
                        throw new FileNotFoundException("Cannot find the default scheduler file!");
                    }

                    fileName = FwFile.ComposeFilename("scheduler.json");

                    // When a user copy exists, it is compared with the default by LastUpdate. When
                    // it does not exist, the default is returned after a copy is attempted.
                    if (File.Exists(fileName))
                    {
                        LogWriter.Write(string.Concat("Reading %s configurations from ", fileName), false, string.Empty,
                            LogWriter.LogTarget.File);

                        var configSch = (Scheduler)FwFile.DeserializeObject(typeof(Scheduler),
                            fileName);

                        // Applies the same one-time AssignedSpanTime override to the user copy
                        // before it is compared or returned.
                        foreach (var scheduleItem in configSch.ScheduleItems)
                        {
                            if (scheduleItem.AssignedSpanTime > 0)
                            {
                                scheduleItem.SpanTime = scheduleItem.AssignedSpanTime;
                                scheduleItem.AssignedSpanTime = 0;
                            }
                        }

                        // A user copy older than the shipped default is discarded in favour of the
                        // default. For example, a user LastUpdate in an earlier build of the file
                        // loses to a newer default, while an equal or newer user copy is kept.
                        if (configSch.LastUpdate < sch.LastUpdate)
                        {
                            LogWriter.Write("Using new configuration...", false, string.Empty, LogWriter.LogTarget.File);

                            return sch;
                        }
                        else
                        {
                            return configSch;
                        }
                    }
                    else
                    {
                        LogWriter.Write("User configuration is not found!", LogWriter.Level.Warning, false, string.Empty, LogWriter.LogTarget.File);
                        var sourceFile = FwFile.ComposeFilename("scheduler.json");
                        var targetFile = FwFile.ComposeFilename("scheduler.json", ActionEnum.PUT);

                        File.Copy(sourceFile, targetFile);

                        return sch;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in either mode is logged rather than thrown. The caller gets the
                // default schedule if it had already loaded, otherwise a new empty Scheduler.
                LogWriter.Write(ex);

                if (sch != null)
                {
                    return sch;
                }

                return new Scheduler();
            }
        }

        /// <summary>
        /// Splits one Scheduler across two files. The GetSystemProcess result goes to
        /// scheduler.json and the GetUserProcess result goes to the per-configuration file. The
        /// second file is written only when a configuration is running. Errors are logged and not
        /// rethrown, so callers cannot tell whether either write succeeded.
        /// </summary>
        public void SaveScheduler(Scheduler scheduler)
        {
            var fileName = string.Empty;

            try
            {
                fileName = FwFile.ComposeFilename("scheduler.json", ActionEnum.PUT);

                LogWriter.Write(string.Concat("Writing %s to ", fileName), false, string.Empty,
                    LogWriter.LogTarget.File);

                FwFile.SerializeObject(scheduler.GetSystemProcess(), fileName);

                if (ProgramStorage.RunningConfig != null)
                {
                    // Uses the same C-stripped configuration id as LoadScheduler, so
                    // LoadScheduler(true) reads back what is written here.
                    fileName = FwFile.ComposeFilename(
                        "scheduler" + ProgramStorage.RunningConfig.ConfigurationId.ToString().Replace("C", string.Empty) +
                        ".json", ActionEnum.PUT, true, Constants.Log4OM2UserFolder);

                    LogWriter.Write(string.Concat("Writing %s configurations to ", fileName), false, string.Empty,
                        LogWriter.LogTarget.File);

                    FwFile.SerializeObject(scheduler.GetUserProcess(), fileName);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Handlers are detached before each timer stops, so a tick raised during shutdown finds no
        /// subscriber. The finally block empties the pending queue and clears the shared flag even
        /// if detaching or stopping throws.
        /// </summary>
        public void StopScheduler()
        {
            try
            {
                LogWriter.Write("Stop Scheduler", false, string.Empty, LogWriter.LogTarget.File);

                _schedulerTimer.Elapsed -= _schedulerTimer_Tick;
                _schedulerTimer.Stop();

                _checkTimer.Elapsed -= _checkTimer_Tick;
                _checkTimer.Stop();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                ProgramStorage.SchedulerQueue.Clear();
                _runScheduler = false;
            }
        }

        /// <summary>
        /// Each call attaches one more Elapsed handler to each timer, and StopScheduler detaches
        /// one. Start and stop calls therefore need to be paired so that each tick reaches its
        /// handler once. If any setup step throws, StopScheduler undoes the partial start.
        /// </summary>
        public void StartScheduler()
        {
            try
            {
                LogWriter.Write("Starting Scheduler", false, string.Empty, LogWriter.LogTarget.File);
                // With AutoReset true, the timer repeats every 30 seconds. The tick handler stops
                // it while it works and restarts it afterwards, so queueing passes do not overlap.
                _checkTimer.Interval = 30000; // 30 secs
                _checkTimer.Elapsed += _checkTimer_Tick;
                _checkTimer.AutoReset = true;
                _checkTimer.Enabled = true;
                _checkTimer.Start();

                _schedulerTimer.Interval = 5000; // 5 secs
                _schedulerTimer.Elapsed += _schedulerTimer_Tick;
                _schedulerTimer.AutoReset = true;
                _schedulerTimer.Enabled = true;
                _schedulerTimer.Start();

                // Set last, after both timers are running. Ticks that arrive before this point
                // return without doing work.
                _runScheduler = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                StopScheduler();
            }
        }

        /// <summary>
        /// Makes an activity due at the next timer pass by moving its NextRun one second into the
        /// past. For example, at 10:00:00 UTC NextRun becomes 09:59:59, so the next check sees
        /// UtcNow later than NextRun. The change is made under the scheduler semaphore so it cannot
        /// interleave with SetScheduler. SpanMinutes items still wait until Fired is false.
        /// </summary>
        public async Task ResetNextRun(ScheduleActivityEnum activity)
        {
            try
            {
                if (!_runScheduler)
                {
                    return;
                }

                // SchedulerSemaphoreSlim is also taken by the check tick and
                // InvokeSchedulerExecution. These three paths change ProgramScheduler one at a
                // time.
                await ServiceStorage.SchedulerSemaphoreSlim.WaitAsync();

                try
                {
                    ProgramStorage.ProgramScheduler[activity].NextRun = DateTime.UtcNow.AddSeconds(-1);
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {
                    ServiceStorage.SchedulerSemaphoreSlim.Release();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// An async void timer handler, so exceptions are caught here because no caller could
        /// observe them. The semaphore is taken before the timer stops, and the finally block
        /// releases it and then restarts the timer, so the next 30-second wait starts after this
        /// pass ends.
        /// </summary>
        private async void _checkTimer_Tick(object sender, ElapsedEventArgs e)
        {
            if (!_runScheduler)
            {
                return;
            }

            await ServiceStorage.SchedulerSemaphoreSlim.WaitAsync();

            try
            {
                _checkTimer.Stop();

                // SetScheduler runs on the thread pool and is awaited while the semaphore is held,
                // so ResetNextRun and InvokeSchedulerExecution wait for it to finish.
                await Task.Run(() => ManageQueue());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                ServiceStorage.SchedulerSemaphoreSlim.Release();
                _checkTimer.Start();
            }
        }

        /// <summary>
        /// Runs one SetScheduler pass for a trigger other than the check timer, such as
        /// RunOnceOnAppStart or RunOnDemand. It takes the same semaphore as the timer path. With
        /// the default ScheduleEnum.Timer, it behaves like one check tick done on demand.
        /// </summary>
        public async Task InvokeSchedulerExecution(ScheduleEnum schedule = ScheduleEnum.Timer)
        {
            if (!_runScheduler)
            {
                return;
            }

            await ServiceStorage.SchedulerSemaphoreSlim.WaitAsync();

            try
            {
                LogWriter.Write("Scheduler invoked by " + schedule.ToString(), false,
                    string.Empty, LogWriter.LogTarget.File);

                SetScheduler(schedule);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                ServiceStorage.SchedulerSemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Stops its own timer, runs a drain pass on the thread pool, and restarts the timer only
        /// while the scheduler is still on. After StopScheduler, the 5-second timer is therefore
        /// left stopped.
        /// </summary>
        private async void _schedulerTimer_Tick(object sender, ElapsedEventArgs e)
        {
            try
            {
                _schedulerTimer.Stop();

                await Task.Run(() =>
                {
                    if (_runScheduler)
                    {
                        // ManageExecution returns before doing anything while a process named
                        // SchedulerQueueProcess is registered, so a tick that comes during a long
                        // drain adds no second drain loop.
                        ManageExecution();
                    }
                });
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                if (_runScheduler)
                {
                    _schedulerTimer.Start();
                }
            }
        }

        /// <summary>
        /// Decides which schedule items are due and enqueues a clone of each one. The live item
        /// then gets the LastRun, Fired and NextRun bookkeeping. Because the queue holds clones,
        /// the executor sees the values as they were at queue time, such as Force, ExecutePath and
        /// Flags. The finally block calls SchedulerUpdated whether or not the pass failed.
        /// </summary>
        private void SetScheduler(ScheduleEnum invokedBy)
        {
            try
            {
                // Force flags from the previous pass are cleared first, so only activities forced
                // in this pass carry Force into their clones.
                foreach (var scheduleItem in ProgramStorage.ProgramScheduler.ScheduleItems)
                {
                    if (scheduleItem.Force)
                    {
                        scheduleItem.Force = false;
                    }
                }

                // Each forced activity is made due now and marked Force. IOTA and SOTA updates use
                // that flag in ManageExecution to run even when the award is excluded in the
                // running configuration.
                while (ProgramStorage.ProgramScheduler.ForcedSchedules.Count > 0)
                {
                    var activity = ProgramStorage.ProgramScheduler.ForcedSchedules.Dequeue();
                    ProgramStorage.ProgramScheduler[activity].NextRun = DateTime.UtcNow;
                    ProgramStorage.ProgramScheduler[activity].Force = true;
                }

                foreach (var scheduleItem in ProgramStorage.ProgramScheduler.ScheduleItems)
                {
                    if (!scheduleItem.Active)
                    {
                        continue;
                    }

                    var found = false;

                    // Null entries are skipped. An item whose ScheduleId is already waiting in the
                    // queue is not enqueued again, so one activity cannot pile up while the
                    // executor is busy.
                    foreach (var queueItem in ProgramStorage.SchedulerQueue)
                    {
                        if (queueItem == null)
                        {
                            continue;
                        }

                        if (scheduleItem.ScheduleId == queueItem.ScheduleId)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (found)
                    {
                        continue;
                    }

                    // RunOnceOnAppStart items fire only when the trigger is also
                    // RunOnceOnAppStart. They are stamped as fired but get no new NextRun.
                    if (scheduleItem.Schedule == ScheduleEnum.RunOnceOnAppStart &&
                        scheduleItem.Schedule == invokedBy)
                    {
                        ProgramStorage.SchedulerQueue.Enqueue(
                            (ScheduleItem)scheduleItem.Clone());
                        scheduleItem.LastRun = DateTime.UtcNow;
                        scheduleItem.Fired = true;
                    }
                    else if (scheduleItem.Schedule == ScheduleEnum.RunDaily &&
                        scheduleItem.Schedule == invokedBy || (scheduleItem.RunOnStart & invokedBy == ScheduleEnum.RunOnceOnAppStart)) // This is useful when you set "run on start" to any other than once at app start
                    {
                        ProgramStorage.SchedulerQueue.Enqueue(
                            (ScheduleItem)scheduleItem.Clone());
                        scheduleItem.LastRun = DateTime.UtcNow;
                        scheduleItem.Fired = true;

                        if (scheduleItem.Schedule == ScheduleEnum.SpanMinutes ||
                            scheduleItem.Schedule == ScheduleEnum.SpanSeconds)
                        {
                            if (scheduleItem.SpanTime > 0)
                            {
                                scheduleItem.NextRun =
                                    scheduleItem.LastRun.Value.AddSeconds(scheduleItem.SpanTime);
                            }
                        }
                    }
                    else if (scheduleItem.Schedule == ScheduleEnum.RunOnDemand &&
                        scheduleItem.Schedule == invokedBy)
                    {
                        ProgramStorage.SchedulerQueue.Enqueue(
                            (ScheduleItem)scheduleItem.Clone());
                        scheduleItem.LastRun = DateTime.UtcNow;
                        scheduleItem.Fired = true;
                    }
                    else
                    {
                        // Non-timer triggers handle only the cases above. Time-based items are
                        // checked only on the 30-second timer pass.
                        if (invokedBy != ScheduleEnum.Timer)
                        {
                            continue;
                        }

                        switch (scheduleItem.Schedule)
                        {
                            case ScheduleEnum.RunOnce:
                                // The RunOnce item is queued once after NextRun passes and is then
                                // removed from the live schedule, so it cannot fire again.
                                if (!scheduleItem.Fired && DateTime.UtcNow > scheduleItem.NextRun)
                                {
                                    ProgramStorage.SchedulerQueue.Enqueue(
                                        (ScheduleItem)scheduleItem.Clone());
                                    ProgramStorage.ProgramScheduler.ScheduleItems.Remove(scheduleItem);
                                }
                                break;
                            case ScheduleEnum.SpanMinutes:
                                if (!scheduleItem.Fired && DateTime.UtcNow > scheduleItem.NextRun)
                                {
                                    ProgramStorage.SchedulerQueue.Enqueue(
                                        (ScheduleItem)scheduleItem.Clone());
                                    scheduleItem.LastRun = DateTime.UtcNow;
                                    scheduleItem.Fired = true;

                                    // NextRun advances from the previous NextRun, not from now,
                                    // which keeps the cadence fixed. For example, NextRun 10:00
                                    // with a 15-minute Span fired at 10:00:30 gives 10:15. This
                                    // case fires only while Fired is false.
                                    if (scheduleItem.Span.TotalMilliseconds > 0)
                                    {
                                        scheduleItem.NextRun =
                                            scheduleItem.NextRun.Add(
                                                scheduleItem.Span);
                                    }
                                }
                                break;
                            case ScheduleEnum.SpanSeconds:
                                // Unlike SpanMinutes, Fired is not checked here, and the next run
                                // counts from the actual firing time. For example, SpanTime 60
                                // fired at 10:00:07 gives NextRun 10:01:07.
                                if (DateTime.UtcNow > scheduleItem.NextRun)
                                {
                                    ProgramStorage.SchedulerQueue.Enqueue(
                                        (ScheduleItem)scheduleItem.Clone());
                                    scheduleItem.LastRun = DateTime.UtcNow;
                                    scheduleItem.Fired = true;

                                    if (scheduleItem.SpanTime > 0)
                                    {
                                        scheduleItem.NextRun =
                                            scheduleItem.LastRun.Value.AddSeconds(
                                                scheduleItem.SpanTime);
                                    }
                                }
                                break;
                        }
                    }
                }
                ////End foreach
            }
            catch (Exception ex)
            {
                // Forced requests still waiting in the queue are dropped when a pass fails.
                ProgramStorage.ProgramScheduler.ForcedSchedules.Clear();
                LogWriter.Write(ex);
            }
            finally
            {
                ProgramStorage.SchedulerUpdated();
            }
        }

        private void ManageQueue()
        {
            SetScheduler(ScheduleEnum.Timer);
        }

        /// <summary>
        /// Drains SchedulerQueue one item at a time and runs each item's activity. The
        /// SchedulerQueueProcess marker is registered while it runs and removed in the finally
        /// block. The marker and the RunningConfig check make it return at once when a drain is
        /// already running or no configuration is loaded.
        /// </summary>
        private static async Task ManageExecution()
        {
            // Kept outside the loop and updated before each switch, so the cancellation log can
            // name the activity that was running.
            var scheduleActivity = ScheduleActivityEnum.DefaultSchedule;

            if (ProgramStorage.IsProcessRunning("SchedulerQueueProcess") || (ProgramStorage.RunningConfig == null))
            {
                return;
            }

            try
            {
                ProgramStorage.AddProcess("SchedulerQueueProcess", RunningProcessType.User, true);
                LogWriter.Write("Starting Queued Scheduler task", LogWriter.Level.Trace, false, string.Empty,
                    LogWriter.LogTarget.File);
                LogWriter.DumpProcess();

                // The shared flag is checked on every iteration, so StopScheduler ends the drain
                // between items. Each item has its own try, so one failing activity does not stop
                // the rest of the queue.
                while (_runScheduler && ProgramStorage.SchedulerQueue.Count > 0)
                {
                    try
                    {
                        var scheduleItem = ProgramStorage.SchedulerQueue.Dequeue();
                        scheduleActivity = scheduleItem.Activity;

                        switch (scheduleItem.Activity)
                        {
                            case ScheduleActivityEnum.UpdateSolarData:
                                var solarUpdate = new UpdateManagement();

                                await solarUpdate.UpdateSolarDataAsync(true);
                                break;
                            case ScheduleActivityEnum.UpdateMetar:
                                var metarUpdate = new UpdateManagement();

                                await metarUpdate.UpdateStationMetar();
                                break;
                            case ScheduleActivityEnum.ProcessAfterQSO:
                                try
                                {
                                    // A missing executable disables the matching live schedule
                                    // item by ScheduleId, so it is not queued again. The continue
                                    // moves on to the next queued item.
                                    if (!File.Exists(scheduleItem.ExecutePath))
                                    {
                                        LogWriter.Write("UpdateActor file " +
                                            scheduleItem.ExecutePath + " does not exists!",
                                            false, string.Empty, LogWriter.LogTarget.File);
                                        ProgramStorage.ProgramScheduler[scheduleItem.ScheduleId].Active = false;
                                        continue;
                                    }

                                    // Without an explicit WinProcessName, the file name with its
                                    // extension is used. For example, a path ending in tool.exe
                                    // gives tool.exe.
                                    var winProcessName = string.IsNullOrWhiteSpace(scheduleItem.WinProcessName)
                                        ? Path.GetFileName(scheduleItem.ExecutePath)
                                        : scheduleItem.WinProcessName;

                                    if (scheduleItem.Flags.Contains(ScheduleFlagsEnum.DoNotRun) &&
                                        FWUtils.ProcessRunning(winProcessName))
                                    {
                                        LogWriter.Write("Command is already running " + scheduleItem.ExecutePath +
                                            " so it won't be executed!",
                                            false, string.Empty, LogWriter.LogTarget.File);
                                        return;
                                    }

                                    // TheOneAndOnly kills running copies before starting a new
                                    // one. Process.GetProcessesByName expects a name without
                                    // extension, so the second lookup repeats the search with tool
                                    // instead of tool.exe.
                                    if (scheduleItem.Flags.Contains(ScheduleFlagsEnum.TheOneAndOnly) &&
                                        FWUtils.ProcessRunning(winProcessName))
                                    {
                                        try
                                        {
                                            var processes = Process.GetProcessesByName(winProcessName);

                                            foreach (var process in processes)
                                            {
                                                process.Kill();
                                            }

                                            processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(winProcessName));

                                            foreach (var process in processes)
                                            {
                                                process.Kill();
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            LogWriter.Write(ex);
                                        }
                                    }

                                    // Starts the program through the shell, minimized, with the
                                    // item's parameters. Nothing waits for the program to exit.
                                    var info = new ProcessStartInfo();
                                    info.FileName = scheduleItem.ExecutePath;
                                    info.Arguments = scheduleItem.ExecuteParameters;
                                    info.WindowStyle = ProcessWindowStyle.Minimized;
                                    info.UseShellExecute = true;
                                    LogWriter.Write("Executing " + scheduleItem.ExecutePath + " " +
                                        scheduleItem.ExecuteParameters,
                                        false, string.Empty, LogWriter.LogTarget.File);
                                    Process.Start(info);
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                            case ScheduleActivityEnum.UpdateArrl:
                                // Skipped when an AwardOnlineUpdate process is already registered.
                                // The award data and the reports are downloaded in turn, and each
                                // success sends its own notification.
                                if (ProgramStorage.IsProcessRunning("AwardOnlineUpdate"))
                                {
                                    break;
                                }
                                try
                                {
                                    var onlineUpdate = new AwardOnlineUpdate();
                                    var result = await onlineUpdate.UpdateAwardAsync();
                                    if (result)
                                    {
                                        ProgramStorage.SendNotification("Downloaded latest ARRL data!");
                                    }

                                    result = await onlineUpdate.UpdateReportsAsync();
                                    if (result)
                                    {
                                        ProgramStorage.SendNotification("Downloaded latest ARRL awards reports!");
                                    }

                                    onlineUpdate = null;
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;

                            case ScheduleActivityEnum.UpdateCountry:
                                if (ProgramStorage.IsProcessRunning("LoadCountry"))
                                {
                                    break;
                                }
                                try
                                {
                                    var cLoad = new CountryFileManagement();
                                    var result = await cLoad.LoadCtyFile(true);

                                    if (result)
                                    {
                                        ProgramStorage.SendNotification("Download new country file!");
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;

                            case ScheduleActivityEnum.SendLogNotDelayed:
                                if (!Constants.InternetConnected)
                                {
                                    return;
                                }
                                try
                                {
                                    if (ProgramStorage.ExternalSourceQsoQueue.Count > 0)
                                    {
                                        await QsoManagement.SendQsoDelayedAsync();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;

                            case ScheduleActivityEnum.SendLogAdifNotDelayed:
                                try
                                {
                                    // Runs only when ADIF file output or ADIF web sending is
                                    // enabled and QSOs are waiting in the ADIF queue.
                                    if ((ProgramStorage.RunningConfig.AdifOutputEnabled || ProgramStorage.RunningConfig.AdifWebSendEnabled) &&
                                        ProgramStorage.ADIFQsoQueue.Count > 0)
                                    {
                                        await QsoManagement.SendADIFDelayedAsync();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                            case ScheduleActivityEnum.UpdateClublog:
                                try
                                {
                                    var uManagement = new UpdateManagement();

                                    await uManagement.UpdateClublog();
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                            case ScheduleActivityEnum.BackupClubMembershipDB:
                                if (ProgramStorage.IsProcessRunning("BackupClubMembershipDB"))
                                {
                                    break;
                                }
                                try
                                {
                                    var csDb = new ClubMembershipManagement();
                                    await csDb.UpdateMembershipArchive();
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;

                            case ScheduleActivityEnum.UpdateClubConfig:
                                if (ProgramStorage.IsProcessRunning("UpdateClubConfiguration"))
                                {
                                    break;
                                }
                                try
                                {
                                    var uManagement = new UpdateManagement();
                                    await uManagement.UpdateClubConfigSourcesAsync();
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                            case ScheduleActivityEnum.LoadCountries:
                                if (ProgramStorage.IsProcessRunning("LoadCountries"))
                                {
                                    break;
                                }
                                try
                                {
                                    var conLogic = new ConfigurationLogic();

                                    var countries = await conLogic.LoadCountriesAsync(true);

                                    // The stored country list is replaced only by a non-empty
                                    // result, and a clone is stored, so a failed or empty load
                                    // keeps the current countries.
                                    if (countries.CountryList.Count > 0)
                                    {
                                        ProgramStorage.TheCountries = (BE.Countries)countries.Clone();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                            case ScheduleActivityEnum.UpdateBands:
                                try
                                {
                                    var update = new UpdateManagement();

                                    await update.UpdateBandsAsync();
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                            case ScheduleActivityEnum.UpdateModes:
                                try
                                {
                                    var update = new UpdateManagement();

                                    await update.UpdateModesAsync();
                                    await update.UpdateRstAsync();
                                    update = null;
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                            case ScheduleActivityEnum.UpdateFcc:
                                try
                                {
                                    var update = new UpdateManagement();

                                    await update.UpdateFccAsync();
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                            case ScheduleActivityEnum.UpdateIota:
                                // Skipped when IOTA is in the excluded awards list, unless the
                                // item was forced through ForcedSchedules.
                                if (ProgramStorage.RunningConfig.ExcludedAwardsList.Contains("IOTA") && !scheduleItem.Force)
                                {
                                    break;
                                }
                                if (ProgramStorage.IsProcessRunning("IOTAManagement"))
                                {
                                    break;
                                }

                                // The shutdown token only stops the task from starting after
                                // cancellation. In that case the await throws
                                // TaskCanceledException, which the catch around the item logs at
                                // debug level.
                                await Task.Run(async () =>
                                {
                                    try
                                    {
                                        await new IotaManagement().UpdateIotaReferencesAsync();
                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }
                                }, Constants.ShutdownTokenSource.Token);

                                break;
                            case ScheduleActivityEnum.UpdateSota:
                                // Same rule as IOTA: an excluded SOTA award is skipped and logged,
                                // unless the item was forced.
                                if (ProgramStorage.RunningConfig.ExcludedAwardsList.Contains("SOTA") && !scheduleItem.Force)
                                {
                                    LogWriter.Write("SOTA update is not requested in this configuration. Skipping",
                                        false, string.Empty, LogWriter.LogTarget.File);
                                    break;
                                }
                                if (ProgramStorage.IsProcessRunning("SOTAManagement"))
                                {
                                    break;
                                }

                                await Task.Run(async () =>
                                {
                                    try
                                    {
                                        await new SotaManagement().UpdateSotaReferencesAsync();
                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }
                                }, Constants.ShutdownTokenSource.Token);
                                break;
                            case ScheduleActivityEnum.UpdateLOTW:
                                if (ProgramStorage.IsProcessRunning("UpdateLOTWUser"))
                                {
                                    break;
                                }
                                try
                                {
                                    var mgm = new UpdateManagement();

                                    await mgm.UpdateLotwUsers();
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                            case ScheduleActivityEnum.BackupUserAwards:
                                // The out result of the backup is discarded, and no try surrounds
                                // this call, so a failure falls to the per-item catch.
                                new AwardOnlineUpdate().BackupUserAwards(out _);
                                break;
                            case ScheduleActivityEnum.UpdateNonStandardCallsign:
                                if (ProgramStorage.IsProcessRunning("NonStandardCallsignUpdate"))
                                {
                                    break;
                                }
                                try
                                {
                                    var uManagement = new UpdateManagement();

                                    await uManagement.UpdateNonStandardCallsignAsync();
                                    uManagement = null;
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                            case ScheduleActivityEnum.CheckNewRelease:
                                if (ProgramStorage.IsProcessRunning("CheckNewRelease"))
                                {
                                    return;
                                }
                                try
                                {
                                    await Task.Run(() => StaticFunctions.CheckInternetConnection());
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                            case ScheduleActivityEnum.SendHRDLog:
                                if (ProgramStorage.RunningConfig == null || ProgramStorage.RunningConfig?.HRDLOGOnAir == false)
                                {
                                    return;
                                }
                                if(ProgramStorage.IsProcessRunning(nameof(ScheduleActivityEnum.SendHRDLog)))
                                {
                                    break;
                                }
                                try
                                {
                                    var hlogManagement = new HRDLogManagement();
                                    await hlogManagement.UpdateStatusAsync(
                                        Functions.GetConfigKey("Log42", "SendHRDLog"));
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                finally
                                {
                                    // The SendHRDLog marker is removed here whatever the update
                                    // did, so a failed run does not block later runs.
                                    ProgramStorage.RemoveProcess(nameof(ScheduleActivityEnum.SendHRDLog));
                                }
                                break;
                            case ScheduleActivityEnum.UpdateSolarImage:
                                try
                                {
                                    var uImageManagement = new UpdateManagement();
                                    await uImageManagement.UpdateSolarImage();
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                            case ScheduleActivityEnum.GenerateWebPage:
                                try
                                {
                                    var wManagement = new WebpageManagement();
                                    await wManagement.GeneratePageAsync();
                                }
                                catch (Exception ex)
                                {
                                    LogWriter.Write(ex);
                                }
                                break;
                        }
                    }
                    catch (TaskCanceledException)
                    {
                        // A cancelled activity is logged at debug level, and the loop continues
                        // with the next queued item.
                        LogWriter.Write("Cancelled schedule item " + scheduleActivity.ToString(), LogWriter.Level.Debug,
                                    false, string.Empty, LogWriter.LogTarget.File);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                }
                ////End while
                LogWriter.Write("End processing queue", LogWriter.Level.Trace, false, string.Empty,
                    LogWriter.LogTarget.File);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Removing the marker in finally lets the next 5-second tick start a new drain
                // even after a failure.
                ProgramStorage.RemoveProcess("SchedulerQueueProcess");
            }
        }

        #endregion Methods
    }
}
