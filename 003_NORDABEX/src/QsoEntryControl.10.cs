/*
 * Provides a data-entry control for one contact record, with accessors for each field, custom
 * events and design-time settings. Outside code subscribes to the control's events through
 * Add/Remove method pairs, which update the backing delegate fields atomically. Once
 * ApplyLayoutSettings runs, it connects the control's handlers to the static ProgramStorage and
 * CatManagementHub events and to its child controls' events. It then loads lookup lists and
 * applies the stored tab titles, tooltips and timer intervals. Those static events keep this
 * instance reachable until UnsubscribeEvents detaches the same handlers, which Dispose does before
 * releasing components.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

using NORDABEX.BE;
using NORDABEX.BE.Database;
using NORDABEX.BE.Stats;
using NORDABEX.BL.CAT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.ConfirmationControl;
using NORDABEX.Controls.ContestControl;
using NORDABEX.Controls.References;
using NORDABEX.Controls.StationControl;
using NORDABEX.Controls.Statistics;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class QsoEntryControl : NORDABEXControlBase
{
    #region Declaraciones
    /// <summary>
    /// Backing delegates for the control's custom events. Each is changed here only through its
    /// Add/Remove pair, and a null field means nobody is subscribed.
    /// </summary>
    private StatusHandler statusChanged;
    private ConnectionHandler connectionChanged;
    private ClearedHandler contestChanged;
    private ActiveChangedHandler qsoSaved;
    private CountryChangedHandler logCleared;
    private SpotHandler spotReceived;
    private CommandHandler commandIssued;
    private AlertHandler alertRaised;
    private MessageHandler messageReceived;
    private EventHandler refreshed;
    /// <summary>
    /// Flags shared with the rest of the partial class; nothing in this part reads or sets them.
    /// </summary>
    private bool isUpdating;
    private bool isBusy;
    private CountryStatistics countryStatistics;
    private GridSquareStatistics gridSquareStatistics;
    private QueryParameters queryParameters;
    private IContainer components;
    private TableLayoutPanel mainLayout;
    private Panel containerPanel;
    private UCFrequency primaryFrequency;
    private Label frequencyLabel;
    private UCIncomingTalkMessage incomingTalkMessage;
    private Button actionButton;
    private UCAlertQueue alertQueue;
    private UCMessageQueue messageQueue;
    private ComboBox selectionBox;
    private Label selectionLabel;
    private UCTextDelayed callsignInput;
    private UCTimedLabel timedLabel;
    private UCText nameInput;
    private Label nameLabel;
    private UCRST receivedReport;
    private Label receivedReportLabel;
    private UCRST sentReport;
    private UCCountry countryInput;
    private UCFrequency secondaryFrequency;
    private Label bandLabel;
    private UCBand bandSelector;
    private UCLockButton frequencyLockButton;
    private Label lockLabel;
    private Label timeLabel;
    private Label gridLabel;
    private UCLockButton gridLockButton;
    private Label countryLabel;
    private UCGridSquare gridSquare;
    private UCClock utcClock;
    private Label modeLabel;
    private UCMode modeSelector;
    private Label localTimeLabel;
    private UCClock localClock;
    private UCBand secondaryBand;
    private UCLabelContainer labelContainer;
    private Label notesLabel;
    private Label signalLabel;
    private Label remarksLabel;
    private PictureBox logoPictureBox;
    private TextBox notesTextBox;
    private Label extraLabel;
    private UCCountryFlag countryFlag;
    private Label flagLabel;
    private TabControl mainTabs;
    private TabPage statisticsTab;
    private TableLayoutPanel statisticsLayout;
    private PictureBox statisticsPicture;
    private UCQsoStatistic qsoStatistic;
    private TabPage detailsTab;
    private TableLayoutPanel detailsLayout;
    private TextBox operatorTextBox;
    private TextBox stationTextBox;
    private UCLockButton detailsLockButton;
    private Label operatorLabel;
    private Label stationLabel;
    private TextBox ownerTextBox;
    private Label ownerLabel;
    private TextBox qthTextBox;
    private Label qthLabel;
    private Label rigLabel;
    private TextBox rigTextBox;
    private TextBox antennaTextBox;
    private Label antennaLabel;
    private UCState stateSelector;
    private Label stateLabel;
    private TabPage referencesTab;
    private UCReferences references;
    private TabPage contestTab;
    private TableLayoutPanel contestLayout;
    private UCComboBox contestComboBox;
    private Label contestLabel;
    private Label categoryLabel;
    private Label powerLabel;
    private Label exchangeLabel;
    private Label serialLabel;
    private Label operatorsLabel;
    private NumericUpDown powerInput;
    private NumericUpDown txPowerInput;
    private UCLockButton categoryLockButton;
    private UCComboBox bandComboBox;
    private UCLockButton bandLockButton;
    private UCComboBox modeComboBox;
    private UCLockButton modeLockButton;
    private UCComboBox exchangeComboBox;
    private UCLockButton exchangeLockButton;
    private UCLockButton powerLockButton;
    private UCLockButton serialLockButton;
    private CheckBox autoAdvanceCheckBox;
    private Label autoAdvanceLabel;
    private NumericUpDown serialNumberInput;
    private UCLockButton operatorsLockButton;
    private UCStationSelection stationSelection;
    private TabPage stationTab;
    private TableLayoutPanel stationLayout;
    private TextBox stationNotesTextBox;
    private Label stationNameLabel;
    private Label stationCallLabel;
    private UCAssociations associations;
    private Label confirmationLabel;
    private UCDefaultConfirmation confirmation;
    private TextBox confirmationTextBox;
    private Label confirmationTitleLabel;
    private ToolTip toolTip;
    private ToolStrip toolStrip;
    private ToolStripButton addButton;
    private ToolStripButton clearButton;
    private UCContest contest;
    private Label sentLabel;
    private Label receivedLabel;
    private TextBox contestTextBox;
    /// <summary>
    /// Created with the instance rather than through the designer container. Ticks reach
    /// OnStatusTimerTick and OnBannerTimerTick only after SubscribeEvents attaches them, and
    /// ApplyLayoutSettings sets both intervals to 3000 ms without starting either timer.
    /// </summary>
    private System.Windows.Forms.Timer blinkTimer = new System.Windows.Forms.Timer();
    private System.Windows.Forms.Timer pollTimer = new System.Windows.Forms.Timer();
    /// <summary>
    /// Stays None until a caller or the designer assigns EventSource.
    /// </summary>
    private EventSourceEnum eventSource = EventSourceEnum.None;
    private bool rightPanelVisible = true;
    /// <summary>
    /// Default tab captions, written to TabPages 0 to 4 by ApplyLayoutSettings. Changing the
    /// properties after that call does not reach the tabs, because the properties only store the
    /// string.
    /// </summary>
    private string firstTabTitle = "QSO";
    private string secondTabTitle = "EXTRA";
    private string thirdTabTitle = "NOTE";
    private string fourthTabTitle = "STATUS";
    private string fifthTabTitle = "LOG";
    /// <summary>
    /// Suffixes appended to fixed tooltip text. With the default "&gt;", the add button's tooltip
    /// becomes "Add the last spot to &gt;".
    /// </summary>
    private string addButtonTip = ">";
    private string clearButtonTip = ">";
    private System.Threading.CancellationTokenSource cancellationSource = new CancellationTokenSource();
    /// <summary>
    /// Static, with an initial and maximum count of 1, so at most one holder at a time across every
    /// instance of this control.
    /// </summary>
    private static System.Threading.SemaphoreSlim updateSemaphore = new SemaphoreSlim(1, 1);
    #endregion

    /// <summary>
    /// Builds the designer layout first, because both clocks must exist before their formats are
    /// set.
    /// </summary>
    public QsoEntryControl()
    {
        InitializeComponent();
        try
        {
            // The format is the current culture's short date pattern plus a fixed literal. For a
            // culture whose pattern is "dd/MM/yyyy", the result is "dd/MM/yyyy TIME_FORMAT". A
            // failure here is logged and the control is still constructed with the clocks' default
            // formats.
            utcClock.Clock.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " TIME_FORMAT";
            localClock.Clock.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " TIME_FORMAT";
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    #region eventos
    /// <summary>
    /// Lock-free subscribe: it takes a snapshot of the field, builds a new combined delegate and
    /// stores it only if the field still holds the snapshot. Delegates are immutable, so a thread
    /// that is raising the event keeps invoking the old list unchanged. Passing null combines to
    /// the same delegate, so the loop ends after one pass with nothing added.
    /// </summary>
    public void AddStatusChanged(StatusHandler handler)
    {
        StatusHandler current = statusChanged;
        StatusHandler original;
        do
        {
            original = current;
            StatusHandler combined = (StatusHandler)Delegate.Combine(original, handler);
            // CompareExchange returns the value the field held before the call. If another thread
            // replaced it meanwhile, that newer value becomes the next snapshot and the combine is
            // retried against it.
            current = Interlocked.CompareExchange(ref statusChanged, combined, original);
        } while ((object)current != original);
    }

    /// <summary>
    /// Lock-free unsubscribe, using the same retry loop. Delegate.Remove drops the last occurrence
    /// of the handler and returns the snapshot unchanged when the handler is absent. Removing the
    /// only subscriber leaves the field null.
    /// </summary>
    public void RemoveStatusChanged(StatusHandler handler)
    {
        StatusHandler current = statusChanged;
        StatusHandler original;
        do
        {
            original = current;
            StatusHandler combined = (StatusHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange(ref statusChanged, combined, original);
        } while ((object)current != original);
    }

    /// <summary>
    /// Same compare-and-swap subscription as AddStatusChanged, applied to connectionChanged.
    /// </summary>
    public void AddConnectionChanged(ConnectionHandler handler)
    {
        ConnectionHandler current = connectionChanged;
        ConnectionHandler original;
        do
        {
            original = current;
            ConnectionHandler combined = (ConnectionHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange(ref connectionChanged, combined, original);
        } while ((object)current != original);
    }

    /// <summary>
    /// Removes from connectionChanged with the same retry loop; a handler that was never added
    /// changes nothing.
    /// </summary>
    public void RemoveConnectionChanged(ConnectionHandler handler)
    {
        ConnectionHandler current = connectionChanged;
        ConnectionHandler original;
        do
        {
            original = current;
            ConnectionHandler combined = (ConnectionHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange(ref connectionChanged, combined, original);
        } while ((object)current != original);
    }

    /// <summary>
    /// Atomic add to contestChanged; the field's delegate type is ClearedHandler, and callers must
    /// pass that type.
    /// </summary>
    public void AddContestChanged(ClearedHandler handler)
    {
        ClearedHandler current = contestChanged;
        ClearedHandler original;
        do
        {
            original = current;
            ClearedHandler combined = (ClearedHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange(ref contestChanged, combined, original);
        } while ((object)current != original);
    }

    public void RemoveContestChanged(ClearedHandler handler)
    {
        ClearedHandler current = contestChanged;
        ClearedHandler original;
        do
        {
            original = current;
            ClearedHandler combined = (ClearedHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange(ref contestChanged, combined, original);
        } while ((object)current != original);
    }

    /// <summary>
    /// Atomic add to qsoSaved, whose delegate type is ActiveChangedHandler.
    /// </summary>
    public void AddQsoSaved(ActiveChangedHandler handler)
    {
        ActiveChangedHandler current = qsoSaved;
        ActiveChangedHandler original;
        do
        {
            original = current;
            ActiveChangedHandler combined = (ActiveChangedHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange(ref qsoSaved, combined, original);
        } while ((object)current != original);
    }

    public void RemoveQsoSaved(ActiveChangedHandler handler)
    {
        ActiveChangedHandler current = qsoSaved;
        ActiveChangedHandler original;
        do
        {
            original = current;
            ActiveChangedHandler combined = (ActiveChangedHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange(ref qsoSaved, combined, original);
        } while ((object)current != original);
    }

    /// <summary>
    /// Atomic add to logCleared, which is typed as CountryChangedHandler.
    /// </summary>
    public void AddLogCleared(CountryChangedHandler handler)
    {
        CountryChangedHandler current = logCleared;
        CountryChangedHandler original;
        do
        {
            original = current;
            CountryChangedHandler combined = (CountryChangedHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange(ref logCleared, combined, original);
        } while ((object)current != original);
    }

    public void RemoveLogCleared(CountryChangedHandler handler)
    {
        CountryChangedHandler current = logCleared;
        CountryChangedHandler original;
        do
        {
            original = current;
            CountryChangedHandler combined = (CountryChangedHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange(ref logCleared, combined, original);
        } while ((object)current != original);
    }

    /// <summary>
    /// Atomic add to spotReceived, retried until no other thread has changed the field between
    /// snapshot and swap.
    /// </summary>
    public void AddSpotReceived(SpotHandler handler)
    {
        SpotHandler current = spotReceived;
        SpotHandler original;
        do
        {
            original = current;
            SpotHandler combined = (SpotHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange(ref spotReceived, combined, original);
        } while ((object)current != original);
    }

    public void RemoveSpotReceived(SpotHandler handler)
    {
        SpotHandler current = spotReceived;
        SpotHandler original;
        do
        {
            original = current;
            SpotHandler combined = (SpotHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange(ref spotReceived, combined, original);
        } while ((object)current != original);
    }

    /// <summary>
    /// Atomic add to commandIssued, using the same snapshot, combine and swap steps.
    /// </summary>
    public void AddCommandIssued(CommandHandler handler)
    {
        CommandHandler current = commandIssued;
        CommandHandler original;
        do
        {
            original = current;
            CommandHandler combined = (CommandHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange(ref commandIssued, combined, original);
        } while ((object)current != original);
    }

    public void RemoveCommandIssued(CommandHandler handler)
    {
        CommandHandler current = commandIssued;
        CommandHandler original;
        do
        {
            original = current;
            CommandHandler combined = (CommandHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange(ref commandIssued, combined, original);
        } while ((object)current != original);
    }

    /// <summary>
    /// Atomic add to alertRaised. Adding the same handler twice puts it in the list twice, so it
    /// runs twice per raise.
    /// </summary>
    public void AddAlertRaised(AlertHandler handler)
    {
        AlertHandler current = alertRaised;
        AlertHandler original;
        do
        {
            original = current;
            AlertHandler combined = (AlertHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange(ref alertRaised, combined, original);
        } while ((object)current != original);
    }

    public void RemoveAlertRaised(AlertHandler handler)
    {
        AlertHandler current = alertRaised;
        AlertHandler original;
        do
        {
            original = current;
            AlertHandler combined = (AlertHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange(ref alertRaised, combined, original);
        } while ((object)current != original);
    }

    /// <summary>
    /// Atomic add to messageReceived.
    /// </summary>
    public void AddMessageReceived(MessageHandler handler)
    {
        MessageHandler current = messageReceived;
        MessageHandler original;
        do
        {
            original = current;
            MessageHandler combined = (MessageHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange(ref messageReceived, combined, original);
        } while ((object)current != original);
    }

    public void RemoveMessageReceived(MessageHandler handler)
    {
        MessageHandler current = messageReceived;
        MessageHandler original;
        do
        {
            original = current;
            MessageHandler combined = (MessageHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange(ref messageReceived, combined, original);
        } while ((object)current != original);
    }

    /// <summary>
    /// Atomic add to refreshed, a plain EventHandler.
    /// </summary>
    public void AddRefreshed(EventHandler handler)
    {
        EventHandler current = refreshed;
        EventHandler original;
        do
        {
            original = current;
            EventHandler combined = (EventHandler)Delegate.Combine(original, handler);
            current = Interlocked.CompareExchange(ref refreshed, combined, original);
        } while ((object)current != original);
    }

    /// <summary>
    /// Removing refreshed's last handler sets the field to null.
    /// </summary>
    public void RemoveRefreshed(EventHandler handler)
    {
        EventHandler current = refreshed;
        EventHandler original;
        do
        {
            original = current;
            EventHandler combined = (EventHandler)Delegate.Remove(original, handler);
            current = Interlocked.CompareExchange(ref refreshed, combined, original);
        } while ((object)current != original);
    }

    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Category("Design")]
    [Description("Identifies the QSO Data Entry item")]
    public EventSourceEnum EventSource
    {
        // A stored value with no side effect; the control does not read it in this part.
        get => eventSource;
        set => eventSource = value;
    }

    [Browsable(true)]
    [Category("Design")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Description("Show/hides the add/clear buttons of the control")]
    public bool ButtonsVisible
    {
        // Reads and writes toolStrip.Visible directly, so a change applies at once. In WinForms
        // the getter also reflects whether the parents are shown, so it can read false before the
        // form is displayed even after being set to true.
        get => toolStrip.Visible;
        set => toolStrip.Visible = value;
    }

    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Category("Design")]
    [Description("Show/hide the right part of the panel")]
    public bool RightPanelVisible
    {
        // Only stored here. ApplyLayoutSettings copies it to mainTabs, and SelectTab checks it
        // before changing the tab.
        get => rightPanelVisible;
        set => rightPanelVisible = value;
    }

    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Category("Design")]
    [Description("Show/hide the right part of the panel")]
    public string FirstTabTitle
    {
        // Plain stored caption; see the note on firstTabTitle about when it is applied.
        get => firstTabTitle;
        set => firstTabTitle = value;
    }

    [Browsable(true)]
    [Category("Design")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Description("Show/hide the right part of the panel")]
    public string SecondTabTitle
    {
        get => secondTabTitle;
        set => secondTabTitle = value;
    }

    [Browsable(true)]
    [Category("Design")]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Description("Show/hide the right part of the panel")]
    public string ThirdTabTitle
    {
        get => thirdTabTitle;
        set => thirdTabTitle = value;
    }

    [EditorBrowsable(EditorBrowsableState.Always)]
    [Browsable(true)]
    [Category("Design")]
    [Description("Show/hide the right part of the panel")]
    public string FourthTabTitle
    {
        get => fourthTabTitle;
        set => fourthTabTitle = value;
    }

    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Category("Design")]
    [Description("Show/hide the right part of the panel")]
    public string FifthTabTitle
    {
        get => fifthTabTitle;
        set => fifthTabTitle = value;
    }

    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Category("Design")]
    [Description("Show/hide the right part of the panel")]
    public string AddButtonTip
    {
        // Stored suffix that ApplyLayoutSettings appends to "Add the last spot to ".
        get => addButtonTip;
        set => addButtonTip = value;
    }

    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Category("Design")]
    [Description("Show/hide the right part of the panel")]
    public string ClearButtonTip
    {
        get => clearButtonTip;
        set => clearButtonTip = value;
    }
    #endregion

    public string GetCallsign()
    {
        // Returns the raw text without trimming, unlike GetName.
        return callsignInput.Text;
    }

    public void SetCallsign(string value)
    {
        // Only values that FwHam.ValidCallsign accepts are written, trimmed and upper-cased with
        // current-culture rules. For example, " ea4xyz " becomes "EA4XYZ" if accepted. A rejected
        // value leaves the field unchanged and reports nothing to the caller.
        if (FwHam.ValidCallsign(value))
        {
            callsignInput.Text = value.Trim().ToUpper();
        }
    }

    public string GetSentReport()
    {
        return sentReport.Value;
    }

    public string GetReceivedReport()
    {
        return receivedReport.Value;
    }

    public string GetName()
    {
        // Trimmed, so a name typed as "  Ana " comes back as "Ana".
        return nameInput.Text.Trim();
    }

    public string GetReceivedExchange()
    {
        // Received and sent exchanges are read from the contest control as it holds them, without
        // further processing.
        return contest.Received;
    }

    public string GetSentExchange()
    {
        return contest.Sent;
    }

    public decimal GetSecondaryFrequency()
    {
        return secondaryFrequency.Value;
    }

    public decimal GetPrimaryFrequency()
    {
        // Primary and secondary frequencies come straight from their UCFrequency controls as
        // decimals, with no band check here.
        return primaryFrequency.Value;
    }

    public string GetBand()
    {
        return bandSelector.GetValue();
    }

    public string GetSecondaryBand()
    {
        return secondaryBand.GetValue();
    }

    public Mode GetMode()
    {
        // Mode is returned as the Mode object the selector produces, not as text.
        return modeSelector.GetValue();
    }

    public string GetGridSquare()
    {
        return gridSquare.GetValue();
    }

    public Country GetCountry()
    {
        return countryInput.GetValue();
    }

    public decimal GetTxPower()
    {
        // When the control is disposed or has no window handle yet, returns 0 instead of reading
        // the NumericUpDown. Unlike SetTxPower, it reads the value on the calling thread.
        if (IsDisposed || !IsHandleCreated)
        {
            return decimal.Zero;
        }

        return txPowerInput.Value;
    }

    public void SetTxPower(decimal value)
    {
        // Writes only when the control is alive and has a handle, because Invoke needs one.
        if (!(IsDisposed || !IsHandleCreated))
        {
            // Invoke blocks the caller until the UI thread has applied the value, or runs it
            // directly when already on that thread. A value outside the NumericUpDown's Minimum
            // and Maximum throws ArgumentOutOfRangeException, which reaches the caller through
            // Invoke.
            Invoke((MethodInvoker)
                delegate () { txPowerInput.Value = value; });
        }
    }

    public decimal GetStationPower()
    {
        // Power configured for the selected station, separate from the transmit power held in
        // txPowerInput.
        return stationSelection.TXPower;
    }

    /// <summary>
    /// Has an event-handler signature. It subscribes first so that handlers are attached before the
    /// layout is applied; SubscribeEvents logs its own failures, so a subscription error does not
    /// stop the steps below.
    /// </summary>
    private void ApplyLayoutSettings(object sender, EventArgs e)
    {
        SubscribeEvents();
        try
        {
            mainTabs.Enabled = RightPanelVisible;
            mainTabs.Visible = RightPanelVisible;
            // Assumes at least five tab pages. With fewer, the indexer throws, the exception is
            // logged, and the tooltips, timer intervals and connection status after it are not
            // applied.
            mainTabs.TabPages[0].Text = FirstTabTitle;
            mainTabs.TabPages[1].Text = SecondTabTitle;
            mainTabs.TabPages[2].Text = ThirdTabTitle;
            mainTabs.TabPages[3].Text = FourthTabTitle;
            mainTabs.TabPages[4].Text = FifthTabTitle;
            addButton.ToolTipText = "Add the last spot to " + AddButtonTip;
            clearButton.ToolTipText = "Clear the " + ClearButtonTip;
            // Intervals are in milliseconds. Neither timer is started here.
            blinkTimer.Interval = 3000;
            pollTimer.Interval = 3000;
            // Keeps the control itself out of the tab order.
            TabStop = false;
            // Pushes the current cluster status once, so the display is correct before the next
            // ClusterConnectionStatusEvent arrives.
            InvokeConnectionStatus(ProgramStorage.ClusterConnectionStatus);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Attaches every handler, then loads the lookup lists, then applies contest mode. Everything
    /// sits in one try block, so an exception at any step skips all later subscriptions and loads
    /// and is only logged. Handlers on the static ProgramStorage and CatManagementHub events keep
    /// this instance alive until UnsubscribeEvents removes them.
    /// </summary>
    private void SubscribeEvents()
    {
        try
        {
            ProgramStorage.ClusterConnectionStatusEvent +=
                new ProgramStorage.ClusterConnectionStatusHandler(OnConnectionStatusChanged);
            ProgramStorage.CatRunningEvent +=
                new ProgramStorage.CatRunningHandler(ApplyVisibilityChange);
            ProgramStorage.ContestConfigChangedEvent +=
                new ProgramStorage.ContestConfigChangedHandler(SetSpotPanelVisible);
            ProgramStorage.UserInterfaceMessageEvent +=
                new ProgramStorage.UserInterfaceMessage(HandleUiEvent);
            ProgramStorage.QuickMessageEvent +=
                new ProgramStorage.RaiseQuickMessageHandler(InvokeLogMessage);
            ProgramStorage.ClusterItemSelectedEvent +=
                new ProgramStorage.ClusterItemSelectedHandler(AddSpotToQso);
            ProgramStorage.UserInitEvent +=
                new ProgramStorage.UserInitHandler(ApplyUserDefaults);
            CatManagementHub.CatInformationUpdatedEvent +=
                new CatManagementHub.CATInformationUpdatedHandler(ApplyCatStatus);
            // From here the handlers attach to child controls, so edits in the mode, frequency,
            // callsign, band, country, label, clock and grid fields flow into this control's
            // logic.
            modeSelector.ModeValueChangedEvent +=
                new UCMode.ModeValueChangedHandler(SetModeAsync);
            secondaryFrequency.FrequencyChangedEvent +=
                new UCFrequency.FrequencyChangedHandler(UpdateBandFromFrequency);
            primaryFrequency.FrequencyChangedEvent +=
                new UCFrequency.FrequencyChangedHandler(UpdateBandFromRx);
            callsignInput.DelayedTextChangedEvent +=
                new UCTextDelayed.DelayedTextChangedHandler(ProcessInputAsync);
            bandSelector.OutOfBandEvent +=
                new UCBand.OutOfBandHandler(SetDetailsVisible);
            countryInput.CountryValueChangedEvent +=
                new UCCountry.CountryValueChangedHandler(ApplyCountryAsync);
            bandSelector.BandValueChangedEvent +=
                new UCBand.BandValueChangedHandler(ProcessCallsignAsync);
            labelContainer.LabelClickedEvent +=
                new UCLabelContainer.LabelClickedHandler(ProcessSpotTextAsync);
            utcClock.DateChangedEvent +=
                new UCClock.DateChangedHandler(UpdateTimeAsync);
            gridSquare.GridChangedEvent +=
                new UCGridSquare.GridChangedHandler(NotifyCallsignSelected);
            gridSquare.GridClearedEvent +=
                new UCGridSquare.GridClearedHandler(NotifyResetRequested);
            // Timer ticks are attached here, not in the constructor, so the timers do nothing
            // until this method has run.
            blinkTimer.Tick +=
                new EventHandler(OnStatusTimerTick);
            pollTimer.Tick +=
                new EventHandler(OnBannerTimerTick);
            // Switched off before the tab pages are shown.
            references.AllowUpdate = false;
            // Shows every tab page in turn, then shows the first one again.
            foreach (TabPage item in mainTabs.TabPages)
            {
                item.Show();
            }

            mainTabs.TabPages[0].Show();

            // Each combo box is filled from a file whose path FwFile.ComposeFilename builds from a
            // base name. The three dictionary files use ';' as the separator, while modeComboBox
            // loads a plain list.
            exchangeComboBox.LoadDictionary(
                FwFile.ComposeFilename("states", ActionEnum.Edit, true, string.Empty, string.Empty), ';');

            bandComboBox.LoadDictionary(
                FwFile.ComposeFilename("continents", ActionEnum.Edit, true, string.Empty, string.Empty), ';');

            contestComboBox.LoadDictionary(
                FwFile.ComposeFilename("aircraft", ActionEnum.Edit, true, string.Empty, string.Empty), ';');

            modeComboBox.LoadList(
                FwFile.ComposeFilename("satellites", ActionEnum.Edit, true, string.Empty, string.Empty));

            // Station settings load after the combo boxes.
            stationSelection.LoadSettings();

            // Applies the contest mode current at subscription time; later changes arrive through
            // ContestConfigChangedEvent, which is attached above.
            SetSpotPanelVisible(ProgramStorage.ContestMode);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Detaches the same 21 handlers that SubscribeEvents attaches. New delegate instances work for
    /// removal because delegate equality compares target and method. Removing a handler that is not
    /// attached changes nothing, so calling this again from Dispose after an explicit call is
    /// harmless.
    /// </summary>
    public void UnsubscribeEvents()
    {
        try
        {
            ProgramStorage.ClusterConnectionStatusEvent -=
                new ProgramStorage.ClusterConnectionStatusHandler(
                    OnConnectionStatusChanged);
            ProgramStorage.CatRunningEvent -=
                new ProgramStorage.CatRunningHandler(ApplyVisibilityChange);
            ProgramStorage.ContestConfigChangedEvent -=
                new ProgramStorage.ContestConfigChangedHandler(SetSpotPanelVisible);
            ProgramStorage.UserInterfaceMessageEvent -=
                new ProgramStorage.UserInterfaceMessage(HandleUiEvent);
            ProgramStorage.QuickMessageEvent -=
                new ProgramStorage.RaiseQuickMessageHandler(InvokeLogMessage);
            ProgramStorage.ClusterItemSelectedEvent -=
                new ProgramStorage.ClusterItemSelectedHandler(AddSpotToQso);
            CatManagementHub.CatInformationUpdatedEvent -=
                new CatManagementHub.CATInformationUpdatedHandler(ApplyCatStatus);
            ProgramStorage.UserInitEvent -=
                new ProgramStorage.UserInitHandler(ApplyUserDefaults);
            modeSelector.ModeValueChangedEvent -=
                new UCMode.ModeValueChangedHandler(SetModeAsync);
            secondaryFrequency.FrequencyChangedEvent -=
                new UCFrequency.FrequencyChangedHandler(UpdateBandFromFrequency);
            primaryFrequency.FrequencyChangedEvent -=
                new UCFrequency.FrequencyChangedHandler(UpdateBandFromRx);
            callsignInput.DelayedTextChangedEvent -=
                new UCTextDelayed.DelayedTextChangedHandler(ProcessInputAsync);
            bandSelector.OutOfBandEvent -=
                new UCBand.OutOfBandHandler(SetDetailsVisible);
            countryInput.CountryValueChangedEvent -=
                new UCCountry.CountryValueChangedHandler(ApplyCountryAsync);
            bandSelector.BandValueChangedEvent -=
                new UCBand.BandValueChangedHandler(ProcessCallsignAsync);
            labelContainer.LabelClickedEvent -=
                new UCLabelContainer.LabelClickedHandler(ProcessSpotTextAsync);
            utcClock.DateChangedEvent -=
                new UCClock.DateChangedHandler(UpdateTimeAsync);
            gridSquare.GridChangedEvent -=
                new UCGridSquare.GridChangedHandler(NotifyCallsignSelected);
            gridSquare.GridClearedEvent -=
                new UCGridSquare.GridClearedHandler(NotifyResetRequested);
            blinkTimer.Tick -=
                new EventHandler(OnStatusTimerTick);
            pollTimer.Tick -=
                new EventHandler(OnBannerTimerTick);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    public void SelectTab(int index)
    {
        // When the right panel is hidden, the request is ignored, so a hidden tab control never
        // changes its selection.
        if (!RightPanelVisible)
        {
            return;
        }

        try
        {
            // Indexes outside 0 to 4 are dropped silently: SelectTab(5) or SelectTab(-1) leaves
            // the current tab selected.
            if (index >= 0 && index <= 4)
            {
                mainTabs.SelectedIndex = index;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Clears the entry form with the flag set to true and logs any error, so a failure is not
    /// raised out of the event that called it.
    /// </summary>
    private void OnRefreshTick(object sender, EventArgs e)
    {
        try
        {
            ClearEntryForm(true);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    protected override void Dispose(bool disposing)
    {
        // Runs on both the disposing and the finalizer paths, so the static ProgramStorage and
        // CatManagementHub events stop calling into this instance. Exceptions inside it are
        // logged, so base.Dispose still runs.
        UnsubscribeEvents();

        // The designer container is disposed only on an explicit Dispose, not from the finalizer.
        if (disposing && (components != null)) { components.Dispose(); }

        base.Dispose(disposing);
    }
}
