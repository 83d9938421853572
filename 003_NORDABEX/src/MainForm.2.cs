using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.BL.INIT;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using Common = NORDABEX.Common;

public sealed partial class MainForm : NORDABEXFormBase
{
    #region Additional Functions

    private void WireUpStartupEvents()
    {
        try
        {
            SplashScreen.UpdateStatusText(StringLookup.GetString(-1050771116));

            //Init controls
            logLevelComboBox.SelectedIndexChanged -= OnLogLevelChanged;
            // Detach the handler while syncing the box to the current level, so this assignment
            // does not raise OnLogLevelChanged; it is reattached right after.
            logLevelComboBox.SelectedIndex = logLevelComboBox.FindStringExact(LogWriter.CurrentLogLevel.ToString());
            logLevelComboBox.SelectedIndexChanged += OnLogLevelChanged;

            if (arguments[StringLookup.GetString(-1050679527)] != null) LogWriter.CurrentLogLevel = LogWriter.Level.DEBUG;

            // Checked after the debug flag, so when both arguments are given TRACE wins. The combo
            // box was set above, so it still shows the level from before these arguments.
            if (arguments[StringLookup.GetString(-1050679531)] != null) LogWriter.CurrentLogLevel = LogWriter.Level.TRACE;

            SplashScreen.UpdateStatusText(StringLookup.GetString(-1050771151));

            //Asign events
            ProgramStorage.RaiseSplashScreenEvent += ProgramStorage_RaiseSplashScreenEvent;
            ProgramStorage.DatabaseConnectedEvent += SetStatusMessage;
            ProgramStorage.ClusterConnectionStatusEvent += ProgramStorage_ClusterConnectionStatusEvent;
            ProgramStorage.SuperClusterConnectionStatusEvent += ReportConnectionStatus;
            ProgramStorage.ClusterSrvConnectionStatusEvent += ProgramStorage_ClusterSrvConnectionStatusEvent;
            ProgramStorage.UserInitEvent += UpdatePttState;
            ProgramStorage.GeomagUpdatedEvent += ApplyColorSettingsAsync;
            ProgramStorage.DataChangedEvent += OnDataChanged;
            ProgramStorage.CatRunningEvent += InvokeOnUiThread;
            ProgramStorage.OpenFormEvent += ProgramStorage_OpenFormEvent;
            ProgramStorage.ContestConfigChangedEvent += ApplyContestModeAsync;
            ProgramStorage.QsoEditEvent += ApplyFrequencyAsync;
            ProgramStorage.VersionCheckEvent += CheckVersionNotifications;
            AudioManagement.ReproductionStatusEvent += SetCatPanelVisible;
            DatabaseManagement.DatabaseUpgradeEvent += ShowDatabaseUpgrade;

            //Register all storage Events
            StaticFunctions.RegisterStorageEvents();
            CatManagementHub.RotatorFrequencyChangeEvent += SendRotatorFrequency;
            rotator.RotatorMessageEvent += UcRotator_RotatorMessageEvent;

            //Controls Events
            mapControl.BeamDistance.BeamDistanceChangedEvent += BeamDistance_BeamDistanceChangedEvent;
            statusBanner.AddPrimaryListener(new QsoEntryControl.PrimaryListener(HandlePrimaryEntry));
            statusBanner.AddSecondaryListener(new QsoEntryControl.SecondaryListener(HandleSecondaryEntry));
            statusBanner.AddActionListener(new QsoEntryControl.ActionHandler(HandleEntryAction));
            statusBanner.AddQuaternaryListener(new QsoEntryControl.FlagChangedHandler(HandleFlagChanged));
            statusBanner.AddStateChanged(new QsoEntryControl.CountrySelectedHandler(HandleCountrySelected));
            statusBanner.AddLinkChanged(new QsoEntryControl.LinkChangedHandler(HandleLinkChanged));
            statusBanner.AddCallsignChanged(new QsoEntryControl.CallsignChangedHandler(HandleCallsignChanged));
            statusBanner.AddClusterSpot(new QsoEntryControl.ClusterSpotHandler(HandleClusterSpot));

            refreshTimer.Tick += Timer1_Tick;

            // Show all tab pages
            foreach (object tabPage in mainTabs.TabPages)
            {
                ((TabPage) tabPage).Show();
            }

            mainTabs.TabPages[0].Show();

            SplashScreen.UpdateStatusText(StringLookup.GetString(-1050771171));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050770952), StringLookup.GetString(-1050766627), 246);
            // Logged and then rethrown, so a failure while wiring events still stops startup
            // instead of leaving a half-connected form.
            throw;
        }
    }

    private void ShowDatabaseUpgrade(DatabaseTypeEnum databaseType)
    {
        try
        {
            Form upgradeForm = new FormUpgradeDatabase(databaseType);
            upgradeForm.TopMost = true;
            // Failures here are only logged, not rethrown, unlike the startup wiring.
            upgradeForm.ShowDialog();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050770964), StringLookup.GetString(-1050766627), 265);
        }
    }

    private void CheckProgramConfiguration(object sender, EventArgs e)
    {
        try
        {
            ProgramStorage.ProgramInitializated = isInitialized;
            if (!ProgramStorage.ProgramInitializated)
            {
                MessageBox.Show(StringLookup.GetString(-1050771014), StringLookup.GetString(-1050771393), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            SplashScreen.UpdateStatusText(StringLookup.GetString(-1050771432));

            // A missing or invalid running config sends the user to the details dialog. The splash
            // is closed first, and the dialog blocks until the user closes it.
            if (ProgramStorage.RunningConfig is null || !ProgramStorage.RunningConfig.Valid)
            {
                SplashScreen.CloseSplashScreen();
                Form detailsForm = new DetailsForm();
                detailsForm.StartPosition = FormStartPosition.CenterScreen;
                detailsForm.ShowInTaskbar = true;
                detailsForm.TopMost = true;
                detailsForm.ShowDialog();
                // Runs only after the details dialog has closed.
                OpenForm(StringLookup.GetString(-1050698042));
            }
            else
            {
                // A valid config skips the dialog and goes straight to opening the user profile.
                new Initialization().OpenUserProfileAsync(true, false);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050771215), StringLookup.GetString(-1050766627), 314);
        }
        finally
        {
            // Runs whether or not the checks above failed, so layout is resumed, focus set and the
            // download check started in every case.
            toolStripMain.ResumeLayout();
            ProgramStorage.SetFocusedDataEntry(statusBanner.EventSource);
            // Runs on the thread pool without being awaited, so this handler returns at once.
            Task.Run(RunDownloadCheckAsync);
        }
    }

    private void OpenStartupWindows(object sender, EventArgs e)
    {
        try
        {
            //Init data
            ProgramStorage.SetContestMode(ProgramStorage.RunningConfig.ContestMode);

            // Falls back to true when the key is absent or its text is not a valid boolean.
            if (bool.TryParse(Common.Functions.GetStatusKey(StringLookup.GetString(-1050765111), StringLookup.GetString(-1050765122)), out var autoSize))
                SetLayoutColumnAutoSize(autoSize);
            else
                SetLayoutColumnAutoSize(true);

            // Same fallback as above: an unreadable value leaves the bands grid visible.
            if (bool.TryParse(Common.Functions.GetStatusKey(StringLookup.GetString(-1050765111), StringLookup.GetString(-1050765148)), out var bandsGridVisible))
                SetBandsGridVisible(bandsGridVisible);
            else
                SetBandsGridVisible(true);

            // Try to open all cluster ruler forms
            try
            {
                if (bool.TryParse(Common.Functions.GetStatusKey(StringLookup.GetString(-1050765176), StringLookup.GetString(-1050764530)), out var isClusterActive))
                {
                    if (isClusterActive)
                    {
                        var inst = 1;
                        // One ruler form for each band in the stored list, numbered from 1 in list
                        // order.
                        foreach (var band in FwStrings.StringToListOfString(Common.Functions.GetStatusKey(StringLookup.GetString(-1050765176), StringLookup.GetString(-1050764301)).ToString(), StringLookup.GetString(-1050692527)))
                        {
                            var child = new ClusterRulerForm(inst++);
                            child.Show();
                            child.BringToFront();
                            // The band is assigned after the form is shown.
                            child.ActualBand = band;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050771228), StringLookup.GetString(-1050766627), 378);
            }

            // Try to open all cluster's context windows
            try
            {
                if (bool.TryParse(Common.Functions.GetStatusKey(StringLookup.GetString(-1050765176), StringLookup.GetString(-1050764313)), out var isContextClusterActive))
                {
                    if (isContextClusterActive)
                    {
                        // Text that is not an integer opens no context windows, and so does zero
                        // or a negative count.
                        if (int.TryParse(Common.Functions.GetStatusKey(StringLookup.GetString(-1050765176), StringLookup.GetString(-1050764344)).ToString(), out var instCtxClsNumber))
                        {
                            for (var i = 1; i <= instCtxClsNumber; i++)
                            {
                                // Instances are numbered 1 through the stored count.
                                Form child = new ClusterForm(i);
                                child.Show();
                                child.BringToFront();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050771228), StringLookup.GetString(-1050766627), 404);
            }

            // Each window is restored in its own try block, so one that fails to open does not
            // stop the others.
            try
            {
                var isQsoGridWindowActive = Common.Functions.GetStatusKey(StringLookup.GetString(-1050765176), StringLookup.GetString(-1050764425));
                // This is an exact, case-sensitive string match against "True", the text
                // bool.ToString() produces. Unlike the bool.TryParse checks above, other spellings
                // do not open the window.
                if (isQsoGridWindowActive == true.ToString())
                {
                    var newQsoGrid = new QsoGridForm();
                    newQsoGrid.Show();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050771228), StringLookup.GetString(-1050766627), 419);
            }

            try
            {
                var isUtcClockWindowActive = Common.Functions.GetStatusKey(StringLookup.GetString(-1050765176), StringLookup.GetString(-1050765180));
                if (isUtcClockWindowActive == true.ToString())
                {
                    var newUtcClock = new UtcClockForm();
                    newUtcClock.Show();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050771228), StringLookup.GetString(-1050766627), 432);
            }

            try
            {
                var isQsoLogWindowActive = Common.Functions.GetStatusKey(StringLookup.GetString(-1050765176), StringLookup.GetString(-1050764492));
                if (isQsoLogWindowActive == true.ToString())
                {
                    var newQsoLog = new QsoLogForm();
                    newQsoLog.Show();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050771228), StringLookup.GetString(-1050766627), 445);
            }

            try
            {
                var isKeyerWindowActive = Common.Functions.GetStatusKey(StringLookup.GetString(-1050765176), StringLookup.GetString(-1050764518));
                if (isKeyerWindowActive == true.ToString())
                {
                    var newKeyer = new KeyerForm();
                    newKeyer.Show();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050771228), StringLookup.GetString(-1050766627), 458);
            }

            try
            {
                var isWorkedBeforeWindowActive = Common.Functions.GetStatusKey(StringLookup.GetString(-1050765176), StringLookup.GetString(-1050764468));
                if (isWorkedBeforeWindowActive == true.ToString())
                {
                    var newWorkedBefore = new FormWorkedBefore(StringLookup.GetString(-1050764456));
                    newWorkedBefore.Show();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050771228), StringLookup.GetString(-1050766627), 471);
            }

            // Started only after every window restore above has been attempted. It is not awaited.
            Task.Run(RunFormInitAsync);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050771228), StringLookup.GetString(-1050766627), 483);
        }
        finally
        {
            // Runs even if restoring windows failed, so the main form always appears and the
            // splash always closes.
            Show();
            SplashScreen.CloseSplashScreen();
            Activate();

            // With no database connection, a form is opened for the user instead of leaving the
            // log unusable.
            if (!ProgramStorage.DbConnected)
            {
                OpenForm(StringLookup.GetString(-1050701857));
            }

            LoadParks();
        }
    }

    private void SaveProgramSettings()
    {
        try
        {
            // Logged before saving, so the attempt is recorded even if the save fails.
            LogWriter.Write(StringLookup.GetString(-1050771254), false, string.Empty, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050771281), StringLookup.GetString(-1050766627), 560);

            // Stores a clone rather than the live positions object held by ProgramStorage.
            ProgramStorage.ProgramConfig.WinPositions = (WindowPositions)ProgramStorage.WinPositions.Clone();
            ProgramStorage.ProgramConfig.UserConfigs.Add(ProgramStorage.RunningConfig);

            new Initialization().SaveConfig(ProgramStorage.ProgramConfig);
        }
        catch (Exception ex)
        {
            // Save failures are only logged, so closing the program goes ahead without the saved
            // settings.
            LogWriter.Write(ex, LogWriter.LogTarget.BOTH, StringLookup.GetString(-1050771281), StringLookup.GetString(-1050766627), 569);
        }
    }

    #endregion Additional Functions
}
