/*
 * Builds the main window. The constructor parses the command-line arguments, hides the form,
 * starts a splash screen on a thread-pool task, lets the designer code create the controls and
 * adjusts a few of them. It then places a small CAT control and the rotator control at the front
 * of the main tool strip. Last, it starts InitializeAsync3 without awaiting it; that method reads
 * the configuration file, picks the VOACAP source for the propagation panel and passes the same
 * choice to ConfigEventHelper. Both methods log any exception through LogWriter and then rethrow
 * it.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.BL.AW;
using NORDABEX.BL.CAT;
using NORDABEX.BL.FLDIGI;
using NORDABEX.BL.INIT;
using NORDABEX.BL.VOACAP;
using NORDABEX.BL.WORKEDBEFORE;
using NORDABEX.CAT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.MapControl;
using NORDABEX.Controls.Statistics;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.Cluster;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.VOACAP;
using File = System.IO.File;
using NORDABEX.Controls.QSOControl;
using NORDABEX.Controls.QsoControl;

public sealed partial class NORDABEXMain : NORDABEXFormBase
{
    #region Private members

    /// <summary>
    /// Parsed once from the constructor's args and readonly after that.
    /// </summary>
    private readonly Arguments appArguments;
    private bool mIsLoaded;
    private bool isPendingRefresh;
    private bool audioPlaying;

    #endregion

    #region Designer members

    private System.ComponentModel.IContainer components;
    private MenuStrip mainMenu;
    private ToolStripMenuItem fileMenu;
    private ToolStripMenuItem toolsMenu;
    private ToolStripMenuItem helpMenu;
    private ToolStripMenuItem helpAboutMenu;
    private ToolStripComboBox bandComboBox;
    private ToolStripMenuItem viewMenu;
    private ToolStripMenuItem exportMenu;
    private ToolStripMenuItem importMenu;
    private ToolStripMenuItem settingsMenu;
    private ToolStripMenuItem reportMenu;
    private ToolStripMenuItem windowMenu;
    private StatusStrip statusBar;
    private ToolStripStatusLabel statusCallLabel;
    private ToolStripStatusLabel statusTimeLabel;
    private ToolStripStatusLabel statusBandLabel;
    private ToolStripStatusLabel statusModeLabel;
    private ToolStripStatusLabel statusGridLabel;
    private ToolTip hintToolTip;
    private ToolStripMenuItem exitMenuItem;
    private ToolStripSeparator separatorOne;
    private ToolStripMenuItem contestMenu;
    private ToolStripMenuItem contestSettingsMenu;
    private ToolStripSeparator separatorTwo;
    private TabControl bandTabs;
    private TabPage qsoPage;
    private UCQsoGrid qsoGrid2;
    private ToolStripMenuItem qsoMenuItem;
    private ToolStripMenuItem qsoExportMenu;
    private ToolStripMenuItem qsoFilterMenu;
    private ToolStripSeparator separatorThree;
    private ToolStripStatusLabel statusQsoLabel;
    private TabPage clusterPage;
    private UCCluster clusterView;
    private ToolStripSeparator separatorFour;
    private ToolStripMenuItem clusterMenu;
    private ToolStripMenuItem clusterFilterMenu;
    private ToolStripMenuItem clusterSpotMenu;
    private ToolStripMenuItem clusterAlertMenu;
    private ToolStripSeparator separatorFive;
    private ToolStripMenuItem spotMenu;
    private ToolStripMenuItem spotFilterMenu;
    private ToolStripSeparator separatorSix;
    private ToolStripMenuItem spotExportMenu;
    private ToolStrip mainToolStrip;
    private ToolStrip secondaryToolStrip;
    private ToolStripButton qsoButton;
    private ToolStripButton clusterButton;
    private ToolStripMenuItem toolbarMenu;
    private TabPage mapPage;
    private UCMapImage mapImage;
    private UCBandsGrid bandsGrid;
    private ToolStripButton bandsButton;
    private ToolStripMenuItem bandsMenu;
    private ToolStripButton mapButton;
    private ToolStripMenuItem mapMenu;
    private ToolStripSeparator separatorSeven;
    private ToolStripMenuItem mapLayersMenu;
    private ToolStripMenuItem mapOverlayMenu;
    private Label headerLabel;
    private ToolStripStatusLabel statusUtcLabel;
    private ToolStripStatusLabel statusLocalLabel;
    private ToolStripMenuItem themeMenu;
    private ToolStripButton themeButton;
    private ToolStripMenuItem languageMenu;
    private ToolStripMenuItem languageEnglishMenu;
    private ToolStripMenuItem languageGermanMenu;
    private ToolStripMenuItem languageFrenchMenu;
    private ToolStripMenuItem fontMenu;
    private ToolStripMenuItem colorMenu;
    private ToolStripSeparator separatorEight;
    private ToolStripMenuItem backupMenu;
    private ToolStripMenuItem restoreMenu;
    private ToolStripMenuItem syncMenu;
    private ToolStripButton syncButton;
    private ToolStripMenuItem logImportMenu;
    private ToolStripMenuItem logExportMenu;
    private ToolStripMenuItem logBackupMenu;
    private ToolStripMenuItem logRestoreMenu;
    private ToolStripMenuItem logPurgeMenu;
    private ToolStripSeparator separatorNine;
    private ToolStripMenuItem radioMenu;
    private ToolStripMenuItem radioConnectMenu;
    private ToolStripMenuItem radioDisconnectMenu;
    private ToolStripMenuItem radioSettingsMenu;
    private ToolStripButton radioButton;
    private ToolStripMenuItem rigMenu;
    private ToolStripButton rigButton;
    private ToolStripMenuItem rigConfigMenu;
    private ToolStripStatusLabel statusRigLabel;
    private ToolStripButton antennaButton;
    private ToolStripMenuItem antennaMenu;
    private ToolStripMenuItem antennaSettingsMenu;
    private ToolStripMenuItem antennaTuneMenu;
    private ToolStripMenuItem propagationMenu;
    private ToolStripMenuItem propagationForecastMenu;
    private ToolStripSeparator separatorTen;
    private ToolStripMenuItem sunMenu;
    private ToolStripMenuItem moonMenu;
    private ToolStripMenuItem astronomyMenu;
    private TableLayoutPanel layoutPanel;
    private ToolStripSeparator separatorEleven;
    private ToolStripMenuItem gridMenu;
    private UCMapControl mapControl;
    private ToolStripMenuItem mapExtraMenu;
    private TabPage voacapPage;
    private UCVoacap propagationPanel;
    private ToolStripMenuItem voacapMenu;
    private ToolStripMenuItem voacapRunMenu;
    private TableLayoutPanel voacapLayout;
    private ToolStripMenuItem voacapSaveMenu;
    private ToolStripMenuItem voacapLoadMenu;
    private ToolStripSeparator separatorTwelve;
    private ToolStripMenuItem voacapPrintMenu;
    private ToolStripMenuItem voacapExportMenu;
    private ToolStripButton voacapButton;
    private ToolStripMenuItem voacapHelpMenu;
    private ToolStripMenuItem voacapOptionsMenu;
    private ToolStripMenuItem voacapResetMenu;
    private ToolStripStatusLabel statusVoacapLabel;
    private ToolStripSeparator separatorThirteen;
    private ToolStripMenuItem wkdMenu;
    private ToolStripMenuItem wkdFilterMenu;
    private ToolStripMenuItem wkdExportMenu;
    private ToolStripStatusLabel statusWkdLabel;
    private ToolStripStatusLabel pttStatusLabel;
    private TabPage wkdPage;
    private UCWkdBefore qsoGrid;
    private ToolStripMenuItem wkdBeforeMenu;
    private ToolStripSeparator separatorFourteen;
    private ToolStripMenuItem wkdBeforeFilterMenu;
    private ToolStripSeparator separatorFifteen;
    private ToolStripMenuItem wkdBeforeExportMenu;
    private UCClusterRuler clusterRuler;
    private ToolStripButton clusterRulerButton;
    private Label footerLabel;
    private ToolStripMenuItem dxccMenu;
    private ToolStripMenuItem dxccFilterMenu;
    private ToolStripButton actionButton;
    private ToolStripMenuItem dxccExportMenu;
    private ToolStripMenuItem dxccListMenu;
    private ToolStripMenuItem dxccHelpMenu;
    private ToolStripTextBox searchTextBox;
    private ToolStripSeparator separatorSixteen;
    private ToolStripMenuItem callsignMenu;
    private ToolStripMenuItem callsignSearchMenu;
    private ToolStripMenuItem callsignExportMenu;
    private AuxiliaryPanel auxiliaryPanel;
    private ToolStripMenuItem auxiliaryMenu;
    private ToolStripMenuItem auxiliaryOptionsMenu;
    private ToolStripMenuItem auxiliaryHelpMenu;
    private TabPage weatherPage;
    private UCWeatherInfo weatherInfo;
    private ToolStripMenuItem weatherMenu;
    private ToolStripMenuItem weatherRefreshMenu;
    private ToolStripMenuItem weatherSettingsMenu;
    private ToolStripSeparator separatorSeventeen;
    private ToolStripMenuItem weatherAlertMenu;
    private ToolStripButton weatherButton;
    private ToolStripMenuItem weatherForecastMenu;
    private ToolStripMenuItem weatherRadarMenu;
    private ToolStripMenuItem weatherHistoryMenu;
    private ToolStripMenuItem weatherExportMenu;
    private ToolStripMenuItem weatherPrintMenu;

    #endregion

    public NORDABEXMain(string[] args)
    {
        try
        {
            appArguments = new Arguments(args);

            // Hides the form before the splash screen starts and before the controls are built.
            Hide();
            // The splash runs on a thread-pool task whose handle is discarded, so the constructor
            // goes on to InitializeComponent without waiting for it.
            _ = Task.Run(SplashScreen.ShowSplashScreen);
            InitializeComponent();

            // These settings come after InitializeComponent because the designer fields have no
            // initializers, so before that call they would still be null.
            bandsGrid.ShowDetach = true;
            qsoGrid2.AllowDetach = true;
            // On is only the starting source. InitializeAsync3 may switch it to Off or Rigctld
            // once the configuration is read, and it leaves it On when the file or its device
            // entry is null.
            propagationPanel.VoacapSource = VoacapSourceEnum.On;


            // Each host wraps a user control so it can sit among the tool strip items, and left
            // alignment keeps both controls at the strip's left edge.
            ToolStripControlHost t = new ToolStripControlHost(new ucSmallCAT())
            {
                Alignment = ToolStripItemAlignment.Left,
            };

            // rotator comes from a field initializer, which runs before this constructor body, so
            // the control already exists here.
            ToolStripControlHost rh = new ToolStripControlHost(rotator)
            {
                Alignment = ToolStripItemAlignment.Left,
            };
            mainToolStrip.SuspendLayout();

            // Indexes 0 and 1 put the CAT control first and the rotator second, ahead of every
            // item already in the strip.
            mainToolStrip.Items.Insert(0, t);
            mainToolStrip.Items.Insert(1, rh);

            // Interval is in milliseconds, so the timer ticks twice a second once it is enabled;
            // this line does not start it.
            refreshTimer.Interval = 500;
            // Called without await, because a constructor cannot await. The method runs here up to
            // its first await that has not completed, and its remaining steps resume after that
            // awaited call finishes.
            InitializeAsync3();
        }
        catch (Exception ex)
        {
            // Logs the exception first, then the bare throw rethrows it with its original stack
            // trace.
            LogWriter.Write(ex);
            throw;
        }
    }

    #region Private video members

    private int pendingCount;
    private UCRotator rotator = new UCRotator();
    private readonly Timer refreshTimer = new Timer();
    /// <summary>
    /// Starts as an empty string rather than null.
    /// </summary>
    private string focusPath = string.Empty;

    #endregion

    /// <summary>
    /// Static, so one value is shared by every instance of the form.
    /// </summary>
    private static int customMessageId = 17;

    /// <summary>
    /// Chooses the VOACAP source from the ActiveVoacapDevices text in the configuration file. Each
    /// branch sets the panel's VoacapSource and then awaits ConfigEventHelper with the same value,
    /// so the panel and the published setting agree.
    /// </summary>
    private async Task InitializeAsync3()
    {
        try
        {
            // If this returns null, or if ActiveVoacapDevices is null, every branch is skipped and
            // the source stays as the constructor set it.
            ConfigFileBE cfg = ConfigFileHelper.LoadConfigFile();

            if ((cfg != null) && (cfg.ActiveVoacapDevices != null))
            {
                // Only a value that contains '|' can select Rigctld; any other value turns the
                // source off.
                if (cfg.ActiveVoacapDevices.Contains("|"))
                {
                    // The text before the first '-' is compared with None. For example, "None-1|2"
                    // gives "None" and turns the source off, while "rig-1|2" gives "rig" and
                    // selects Rigctld. A value with no '-' is compared whole, so "a|b" also
                    // selects Rigctld.
                    string voacapDevice = cfg.ActiveVoacapDevices.Split('-')[0];

                    if (voacapDevice == "None")
                    {
                        // The panel is updated before the awaited call, so the panel still changes
                        // if that call throws.
                        propagationPanel.VoacapSource = VoacapSourceEnum.Off;
                        await ConfigEventHelper.SetVoacapSourceEnumAsync(VoacapSourceEnum.Off);
                    }
                    else
                    {
                        // The comparison is exact and case-sensitive, so a first segment such as
                        // "none" still selects Rigctld.
                        propagationPanel.VoacapSource = VoacapSourceEnum.Rigctld;
                        await ConfigEventHelper.SetVoacapSourceEnumAsync(VoacapSourceEnum.Rigctld);
                    }
                }
                else
                {
                    // A value without '|' turns the source off whatever it starts with, even if it
                    // begins with a device name.
                    propagationPanel.VoacapSource = VoacapSourceEnum.Off;
                    await ConfigEventHelper.SetVoacapSourceEnumAsync(VoacapSourceEnum.Off);
                }
            }
        }
        catch (Exception ex)
        {
            // As in the constructor, the exception is logged and then rethrown with its original
            // stack trace.
            LogWriter.Write(ex);
            throw;
        }
    }
}
