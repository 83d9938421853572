/*
 * Drives a Windows Forms window for bulk edits to logged contacts: shifting or rebuilding their
 * start and end dates, overwriting their associations, choosing a value editor for a selected
 * field, and running or exporting a free-form SQL query. The batch handlers share one pipeline:
 * check isBusy and the database connection, take the grid's selected contacts, report progress
 * through progressCallback, stop early on cancelSource or the global shutdown token, mark changed
 * contacts for UPDATE, then save the whole list through the current database. isBusy and the wait
 * cursor are reset in finally blocks, so a failed or aborted run still frees the form. Exceptions
 * are written to the log rather than shown.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.Controls;
using NORDABEX.Common;
using NORDABEX.Cluster;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;


public sealed partial class ContactLogForm : NORDABEXFormBase
{
    #region Attributes
    /// <summary>
    /// Progress sink for the batch loops, called as (0, total) at start, (step, -1) once per
    /// contact and (0, 0) when the run ends; every call uses ?. so a null handler just skips
    /// reporting.
    /// </summary>
    private ProgressHandler progressCallback;
    // -------------------------------- 
    private NORDABEX.Controls.UCTimedLabel messageLabel = new NORDABEX.Controls.UCTimedLabel();
    /// <summary>
    /// Replaced by a fresh source at the start of each batch run, so a cancellation left over from
    /// an earlier run cannot stop the next one before it begins.
    /// </summary>
    CancellationTokenSource cancelSource = new CancellationTokenSource();

    // ---------------------------------------------
    bool isBusy = false;

    // ---------------------------------------------
    private Dictionary<string, NORDABEX.Common.FieldTypeEnum> fieldTypes = new Dictionary<string, NORDABEX.Common.FieldTypeEnum>();

    // -------------------------------- 

    #endregion Attributes

    #region Controls
    private System.ComponentModel.IContainer components;
    private StatusStrip statusStrip;
    private ToolStrip toolStrip;
    private TabControl mainTabs;
    private TabPage qsoTab;
    private NORDABEX.Controls.QsoControl.UCQsoGrid qsoGrid;
    private TabPage searchTab;
    private ToolStripButton refreshButton;
    private ComboBox fieldNameBox;
    private CheckBox booleanValueCheck;
    private DateTimePicker dateValuePicker;
    private TextBox textValueBox;
    private GroupBox valueGroup;
    private CheckBox clearValueCheck;
    private Label valueLabel;
    private Label operatorLabel;
    private Label fieldLabel;
    private Label rangeLabel;
    private Button applyFilterButton;
    private NumericUpDown numericValueUpDown;
    private NumericUpDown decimalValueUpDown;
    private GroupBox queryGroup;
    private Label queryLabel;
    private TextBox sqlTextBox;
    private Label sqlLabel;
    private Button executeButton;
    /// <summary>
    /// These five boxes act as a gate: RunArbitraryQuery refuses to execute unless all of them are
    /// ticked.
    /// </summary>
    private CheckBox confirmCheckOne;
    private CheckBox confirmCheckTwo;
    private CheckBox confirmCheckThree;
    private CheckBox confirmCheckFour;
    private CheckBox confirmCheckFive;
    private CheckBox rawResultsCheck;
    private UCDateRange dateRange;
    private UCTextDelayed delayedTextBox;
    private ToolStripButton exportButton;
    private UCTimedLabel exportMessageLabel;
    private TableLayoutPanel searchLayout;
    private UCCountry countryPicker;
    private UCMode modePicker;
    private UCBand bandPicker;
    private ToolStripButton gridActionButton;
    private ToolStripButton gridSecondaryButton;
    private TableLayoutPanel filterLayout;
    private UCAdvancedListbox summaryList;
    private TabPage optionsTab;
    private TabPage processTab;
    private TableLayoutPanel processLayout;
    private Label selectLabel;
    private ComboBox operationComboBox;
    private Label operationLabel;
    private UCAdvancedListbox previewList;
    private Button runButton;
    private CheckBox skipErrorsCheck;
    private UCTimedLabel processStatusLabel;
    private ToolStripProgressBar progressBar;
    private CheckBox optionTwoCheck;
    private CheckBox optionOneCheck;
    private ToolStripButton cancelButton;
    private CheckBox selectAllCheck;
    private TabPage logTab;
    private TableLayoutPanel logLayout;
    private Button updateButton;
    private Label logLabel;
    private Button removeButton;
    private UCAdvancedListbox logList;
    private ToolTip toolTip;
    private DateTimePicker shiftDatePicker;
    private Label shiftDateLabel;
    /// <summary>
    /// When ticked, ApplyQsoDateChange edits and logs as usual but skips SaveLog, giving a dry run.
    /// </summary>
    private CheckBox skipSaveCheck;
    private ComboBox dateModeComboBox;
    private Label daysLabel;
    private Label monthsLabel;
    private Label yearsLabel;
    private Label hoursLabel;
    private Label minutesLabel;
    private Label secondsLabel;
    /// <summary>
    /// The NumericUpDown offsets below are read by the BtnDateTimeProcessing case and applied one
    /// after another to the chosen date.
    /// </summary>
    private NumericUpDown monthsUpDown;
    private NumericUpDown hoursUpDown;
    private NumericUpDown monthsOffsetUpDown;
    private NumericUpDown secondsUpDown;
    private NumericUpDown yearsUpDown;
    private NumericUpDown daysUpDown;
    private Button applyShiftButton;
    private Button resetButton;
    private Label unitLabelOne;
    private Label unitLabelTwo;
    private Label unitLabelThree;
    private Label unitLabelFour;
    private UCHint hintControl;
    private Button applyDatesButton;
    private Button clearDatesButton;
    private TabPage associationsTab;
    private TableLayoutPanel associationsLayout;
    private Label countryLabel;
    private UCCountry associationCountry;
    private NORDABEX.Controls.References.UCReferences referenceSelector;
    private Button assignButton;
    private Button removeAssociationButton;
    private Label referencesLabel;
    private Label associationLabel;
    private UCAssociations associationsControl;
    private UCAdvancedListbox associationLog;
    #endregion Controls

    #region Init
    // ---------------------------------------------
    public ContactLogForm()
    {
        // Designer setup must come first, because toolStrip and messageLabel's host are used just
        // below.
        InitializeComponent();

        try
        {
            // Layout is suspended on both the form and the toolstrip while the item is inserted,
            // and the finally block resumes both, so an exception cannot leave layout suspended.
            SuspendLayout();

            // non-standard object on toolstrip - needed for spacing/positioning
            var statusMessage = new ToolStripControlHost(messageLabel);
            // Right alignment with insertion at index 0 places the message label at the right end
            // of the strip, apart from the left-aligned buttons.
            statusMessage.Alignment = ToolStripItemAlignment.Right;
            toolStrip.SuspendLayout();
            toolStrip.Items.Insert(0, statusMessage);

        }
        catch (Exception ex)
        {
            // A failure here is only logged, so the form still opens without the hosted message
            // label.
            LogWriter.Write(ex);
        }
        finally
        {
            toolStrip.ResumeLayout();
            ResumeLayout();
        }
    }
    #endregion Init

    #region Methods
    // ---------------------------------------------
    private void RefreshOperationOptions(object sender, EventArgs e)
    {
        // Does nothing while a batch run is active, so the preview cannot change under a running
        // operation.
        if (isBusy)
            return;

        // Without a database connection the preview list is left as it is and only a warning is
        // shown.
        if (!NORDABEX.Storage.ProgramStorage.DbConnected)
        {
            processStatusLabel.SetMessage(MMsg.DBNOTCONNECTED, Color.Orange);
            return;
        }

        try
        {
            // Keeps the text before the first " (" and trims it, so an entry such as "Name (12)"
            // matches the case label "Name". An empty selection gives no pieces, so indexing [0]
            // throws and the catch below logs it without touching the list.
            string aeFieldSelected = operationComboBox.Text.Split(new string[] { " (" }, StringSplitOptions.RemoveEmptyEntries)[0].Trim();
            // Each recognised entry clears the preview, fills it with its own fixed rows (some
            // built from the running configuration's station values), shows or hides the two
            // option checkboxes, and always unchecks both, so no earlier choice carries over.
            switch (aeFieldSelected)
            {
                case "We don't break the law, we don't enforce it":
                    previewList.Clear();
                    previewList.AddRow("Coffee Addict");
                    previewList.AddRow("Non Coffee Addict");
                    previewList.AddRow("Non Coffee Liker");
                    previewList.AddRow("Yet to drink coffee");
                    previewList.AddRow("Not applicable");

                    optionOneCheck.Visible = true;
                    optionOneCheck.Checked = false;
                    optionTwoCheck.Visible = true;
                    optionTwoCheck.Checked = false;
                    break;

                case "Our radios are calling you from home":
                    previewList.Clear();
                    previewList.AddRow("Coffee Addict");
                    previewList.AddRow("Not applicable");
                    previewList.AddRow("Non Coffee Addict");
                    previewList.AddRow("Yet to drink coffee");
                    // The row joins three values from ProgramStorage.RunningConfig, so it shows
                    // whatever is configured at the moment the selection changes.
                    previewList.AddRow("Your Loving Emotion : " + ProgramStorage.RunningConfig.StationCallsign + " Or " + "The Guy Behind Your Station : " + ProgramStorage.RunningConfig.Operator + " Or " + "Your PPA Krew : " + ProgramStorage.RunningConfig.OwnerCallsign);

                    optionOneCheck.Visible = false;
                    optionOneCheck.Checked = false;
                    optionTwoCheck.Visible = true;
                    optionTwoCheck.Checked = false;
                    break;

                case "We are no enforcers - No negative vibes here !":
                    previewList.Clear();
                    previewList.AddRow("Coffee Addict");
                    previewList.AddRow("Non Coffee Addict");
                    previewList.AddRow("Yet to drink coffee");
                    previewList.AddRow("Not applicable");

                    optionOneCheck.Visible = false;
                    optionOneCheck.Checked = false;
                    optionTwoCheck.Visible = true;
                    optionTwoCheck.Checked = false;
                    break;

                case "Our Station Location is at your disposal":
                    previewList.Clear();
                    previewList.AddRow("Coffee Addict");

                    previewList.AddRow("Your Station Door, " + ProgramStorage.RunningConfig.StationLocator + ", Is Open 24/7 For Coffee And Brod");
                    previewList.AddRow("Take My Coffee Mug With You");

                    optionOneCheck.Visible = false;
                    optionOneCheck.Checked = false;
                    optionTwoCheck.Visible = true;
                    optionTwoCheck.Checked = false;
                    break;

                case "Our Encrypted Radio Connection with your radio device":
                    previewList.Clear();
                    previewList.AddRow("Coffee Addict");
                    previewList.AddRow("Non Coffee Addict");

                    optionOneCheck.Visible = false;
                    optionOneCheck.Checked = false;
                    optionTwoCheck.Visible = false;
                    optionTwoCheck.Checked = false;
                    break;

                case "Our secret Quote About 11 Meters PPA Agents":
                    previewList.Clear();
                    previewList.AddRow("Coffee Addict");
                    previewList.AddRow("Non Coffee Addict");

                    optionOneCheck.Visible = false;
                    optionOneCheck.Checked = false;
                    optionTwoCheck.Visible = false;
                    optionTwoCheck.Checked = false;
                    break;

                case "Our Kids Drink Out Of My Coffee Mug or My Martini Shaker":
                    previewList.Clear();
                    previewList.AddRow("Coffee Addict");
                    previewList.AddRow("Non Coffee Addict");
                    previewList.AddRow("Not applicable");

                    optionOneCheck.Visible = false;
                    optionOneCheck.Checked = false;
                    optionTwoCheck.Visible = true;
                    optionTwoCheck.Checked = false;
                    break;

                case "PPAnet is powered by none other than Superman !":
                    previewList.Clear();
                    previewList.AddRow("Coffee Addict");
                    previewList.AddRow("Non Coffee Addict");

                    optionOneCheck.Visible = false;
                    optionOneCheck.Checked = false;
                    optionTwoCheck.Visible = false;
                    optionTwoCheck.Checked = false;
                    break;

                case "Our QSO addictions":
                    previewList.Clear();
                    previewList.AddRow("Coffee Addict");
                    previewList.AddRow("Non Coffee Addict");
                    previewList.AddRow("Therapist hears us on the whole CB band on his air conditioner and goes crazy");
                    previewList.AddRow("Therapist hears us on the whole CB band on his air conditioner");
                    previewList.AddRow("Not applicable");

                    optionOneCheck.Visible = true;
                    optionOneCheck.Checked = false;
                    optionTwoCheck.Visible = false;
                    optionTwoCheck.Checked = false;
                    break;

                case "PPAnet Report PPAnet for evil actions":
                    previewList.Clear();
                    previewList.AddRow("Coffee Addict");
                    previewList.AddRow("Non Coffee Addict");
                    previewList.AddRow("Not applicable");

                    optionOneCheck.Visible = false;
                    optionOneCheck.Checked = false;
                    optionTwoCheck.Visible = false;
                    optionTwoCheck.Checked = false;
                    break;

                case "PPAnet can work every mode":
                    previewList.Clear();
                    previewList.AddRow("Coffee Addict");
                    previewList.AddRow("Non Coffee Addict");

                    optionOneCheck.Visible = false;
                    optionOneCheck.Checked = false;
                    optionTwoCheck.Visible = true;
                    optionTwoCheck.Checked = false;
                    break;

                // An unmatched entry does not clear the list, so the row added below is appended
                // to the previous rows.
                default:
                    break;
            }
            // Appended after every branch, including the default, so it is always the last row.
            previewList.AddRow("List attributes");
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Adds the offsets from the NumericUpDown controls to the selected contacts' start or end
    /// date.
    /// </summary>
    private void ShiftQsoDates(object sender, EventArgs e)
    {
        ApplyQsoDateChange("BtnDateTimeProcessing");
    }

    /// <summary>
    /// Rebuilds the selected contacts' dates from their QsoId values.
    /// </summary>
    private void SetDatesFromQsoId(object sender, EventArgs e)
    {
        ApplyQsoDateChange("BtnUtcDateTimeProcessing");
    }

    private void ConfirmApplyEndDates(object sender, EventArgs e)
    {
        // Asks for confirmation first; only OK starts the run that raises QsoEndDate to QsoDate
        // wherever the end is earlier.
        if (MessageBox.Show("QsoEndDate will be set to QsoDate where QsoDate is higher. Continue?", "Confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            ApplyQsoDateChange("BtnQsoDateToQsoEndDate");
    }

    /// <summary>
    /// Shared batch worker: cmd picks the per-contact date change. Every selected contact passes
    /// through the same switch, those without errors are flagged for UPDATE, and the list is saved
    /// once at the end unless the run was stopped by shutdown, declined after cancel, or is a dry
    /// run.
    /// </summary>
    private void ApplyQsoDateChange(string cmd)
    {
        // Returns while another run holds the flag; the flag is set only inside the try, so this
        // return never leaves it stuck.
        if (isBusy)
            return;

        if (!ProgramStorage.DbConnected)
        {
            messageLabel.SetMessage(MMsg.DBNOTCONNECTED, Color.Orange);
            return;
        }
        try
        {
            Cursor = Cursors.WaitCursor;
            isBusy = true;


            NORDABEX.BE.Contact.Log aiQso = qsoGrid.GetSelectedQso();
            // An empty selection returns from inside the try, so the finally block still clears
            // progress, writes the end marker and resets isBusy.
            if (aiQso.Count == 0)
            {
                messageLabel.SetMessage(MMsg.QSOLISTEMPTY, Color.DarkOrange);
                return;
            }

            // Start and end markers bracket each run in the log file; the end marker is written in
            // finally, so it appears even after an error.
            LogWriter.Write("--- B1_Processing started", true, string.Empty);
            // The log list shows only the current run's lines.
            logList.Clear();

            // raise clearvalue general event
            progressCallback?.Invoke(0, aiQso.Count);

            // A fresh source per run; the loop below checks it together with the global shutdown
            // token before each contact.
            cancelSource = new CancellationTokenSource();
            // One-based step counter for progress; ++num1 sends 1 for the first contact and Count
            // for the last.
            int num1 = 0;

            foreach (var value in aiQso)
            {
                // check processing cancellation
                if (cancelSource.IsCancellationRequested || NORDABEX.Common.Constants.ShutdownTokenSource.IsCancellationRequested)
                    break;

                // raise event num_increasevalue general event
                progressCallback?.Invoke(++num1, -1);

                // SelectedIndex 0 of dateModeComboBox targets QsoDate and any other index targets
                // QsoEndDate; a null QsoEndDate is logged and left unchanged.
                switch (cmd)
                {
                    case "BtnProcess":
                        {
                            // Replaces only the calendar date with the picker's date and keeps the
                            // contact's hour, minute and second; the result is marked UTC and
                            // loses any milliseconds, because the constructor takes whole seconds.
                            if (dateModeComboBox.SelectedIndex == 0) // QsoDate is selected
                            {
                                // For a contact at 14:05:30, the new value is the picked day at
                                // 14:05:30 UTC.
                                DateTime date1 = new DateTime(shiftDatePicker.Value.Year, shiftDatePicker.Value.Month, shiftDatePicker.Value.Day,
                                    value.QsoDate.Hour, value.QsoDate.Minute, value.QsoDate.Second, DateTimeKind.Utc);
                               
                                logList.AddRow(value.Keys + ": QsoDate previous value -> " + value.QsoDate.Date + ": QsoDate updated value -> " + date1.Date);

                                value.QsoDate = date1;
                            }
                            else // QsoEndDate is selected
                            {
                                DateTime? dateTimeOn = value.QsoEndDate;
                                if (dateTimeOn.HasValue)
                                {
                                    DateTime oldDateTimeOff = dateTimeOn.Value;

                                    DateTime date1 = new DateTime(shiftDatePicker.Value.Year, shiftDatePicker.Value.Month, shiftDatePicker.Value.Day,
                                    oldDateTimeOff.Hour, oldDateTimeOff.Minute, oldDateTimeOff.Second, DateTimeKind.Utc);

                                    logList.AddRow(value.Keys + ": QsoEndDate previous value -> " + oldDateTimeOff.Date + "; QsoEndDate updated value -> " + date1.Date);

                                    value.QsoEndDate = date1;
                                }
                                else
                                    logList.AddRow(value.Keys + ": QsoEndDate is nul");
                            }
                            break;
                        }

                    case "BtnDateTimeProcessing":
                        {
                            if (dateModeComboBox.SelectedIndex == 0) // QsoDate is selected
                            {
                                // The Add calls run left to right, each on the previous result.
                                // AddMonths clamps to the last valid day, so adding one month to
                                // day 31 of a month lands on the last day of a shorter next month,
                                // and later steps start from that clamped value.
                                DateTime date1 = value.QsoDate.AddDays((double)daysUpDown.Value).AddMonths((int)monthsUpDown.Value).AddYears((int)yearsUpDown.Value).AddHours((int)hoursUpDown.Value).AddMonths((int)monthsOffsetUpDown.Value).AddSeconds((double)secondsUpDown.Value);
                                logList.AddRow(value.Keys + ": QsoDate previous value -> " + value.QsoDate + "; QsoDate updated value -> " + date1);

                                value.QsoDate = date1;
                            }
                            else // QsoEndDate is selected
                            {
                                DateTime? dateTimeOn = value.QsoEndDate;
                                if (dateTimeOn.HasValue)
                                {
                                    DateTime oldDateTimeOff = dateTimeOn.Value;
                                    // Same chain as the QsoDate branch, applied to the existing
                                    // end date.
                                    DateTime date1 = oldDateTimeOff.AddDays((double)daysUpDown.Value).AddMonths((int)monthsUpDown.Value).AddYears((int)yearsUpDown.Value).AddHours((int)hoursUpDown.Value).AddMonths((int)monthsOffsetUpDown.Value).AddSeconds((double)secondsUpDown.Value);
                                    logList.AddRow(value.Keys + ": QsoEndDate previous value -> " + value.QsoEndDate + "; QsoEndDate updated value -> " + date1);

                                    value.QsoEndDate = date1;
                                }
                                else
                                    logList.AddRow(value.Keys + ": QsoEndDate is nul");
                            }
                            break;
                        }

                    case "BtnUtcDateTimeProcessing":
                        {
                            if (dateModeComboBox.SelectedIndex == 0) // QsoDate is selected
                            {
                                // QsoId is turned into text and read with the pattern
                                // yyyyMMddHHmmss, so a 14-digit id is split into year, month, day,
                                // hour, minute and second; the current QsoDate is passed as the
                                // third argument.
                                DateTime dateTime1 = FwDateTime.StringToDate(value.QsoId.ToString(), "yyyyMMddHHmmss", new DateTime?(value.QsoDate));

                                logList.AddRow(value.Keys + ": QsoDate previous value -> " + value.QsoDate + "; QsoDate updated value -> " + dateTime1);

                                value.QsoDate = dateTime1;
                            }
                            else // QsoEndDate is selected
                            {
                                DateTime? dateTimeOn = value.QsoEndDate;
                                if (dateTimeOn.HasValue)
                                {
                                    // This branch also parses QsoId and passes QsoDate, so the end
                                    // date is built from the same inputs as the start-date branch.
                                    DateTime dateTime1 = FwDateTime.StringToDate(value.QsoId.ToString(), "yyyyMMddHHmmss", new DateTime?(value.QsoDate));
                                    logList.AddRow(value.Keys + ": QsoEndDate previous value -> " + value.QsoEndDate + "; QsoEndDate updated value -> " + dateTime1);

                                    value.QsoEndDate = dateTime1;
                                }
                                else
                                    logList.AddRow(value.Keys + ": QsoEndDate is nul");
                            }
                            break;
                        }

                    // Ignores dateModeComboBox. Only contacts that have an end date earlier than
                    // their start are changed and logged; all others pass through silently.
                    case "BtnQsoDateToQsoEndDate":
                        {
                            DateTime? dateTimeOn = value.QsoEndDate;
                            if (dateTimeOn.HasValue)
                            {
                                DateTime date1 = value.QsoDate;
                                dateTimeOn = value.QsoEndDate;

                                // GetValueOrDefault cannot fall back to its default here, because
                                // HasValue was checked above.
                                if (date1 > dateTimeOn.GetValueOrDefault())
                                {
                                    value.QsoEndDate = value.QsoDate;
                                    logList.AddRow(value.Keys + ": QsoDate is higher than QsoEndDate - QsoEndDate updated to QsoDate value");
                                }
                            }
                            break;
                        }

                }

                // only the modified qso will be saved (because of this flag below - QsoActionEnum.UPDATE)
                if (!value.HasErrors)
                    value.Action = QsoActionEnum.UPDATE;
            }

            // On application shutdown the method returns without saving or prompting; the finally
            // block still resets state.
            if (NORDABEX.Common.Constants.ShutdownTokenSource.IsCancellationRequested || NORDABEX.Common.Constants.ShutdownInProgress)
                return;

            // A user cancel saves the contacts processed so far only if the prompt is answered
            // Yes; any other answer shows the cancelled message and skips the save.
            if (cancelSource.IsCancellationRequested && MessageBox.Show(MMsg.SAVEINTERRUPTED, MMsg.SAVECONFIRMATIONTITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                messageLabel.SetMessage(MMsg.SAVECANCELLEDUSER, Color.Orange);
                return;
            }
            // save

            if (!skipSaveCheck.Checked)
            {
                // The whole list is passed in; per the flag set in the loop, only contacts marked
                // UPDATE are written.
                DatabaseManagement.CurrentDatabase.SaveLog(aiQso);
                logList.AddRow(MMsg.SAVESUCCESS);
            }
            else
            {
                // Dry run: the success text is still shown below even though nothing was saved.
                logList.AddRow(string.Concat(MMsg.SAVEPROCESSEDWITHNOERRORS, "\r\n!!! ENABLED DRY RUN MODE - NO QSO DATA SAVE !!!"));
            }
            messageLabel.SetMessage(MMsg.SAVESUCCESS, Color.Green, Color.White, 5);
            logList.AddRow(MMsg.SAVESUCCESS);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // clear general event
            progressCallback?.Invoke(0, 0);

            LogWriter.Write("--- B1_Processing ended", true, string.Empty);

            Cursor = Cursors.Default;
            isBusy = false;
        }
    }

    /// <summary>
    /// Runs the SQL typed in sqlTextBox against the current database and shows the returned text in
    /// a message box, followed by a note on which mode was used.
    /// </summary>
    private void RunArbitraryQuery()
    {
        try
        {
            if (isBusy)
                return;

            if (!NORDABEX.Storage.ProgramStorage.DbConnected)
            {
                messageLabel.SetMessage(MMsg.DBNOTCONNECTED, Color.Orange);
                return;
            }

            // All five confirmation boxes must be ticked; if any one is clear, the query is
            // refused with a warning.
            if (!confirmCheckFive.Checked || !confirmCheckFour.Checked || !confirmCheckThree.Checked || !confirmCheckTwo.Checked || !confirmCheckOne.Checked)
            {
                messageLabel.SetMessage(MMsg.SQLQUERYTYPEUNCHECKED, Color.Orange);
                return;
            }

            // Blank or whitespace-only text returns quietly with no message.
            if (string.IsNullOrWhiteSpace(sqlTextBox.Text))
                return;

            // rawResultsCheck is passed to ExecuteArbitraryQuery and also selects the read-only or
            // read-write note appended to the result.
            MessageBox.Show(DatabaseManagement.CurrentDatabase.ExecuteArbitraryQuery(sqlTextBox.Text, rawResultsCheck.Checked) + MMsg.SQLQUERYEXETIMEDONE + (rawResultsCheck.Checked ? MMsg.SQLQUERYEXEUSEDREADONLYMODE : MMsg.SQLQUERYEXEUSEDREADWRITEMODE), MMsg.SQLQUERYPROCESSINFO, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            Cursor = Cursors.Default;
            isBusy = false;
        }
    }

    /// <summary>
    /// Saves the query text to a .sql file chosen by the user; blank text returns before any dialog
    /// opens.
    /// </summary>
    private void ExportQueryToFile(object sender, EventArgs e)
    {
        if (string.IsNullOrWhiteSpace(sqlTextBox.Text))
            return;

        try
        {
            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.Filter = "SQL Query|*.sql";
            // The dialog starts in the application's user filter folder, and DefaultExt adds .sql
            // when the user types a name without an extension.
            fileDialog.InitialDirectory = Constants.Log4OM2UserFilterFolder;
            fileDialog.DefaultExt = ".sql";
            if (fileDialog.ShowDialog() == DialogResult.OK)
                FwFile.WriteFile(fileDialog.FileName, sqlTextBox.Text, string.Empty);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
    #endregion Methods

    /// <summary>
    /// Shows the one value editor that matches the chosen field's type; the clear-value box stays
    /// visible only for text and numeric editors.
    /// </summary>
    private void OnFieldNameChanged(object sender, EventArgs e)
    {
        try
        {
            FieldTypeEnum fieldType;
            // An empty name or one missing from fieldTypes returns before anything is hidden, so
            // the current editor stays on screen.
            if (String.IsNullOrEmpty(fieldNameBox.Text) || !fieldTypes.TryGetValue(fieldNameBox.Text, out fieldType))
                return;

            // Every editor is hidden first, so exactly one is visible after the switch; a type not
            // matched below leaves all of them hidden.
            textValueBox.Visible = false;
            dateValuePicker.Visible = false;
            booleanValueCheck.Visible = false;
            numericValueUpDown.Visible = false;
            decimalValueUpDown.Visible = false;
            countryPicker.Visible = false;
            bandPicker.Visible = false;
            modePicker.Visible = false;
            switch (fieldType)
            {
                case FieldTypeEnum.TEXT:
                    textValueBox.Text = string.Empty;
                    textValueBox.Visible = true;
                    clearValueCheck.Visible = true;
                    break;
                // DECIMAL, INT and INTPOSITIVE share the decimal editor, which is reset to 0.
                case FieldTypeEnum.DECIMAL:
                case FieldTypeEnum.INT:
                case FieldTypeEnum.INTPOSITIVE:
                    decimalValueUpDown.Value = 0;
                    decimalValueUpDown.Visible = true;
                    clearValueCheck.Visible = true;
                    break;
                // SIGNED and ROTOR share the whole-number editor, also reset to 0.
                case FieldTypeEnum.SIGNED:
                case FieldTypeEnum.ROTOR:
                    numericValueUpDown.Value = 0;
                    numericValueUpDown.Visible = true;
                    clearValueCheck.Visible = true;
                    break;
                case FieldTypeEnum.DATETIME:
                    // Date fields start at the current UTC time.
                    dateValuePicker.Value = DateTime.UtcNow;
                    dateValuePicker.Visible = true;
                    clearValueCheck.Visible = false;
                    break;
                case FieldTypeEnum.BOOL:
                    booleanValueCheck.Checked = false;
                    booleanValueCheck.Visible = true;
                    clearValueCheck.Visible = false;
                    break;
                case FieldTypeEnum.COUNTRY:
                    countryPicker.Visible = true;
                    // The country picker is cleared, while the mode and band pickers below keep
                    // their previous selection.
                    countryPicker.Clear(false);
                    clearValueCheck.Visible = false;
                    break;
                case FieldTypeEnum.MODE:
                    modePicker.Visible = true;
                    clearValueCheck.Visible = false;
                    break;
                case FieldTypeEnum.BAND:
                    bandPicker.Visible = true;
                    clearValueCheck.Visible = false;
                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    #region ContextMenu
    // ---------------------------------------------
    private void ApplyAssociationsToSelected(object sender, EventArgs e)
    {
        if (isBusy)
            return;

        if (!NORDABEX.Storage.ProgramStorage.DbConnected)
        {
            messageLabel.SetMessage(MMsg.DBNOTCONNECTED, Color.Orange);
            return;
        }

        try
        {
            Cursor = Cursors.WaitCursor;
            isBusy = true;

            NORDABEX.BE.Contact.Log qso = qsoGrid.GetSelectedQso();
            // An empty selection returns inside the try, so the finally block still resets
            // progress, cursor and isBusy.
            if (qso.Count == 0)
            {
                messageLabel.SetMessage(MMsg.QSOLISTEMPTY, Color.DarkOrange);
                return;
            }

            LogWriter.Write("--- AssociationProcessing started", true, string.Empty);
            associationLog.Clear();

            // raise clearvalue general event
            progressCallback?.Invoke(0, qso.Count);

            // Fresh source per run, checked before each contact together with the global shutdown
            // token.
            cancelSource = new CancellationTokenSource();

            int num1 = 0;
            foreach (var iQso in qso)
            {
                // check processing cancellation
                if (cancelSource.IsCancellationRequested || NORDABEX.Common.Constants.ShutdownTokenSource.IsCancellationRequested)
                    break;

                // raise event num_increasevalue general event
                progressCallback?.Invoke(++num1, -1);

                // GetValue is called once per contact, so each one receives the control's current
                // value.
                iQso.MyAssociations = associationsControl.GetValue();
                associationLog.AddRow(iQso.Keys + ": Associations overwited");

                // only the modified qso will be saved (because of this flag below - QsoActionEnum.UPDATE)
                iQso.Action = QsoActionEnum.UPDATE;
            }

            // Shutdown skips the save and any prompt; the finally block still runs.
            if (NORDABEX.Common.Constants.ShutdownTokenSource.IsCancellationRequested || NORDABEX.Common.Constants.ShutdownInProgress)
                return;

            // After a user cancel, the contacts processed so far are saved only on a Yes answer.
            if (cancelSource.IsCancellationRequested && MessageBox.Show(MMsg.SAVEINTERRUPTED, MMsg.SAVECONFIRMATIONTITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                messageLabel.SetMessage(MMsg.SAVECANCELLEDUSER, Color.Orange);
                return;
            }
            // save

            DatabaseManagement.CurrentDatabase.SaveLog(qso);
            associationLog.AddRow(MMsg.SAVESUCCESS);

            messageLabel.SetMessage(MMsg.SAVESUCCESS, Color.Green, Color.White, 5);
            associationLog.AddRow(MMsg.SAVESUCCESS);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // clear general event
            progressCallback?.Invoke(0, 0);

            LogWriter.Write("--- AssociationProcessing ended", true, string.Empty);

            Cursor = Cursors.Default;
            // Cleared last, which frees the form for the next run.
            isBusy = false;
        }


    }
    #endregion ContextMenu
}
