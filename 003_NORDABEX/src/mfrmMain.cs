/*
 * Runs the main window's startup and shutdown. InitializeMainForm sets the log level, subscribes
 * this form's methods to events of the static program storage, audio, database, CAT, rotator and
 * map objects, and wires the auxiliary panel's callbacks. The Load handler then either runs the
 * first-run configuration form or opens the user profile. The Shown handler restores panel
 * visibility and reopens auxiliary windows from saved status keys before closing the splash
 * screen. On closing, storage, devices, clusters and threads are released in sequence and
 * SaveProgramConfig writes the configuration, with the static program storage acting as the state
 * all these steps read and write.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
#endregion

#pragma warning disable IDE1006 // Nomenclaturas de estilo

public sealed partial class mfrmMain : NORDABEX.Controls.NORDABEXFormBase
{
    // Inits
    private void InitializeMainForm()
    {
        // Any failure is written to the log and then rethrown, so an initialization error is not
        // swallowed and still reaches the caller.
        try
        {
            NORDABEX.Controls.UtilityControl.SplashScreen.UpdateStatusText(ResourceStrings.GetString(1581486714));

            // Log level
            bandComboBox.SelectedIndexChanged -= SetLogLevelFromSelection;
            // The handler is detached while the box is synced to the current level, so
            // SetLogLevelFromSelection does not fire and write the same level back. If
            // FindStringExact finds no matching item it returns -1, which leaves the box with no
            // selection.
            bandComboBox.SelectedIndex = bandComboBox.FindStringExact(NORDABEX.Logger.LogWriter.CurrentLogLevel.ToString());
            bandComboBox.SelectedIndexChanged += SetLogLevelFromSelection;
            // These argument checks run after the box is synced, so a command-line override
            // changes the level without updating the box. When both arguments are present, the
            // second check runs last and the level ends as Debug.
            if (appArguments[ResourceStrings.GetString(1581428626)] != null)
                NORDABEX.Logger.LogWriter.CurrentLogLevel = NORDABEX.Logger.LogWriter.Level.Verbose;

            if (appArguments[ResourceStrings.GetString(1581428646)] != null)
                NORDABEX.Logger.LogWriter.CurrentLogLevel = NORDABEX.Logger.LogWriter.Level.Debug;
            NORDABEX.Controls.UtilityControl.SplashScreen.UpdateStatusText(ResourceStrings.GetString(1581486623));


            // Register storage events
            NORDABEX.Storage.ProgramStorage.RaiseSplashScreenEvent += UpdateSplashStatus;
            // None of these subscriptions is removed in the code shown, so calling
            // InitializeMainForm a second time would attach each handler again and run it twice
            // per event.
            NORDABEX.Storage.ProgramStorage.DatabaseConnectedEvent += ShowMessage;
            NORDABEX.Storage.ProgramStorage.ClusterConnectionStatusEvent += ApplyConnectionStatus;
            NORDABEX.Storage.ProgramStorage.SuperClusterConnectionStatusEvent += UpdateConnectButton;
            NORDABEX.Storage.ProgramStorage.ClusterSrvConnectionStatusEvent += NotifyConnectionStatus;
            NORDABEX.Storage.ProgramStorage.UserInitEvent += SetUiState;
            NORDABEX.Storage.ProgramStorage.GeomagUpdatedEvent += ApplyStatusSettings;
            NORDABEX.Storage.ProgramStorage.DataChangedEvent += OnDataChanged;
            NORDABEX.Storage.ProgramStorage.CatRunningEvent += ApplyPttState;
            NORDABEX.Storage.ProgramStorage.OpenFormEvent += OpenFormByType;
            NORDABEX.Storage.ProgramStorage.ContestConfigChangedEvent += HandleToggleAsync;
            NORDABEX.Storage.ProgramStorage.QsoEditEvent += storage_QsoEditEvent;
            NORDABEX.Storage.ProgramStorage.VersionCheckEvent += CheckVersionUpdates;
            NORDABEX.Storage.ProgramStorage.FLDigiConnectionStatusEvent += RefreshLogState;
            NORDABEX.BL.AudioManagement.ReproductionStatusEvent += SetPttActive;
            NORDABEX.DAL.DatabaseManagement.DatabaseUpgradeEvent += OnDatabaseUpgradeRequested;
            NORDABEX.BL.StaticFunctions.RegisterStorageEvents();
            NORDABEX.BL.CAT.CatManagementHub.RotatorFrequencyChangeEvent += SetRotatorFrequency;
            // Unlike the static storage events above, these two subscriptions are on instance
            // members of this form.
            rotator.RotatorMessageEvent += HandleRotatorCommand;
            mapControl.BeamDistance.BeamDistanceChangedEvent += UpdateRotatorPosition;

            // Each setter hands the panel a delegate built from a method of this form, so requests
            // raised by the panel are served by the main window.
            auxiliaryPanel.SetCallsignFilterHandler(new AuxiliaryPanel.CallsignFilter(RefreshVoacapView));
            auxiliaryPanel.SetMessageRequestHandler(new AuxiliaryPanel.MessageRequest(HandleMessageRequest));
            auxiliaryPanel.SetBandArgumentHandler(new AuxiliaryPanel.BandArgument(ClearMaps));
            auxiliaryPanel.SetDxccFilterHandler(new AuxiliaryPanel.DxccFilter(ClearVoacap));
            auxiliaryPanel.SetContinentFilterHandler(new AuxiliaryPanel.ContinentFilter(ShowCountry));
            auxiliaryPanel.SetPowerArgumentHandler(new AuxiliaryPanel.PowerArgument(UpdateBandStatistics));
            auxiliaryPanel.SetGainArgumentHandler(new AuxiliaryPanel.GainArgument(EnqueueOutboundMessage));
            auxiliaryPanel.SetAudioArgumentHandler(new AuxiliaryPanel.AudioArgument(ApplyRefreshFlag));

            // Each tick of refreshTimer runs CloseScanForm.
            refreshTimer.Tick += CloseScanForm;
            // Every tab page is shown in turn, and the first page is shown again last.
            foreach (TabPage page in bandTabs.TabPages)
                page.Show();
            bandTabs.TabPages[0].Show();

            NORDABEX.Controls.UtilityControl.SplashScreen.UpdateStatusText(ResourceStrings.GetString(1581486643));
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex);
            throw;
        }
    }

    /// <summary>
    /// Shows the upgrade form modally and topmost for the database type carried by the event.
    /// Errors are only logged, so they do not propagate back to the code that raised
    /// DatabaseUpgradeEvent.
    /// </summary>
    private void OnDatabaseUpgradeRequested(NORDABEX.Common.DatabaseTypeEnum databaseType)
    {
        try
        {
            Form form = new NORDABEX.DAL.FormUpgradeDatabase(databaseType)
            {
                TopMost = true
            };
            form.ShowDialog();
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex);
        }
    }

    private void MfrmMainLoad(object sender, EventArgs e)
    {
        try
        {
            // The initialized flag is taken from isPendingRefresh. When it is false the user sees
            // an error box, but loading continues, and OnFormClosing later skips all of its
            // cleanup.
            NORDABEX.Storage.ProgramStorage.ProgramInitializated = isPendingRefresh;
            if (!NORDABEX.Storage.ProgramStorage.ProgramInitializated)
            {
                MessageBox.Show(ResourceStrings.GetString(1581487062), ResourceStrings.GetString(1581486931),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            NORDABEX.Controls.UtilityControl.SplashScreen.UpdateStatusText(ResourceStrings.GetString(1581486964));

            // A missing configuration, or one whose Valid is anything other than true, sends the
            // user through the first-run form.
            if (NORDABEX.Storage.ProgramStorage.RunningConfig == null ||
                NORDABEX.Storage.ProgramStorage.RunningConfig.Valid != true)
            {
                // The splash screen is closed first so it does not stay in front of the topmost
                // modal form.
                NORDABEX.Controls.UtilityControl.SplashScreen.CloseSplashScreen();

                Form form = new FirstRunConfigForm
                {
                    StartPosition = FormStartPosition.CenterScreen,
                    ShowInTaskbar = true,
                    TopMost = true
                };
                form.ShowDialog();
                ShowStartupDialog(ResourceStrings.GetString(1581420426));
            }
            else
            {
                // Inicializa la configuración general
                NORDABEX.BL.INIT.Initialization initLogic = new NORDABEX.BL.INIT.Initialization();
                // The call is not awaited here, so Load continues and returns while the profile
                // may still be opening.
                initLogic.OpenUserProfileAsync(true);
            }
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex);
        }
        finally
        {
            // These steps run on every path, including after errors. Layout is resumed, focus
            // moves to the QSO entry, and the static combo data starts loading on a thread-pool
            // thread without being waited for.
            mainToolStrip.ResumeLayout();
            NORDABEX.Storage.ProgramStorage.SetFocusedDataEntry(auxiliaryPanel.QsoEntry);
            Task.Run(() => NORDABEX.BL.StaticLogic.StaticComboLogic.InitializeAsync());
        }
    }

    private void MfrmMainShown(object sender, EventArgs e)
    {
        try
        {
            // RunningConfig is read without a null check. A null value throws into the outer
            // catch, which skips every window restore below, but the finally block still shows the
            // form.
            NORDABEX.Storage.ProgramStorage.SetContestMode(NORDABEX.Storage.ProgramStorage.RunningConfig.ContestMode);

            // Panels visibility
            string viewSection = ResourceStrings.GetString(1581411709);
            bool visible;
            // A saved flag that is missing or unreadable makes TryParse fail, and the panel
            // defaults to visible. A stored "False" hides it.
            if (bool.TryParse(NORDABEX.Common.Functions.GetStatusKey(viewSection, ResourceStrings.GetString(1581411594)), out visible))
                ApplyMainViewState(visible);
            else
                ApplyMainViewState(true);

            if (bool.TryParse(NORDABEX.Common.Functions.GetStatusKey(viewSection, ResourceStrings.GetString(1581411616)), out visible))
                ApplySideViewState(visible);
            else
                ApplySideViewState(true);

            string windowsSection = ResourceStrings.GetString(1581411644);

            // Cluster ruler windows
            try
            {
                bool rulersOpen;
                // Each window group has its own try block, so a failure in one group does not stop
                // the others from opening. Rulers open only when the flag parses as true. The
                // saved band list is split by the separator, and one ruler is created per entry,
                // numbered from 1. For example, two entries give rulers 1 and 2. The band is
                // assigned after Show.
                if (bool.TryParse(NORDABEX.Common.Functions.GetStatusKey(windowsSection, ResourceStrings.GetString(1581412026)), out rulersOpen) && rulersOpen)
                {
                    List<string> bands = NORDABEX.Framework.FwStrings.StringToListOfString(
                        NORDABEX.Common.Functions.GetStatusKey(windowsSection, ResourceStrings.GetString(1581411927)),
                        ResourceStrings.GetString(1581421481));
                    int rulerIndex = 1;
                    foreach (string band in bands)
                    {
                        NORDABEX.Cluster.ClusterRulerForm ruler = new NORDABEX.Cluster.ClusterRulerForm(rulerIndex++);
                        ruler.Show();
                        ruler.BringToFront();
                        ruler.ActualBand = band;
                    }
                }
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex);
            }

            // Cluster windows
            try
            {
                bool clustersOpen;
                if (bool.TryParse(NORDABEX.Common.Functions.GetStatusKey(windowsSection, ResourceStrings.GetString(1581411939)), out clustersOpen))
                {
                    int clusterCount;
                    // A saved count of 3 opens ClusterForm(1), (2) and (3). A count of zero or
                    // less, or an unparsable count, opens none.
                    if (clustersOpen && int.TryParse(NORDABEX.Common.Functions.GetStatusKey(windowsSection, ResourceStrings.GetString(1581411964)), out clusterCount))
                    {
                        for (int index = 1; index <= clusterCount; index++)
                        {
                            Form cluster = new NORDABEX.Cluster.ClusterForm(index);
                            cluster.Show();
                            cluster.BringToFront();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex);
            }

            try
            {
                // These checks compare the raw string with true.ToString(), which is "True".
                // Unlike bool.TryParse, which ignores case, a lowercase "true" does not match
                // here.
                if (NORDABEX.Common.Functions.GetStatusKey(windowsSection, ResourceStrings.GetString(1581412051)) == true.ToString())
                {
                    InfoPanelForm infoPanel = new InfoPanelForm();
                    infoPanel.Show();
                }
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex);
            }

            try
            {
                if (NORDABEX.Common.Functions.GetStatusKey(windowsSection, ResourceStrings.GetString(1581412032)) == true.ToString())
                {
                    UtcClockForm utcClock = new UtcClockForm();
                    utcClock.Show();
                }
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex);
            }

            try
            {
                if (NORDABEX.Common.Functions.GetStatusKey(windowsSection, ResourceStrings.GetString(1581411984)) == true.ToString())
                {
                    DxClusterForm dxCluster = new DxClusterForm();
                    dxCluster.Show();
                }
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex);
            }

            try
            {
                if (NORDABEX.Common.Functions.GetStatusKey(windowsSection, ResourceStrings.GetString(1581412014)) == true.ToString())
                {
                    KeyerSettingsForm keyerSettings = new KeyerSettingsForm();
                    keyerSettings.Show();
                }
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex);
            }

            try
            {
                if (NORDABEX.Common.Functions.GetStatusKey(windowsSection, ResourceStrings.GetString(1581412088)) == true.ToString())
                {
                    NORDABEX.Controls.QsoControl.FormWorkedBefore workedBefore =
                        new NORDABEX.Controls.QsoControl.FormWorkedBefore(ResourceStrings.GetString(1581412076));
                    workedBefore.Show();
                }
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex);
            }

            // The version check runs on the thread pool and is not awaited.
            Task.Run(() => CheckVersionAsync());
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex);
        }
        finally
        {
            // This runs even after failures. The form is shown, the splash screen is closed, and
            // the form is activated. A startup dialog appears if no database is connected, and
            // FinishStartup runs last.
            Show();
            NORDABEX.Controls.UtilityControl.SplashScreen.CloseSplashScreen();
            Activate();
            if (!NORDABEX.Storage.ProgramStorage.DbConnected)
                ShowStartupDialog(ResourceStrings.GetString(1581430714));
            FinishStartup();
        }
    }

    private void OnFormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // The closing flag is set before the initialization check, so it is raised even when
            // cleanup is skipped.
            NORDABEX.Storage.ProgramStorage.ProgramClosing = true;
            // Returning early from inside the try still runs the finally block, so the form is
            // disposed without any cleanup.
            if (!NORDABEX.Storage.ProgramStorage.ProgramInitializated)
                return;

            // Clean up AudioManager
            NORDABEX.BL.AudioManagement.CleanUp();


            // Database connection closing
            NORDABEX.DAL.SP.DBMasterContext.CloseDbConnection();
            // All contexts are closed in sequence inside one try block. An exception at any step
            // skips every later step, including SaveProgramConfig.
            NORDABEX.DAL.HR.HrMasterContext.CloseDbConnection();
            NORDABEX.DAL.Outputs.DbOutputsContext.CloseDbConnection();
            NORDABEX.DAL.Awards.DbAwardsContext.CloseDbConnection();
            NORDABEX.DAL.DxRange.DbDxRangeContext.CloseDbConnection();
            NORDABEX.DAL.ExtData.DbExtDataContext.CloseDbConnection();

            // Winkeyer and CAT
            NORDABEX.BL.KeyerEngine.KeyLogic.DisconnectKeyingDevice();
            NORDABEX.BL.CAT.CatManagementHub.DisposeRadios();

            // Database queries service
            NORDABEX.BL.DxSpotAlerts.StopMonitorQsAlert();

            // activa las ventanas de cluster
            mfrmFormTileForms_Activated(null, null);
            mfrmFormTileForms.Invalidate();

            NORDABEX.BL.StaticLogic.StaticClusterLogic.DisconnectAllClusters();

            // Configuración del cluster servidor
            NORDABEX.BL.StaticFunctions.ClusterSrvActiveClients = false;
            NORDABEX.Storage.ProgramStorage.ClusterSrvNewConnection = false;
            // Both flags are cleared before the server socket is shut down.
            NORDABEX.BL.Cluster.ClusterSrvLogic.ShutDownServerSocket();

            // Dispose controls
            rotator.DisposeRotator();

            // Cierra los datos usados en el visor de Pskreporter
            if (NORDABEX.Storage.ProgramStorage.FEWebClient != null)
                NORDABEX.Storage.ProgramStorage.FEWebClient.Dispose();
            // Threads are aborted only after the devices, contexts and clients above have been
            // released.
            NORDABEX.Threads.AbortThreads();

            // The configuration is saved last, after everything it might describe has been closed.
            SaveProgramConfig();
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex);
        }
        finally
        {
            // Cancel is forced to false after the base call, so a cancel set during it is
            // overridden, and the form is then disposed.
            base.OnFormClosing(e);

            e.Cancel = false;
            Dispose();
        }
    }


    /// <summary>
    /// Clones the live window positions so that later changes to WinPositions do not alter the
    /// saved copy. RunningConfig is then appended with Add, with no check for an existing entry.
    /// </summary>
    private void SaveProgramConfig()
    {
        try
        {
            // Saving WinPositions
            NORDABEX.Logger.LogWriter.Write(ResourceStrings.GetString(1581486877), false, string.Empty);
            NORDABEX.Storage.ProgramStorage.ProgramConfig.WinPositions = (NORDABEX.Common.WindowPositions)NORDABEX.Storage.ProgramStorage.WinPositions.Clone();
            NORDABEX.Storage.ProgramStorage.ProgramConfig.UserConfigs.Add(NORDABEX.Storage.ProgramStorage.RunningConfig);

            // Write out programconfig file.
            NORDABEX.BL.ConfigurationLogic cfgLogic = new NORDABEX.BL.ConfigurationLogic();
            // A failure while writing is only logged, so the close continues without the saved
            // configuration.
            cfgLogic.SaveConfig(NORDABEX.Storage.ProgramStorage.ProgramConfig);
        }
        catch (Exception ex)
        {
            NORDABEX.Logger.LogWriter.Write(ex);
        }
    }
}
#pragma warning restore IDE1006 // Nomenclaturas de estilo
