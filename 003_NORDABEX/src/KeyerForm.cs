/*
 * Builds the main keyer window as a partial Windows Forms class whose fields hold the controls for
 * QSO entry, messages, map, cluster, keyer settings and status. The constructor finishes setup
 * after component initialization: it puts a small CAT control and the rotator control at the front
 * of the tool strip. It then subscribes the form's handlers to keyer hub, rotator, QSO entry,
 * dialog button, map beam-distance and contest configuration events. Setup failures are caught and
 * logged rather than thrown out of the constructor.
 */
using NORDABEX.BL.KeyerEngine;
using NORDABEX.CAT;
using NORDABEX.Cluster;
using NORDABEX.Controls;
using NORDABEX.Controls.MapControl;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Winkeyer;
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

public sealed partial class KeyerForm : NORDABEXFormBase
{
	private int activeBoxIndex;

	private IContainer components = null;

	private StatusStrip statusStrip;

	private ToolStrip toolStrip;

	private TableLayoutPanel mainLayout;

	private ToolStripButton connectButton;

	private ToolStripButton disconnectButton;

	private ToolStripButton helpButton;

	private readonly Timer echoTimer = new Timer();

	private Label entryLabel;

	private TextBox entryTextBox;

	private ToolTip toolTip;

	private TextBox callsignTextBox;

	private Label echoLabel;

	private Label speedLabel;

	private NumericUpDown speedUpDown;

	private Label pitchLabel;

	private NumericUpDown wpmMinUpDown;

	private Label thirdLabel;

	private NumericUpDown wpmMaxUpDown;

	private CheckBox enableCheckBox;

	private CheckBox autoSendCheckBox;

	private Button firstActionButton;

	private Button cancelButton;

	private UCTabControl tabControl;

	private TabPage logTab;

	private TabPage mapTab;

	private QsoEntryControl bindings;

	private ToolStripStatusLabel statusLabel;

	private TableLayoutPanel sendLayout;

	private Label messageLabel;

	private Button sendButton;

	private TextBox messageTextBox;

	private Button clearMessageButton;

	private TextBox f1MessageBox;

	private Button recipientButton;

	private TextBox reportTextBox;

	private Button reportButton;

	private TextBox f12MessageBox;

	private Button nameButton;

	private TextBox serialTextBox;

	private Button serialButton;

	private Label serialLabel;

	private Button notesButton;

	private TextBox notesTextBox;

	private Button contactButton;

	private TextBox contactTextBox;

	private Button locatorButton;

	private TextBox locatorTextBox;

	private Button rstButton;

	private TextBox f11MessageBox;

	private Button exchangeButton;

	private TextBox exchangeTextBox;

	private Button gridButton;

	private TextBox gridTextBox;

	private Label gridLabel;

	private TextBox countryTextBox;

	private Label countryLabel;

	private TextBox bandTextBox;

	private Label bandLabel;

	private TextBox modeTextBox;

	private Label modeLabel;

	private TextBox powerTextBox;

	private Label powerLabel;

	private Label timeLabel;

	private Label dateLabel;

	private Label callLabel;

	private Label qsoCountLabel;

	private Label rangeLabel;

	private Label bearingLabel;

	private Label distanceLabel;

	private TextBox f10MessageBox;

	private Label remarksLabel;

	private Label operatorLabel;

	private Label operatorNameLabel;

	private TextBox f9MessageBox;

	private Label stationLabel;

	private Label stationTextBox;

	private Label stationNameLabel;

	private TextBox f8MessageBox;

	private Label sentLabel;

	private TextBox f2MessageBox;

	private Label receivedLabel;

	private TextBox f7MessageBox;

	private Label noteLabel;

	private TextBox commentTextBox;

	private Label commentLabel;

	private TextBox extraTextBox1;

	private TextBox extraTextBox2;

	private TextBox extraTextBox3;

	private ToolStripStatusLabel keyerStatusLabel;

	private UCAdvancedListbox advancedListbox;

	private UCOkCancelDelete okCancelDelete;

	private TabPage winkeyerTab;

	private UCWinkeyerSettings winkeyerSettings;

	private TabPage settingsTab;

	private readonly Timer keyerTimer = new Timer();

	private TabPage clusterTab;

	private UCCluster cluster;

	/// <summary>
	/// Created at field initialization, so the rotator control already exists when the constructor
	/// body wraps it in a tool strip host and subscribes to its RotatorMessageEvent.
	/// </summary>
	private UCRotator rotator = new UCRotator();

	private TableLayoutPanel mapLayout;

	private UCMapControl mapControl;

	private UCMapImage mapImage;

	private TabPage qsoTab;

	private UCQsoGrid qsoGrid;

	private Button exportButton;

	private ToolStripStatusLabel timeStatusLabel;

	private ToolStripStatusLabel dateStatusLabel;

	private ToolStripStatusLabel connectionStatusLabel;

	private UCLabelContainer labelContainer;

	/// <summary>
	/// Case-insensitive match for either a positive count followed by a colon or an optional minus
	/// sign, then one direction letter S, R or L; for example "12:S", "-r" and "L" match, while
	/// "0:S" and "12S" do not.
	/// </summary>
	private Regex callsignPattern = new Regex("^(?:(?<len>[1-9][0-9]*)(?::)|-?)(?<dir>S|s|R|r|L|l)$", RegexOptions.IgnoreCase);

	private TabPage richTab;

	private RichTextBox richTextBox;

	private ToolStripStatusLabel cpuStatusLabel;

	private ToolStripStatusLabel rigStatusLabel;

	private TabPage serialKeyerTab;

	private UCSerialKeyerSettings serialKeyerSettings;

	public KeyerForm()
	{
		// Must run before the try block, which dereferences toolStrip, bindings, okCancelDelete
		// and mapControl; none of these is assigned at its declaration.
		InitializeComponent();
		try
		{
			// A ToolStripControlHost lets an ordinary control sit in the tool strip as an item;
			// left alignment keeps it with the leading items.
			ToolStripControlHost catHost = new ToolStripControlHost(new ucSmallCAT())
			{
				Alignment = ToolStripItemAlignment.Left
			};
			ToolStripControlHost rotatorHost = new ToolStripControlHost(rotator)
			{
				Alignment = ToolStripItemAlignment.Left
			};
			toolStrip.SuspendLayout();
			// Inserting at index 0 and then 1 puts the CAT host first and the rotator host second,
			// ahead of any items the strip already had.
			toolStrip.Items.Insert(0, catHost);
			toolStrip.Items.Insert(1, rotatorHost);
			// These are static events, so while the handlers stay subscribed the hub keeps this
			// form instance reachable.
			KeyerManagementHub.ConnectionStatusEvent += OnKeyerConnectionStatus;
			KeyerManagementHub.KeyerInitializedEvent += OnKeyerInitialized;
			rotator.RotatorMessageEvent += OnRotatorMessage;
			// Entry callbacks from the QSO entry control are routed to this form; its action
			// handler clears the map.
			bindings.AddSecondaryListener(new QsoEntryControl.SecondaryListener(OnSecondaryEntry));
			bindings.AddActionHandler(new QsoEntryControl.ActionHandler(ClearMap));
			bindings.AddEntryChanged(IgnoreEvent);
			okCancelDelete.ButtonEvent += HandleAnswer;
			mapControl.BeamDistance.BeamDistanceChangedEvent += UpdatePath;
			ProgramStorage.ContestConfigChangedEvent += OnContestConfigChanged;
			okCancelDelete.ShowLoad = true;
			okCancelDelete.ShowSave = true;
		}
		catch (Exception ex)
		{
			// Because every step shares one try block, an exception here skips all later
			// subscriptions and settings; the form is still constructed, and the error is only
			// written to the log.
			LogWriter.Write(ex, LogWriter.LogTarget.Default, StringLookup.GetString(-1050693474), StringLookup.GetString(-1050693494), 75);
		}
	}
}
