/*
 * Sets up part of the QSO log form and handles its search and band-results events. The constructor
 * builds the designer controls, then inserts the shared clock label into the tool strip while
 * layout is suspended. SearchAsync passes the search to RefreshAsync. RefreshBandResults reads a
 * type code from the band combo's text, fills bandResultsList with a fixed set of localized rows
 * for that code, shows or hides the two band check boxes, and then appends one closing row. The
 * three preset handlers each pass a different localized string to ProcessQsos.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Controls.References;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class QsoLogForm : NORDABEXFormBase
{
    private ProgressHandler criteria;
    /// <summary>
    /// Starts empty, so any lookup made before entries are added finds nothing.
    /// </summary>
    private Dictionary<string, FieldTypeEnum> fieldTypes = new Dictionary<string, FieldTypeEnum>();
    /// <summary>
    /// Made once with the form; once a CancellationTokenSource has been cancelled it stays
    /// cancelled, so a new source is needed before a token can be handed out again.
    /// </summary>
    private CancellationTokenSource cancelSource = new CancellationTokenSource();
    /// <summary>
    /// Created when the form is constructed so the constructor can wrap it in a tool strip host
    /// right after InitializeComponent.
    /// </summary>
    private UCTimedLabel headerClock = new UCTimedLabel();

    /// <summary>
    /// While true, RefreshBandResults returns at once without changing the list or the check boxes.
    /// </summary>
    private bool isBusy;
    private System.ComponentModel.IContainer components;
    private StatusStrip statusStrip;
    private ToolStrip toolStrip;
    private TabControl mainTabs;
    private TabPage resultsTab;
    private UCQsoGrid qsoGrid;
    private TabPage filterTab;
    private ToolStripButton searchButton;
    private ComboBox fieldCombo;
    private CheckBox includeConfirmedCheck;
    private DateTimePicker dateFromPicker;
    private TextBox searchTextBox;
    private GroupBox dateGroup;
    private CheckBox useDateRangeCheck;
    private Label fromLabel;
    private Label toLabel;
    private Label bandLabel;
    private Label modeLabel;
    private Button applyButton;
    private NumericUpDown minSpinner;
    private NumericUpDown maxSpinner;
    private GroupBox callsignGroup;
    private Label callsignLabel;
    private TextBox callsignTextBox;
    private Label suffixLabel;
    private Button clearCallsignButton;
    private CheckBox confirmedCheck;
    private CheckBox onlineQslCheck;
    private CheckBox eqslCheck;
    private CheckBox qslCheck;
    private CheckBox paperQslCheck;
    private CheckBox digitalCheck;
    private UCDateRange dateRange;
    private UCTextDelayed delayedSearchBox;
    private ToolStripButton clearFiltersButton;
    private UCTimedLabel alertLabel;
    private TableLayoutPanel filterLayout;
    private UCCountry countryFilter;
    private UCMode modeFilter;
    private UCBand bandFilter;
    private ToolStripButton exportButton;
    private ToolStripButton printButton;
    private TableLayoutPanel bottomLayout;
    private UCAdvancedListbox logListBox;
    private TabPage callsignTab;
    private TabPage bandTab;
    private TableLayoutPanel bandLayout;
    private Label dxccLabel;
    private ComboBox bandCombo;
    private Label bandPresetLabel;
    private UCAdvancedListbox bandResultsList;
    private Button bandApplyButton;
    private CheckBox bandWorkedCheck;
    private UCTimedLabel messageLabel;
    private ToolStripProgressBar progressBar;
    private CheckBox bandConfirmedCheck;
    private CheckBox bandQslCheck;
    private ToolStripButton bandRefreshButton;
    private CheckBox bandLotwCheck;
    private TabPage presetTab;
    private TableLayoutPanel presetLayout;
    private Button presetOneButton;
    private Label presetLabel;
    private Button presetTwoButton;
    private UCAdvancedListbox presetListBox;
    private ToolTip toolTip;
    private DateTimePicker dateToPicker;
    private Label dateToLabel;
    private CheckBox presetCheck;
    private ComboBox presetCombo;
    private Label presetNameLabel;
    private Label presetRangeLabel;
    private Label presetMinLabel;
    private Label presetMaxLabel;
    private Label presetCountLabel;
    private Label presetSortLabel;
    private NumericUpDown presetYearSpinner;
    private NumericUpDown presetDaySpinner;
    private NumericUpDown presetHourSpinner;
    private NumericUpDown presetMinuteSpinner;
    private NumericUpDown presetLimitSpinner;
    private NumericUpDown presetOffsetSpinner;
    private Button presetSaveButton;
    private Button presetDeleteButton;
    private Label presetComboLabel;
    private Label presetNoteLabel;
    private Label presetExtraLabel;
    private Label presetWarningLabel;
    private UCHint presetHint;
    private Button exitButton;
    private Button helpButton;
    private TabPage referencesTab;
    private TableLayoutPanel referencesLayout;
    private Label referencesLabel;
    private UCCountry countryPicker;
    private UCReferences referencesPanel;
    private Button referencesAddButton;
    private Button referencesRemoveButton;
    private Label associationsLabel;
    private Label referencesNoteLabel;
    private UCAssociations associationsPanel;
    private UCAdvancedListbox associationsListBox;

    public QsoLogForm()
    {
        // Must run before the try block, because the insert below needs toolStrip to be created
        // already.
        InitializeComponent();
        try
        {
            // Layout is suspended on the form and on the strip so the inserted item causes a
            // single layout pass when the finally block resumes them.
            SuspendLayout();
            ToolStripControlHost _hints = new ToolStripControlHost(headerClock);
            _hints.Alignment = ToolStripItemAlignment.Right;
            toolStrip.SuspendLayout();
            // Right alignment puts the clock on the right side of the strip, apart from the
            // left-aligned buttons, whatever index it is inserted at.
            toolStrip.Items.Insert(0, _hints);
        }
        catch(Exception ex)
        {
            // A failure here is logged and not rethrown, so the form still opens, only without the
            // clock.
            LogWriter.Write(ex);
        }
        finally
        {
            // Runs on success and on failure, so the form and the strip never stay with layout
            // suspended.
            toolStrip.ResumeLayout();
            ResumeLayout();
        }
    }
    /// <summary>
    /// As an async void event handler it hands control back to the UI loop at the await, and the
    /// form keeps responding while RefreshAsync runs.
    /// </summary>
    private async void SearchAsync(object sender, EventArgs e)
    {
        await RefreshAsync();
    }

    private void RefreshBandResults(object sender, EventArgs e)
    {
        // Stops a new fill from starting while other work holds the busy flag.
        if (isBusy)
        {
            return;
        }

        // Without a database connection the list is left as it is, and an orange message with
        // black text is shown instead.
        if (!ProgramStorage.DbConnected)
        {
            messageLabel.SetMessage(ResourceStrings.Get(1581502241), Color.Orange, Color.Black, 5);
            return;
        }

        try
        {
            // Only the text before the first separator is used, trimmed; for example, a combo text
            // of "3", then the separator, then a label gives the code "3". An empty text leaves no
            // entries, so indexing [0] throws, and the catch block below logs it.
            string _displayType = bandCombo.Text.Split(new string[] { ResourceStrings.Get(1581410709) }, StringSplitOptions.RemoveEmptyEntries)[0].Trim();

            if (null != _displayType)
                switch (_displayType)
                {
                    // Each case clears the list first and starts with the same shared first row,
                    // so earlier results never mix with the new set.
                    case "1":
                        bandResultsList.Clear();
                        bandResultsList.AddRow(ResourceStrings.Get(1581511812));
                        bandResultsList.AddRow(ResourceStrings.Get(1581511847));
                        bandResultsList.AddRow(ResourceStrings.Get(1581511777));
                        bandResultsList.AddRow(ResourceStrings.Get(1581511719));
                        bandResultsList.AddRow(ResourceStrings.Get(1581512082));
                        // Code 1 is one of the two codes that show both check boxes; both are
                        // always unchecked, so no earlier choice carries over.
                        bandQslCheck.Visible = true;
                        bandQslCheck.Checked = false;
                        bandConfirmedCheck.Visible = true;
                        bandConfirmedCheck.Checked = false;
                        break;
                    case "2":
                        bandResultsList.Clear();
                        bandResultsList.AddRow(ResourceStrings.Get(1581511812));
                        bandResultsList.AddRow(ResourceStrings.Get(1581512062));
                        bandResultsList.AddRow(ResourceStrings.Get(1581512387));
                        bandResultsList.AddRow(ResourceStrings.Get(1581512365));
                        // The station callsign, operator and owner callsign are read from
                        // RunningConfig at the time of this call, so a change to the configuration
                        // shows on the next refresh.
                        bandResultsList.AddRow(ResourceStrings.Get(1581512265) + ProgramStorage.RunningConfig.StationCallsign + ResourceStrings.Get(1581512292) + ProgramStorage.RunningConfig.Operator + ResourceStrings.Get(1581512304) + ProgramStorage.RunningConfig.OwnerCallsign);
                        bandQslCheck.Visible = false;
                        bandQslCheck.Checked = false;
                        bandConfirmedCheck.Visible = true;
                        bandConfirmedCheck.Checked = false;
                        break;
                    case "3":
                        bandResultsList.Clear();
                        bandResultsList.AddRow(ResourceStrings.Get(1581511812));
                        bandResultsList.AddRow(ResourceStrings.Get(1581512195));
                        bandResultsList.AddRow(ResourceStrings.Get(1581512236));
                        bandResultsList.AddRow(ResourceStrings.Get(1581512703));
                        bandQslCheck.Visible = false;
                        bandQslCheck.Checked = false;
                        bandConfirmedCheck.Visible = true;
                        bandConfirmedCheck.Checked = false;
                        break;
                    case "4":
                        bandResultsList.Clear();
                        bandResultsList.AddRow(ResourceStrings.Get(1581511812));
                        bandResultsList.AddRow(ResourceStrings.Get(1581512552));
                        bandResultsList.AddRow(ResourceStrings.Get(1581512900));
                        bandResultsList.AddRow(ResourceStrings.Get(1581512857));
                        bandResultsList.AddRow(ResourceStrings.Get(1581512812));
                        // Code 4 shows only bandQslCheck and hides bandConfirmedCheck.
                        bandQslCheck.Visible = true;
                        bandQslCheck.Checked = false;
                        bandConfirmedCheck.Visible = false;
                        bandConfirmedCheck.Checked = false;
                        break;
                    case "5":
                        bandResultsList.Clear();
                        bandResultsList.AddRow(ResourceStrings.Get(1581511812));
                        // The station locator from RunningConfig is placed between two localized
                        // parts of the row.
                        bandResultsList.AddRow(ResourceStrings.Get(1581512734) + ProgramStorage.RunningConfig.StationLocator + ResourceStrings.Get(1581512763));
                        bandResultsList.AddRow(ResourceStrings.Get(1581513177));
                        bandQslCheck.Visible = false;
                        bandQslCheck.Checked = false;
                        bandConfirmedCheck.Visible = true;
                        bandConfirmedCheck.Checked = false;
                        break;
                    case "6":
                        bandResultsList.Clear();
                        bandResultsList.AddRow(ResourceStrings.Get(1581511812));
                        bandResultsList.AddRow(ResourceStrings.Get(1581513027));
                        bandResultsList.AddRow(ResourceStrings.Get(1581513078));
                        bandQslCheck.Visible = false;
                        bandQslCheck.Checked = false;
                        bandConfirmedCheck.Visible = true;
                        bandConfirmedCheck.Checked = false;
                        break;
                    case "7":
                        bandResultsList.Clear();
                        bandResultsList.AddRow(ResourceStrings.Get(1581511812));
                        bandResultsList.AddRow(ResourceStrings.Get(1581513463));
                        // Codes 7, 8 and 9 hide both check boxes and add one row after the shared
                        // first row.
                        bandQslCheck.Visible = false;
                        bandQslCheck.Checked = false;
                        bandConfirmedCheck.Visible = false;
                        bandConfirmedCheck.Checked = false;
                        break;
                    case "8":
                        bandResultsList.Clear();
                        bandResultsList.AddRow(ResourceStrings.Get(1581511812));
                        bandResultsList.AddRow(ResourceStrings.Get(1581513395));
                        bandQslCheck.Visible = false;
                        bandQslCheck.Checked = false;
                        bandConfirmedCheck.Visible = false;
                        bandConfirmedCheck.Checked = false;
                        break;
                    case "9":
                        bandResultsList.Clear();
                        bandResultsList.AddRow(ResourceStrings.Get(1581511812));
                        bandResultsList.AddRow(ResourceStrings.Get(1581513327));
                        bandQslCheck.Visible = false;
                        bandQslCheck.Checked = false;
                        bandConfirmedCheck.Visible = false;
                        bandConfirmedCheck.Checked = false;
                        break;
                    default:
                        // These two codes are localized strings, not constants, so they cannot be
                        // switch case labels and are compared in the default branch instead.
                        if (_displayType == ResourceStrings.Get(1581422696))
                        {
                            bandResultsList.Clear();
                            bandResultsList.AddRow(ResourceStrings.Get(1581511812));
                            bandResultsList.AddRow(ResourceStrings.Get(1581513670));
                            bandResultsList.AddRow(ResourceStrings.Get(1581513626));
                            bandQslCheck.Visible = false;
                            bandQslCheck.Checked = false;
                            bandConfirmedCheck.Visible = false;
                            bandConfirmedCheck.Checked = false;
                        }
                        else if (_displayType == ResourceStrings.Get(1581422763))
                        {
                            bandResultsList.Clear();
                            bandResultsList.AddRow(ResourceStrings.Get(1581511812));
                            bandResultsList.AddRow(ResourceStrings.Get(1581513556));
                            bandQslCheck.Visible = false;
                            bandQslCheck.Checked = false;
                            bandConfirmedCheck.Visible = true;
                            bandConfirmedCheck.Checked = false;
                        }
                        // If the code matches no case, the list is not cleared and the check boxes
                        // keep their state.
                        break;
                }

            // Added after whichever branch ran. Code 3, for example, ends with five rows: the
            // shared first row, three rows of its own and this one.
            bandResultsList.AddRow(ResourceStrings.Get(1581400697));

        }
        catch (Exception ex)
        {
            // Errors, including the empty-text case above, are logged and not shown to the user,
            // so the list may be left part-filled.
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Each preset button passes ProcessQsos its own localized string; all the work happens inside
    /// ProcessQsos.
    /// </summary>
    private void OnFirstPresetClick(object sender, EventArgs e)
    {
        ProcessQsos(ResourceStrings.Get(1581513508));
    }

    private void OnSecondPresetClick(object sender, EventArgs e)
    {
        ProcessQsos(ResourceStrings.Get(1581513513));
    }

    private void OnThirdPresetClick(object sender, EventArgs e)
    {
        ProcessQsos(ResourceStrings.Get(1581513522));
    }
}
