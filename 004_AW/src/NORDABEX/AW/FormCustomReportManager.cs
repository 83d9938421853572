/*
 * Manages a list of custom report definitions. The constructor builds the controls and fills the
 * choice lists. On load, the form reads the report collection from the awards database, refreshes
 * the list and switches to view mode. A right click on the list selects the row under the cursor,
 * remembers its index and item in shared fields, and opens a context menu. The edit, export and
 * upload items raise events that carry the list box, that index and that item to the handlers
 * wired in BuildContextMenu. Each method catches any exception and logs it through LogWriter
 * instead of letting it reach the caller.
 */
using NORDABEX.BE.AW;
using NORDABEX.Controls;
using System;
using System.ComponentModel;
using NORDABEX.DAL.AWARDS;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System.Windows.Forms;

namespace NORDABEX.AW
{
    public partial class FormCustomReportManager : NORDABEX.Controls.NORDABEXFormBase
    {
        /// <summary>
        /// Starts as an empty collection so the field is never null before load. OnFormLoad
        /// replaces it with the stored reports.
        /// </summary>
        private CustomReportDefinitions customReports = new CustomReportDefinitions();
        private CustomReportDefinition? currentReport;
        private MetricDefinition? metricDefinition;

        private ReportViewDefinition? reportViewDefinition;
        /// <summary>
        /// -1 means no row has been picked by a right click. The three menu click handlers return
        /// early while it holds this value.
        /// </summary>
        private int selectedIndex = -1;
        public FormCustomReportManager()
        {
            try
            {
                InitializeComponent();
                // Runs after InitializeComponent so the controls that LoadChoices may fill already
                // exist.
                LoadChoices();
            }
            catch (Exception exception)
            {
                // A failure here is logged to both targets and swallowed, so the form is still
                // constructed, possibly with empty choice lists.
                LogWriter.Write(exception, LogWriter.LogTarget.Both, ResourceStrings.GetText(key: 1306071858), ResourceStrings.GetText(key: 1306070937), 77);
            }
        }
        private void OnFormLoad(object sender, EventArgs e)
        {
            try
            {
                // If loading throws, customReports keeps its previous value and RefreshReportList
                // is skipped, so the list shows nothing new.
                customReports = AwardsDatabase.LoadCustomReports();
                RefreshReportList();
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Both, ResourceStrings.GetText(key: 1306067039), ResourceStrings.GetText(key: 1306070937), 95);
            }
            finally
            {
                // In the finally block so the form enters view mode whether or not loading
                // succeeded.
                SetEditMode(LoadState.View);
            }
        }
        private void BuildContextMenu()
        {
            try
            {
                // Creates fresh menu and item objects on each call. Handlers are attached below,
                // so calling this twice would subscribe the events a second time.
                contextMenu = new ContextMenuStrip();
                editMenuItem = new ToolStripMenuItem(ResourceStrings.GetText(key: 1306067002));
                exportMenuItem = new ToolStripMenuItem(ResourceStrings.GetText(key: 1306089704));
                uploadMenuItem = new ToolStripMenuItem(ResourceStrings.GetText(key: 1306089719));
                editMenuItem.Click += new EventHandler(EditMenuClick);
                exportMenuItem.Click += new EventHandler(ExportMenuClick);
                uploadMenuItem.Click += new EventHandler(UploadMenuClick);
                contextMenu.Items.Add(value: editMenuItem);
                contextMenu.Items.Add(value: exportMenuItem);
                // The upload item is offered only when both the team password and the team user
                // are non-empty. The check reads the configuration at the moment the menu is
                // built, so later changes do not add or remove the item.
                if (string.IsNullOrEmpty(value: ProgramStorage.ProgramConfig.TeamPassword) is false && string.IsNullOrEmpty(value: ProgramStorage.ProgramConfig.TeamUser) is false)
                {
                    contextMenu.Items.Add(value: uploadMenuItem);
                }
                // The edit action is handled inside this form by OnReportSelected, with the event
                // args built from the right-clicked row.
                CustomReportMenuActionEdit += new EventHandler<FormCustomReportManager.ListBoxItemActionEventArgs>(OnReportSelected);
                // The export handler is cached in a static field. The first call creates the
                // delegate bound to DefaultHandlers.Instance.SaveReportToFile and stores it, and
                // later calls reuse that same instance through the null-coalescing operator.
                CustomReportMenuActionExport += DefaultHandlers.ReportItemActionHandler ?? (DefaultHandlers.ReportItemActionHandler = new EventHandler<FormCustomReportManager.ListBoxItemActionEventArgs>(DefaultHandlers.Instance.SaveReportToFile));
                CustomReportMenuActionUpload += new EventHandler<FormCustomReportManager.ListBoxItemActionEventArgs>(OnUploadReport);
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Both, ResourceStrings.GetText(key: 1306066993), ResourceStrings.GetText(key: 1306070937), 192);
            }
        }
        /// <summary>
        /// Raised by the context menu handlers. Subscribers receive the list box, the selected
        /// index and the selected item.
        /// </summary>
        public event EventHandler<ListBoxItemActionEventArgs>? CustomReportMenuActionEdit;

        public event EventHandler<ListBoxItemActionEventArgs>? CustomReportMenuActionExport;

        public event EventHandler<ListBoxItemActionEventArgs>? CustomReportMenuActionUpload;

        private ContextMenuStrip? contextMenu;
        private ToolStripMenuItem? editMenuItem;

        private ToolStripMenuItem? exportMenuItem;
        private ToolStripMenuItem? uploadMenuItem;
        /// <summary>
        /// Captured at right-click time, so the menu actions use this item even if the list
        /// selection changes before a menu item is clicked.
        /// </summary>
        private object? selectedItem;
        private void ReportListMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Parsed as (e.Button is MouseButtons.Right) is false, so every button except the
                // right one leaves without changing the selection.
                if (e.Button is MouseButtons.Right is false)
                {
                    return;
                }
                // IndexFromPoint returns -1 when the click falls below the last item or on an
                // empty list. In that case no row is selected and no menu is shown.
                int index = reportList.ListBox.IndexFromPoint(p: e.Location);
                if (index is -1)
                {
                    return;
                }
                // Selects the row under the cursor so that the highlighted row is the one the menu
                // will act on.
                reportList.ListBox.SelectedIndex = index;
                selectedIndex = index;
                selectedItem = reportList.ListBox.Items[index: index];
                // The null-conditional means nothing is shown while contextMenu is still null,
                // that is, before BuildContextMenu has run or if it failed before assigning it.
                contextMenu?.Show(control: reportList.ListBox, position: e.Location);
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Both, ResourceStrings.GetText(key: 1306066950), ResourceStrings.GetText(key: 1306070937), 223);
            }
        }
        private void EditMenuClick(object sender, EventArgs e)
        {
            try
            {
                // Guards against a click without a prior right click on a row. Both the index and
                // the item must have been captured.
                if (selectedIndex is -1 || selectedItem is null)
                {
                    return;
                }
                // Invokes only if something subscribed. With no subscribers the click has no
                // effect.
                CustomReportMenuActionEdit?.Invoke(sender: this, e: new ListBoxItemActionEventArgs(reportList.ListBox, selectedIndex, selectedItem));
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Both, ResourceStrings.GetText(key: 1306067174), ResourceStrings.GetText(key: 1306070937), 246);
            }
        }
        private void ExportMenuClick(object sender, EventArgs e)
        {
            try
            {
                // Same guard as the edit handler, using the index and item stored by
                // ReportListMouseDown.
                if (selectedIndex is -1 || selectedItem is null)
                {
                    return;
                }
                CustomReportMenuActionExport?.Invoke(sender: this, e: new ListBoxItemActionEventArgs(reportList.ListBox, selectedIndex, selectedItem));
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Both, ResourceStrings.GetText(key: 1306067141), ResourceStrings.GetText(key: 1306070937), 269);
            }
        }
        private void UploadMenuClick(object sender, EventArgs e)
        {
            try
            {
                // Same guard as the other menu handlers. The upload item can only be clicked if
                // BuildContextMenu added it.
                if (selectedIndex is -1 || selectedItem is null)
                {
                    return;
                }
                CustomReportMenuActionUpload?.Invoke(sender: this, e: new ListBoxItemActionEventArgs(reportList.ListBox, selectedIndex, selectedItem));
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Both, ResourceStrings.GetText(key: 1306067102), ResourceStrings.GetText(key: 1306070937), 292);
            }
        }
        /// <summary>
        /// Returns the editor to a blank report. For example, ResetForm(false) empties every field
        /// and the metric and view lists but keeps the report list items. ResetForm(true) also
        /// clears the report list.
        /// </summary>
        private void ResetForm(bool clearList)
        {
            try
            {
                // Switches back to the first tab so the blank general fields are visible.
                tabs.SelectedIndex = 0;
                if (clearList)
                {
                    reportList.ListBox.Items.Clear();
                }
                descriptionText.Text = string.Empty;
                titleBox.Text = string.Empty;
                subtitleBox.Text = string.Empty;
                footerBox.Text = string.Empty;
                noteBox.Text = string.Empty;
                // A blank report defaults to enabled.
                enabledCheck.Checked = true;
                // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException if the combo has
                // no items. The exception is caught below, and every later reset step is skipped.
                referenceScopeCombo.SelectedIndex = 0;
                periodCombo.SelectedIndex = 0;
                // NumericUpDown throws if the current year lies outside its Minimum and Maximum.
                // The catch below would then leave the remaining fields unreset.
                yearPicker.Value = DateTime.Now.Year;
                // DateTime.Now includes the time of day, so both pickers get the current moment
                // rather than midnight.
                startPicker.Value = DateTime.Now;
                endPicker.Value = DateTime.Now;
                // The metric list is cleared before the metric input fields are reset. The views
                // list is then cleared before the view detail fields.
                metricList.Items.Clear();
                ClearFormInputs();
                viewList.Items.Clear();
                ClearDetailFields();
                ResetOptionControls();
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.Both, ResourceStrings.GetText(key: 1306067323), ResourceStrings.GetText(key: 1306070937), 348);
            }
        }

        /// <summary>
        /// Controls created by InitializeComponent. The methods above read, fill and reset them, so
        /// they must not be used before the constructor has called InitializeComponent.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel layoutPanel;
        /// <summary>
        /// A search list control whose inner ListBox is used for hit-testing, selection and the
        /// items passed in the menu event args.
        /// </summary>
        private UCListBoxSearch reportList;
        private ToolStrip toolStrip;
        private ToolStripButton newButton;
        private ToolStripButton deleteButton;
        private ToolStripButton copyButton;
        private ToolStripSeparator toolSeparator;
        private ToolStripButton importButton;
        private ToolStripButton exportToolButton;
        private TabControl tabs;
        private TabPage generalTab;
        private Label nameLabel;
        private UCText descriptionText;
        private TextBox titleBox;
        private TextBox subtitleBox;
        private TextBox footerBox;
        private TextBox noteBox;
        private Label titleLabel;
        private Label subtitleLabel;
        private Label footerLabel;
        private Label noteLabel;
        private CheckBox enabledCheck;
        private Label typeLabel;
        private ComboBox referenceScopeCombo;
        private GroupBox periodGroup;
        private Label periodLabel;
        private ComboBox periodCombo;
        private Label yearLabel;
        private NumericUpDown yearPicker;
        private Label startLabel;
        private DateTimePicker startPicker;
        private Label endLabel;
        private DateTimePicker endPicker;
        private TabPage metricsTab;
        private Button addMetricButton;
        private ListBox metricList;
        private Button removeMetricButton;
        private Button moveUpButton;
        private Button moveDownButton;
        private GroupBox metricGroup;
        private Label metricNameLabel;
        private UCText idInput;
        private Label metricFormatLabel;
        private TextBox metricFormatBox;
        private Label metricAggregateLabel;
        private ComboBox aggregationCombo;
        private Label metricSourceLabel;
        private ComboBox metricSourceCombo;
        private Label metricFilterLabel;
        private ComboBox metricFilterCombo;
        private Label metricExpressionLabel;
        private TextBox formulaBox;
        private UCSelectionCheckbox keyCheckList;
        private UCSelectionCheckbox bandCheckList;
        private UCSelectionCheckbox modeCheckList;
        private Label sortLabel;
        private UCAutonomousCombo grantTagCombo;
        private TabPage viewsTab;
        private Button addViewButton;
        private ListBox viewList;
        private Button removeViewButton;
        private Button editViewButton;
        private Button previewViewButton;
        private GroupBox viewGroup;
        private Label viewNameLabel;
        private UCText viewIdInput;
        private Label viewTitleLabel;
        private TextBox viewTitleBox;
        private Label viewTypeLabel;
        private ComboBox viewKindCombo;
        private Label viewColumnsLabel;
        private TextBox viewColumnsBox;
        private Label viewSortLabel;
        private ComboBox groupByCombo;
        private Label topNLabel;
        private NumericUpDown topNUpDown;
        private Label viewGroupLabel;
        private UCAutonomousCombo metricIdsCombo;
        private TabPage filtersTab;
        private UCSelectionCheckbox exportFieldList;
        private CheckBox filterEnabledCheck;
        private Label exportScopeLabel;
        private ComboBox exportScopeCombo;
        private Label filterValueLabel;
        private TextBox filterValueBox;
        private Button filterAddButton;
        private Button filterRemoveButton;
        private Label filterHintLabel;
        private MenuStrip menuStrip;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem editMenu;
        private ToolStripMenuItem helpMenu;
        private ToolStripButton helpButton;
        private TextBox associationFilterBox;
        private Label searchLabel;
        private Button searchButton;
    }
}
