/*
 * Holds MainForm's application-shutdown sequence and a set of small helper types that act as event
 * handlers, UI callbacks and async launchers. ShutdownStateMachine first awaits showing a splash
 * screen on a thread-pool task. It then runs an ordered, mostly synchronous sequence: it records
 * window state into status keys, starts queued uploads, cancels the shutdown token, waits with
 * time limits for running work, backs up, closes the profile and other forms, saves configuration
 * and closes the splash. The callback classes carry a MainForm reference plus a captured value and
 * recolor its labels or menus when their handler fires. AppCommands keeps one shared instance
 * whose methods are cached as delegates in static fields, and each nested state machine awaits one
 * task and completes its builder with that task's outcome.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BL;
using NORDABEX.BL.ExternalSources;
using NORDABEX.BL.INIT;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.TALK;

public sealed partial class MainForm : NORDABEXFormBase
{
    #region Nested type: ShutdownStateMachine

    private partial struct ShutdownStateMachine : IAsyncStateMachine
    {
        /// <summary>
        /// Each call either starts the shutdown or resumes it after the splash task finishes. Only
        /// that one await can suspend the method; everything after it runs to the end in a single
        /// call. State 0 means "suspended on the splash await" and -2 means finished.
        /// </summary>
        void IAsyncStateMachine.MoveNext()
        {
            // State is copied to a local so the finally blocks below can tell a suspension (local
            // set to 0) from a real exit.
            var state = State;
            Stopwatch streamWatchdog;
            IEnumerator formEnumerator;
            int remainingSeconds;
            var owner = Owner;
            try
            {
                try
                {
                    try
                    {
                        TaskAwaiter awaiter;
                        // Any state other than 0 is the first entry: start the splash on the
                        // thread pool and await it.
                        if (state != 0)
                        {
                            // The splash delegate is created from AppCommands.Instance once,
                            // stored in a static field, and reused on later calls.
                            awaiter = Task.Run(AppCommands.ShowSplashDelegate ??
                                               (AppCommands.ShowSplashDelegate = AppCommands.Instance.ShowSplashScreen))
                                .GetAwaiter();
                            if (!awaiter.IsCompleted)
                            {
                                // When the splash task is still running, the awaiter is saved and
                                // a continuation is registered that calls MoveNext again with
                                // state 0. The local is also set to 0, so the finally at the end
                                // skips its cleanup on this early return.
                                State = state = 0;
                                Awaiter = awaiter;
                                Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                                return;
                            }
                        }
                        else
                        {
                            // Resumed path: the stored awaiter is taken back and cleared, and the
                            // state goes to -1, so the closing finally will run.
                            awaiter = Awaiter;
                            Awaiter = default;
                            State = state = -1;
                        }

                        // Rethrows any exception from the splash task. It lands in the catch
                        // further down, is logged, and the closing steps in the finally still run.
                        awaiter.GetResult();

                        // Set before any other step, so the flag is already true during every
                        // later step of the sequence.
                        Constants.ShutdownInProgress = true;
                        SplashScreen.UpdateStatusText(StringTable.ii(-1560986291));
                        Constants.CoreTimer.Stop();
                        LogWriter.Write(StringTable.ii(-1560986291), true, string.Empty);
                        // The UTC time is formatted with the invariant culture, so the stored text
                        // has the same layout whatever the user's regional settings are.
                        Functions.SetStatusKey(StringTable.ii(-1560986252), StringTable.ii(-1560986247),
                            DateTime.UtcNow.ToString(CultureInfo.InvariantCulture));
                        Functions.SetStatusKey(StringTable.ii(-1560986252), StringTable.ii(-1560986487), StringTable.ii(-1560986459));
                        Functions.RemoveStatusSection(StringTable.ii(-1560986455));
                        // Audio is stopped only when the owner's flag says something is playing.
                        if (owner.audioPlaying) AudioManagement.StopPlay();
                        SplashScreen.UpdateStatusText(StringTable.ii(-1560986432));
                        // The section is cleared first, so after the two writes below it holds
                        // exactly these two keys from this run.
                        Functions.RemoveStatusSection(StringTable.ii(-1560986396));
                        // Records whether the third layout column is auto-sized and whether the
                        // bands grid is visible, as "True"/"False" strings.
                        Functions.SetStatusKey(StringTable.ii(-1560986396), StringTable.ii(-1560986381),
                            (owner.mainLayout.ColumnStyles[2].SizeType == SizeType.AutoSize).ToString());
                        Functions.SetStatusKey(StringTable.ii(-1560986396), StringTable.ii(-1560986615),
                            owner.bandsGrid.Visible.ToString());
                        // This section is cleared before the scan. A form type that is not open
                        // therefore leaves no key for the checks below, while the cluster checks
                        // later write an explicit false.
                        Functions.RemoveStatusSection(StringTable.ii(-1560986587));
                        // Walks the open forms from last to first. Each matching form type writes
                        // "True" under its own key, and several forms of one type just rewrite the
                        // same key. The FormWorkedBefore check also requires a specific FormId.
                        for (var i = Application.OpenForms.Count - 1; i >= 0; i--)
                        {
                            if (Application.OpenForms[i].GetType() == typeof(QsoGridForm))
                            {
                                Functions.SetStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560986583),
                                    true.ToString()); //A closeable form remains opened - QsoGridForm
                            }

                            if (Application.OpenForms[i].GetType() == typeof(FormWorkedBefore) &&
                                ((FormWorkedBefore)Application.OpenForms[i]).FormId == StringTable.ii(-1560986556))
                            {
                                Functions.SetStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560986544),
                                    true.ToString()); //A closeable form remains opened - FormWorkedBefore
                            }

                            if (Application.OpenForms[i].GetType() == typeof(QsoLogForm))
                            {
                                Functions.SetStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560986520),
                                    true.ToString()); //A closeable form remains opened - NetControlForm
                            }

                            if (Application.OpenForms[i].GetType() == typeof(KeyerForm))
                            {
                                Functions.SetStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560985722),
                                    true.ToString()); //A closeable form remains opened - KeyerForm
                            }

                            if (Application.OpenForms[i].GetType() == typeof(FormTalk))
                            {
                                Functions.SetStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560985710),
                                    true.ToString()); //A closeable form remains opened - FormTalk
                            }
                        }

                        // Collects the ActualBand of every open ClusterRulerForm. AddUnique keeps
                        // each band once, so two rulers on one band plus one on another give a
                        // list of two bands.
                        var bands = new List<string>();
                        formEnumerator = Application.OpenForms.GetEnumerator();
                        try
                        {
                            while (formEnumerator.MoveNext())
                            {
                                var form = (Form)formEnumerator.Current;
                                if (form.GetType() == typeof(ClusterRulerForm))
                                {
                                    bands.AddUnique(((ClusterRulerForm)form)
                                        .ActualBand); //A closeable form remains opened - ClusterRulerForm
                                }
                            }
                        }
                        finally
                        {
                            // Releases the enumerator if it implements IDisposable. The same state
                            // < 0 guard is used as in the outer finally.
                            if (state < 0)
                            {
                                var disposable = formEnumerator as IDisposable;
                                disposable?.Dispose();
                            }
                        }

                        // With at least one ruler, writes "True" and the band list joined with a
                        // separator. Otherwise it writes "False" and removes the list key, so no
                        // stale list from an earlier run remains.
                        if (bands.Count > 0)
                        {
                            Functions.SetStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560985694),
                                true.ToString()); //A closeable form remains opened - ClusterRulerForm
                            Functions.SetStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560985667),
                                FwStrings.ListToString(bands, StringTable.ii(-1560944788)));
                        }
                        else
                        {
                            Functions.SetStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560985694),
                                false.ToString());
                            Functions.RemoveStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560985667));
                        }

                        // Counts open ClusterForm windows. For example, two open windows write
                        // "True" and "2"; none writes "False" and removes the count key.
                        var j = 0;
                        formEnumerator = Application.OpenForms.GetEnumerator();
                        try
                        {
                            while (formEnumerator.MoveNext())
                            {
                                var form = (Form)formEnumerator.Current;
                                if (form.GetType() == typeof(ClusterForm))
                                {
                                    j++;
                                }
                            }
                        }
                        finally
                        {
                            if (state < 0)
                            {
                                var disposable = formEnumerator as IDisposable;
                                disposable?.Dispose();
                            }
                        }

                        if (j > 0)
                        {
                            Functions.SetStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560985655),
                                true.ToString()); //A closeable form remains opened - ClusterForm
                            Functions.SetStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560985628), j.ToString());
                        }
                        else
                        {
                            Functions.SetStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560985655),
                                false.ToString());
                            Functions.RemoveStatusKey(StringTable.ii(-1560986587), StringTable.ii(-1560985628));
                        }

                        // The log upload runs synchronously here, with arguments false and 120.
                        // Its outcome is not checked, and the sequence carries on either way.
                        if (ProgramStorage.RunningConfig.LOTWAutoUpload)
                        {
                            SplashScreen.UpdateStatusText(StringTable.ii(-1560985616));
                            LogWriter.Write(StringTable.ii(-1560985824), LogWriter.Level.Medium, false, string.Empty);
                            new LOTWManagement().UploadLog(false, 120);
                        }

                        // Queued ADIF items are handed to a thread-pool task that is not awaited,
                        // so the shutdown continues at once. The same holds for the
                        // external-source queue below.
                        if (ProgramStorage.ADIFQsoQueue.Count > 0)
                        {
                            SplashScreen.UpdateStatusText(StringTable.ii(-1560985785));
                            Task.Run(AppCommands.SendAdifDelegate ??
                                     (AppCommands.SendAdifDelegate = AppCommands.Instance.SendAdifAsync));
                        }

                        if (ProgramStorage.ExternalSourceQsoQueue.Count > 0)
                        {
                            SplashScreen.UpdateStatusText(StringTable.ii(-1560985756));
                            Task.Run(AppCommands.SendQsoDelegate ??
                                     (AppCommands.SendQsoDelegate = AppCommands.Instance.SendQsoAsync));
                        }

                        // The shutdown token is cancelled before the scheduler is stopped.
                        Constants.ShutdownTokenSource.Cancel();
                        ServiceStorage.ProgramSchedulerInstance.StopScheduler();
                        SplashScreen.UpdateStatusText(StringTable.ii(-1560985964));
                        // Polls every 100 ms, for up to 30 seconds, while the named process is
                        // still running. That is at most about 300 passes. DoEvents pumps messages
                        // between polls so the form keeps handling them while the thread waits.
                        streamWatchdog = new Stopwatch();
                        streamWatchdog.Start();

                        while (ProgramStorage.IsProcessRunning(StringTable.ii(-1560985905), string.Empty) &&
                               streamWatchdog.Elapsed.TotalSeconds < 30.0)
                        {
                            Application.DoEvents();
                            Thread.Sleep(100);
                        }

                        streamWatchdog.Stop();

                        //Wait for blocking tasks to finish
                        streamWatchdog.Reset();
                        streamWatchdog.Start();
                        // remainingSeconds is both the countdown shown and the exit bound. It
                        // drops by one per pass while elapsed grows by about one second, so the
                        // loop ends when the task count reaches zero or when the two meet, near 30
                        // seconds.
                        remainingSeconds = 60;
                        SplashScreen.UpdateStatusText(StringTable.ii(-1560985887));
                        // BlockingProcessRunning returns how many blocking tasks remain and their
                        // names through pendingTasks. The loop stops as soon as the count is zero.
                        while (ProgramStorage.BlockingProcessRunning(out var pendingTasks) > 0)
                        {
                            var elapsed = streamWatchdog.Elapsed;
                            if (elapsed.TotalSeconds >= remainingSeconds)
                                break;

                            // The countdown text is refreshed only on multiples of five: 60, 55,
                            // 50 and so on.
                            if (remainingSeconds % 5 == 0)
                            {
                                //Updating countdown
                                SplashScreen.UpdateStatusText(StringTable.ii(-1560986094) + remainingSeconds +
                                                              StringTable.ii(-1560986046));
                                // Each pending task's name is shown only when the log level is
                                // above Medium.
                                if (LogWriter.CurrentLogLevel > LogWriter.Level.Medium)
                                {
                                    var enumerator = pendingTasks.GetEnumerator();
                                    try
                                    {
                                        while (enumerator.MoveNext())
                                        {
                                            var item = enumerator.Current;
                                            SplashScreen.UpdateStatusText(StringTable.ii(-1560986031) + item +
                                                                          StringTable.ii(-1560986011));
                                        }
                                    }
                                    finally
                                    {
                                        if (state < 0)
                                        {
                                            enumerator.Dispose();
                                        }
                                    }
                                }
                            }

                            // Waits one second, counts down, then pumps messages before checking
                            // the task count again.
                            Thread.Sleep(1000);
                            remainingSeconds--;
                            Application.DoEvents();
                        }

                        streamWatchdog.Stop();

                        SplashScreen.UpdateStatusText(StringTable.ii(-1560986003));
                        // A backup is made only when BackupOnClosure is set. On failure a modal
                        // warning box is shown, and the shutdown waits until the user dismisses
                        // it.
                        if (ProgramStorage.ProgramConfig.BackupOnClosure)
                        {
                            SplashScreen.UpdateStatusText(StringTable.ii(-1560987243));
                            var success = new BackupManagement().Backup();
                            if (success)
                            {
                                SplashScreen.UpdateStatusText(StringTable.ii(-1560987218));
                            }
                            else
                            {
                                SplashScreen.UpdateStatusText(StringTable.ii(-1560987195));
                                MessageBox.Show(StringTable.ii(-1560987168),
                                    StringTable.ii(-1560950119),
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                        }
                        else
                        {
                            SplashScreen.UpdateStatusText(StringTable.ii(-1560987378));
                        }

                        SplashScreen.UpdateStatusText(StringTable.ii(-1560987358));
                        // The profile is closed and the scheduler saved before the other forms are
                        // closed below.
                        new Initialization().CloseUserProfile(true, false);
                        SplashScreen.UpdateStatusText(StringTable.ii(-1560987328));
                        ServiceStorage.ProgramSchedulerInstance.SaveScheduler(ProgramStorage.ProgramScheduler);
                        SplashScreen.UpdateStatusText(StringTable.ii(-1560987302));
                        SplashScreen.UpdateStatusText(StringTable.ii(-1560987280));

                        // Closes every open form except MainForm and the splash form. Going from
                        // the last index down keeps the indices still to be visited valid if
                        // closing a form removes it from OpenForms.
                        for (var indexForm = Application.OpenForms.Count - 1; indexForm >= 0; indexForm--)
                        {
                            // Each close is wrapped on its own, so an exception from one form is
                            // ignored and the remaining forms are still closed.
                            try
                            {
                                if (Application.OpenForms[indexForm].GetType() == typeof(MainForm))
                                {
                                    continue;
                                }

                                if (Application.OpenForms[indexForm].GetType() == typeof(SplashScreenForm))
                                {
                                    continue;
                                }

                                Application.OpenForms[indexForm].Close();
                            }
                            catch (Exception)
                            {
                            }
                        }

                        // Configuration is saved after the other forms are closed, and the owner's
                        // event subscriptions are removed last.
                        owner.SaveConfiguration();

                        SplashScreen.UpdateStatusText(StringTable.ii(-1560987511));
                        owner.UnsubscribeEvents();
                    }
                    catch (Exception exception)
                    {
                        LogWriter.Write(exception);
                    }
                }
                finally
                {
                    // Final steps: save the status file, log, show a last text for 300 ms, then
                    // close the splash. They run after both success and a logged failure, but not
                    // on the early return taken while the splash await is pending.
                    if (state < 0)
                    {
                        Functions.SaveStatusIni(); //Saving software status
                        LogWriter.Write(StringTable.ii(-1560987477), true, string.Empty);
                        SplashScreen.UpdateStatusText(StringTable.ii(-1560987444));
                        Thread.Sleep(300);
                        SplashScreen.CloseSplashScreen();
                    }
                }
            }
            catch (Exception exception)
            {
                // Reached only if something escapes the inner handlers, such as an exception from
                // the finally steps. The task then faults with it.
                State = -2;
                Builder.SetException(exception);
                return;
            }

            State = -2;
            Builder.SetResult();
        }

        /// <summary>
        /// Forwards to the builder, which uses it to link the boxed copy of this struct.
        /// </summary>
        [DebuggerHidden]
        void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
        {
            Builder.SetStateMachine(stateMachine);
        }
    }

    #endregion

    #region Nested type: RigStatusCallback

    /// <summary>
    /// Captures an on/off value and the form, and applies it when its handler runs.
    /// </summary>
    private sealed class RigStatusCallback
    {
        public bool IsActive;
        public MainForm Owner;

        public RigStatusCallback()
        {
        }

        /// <summary>
        /// Active shows the count label in white on dark green; inactive restores the default
        /// control colors. The two cluster menu items are set oppositely: disconnect is enabled
        /// only when inactive, settings only when active.
        /// </summary>
        internal void OnToggleChanged(object sender, EventArgs e)
        {
            if (IsActive)
            {
                Owner.qsoCountLabel.BackColor = Color.DarkGreen;
                Owner.qsoCountLabel.ForeColor = Color.White;
            }
            else
            {
                Owner.qsoCountLabel.BackColor = SystemColors.Control;
                Owner.qsoCountLabel.ForeColor = Color.Black;
            }

            Owner.clusterDisconnectMenuItem.Enabled = !IsActive;
            Owner.clusterSettingsMenuItem.Enabled = IsActive;
        }
    }

    #endregion

    #region Nested type: GridSquareRouteContext

    /// <summary>
    /// Carries the form, a key and a cached delegate, so a QSO can be logged from the form's UI
    /// thread.
    /// </summary>
    private sealed class GridSquareRouteContext
    {
        public MainForm Owner;
        public string Key;
        public Action<MainForm> UiAction;

        public GridSquareRouteContext()
        {
        }

        /// <summary>
        /// The delegate is created from ExecuteOnUi on first use and then reused. InvokeIfRequired
        /// receives it each time.
        /// </summary>
        internal void InvokeOnUi()
        {
            Owner.InvokeIfRequired(UiAction ?? (UiAction = ExecuteOnUi));
        }

        /// <summary>
        /// Starts an async-void state machine. The form passed in becomes the machine's Owner,
        /// while Key and station data come from this context's Owner. Because the builder is
        /// AsyncVoidMethodBuilder, the caller gets no task, and exceptions go to the builder rather
        /// than to the caller.
        /// </summary>
        [AsyncStateMachine(typeof(UiInvokerStateMachine))]
        internal void ExecuteOnUi(MainForm form)
        {
            UiInvokerStateMachine result = default;
            result.Builder = AsyncVoidMethodBuilder.Create();
            result.Parent = this;
            result.Owner = form;
            result.State = -1;
            result.Builder.Start(ref result);
        }

        [StructLayout(LayoutKind.Auto)]
        internal struct UiInvokerStateMachine : IAsyncStateMachine
        {
            public int State;
            public AsyncVoidMethodBuilder Builder;
            public MainForm Owner;
            public GridSquareRouteContext Parent;
            private TaskAwaiter pendingAwaiter;

            void IAsyncStateMachine.MoveNext()
            {
                var state = State;
                var parent = Parent;
                try
                {
                    TaskAwaiter awaiter;
                    if (state != 0)
                    {
                        // LogQsoAsync is called on the form passed to ExecuteOnUi. It gets this
                        // context's Key plus the secondary frequency and callsign from the context
                        // owner's StationData, and null as the last argument.
                        awaiter = Owner.LogQsoAsync(parent.Key, parent.Owner.StationData.GetSecondaryFrequency(),
                            parent.Owner.StationData.GetCallsign(), null).GetAwaiter();
                        if (!awaiter.IsCompleted)
                        {
                            // Suspends until the logging task completes; the continuation
                            // re-enters MoveNext with state 0.
                            State = 0;
                            pendingAwaiter = awaiter;
                            Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        awaiter = pendingAwaiter;
                        pendingAwaiter = default;
                        State = -1;
                    }

                    // Rethrows a failure of the logging task, which the catch then hands to the
                    // void builder.
                    awaiter.GetResult();
                }
                catch (Exception exception)
                {
                    State = -2;
                    Builder.SetException(exception);
                    return;
                }

                State = -2;
                Builder.SetResult();
            }

            [DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                Builder.SetStateMachine(stateMachine);
            }
        }
    }

    #endregion

    #region Nested type: AppCommands

    /// <summary>
    /// Shared command object: a single static Instance whose methods are wrapped, on demand, into
    /// the static delegate fields below.
    /// </summary>
    [Serializable]
    private sealed class AppCommands
    {
        public static readonly AppCommands Instance = new AppCommands();
        /// <summary>
        /// Cache slots for delegates made from Instance methods. Callers fill a slot on first use
        /// and reuse it afterwards, as ShutdownStateMachine does with the splash, ADIF and QSO
        /// delegates.
        /// </summary>
        public static Action SplashAction;
        public static Func<Task> ExternalSyncTask;
        public static Func<Task> ScheduleRunTask;
        public static Action ShowSplashDelegate;
        public static Func<Task> SendAdifDelegate;
        public static Func<Task> SendQsoDelegate;
        public static EventHandler ShowVersionHandler;
        public static EventHandler ShowBetaVersionHandler;
        public static EventHandler ShowAboutHandler;
        public static Action CleanupAction;

        public AppCommands()
        {
        }

        /// <summary>
        /// Returns a task that completes when the scheduler has run its AtStatrtup entries, and
        /// faults if that run fails.
        /// </summary>
        [AsyncStateMachine(typeof(SchedulerExecutionStateMachine))]
        internal Task RunSchedulerAsync()
        {
            SchedulerExecutionStateMachine result = default;
            result.Builder = AsyncTaskMethodBuilder.Create();
            result.State = -1;
            result.Builder.Start(ref result);
            return result.Builder.Task;
        }

        /// <summary>
        /// Returns a task for one version check made through a new VersionCheck instance.
        /// </summary>
        [AsyncStateMachine(typeof(VersionCheckStateMachine))]
        internal Task CheckVersionAsync()
        {
            VersionCheckStateMachine result = default;
            result.Builder = AsyncTaskMethodBuilder.Create();
            result.State = -1;
            result.Builder.Start(ref result);
            return result.Builder.Task;
        }

        /// <summary>
        /// Thin wrapper so splash display can be passed as an Action, such as to Task.Run during
        /// shutdown.
        /// </summary>
        internal void ShowSplashScreen()
        {
            SplashScreen.ShowSplashScreen();
        }

        /// <summary>
        /// Returns a task that completes or faults with QsoManagement.SendADIFAsync. The shutdown
        /// path starts it without awaiting it.
        /// </summary>
        [AsyncStateMachine(typeof(SendAdifStateMachine))]
        internal Task SendAdifAsync()
        {
            SendAdifStateMachine result = default;
            result.Builder = AsyncTaskMethodBuilder.Create();
            result.State = -1;
            result.Builder.Start(ref result);
            return result.Builder.Task;
        }

        /// <summary>
        /// Returns a task that completes or faults with QsoManagement.SendQSOAsync.
        /// </summary>
        [AsyncStateMachine(typeof(SendQsoStateMachine))]
        internal Task SendQsoAsync()
        {
            SendQsoStateMachine result = default;
            result.Builder = AsyncTaskMethodBuilder.Create();
            result.State = -1;
            result.Builder.Start(ref result);
            return result.Builder.Task;
        }

        /// <summary>
        /// Shows the current version number between two fixed texts in an information box. The beta
        /// message below uses the same trailing text.
        /// </summary>
        internal void ShowVersionMessage(object sender, EventArgs e)
        {
            MessageBox.Show(StringTable.ii(-1561001682) + ProgramStorage.VersionInfo.VersionNumber +
                            StringTable.ii(-1561001658), StringTable.ii(-1561001625),
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        internal void ShowBetaVersionMessage(object sender, EventArgs e)
        {
            MessageBox.Show(StringTable.ii(-1561001614) + ProgramStorage.VersionInfo.BetaVersionNumber +
                            StringTable.ii(-1561001658), StringTable.ii(-1561001826),
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #region Nested type: SchedulerExecutionStateMachine

        /// <summary>
        /// Awaits the scheduler execution for ScheduleEnum.AtStatrtup. State 0 means waiting and -2
        /// means done.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        internal struct SchedulerExecutionStateMachine : IAsyncStateMachine
        {
            public int State;
            public AsyncTaskMethodBuilder Builder;
            private TaskAwaiter pendingAwaiter;

            void IAsyncStateMachine.MoveNext()
            {
                var state = State;
                try
                {
                    TaskAwaiter awaiter;
                    if (state != 0)
                    {
                        // If the scheduler task is already finished, execution goes straight to
                        // GetResult without suspending.
                        awaiter = ServiceStorage.ProgramSchedulerInstance.InvokeSchedulerExecution(ScheduleEnum.AtStatrtup).GetAwaiter();
                        if (!awaiter.IsCompleted)
                        {
                            State = 0;
                            pendingAwaiter = awaiter;
                            Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        awaiter = pendingAwaiter;
                        pendingAwaiter = default;
                        State = -1;
                    }

                    // Rethrows a scheduler failure so the catch below can fault the returned task.
                    awaiter.GetResult();
                }
                catch (Exception exception)
                {
                    State = -2;
                    Builder.SetException(exception);
                    return;
                }

                State = -2;
                Builder.SetResult();
            }

            [DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                Builder.SetStateMachine(stateMachine);
            }
        }

        #endregion

        #region Nested type: SendQsoStateMachine

        /// <summary>
        /// Same await-once pattern, around QsoManagement.SendQSOAsync.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        internal struct SendQsoStateMachine : IAsyncStateMachine
        {
            public int State;
            public AsyncTaskMethodBuilder Builder;
            private TaskAwaiter pendingAwaiter;

            void IAsyncStateMachine.MoveNext()
            {
                var state = State;
                try
                {
                    TaskAwaiter awaiter;
                    if (state != 0)
                    {
                        awaiter = QsoManagement.SendQSOAsync().GetAwaiter();
                        if (!awaiter.IsCompleted)
                        {
                            State = 0;
                            pendingAwaiter = awaiter;
                            Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        awaiter = pendingAwaiter;
                        pendingAwaiter = default;
                        State = -1;
                    }

                    awaiter.GetResult();
                }
                catch (Exception exception)
                {
                    State = -2;
                    Builder.SetException(exception);
                    return;
                }

                State = -2;
                Builder.SetResult();
            }

            [DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                Builder.SetStateMachine(stateMachine);
            }
        }

        #endregion

        #region Nested type: VersionCheckStateMachine

        /// <summary>
        /// Same await-once pattern, around VersionCheck.CheckLastVersion on a fresh instance.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        internal struct VersionCheckStateMachine : IAsyncStateMachine
        {
            public int State;
            public AsyncTaskMethodBuilder Builder;
            private TaskAwaiter pendingAwaiter;

            void IAsyncStateMachine.MoveNext()
            {
                var state = State;
                try
                {
                    TaskAwaiter awaiter;
                    if (state != 0)
                    {
                        awaiter = new VersionCheck().CheckLastVersion().GetAwaiter();
                        if (!awaiter.IsCompleted)
                        {
                            State = 0;
                            pendingAwaiter = awaiter;
                            Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        awaiter = pendingAwaiter;
                        pendingAwaiter = default;
                        State = -1;
                    }

                    awaiter.GetResult();
                }
                catch (Exception exception)
                {
                    State = -2;
                    Builder.SetException(exception);
                    return;
                }

                State = -2;
                Builder.SetResult();
            }

            [DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                Builder.SetStateMachine(stateMachine);
            }
        }

        #endregion

        #region Nested type: SendAdifStateMachine

        /// <summary>
        /// Same await-once pattern, around QsoManagement.SendADIFAsync.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        internal struct SendAdifStateMachine : IAsyncStateMachine
        {
            public int State;
            public AsyncTaskMethodBuilder Builder;
            private TaskAwaiter pendingAwaiter;

            void IAsyncStateMachine.MoveNext()
            {
                var state = State;
                try
                {
                    TaskAwaiter awaiter;
                    if (state != 0)
                    {
                        awaiter = QsoManagement.SendADIFAsync().GetAwaiter();
                        if (!awaiter.IsCompleted)
                        {
                            State = 0;
                            pendingAwaiter = awaiter;
                            Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        awaiter = pendingAwaiter;
                        pendingAwaiter = default;
                        State = -1;
                    }

                    awaiter.GetResult();
                }
                catch (Exception exception)
                {
                    State = -2;
                    Builder.SetException(exception);
                    return;
                }

                State = -2;
                Builder.SetResult();
            }

            [DebuggerHidden]
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                Builder.SetStateMachine(stateMachine);
            }
        }

        #endregion
    }

    #endregion

    #region Nested type: ConnectionStatusCallback

    /// <summary>
    /// Captures a connection status and the form, and applies matching colors to the mode label
    /// when its handler runs.
    /// </summary>
    private sealed class ConnectionStatusCallback
    {
        public ConnectionStatusEnum Status;
        public MainForm Owner;

        public ConnectionStatusCallback()
        {
        }

        /// <summary>
        /// Success gives white on dark green, Inactive the default control colors, Connecting black
        /// on gold, and Failed black on orange. Any other enum value leaves the label's colors as
        /// they are.
        /// </summary>
        internal void ApplyStatusColors(object sender, EventArgs e)
        {
            switch (Status)
            {
                case ConnectionStatusEnum.Success:
                {
                    Owner.modeLabel.BackColor = Color.DarkGreen;
                    Owner.modeLabel.ForeColor = Color.White;
                    break;
                }
                case ConnectionStatusEnum.Inactive:
                {
                    Owner.modeLabel.BackColor = SystemColors.Control;
                    Owner.modeLabel.ForeColor = Color.Black;
                    break;
                }
                case ConnectionStatusEnum.Connecting:
                {
                    Owner.modeLabel.BackColor = Color.Gold;
                    Owner.modeLabel.ForeColor = Color.Black;
                    break;
                }
                case ConnectionStatusEnum.Failed:
                {
                    Owner.modeLabel.BackColor = Color.Orange;
                    Owner.modeLabel.ForeColor = Color.Black;
                    break;
                }
            }
        }
    }

    #endregion

    #region Nested type: BackgroundActionRunner

    /// <summary>
    /// Async-void machine that awaits the owner's StationData.ValidateEntryAsync.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    private struct BackgroundActionRunner : IAsyncStateMachine
    {
        public int State;
        public AsyncVoidMethodBuilder Builder;
        public MainForm Owner;
        private TaskAwaiter<bool> pendingAwaiter;

        void IAsyncStateMachine.MoveNext()
        {
            var state = State;
            var owner = Owner;
            try
            {
                TaskAwaiter<bool> awaiter;
                if (state != 0)
                {
                    awaiter = owner.StationData.ValidateEntryAsync().GetAwaiter();
                    if (!awaiter.IsCompleted)
                    {
                        State = 0;
                        pendingAwaiter = awaiter;
                        Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                        return;
                    }
                }
                else
                {
                    awaiter = pendingAwaiter;
                    pendingAwaiter = default;
                    State = -1;
                }

                // The bool from the validation is read and discarded; only an exception from the
                // task has an effect here.
                awaiter.GetResult();
            }
            catch (Exception exception)
            {
                State = -2;
                Builder.SetException(exception);
                return;
            }

            State = -2;
            Builder.SetResult();
        }

        [DebuggerHidden]
        void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
        {
            Builder.SetStateMachine(stateMachine);
        }
    }

    #endregion

    #region Nested type: AsyncLogStateMachine

    /// <summary>
    /// Async-void machine that opens a document through OpenDocumentAsync, with a fixed string and
    /// false.
    /// </summary>
    [StructLayout(LayoutKind.Auto)]
    private struct AsyncLogStateMachine : IAsyncStateMachine
    {
        public int State;
        public AsyncVoidMethodBuilder Builder;
        public MainForm Owner;
        private TaskAwaiter pendingAwaiter;

        void IAsyncStateMachine.MoveNext()
        {
            var state = State;
            var owner = Owner;
            try
            {
                // The inner try logs any failure from opening the document. The void builder
                // therefore receives an exception only if logging itself throws.
                try
                {
                    TaskAwaiter awaiter;
                    if (state != 0)
                    {
                        awaiter = OpenDocumentAsync(StringTable.ii(-1561001279), false).GetAwaiter();
                        if (!awaiter.IsCompleted)
                        {
                            State = 0;
                            pendingAwaiter = awaiter;
                            Builder.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        awaiter = pendingAwaiter;
                        pendingAwaiter = default;
                        State = -1;
                    }

                    awaiter.GetResult();
                }
                catch (Exception exception)
                {
                    LogWriter.Write(exception);
                }
            }
            catch (Exception exception)
            {
                State = -2;
                Builder.SetException(exception);
                return;
            }

            State = -2;
            Builder.SetResult();
        }

        [DebuggerHidden]
        void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
        {
            Builder.SetStateMachine(stateMachine);
        }
    }

    #endregion

    #region Nested type: CountRefreshHandler

    private sealed partial class CountRefreshHandler
    {
        /// <summary>
        /// Holds which kind of data change happened and the form it refers to.
        /// </summary>
        public DataChangedEnum DataChange;
        public MainForm Owner;

        public CountRefreshHandler()
        {
        }
    }

    #endregion
}
