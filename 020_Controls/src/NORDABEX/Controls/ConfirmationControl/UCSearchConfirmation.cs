/*
 * Edits a ConfirmationSearch filter through the controls built in InitializeComponent. Load fills
 * the drop-downs from enums, SetValue pushes a filter into the controls, and GetValue reads the
 * controls back into a new object. Choosing a confirmation type runs
 * HandleConfirmationTypeSelection, which resets the other controls through Clear(false) and shows
 * the via controls only for QSL. Most edits start eventTimer, a one-shot 3000 ms timer whose
 * Elapsed raises SearchChangedEvent, so a burst of edits gives one notification. The last mode and
 * via choices and the confirmation type are kept as status keys under "dxcc_confirmation". Clear
 * and Load restore them, and they are saved when the handle is destroyed.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.BE.Contact;
using static NORDABEX.Common.Functions;
using static NORDABEX.Logger.LogWriter;
using static System.Enum;
using static System.Threading.Interlocked;
using Timer = System.Timers.Timer;

namespace NORDABEX.Controls.ConfirmationControl;

public partial class UCSearchConfirmation : NORDABEXControlBase
{
    #region Properties

    /// <summary>
    /// Raised from EventTimer_Elapsed about 3 seconds after the first edit of a series. It carries
    /// no data, so the filter has to be read with GetValue. Unless eventTimer.SynchronizingObject
    /// is set, System.Timers.Timer raises Elapsed on a thread-pool thread, so handlers run off the
    /// UI thread.
    /// </summary>
    public event SearchChangedHandler SearchChangedEvent;

    public delegate void SearchChangedHandler();

    /// <summary>
    /// Read only in the Load handler. When true, the confirmation type list starts with a blank
    /// entry and no saved type is restored, so it must be set before the control loads.
    /// </summary>
    private bool _allowEmpty = true;

    public bool AllowEmpty
    {
        get => _allowEmpty;
        set => _allowEmpty = value;
    }

    /// <summary>
    /// Stores the current text of the four mode and via combos, then writes the status store. It
    /// also detaches the timer handler, so a tick still pending no longer raises
    /// SearchChangedEvent. Any failure is logged and base.OnHandleDestroyed still runs.
    /// </summary>
    protected override void OnHandleDestroyed(EventArgs e)
    {
        try
        {
            // Unlike DataSent_DDLs_SelectedValueChanged, these writes store empty text too. A
            // combo left blank at close therefore leaves nothing for Clear to restore next time.
            SetStatusKey("dxcc_confirmation", "Mode", DDL_Sent_Mode.Text);
            SetStatusKey("dxcc_confirmation", "receive_Mode", DDL_Received_Mode.Text);
            SetStatusKey("dxcc_confirmation", "sentVia", DDL_Sent_Via.Text);
            SetStatusKey("dxcc_confirmation", "receiveVia", DDL_Received_Via.Text);

            SaveStatusIni();

            eventTimer.Elapsed -= EventTimer_Elapsed;
        }
        catch (Exception ex)
        {
            Write(ex);
        }

        base.OnHandleDestroyed(e);
    }

    #endregion

    #region Methods

    public UCSearchConfirmation()
    {
        InitializeComponent();

        // With AutoReset false, each Start produces a single Elapsed. The handler is attached once
        // here and removed in OnHandleDestroyed.
        eventTimer.AutoReset = false;
        eventTimer.Elapsed += EventTimer_Elapsed;
    }

    /// <summary>
    /// The 3000 ms is the wait between the first edit and the SearchChangedEvent notification.
    /// ResetTimer never restarts the timer while it runs, so later edits in that window do not push
    /// the notification back.
    /// </summary>
    public Timer eventTimer = new(3000);

    private void EventTimer_Elapsed(object source, ElapsedEventArgs e)
    {
        try
        {
            // Makes sure Enabled is false, so the next ResetTimer call can start a new 3 second
            // wait.
            eventTimer.Stop();
            SearchChangedEvent?.Invoke();
        }
        catch (Exception ex)
        {
            Write(ex);
        }
    }

    protected override Control SnapLineControl => LBL_Header;

    private void UC_AdvancedConfirmationSearch_Load(object sender, EventArgs e)
    {
        try
        {
            #region DDL_ConfirmationType

            // Clearing first keeps stale items out. With AllowEmpty, the blank string is index 0,
            // which is the entry that Clear(true) selects.
            DDL_ConfirmationType.Items.Clear();

            if (AllowEmpty)
            {
                DDL_ConfirmationType.Items.Add(string.Empty);
            }

            // Items are the enum values themselves, not strings, so GetValue and
            // GetConfirmationType can tell a real type from the blank entry by its runtime type.
            // FindStringExact still works because it compares each item's ToString text.
            foreach (ConfirmationTypeEnum confirmationType in GetValues(typeof(ConfirmationTypeEnum)))
            {
                if (confirmationType != ConfirmationTypeEnum.None &&
                    confirmationType != ConfirmationTypeEnum.None0 &&
                    confirmationType != ConfirmationTypeEnum.Other)
                    DDL_ConfirmationType.Items.Add(confirmationType);
            }

            #endregion DDL_ConfirmationType

            #region DDL_Sent_Mode

            DDL_Sent_Mode.Items.Clear();
            // The blank entry at index 0 stands for no mode filter. GetValue maps a blank or
            // missing selection to SentStatusEnum.None, so the None value itself is skipped from
            // the list.
            DDL_Sent_Mode.Items.Add(string.Empty);

            foreach (SentStatusEnum mode in GetValues(typeof(SentStatusEnum)))
            {
                if (mode == SentStatusEnum.None)
                    continue;

                DDL_Sent_Mode.Items.Add(mode);
            }

            #endregion DDL_Sent_Mode

            #region DDL_Received_Mode

            DDL_Received_Mode.Items.Clear();
            DDL_Received_Mode.Items.Add(string.Empty);

            foreach (ReceivedStatusEnum mode in GetValues(typeof(ReceivedStatusEnum)))
            {
                if (mode == ReceivedStatusEnum.None)
                    continue;

                DDL_Received_Mode.Items.Add(mode);
            }

            #endregion DDL_Received_Mode

            #region DDL_Send_Via DDL_Received_Via

            DDL_Sent_Via.Items.Clear();
            DDL_Sent_Via.Items.Add(string.Empty);
            DDL_Received_Via.Items.Clear();
            DDL_Received_Via.Items.Add(string.Empty);

            // Unlike the mode lists, every QslViaEnum value is added, None included, so SetValue
            // can select the None entry by its name.
            foreach (QslViaEnum via in GetValues(typeof(QslViaEnum)))
            {
                DDL_Sent_Via.Items.Add(via);
                DDL_Received_Via.Items.Add(via);
            }

            #endregion DDL_Send_Via DDL_Received_Via

            // Both single-date pickers start unticked, so GetValue yields no SentDate or
            // ReceivedDate until the user ticks them.
            CHK_Sent_From.Checked = false;
            CHK_Received_From.Checked = false;

        }
        catch (Exception ex)
        {
            Write(ex);
        }
        finally
        {
            // Runs in finally, so it happens even when filling the lists failed. With AllowEmpty
            // false there is no blank entry, and the saved type is looked up by its exact text. If
            // the text is not found, FindStringExact gives -1 and the inner finally falls back to
            // the first type. Each change of SelectedIndex raises SelectedIndexChanged, which
            // saves the type and runs HandleConfirmationTypeSelection.
            if (AllowEmpty == false)
            {
                try
                {
                    string currentValue_cs_ConfirmationType = GetStatusKey("dxcc_confirmation", "ConfirmationType");
                    DDL_ConfirmationType.SelectedIndex = DDL_ConfirmationType.FindStringExact(currentValue_cs_ConfirmationType);
                }
                finally
                {
                    if (DDL_ConfirmationType.SelectedIndex == -1 && DDL_ConfirmationType.Items.Count > 0)
                    {
                        DDL_ConfirmationType.SelectedIndex = 0;
                    }
                }

            }
        }
    }

    /// <summary>
    /// Returns the controls to their defaults: single-date mode, unticked pickers set to today's
    /// UTC date, each service combo on its blank entry, and the any radios checked. The mode and
    /// via combos are not blanked; the finally block reselects their saved texts. With
    /// includeConfirmationType the type goes to index 0, which is the blank entry only when
    /// AllowEmpty is true. That change itself runs HandleConfirmationTypeSelection, which re-enters
    /// Clear(false).
    /// </summary>
    public void Clear(bool includeConfirmationType)
    {
        try
        {
            if (includeConfirmationType)
                DDL_ConfirmationType.SelectedIndex = 0;

            DDL_Sent_Via.Visible = true;
            DDL_Received_Via.Visible = true;
            LBL_Sent_Via.Visible = true;
            LBL_Received_Via.Visible = true;

            // When these radios were not already checked, checking them runs their CheckedChanged
            // handlers. Those handlers show the single-date picker, hide the from/to pair and
            // start the timer.
            RBT_Sent_Dates_Range.Checked = true;
            RBT_Received_Dates_Range.Checked = true;

            CHK_Sent_From.Checked = false;
            // Each picker is set to UTC today even while unticked, so ticking it later starts from
            // that date.
            CHK_Sent_From.Value = DateTime.UtcNow.Date;

            CHK_Received_From.Checked = false;
            CHK_Received_From.Value = DateTime.UtcNow.Date;

            DTP_Sent_From.Value = DateTime.UtcNow.Date;
            DTP_Sent_From.Checked = false;

            DTP_Sent_To.Value = DateTime.UtcNow.Date;
            DTP_Sent_To.Checked = false;

            DTP_Received_From.Value = DateTime.UtcNow.Date;
            DTP_Received_From.Checked = false;

            DTP_Received_To.Value = DateTime.UtcNow.Date;
            DTP_Received_To.Checked = false;

            DDL_LOTW_Sent.SelectedIndex = 0;
            DDL_Paper_Sent.SelectedIndex = 0;
            DDL_EwQsl_Sent.SelectedIndex = 0;

            DDL_LOTW_Received.SelectedIndex = 0;
            DDL_Paper_Received.SelectedIndex = 0;
            DDL_EwQsl_Received.SelectedIndex = 0;

            // Checking the any radios re-enables the mode combos through
            // RBT_Sent_Yes_CheckedChanged and RBT_Received_Yes_CheckedChanged.
            RBT_Sent.Checked = true;
            RBT_Received.Checked = true;

        }
        catch (Exception ex)
        {
            Write(ex);
        }
        finally
        {
            // An empty saved value keeps the current index. Otherwise the saved text is matched
            // exactly, and -1 clears the selection when the item is not in the list. Each index
            // change raises SelectedIndexChanged, so DataSent_DDLs_SelectedValueChanged writes the
            // value back and starts the timer.
            string currentValue_cs_Mode = GetStatusKey("dxcc_confirmation", "Mode");
            DDL_Sent_Mode.SelectedIndex = string.IsNullOrEmpty(currentValue_cs_Mode) == true ? DDL_Sent_Mode.SelectedIndex :
                                                DDL_Sent_Mode.FindStringExact(currentValue_cs_Mode);

            string currentValue_cs_Received_Mode = GetStatusKey("dxcc_confirmation", "receive_Mode");
            DDL_Received_Mode.SelectedIndex = string.IsNullOrEmpty(currentValue_cs_Received_Mode) == true ? DDL_Received_Mode.SelectedIndex :
                                                    DDL_Received_Mode.FindStringExact(currentValue_cs_Received_Mode);

            string currentValue_cs_sentVia = GetStatusKey("dxcc_confirmation", "sentVia");
            DDL_Sent_Via.SelectedIndex = string.IsNullOrEmpty(currentValue_cs_sentVia) == true ? DDL_Sent_Via.SelectedIndex :
                                                    DDL_Sent_Via.FindStringExact(currentValue_cs_sentVia);

            string currentValue_cs_receiveVia = GetStatusKey("dxcc_confirmation", "receiveVia");
            DDL_Received_Via.SelectedIndex = string.IsNullOrEmpty(currentValue_cs_receiveVia) == true ? DDL_Received_Via.SelectedIndex :
                                                    DDL_Received_Via.FindStringExact(currentValue_cs_receiveVia);
        }
    }

    /// <summary>
    /// Loads a filter into the controls; null leaves them untouched. Clear(true) runs first, so
    /// fields the filter leaves empty fall back to defaults. The type is set before everything else
    /// because changing it runs HandleConfirmationTypeSelection, whose Clear(false) would wipe
    /// values set earlier. A failure is logged, and the controls keep whatever was set before it.
    /// </summary>
    public void SetValue(ConfirmationSearch? confirmationSearch)
    {
        try
        {
            if (confirmationSearch == null)
                return;

            Clear(true);

            // FindStringExact matches the enum name. A type that is not in the list, such as None,
            // None0 or Other, gives -1 and leaves no type selected.
            DDL_ConfirmationType.SelectedIndex =
                DDL_ConfirmationType.FindStringExact(confirmationSearch.ConfirmationType.ToString());

            // None maps to no selection rather than to the blank entry; GetValue reads both as
            // None.
            if (confirmationSearch.Sent == SentStatusEnum.None)
                DDL_Sent_Mode.SelectedIndex = -1;
            else
                DDL_Sent_Mode.SelectedIndex = DDL_Sent_Mode.FindStringExact(confirmationSearch.Sent.ToString());

            // A null IsSent checks the any radio. Checking Yes or No fires
            // RBT_Sent_Yes_CheckedChanged, which disables the mode combo and clears it, so the
            // Sent mode chosen just above is dropped in that case.
            if (confirmationSearch.IsSent == null)
                RBT_Sent.Checked = true;
            else if (confirmationSearch.IsSent == true)
                RBT_Sent_Yes.Checked = true;
            else
                RBT_Sent_No.Checked = true;

            if (confirmationSearch.Received == ReceivedStatusEnum.None)
                DDL_Received_Mode.SelectedIndex = -1;
            else
                DDL_Received_Mode.SelectedIndex =
                    DDL_Received_Mode.FindStringExact(confirmationSearch.Received.ToString());

            if (confirmationSearch.IsReceived == null)
                RBT_Received.Checked = true;
            else if (confirmationSearch.IsReceived == true)
                RBT_Received_Yes.Checked = true;
            else
                RBT_Received_No.Checked = true;

            // JollyLogicAND true checks ChkJolly_Filters. False or null checks ChkJolly_MatchAll,
            // which GetValue reads back as false.
            if (confirmationSearch.JollyLogicAND is true)
                ChkJolly_Filters.Checked = true;
            else
                ChkJolly_MatchAll.Checked = true;

            // true selects the Yes text and false the No text; FindString matches by prefix,
            // FindStringExact by the full text. null selects index 0, the blank entry. The eQSL
            // and paper combos below follow the same pattern.
            if (confirmationSearch.IsLotwSent == true)
                DDL_LOTW_Sent.SelectedIndex = DDL_LOTW_Sent.FindStringExact(GetEnumDescription(ConfirmationValuesEnum.Yes));
            else
                if (confirmationSearch.IsLotwSent == false)
                DDL_LOTW_Sent.SelectedIndex = DDL_LOTW_Sent.FindString(GetEnumDescription(ConfirmationValuesEnum.No));
            else
                DDL_LOTW_Sent.SelectedIndex = DDL_LOTW_Sent.SelectedIndex = 0;

            if (confirmationSearch.IsLotwReceived == true)
                DDL_LOTW_Received.SelectedIndex =
                    DDL_LOTW_Received.FindStringExact(GetEnumDescription(ConfirmationValuesEnum.Yes));
            else if (confirmationSearch.IsLotwReceived == false)
                DDL_LOTW_Received.SelectedIndex = DDL_LOTW_Received.FindString(GetEnumDescription(ConfirmationValuesEnum.No));
            else
                DDL_LOTW_Received.SelectedIndex = DDL_LOTW_Received.SelectedIndex = 0;

            if (confirmationSearch.IsEqslSent == true)
                DDL_EwQsl_Sent.SelectedIndex = DDL_EwQsl_Sent.FindStringExact(GetEnumDescription(ConfirmationValuesEnum.Yes));
            else if (confirmationSearch.IsEqslSent == false)
                DDL_EwQsl_Sent.SelectedIndex = DDL_EwQsl_Sent.FindString(GetEnumDescription(ConfirmationValuesEnum.No));
            else
                DDL_EwQsl_Sent.SelectedIndex = DDL_EwQsl_Sent.SelectedIndex = 0;

            if (confirmationSearch.IsEqslReceived == true)
                DDL_EwQsl_Received.SelectedIndex = DDL_EwQsl_Received.FindStringExact(GetEnumDescription(ConfirmationValuesEnum.Yes));
            else if (confirmationSearch.IsEqslReceived == false)
                DDL_EwQsl_Received.SelectedIndex = DDL_EwQsl_Received.FindString(GetEnumDescription(ConfirmationValuesEnum.No));
            else
                DDL_EwQsl_Received.SelectedIndex = DDL_EwQsl_Received.SelectedIndex = 0;

            if (confirmationSearch.IsPaperQslSent == true)
                DDL_Paper_Sent.SelectedIndex = DDL_Paper_Sent.FindStringExact(GetEnumDescription(ConfirmationValuesEnum.Yes));
            else if (confirmationSearch.IsPaperQslSent == false)
                DDL_Paper_Sent.SelectedIndex = DDL_Paper_Sent.FindString(GetEnumDescription(ConfirmationValuesEnum.No));
            else
                DDL_Paper_Sent.SelectedIndex = DDL_Paper_Sent.SelectedIndex = 0;

            if (confirmationSearch.IsPaperQslReceived == true)
                DDL_Paper_Received.SelectedIndex = DDL_Paper_Received.FindStringExact(GetEnumDescription(ConfirmationValuesEnum.Yes));
            else if (confirmationSearch.IsPaperQslReceived == false)
                DDL_Paper_Received.SelectedIndex = DDL_Paper_Received.FindString(GetEnumDescription(ConfirmationValuesEnum.No));
            else
                DDL_Paper_Received.SelectedIndex = DDL_Paper_Received.SelectedIndex = 0;


            // A SentVia of None selects the entry named None rather than the blank one; GetValue
            // returns None for either.
            if (confirmationSearch.SentVia != QslViaEnum.None)
                DDL_Sent_Via.SelectedIndex = DDL_Sent_Via.FindStringExact(confirmationSearch.SentVia.ToString());
            else
                DDL_Sent_Via.SelectedIndex = DDL_Sent_Via.FindStringExact(QslViaEnum.None.ToString());

            if (confirmationSearch.ReceivedVia != QslViaEnum.None)
                DDL_Received_Via.SelectedIndex = DDL_Received_Via.FindStringExact(confirmationSearch.ReceivedVia.ToString());
            else
                DDL_Received_Via.SelectedIndex = DDL_Received_Via.FindStringExact(QslViaEnum.None.ToString());

            //==========================================SENT DATES==========================================
            RBT_Sent_Dates_Range.Checked = true;

            // A single SentDate takes precedence: its picker is ticked and both range pickers are
            // unticked. Otherwise each non-null range end ticks its picker, and the from/to radio
            // is chosen only when at least one end was given. For example, From set and To null
            // leaves only DTP_Sent_From ticked under RBT_Sent_Dates. Switching radios after
            // ticking is fine, because that branch of RBT_Sent_Dates_Range_CheckedChanged does not
            // untick the pair.
            if (confirmationSearch.SentDate != null)
            {
                RBT_Sent_Dates_Range.Checked = true;
                CHK_Sent_From.Checked = true;
                CHK_Sent_From.Value = confirmationSearch.SentDate.Value.Date;

                DTP_Sent_From.Checked = false;
                DTP_Sent_To.Checked = false;
            }
            else
            {
                if (confirmationSearch.SearchSentFrom != null)
                {
                    DTP_Sent_From.Checked = true;
                    DTP_Sent_From.Value = confirmationSearch.SearchSentFrom.Value.Date;
                }
                if (confirmationSearch.SearchSentTo != null)
                {
                    DTP_Sent_To.Checked = true;
                    DTP_Sent_To.Value = confirmationSearch.SearchSentTo.Value.Date;
                }

                if (DTP_Sent_From.Checked || DTP_Sent_To.Checked)
                {
                    RBT_Sent_Dates.Checked = true;
                }
            }

            //==========================================RECEIVED DATES==========================================
            RBT_Received_Dates_Range.Checked = true;

            // The received dates follow the same rules as the sent dates above.
            if (confirmationSearch.ReceivedDate != null)
            {
                RBT_Received_Dates_Range.Checked = true;
                CHK_Received_From.Checked = true;
                CHK_Received_From.Value = confirmationSearch.ReceivedDate.Value.Date;

                DTP_Received_From.Checked = false;
                DTP_Received_To.Checked = false;
            }
            else
            {
                if (confirmationSearch.SearchReceivedFrom != null)
                {
                    DTP_Received_From.Checked = true;
                    DTP_Received_From.Value = confirmationSearch.SearchReceivedFrom.Value.Date;
                }
                if (confirmationSearch.SearchReceivedTo != null)
                {
                    DTP_Received_To.Checked = true;
                    DTP_Received_To.Value = confirmationSearch.SearchReceivedTo.Value.Date;
                }

                if (DTP_Received_From.Checked || DTP_Received_To.Checked)
                {
                    RBT_Received_Dates.Checked = true;
                }
            }
        }
        catch (Exception ex)
        {
            Write(ex);
        }
    }

    /// <summary>
    /// Builds a new filter from the controls. The service yes/no combos and the jolly radio are
    /// always read. With a confirmation type selected, the sent, received, via and date parts are
    /// filled and the filter is returned. With no type, the filter is returned only if its IsJolly
    /// is true, else null. Exceptions are logged and also give null.
    /// </summary>
    public ConfirmationSearch? GetValue()
    {
        try
        {
            ConfirmationSearch newConfirmationSearch = new(ConfirmationTypeEnum.None)
            {
                JollyLogicAND = ChkJolly_Filters.Checked
            };

            // Compares the shown text with the Yes and No descriptions; the blank entry gives
            // null. These service combos have no change handlers in InitializeComponent, so
            // editing them does not start the timer.
            if (DDL_LOTW_Sent.Text == GetEnumDescription(ConfirmationValuesEnum.Yes))
                newConfirmationSearch.IsLotwSent = true;
            else if (DDL_LOTW_Sent.Text == GetEnumDescription(ConfirmationValuesEnum.No))
                newConfirmationSearch.IsLotwSent = false;
            else
                newConfirmationSearch.IsLotwSent = null;

            if (DDL_LOTW_Received.Text == GetEnumDescription(ConfirmationValuesEnum.Yes))
                newConfirmationSearch.IsLotwReceived = true;
            else if (DDL_LOTW_Received.Text == GetEnumDescription(ConfirmationValuesEnum.No))
                newConfirmationSearch.IsLotwReceived = false;
            else
                newConfirmationSearch.IsLotwReceived = null;

            if (DDL_EwQsl_Sent.Text == GetEnumDescription(ConfirmationValuesEnum.Yes))
                newConfirmationSearch.IsEqslSent = true;
            else if (DDL_EwQsl_Sent.Text == GetEnumDescription(ConfirmationValuesEnum.No))
                newConfirmationSearch.IsEqslSent = false;
            else
                newConfirmationSearch.IsEqslSent = null;

            if (DDL_EwQsl_Received.Text == GetEnumDescription(ConfirmationValuesEnum.Yes))
                newConfirmationSearch.IsEqslReceived = true;
            else if (DDL_EwQsl_Received.Text == GetEnumDescription(ConfirmationValuesEnum.No))
                newConfirmationSearch.IsEqslReceived = false;
            else
                newConfirmationSearch.IsEqslReceived = null;

            if (DDL_Paper_Sent.Text == GetEnumDescription(ConfirmationValuesEnum.Yes))
                newConfirmationSearch.IsPaperQslSent = true;
            else if (DDL_Paper_Sent.Text == GetEnumDescription(ConfirmationValuesEnum.No))
                newConfirmationSearch.IsPaperQslSent = false;
            else
                newConfirmationSearch.IsPaperQslSent = null;

            if (DDL_Paper_Received.Text == GetEnumDescription(ConfirmationValuesEnum.Yes))
                newConfirmationSearch.IsPaperQslReceived = true;
            else if (DDL_Paper_Received.Text == GetEnumDescription(ConfirmationValuesEnum.No))
                newConfirmationSearch.IsPaperQslReceived = false;
            else
                newConfirmationSearch.IsPaperQslReceived = null;


            // The runtime type check tells a real ConfirmationTypeEnum item from the blank string
            // entry that exists when AllowEmpty is true.
            if (DDL_ConfirmationType.SelectedItem != null &&
                DDL_ConfirmationType.SelectedItem.GetType() == typeof(ConfirmationTypeEnum))
            {
                newConfirmationSearch.ConfirmationType = (ConfirmationTypeEnum)DDL_ConfirmationType.SelectedItem;

                // Yes or No sets IsSent and forces Sent to None, matching the disabled mode combo.
                // With the any radio, IsSent is null and the mode combo decides Sent.
                if (RBT_Sent_Yes.Checked)
                {
                    newConfirmationSearch.IsSent = true;
                    newConfirmationSearch.Sent = SentStatusEnum.None;
                }
                else if (RBT_Sent_No.Checked)
                {
                    newConfirmationSearch.IsSent = false;
                    newConfirmationSearch.Sent = SentStatusEnum.None;
                }
                else
                {
                    newConfirmationSearch.IsSent = null;
                    // The empty-text check keeps the blank string entry away from the cast.
                    // Casting it would throw InvalidCastException and make GetValue return null.
                    // No selection or the blank entry gives SentStatusEnum.None.
                    newConfirmationSearch.Sent = DDL_Sent_Mode.SelectedItem != null &&
                                                 string.IsNullOrEmpty(DDL_Sent_Mode.SelectedItem.ToString()) == false ?
                                                                      (SentStatusEnum)DDL_Sent_Mode.SelectedItem :
                                                                      SentStatusEnum.None;
                }

                if (RBT_Received_Yes.Checked)
                {
                    newConfirmationSearch.IsReceived = true;
                    newConfirmationSearch.Received = ReceivedStatusEnum.None;
                }
                else if (RBT_Received_No.Checked)
                {
                    newConfirmationSearch.IsReceived = false;
                    newConfirmationSearch.Received = ReceivedStatusEnum.None;
                }
                else
                {
                    newConfirmationSearch.Received =
                        DDL_Received_Mode.SelectedItem != null &&
                        string.IsNullOrEmpty(DDL_Received_Mode.SelectedItem.ToString()) == false ?
                                (ReceivedStatusEnum)DDL_Received_Mode.SelectedItem : ReceivedStatusEnum.None;
                    newConfirmationSearch.IsReceived = null;
                }

                // For non-QSL types, HandleConfirmationTypeSelection has deselected the via
                // combos, so they yield None here.
                newConfirmationSearch.SentVia =
                    DDL_Sent_Via.SelectedItem != null &&
                    string.IsNullOrEmpty(DDL_Sent_Via.SelectedItem.ToString()) == false ?
                                     (QslViaEnum)DDL_Sent_Via.SelectedItem : QslViaEnum.None;
                newConfirmationSearch.ReceivedVia =
                    DDL_Received_Via.SelectedItem != null &&
                    string.IsNullOrEmpty(DDL_Received_Via.SelectedItem.ToString()) == false ?
                                     (QslViaEnum)DDL_Received_Via.SelectedItem : QslViaEnum.None;

                //==========================================SENT DATES==========================================
                if (RBT_Sent_Dates_Range.Checked)
                {
                    // Single-date mode uses only the ticked CHK_Sent_From date and clears the
                    // range. From/to mode uses each ticked end and clears SentDate. This way a
                    // date filter is never set in both forms at once.
                    newConfirmationSearch.SentDate = CHK_Sent_From.Checked == false ?
                                                                                   null : CHK_Sent_From.Value.Date;

                    newConfirmationSearch.SearchSentFrom = null;
                    newConfirmationSearch.SearchSentTo = null;
                }
                else
                {
                    newConfirmationSearch.SearchSentFrom = DTP_Sent_From.Checked == false ?
                                                                        null : DTP_Sent_From.Value.Date;

                    newConfirmationSearch.SearchSentTo = DTP_Sent_To.Checked == false ? null : DTP_Sent_To.Value;

                    newConfirmationSearch.SentDate = null;
                }

                //==========================================RECEIVED DATES==========================================
                if (RBT_Received_Dates_Range.Checked)
                {
                    newConfirmationSearch.ReceivedDate = CHK_Received_From.Checked == false ?
                                                                               null : CHK_Received_From.Value.Date;

                    newConfirmationSearch.SearchReceivedFrom = null;
                    newConfirmationSearch.SearchReceivedTo = null;
                }
                else
                {
                    newConfirmationSearch.SearchReceivedFrom = DTP_Received_From.Checked == false ?
                                                                         null : DTP_Received_From.Value.Date;

                    newConfirmationSearch.SearchReceivedTo = DTP_Received_To.Checked == false ?
                                                                        null : DTP_Received_To.Value.Date;


                    newConfirmationSearch.ReceivedDate = null;
                }

                return newConfirmationSearch;
            }

            // Without a type, only the service and jolly part is filled, and IsJolly on the result
            // decides whether it is returned.
            if (newConfirmationSearch.IsJolly)
                return newConfirmationSearch;

            return null;
        }
        catch (Exception ex)
        {
            Write(ex);
            return null;
        }
    }

    /// <summary>
    /// Uses the same type check as GetValue. The blank entry, no selection or an error all give
    /// ConfirmationTypeEnum.None.
    /// </summary>
    public ConfirmationTypeEnum GetConfirmationType()
    {
        try
        {
            if (DDL_ConfirmationType.SelectedItem != null &&
                DDL_ConfirmationType.SelectedItem.GetType() == typeof(ConfirmationTypeEnum))
                return (ConfirmationTypeEnum)DDL_ConfirmationType.SelectedItem;

            return ConfirmationTypeEnum.None;
        }
        catch (Exception ex)
        {
            Write(ex);
            return ConfirmationTypeEnum.None;
        }
    }

    /// <summary>
    /// Starts the one-shot timer only when it is idle; while it runs, further calls return at once.
    /// The notification therefore comes 3 seconds after the first edit of a burst, not the last.
    /// For example, edits at 0 s and 2 s give one event at 3 s, and an edit at 4 s starts a new
    /// wait ending at 7 s.
    /// </summary>
    private void ResetTimer()
    {
        if (eventTimer == null || eventTimer.Enabled == true)
        {
            return;
        }

        try
        {
            eventTimer.Start();
        }
        catch (Exception ex)
        {
            Write(ex);
        }
    }

    /// <summary>
    /// Clear(false) resets everything except the type; then the via combos and labels are shown
    /// only for QSL. For other types they are hidden and deselected, so GetValue reports SentVia
    /// and ReceivedVia as None. The timer starts in finally even when the update failed.
    /// </summary>
    private void HandleConfirmationTypeSelection()
    {
        try
        {
            Clear(false);

            if (DDL_ConfirmationType.SelectedItem != null &&
                string.IsNullOrEmpty(DDL_ConfirmationType.SelectedItem.ToString()) == false &&
                DDL_ConfirmationType.SelectedItem.GetType() == typeof(ConfirmationTypeEnum))
            {
                if ((ConfirmationTypeEnum)DDL_ConfirmationType.SelectedItem == ConfirmationTypeEnum.QSL)
                {
                    DDL_Sent_Via.Visible = true;
                    DDL_Received_Via.Visible = true;
                    LBL_Sent_Via.Visible = true;
                    LBL_Received_Via.Visible = true;
                }
                else
                {
                    DDL_Sent_Via.Visible = false;
                    // Deselecting raises SelectedIndexChanged, but
                    // DataSent_DDLs_SelectedValueChanged does not store empty text. The saved via
                    // choice therefore survives, and the next Clear restores it.
                    DDL_Sent_Via.SelectedIndex = -1;

                    DDL_Received_Via.Visible = false;
                    DDL_Received_Via.SelectedIndex = -1;

                    LBL_Sent_Via.Visible = false;
                    LBL_Received_Via.Visible = false;
                }

                CHK_Sent_From.Checked = false;

                CHK_Received_From.Checked = false;
            }
            else
            {
                DDL_Sent_Via.Visible = true;
                DDL_Received_Via.Visible = true;
            }
        }
        catch (Exception ex)
        {
            Write(ex);
        }
        finally
        {
            ResetTimer();
        }
    }

    private void DDL_ConfirmationType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The type is saved before handling, so the Load restore with AllowEmpty false can find it
        // later.
        SetStatusKey("dxcc_confirmation", "ConfirmationType", DDL_ConfirmationType.Text);
        HandleConfirmationTypeSelection();
    }

    /// <summary>
    /// Wired to both sent date radios, so it runs for the radio being unchecked and the one being
    /// checked. Both calls see the same RBT_Sent_Dates_Range state. When that radio is checked,
    /// only the single-date picker shows and the from/to pair is unticked. Otherwise the single
    /// picker is hidden and unticked, and the pair and separator show with their ticks kept.
    /// </summary>
    private void RBT_Sent_Dates_Range_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (RBT_Sent_Dates_Range.Checked)
            {
                CHK_Sent_From.Visible = true;

                DTP_Sent_From.Visible = false;
                DTP_Sent_From.Checked = false;

                DTP_Sent_To.Visible = false;
                DTP_Sent_To.Checked = false;
                LBL_Sent_Date_Separator.Visible = false;
            }
            else
            {
                CHK_Sent_From.Visible = false;
                CHK_Sent_From.Checked = false;

                DTP_Sent_From.Visible = true;
                DTP_Sent_To.Visible = true;
                LBL_Sent_Date_Separator.Visible = true;
            }
        }
        catch (Exception ex)
        {
            Write(ex);
        }
        finally
        {
            ResetTimer();
        }

    }

    /// <summary>
    /// Mirrors RBT_Sent_Dates_Range_CheckedChanged for the received pickers.
    /// </summary>
    private void RBT_Received_Dates_Range_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (RBT_Received_Dates_Range.Checked)
            {
                CHK_Received_From.Visible = true;

                DTP_Received_From.Visible = false;
                DTP_Received_From.Checked = false;

                DTP_Received_To.Visible = false;
                DTP_Received_To.Checked = false;

                LBL_Received_Date_Separator.Visible = false;
            }
            else
            {
                CHK_Received_From.Visible = false;
                CHK_Received_From.Checked = false;

                DTP_Received_From.Visible = true;
                DTP_Received_To.Visible = true;

                LBL_Received_Date_Separator.Visible = true;
            }
        }
        catch (Exception ex)
        {
            Write(ex);
        }
        finally
        {
            ResetTimer();
        }

    }

    /// <summary>
    /// Shared by all six date pickers; any value change schedules a notification.
    /// </summary>
    private void DTPs_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            ResetTimer();
        }
        catch (Exception ex)
        {
            Write(ex);
        }
    }

    /// <summary>
    /// Shared by the mode and via combos of both sides, and it writes all four each time, not only
    /// the sender. Only non-empty texts are stored, so clearing a combo keeps its last saved choice
    /// for Clear to reselect with FindStringExact.
    /// </summary>
    private void DataSent_DDLs_SelectedValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!string.IsNullOrEmpty(DDL_Sent_Mode.Text))
            {
                SetStatusKey("dxcc_confirmation", "Mode", DDL_Sent_Mode.Text);
            }

            if (!string.IsNullOrEmpty(DDL_Received_Mode.Text))
            {
                SetStatusKey("dxcc_confirmation", "receive_Mode", DDL_Received_Mode.Text);
            }

            if (!string.IsNullOrEmpty(DDL_Sent_Via.Text))
            {
                SetStatusKey("dxcc_confirmation", "sentVia", DDL_Sent_Via.Text);
            }

            if (!string.IsNullOrEmpty(DDL_Received_Via.Text))
            {
                SetStatusKey("dxcc_confirmation", "receiveVia", DDL_Received_Via.Text);
            }

            ResetTimer();
        }
        catch (Exception ex)
        {
            Write(ex);
        }
    }

    /// <summary>
    /// Wired to all three sent status radios. The mode combo is usable only while RBT_Sent is
    /// checked. Yes or No disables the combo and clears its selection, matching GetValue, which
    /// sets Sent to None in that case. This handler does not start the timer; clearing the combo
    /// does, through DataSent_DDLs_SelectedValueChanged, when the index actually changes.
    /// </summary>
    private void RBT_Sent_Yes_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (RBT_Sent.Checked)
                DDL_Sent_Mode.Enabled = true;
            else
            {
                DDL_Sent_Mode.Enabled = false;
                DDL_Sent_Mode.SelectedIndex = -1;
            }
        }
        catch (Exception ex)
        {
            Write(ex);
        }
    }

    /// <summary>
    /// Applies the RBT_Sent_Yes_CheckedChanged rule to the received radios and DDL_Received_Mode.
    /// </summary>
    private void RBT_Received_Yes_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (RBT_Received.Checked)
                DDL_Received_Mode.Enabled = true;
            else
            {
                DDL_Received_Mode.Enabled = false;
                DDL_Received_Mode.SelectedIndex = -1;
            }
        }
        catch (Exception ex)
        {
            Write(ex);
        }
    }

    #endregion Methods
}
