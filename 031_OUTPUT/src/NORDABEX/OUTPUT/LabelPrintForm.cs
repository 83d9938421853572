/*
 * A window for choosing logged contacts and printing QSL labels for them. On load it fills its
 * filter combo boxes from enumerations, from the running configuration's default QSL confirmation
 * and from the distinct DXCC values in the QSOREC table, and then starts loading the labels. The
 * loading shares one CancellationTokenSource with the closing handler, which cancels it so that
 * closing the form stops the loads it started. Small handlers clear the shown label details, run a
 * HAMQTH lookup, and put back box text that a lookup replaced, which each box keeps in its Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Labels;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.QsoControl;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.OUTPUT
{
    public partial class LabelPrintForm : NORDABEXFormBase
    {
        #region Controls

        /// <summary>
        /// Designer container that Dispose releases together with the form.
        /// </summary>
        private IContainer                      components;
        private TableLayoutPanel                filterLayoutPanel;
        private UCQsoGrid                       qsoGrid;
        private TabControl                      mainTabControl;
        private TabPage                         labelTab;
        private TabPage                         statisticsTab;
        private Label                           sentStatusLabel;
        private ComboBox                        sentStatusComboBox;
        private Label                           qslViaLabel;
        private ComboBox                        qslViaComboBox;
        private UCDateRange                     dateRangePicker;
        private Label                           callsignLabel;
        private ComboBox                        callsignComboBox;
        private CheckBox                        includeConfirmedCheckBox;
        private ToolTip                         toolTip;
        private Label                           bandLabel;
        private TextBox                         searchTextBox;
        private TextBox                         nameTextBox;
        private Label                           nameLabel;
        private Label                           countLabel;
        private TextBox                         countTextBox;
        private NotifyIcon                      trayIcon;
        private StatusStrip                     statusStrip;
        private TextBox                         commentTextBox;
        private Label                           commentLabel;
        private GroupBox                        formatGroupBox;
        private RadioButton                     callsignRouteRadio;
        private RadioButton                     formatRadioTwo;
        private RadioButton                     formatRadioThree;
        private RadioButton                     formatRadioFour;
        private RadioButton                     defaultRouteRadio;
        /// <summary>
        /// Statistic control shown on the statistics tab next to the label tab.
        /// </summary>
        private NORDABEX.Controls.UCQSOLabelStatistic statisticPanel;
        private UCSelectionCheckbox             selectionCheckbox;
        private ToolStrip                       buttonToolStrip;
        private ToolStripButton                 printButton;
        private ToolStripButton                 previewButton;
        private ToolStrip                       secondToolStrip;
        private ToolStripButton                 refreshButton;
        private ToolStrip                       thirdToolStrip;
        private ToolStripLabel                  toolStripLabelOne;
        private ToolStripLabel                  toolStripLabelTwo;
        private ToolStripLabel                  toolStripLabelThree;
        private ToolStripLabel                  toolStripLabelFour;
        private ToolStripButton                 loadButton;
        private ToolStripButton                 saveButton;
        private ToolStripButton                 exportButton;
        private ToolStripButton                 closeButton;
        private ToolStripStatusLabel            statusLabelOne;
        private ToolStripStatusLabel            statusLabelTwo;
        private ToolStripStatusLabel            statusLabelThree;
        private ToolStripStatusLabel            statusLabelFour;
        private TableLayoutPanel                footerLayoutPanel;
        private Panel                           footerPanel;
        private ToolStrip                       settingsToolStrip;
        private ToolStripLabel                  settingsLabel;
        private ToolStripButton                 settingsButtonOne;
        private ToolStripButton                 settingsButtonTwo;
        private ToolStripButton                 settingsButtonThree;
        private ToolStripButton                 settingsButtonFour;
        private Label                           offsetLabel;
        private TextBox                         offsetTextBox;
        private Label                           rowsLabel;
        private TextBox                         rowsTextBox;
        /// <summary>
        /// Callsign box kept on a tool strip rather than with the other text boxes;
        /// ClearLabelDetails empties it apart from them.
        /// </summary>
        private ToolStripTextBox callsignTextBox;
        private UCTimedLabel elapsedLabel;
        private CheckBox selectAllCheckBox;
        private TabPage optionsTab;
        private GroupBox includeGroupBox;
        private CheckBox optionCheckOne;
        private CheckBox optionCheckTwo;
        private CheckBox optionCheckThree;
        private CheckBox optionCheckFour;
        private CheckBox optionCheckFive;
        private GroupBox actionGroupBox;
        private Button applyButton;
        private ComboBox presetComboBox;
        private Label presetLabel;
        private GroupBox copiesGroupBox;
        private Label copiesLabel;
        private Button resetButton;
        private Label marginLabel;
        private NumericUpDown copiesNumericUpDown;
        private Label copiesTotalLabel;
        private Button browseButton;
        private ToolStripButton helpToolStripButton;
        private RadioButton alignLeftRadio;
        private RadioButton alignCenterRadio;
        private RadioButton sortDefaultRadio;
        private RadioButton alignJustifyRadio;
        private GroupBox alignGroupBox;
        private UCSelectionCheckbox alignSelectionCheckbox;
        private TableLayoutPanel dateLayoutPanel;
        private Label dateLabel;
        private ComboBox sentStatusCombo;
        private Label statusFilterLabel;
        private DateTimePicker datePicker;
        private Button okButton;
        private Button cancelButton;
        private TextBox filterTextBox;
        private GroupBox sortGroupBox;
        private RadioButton sortAscRadio;
        private GroupBox sortOrderGroupBox;
        private RadioButton sortDescRadio;
        private CheckBox includeHeaderCheck;
        private CheckBox includeFooterCheck;
        private Label footerLabel;
        private Label headerLabel;
        private CheckBox includeBorderCheck;
        private CheckBox includeGridCheck;
        private CheckBox optionCheckSeven;
        private CheckBox includeTotalsCheck;
        private Button addButton;
        private Button removeButton;
        private Button moveButton;
        private ToolStripButton refreshToolStripButton;
        private ToolStripStatusLabel lastUpdateStatusLabel;
        private ComboBox reversedStatusComboBox;
        private CheckBox applyToLabelsCheck;
        private UCHint hintOne;
        private UCHint hintTwo;
        private CheckBox linkedCheckBox;
        private CheckBox autoPrintCheckBox;
        private UCHint hintThree;
        private CheckBox showPreviewCheckBox;
        private CheckBox optionCheckSix;
        #endregion

        #region Private members

        private LabelFormat                         labelFormat;
        private int                                 pageIndex;
        private int                                 previousPageIndex;
        /// <summary>
        /// Created together with the form and cancelled in OnFormClosingCancelLoads; a single
        /// instance serves every load the form starts.
        /// </summary>
        private CancellationTokenSource             cancellationSource = new CancellationTokenSource();
        /// <summary>
        /// Starts as an empty list, so code that reads it before the first load finishes sees no
        /// labels rather than null.
        /// </summary>
        private QsoLabelList                        labels = new QsoLabelList();
        private QsoLabel                            currentLabel = new QsoLabel();
        /// <summary>
        /// Header, footer and QSL-via texts start empty rather than null, so they can be joined or
        /// compared without null checks.
        /// </summary>
        private string                              headerText = string.Empty;
        private string                              footerText = string.Empty;
        private string                              qslViaText = string.Empty;

        #endregion //Private members

        //******************************************************
        // Constructors and destructors
        //******************************************************

        #region LabelPrintForm

        public LabelPrintForm()
        {
            // Creates and wires every control above; the load handler relies on the combo boxes
            // and pickers it builds.
            InitializeComponent();
        }

        #endregion

        //******************************************************
        // Event handlers
        //******************************************************

        #region OnFormLoad

        private void OnFormLoad(object sender, EventArgs e)
        {
            // A failure in any step below is only logged, so the controls after the failing step
            // keep their designer state, but the label load in finally still runs.
            try
            {
                // Shows the busy cursor while the combos fill and the DXCC query runs; finally
                // restores the default cursor on success or failure.
                Cursor = Cursors.WaitCursor;

                // Init Confirmation Status
                sentStatusComboBox.Items.Clear();
                // Sent status choices come from SentStatusEnum, and the preselected one is the
                // running configuration's default QSL sent status, matched by its exact text; if
                // no item matches, FindStringExact returns -1 and nothing is selected.
                sentStatusComboBox.Items.AddRange(FwHam.EnumerationToArray(typeof(SentStatusEnum), false));
                sentStatusComboBox.SelectedIndex = sentStatusComboBox.FindStringExact(ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.Qsl, false].Sent.ToString());

                // Init QSL via
                qslViaComboBox.Items.Clear();
                // The QSL-via list is built with the second argument set to true, unlike the three
                // status lists, which pass false.
                qslViaComboBox.Items.AddRange(FwHam.EnumerationToArray(typeof(QslViaEnum), true));

                // Select the first QSL via entry
                qslViaComboBox.SelectedIndex = qslViaComboBox.Items.Count > 0 ? 0 : -1;

                // Init data range
                dateRangePicker.SetValue(null, null, false, false);

                // Init filter QSL status
                sentStatusCombo.Items.Clear();
                sentStatusCombo.Items.AddRange(FwHam.EnumerationToArray(typeof(SentStatusEnum), false));
                // The first status filter starts on R, found by the exact text of
                // SentStatusEnum.R.
                sentStatusCombo.SelectedIndex = sentStatusCombo.FindStringExact(SentStatusEnum.R.ToString());

                // Init second status filter
                reversedStatusComboBox.Items.Clear();
                reversedStatusComboBox.Items.AddRange(FwHam.EnumerationToArray(typeof(SentStatusEnum), false));
                // The second status filter starts on None; it is filled from the same enumeration
                // as the first but has its own starting value.
                reversedStatusComboBox.SelectedIndex = reversedStatusComboBox.FindStringExact(SentStatusEnum.None.ToString());

                // Init filter date
                datePicker.Value = DateTime.UtcNow.Date;

                // Fill the combo with the distinct values read from the database
                HashSet<string> _lDxccFilled = DatabaseManagement.CurrentDatabase
                    .ExecuteArbitraryQueryWithList($"SELECT DISTINCT(DXCC) FROM QSOREC WHERE DXCC IS NOT NULL;", ';', null, null, null);

                // This combo lists DXCC values from the query, not callsigns, and starts with an
                // empty entry.
                callsignComboBox.Items.Clear();
                // The empty first entry means no DXCC filter and is the entry selected at the end
                // of this block.
                callsignComboBox.Items.Add(string.Empty);
                foreach (string item in _lDxccFilled)
                {
                    // Values are trimmed and upper-cased before the duplicate check, so " dl" and
                    // "DL" give one entry "DL"; blank values are skipped. The HashSet only removes
                    // exact duplicates, so this check catches the rest.
                    if (!string.IsNullOrWhiteSpace(item) && !callsignComboBox.Items.Contains(item.Trim().ToUpper()))
                        callsignComboBox.Items.Add(item.Trim().ToUpper());
                }

                // Selects the empty entry added first, so the form opens with no DXCC chosen.
                callsignComboBox.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                // The error goes only to the log; the user sees no message and the form stays
                // open.
                LogWriter.Write(ex);
            }
            finally
            {
                // Cursor reset and label loading sit in finally, so labels load even when filling
                // the filters failed. ReloadLabelsAsync is started without being awaited, so
                // OnFormLoad returns before the load ends.
                Cursor = Cursors.Default;
                // Load the labels
                ReloadLabelsAsync();
            }
        }

        #endregion

        #region OnSelectAllCheckedChanged
        private void OnSelectAllCheckedChanged(object sender, EventArgs e)
        {
            // The linked box is usable only while select-all is checked and follows its state, so
            // unchecking select-all also unchecks and disables it.
            if (selectAllCheckBox.Checked)
            {
                linkedCheckBox.Enabled = true;
                linkedCheckBox.Checked = true;
            }
            else
            {
                linkedCheckBox.Enabled = false;
                linkedCheckBox.Checked = false;
            }
        }
        #endregion

        #region OnFormClosingCancelLoads
        private void OnFormClosingCancelLoads(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Signals the cancellation to any load still running. Closing is not stopped or
                // delayed, since e.Cancel is never set.
                cancellationSource.Cancel();
            }
            catch (Exception ex)
            {
                // An error from Cancel is only logged and does not keep the form from closing.
                LogWriter.Write(ex);
            }
        }
        #endregion

        #region Handlers the designer names and no piece holds

        /// <summary>Clears what ProcessLabelAsync shows of a label: its boxes, flags and contacts.</summary>
        private void ClearLabelDetails()
        {
            // Resets the two tool strip labels that show label information in one assignment
            // chain.
            toolStripLabelTwo.Text = toolStripLabelFour.Text = string.Empty;
            // Every text box in this list gets the same reset.
            foreach (TextBox box in new[] { countTextBox, searchTextBox, nameTextBox, commentTextBox, filterTextBox, rowsTextBox, offsetTextBox })
            {
                box.Text = string.Empty;
                // Clearing Tag removes the text a lookup saved, so after this the restore arrows
                // leave the boxes as they are.
                box.Tag = null;
                // LemonChiffon is the background each box returns to after it is cleared.
                box.BackColor = System.Drawing.Color.LemonChiffon;
            }
            callsignTextBox.Text = string.Empty;
            includeHeaderCheck.Checked = includeFooterCheck.Checked = false;
            // The three restore buttons stay disabled until a label is shown again.
            addButton.Enabled = removeButton.Enabled = moveButton.Enabled = false;
            // Removes the contacts listed for the previous label from the checked list.
            selectionCheckbox.CheckedListBox.Items.Clear();
        }

        /// <summary>
        /// An async void event handler that waits for ShowPreviousLabelAsync; the button does not
        /// wait for the result, but code after the await runs only once it finishes.
        /// </summary>
        private async void RefreshPrintStatusAsync(object sender, EventArgs e) => await ShowPreviousLabelAsync();

        /// <summary>
        /// Despite its name, this handler runs a callsign lookup against the HAMQTH source.
        /// </summary>
        private async void OnCloseClicked(object sender, EventArgs e) => await CallsignLookup(ExternalSourcesEnum.HAMQTH);

        // The arrows beside the name, address and QSL-via boxes put back the label's own text that a
        // lookup replaced (CallsignLookup keeps it in the box's Tag).
        private void OnAddClicked(object sender, EventArgs e) => filterTextBox.Text = filterTextBox.Tag as string ?? filterTextBox.Text;

        /// <summary>
        /// Same restore as above for countTextBox: when Tag is null or not a string, the ?? keeps
        /// the current text, so a box never looked up stays as it is.
        /// </summary>
        private void OnRemoveClicked(object sender, EventArgs e) => countTextBox.Text = countTextBox.Tag as string ?? countTextBox.Text;

        /// <summary>
        /// Restores searchTextBox from its Tag in the same way; each arrow affects only its own
        /// box.
        /// </summary>
        private void OnMoveClicked(object sender, EventArgs e) => searchTextBox.Text = searchTextBox.Tag as string ?? searchTextBox.Text;

        #endregion

        /// <summary>
        /// Releases the designer container only when disposing is true, that is, when called from
        /// Dispose rather than from a finalizer, and then lets the base form release itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created nothing that needs it, so the check
            // avoids a NullReferenceException.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
