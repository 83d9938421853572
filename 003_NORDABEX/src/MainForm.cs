/*
 * Builds the program's main window. The constructor parses the command-line arguments, hides the
 * form and starts a splash screen on a background task. It then runs the designer setup, adjusts a
 * few child controls and places a small CAT control and the rotator control at the front of the
 * main tool strip. Finally it sets the refresh timer interval and hands further startup to
 * StartupAsync. Any exception during construction is written to the system log and rethrown, so
 * the caller still sees the failure. Most fields are the form's menus, tool strip buttons, status
 * labels and views, and a few flags, a counter and a path hold form state.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.Common;
using NORDABEX.Logger;

public sealed partial class MainForm : NORDABEX.Controls.NORDABEXFormBase
{
	/// <summary>
	/// Takes the raw command-line array and passes it unchanged to Arguments before any other step,
	/// so the parsed arguments exist for all later steps, including StartupAsync.
	/// </summary>
	public MainForm(string[] args)
	{
		try
		{
			this.arguments = new Arguments(args);
			// The form is hidden first so it does not appear while the splash screen is up and the
			// controls are still being built.
			base.Hide();
			// Task.Run puts the splash screen on a thread-pool thread, so the constructor does not
			// wait for it and goes on with setup while the splash screen is shown.
			Task.Run(new Action(NORDABEX.Controls.UtilityControl.SplashScreen.ShowSplashScreen));
			// The grid and propagation settings below act on controls that are not created by
			// field initializers, so they must come after this call or those fields would still be
			// null.
			this.InitializeComponent();
			// Lets the bands grid and the QSO grid be detached from the main window.
			this.bandsGrid.ShowDetach = true;
			this.qsoGrid.AllowDetach = true;
			// The propagation view takes its source from configuration, not from another
			// VoacapSourceEnum value.
			this.voacapControl.VoacapSource = VoacapSourceEnum.Config;
			// A control that is not a ToolStripItem must be wrapped in a ToolStripControlHost to
			// sit on a tool strip. The CAT control is created new here, and Left alignment keeps
			// it at the start of the strip.
			ToolStripControlHost catHost = new ToolStripControlHost(new NORDABEX.CAT.ucSmallCAT());
			catHost.Alignment = ToolStripItemAlignment.Left;
			// The rotator comes from its field initializer, which runs before the constructor
			// body, so it is not null when it is wrapped here.
			ToolStripControlHost rotatorHost = new ToolStripControlHost(this.rotator);
			rotatorHost.Alignment = ToolStripItemAlignment.Left;
			// Layout of the main tool strip is suspended before the two inserts so the strip is
			// not laid out again after each one.
			this.mainToolStrip.SuspendLayout();
			// Inserting at 0 and then at 1 puts the CAT host first and the rotator second, ahead
			// of any items the strip already holds. Doing the inserts in the other order would
			// swap them.
			this.mainToolStrip.Items.Insert(0, catHost);
			this.mainToolStrip.Items.Insert(1, rotatorHost);
			// The interval is in milliseconds, so the timer ticks twice a second once it is
			// started.
			this.refreshTimer.Interval = 500;
			// Called last, after the controls and timer are set up. Its result is not awaited
			// here.
			this.StartupAsync();
		}
		catch (Exception exception)
		{
			// Writes the exception to the system log target with a context string, a source name
			// and a fixed number before rethrowing.
			LogWriter.Write(exception, LogWriter.LogTarget.System, ">>> UC_MainForm(string[] args)", "NORDABEX.UC_MainForm", 95);
			// The bare throw rethrows the same exception with its original stack trace, so a
			// failed construction reaches the caller instead of leaving a half-built form in use.
			throw;
		}
	}

	/// <summary>
	/// Readonly, so it can be set only in the constructor; it holds the parsed command line for the
	/// life of the form.
	/// </summary>
	private readonly Arguments arguments;
	private bool isInitialized;
	private bool audioPlaying;
	/// <summary>
	/// The usual Windows Forms container field for designer-created components.
	/// </summary>
	private IContainer components;
	private MenuStrip mainMenu;
	private ToolStripMenuItem fileMenu;
	private ToolStripMenuItem logMenu;
	private ToolStripMenuItem toolsMenu;
	private ToolStripMenuItem helpMenu;
	private ToolStripComboBox logLevelComboBox;
	private ToolStripMenuItem settingsMenu;
	private ToolStripMenuItem exportMenu;
	private ToolStripMenuItem importMenu;
	private ToolStripMenuItem contestMenu;
	private ToolStripMenuItem windowMenu;
	private ToolStripMenuItem optionsMenu;
	private StatusStrip statusStrip;
	private ToolStripStatusLabel utcLabel;
	private ToolStripStatusLabel callsignLabel;
	private ToolStripStatusLabel clockLabel;
	private ToolStripStatusLabel distanceLabel;
	private ToolStripStatusLabel messageLabel;
	private ToolTip toolTip;
	private ToolStripMenuItem aboutMenu;
	private ToolStripSeparator aboutSeparator;
	private ToolStripMenuItem helpContentsMenu;
	private ToolStripMenuItem checkUpdatesMenu;
	private ToolStripSeparator updateSeparator;
	private TabControl mainTabs;
	private TabPage qsoTab;
	private NORDABEX.Controls.QsoControl.UCQsoGrid qsoGrid;
	private ToolStripMenuItem qsoMenu;
	private ToolStripMenuItem qsoEditMenu;
	private ToolStripMenuItem qsoExportMenu;
	private ToolStripSeparator qsoSeparator;
	private ToolStripStatusLabel qsoCountLabel;
	private TabPage clusterTab;
	private NORDABEX.Cluster.UCCluster clusterView;
	private ToolStripSeparator clusterSeparator;
	private ToolStripMenuItem clusterMenu;
	private ToolStripMenuItem clusterConnectMenu;
	private ToolStripMenuItem clusterDisconnectMenu;
	private ToolStripMenuItem clusterClearMenu;
	private ToolStripSeparator clusterSeparatorTwo;
	private ToolStripMenuItem spotMenu;
	private ToolStripMenuItem spotAlertMenu;
	private ToolStripSeparator spotSeparator;
	private ToolStripMenuItem spotHistoryMenu;
	private ToolStrip mainToolStrip;
	private ToolStrip secondToolStrip;
	private ToolStripButton newQsoButton;
	private ToolStripButton saveQsoButton;
	private ToolStripMenuItem mapMenu;
	private TabPage mapTab;
	private NORDABEX.Controls.MapControl.UCMapImage mapImage;
	private NORDABEX.Controls.Statistics.UCBandsGrid bandsGrid;
	private ToolStripButton bandsRefreshButton;
	private ToolStripMenuItem bandsMenu;
	private ToolStripButton mapZoomInButton;
	private ToolStripMenuItem mapZoomOutMenu;
	private ToolStripSeparator mapSeparator;
	private ToolStripMenuItem mapCenterMenu;
	private ToolStripMenuItem mapLayerMenu;
	private Label bandsHeaderLabel;
	private ToolStripStatusLabel mapStatusLabel;
	private ToolStripStatusLabel bandStatusLabel;
	private ToolStripMenuItem voacapMenu;
	private ToolStripButton voacapRunButton;
	private ToolStripMenuItem propagationMenu;
	private ToolStripMenuItem solarMenu;
	private ToolStripMenuItem noiseMenu;
	private ToolStripMenuItem pathMenu;
	private ToolStripMenuItem reportMenu;
	private ToolStripMenuItem printMenu;
	private ToolStripSeparator printSeparator;
	private ToolStripMenuItem previewMenu;
	private ToolStripMenuItem pageSetupMenu;
	private ToolStripMenuItem printReportMenu;
	private ToolStripButton printButton;
	private ToolStripMenuItem exitMenu;
	private ToolStripMenuItem restartMenu;
	private ToolStripMenuItem languageMenu;
	private ToolStripMenuItem appearanceMenu;
	private ToolStripMenuItem fontMenu;
	private ToolStripSeparator fontSeparator;
	private ToolStripMenuItem fontSizeMenu;
	private ToolStripMenuItem fontBoldMenu;
	private ToolStripMenuItem fontItalicMenu;
	private ToolStripMenuItem colorMenu;
	private ToolStripButton colorButton;
	private ToolStripMenuItem backgroundMenu;
	private ToolStripButton gridButton;
	private ToolStripMenuItem gridMenu;
	private ToolStripStatusLabel gridStatusLabel;
	private ToolStripButton exportButton;
	private ToolStripMenuItem exportCsvMenu;
	private ToolStripMenuItem exportAdifMenu;
	private ToolStripMenuItem importAdifMenu;
	private ToolStripMenuItem backupMenu;
	private ToolStripMenuItem restoreMenu;
	private ToolStripSeparator backupSeparator;
	private ToolStripMenuItem deleteMenu;
	private ToolStripMenuItem deleteAllMenu;
	private ToolStripMenuItem maintenanceMenu;
	private TableLayoutPanel layoutPanel;
	private ToolStripSeparator layoutSeparator;
	private ToolStripMenuItem layoutMenu;
	private NORDABEX.Controls.MapControl.UCMapControl mapControl;
	private ToolStripMenuItem mapSettingsMenu;
	private TabPage propagationTab;
	private NORDABEX.VOACAP.UCVoacap voacapControl;
	private ToolStripMenuItem propagationSettingsMenu;
	private ToolStripMenuItem propagationRefreshMenu;
	private TableLayoutPanel propagationPanel;
	private ToolStripMenuItem propagationLogMenu;
	private ToolStripMenuItem propagationSaveMenu;
	private ToolStripSeparator propagationSeparator;
	private ToolStripMenuItem propagationLoadMenu;
	private ToolStripMenuItem propagationClearMenu;
	private ToolStripButton propagationGoButton;
	private ToolStripMenuItem sunMenu;
	private ToolStripMenuItem moonMenu;
	private ToolStripMenuItem beaconMenu;
	private ToolStripStatusLabel beaconStatusLabel;
	private ToolStripSeparator beaconSeparator;
	private ToolStripStatusLabel rigStatusLabel;
	private ToolStripStatusLabel catStatusLabel;
	private TabPage wkdTab;
	private NORDABEX.Controls.QSOControl.UCWkdBefore wkdView;
	private ToolStripMenuItem wkdMenu;
	private ToolStripSeparator wkdSeparator;
	private ToolStripMenuItem wkdFilterMenu;
	private ToolStripSeparator wkdSeparatorTwo;
	private ToolStripMenuItem rulerMenu;
	private NORDABEX.Cluster.UCClusterRuler rulerView;
	private ToolStripButton layoutToggleButton;
	private Label rulerHeaderLabel;
	private ToolStripMenuItem rulerSettingsMenu;
	private ToolStripMenuItem rulerClearMenu;
	/// <summary>
	/// Created by its field initializer rather than in the constructor body, which is what lets the
	/// constructor host it on the tool strip.
	/// </summary>
	private NORDABEX.Controls.UCRotator rotator = new NORDABEX.Controls.UCRotator();
	/// <summary>
	/// Also created at declaration, so it exists before the constructor sets its Interval. The
	/// constructor sets the interval but does not start the timer.
	/// </summary>
	private Timer refreshTimer = new Timer();
	private ToolStripButton catButton;
	private int refreshCounter;
	private ToolStripMenuItem catLogMenuItem;
	private ToolStripTextBox searchTextBox;
	/// <summary>
	/// Static, so one value is shared by every MainForm instance.
	/// </summary>
	private static int shutdownMessageId = 17;
	private ToolStripSeparator rulerSeparator;
	private ToolStripMenuItem rulerExportMenu;
	private ToolStripMenuItem rulerImportMenu;
	private ToolStripMenuItem rulerHelpMenu;
	private QsoEntryControl statusBanner;
	private ToolStripMenuItem bandPlanMenu;
	private ToolStripMenuItem bandPlanEditMenu;
	private ToolStripMenuItem bandPlanSaveMenu;
	private TabPage weatherTab;
	private NORDABEX.Controls.UCWeatherInfo weatherView;
	private ToolStripMenuItem weatherMenu;
	private ToolStripMenuItem weatherRefreshMenu;
	private ToolStripMenuItem weatherSettingsMenu;
	private ToolStripSeparator weatherSeparator;
	private ToolStripMenuItem weatherRefreshButton;
	private ToolStripButton weatherPlayButton;
	private ToolStripMenuItem weatherAlertMenu;
	private ToolStripMenuItem weatherHistoryMenu;
	private ToolStripMenuItem weatherExportMenu;
	private ToolStripMenuItem weatherImportMenu;
	private ToolStripMenuItem weatherClearMenu;
	private ToolStripMenuItem weatherHelpMenu;
	private ToolStripMenuItem weatherOptionsMenu;
	private ToolStripSeparator weatherOptionsSeparator;
	private ToolStripMenuItem toolsOptionsMenu;
	private ToolStripMenuItem toolsSettingsMenu;
	private ToolStripMenuItem toolsLogMenu;
	private ToolStripMenuItem toolsExportMenu;
	private ToolStripMenuItem toolsImportMenu;
	private ToolStripSeparator toolsSeparator;
	private ToolStripMenuItem toolsCalcMenu;
	private ToolStripMenuItem toolsConvertMenu;
	private ToolStripMenuItem toolsMapMenu;
	private ToolStripMenuItem toolsLookupMenu;
	private ToolStripMenuItem toolsHelpMenu;

	/// <summary>
	/// Initialized at declaration, so it is not null when the form is constructed.
	/// </summary>
	private string focusPath = string.Empty;
}
