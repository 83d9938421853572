/*
 * Hosts the application's main window, which drives startup and shutdown and routes keyboard
 * shortcuts. The constructor hides the form, shows a splash screen on a worker thread, builds the
 * designer controls, places the CAT and rotator controls at the left of the main toolbar and
 * starts loading configuration. SubscribeStartupEvents attaches handlers to ProgramStorage, audio,
 * CAT, rotator, map and QSO-entry events, and UnsubscribeEvents detaches the same handlers.
 * RestoreWindowState reads persisted status keys to reapply options and reopen auxiliary windows,
 * and its finally block always shows the form and closes the splash. ProcessCmdKey maps function
 * keys to tab switches and Ctrl+F1–F6 to recorded audio messages, which key PTT through CAT when
 * it is running.
 */
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.CAT;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.MapControl;
using NORDABEX.Controls.QSOControl;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Controls.Statistics;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.VOACAP;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using StaticFunctions = NORDABEX.BL.StaticFunctions;

public sealed partial class MainForm : NORDABEXFormBase {
    /// <summary>
    /// Parsed command-line arguments. SubscribeStartupEvents checks the "debug" and "traceb" keys,
    /// and a non-null value means the switch was given.
    /// </summary>
    private readonly Arguments startupArguments;
    /// <summary>
    /// Created at field initialisation, so it already exists when the constructor wraps it in a
    /// toolbar host and when SubscribeStartupEvents attaches to its RotatorMessageEvent.
    /// </summary>
    private UCRotator Rotator = new UCRotator();
    /// <summary>
    /// Set to true by WndProc when a message with ActivateMessageId arrives.
    /// </summary>
    private bool activatedByMessage;
    private bool formLoaded;
    /// <summary>
    /// Checked by the Escape, F12 and PTT key-up paths so that AudioManagement.StopPlay is called
    /// only while playback is flagged as running.
    /// </summary>
    private bool audioPlaying;
    /// <summary>
    /// Designer component container, released in Dispose when disposing is true.
    /// </summary>
    private IContainer components;
    private MenuStrip mainMenuStrip;
    private ToolStripMenuItem fileMenuItem;
    private ToolStripMenuItem viewMenuItem;
    private ToolStripMenuItem toolsMenuItem;
    private ToolStripMenuItem helpMenuItem;
    private ToolStripComboBox LogLevelComboBox;
    private ToolStripMenuItem logLevelMenuItem;
    private ToolStripMenuItem exitMenuItem;
    private ToolStripMenuItem bandMenuItem;
    private ToolStripMenuItem modeMenuItem;
    private ToolStripMenuItem contestMenuItem;
    private ToolStripMenuItem aboutMenuItem;
    private StatusStrip statusStrip;
    private ToolStripStatusLabel statusTextLabel;
    private ToolStripStatusLabel clockLabel;
    private ToolStripStatusLabel PathStatusLabel;
    private ToolStripStatusLabel frequencyLabel;
    private ToolStripStatusLabel modeLabel;
    private ToolTip toolTip;
    private ToolStripMenuItem windowsMenuItem;
    private ToolStripSeparator windowsSeparator;
    private ToolStripMenuItem cascadeMenuItem;
    private ToolStripMenuItem tileMenuItem;
    private ToolStripSeparator tileSeparator;
    private TabControl MainTabControl;
    private TabPage qsoTabPage;
    private UCQsoGrid qsoGrid;
    private ToolStripMenuItem qsoEditMenuItem;
    private ToolStripMenuItem qsoDeleteMenuItem;
    private ToolStripMenuItem qsoExportMenuItem;
    private ToolStripSeparator qsoSeparator;
    private ToolStripStatusLabel qsoCountLabel;
    private TabPage clusterTabPage;
    private UCCluster clusterPanel;
    private ToolStripSeparator clusterSeparator;
    private ToolStripMenuItem clusterConnectMenuItem;
    private ToolStripMenuItem clusterDisconnectMenuItem;
    private ToolStripMenuItem clusterSettingsMenuItem;
    private ToolStripMenuItem clusterFilterMenuItem;
    private ToolStripSeparator clusterFirstSeparator;
    private ToolStripMenuItem clusterLogMenuItem;
    private ToolStripMenuItem clusterClearMenuItem;
    private ToolStripSeparator clusterSecondSeparator;
    private ToolStripMenuItem clusterWindowMenuItem;
    private ToolStrip mainToolStrip;
    private ToolStrip secondaryToolStrip;
    private ToolStripButton pttButton;
    private ToolStripButton tuneButton;
    private ToolStripMenuItem spotMenuItem;
    private TabPage mapTabPage;
    private UCMapImage MapImage;
    private UCBandsGrid bandsGrid;
    private ToolStripButton connectButton;
    private ToolStripMenuItem mapRefreshMenuItem;
    private ToolStripButton mapZoomButton;
    private ToolStripMenuItem mapZoomMenuItem;
    private ToolStripSeparator mapSeparator;
    private ToolStripMenuItem mapOptionsMenuItem;
    private ToolStripMenuItem mapExportMenuItem;
    private Label mapInfoLabel;
    private ToolStripStatusLabel mapStatusLabel;
    private ToolStripStatusLabel mapCoordLabel;
    private ToolStripMenuItem mapSettingsMenuItem;
    private ToolStripButton mapToggleButton;
    private ToolStripMenuItem sunMenuItem;
    private ToolStripMenuItem moonMenuItem;
    private ToolStripMenuItem beaconMenuItem;
    private ToolStripMenuItem propagationMenuItem;
    private ToolStripMenuItem voacapMenuItem;
    private ToolStripMenuItem solarMenuItem;
    private ToolStripSeparator solarSeparator;
    private ToolStripMenuItem rotatorMenuItem;
    private ToolStripMenuItem rotatorSettingsMenuItem;
    private ToolStripMenuItem rotatorHelpMenuItem;
    private ToolStripButton rotatorButton;
    private ToolStripMenuItem rotatorCommandMenuItem;
    private ToolStripMenuItem bearingMenuItem;
    private ToolStripMenuItem azimuthMenuItem;
    private ToolStripMenuItem elevationMenuItem;
    private ToolStripMenuItem trackMenuItem;
    private ToolStripSeparator trackSeparator;
    private ToolStripMenuItem catMenuItem;
    private ToolStripMenuItem catSettingsMenuItem;
    private ToolStripMenuItem catConnectMenuItem;
    private ToolStripMenuItem catDisconnectMenuItem;
    private ToolStripButton catButton;
    private ToolStripMenuItem catStatusMenuItem;
    private ToolStripButton catToggleButton;
    private ToolStripMenuItem catLogMenuItem;
    private ToolStripStatusLabel catStatusLabel;
    private ToolStripButton connectionIndicatorButton;
    private ToolStripMenuItem audioMenuItem;
    private ToolStripMenuItem audioSettingsMenuItem;
    private ToolStripMenuItem audioDeviceMenuItem;
    private ToolStripMenuItem audioRecordMenuItem;
    private ToolStripMenuItem audioPlayMenuItem;
    private ToolStripSeparator audioSeparator;
    private ToolStripMenuItem logbookMenuItem;
    private ToolStripMenuItem logbookExportMenuItem;
    private ToolStripMenuItem logbookImportMenuItem;
    private TableLayoutPanel mainLayout;
    private ToolStripSeparator mapMenuSeparator;
    private ToolStripMenuItem mapMenuItem;
    private UCMapControl MapControl;
    private ToolStripMenuItem beamMenuItem;
    private TabPage voacapTabPage;
    private UCVoacap VoacapControl;
    private ToolStripMenuItem voacapSettingsMenuItem;
    private ToolStripMenuItem voacapRunMenuItem;
    private TableLayoutPanel voacapLayoutPanel;
    private ToolStripMenuItem voacapExportMenuItem;
    private ToolStripMenuItem voacapPrintMenuItem;
    private ToolStripSeparator voacapSeparator;
    private ToolStripMenuItem voacapHelpMenuItem;
    private ToolStripMenuItem voacapButton;
    private ToolStripButton voacapToolButton;
    private ToolStripMenuItem voacapOpenMenuItem;
    private ToolStripMenuItem voacapSaveMenuItem;
    private ToolStripMenuItem voacapCloseMenuItem;
    private ToolStripStatusLabel voacapStatusLabel;
    private ToolStripSeparator wkdSeparator;
    private ToolStripMenuItem wkdMenuItem;
    private ToolStripMenuItem wkdRefreshMenuItem;
    private ToolStripMenuItem wkdSearchMenuItem;
    private ToolStripStatusLabel wkdCountLabel;
    private ToolStripStatusLabel pttStatusLabel;
    private TabPage wkdTabPage;
    private UCWkdBefore wkdPanel;
    private ToolStripMenuItem wkdFileMenuItem;
    private ToolStripSeparator wkdFirstSeparator;
    private ToolStripMenuItem wkdExportMenuItem;
    private ToolStripSeparator wkdSecondSeparator;
    private ToolStripMenuItem wkdFilterMenuItem;
    private UCClusterRuler clusterRuler;
    private ToolStripButton rulerButton;
    private Label SunTimesLabel;
    private ToolStripMenuItem rulerMenuItem;
    private ToolStripMenuItem rulerSettingsMenuItem;
    private ToolStripStatusLabel networkStatusLabel;
    private ToolStripButton MapToolButton;
    private ToolStripMenuItem helpContentsMenuItem;
    private ToolStripMenuItem LogUdpMenuItem;
    private ToolStripMenuItem updateMenuItem;
    private ToolStripMenuItem LogTalkMenuItem;
    private ToolStripTextBox commandTextBox;
    private ToolStripSeparator exitSeparator;
    private ToolStripMenuItem quitMenuItem;
    private ToolStripMenuItem restartMenuItem;
    private ToolStripMenuItem languageMenuItem;
    private QsoEntryControl StationData;
    private int pendingOperations;

    public MainForm(string[] args) {
        try {
            // Arguments are parsed first, so a malformed command line fails before any UI work
            // starts.
            startupArguments = new Arguments(args);
            // The form stays hidden until RestoreWindowState shows it in its finally block, which
            // leaves the splash screen as the only visible window during startup.
            Hide();
            // The splash runs on a thread-pool task and is not awaited, so InitializeComponent
            // proceeds in parallel with it.
            Task.Run(() => { SplashScreen.ShowSplashScreen(); });
            InitializeComponent();
            // These properties are set after InitializeComponent because the controls do not exist
            // before it runs.
            bandsGrid.ShowDetach = true;
            qsoGrid.AllowDetach = true;
            VoacapControl.VoacapSource = VoacapSourceEnum.Adif;

            // The CAT control is created inline and is reachable only through this host, unlike
            // the rotator, which is kept in a field.
            var catHost = new ToolStripControlHost(new ucSmallCAT()) { Alignment = ToolStripItemAlignment.Left };
            var rotHost = new ToolStripControlHost(Rotator) { Alignment = ToolStripItemAlignment.Left };

            mainToolStrip.SuspendLayout();
            // Inserting at index 0 and then 1 puts the CAT host leftmost with the rotator host
            // right after it, ahead of the designer-created items.
            mainToolStrip.Items.Insert(0, catHost);
            mainToolStrip.Items.Insert(1, rotHost);

            // Called without awaiting its result, so the constructor returns while configuration
            // loading may still be in progress.
            LoadConfigAsync();
        } catch (Exception ex) {
            // The exception is logged and then rethrown, so a failure here aborts construction of
            // the main form.
            LogWriter.Write(ex);
            throw;
        }
    }
    /// <summary>
    /// Window message id that WndProc compares against incoming messages.
    /// </summary>
    private static int ActivateMessageId = 0x11;
    private void SubscribeStartupEvents() {
        try {
            SplashScreen.UpdateStatusText("Loading... UserConfigs30");
            // SetLogLevel is detached while the combo box is synced to the current level, so this
            // programmatic selection does not trigger the handler. FindStringExact returns -1 when
            // no item matches, and that index clears the selection.
            LogLevelComboBox.SelectedIndexChanged -= SetLogLevel;
            LogLevelComboBox.SelectedIndex = LogLevelComboBox.FindStringExact(LogWriter.CurrentLogLevel.ToString());
            LogLevelComboBox.SelectedIndexChanged += SetLogLevel;
            // These overrides run after the combo box sync, so the box keeps showing the previous
            // level. When both switches are present, Trace wins because it is assigned last.
            if (startupArguments["debug"] != null) LogWriter.CurrentLogLevel = LogWriter.Level.Debug;
            if (startupArguments["traceb"] != null) LogWriter.CurrentLogLevel = LogWriter.Level.Trace;
            SplashScreen.UpdateStatusText("Loading... UserConfigs14");
            // Each subscription here has a matching removal in UnsubscribeEvents. A handler added
            // here without a removal there stays attached after shutdown begins.
            ProgramStorage.RaiseSplashScreenEvent += UpdateSplashStatus;
            ProgramStorage.DatabaseConnectedEvent += ReportProgress;
            ProgramStorage.ClusterConnectionStatusEvent += OnConnectionStatusChanged;
            ProgramStorage.SuperClusterConnectionStatusEvent += ApplyConnectionStatusColors;
            ProgramStorage.ClusterSrvConnectionStatusEvent += SetConnectionStatus;
            ProgramStorage.UserInitEvent += SetBusyState;
            ProgramStorage.GeomagUpdatedEvent += ShowGeomagStatus;
            ProgramStorage.DataChangedEvent += OnDataChanged;
            ProgramStorage.CatRunningEvent += SetRigStatus;
            ProgramStorage.OpenFormEvent += OpenFormByTypeName;
            ProgramStorage.ContestConfigChangedEvent += ApplyContestFilter;
            ProgramStorage.QsoEditEvent += OpenFormWithFrequency;
            ProgramStorage.VersionCheckEvent += CheckVersionNotifications;
            ProgramStorage.FLDigiConnectionStatusEvent += SetStatusIndicator;
            ProgramStorage.ChatClientConnectionEvent += ApplyNetworkStatusColors;
            AudioManagement.ReproductionStatusEvent += SetPttState;
            StaticFunctions.RegisterStorageEvents();
            CatManagementHub.RotatorFrequencyChangeEvent += SendRotatorFrequency;
            Rotator.RotatorMessageEvent += HandleRotatorCommand;
            MapControl.BeamDistance.BeamDistanceChangedEvent += SetRotatorBearing;
            // The entry control exposes Add/Remove methods rather than events, and each
            // registration here is undone by the matching Remove call in UnsubscribeEvents.
            StationData.AddStatusChanged(RefreshMapInterface);
            StationData.AddConnectionChanged(ShowGridSquareRoute);
            StationData.AddContestChanged(ClearMap);
            StationData.AddQsoSaved(ClearVoacap);
            StationData.AddLogCleared(ShowCountry);
            StationData.AddSpotReceived(ShowStatistics);
            StationData.AddCommandIssued(EnqueueUdpMessage);
            StationData.AddMessageReceived(ApplyMapMode);

            // Show is called on each tab page and then again on the first page.
            foreach (TabPage tp in MainTabControl.TabPages) tp.Show();

            MainTabControl.TabPages[0].Show();

        } catch (Exception ex) {
            LogWriter.Write(ex);
            throw;
        }
    }
    /// <summary>
    /// Has an event-handler signature and restores saved options and auxiliary windows. Whatever
    /// fails, its finally block still makes the main form visible.
    /// </summary>
    private void RestoreWindowState(object sender, EventArgs e) {
        try {
            // Reapplies the contest mode stored in the running configuration before any windows
            // are opened.
            ProgramStorage.SetContestMode(ProgramStorage.RunningConfig.ContestMode);

            // A stored value that is missing or cannot be parsed falls back to true. For example,
            // "False" gives SetColumnAutoSize(false), and an empty or garbled value gives
            // SetColumnAutoSize(true).
            if (bool.TryParse(Functions.GetStatusKey("main", "AlertAppUpdate"), out bool alertAppUpdate)) {
                SetColumnAutoSize(alertAppUpdate);

            } else {
                SetColumnAutoSize(true);
            }

            if (bool.TryParse(Functions.GetStatusKey("main", "AlertLogUpdate"), out bool alertLogUpdate)) {
                SetBandsGridVisible(alertLogUpdate);
            } else {
                SetBandsGridVisible(true);
            }

            // Each window is restored in its own try/catch, so a failure while opening one window
            // is logged and the remaining windows are still attempted.
            try {
                bool onTop;
                if (bool.TryParse(Functions.GetStatusKey("windows", "ClusterRuler"), out onTop)) {
                    if (onTop) {
                        // The band list is stored pipe-separated. For "20m|40m",
                        // ClusterRulerForm(1) is shown with band 20m and ClusterRulerForm(2) with
                        // band 40m, and ActualBand is assigned after Show.
                        List<string> bandsList = FwStrings
                            .StringToListOfString(Functions.GetStatusKey("windows", "ClusterRuler_Bands").ToString(), "|");

                        var pos = 1;
                        foreach (var band in bandsList) {
                            var frm = new ClusterRulerForm(pos++);
                            frm.Show();
                            frm.BringToFront();
                            frm.ActualBand = band;
                        }
                    }
                }
            } catch (Exception ex) {
                LogWriter.Write(ex);
            }

            try {
                bool onTop;
                if (bool.TryParse(Functions.GetStatusKey("windows", "ClusterForm"), out onTop)) {
                    int number;
                    // Opens forms numbered 1 through the stored count. A count of 0 or less, or a
                    // value that does not parse, opens none.
                    if (onTop && int.TryParse(Functions.GetStatusKey("windows", "ClusterForm_Number").ToString(), out number)) {
                        for (var serie = 1; serie <= number; serie++) {
                            Control frm = new ClusterForm(serie);
                            frm.Show();
                            frm.BringToFront();
                        }
                    }
                }
            } catch (Exception ex) {
                LogWriter.Write(ex);
            }

            try {
                // This is an exact string comparison with true.ToString(), which gives "True", so
                // a stored "true" in lowercase does not match. The TryParse checks above, by
                // contrast, ignore case.
                if (Functions.GetStatusKey("windows", "ScoreBoardTable") == true.ToString()) {
                    QsoGridForm qsoGridForm = new QsoGridForm();
                    qsoGridForm.Show();
                }
            } catch (Exception ex) {
                LogWriter.Write(ex);
            }

            //Chat
            try {
                if (Functions.GetStatusKey("windows", "Talk") == true.ToString()) {
                    NORDABEX.TALK.FormTalk talk = new NORDABEX.TALK.FormTalk();
                    talk.Show();
                }
            } catch (Exception ex) {
                LogWriter.Write(ex);
            }

            try {
                if (Functions.GetStatusKey("windows", "ControlVoacapOnTop") == true.ToString()) {
                    QsoLogForm netControlForm = new QsoLogForm();
                    netControlForm.Show();
                }
            } catch (Exception ex) {
                LogWriter.Write(ex);
            }

            try {
                if (Functions.GetStatusKey("windows", "AwardsPlan") == true.ToString()) {
                    KeyerForm keyerForm = new KeyerForm();
                    keyerForm.Show();
                }
            } catch (Exception ex) {
                LogWriter.Write(ex);
            }

            //worked before
            try {
                if (Functions.GetStatusKey("windows", "FormWorkedBefore") == true.ToString()) {
                    // Opened with an empty string argument.
                    var workedBefore = new FormWorkedBefore("");
                    workedBefore.Show();
                }
            } catch (Exception ex) {
                LogWriter.Write(ex);
            }

#pragma warning disable RECS0165 // Asynchronous methods should return a Task instead of void
            // The satellite check runs on the thread pool and is not awaited, so startup continues
            // without waiting for it.
            Task.Run(() => StaticFunctions.CheckSatelliteSats());

#pragma warning restore RECS0165 // Asynchronous methods should return a Task instead of void
        } catch (Exception ex) {
            LogWriter.Write(ex);

        } finally {
            // Runs even when restoration threw, so the form is always shown and activated and the
            // splash always closes.
            Show();
            SplashScreen.CloseSplashScreen();
            Activate();

            // When no database connection was made, the user profile dialog is shown with "02"
            // before OnStartupComplete runs.
            if (!ProgramStorage.DbConnected) ShowUserProfileDialog("02");

            OnStartupComplete();
        }
    }
    /// <summary>
    /// Copies the current window positions into ProgramConfig, adds the running configuration to
    /// its UserConfigs, and persists the whole config through ConfigurationLogic. Errors are logged
    /// and not rethrown, so a failed save does not propagate to the caller.
    /// </summary>
    private void SaveConfiguration() {
        try {
            LogWriter.Write("Saving...");
            ProgramStorage.ProgramConfig.WinPositions = ProgramStorage.WinPositions;
            ProgramStorage.ProgramConfig.UserConfigs.Add(ProgramStorage.RunningConfig);
            var config = new ConfigurationLogic();
            config.SaveConfig(ProgramStorage.ProgramConfig);
        } catch (Exception ex) {
            LogWriter.Write(ex);
        }
    }
    /// <summary>
    /// Detaches exactly the handlers attached in SubscribeStartupEvents, in roughly the same order.
    /// The splash status text is updated first to report shutdown.
    /// </summary>
    private void UnsubscribeEvents() {
        SplashScreen.UpdateStatusText("You are shuting down NORDABEXBpSkd, please wait...");
        ProgramStorage.RaiseSplashScreenEvent -= UpdateSplashStatus;
        ProgramStorage.DatabaseConnectedEvent -= ReportProgress;
        ProgramStorage.ClusterConnectionStatusEvent -= OnConnectionStatusChanged;
        ProgramStorage.SuperClusterConnectionStatusEvent -= ApplyConnectionStatusColors;
        ProgramStorage.ClusterSrvConnectionStatusEvent -= SetConnectionStatus;
        ProgramStorage.UserInitEvent -= SetBusyState;
        ProgramStorage.GeomagUpdatedEvent -= ShowGeomagStatus;
        ProgramStorage.DataChangedEvent -= OnDataChanged;
        ProgramStorage.CatRunningEvent -= SetRigStatus;
        ProgramStorage.OpenFormEvent -= OpenFormByTypeName;
        ProgramStorage.ContestConfigChangedEvent -= ApplyContestFilter;
        ProgramStorage.VersionCheckEvent -= CheckVersionNotifications;
        ProgramStorage.FLDigiConnectionStatusEvent -= SetStatusIndicator;
        ProgramStorage.ChatClientConnectionEvent -= ApplyNetworkStatusColors;
        ProgramStorage.QsoEditEvent -= OpenFormWithFrequency;
        AudioManagement.ReproductionStatusEvent -= SetPttState;
        StaticFunctions.UnregisterStorageEvents();
        CatManagementHub.RotatorFrequencyChangeEvent -= SendRotatorFrequency;
        Rotator.RotatorMessageEvent -= HandleRotatorCommand;
        MapControl.BeamDistance.BeamDistanceChangedEvent -= SetRotatorBearing;
        StationData.RemoveStatusChanged(RefreshMapInterface);
        StationData.RemoveConnectionChanged(ShowGridSquareRoute);
        StationData.RemoveContestChanged(ClearMap);
        StationData.RemoveQsoSaved(ClearVoacap);
        StationData.RemoveLogCleared(ShowCountry);
        StationData.RemoveSpotReceived(ShowStatistics);
        StationData.RemoveCommandIssued(EnqueueUdpMessage);
        StationData.RemoveMessageReceived(ApplyMapMode);
    }        
    /// <summary>
    /// Only records that the activation message arrived. The message is still passed to the base
    /// implementation, so normal processing is unchanged.
    /// </summary>
    protected override void WndProc(ref Message m) {
        if (m.Msg == ActivateMessageId) {
            activatedByMessage = true;
        }

        base.WndProc(ref m);
    }
    /// <summary>
    /// Returning true marks the key as handled, so it does not reach the focused control. Keys with
    /// no case here, and any key whose handler throws, are passed to the base implementation after
    /// the exception is logged.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
        try {
            switch (keyData) {
                case Keys.Escape:
                    // The argument true is passed to ClearEntryForm, and playback is stopped only
                    // while audioPlaying is set. F12 performs the same two steps.
                    StationData.ClearEntryForm(true);
                    if (audioPlaying) AudioManagement.StopPlay();
                    return true;
                case Keys.Enter:
                    // Validation is started without awaiting it, so the key is reported as handled
                    // before validation finishes.
                    StationData.ValidateEntryAsync();
                    return true;
                case Keys.F1:
                    // F1–F5 select tabs 0–4 inside the QSO entry control, while F6–F10 select tabs
                    // 0–4 of the main tab control.
                    StationData.SelectTab(0);
                    return true;
                case Keys.F2:
                    StationData.SelectTab(1);
                    return true;
                case Keys.F3:
                    StationData.SelectTab(2);
                    return true;
                case Keys.F4:
                    StationData.SelectTab(3);
                    return true;
                case Keys.F5:
                    StationData.SelectTab(4);
                    return true;
                case Keys.F6:
                    MainTabControl.SelectedIndex = 0;
                    return true;
                case Keys.F7:
                    MainTabControl.SelectedIndex = 1;
                    return true;
                case Keys.F8:
                    MainTabControl.SelectedIndex = 2;
                    return true;
                case Keys.F9:
                    MainTabControl.SelectedIndex = 3;
                    return true;
                case Keys.F10:
                    MainTabControl.SelectedIndex = 4;
                    return true;

                case Keys.F12:
                    StationData.ClearEntryForm(true);
                    if (audioPlaying) AudioManagement.StopPlay();
                    return true;

                // Matches only the exact Ctrl+F-key combination. Ctrl+Shift+F1, for example, fails
                // every case and goes to the base handler. Ctrl+F1 through Ctrl+F6 play message
                // slots 1 through 6.
                case Keys.F1 | Keys.Control:
                    PlayAudioMessage(1);
                    return true;
                case Keys.F2 | Keys.Control:
                    PlayAudioMessage(2);
                    return true;
                case Keys.F3 | Keys.Control:
                    PlayAudioMessage(3);
                    return true;
                case Keys.F4 | Keys.Control:
                    PlayAudioMessage(4);
                    return true;
                case Keys.F5 | Keys.Control:
                    PlayAudioMessage(5);
                    return true;
                case Keys.F6 | Keys.Control:
                    PlayAudioMessage(6);
                    return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        } catch (Exception ex) {
            LogWriter.Write(ex);
            return base.ProcessCmdKey(ref msg, keyData);
        }
    } // Keyboard Bindings
    /// <summary>
    /// Looks up the audio file for the slot and returns silently when there is none, in which case
    /// PTT is not keyed. Otherwise it keys PTT through CAT when CAT is running and then starts
    /// playback on the configured transmit device.
    /// </summary>
    private void PlayAudioMessage(int mIndex) {
        try {
            var fileName = AudioManagement.GetAudioFileName(mIndex);
            if (string.IsNullOrEmpty(fileName)) return;

            LogWriter.Write("PlayAudio for " + mIndex + " with file " + fileName, LogWriter.Level.Debug);

            // PTT is keyed before playback begins so that the start of the audio goes out while
            // transmitting.
            if (ProgramStorage.CATRunning) CatManagementHub.PTT(true);

            AudioManagement.BeginPlay(fileName, ProgramStorage.RunningConfig.TransmitDevice);
        } catch (Exception ex) {
            LogWriter.Write(ex);
        }
    }
    /// <summary>
    /// Handles release of the configured PTT key and acts only when the PTT key is enabled and
    /// toggle mode is off.
    /// </summary>
    private void OnPttKeyUp(object sender, KeyEventArgs e) {
        if (!ProgramStorage.RunningConfig.EnablePttKey) return;
        if (ProgramStorage.RunningConfig.PttToggleMode) return;

        try {
            // Compares the key's enum name with the configured string. For example, a stored
            // "Space" matches Keys.Space.
            if (e.KeyCode.ToString() == ProgramStorage.RunningConfig.PttKeyValue) {
                // PTT is released when CAT is running even when no audio is playing. Playback is
                // stopped only while audioPlaying is set.
                if (ProgramStorage.CATRunning) CatManagementHub.PTT(false);

                if (!audioPlaying) return;
                LogWriter.Write("Ptt up true", LogWriter.Level.Debug);
                AudioManagement.StopPlay();
            }
        } catch (Exception ex) {
            LogWriter.Write(ex);
        }
    }
    private void OnStartupComplete() {
    }

    /// <summary>
    /// Follows the designer pattern: components are disposed only when disposing is true, and
    /// base.Dispose is always called.
    /// </summary>
    protected override void Dispose(bool disposing) {
        if (disposing && (components != null)) {
            components.Dispose();
        }

        base.Dispose(disposing);
    }
}
