/*
 * A Windows Forms user control for entering one contact record. It holds the child inputs for
 * frequency, band, mode, callsign, RST, country, grid square, UTC and local clocks, and tab pages
 * for details, references, equipment, associations, confirmation and contest data. The constructor
 * builds the layout and then sets both clock display formats from the current culture. Four
 * add/remove method pairs change the subscriber lists with a compare-and-swap retry loop, so
 * concurrent callers on different threads never overwrite each other's changes.
 */
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.ConfirmationControl;
using NORDABEX.Controls.ContestControl;
using NORDABEX.Controls.References;
using NORDABEX.Controls.StationControl;
using NORDABEX.Controls.Statistics;
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

public sealed partial class QsoEntryControl : NORDABEXControlBase
{
/// <summary>
/// Multicast subscriber lists. A null field means no subscribers, because Delegate.Combine(null, x)
/// returns x and Delegate.Remove of the last remaining subscriber returns null. The first four
/// fields are changed through the add/remove pairs below.
/// </summary>
private PrimaryListener primaryListeners;
private SecondaryListener callsignChangedHandler;
private ActionHandler tertiaryListeners;
private FlagChangedHandler quaternaryListeners;
private CountrySelectedHandler quinaryListeners;
private LinkChangedHandler senaryListeners;
private CallsignChangedHandler septenaryListeners;
private FrequencyChangedHandler octonaryListeners;
private ClusterSpotHandler nonaryListeners;
private System.EventHandler statusHandler;
private bool isInitialized2;
private bool isInitialized;
private decimal lastFrequency;
private int highlightState;
private EventSourceEnum eventSource;
private IContainer components;
private TableLayoutPanel mainLayout;
private Panel mainPanel;
private UCFrequency frequencyInput;
private Label frequencyLabel;
private Button actionButton;
private UCAlertQueue alertQueue;
private UCMessageQueue messageQueue;
private UCComboBox modeComboBox;
private Label callsignLabel;
private UCTextDelayed delayedTextInput;
private UCTimedLabel messageLabel;
private UCText blinkingText;
private Label rstCaptionLabel;
private UCRST rstSent;
private Label rstSentLabel;
private UCRST rstReceived;
private UCCountry countryInput;
private UCFrequency secondFrequencyInput;
private Label frequencyCaption;
private UCBand bandInput;
private UCLockButton bandLockButton;
private Label bandLabel;
private Label modeLabel;
private Label countryLabel;
private UCLockButton modeLockButton;
private Label gridLabel;
private UCGridSquare gridSquareInput;
private UCClock clock;
private Label utcLabel;
private UCMode modeInput;
private Label localTimeLabel;
private UCClock localClock;
private UCBand secondBandInput;
private UCLabelContainer labelContainer;
private Label signalLabel;
private Label rxLabel;
private Label nameLabel;
private PictureBox flagPictureBox;
private UCText nameInput;
private Label stateLabel;
private UCCountryFlag countryFlag;
private Label flagLabel;
private TabControl mainTabs;
private TabPage qsoTab;
private TableLayoutPanel qsoLayout;
private PictureBox imagePreview;
private UCQsoStatistic qsoStatistic;
private TabPage detailsTab;
private TableLayoutPanel detailsLayout;
private TextBox detailsTextA;
private TextBox detailsTextB;
private UCLockButton detailsLockButton;
private Label detailsLabelA;
private Label detailsLabelB;
private TextBox detailsTextC;
private Label detailsLabelC;
private TextBox detailsTextD;
private Label detailsLabelD;
private Label detailsLabelE;
private TextBox detailsTextE;
private TextBox detailsTextF;
private Label detailsLabelF;
private UCState stateInput;
private Label stateCaption;
private TabPage referencesTab;
private UCReferences referencesPanel;
private TabPage equipmentTab;
private TableLayoutPanel equipmentLayout;
private UCComboBox equipmentComboBox;
private Label equipmentLabelA;
private Label equipmentLabelB;
private Label equipmentLabelC;
private Label equipmentLabelD;
private Label equipmentLabelE;
private Label equipmentLabelF;
private NumericUpDown powerUpDown;
private NumericUpDown antennaUpDown;
private UCComboBox rigComboBox;
private UCComboBox antennaComboBox;
private UCLockButton antennaLockButton;
private UCComboBox polarizationComboBox;
private UCLockButton polarizationLockButton;
private UCLockButton powerLockButton;
private UCLockButton rigLockButton;
private CheckBox autoCheckBox;
private Label heightLabel;
private NumericUpDown heightUpDown;
private UCLockButton heightLockButton;
private UCStationSelection stationSelection;
private TabPage associationsTab;
private TableLayoutPanel associationsLayout;
private TextBox associationsTextA;
private Label associationsLabelA;
private Label associationsLabelB;
private UCAssociations associationsPanel;
private Label associationsLabelC;
private UCDefaultConfirmation confirmation;
private TextBox confirmationTextBox;
private Label confirmationLabel;
private ToolTip toolTip;
private ToolStrip toolStrip;
private ToolStripButton saveButton;
private ToolStripButton refreshButton;
private UCContest contestControl;
private Label contestLabelA;
private Label contestLabelB;
private TextBox contestTextBox;
private NumericUpDown contestUpDownA;
private Label contestLabelC;
private Label contestLabelD;
private NumericUpDown contestUpDownB;
private Button contestButton;
/// <summary>
/// These timers are created with the control. A System.Windows.Forms.Timer raises Tick on the UI
/// thread, so its handlers can touch child controls without marshalling.
/// </summary>
private System.Windows.Forms.Timer updateTimer = new System.Windows.Forms.Timer();
private System.Windows.Forms.Timer pollTimer = new System.Windows.Forms.Timer();
private string headerText = string.Empty;
private string alternateText = string.Empty;
private bool firstRun = true;
/// <summary>
/// The texts are read by numeric key from StringLookup once, when each instance is constructed, so
/// a later change in the lookup does not reach an existing control.
/// </summary>
private string prefixText = StringLookup.GetString(-1050788148);
private string suffixText = StringLookup.GetString(-1050746361);
private string separatorText = StringLookup.GetString(-1050746121);
private string emptyText = StringLookup.GetString(-1050746151);
private string defaultText = StringLookup.GetString(-1050746153);
private string titleText = StringLookup.GetString(-1050746330);
private string captionText = StringLookup.GetString(-1050697228);

/// <summary>
/// Each control gets its own cancellation source, so cancelling it affects only work that received
/// this instance's token.
/// </summary>
private CancellationTokenSource cancelSource = new CancellationTokenSource();

public QsoEntryControl()
{
    // This call must run before the try block, which dereferences clock and localClock.
    this.InitializeComponent();
    try
    {
        // The format is the culture's short date pattern followed by a looked-up suffix. For
        // example, under en-US the short date pattern is "M/d/yyyy", so the format starts with
        // that. The same format is applied to both clocks.
        clock.Clock.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + StringLookup.GetString(-1050788174);
        localClock.Clock.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + StringLookup.GetString(-1050788174);
    }
    catch (Exception ex)
    {
        // A failure is logged to the default target with two looked-up strings and the fixed
        // number 341, then swallowed. Construction still completes, and the clocks keep whatever
        // format they already had.
        NORDABEX.Logger.LogWriter.Write(ex, NORDABEX.Logger.LogWriter.LogTarget.Default, StringLookup.GetString(-1050693474), StringLookup.GetString(-1050788104), 341);
    }
}

/// <summary>
/// Static, so these are shared by every QsoEntryControl. The semaphore starts at count 1 with a
/// maximum of 1, so at most one holder across all instances can be inside at a time.
/// </summary>
private static bool isSourceMatch = false;
private static SemaphoreSlim updateLock = new SemaphoreSlim(1, 1);

/// <summary>
/// CompareExchange stores the combined list only if the field still holds the list that was read,
/// and it returns what it found. If another thread changed the field in between, the loop retries
/// with the newer list. Example: two threads add A and B to an empty field. Both read null, and the
/// first stores A. The second finds A instead of null, retries, and stores A+B.
/// </summary>
public void AddPrimaryListener(PrimaryListener listener)
{
    PrimaryListener current = primaryListeners;
    PrimaryListener previous;
    do
    {
        previous = current;
        PrimaryListener combined = (PrimaryListener)Delegate.Combine(previous, listener);
        // The loop condition casts both values to object so that it compares references. The
        // delegate == operator compares invocation lists, and could match a different list object
        // with equal contents.
        current = Interlocked.CompareExchange<PrimaryListener>(ref primaryListeners, combined, previous);
    }
    while ((object)current != (object)previous);
}

/// <summary>
/// Delegate.Remove drops the last occurrence of the listener's invocation list. If the listener is
/// not subscribed, the same list comes back and the swap just rewrites the unchanged value.
/// Removing the only subscriber leaves null.
/// </summary>
public void RemovePrimaryListener(PrimaryListener listener)
{
    PrimaryListener current = primaryListeners;
    PrimaryListener previous;
    do
    {
        previous = current;
        PrimaryListener combined = (PrimaryListener)Delegate.Remove(previous, listener);
        current = Interlocked.CompareExchange<PrimaryListener>(ref primaryListeners, combined, previous);
    }
    while ((object)current != (object)previous);
}

/// <summary>
/// This pair uses the same retry loop as the primary pair, but on callsignChangedHandler, which
/// holds SecondaryListener delegates.
/// </summary>
public void AddSecondaryListener(SecondaryListener listener)
{
    SecondaryListener current = callsignChangedHandler;
    SecondaryListener previous;
    do
    {
        previous = current;
        SecondaryListener combined = (SecondaryListener)Delegate.Combine(previous, listener);
        current = Interlocked.CompareExchange<SecondaryListener>(ref callsignChangedHandler, combined, previous);
    }
    while ((object)current != (object)previous);
}

/// <summary>
/// Removes from callsignChangedHandler with the same retry loop. Removing an absent listener leaves
/// the list unchanged.
/// </summary>
public void RemoveSecondaryListener(SecondaryListener listener)
{
    SecondaryListener current = callsignChangedHandler;
    SecondaryListener previous;
    do
    {
        previous = current;
        SecondaryListener combined = (SecondaryListener)Delegate.Remove(previous, listener);
        current = Interlocked.CompareExchange<SecondaryListener>(ref callsignChangedHandler, combined, previous);
    }
    while ((object)current != (object)previous);
}

/// <summary>
/// Adds to tertiaryListeners, an ActionHandler list, using the compare-and-swap loop described for
/// the primary listeners.
/// </summary>
public void AddTertiaryListener(ActionHandler listener)
{
    ActionHandler current = tertiaryListeners;
    ActionHandler previous;
    do
    {
        previous = current;
        ActionHandler combined = (ActionHandler)Delegate.Combine(previous, listener);
        current = Interlocked.CompareExchange<ActionHandler>(ref tertiaryListeners, combined, previous);
    }
    while ((object)current != (object)previous);
}

/// <summary>
/// Removes from tertiaryListeners. The last subscriber removed leaves the field null.
/// </summary>
public void RemoveTertiaryListener(ActionHandler listener)
{
    ActionHandler current = tertiaryListeners;
    ActionHandler previous;
    do
    {
        previous = current;
        ActionHandler combined = (ActionHandler)Delegate.Remove(previous, listener);
        current = Interlocked.CompareExchange<ActionHandler>(ref tertiaryListeners, combined, previous);
    }
    while ((object)current != (object)previous);
}

/// <summary>
/// Adds to quaternaryListeners, a FlagChangedHandler list, with the same lock-free retry.
/// </summary>
public void AddQuaternaryListener(FlagChangedHandler listener)
{
    FlagChangedHandler current = quaternaryListeners;
    FlagChangedHandler previous;
    do
    {
        previous = current;
        FlagChangedHandler combined = (FlagChangedHandler)Delegate.Combine(previous, listener);
        current = Interlocked.CompareExchange<FlagChangedHandler>(ref quaternaryListeners, combined, previous);
    }
    while ((object)current != (object)previous);
}

/// <summary>
/// Removes from quaternaryListeners. A listener added twice must be removed twice, since each call
/// drops only its last occurrence.
/// </summary>
public void RemoveQuaternaryListener(FlagChangedHandler listener)
{
    FlagChangedHandler current = quaternaryListeners;
    FlagChangedHandler previous;
    do
    {
        previous = current;
        FlagChangedHandler combined = (FlagChangedHandler)Delegate.Remove(previous, listener);
        current = Interlocked.CompareExchange<FlagChangedHandler>(ref quaternaryListeners, combined, previous);
    }
    while ((object)current != (object)previous);
}
}
