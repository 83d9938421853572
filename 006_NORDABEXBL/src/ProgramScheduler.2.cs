/*
 * Loads, saves and runs the background task schedule with two timers. LoadScheduler picks between
 * a shipped default definition and a saved copy, or reads a per-configuration user definition;
 * SaveScheduler writes the system and user parts back out. StartScheduler arms a 30-second timer
 * that calls CheckScheduler to enqueue clones of due items into ProgramStorage.SchedulerQueue, and
 * a 5-second timer that drains that queue through QueueExecution, dispatching each item by its
 * activity. InvokeSchedulerExecution runs the same check for event triggers such as log start, log
 * exit or profile change, and it waits on the same semaphore as the 30-second timer. A static
 * started flag gates both timers and the drain loop, and StopScheduler clears it and empties the
 * queue.
 */
using NORDABEX.BE;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.AWARDS;
using NORDABEX.BL.AWARDS.SpecificAwards;
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Webpage;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;

namespace NORDABEX.BL
{
    public class ProgramScheduler
    {
        /// <summary>
        /// Static, so every instance and the static QueueExecution read the same value. Only
        /// StartScheduler sets it and only StopScheduler clears it. It is checked before each timer
        /// pass and on every turn of the drain loop.
        /// </summary>
        private static bool _schedulerIsStarted;

        /// <summary>
        /// Drives the queue drain every 5 seconds once started. Its handler stops it while a drain
        /// runs and starts it again only if the scheduler is still started.
        /// </summary>
        private readonly Timer _awardCheckQueueTimer = new Timer();

        /// <summary>
        /// Drives the schedule check every 30 seconds once started. Its handler stops it while a
        /// pass runs and starts it again afterwards.
        /// </summary>
        private readonly Timer _awardCheckScheduledTimer = new Timer();

        public ProgramScheduler()
        {

        }

        /// <summary>
        /// With userScheduleNeeded, this returns only the per-configuration user definition, or an
        /// empty Scheduler when no configuration is running or its file is absent. Otherwise it
        /// returns the system definition: the saved copy unless that copy is older than the shipped
        /// default. Any failure is logged and yields the default if it had loaded, or else an empty
        /// Scheduler. Every return path therefore hands back a non-null object, because a null from
        /// deserialising throws in the following loop and is caught.
        /// </summary>
        public Configuration.Scheduler LoadScheduler(bool userScheduleNeeded = false)
        {
            // Reused for whichever file path is being read or written at each step.
            var loadScheduler = string.Empty;
            // Declared outside the try so the catch can still fall back to it once it has loaded.
            Configuration.Scheduler defaultSchedule = null;

            try
            {
                if (userScheduleNeeded)
                {
                    if (ProgramStorage.RunningConfig != null)
                    {
                        // The per-configuration name joins SchedulerFileName, the configuration id
                        // with any "Log4OMConfig_" text removed, and SchedulerFileExtension.
                        // SaveScheduler builds its user file name from the same parts.
                        loadScheduler = FwFile.ComposeFilename(Constants.SchedulerFileName + ProgramStorage.RunningConfig.ConfigurationId.ToString().Replace("Log4OMConfig_", string.Empty) + Constants.SchedulerFileExtension, ActionEnum.Local, true, Constants.Log4OM2UserFolder, string.Empty);

                        if (File.Exists(loadScheduler))
                        {
                            LogWriter.Write("Loading user background process definition: " + loadScheduler);
                            var userProcess = (Configuration.Scheduler)FwFile.DeserializeObject(typeof(Configuration.Scheduler), loadScheduler);
                            // A positive AssignedSpanTime overrides SpanTime and is then reset to
                            // 0, so the override is applied once. For example, AssignedSpanTime
                            // 600 with SpanTime 3600 loads as SpanTime 600 and AssignedSpanTime 0.
                            foreach (var scheduleItem in userProcess.ScheduleItems)
                            {
                                if (scheduleItem.AssignedSpanTime > 0)
                                {
                                    scheduleItem.SpanTime = scheduleItem.AssignedSpanTime;
                                    scheduleItem.AssignedSpanTime = 0;
                                }
                            }
                            return userProcess;
                        }
                    }                  

                    // No running configuration or no user file: an empty schedule is returned,
                    // never the system one.
                    return new Configuration.Scheduler();
                }

                LogWriter.Write("Loading System Background Process Definition", LogWriter.Level.Verbose);

                // The shipped default is required. A null result becomes a FileNotFoundException,
                // and the catch then returns an empty Scheduler because defaultSchedule is still
                // null.
                defaultSchedule = (Configuration.Scheduler)FwFile.DeserializeObject(typeof(Configuration.Scheduler), Path.Combine(Constants.Log4OM2Folder, Constants.SchedulerFileNameDefault));

                if (defaultSchedule != null)
                {
                    LogWriter.Write("Loaded System Background Process Definition", LogWriter.Level.Verbose);
                }
                else
                {
                    throw new FileNotFoundException("System Background Process Definition File not found");
                }

                loadScheduler = FwFile.ComposeFilename(Constants.SchedulerFileName, ActionEnum.Local, false, string.Empty, string.Empty);

                if (File.Exists(loadScheduler))
                {
                    LogWriter.Write("Loading User Background Process Definition: " + loadScheduler);
                    var localSchedule = (Configuration.Scheduler)FwFile.DeserializeObject(typeof(Configuration.Scheduler), loadScheduler);
                    // This is the same AssignedSpanTime-to-SpanTime carry-over as the user branch.
                    foreach (var scheduleItem in localSchedule.ScheduleItems)
                    {
                        if (scheduleItem.AssignedSpanTime > 0)
                        {
                            scheduleItem.SpanTime = scheduleItem.AssignedSpanTime;
                            scheduleItem.AssignedSpanTime = 0;
                        }
                    }
                    // A saved copy whose LastUpdate is older than the default's is ignored in
                    // favour of the default, and the file stays on disk. Equal timestamps keep the
                    // saved copy.
                    if (localSchedule.LastUpdate < defaultSchedule.LastUpdate)
                    {
                        LogWriter.Write("Backup User Background Settings File");
                        return defaultSchedule;
                    }
                    return localSchedule;
                }
                // With no saved copy yet, the default file is copied to the ActionEnum.Remote path
                // and the default is returned. File.Copy without overwrite throws if the target
                // already exists; the catch then still returns the loaded default.
                LogWriter.Write("User Background process definition not found", LogWriter.Level.Warning);
                var serviceFile = FwFile.ComposeFilename(Constants.SchedulerFileNameDefault, ActionEnum.Local, false, string.Empty, string.Empty);
                loadScheduler = FwFile.ComposeFilename(Constants.SchedulerFileName, ActionEnum.Remote, false, string.Empty, string.Empty);
                File.Copy(serviceFile, loadScheduler);
                return defaultSchedule;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                // Falling back to the loaded default means a bad saved or copied file does not
                // empty the schedule.
                if (defaultSchedule != null)
                {
                    return defaultSchedule;
                }
                return new Configuration.Scheduler();
            }
        }

        /// <summary>
        /// Splits the schedule in two. GetSystemProcess goes to the system definition file.
        /// GetUserProcess goes to the per-configuration file, but only while a configuration is
        /// running. Errors are logged and not rethrown, so callers are not told of a failed write,
        /// and the first file can be written while the second fails.
        /// </summary>
        public void SaveScheduler(Configuration.Scheduler schedulerParameter)
        {
             
            try
            {
                var saveSchedule = FwFile.ComposeFilename(Constants.SchedulerFileName, ActionEnum.Remote, false, string.Empty, string.Empty);
                LogWriter.Write("Saving System Background Process Definition: " + saveSchedule);
                FwFile.SerializeObject(schedulerParameter.GetSystemProcess(), saveSchedule);
                if (ProgramStorage.RunningConfig != null)
                {
                    var userProcessDef = FwFile.ComposeFilename(Constants.SchedulerFileName + ProgramStorage.RunningConfig.ConfigurationId.ToString().Replace("Log4OMConfig_", string.Empty) + Constants.SchedulerFileExtension, ActionEnum.Remote, true, Constants.Log4OM2UserFolder, string.Empty);
                    LogWriter.Write("Saving User Background Process Definition: " + userProcessDef);
                    FwFile.SerializeObject(schedulerParameter.GetUserProcess(), userProcessDef);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
             

        }

        /// <summary>
        /// Detaches both handlers and stops both timers. The finally then empties SchedulerQueue
        /// and clears the started flag even if stopping threw, so pending items are dropped rather
        /// than run after a later start. Removing the handlers here pairs with the += in
        /// StartScheduler, so a stop followed by a start leaves one subscription per timer.
        /// </summary>
        public void StopScheduler()
        {
            try
            {
                LogWriter.Write("Stop and Dispose Timer");

                _awardCheckQueueTimer.Elapsed -= QueueTimer_Elapsed;
                _awardCheckQueueTimer.Stop();


                _awardCheckScheduledTimer.Elapsed -= ScheduledTimer_Elapsed;
                _awardCheckScheduledTimer.Stop();

             
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {                
                ProgramStorage.SchedulerQueue.Clear();
                _schedulerIsStarted = false;
            }

        }

        /// <summary>
        /// Arms the schedule check and the queue drain, then sets the started flag; until the flag
        /// is set, both handlers do nothing. An exception is logged and StopScheduler undoes any
        /// partial setup.
        /// </summary>
        public void StartScheduler()
        {
            try
            {
                LogWriter.Write("Start New Timer");
                // Intervals are in milliseconds: 30 * 1000 is 30 seconds here, and 5 * 1000 below
                // is 5 seconds.
                _awardCheckScheduledTimer.Interval = 30 * 1000;
                _awardCheckScheduledTimer.Elapsed += ScheduledTimer_Elapsed;
                // AutoReset keeps the timer firing. The handler's own Stop and Start keep it quiet
                // while a pass is running.
                _awardCheckScheduledTimer.AutoReset = true;
                _awardCheckScheduledTimer.Enabled = true;
                _awardCheckScheduledTimer.Start();
                
                _awardCheckQueueTimer.Interval = 5 * 1000;
                _awardCheckQueueTimer.Elapsed += QueueTimer_Elapsed;
                _awardCheckQueueTimer.AutoReset = true;
                _awardCheckQueueTimer.Enabled = true;
                _awardCheckQueueTimer.Start();
                _schedulerIsStarted = true;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                StopScheduler();
            }

        }

        /// <summary>
        /// Runs one CheckScheduler(All) pass per tick on a thread pool thread. It first waits on
        /// ServiceStorage.SchedulerSemaphoreSlim, the same semaphore InvokeSchedulerExecution
        /// takes, so timed and event-driven passes are gated together.
        /// </summary>
        private async void ScheduledTimer_Elapsed(object state, ElapsedEventArgs e)
        {
            if (_schedulerIsStarted)
            {
                await ServiceStorage.SchedulerSemaphoreSlim.WaitAsync();

                try
                {
                    // Stopping the timer while the pass runs stops further ticks piling up behind
                    // it. The finally releases the semaphore and restarts the timer whether or not
                    // the pass threw.
                    _awardCheckScheduledTimer.Stop();
                    await Task.Run(() =>
                    {
                        BackgroundTaskExecution();

                    });
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
                finally
                {

                    ServiceStorage.SchedulerSemaphoreSlim.Release();

                    _awardCheckScheduledTimer.Start();
                }
            }

        }

        /// <summary>
        /// Stops its timer for the run, then starts the drain on the thread pool. The timer
        /// restarts only while the started flag is still set, so after StopScheduler the 5-second
        /// cycle ends.
        /// </summary>
        private async void QueueTimer_Elapsed(object state, ElapsedEventArgs e)
        {
            try
            {
                _awardCheckQueueTimer.Stop();
                await Task.Run(() =>
                {
                    // The flag is read inside the task, so a stop that lands between the tick and
                    // the task start skips the drain.
                    if (_schedulerIsStarted)
                    {
                        QueueExecution();
                    }
                });

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                if (_schedulerIsStarted)
                {
                    _awardCheckQueueTimer.Start();
                }
            }
        }

        /// <summary>
        /// Passing LogStart, LogExit or ProfileChange queues the items bound to that event. All,
        /// the default, runs the same time-based pass as the 30-second timer. Nothing happens
        /// before StartScheduler has set the started flag, and errors are logged, not rethrown.
        /// </summary>
        public async Task InvokeSchedulerExecution(ScheduleEnum invokeType = ScheduleEnum.All)
        {
            if (_schedulerIsStarted)
            {
                await ServiceStorage.SchedulerSemaphoreSlim.WaitAsync();
                try
                {
                    LogWriter.Write("Check Scheduler of type: " + invokeType.ToString());
                    CheckScheduler(invokeType);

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
             
        }

        /// <summary>
        /// Decides which active schedule items are due for the given trigger and enqueues a clone
        /// of each into ProgramStorage.SchedulerQueue. It updates LastRun, Fired and NextRun on the
        /// stored item, not on the clone. Within this class it is the only producer for that queue,
        /// and QueueExecution is the consumer. An item whose ScheduleId is already waiting in the
        /// queue is skipped, so the same item is not queued twice.
        /// </summary>
        private void CheckScheduler(ScheduleEnum schedulerTpe)
        {
            try
            {
                // Force lasts one pass: every flag set by the previous call is cleared before new
                // forced requests are applied.
                foreach (var scheduleItem in ProgramStorage.ProgramScheduler.ScheduleItems)
                {
                    if (scheduleItem.Force)
                    {
                        scheduleItem.Force = false;
                    }
                }
                // Each forced activity gets NextRun set to now and Force set, so the later time
                // checks, which need now to be later than NextRun, can find it due in this same
                // pass. Force is set before the clone is taken below. QueueExecution reads Force
                // on the dequeued item to override the IOTA and SOTA exclusions.
                while (ProgramStorage.ProgramScheduler.ForcedSchedules.Count > 0)
                {
                    var scheduleActivityEnum = ProgramStorage.ProgramScheduler.ForcedSchedules.Dequeue();
                    ProgramStorage.ProgramScheduler[scheduleActivityEnum].NextRun = DateTime.UtcNow;
                    ProgramStorage.ProgramScheduler[scheduleActivityEnum].Force = true;
                }
                // ToList iterates a snapshot, because the Once case removes items from
                // ScheduleItems during the loop, which would break a live enumerator.
                foreach (var scheduleItem in ProgramStorage.ProgramScheduler.ScheduleItems.ToList())
                {
                    if (scheduleItem.Active)
                    {
                        var isQueued = false;

                        // Linear scan of the pending queue by ScheduleId; null entries are
                        // ignored.
                        foreach (var queueItem in ProgramStorage.SchedulerQueue)
                        {
                            if (queueItem != null && scheduleItem.ScheduleId == queueItem.ScheduleId)
                            {
                                isQueued = true;
                                break;
                            }
                        }

                        if (!isQueued)
                        {

                            // Event triggers fire only when the call's type equals the item's
                            // Schedule. They set LastRun and Fired but never look at NextRun.
                            if (scheduleItem.Schedule == ScheduleEnum.LogStart && scheduleItem.Schedule == schedulerTpe)
                            {
                                ProgramStorage.SchedulerQueue.Enqueue((ScheduleItem)scheduleItem.Clone());
                                scheduleItem.LastRun = DateTime.UtcNow;
                                scheduleItem.Fired = true;
                            }
                            else if ((scheduleItem.Schedule == ScheduleEnum.LogExit && scheduleItem.Schedule == schedulerTpe) || (scheduleItem.RunOnStart && schedulerTpe == ScheduleEnum.LogStart))
                            {
                                // Reached for LogExit items on a LogExit call, and for any
                                // RunOnStart item on a LogStart call, whatever its own Schedule.
                                // For example, a RunOnStart item of type Defined with SpanTime
                                // 3600 that runs at 08:00 gets NextRun 09:00, so the timed pass
                                // waits a full span after the startup run.
                                ProgramStorage.SchedulerQueue.Enqueue((ScheduleItem)scheduleItem.Clone());
                                scheduleItem.LastRun = DateTime.UtcNow;
                                scheduleItem.Fired = true;
                                if ((scheduleItem.Schedule == ScheduleEnum.Defined || scheduleItem.Schedule == ScheduleEnum.Repeating) && scheduleItem.SpanTime > 0)
                                {
                                    var lastRun = scheduleItem.LastRun.Value;
                                    scheduleItem.NextRun = lastRun.AddSeconds(scheduleItem.SpanTime);
                                }

                            }
                            else if (scheduleItem.Schedule == ScheduleEnum.ProfileChange && scheduleItem.Schedule == schedulerTpe)
                            {
                                // A ProfileChange item is queued only on a ProfileChange call,
                                // with the same bookkeeping as LogStart.
                                ProgramStorage.SchedulerQueue.Enqueue((ScheduleItem)scheduleItem.Clone());
                                scheduleItem.LastRun = DateTime.UtcNow;
                                scheduleItem.Fired = true;
                            }
                            else if (schedulerTpe == ScheduleEnum.All)
                            {
                                // Time-based pass: each case needs the current UTC time to be
                                // strictly later than NextRun.
                                switch (scheduleItem.Schedule)
                                {
                                    // Once is queued a single time and then removed from
                                    // ScheduleItems instead of being marked Fired, so no later
                                    // pass sees it again.
                                    case ScheduleEnum.Once:
                                        if (!scheduleItem.Fired && DateTime.UtcNow > scheduleItem.NextRun)
                                        {
                                            ProgramStorage.SchedulerQueue.Enqueue((ScheduleItem)scheduleItem.Clone());
                                            ProgramStorage.ProgramScheduler.ScheduleItems.Remove(scheduleItem);
                                        }
                                        break;
                                    // Repeating is skipped while Fired is set. When it runs,
                                    // NextRun moves forward by Span from the previous NextRun, not
                                    // from now.
                                    case ScheduleEnum.Repeating:
                                        if (!scheduleItem.Fired && DateTime.UtcNow > scheduleItem.NextRun)
                                        {
                                            ProgramStorage.SchedulerQueue.Enqueue((ScheduleItem)scheduleItem.Clone());
                                            scheduleItem.LastRun = DateTime.UtcNow;
                                            scheduleItem.Fired = true;
                                            if (scheduleItem.Span.Milliseconds > 0)
                                            {
                                                scheduleItem.NextRun = scheduleItem.NextRun.Add(scheduleItem.Span);
                                            }
                                        }
                                        break;
                                    // Defined ignores Fired and reschedules from the actual run
                                    // time. For example, SpanTime 900 seconds and a run at
                                    // 10:00:20 give NextRun 10:15:20, which the first 30-second
                                    // tick after that picks up. With SpanTime 0, NextRun stays in
                                    // the past and the item is queued again each pass once its
                                    // previous copy has left the queue.
                                    case ScheduleEnum.Defined:
                                        if (DateTime.UtcNow > scheduleItem.NextRun)
                                        {
                                            ProgramStorage.SchedulerQueue.Enqueue((ScheduleItem)scheduleItem.Clone());
                                            scheduleItem.LastRun = DateTime.UtcNow;
                                            scheduleItem.Fired = true;

                                            if (scheduleItem.SpanTime > 0)
                                            {
                                                var lastRun = scheduleItem.LastRun.Value;
                                                scheduleItem.NextRun = lastRun.AddSeconds(scheduleItem.SpanTime);
                                            }
                                        }

                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Forced requests not yet applied are discarded, so a request that fails is not
                // retried on every pass.
                ProgramStorage.ProgramScheduler.ForcedSchedules.Clear();
                LogWriter.Write(ex);
            }
            finally
            {
                // Called after every pass, whether or not it threw.
                ProgramStorage.SchedulerUpdated();
            }
        }

        /// <summary>
        /// Timer-side wrapper: a timed pass is always CheckScheduler(All).
        /// </summary>
        private void BackgroundTaskExecution()
        {
            CheckScheduler(ScheduleEnum.All);
        }

        /// <summary>
        /// Drains SchedulerQueue one item at a time and dispatches on Activity. A registered
        /// QueueProcessName entry marks a drain in progress, so a tick that starts while one is
        /// running returns at once; the finally removes the entry. A failing item is logged and the
        /// loop moves on. A return inside a case ends the whole drain and leaves the remaining
        /// items for a later tick.
        /// </summary>
        private static async Task QueueExecution()
        {
            // Holds the activity of the last dequeued item so the cancellation log can name it.
            var activity = ScheduleActivityEnum.NoActivity;
            // Nothing runs without a running configuration; items stay queued until one exists.
            if (ProgramStorage.IsProcessRunning(Constants.QueueProcessName) || ProgramStorage.RunningConfig == null)
            {
                return;
            }
            try
            {
                ProgramStorage.AddProcess(Constants.QueueProcessName, RunningProcessType.Scheduled, true);
                    
                LogWriter.Write("Background tasks queue started", LogWriter.Level.Debug);
                LogWriter.DumpProcess();
                // The started flag is checked again on each turn, so StopScheduler can end the
                // drain between items; it also empties the queue.
                while (_schedulerIsStarted && ProgramStorage.SchedulerQueue.Count > 0)
                {
                    try
                    {
                        var scheduleItem = ProgramStorage.SchedulerQueue.Dequeue();
                        activity = scheduleItem.Activity;
                        // An activity without a case here is dequeued and dropped.
                        switch (scheduleItem.Activity)
                        {
                            case ScheduleActivityEnum.LocalDataProcess:
                                {

                                    try
                                    {
                                        if (File.Exists(scheduleItem.ExecutePath))
                                        {
                                            // WinProcessName, when set, names the process to look
                                            // for. Otherwise the executable's file name is used,
                                            // so a path ending in tool.exe gives tool.exe.
                                            var processName = string.IsNullOrWhiteSpace(scheduleItem.WinProcessName) ? Path.GetFileName(scheduleItem.ExecutePath) : scheduleItem.WinProcessName;

                                            // SkipIfRunning returns from QueueExecution, not just
                                            // this case, so any items still queued wait for the
                                            // next 5-second tick.
                                            if (scheduleItem.Flags.Contains(ScheduleFlagsEnum.SkipIfRunning) && FWUtils.ProcessRunning(processName))
                                            {
                                                LogWriter.Write("Application/Process: " + scheduleItem.ExecutePath + " Is Already Running, Skip..", false);

                                                return;
                                            }

                                            // Matches are killed under the name as given and again
                                            // without its extension, because
                                            // Process.GetProcessesByName expects a name without
                                            // extension. So tool.exe is searched first as tool.exe
                                            // and then as tool. A failed kill is logged and the
                                            // launch still goes ahead.
                                            if (scheduleItem.Flags.Contains(ScheduleFlagsEnum.KillIfRunning) && FWUtils.ProcessRunning(processName))
                                            {
                                                try
                                                {
                                                    foreach (var process in Process.GetProcessesByName(processName))
                                                    {
                                                        process.Kill();
                                                    }
                                                    foreach (var process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(processName)))
                                                    {
                                                        process.Kill();
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    LogWriter.Write(ex);

                                                }

                                            }

                                            // With UseShellExecute the program is launched through
                                            // the shell. The new process is not waited on, so the
                                            // drain continues at once.
                                            var processInfo = new ProcessStartInfo
                                            {
                                                FileName = scheduleItem.ExecutePath,
                                                Arguments = scheduleItem.ExecuteParameters,

                                                WindowStyle = ProcessWindowStyle.Minimized,
                                                UseShellExecute = true
                                            };
                                            LogWriter.Write("Executing: " + scheduleItem.ExecutePath + " " + scheduleItem.ExecuteParameters); ;
                                            Process.Start(processInfo);

                                        }
                                        else
                                        {
                                            LogWriter.Write(scheduleItem.ExecutePath + " not found, Process Ext. Program Disabled");
                                            // A missing executable deactivates the stored schedule
                                            // item, looked up by ScheduleId, not the dequeued
                                            // clone. As a result, CheckScheduler skips it from
                                            // then on.
                                            ProgramStorage.ProgramScheduler[scheduleItem.ScheduleId].Active = false;
                                        }   
                                          

                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }

                                    break;
                                }

                            case ScheduleActivityEnum.SolarConditionsUpdate:
                                {
                                    // No local try here: a failure falls to the per-item handler
                                    // after the switch and the loop carries on.
                                    await new UpdateManagement().UpdateSolarDataAsync(true);
                                    break;
                                }

                            case ScheduleActivityEnum.CountriesUpdate:
                                {
                                    // Cases guarded by a process name are skipped with break while
                                    // that process is registered, leaving the next due time to
                                    // CheckScheduler.
                                    if (ProgramStorage.IsProcessRunning(Constants.CountryProcessName))
                                    {
                                        break;
                                    }

                                    try
                                    {
                                        var countries = await new ConfigurationLogic().LoadCountriesAsync(true, string.Empty);

                                        if (countries.CountryList.Count > 0)
                                        {
                                            // An empty result keeps the current countries; a
                                            // non-empty one replaces them with a clone.
                                            ProgramStorage.TheCountries = (Countries)countries.Clone();
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }
                                    break;
                                }

                            case ScheduleActivityEnum.LocalAwardDataProcess:
                                {
                                    if (ProgramStorage.IsProcessRunning(Constants.LocalAwardProcessName))
                                    {
                                        break;
                                    }

                                    try
                                    {
                                        var result = await new AwardOnlineUpdate().UpdateAwardAsync();

                                        // Only a true result raises the user notification; false
                                        // passes silently.
                                        if (result)
                                        {
                                            ProgramStorage.SendNotification("NORDABEX Online Web Awards data updated!", MessageSeverityEnum.Information);
                                                
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }

                                    break;
                                }

                            case ScheduleActivityEnum.LocalCatDataProcess:
                                {
                                    if (ProgramStorage.IsProcessRunning(Constants.LocalCatProcessName))
                                    {
                                        break;
                                    }

                                    try
                                    {
                                        var result = await new CountryFileManagement().LoadCtyFile(true);

                                        if (result)
                                        {
                                            ProgramStorage.SendNotification("NORDABEX Country file updated!", MessageSeverityEnum.Information);

                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }
                                    break;
                                }

                            case ScheduleActivityEnum.SendOnlineLog:
                                {

                                    // When offline this returns from the whole drain, not just
                                    // this case, so later queued items wait for the next tick.
                                    if (!Constants.InternetConnected)
                                    {
                                        return;
                                    }

                                    try
                                    {
                                        var qsoQueueCount = ProgramStorage.ExternalSourceQsoQueue.Count;

                                        // Sends only when QSOs are waiting in
                                        // ExternalSourceQsoQueue.
                                        if (qsoQueueCount > 0)
                                        {
                                            await QsoManagement.SendQsoDelayedAsync();
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }

                                    break;
                                }

                            case ScheduleActivityEnum.UploadIntoFile:
                                {

                                    try
                                    {
                                        var isAdifOutputOn = ProgramStorage.RunningConfig.AdifOutputEnabled;
                                        var isAdifWebSendOn = ProgramStorage.RunningConfig.AdifWebSendEnabled;

                                        // Runs only when ADIF file output or ADIF web send is
                                        // enabled and ADIFQsoQueue holds QSOs.
                                        if ((isAdifOutputOn || isAdifWebSendOn) && ProgramStorage.ADIFQsoQueue.Count > 0)
                                        {
                                            await QsoManagement.SendADIFDelayedAsync();
                                        }

                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }

                                    break;
                                }

                            case ScheduleActivityEnum.ClublogLotwSourceUpdate:
                                {
                                    try
                                    {
                                        await new UpdateManagement().UpdateClublog();
                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }

                                    break;
                                }

                            case ScheduleActivityEnum.BandsUpdate:
                                {
                                    try
                                    {
                                        await new UpdateManagement().UpdateBandsAsync();
                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }

                                    break;
                                }

                            case ScheduleActivityEnum.ModesUpdate:
                                {
                                    try
                                    {
                                        // Modes and then RST are updated in order on one instance;
                                        // a failure in the first skips the second.
                                        var updateManagement = new UpdateManagement();
                                        await updateManagement.UpdateModesAsync();
                                        await updateManagement.UpdateRstAsync();
                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }

                                    break;
                                }

                            case ScheduleActivityEnum.FccDataUpdate:
                                {
                                    try
                                    {
                                        await new UpdateManagement().UpdateFccAsync();
                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }

                                    break;
                                }

                            case ScheduleActivityEnum.InternetConnectionCheck:
                                {
                                    // Unlike the other process guards, this one returns, ending
                                    // the drain for this tick.
                                    if (ProgramStorage.IsProcessRunning(Constants.InternetCheckProcessName))
                                    {
                                        return;
                                    }

                                    try
                                    {
                                        // The check runs on a thread pool thread, and the drain
                                        // waits for it to finish.
                                        await Task.Run(() => StaticFunctions.CheckInternetConnection());
                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }

                                    break;
                                }

                            case ScheduleActivityEnum.UploadUserAward:
                                {

                                    // The IOTA exclusion is bypassed when the item was forced
                                    // through ForcedSchedules in CheckScheduler.
                                    if (ProgramStorage.RunningConfig.ExcludedAwardsList.Contains("IOTA") && scheduleItem.Force == false)
                                    {
                                        break;
                                    }


                                    if (ProgramStorage.IsProcessRunning(Constants.AwardProcessName))
                                    {
                                        break;
                                    }

                                    // Task.Run takes the shutdown token. If the token is already
                                    // cancelled the task never starts, and awaiting it throws
                                    // TaskCanceledException, which the outer handler logs with
                                    // this activity's name. Errors inside the update itself are
                                    // logged here.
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
                                }
                            case ScheduleActivityEnum.UploadUserAward2:
                                {

                                    // Same pattern as the IOTA case, except the skip is logged.
                                    if (ProgramStorage.RunningConfig.ExcludedAwardsList.Contains("SOTA") && scheduleItem.Force == false)
                                    {
                                        LogWriter.Write("SOTA Background Parsing Disabled (ExcludedAwardsList contains SOTA)", false);
                                        break;
                                    }

                                    if (ProgramStorage.IsProcessRunning(Constants.AwardProcessName2))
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
                                }

                            case ScheduleActivityEnum.UploadUserAward3:
                                {

                                    if (ProgramStorage.IsProcessRunning(Constants.UserAwardProcessName))
                                    {
                                        break;
                                    }

                                    try
                                    {
                                        await new UpdateManagement().UpdateLotwUsers();

                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }
                                    break;
                                }

                            case ScheduleActivityEnum.UploadUserAward4:
                                {
                                    // No process guard or local try here; a failure falls to the
                                    // per-item handler.
                                    new AwardOnlineUpdate().BackupUserAwards(out var uploadUserAwardsResult);
                                    break;
                                }

                            case ScheduleActivityEnum.UploadUserAward5:
                                {

                                    if (ProgramStorage.IsProcessRunning(Constants.UserAwardProcessName2))
                                    {
                                        break;
                                    }

                                    try
                                    {
                                        await new UpdateManagement().UpdateNonStandardCallsignAsync();

                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }
                                    break;
                                }
                            case ScheduleActivityEnum.HrdSyncLog:
                                {
                                    if (ProgramStorage.IsProcessRunning(Constants.HrdStatusProcessName))
                                    {
                                        break;
                                    }

                                    try
                                    {
                                        // The "HrdLogSyncEnable" config key, defaulting to "N", is
                                        // passed through as the sync setting.
                                        await new HRDLogManagement().UpdateStatusAsync(Functions.GetConfigKey("HrdLogSyncEnable", "N"));
                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }
                                    finally
                                    {
                                        // Unregisters HrdStatusProcessName after every attempt,
                                        // success or failure, so the guard above does not block
                                        // later runs.
                                        ProgramStorage.RemoveProcess(Constants.HrdStatusProcessName);
                                    }
                                    break;
                                }


                            case ScheduleActivityEnum.SolarDataUpdate:
                                {
                                    try
                                    {
                                        await new UpdateManagement().UpdateSolarImage();
                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }
                                    break;
                                }
                                     

                            case ScheduleActivityEnum.UpdateWebpage:
                                {

                                    try
                                    {
                                        await new WebpageManagement().GeneratePageAsync();

                                    }
                                    catch (Exception ex)
                                    {
                                        LogWriter.Write(ex);
                                    }
                                    break;
                                }

                            case ScheduleActivityEnum.MetarUpdate:
                                {
                                    // No local try, as in the solar-conditions case.
                                    await new UpdateManagement().UpdateStationMetar();
                                    break;
                                }
                        }
                    }
                    catch (TaskCanceledException)
                    {
                        // activity still holds the item that was running when the cancellation
                        // surfaced.
                        LogWriter.Write("Task cancelled: " + activity.ToString(), LogWriter.Level.Error);
                    }
                    catch (Exception ex)
                    {
                        // Any other failure is logged, and the loop continues with the next queued
                        // item.
                        LogWriter.Write(ex);
                    }
                }

                LogWriter.Write("Background tasks queue finished", LogWriter.Level.Debug);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // The drain is always unregistered, including after an early return, so the next
                // tick can start a new one.
                ProgramStorage.RemoveProcess(Constants.QueueProcessName);
            }



        }

    }
}
