/*
 * A WinForms form built on NORDABEXFormBase that, after designer setup, hosts a clock label at the
 * right end of its tool strip and rebuilds a report option list whenever the report type changes.
 * The report handler takes the code before " - " in the report type combo's text and picks one of
 * eleven row layouts, also setting the visibility of the summary and detail checkboxes; a "Manual"
 * row is then appended. The handler does nothing while isBusy is set and only shows a message when
 * the database is not connected. Three button handlers forward a control's identifier to
 * ApplyDateChanges. Exceptions in the constructor and the report handler are logged through
 * LogWriter instead of being thrown to the caller.
 */
namespace NORDABEX;

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using NORDABEX.Common;

using NORDABEX.Logger;

using NORDABEX.Storage;

public sealed partial class AsyncEventForm : NORDABEX.Controls.NORDABEXFormBase
{
    #region Fields
    private AsyncEventForm.ProgressHandler progressChanged;
    /// <summary>
    /// When true, UpdateReportOptions returns at once, leaving reportList and both checkboxes
    /// exactly as they were.
    /// </summary>
    private bool isBusy;
    private System.ComponentModel.IContainer components;
    private StatusStrip statusStrip;
    private ToolStrip toolStrip;
    private TabControl mainTabs;
    private TabPage gridTab;
    private NORDABEX.Controls.QsoControl.UCQsoGrid qsoGrid;
    private TabPage filterTab;
    private ToolStripButton searchToolButton;
    private ComboBox logSelector;
    private CheckBox onlyConfirmedCheck;
    private DateTimePicker dateFromPicker;
    private TextBox filterTextBox;
    private GroupBox bandGroup;
    private CheckBox enabledCheck;
    private Label dateLabel;
    private Label filterLabel;
    private Label bandLabel;
    private Label countryLabel;
    private Button resetButton;
    private NumericUpDown minValueSpin;
    private NumericUpDown maxValueSpin;
    private GroupBox optionsGroup;
    private Label noteLabel;
    private TextBox noteBox;
    private Label prefixLabel;
    private Button applyFilterButton;
    private CheckBox qslCheck;
    private CheckBox lotwCheck;
    private CheckBox eqslCheck;
    private CheckBox paperCheck;
    private CheckBox digitalCheck;
    private CheckBox satelliteCheck;
    private NORDABEX.Controls.UCDateRange dateRange;
    private NORDABEX.Controls.UCTextDelayed delayedSearchBox;
    private ToolStripButton refreshButton;
    private NORDABEX.Controls.UCTimedLabel statusLabel;
    private TableLayoutPanel filterLayout;
    private NORDABEX.Controls.UCCountry countryPicker;
    private NORDABEX.Controls.UCMode modePicker;
    private NORDABEX.Controls.UCBand bandPicker;
    private ToolStripButton printButton;
    private ToolStripButton clearButton;
    private TableLayoutPanel resultLayout;
    private NORDABEX.Controls.UCAdvancedListbox resultList;
    private TabPage historyTab;
    private TabPage reportTab;
    private TableLayoutPanel reportLayout;
    private Label reportLabel;
    private ComboBox reportTypeCombo;
    private Label reportTypeLabel;
    private NORDABEX.Controls.UCAdvancedListbox reportList;
    private Button runReportButton;
    private CheckBox reportFlagCheck;
    private NORDABEX.Controls.UCTimedLabel messageLabel;
    private ToolStripProgressBar progressBar;
    private CheckBox detailCheck;
    private CheckBox summaryCheck;
    private ToolStripButton helpButton;
    private CheckBox autoRunCheck;
    private TabPage settingsTab;
    private TableLayoutPanel settingsLayout;
    private Button settingsButton;
    private Label settingsLabel;
    private Button browseButton;
    private NORDABEX.Controls.UCAdvancedListbox settingsList;
    private ToolTip toolTip;
    private DateTimePicker dateToPicker;
    private Label dateToLabel;
    private CheckBox useDateCheck;
    private ComboBox sortCombo;
    private Label sortLabel;
    private Label frequencyLabel;
    private Label timeLabel;
    private Label ownerLabel;
    private Label locatorLabel;
    private Label powerLabel;
    private NumericUpDown fromSpin;
    private NumericUpDown toSpin;
    private NumericUpDown limitSpin;
    private NumericUpDown offsetSpin;
    private NumericUpDown pageSpin;
    private NumericUpDown rowsSpin;
    private Button importButton;
    private Button deleteButton;
    private Label minLabel;
    private Label maxLabel;
    private Label stepLabel;
    private Label unitLabel;
    private NORDABEX.Controls.UCHint hintPanel;
    private Button okButton;
    private Button cancelButton;
    private TabPage referencesTab;
    private TableLayoutPanel referencesLayout;
    private NORDABEX.Controls.References.UCReferences referencesControl;
    private Button addReferenceButton;
    private Button removeReferenceButton;
    private Label associationLabel;
    private NORDABEX.Controls.UCAssociations associationsControl;
    private NORDABEX.Controls.UCAdvancedListbox associationList;
    private NORDABEX.Controls.UCCountry associationCountry;
    #endregion Fields

    #region Constructors
    private CancellationTokenSource cancelSource = new CancellationTokenSource();
    /// <summary>
    /// Created at field initialization, so it already exists when the constructor wraps it in a
    /// ToolStripControlHost.
    /// </summary>
    private NORDABEX.Controls.UCTimedLabel clockLabel = new NORDABEX.Controls.UCTimedLabel();
    private Dictionary<string, FieldTypeEnum> fieldTypes = new Dictionary<string, FieldTypeEnum>();

    public AsyncEventForm()
    {
        // Runs before the try block because the steps below suspend and modify toolStrip.
        this.InitializeComponent();
        try
        {
            // Layout of the form and the tool strip is suspended so that inserting the host does
            // not force intermediate relayouts; both are resumed in the finally block.
            this.SuspendLayout();
            this.toolStrip.SuspendLayout();
            // Right alignment makes the tool strip place the clock at its right end, even though
            // it is inserted at index 0.
            var hostClock = new ToolStripControlHost(this.clockLabel) { Alignment = ToolStripItemAlignment.Right };

            this.toolStrip.Items.Insert(0, hostClock);
        }
        catch (Exception ex)
        {
            // A failure while hosting the clock is logged with the "Fatal" level and code 49, and
            // the form is still constructed, without the clock.
            LogWriter.Write(ex, LogWriter.LogTarget.all, "Fatal", "NORDABEX", 49);
        }
        finally
        {
            // Resumed in finally so that layout is not left suspended when the insertion throws.
            this.toolStrip.ResumeLayout();
            this.ResumeLayout();
        }
    }
    #endregion Constructors

    #region Operations

    #region private methods

    #region Utils       

    /// <summary>
    /// Report type change handler: rebuilds reportList rows for the chosen report code and resets
    /// the summary and detail checkboxes, all inside one try block.
    /// </summary>
    private void UpdateReportOptions(object sender, System.EventArgs e)
    {
        // Guard so that no rebuild happens while the form is flagged busy; the current rows and
        // checkbox states stay untouched.
        if (this.isBusy)
        {
            return;
        }

        // Without a database connection the list is left as is, and only an orange-on-black
        // message is shown, with 5 passed as the last argument to SetMessage.
        if (!ProgramStorage.DbConnected)
        {
            this.messageLabel.SetMessage("Database not connected.", Color.Orange, Color.Black, 5);
            return;
        }

        try
        {
            // Takes the text before the first " - " and trims it; for example "3 - DXCC" gives
            // "3". An empty combo text yields an empty array, so indexing [0] throws and the catch
            // below logs it without adding any rows.
            var awardCode = this.reportTypeCombo.Text.Split([" - "], StringSplitOptions.RemoveEmptyEntries)[0].Trim();
            // Each matched case clears the list first and sets both checkboxes to unchecked, so a
            // previous report's choices never carry over. A code matching no case skips the clear,
            // and "Manual" is added to the rows already present.
            switch (awardCode)
            {
                // Code 1 builds five rows and shows both the summary and the detail checkbox.
                case "1":
                    {
                        this.reportList.Clear();
                        this.reportList.AddRow("Station");
                        this.reportList.AddRow("Worked stations");
                        this.reportList.AddRow("Call");
                        this.reportList.AddRow("Band");
                        this.reportList.AddRow("Mode");
                        this.summaryCheck.Visible = true;
                        this.summaryCheck.Checked = false;
                        this.detailCheck.Visible = true;
                        this.detailCheck.Checked = false;
                        break;
                    }

                // Code 2 builds five rows, with only the detail checkbox visible.
                case "2":
                    {
                        this.reportList.Clear();
                        this.reportList.AddRow("Station");
                        this.reportList.AddRow("Prefix");
                        this.reportList.AddRow("Call");
                        this.reportList.AddRow("Band");
                        // This row's text is built from RunningConfig at the moment the handler
                        // runs, so later configuration changes show only after the report type
                        // changes again.
                        this.reportList.AddRow("Confirmed=" + ProgramStorage.RunningConfig.StationCallsign + " Call=" + ProgramStorage.RunningConfig.Operator + " Owner=" + ProgramStorage.RunningConfig.OwnerCallsign);
                        this.summaryCheck.Visible = false;
                        this.summaryCheck.Checked = false;
                        this.detailCheck.Visible = true;
                        this.detailCheck.Checked = false;
                        break;
                    }

                // Code 3 builds four rows, with only the detail checkbox visible.
                case "3":
                    {
                        this.reportList.Clear();
                        this.reportList.AddRow("Station");
                        this.reportList.AddRow("DXCC");
                        this.reportList.AddRow("Call");
                        this.reportList.AddRow("Band");
                        this.summaryCheck.Visible = false;
                        this.summaryCheck.Checked = false;
                        this.detailCheck.Visible = true;
                        this.detailCheck.Checked = false;
                        break;
                    }

                // Code 4 is the only layout other than code 1 where the summary checkbox is
                // visible; the detail checkbox is hidden.
                case "4":
                    {
                        this.reportList.Clear();
                        this.reportList.AddRow("Station");
                        this.reportList.AddRow("Counties");
                        this.reportList.AddRow("Call");
                        this.reportList.AddRow("Band");
                        this.reportList.AddRow("Mode");
                        this.summaryCheck.Visible = true;
                        this.summaryCheck.Checked = false;
                        this.detailCheck.Visible = false;
                        this.detailCheck.Checked = false;
                        break;
                    }

                // Code 5 builds three rows, with only the detail checkbox visible.
                case "5":
                    {
                        this.reportList.Clear();
                        this.reportList.AddRow("Station");
                        // The row text embeds the configured station locator read at the moment
                        // the handler runs.
                        this.reportList.AddRow("Maidenhead " + ProgramStorage.RunningConfig.StationLocator + " distance");
                        this.reportList.AddRow("Call");
                        this.summaryCheck.Visible = false;
                        this.summaryCheck.Checked = false;
                        this.detailCheck.Visible = true;
                        this.detailCheck.Checked = false;
                        break;
                    }

                // Code 6 builds three rows, with only the detail checkbox visible.
                case "6":
                    {
                        this.reportList.Clear();
                        this.reportList.AddRow("Station");
                        this.reportList.AddRow("Call");
                        this.reportList.AddRow("Zone");
                        this.summaryCheck.Visible = false;
                        this.summaryCheck.Checked = false;
                        this.detailCheck.Visible = true;
                        this.detailCheck.Checked = false;
                        break;
                    }

                // Codes 7 through 10 hide both checkboxes.
                case "7":
                    {
                        this.reportList.Clear();
                        this.reportList.AddRow("Station");
                        this.reportList.AddRow("Distance");
                        this.summaryCheck.Visible = false;
                        this.summaryCheck.Checked = false;
                        this.detailCheck.Visible = false;
                        this.detailCheck.Checked = false;
                        break;
                    }

                case "8":
                    {
                        this.reportList.Clear();
                        this.reportList.AddRow("Station");
                        this.reportList.AddRow("Call");
                        this.summaryCheck.Visible = false;
                        this.summaryCheck.Checked = false;
                        this.detailCheck.Visible = false;
                        this.detailCheck.Checked = false;
                        break;
                    }

                case "9":
                    {
                        this.reportList.Clear();
                        this.reportList.AddRow("Station");
                        this.reportList.AddRow("POTA");
                        this.summaryCheck.Visible = false;
                        this.summaryCheck.Checked = false;
                        this.detailCheck.Visible = false;
                        this.detailCheck.Checked = false;
                        break;
                    }

                // Code 10 adds two rows with empty text after "Station", giving three rows before
                // "Manual".
                case "10":
                    {
                        this.reportList.Clear();
                        this.reportList.AddRow("Station");
                        this.reportList.AddRow("");
                        this.reportList.AddRow("");
                        this.summaryCheck.Visible = false;
                        this.summaryCheck.Checked = false;
                        this.detailCheck.Visible = false;
                        this.detailCheck.Checked = false;
                        break;
                    }

                // Code 11 builds two rows, with only the detail checkbox visible.
                case "11":
                    {
                        this.reportList.Clear();
                        this.reportList.AddRow("Station");
                        this.reportList.AddRow("Tequila");
                        this.summaryCheck.Visible = false;
                        this.summaryCheck.Checked = false;
                        this.detailCheck.Visible = true;
                        this.detailCheck.Checked = false;
                        break;
                    }
            }

            // Appended after the switch for every matched or unmatched code, but skipped when an
            // exception is thrown earlier in the try block.
            this.reportList.AddRow("Manual");
        }
        catch (Exception ex)
        {
            // Logged at "Error" level with code 199; the list may then hold whatever rows were
            // added before the exception.
            LogWriter.Write(ex, LogWriter.LogTarget.all, "Error", "NORDABEX", 199);
        }
    }

    private void OnAddAssociationClicked(object sender, EventArgs e)
    {
        // nameof produces the field identifier "addReferenceButton" at compile time, not the
        // control's runtime Name property, so ApplyDateChanges receives this fixed text.
        this.ApplyDateChanges(nameof(this.addReferenceButton));
    }

    private void OnAssociationClicked(object sender, EventArgs e)
    {
        // Passes the identifier "removeReferenceButton" to ApplyDateChanges.
        this.ApplyDateChanges(nameof(this.removeReferenceButton));
    }

    private void OnAddReferenceClicked(object sender, EventArgs e)
    {
        // Passes the identifier "browseButton" to ApplyDateChanges.
        this.ApplyDateChanges(nameof(this.browseButton));
    }
    #endregion Utils
    #endregion private methods

    #endregion Operations
}
