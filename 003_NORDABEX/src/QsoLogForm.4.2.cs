/*
 * Builds the form's toolbar, six tabs and controls, and wires their events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Controls;

public sealed partial class QsoLogForm : NORDABEXFormBase
{

    /// <summary>
    /// Layout stays suspended until every property is set, then runs once.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QsoLogForm));
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.progressBar = new System.Windows.Forms.ToolStripProgressBar();
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.searchButton = new System.Windows.Forms.ToolStripButton();
        this.clearFiltersButton = new System.Windows.Forms.ToolStripButton();
        this.exportButton = new System.Windows.Forms.ToolStripButton();
        this.printButton = new System.Windows.Forms.ToolStripButton();
        this.bandRefreshButton = new System.Windows.Forms.ToolStripButton();
        this.mainTabs = new System.Windows.Forms.TabControl();
        this.resultsTab = new System.Windows.Forms.TabPage();
        this.filterLayout = new System.Windows.Forms.TableLayoutPanel();
        this.alertLabel = new NORDABEX.Controls.UCTimedLabel();
        this.qsoGrid = new NORDABEX.Controls.QsoControl.UCQsoGrid();
        this.delayedSearchBox = new NORDABEX.Controls.UCTextDelayed();
        this.dateRange = new NORDABEX.Controls.UCDateRange();
        this.filterTab = new System.Windows.Forms.TabPage();
        this.bottomLayout = new System.Windows.Forms.TableLayoutPanel();
        this.bandLabel = new System.Windows.Forms.Label();
        this.dateGroup = new System.Windows.Forms.GroupBox();
        this.modeFilter = new NORDABEX.Controls.UCMode();
        this.bandFilter = new NORDABEX.Controls.UCBand();
        this.countryFilter = new NORDABEX.Controls.UCCountry();
        this.minSpinner = new System.Windows.Forms.NumericUpDown();
        this.maxSpinner = new System.Windows.Forms.NumericUpDown();
        this.applyButton = new System.Windows.Forms.Button();
        this.modeLabel = new System.Windows.Forms.Label();
        this.useDateRangeCheck = new System.Windows.Forms.CheckBox();
        this.fromLabel = new System.Windows.Forms.Label();
        this.toLabel = new System.Windows.Forms.Label();
        this.searchTextBox = new System.Windows.Forms.TextBox();
        this.fieldCombo = new System.Windows.Forms.ComboBox();
        this.dateFromPicker = new System.Windows.Forms.DateTimePicker();
        this.includeConfirmedCheck = new System.Windows.Forms.CheckBox();
        this.logListBox = new NORDABEX.Controls.UCAdvancedListbox();
        this.presetTab = new System.Windows.Forms.TabPage();
        this.presetLayout = new System.Windows.Forms.TableLayoutPanel();
        this.presetOneButton = new System.Windows.Forms.Button();
        this.presetNoteLabel = new System.Windows.Forms.Label();
        this.presetListBox = new NORDABEX.Controls.UCAdvancedListbox();
        this.presetYearSpinner = new System.Windows.Forms.NumericUpDown();
        this.dateToPicker = new System.Windows.Forms.DateTimePicker();
        this.presetMaxLabel = new System.Windows.Forms.Label();
        this.presetMinLabel = new System.Windows.Forms.Label();
        this.presetDaySpinner = new System.Windows.Forms.NumericUpDown();
        this.presetCountLabel = new System.Windows.Forms.Label();
        this.presetHourSpinner = new System.Windows.Forms.NumericUpDown();
        this.presetSortLabel = new System.Windows.Forms.Label();
        this.presetMinuteSpinner = new System.Windows.Forms.NumericUpDown();
        this.presetRangeLabel = new System.Windows.Forms.Label();
        this.presetNameLabel = new System.Windows.Forms.Label();
        this.presetLimitSpinner = new System.Windows.Forms.NumericUpDown();
        this.presetOffsetSpinner = new System.Windows.Forms.NumericUpDown();
        this.presetSaveButton = new System.Windows.Forms.Button();
        this.presetExtraLabel = new System.Windows.Forms.Label();
        this.presetTwoButton = new System.Windows.Forms.Button();
        this.presetDeleteButton = new System.Windows.Forms.Button();
        this.presetWarningLabel = new System.Windows.Forms.Label();
        this.dateToLabel = new System.Windows.Forms.Label();
        this.presetCombo = new System.Windows.Forms.ComboBox();
        this.presetComboLabel = new System.Windows.Forms.Label();
        this.presetCheck = new System.Windows.Forms.CheckBox();
        this.presetLabel = new System.Windows.Forms.Label();
        this.presetHint = new NORDABEX.Controls.UCHint();
        this.referencesTab = new System.Windows.Forms.TabPage();
        this.referencesLayout = new System.Windows.Forms.TableLayoutPanel();
        this.associationsListBox = new NORDABEX.Controls.UCAdvancedListbox();
        this.countryPicker = new NORDABEX.Controls.UCCountry();
        this.referencesPanel = new NORDABEX.Controls.References.UCReferences();
        this.referencesAddButton = new System.Windows.Forms.Button();
        this.referencesRemoveButton = new System.Windows.Forms.Button();
        this.referencesLabel = new System.Windows.Forms.Label();
        this.associationsLabel = new System.Windows.Forms.Label();
        this.referencesNoteLabel = new System.Windows.Forms.Label();
        this.associationsPanel = new NORDABEX.Controls.UCAssociations();
        this.bandTab = new System.Windows.Forms.TabPage();
        this.bandLayout = new System.Windows.Forms.TableLayoutPanel();
        this.bandQslCheck = new System.Windows.Forms.CheckBox();
        this.dxccLabel = new System.Windows.Forms.Label();
        this.bandCombo = new System.Windows.Forms.ComboBox();
        this.bandPresetLabel = new System.Windows.Forms.Label();
        this.bandResultsList = new NORDABEX.Controls.UCAdvancedListbox();
        this.bandApplyButton = new System.Windows.Forms.Button();
        this.bandConfirmedCheck = new System.Windows.Forms.CheckBox();
        this.bandWorkedCheck = new System.Windows.Forms.CheckBox();
        this.messageLabel = new NORDABEX.Controls.UCTimedLabel();
        this.bandLotwCheck = new System.Windows.Forms.CheckBox();
        this.callsignTab = new System.Windows.Forms.TabPage();
        this.callsignGroup = new System.Windows.Forms.GroupBox();
        this.exitButton = new System.Windows.Forms.Button();
        this.helpButton = new System.Windows.Forms.Button();
        this.digitalCheck = new System.Windows.Forms.CheckBox();
        this.clearCallsignButton = new System.Windows.Forms.Button();
        this.confirmedCheck = new System.Windows.Forms.CheckBox();
        this.onlineQslCheck = new System.Windows.Forms.CheckBox();
        this.eqslCheck = new System.Windows.Forms.CheckBox();
        this.qslCheck = new System.Windows.Forms.CheckBox();
        this.paperQslCheck = new System.Windows.Forms.CheckBox();
        this.callsignTextBox = new System.Windows.Forms.TextBox();
        this.suffixLabel = new System.Windows.Forms.Label();
        this.callsignLabel = new System.Windows.Forms.Label();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.statusStrip.SuspendLayout();
        this.toolStrip.SuspendLayout();
        this.mainTabs.SuspendLayout();
        this.resultsTab.SuspendLayout();
        this.filterLayout.SuspendLayout();
        this.filterTab.SuspendLayout();
        this.bottomLayout.SuspendLayout();
        this.dateGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.minSpinner)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.maxSpinner)).BeginInit();
        this.presetTab.SuspendLayout();
        this.presetLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.presetYearSpinner)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetDaySpinner)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetHourSpinner)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetMinuteSpinner)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetLimitSpinner)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetOffsetSpinner)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetHint)).BeginInit();
        this.referencesTab.SuspendLayout();
        this.referencesLayout.SuspendLayout();
        this.bandTab.SuspendLayout();
        this.bandLayout.SuspendLayout();
        this.callsignTab.SuspendLayout();
        this.callsignGroup.SuspendLayout();
        this.SuspendLayout();
        // 
        // statusStrip
        // 
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar});
        this.statusStrip.Location = new System.Drawing.Point(0, 464);
        this.statusStrip.Name = ResourceStrings.GetString(1581421091);
        this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
        this.statusStrip.Size = new System.Drawing.Size(973, 22);
        this.statusStrip.TabIndex = 0;
        this.statusStrip.Text = ResourceStrings.GetString(1581421091);
        // 
        // progressBar
        // 
        this.progressBar.Name = ResourceStrings.GetString(1581514641);
        this.progressBar.Size = new System.Drawing.Size(100, 16);
        // 
        // toolStrip
        // 
        this.toolStrip.BackColor = System.Drawing.Color.DarkGray;
        this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
        this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.searchButton,
            this.clearFiltersButton,
            this.exportButton,
            this.printButton,
            this.bandRefreshButton});
        this.toolStrip.Location = new System.Drawing.Point(0, 0);
        this.toolStrip.Name = ResourceStrings.GetString(1581497654);
        this.toolStrip.Size = new System.Drawing.Size(973, 39);
        this.toolStrip.TabIndex = 1;
        this.toolStrip.Text = ResourceStrings.GetString(1581431146);
        // 
        // searchButton
        // 
        this.searchButton.Image = (System.Drawing.Image)ImageResources.AddImage();
        this.searchButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.searchButton.Name = ResourceStrings.GetString(1581514657);
        this.searchButton.Size = new System.Drawing.Size(105, 36);
        this.searchButton.Text = ResourceStrings.GetString(1581514674);
        this.searchButton.ToolTipText = ResourceStrings.GetString(1581514572);
        this.searchButton.Click += new System.EventHandler(this.OnSaveClickAsync);
        // 
        // clearFiltersButton
        // 
        this.clearFiltersButton.Image = (System.Drawing.Image)ImageResources.DeleteImage();
        this.clearFiltersButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.clearFiltersButton.Name = ResourceStrings.GetString(1581514601);
        this.clearFiltersButton.Size = new System.Drawing.Size(118, 36);
        this.clearFiltersButton.Text = ResourceStrings.GetString(1581514618);
        this.clearFiltersButton.Click += new System.EventHandler(this.ExportAdif);
        // 
        // exportButton
        // 
        this.exportButton.Image = (System.Drawing.Image)ImageResources.ExportImage();
        this.exportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.exportButton.Name = ResourceStrings.GetString(1581514513);
        this.exportButton.Size = new System.Drawing.Size(114, 36);
        this.exportButton.Text = ResourceStrings.GetString(1581514531);
        this.exportButton.ToolTipText = ResourceStrings.GetString(1581514531);
        this.exportButton.Click += new System.EventHandler(this.ExportCsv);
        // 
        // printButton
        // 
        this.printButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.printButton.Image = (System.Drawing.Image)ImageResources.SaveImage();
        this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.printButton.Name = ResourceStrings.GetString(1581514559);
        this.printButton.Size = new System.Drawing.Size(82, 36);
        this.printButton.Text = ResourceStrings.GetString(1581430951);
        this.printButton.Click += new System.EventHandler(this.OnRefreshClickAsync);
        // 
        // bandRefreshButton
        // 
        this.bandRefreshButton.BackColor = System.Drawing.Color.Gold;
        this.bandRefreshButton.Image = (System.Drawing.Image)ImageResources.CancelImage();
        this.bandRefreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.bandRefreshButton.Name = ResourceStrings.GetString(1581402136);
        this.bandRefreshButton.Size = new System.Drawing.Size(157, 36);
        this.bandRefreshButton.Text = ResourceStrings.GetString(1581506764);
        this.bandRefreshButton.Visible = false;
        this.bandRefreshButton.Click += new System.EventHandler(this.CancelOperation);
        // 
        // mainTabs
        // 
        this.mainTabs.Appearance = System.Windows.Forms.TabAppearance.Buttons;
        this.mainTabs.Controls.Add(this.resultsTab);
        this.mainTabs.Controls.Add(this.filterTab);
        this.mainTabs.Controls.Add(this.presetTab);
        this.mainTabs.Controls.Add(this.referencesTab);
        this.mainTabs.Controls.Add(this.bandTab);
        this.mainTabs.Controls.Add(this.callsignTab);
        this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainTabs.Location = new System.Drawing.Point(0, 39);
        this.mainTabs.Name = ResourceStrings.GetString(1581432778);
        this.mainTabs.SelectedIndex = 0;
        this.mainTabs.Size = new System.Drawing.Size(973, 425);
        this.mainTabs.TabIndex = 2;
        // 
        // resultsTab
        // 
        this.resultsTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.resultsTab.Controls.Add(this.filterLayout);
        this.resultsTab.Location = new System.Drawing.Point(4, 26);
        this.resultsTab.Name = ResourceStrings.GetString(1581506784);
        this.resultsTab.Padding = new System.Windows.Forms.Padding(3);
        this.resultsTab.Size = new System.Drawing.Size(965, 395);
        this.resultsTab.TabIndex = 0;
        this.resultsTab.Text = ResourceStrings.GetString(1581506813);
        // 
        // filterLayout
        // 
        this.filterLayout.ColumnCount = 3;
        this.filterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.filterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.filterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.filterLayout.Controls.Add(this.alertLabel, 2, 0);
        this.filterLayout.Controls.Add(this.qsoGrid, 0, 1);
        this.filterLayout.Controls.Add(this.delayedSearchBox, 0, 0);
        this.filterLayout.Controls.Add(this.dateRange, 1, 0);
        this.filterLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.filterLayout.Location = new System.Drawing.Point(3, 3);
        this.filterLayout.Name = ResourceStrings.GetString(1581421663);
        this.filterLayout.RowCount = 2;
        this.filterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.filterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.filterLayout.Size = new System.Drawing.Size(959, 389);
        this.filterLayout.TabIndex = 2;
        // 
        // alertLabel
        // 
        this.alertLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.alertLabel.AutoSize = true;
        this.alertLabel.BackColor = System.Drawing.Color.Transparent;
        this.alertLabel.Font = new Font(ResourceStrings.GetString(1581434892), 8.25f, System.Drawing.FontStyle.Bold);
        this.alertLabel.ForeColor = Color.Transparent;
        this.alertLabel.Location = new System.Drawing.Point(391, 37);
        this.alertLabel.Name = ResourceStrings.GetString(1581506700);
        this.alertLabel.Size = new System.Drawing.Size(11, 13);
        this.alertLabel.TabIndex = 4;
        this.alertLabel.Text = ResourceStrings.GetString(1581421438);
        this.alertLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // qsoGrid
        // 
        this.qsoGrid.AllowDetach = false;
        this.qsoGrid.AllowUpdates = true;
        this.qsoGrid.AllowUserToDeleteRows = true;
        this.qsoGrid.AllowUserToRefresh = true;
        this.qsoGrid.AutonomousGrid = true;
        this.filterLayout.SetColumnSpan(this.qsoGrid, 3);
        this.qsoGrid.Cursor = System.Windows.Forms.Cursors.Default;
        this.qsoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.qsoGrid.FixedQueryParameters = null;
        this.qsoGrid.FixedSortParameters = null;
        this.qsoGrid.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.qsoGrid.GridName = ResourceStrings.GetString(1581514625);
        this.qsoGrid.Location = new System.Drawing.Point(4, 90);
        this.qsoGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.qsoGrid.Name = ResourceStrings.GetString(1581506725);
        this.qsoGrid.PreserveSelectionOnUpdate = true;
        this.qsoGrid.Size = new System.Drawing.Size(951, 296);
        this.qsoGrid.StoreDataObject = false;
        this.qsoGrid.TabIndex = 0;
        this.qsoGrid.ToolStripBackColor = System.Drawing.Color.Transparent;
        this.qsoGrid.ToolStripForeColor = System.Drawing.SystemColors.ControlText;
        // 
        // delayedSearchBox
        // 
        this.delayedSearchBox.AllowedCharacters = "0123456789∪" + (char)8744 + (char)65279 + "-* ";
        this.delayedSearchBox.BackColor = System.Drawing.SystemColors.Window;
        this.delayedSearchBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.delayedSearchBox.DelayedTextChangedTimeout = 1000;
        this.delayedSearchBox.Font = new Font(ResourceStrings.GetString(1581422532), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.delayedSearchBox.ForeColor = System.Drawing.SystemColors.ControlText;
        this.delayedSearchBox.Location = new System.Drawing.Point(3, 3);
        this.delayedSearchBox.Name = ResourceStrings.GetString(1581506739);
        this.delayedSearchBox.Required = false;
        this.delayedSearchBox.Size = new System.Drawing.Size(170, 26);
        this.delayedSearchBox.TabIndex = 3;
        this.delayedSearchBox.Watermark = ResourceStrings.GetString(1581401493);
        this.delayedSearchBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ClearSearchText);
        // 
        // dateRange
        // 
        this.dateRange.Description = ResourceStrings.GetString(1581506638);
        this.dateRange.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.dateRange.FromChecked = false;
        this.dateRange.Location = new System.Drawing.Point(180, 3);
        this.dateRange.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.dateRange.MaximumSize = new System.Drawing.Size(204, 81);
        this.dateRange.MinimumSize = new System.Drawing.Size(204, 81);
        this.dateRange.Name = ResourceStrings.GetString(1581506661);
        this.dateRange.Size = new System.Drawing.Size(204, 81);
        this.dateRange.TabIndex = 2;
        this.dateRange.ToChecked = false;
        // 
        // filterTab
        // 
        this.filterTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.filterTab.Controls.Add(this.bottomLayout);
        this.filterTab.Location = new System.Drawing.Point(4, 26);
        this.filterTab.Name = ResourceStrings.GetString(1581506672);
        this.filterTab.Padding = new System.Windows.Forms.Padding(3);
        this.filterTab.Size = new System.Drawing.Size(965, 395);
        this.filterTab.TabIndex = 1;
        this.filterTab.Text = ResourceStrings.GetString(1581506573);
        // 
        // bottomLayout
        // 
        this.bottomLayout.ColumnCount = 1;
        this.bottomLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.bottomLayout.Controls.Add(this.bandLabel, 0, 0);
        this.bottomLayout.Controls.Add(this.dateGroup, 0, 1);
        this.bottomLayout.Controls.Add(this.logListBox, 0, 2);
        this.bottomLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bottomLayout.Location = new System.Drawing.Point(3, 3);
        this.bottomLayout.Name = ResourceStrings.GetString(1581506599);
        this.bottomLayout.RowCount = 3;
        this.bottomLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.bottomLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.bottomLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.bottomLayout.Size = new System.Drawing.Size(959, 389);
        this.bottomLayout.TabIndex = 40;
        // 
        // bandLabel
        // 
        this.bandLabel.AutoSize = true;
        this.bandLabel.BackColor = System.Drawing.Color.Orange;
        this.bandLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.bandLabel.Font = new Font(ResourceStrings.GetString(1581422532), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bandLabel.ForeColor = System.Drawing.Color.Black;
        this.bandLabel.Location = new System.Drawing.Point(3, 0);
        this.bandLabel.Name = ResourceStrings.GetString(1581421942);
        this.bandLabel.Size = new System.Drawing.Size(414, 16);
        this.bandLabel.TabIndex = 39;
        this.bandLabel.Text = ResourceStrings.GetString(1581506608);
        // 
        // dateGroup
        // 
        this.dateGroup.BackColor = System.Drawing.Color.Linen;
        this.dateGroup.Controls.Add(this.modeFilter);
        this.dateGroup.Controls.Add(this.bandFilter);
        this.dateGroup.Controls.Add(this.countryFilter);
        this.dateGroup.Controls.Add(this.minSpinner);
        this.dateGroup.Controls.Add(this.maxSpinner);
        this.dateGroup.Controls.Add(this.applyButton);
        this.dateGroup.Controls.Add(this.modeLabel);
        this.dateGroup.Controls.Add(this.useDateRangeCheck);
        this.dateGroup.Controls.Add(this.fromLabel);
        this.dateGroup.Controls.Add(this.toLabel);
        this.dateGroup.Controls.Add(this.searchTextBox);
        this.dateGroup.Controls.Add(this.fieldCombo);
        this.dateGroup.Controls.Add(this.dateFromPicker);
        this.dateGroup.Controls.Add(this.includeConfirmedCheck);
        this.dateGroup.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dateGroup.Location = new System.Drawing.Point(3, 19);
        this.dateGroup.Name = ResourceStrings.GetString(1581443558);
        this.dateGroup.Size = new System.Drawing.Size(953, 143);
        this.dateGroup.TabIndex = 38;
        this.dateGroup.TabStop = false;
        this.dateGroup.Text = ResourceStrings.GetString(1581507058);
        // 
        // modeFilter
        // 
        this.modeFilter.AllowBlankMode = false;
        this.modeFilter.AllowDeprecatedModes = false;
        this.modeFilter.AllowLock = false;
        this.modeFilter.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.modeFilter.Location = new System.Drawing.Point(194, 87);
        this.modeFilter.Margin = new System.Windows.Forms.Padding(0);
        this.modeFilter.MaximumSize = new System.Drawing.Size(350, 24);
        this.modeFilter.MinimumSize = new System.Drawing.Size(82, 24);
        this.modeFilter.Name = ResourceStrings.GetString(1581490245);
        this.modeFilter.Ro = false;
        this.modeFilter.Size = new System.Drawing.Size(189, 24);
        this.modeFilter.TabIndex = 45;
        this.modeFilter.UsePreferredList = false;
        this.modeFilter.Visible = false;
        // 
        // bandFilter
        // 
        this.bandFilter.AllowBlankBand = false;
        this.bandFilter.AllowLock = true;
        this.bandFilter.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.bandFilter.FullBandList = false;
        this.bandFilter.Location = new System.Drawing.Point(194, 87);
        this.bandFilter.Margin = new System.Windows.Forms.Padding(0);
        this.bandFilter.MaximumSize = new System.Drawing.Size(350, 24);
        this.bandFilter.MinimumSize = new System.Drawing.Size(82, 24);
        this.bandFilter.Name = ResourceStrings.GetString(1581490358);
        this.bandFilter.Ro = false;
        this.bandFilter.Size = new System.Drawing.Size(189, 24);
        this.bandFilter.TabIndex = 44;
        this.bandFilter.Visible = false;
        // 
        // countryFilter
        // 
        this.countryFilter.CQ = 0;
        this.countryFilter.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.countryFilter.ITU = 0;
        this.countryFilter.LabelForeColor = System.Drawing.SystemColors.ControlText;
        this.countryFilter.Location = new System.Drawing.Point(195, 87);
        this.countryFilter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.countryFilter.MaximumSize = new System.Drawing.Size(190, 51);
        this.countryFilter.MinimumSize = new System.Drawing.Size(190, 51);
        this.countryFilter.Name = ResourceStrings.GetString(1581490720);
        this.countryFilter.ShowCQITU = false;
        this.countryFilter.ShowInactive = true;
        this.countryFilter.Size = new System.Drawing.Size(190, 51);
        this.countryFilter.TabIndex = 43;
        this.countryFilter.Visible = false;
        // 
        // minSpinner
        // 
        this.minSpinner.DecimalPlaces = 3;
        this.minSpinner.Location = new System.Drawing.Point(195, 87);
        this.minSpinner.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
        this.minSpinner.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
        this.minSpinner.Name = ResourceStrings.GetString(1581506953);
        this.minSpinner.Size = new System.Drawing.Size(226, 22);
        this.minSpinner.TabIndex = 41;
        this.minSpinner.Visible = false;
        // 
        // maxSpinner
        // 
        this.maxSpinner.Location = new System.Drawing.Point(195, 87);
        this.maxSpinner.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
        this.maxSpinner.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
        this.maxSpinner.Name = ResourceStrings.GetString(1581506983);
        this.maxSpinner.Size = new System.Drawing.Size(226, 22);
        this.maxSpinner.TabIndex = 40;
        this.maxSpinner.Visible = false;
        // 
        // applyButton
        // 
        this.applyButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        this.applyButton.BackColor = System.Drawing.Color.DarkRed;
        this.applyButton.Font = new Font(ResourceStrings.GetString(1581422532), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.applyButton.ForeColor = System.Drawing.Color.White;
        this.applyButton.Location = new System.Drawing.Point(839, 100);
        this.applyButton.Name = ResourceStrings.GetString(1581500536);
        this.applyButton.Size = new System.Drawing.Size(108, 37);
        this.applyButton.TabIndex = 42;
        this.applyButton.Text = ResourceStrings.GetString(1581507005);
        this.applyButton.UseVisualStyleBackColor = false;
        this.applyButton.Click += new System.EventHandler(this.BtUpdateDateRange_Click);
        // 
        // modeLabel
        // 
        this.modeLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.modeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.modeLabel.Location = new System.Drawing.Point(7, 19);
        this.modeLabel.Name = ResourceStrings.GetString(1581427707);
        this.modeLabel.Size = new System.Drawing.Size(899, 36);
        this.modeLabel.TabIndex = 40;
        this.modeLabel.Text = ResourceStrings.GetString(1581506880);
        // 
        // useDateRangeCheck
        // 
        this.useDateRangeCheck.AutoSize = true;
        this.useDateRangeCheck.Location = new System.Drawing.Point(427, 89);
        this.useDateRangeCheck.Name = ResourceStrings.GetString(1581507309);
        this.useDateRangeCheck.Size = new System.Drawing.Size(78, 18);
        this.useDateRangeCheck.TabIndex = 39;
        this.useDateRangeCheck.Text = ResourceStrings.GetString(1581507326);
        this.useDateRangeCheck.UseVisualStyleBackColor = true;
        this.useDateRangeCheck.Visible = false;
        // 
        // fromLabel
        // 
        this.fromLabel.AutoSize = true;
        this.fromLabel.Location = new System.Drawing.Point(191, 68);
        this.fromLabel.Name = ResourceStrings.GetString(1581442266);
        this.fromLabel.Size = new System.Drawing.Size(64, 14);
        this.fromLabel.TabIndex = 38;
        this.fromLabel.Text = ResourceStrings.GetString(1581507208);
        // 
        // toLabel
        // 
        this.toLabel.AutoSize = true;
        this.toLabel.Location = new System.Drawing.Point(7, 68);
        this.toLabel.Name = ResourceStrings.GetString(1581422034);
        this.toLabel.Size = new System.Drawing.Size(90, 14);
        this.toLabel.TabIndex = 37;
        this.toLabel.Text = ResourceStrings.GetString(1581507224);
        // 
        // searchTextBox
        // 
        this.searchTextBox.Location = new System.Drawing.Point(195, 87);
        this.searchTextBox.Name = ResourceStrings.GetString(1581507254);
        this.searchTextBox.Size = new System.Drawing.Size(158, 22);
        this.searchTextBox.TabIndex = 32;
        this.searchTextBox.Visible = false;
        // 
        // fieldCombo
        // 
        this.fieldCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.fieldCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.fieldCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.fieldCombo.FormattingEnabled = true;
        this.fieldCombo.Location = new System.Drawing.Point(7, 87);
        this.fieldCombo.Name = ResourceStrings.GetString(1581507138);
        this.fieldCombo.Size = new System.Drawing.Size(180, 22);
        this.fieldCombo.TabIndex = 30;
        // 
        // dateFromPicker
        // 
        this.dateFromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dateFromPicker.Location = new System.Drawing.Point(195, 87);
        this.dateFromPicker.Name = ResourceStrings.GetString(1581507155);
        this.dateFromPicker.Size = new System.Drawing.Size(226, 22);
        this.dateFromPicker.TabIndex = 33;
        this.dateFromPicker.Visible = false;
        // 
        // includeConfirmedCheck
        // 
        this.includeConfirmedCheck.AutoSize = true;
        this.includeConfirmedCheck.Location = new System.Drawing.Point(195, 89);
        this.includeConfirmedCheck.Name = ResourceStrings.GetString(1581507180);
        this.includeConfirmedCheck.Size = new System.Drawing.Size(52, 18);
        this.includeConfirmedCheck.TabIndex = 34;
        this.includeConfirmedCheck.Text = ResourceStrings.GetString(1581507198);
        this.includeConfirmedCheck.UseVisualStyleBackColor = true;
        this.includeConfirmedCheck.Visible = false;
        // 
        // logListBox
        // 
        this.logListBox.AddDateInfo = false;
        this.logListBox.AddTimeInfo = true;
        this.logListBox.AllowClean = true;
        this.logListBox.AllowLock = true;
        this.logListBox.AutoScroll = true;
        this.logListBox.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
        this.logListBox.DisplayForeColor = System.Drawing.Color.White;
        this.logListBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.logListBox.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.logListBox.ListboxName = ResourceStrings.GetString(1581507075);
        this.logListBox.Location = new System.Drawing.Point(4, 168);
        this.logListBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.logListBox.MaxRows = 0;
        this.logListBox.Name = ResourceStrings.GetString(1581507091);
        this.logListBox.SaveOnLog = NORDABEX.Logger.LogWriter.Level.Information;
        this.logListBox.Size = new System.Drawing.Size(951, 218);
        this.logListBox.TabIndex = 40;
        // 
        // presetTab
        // 
        this.presetTab.Controls.Add(this.presetLayout);
        this.presetTab.Location = new System.Drawing.Point(4, 26);
        this.presetTab.Name = ResourceStrings.GetString(1581507119);
        this.presetTab.Padding = new System.Windows.Forms.Padding(3);
        this.presetTab.Size = new System.Drawing.Size(965, 395);
        this.presetTab.TabIndex = 4;
        this.presetTab.Text = ResourceStrings.GetString(1581507129);
        this.presetTab.UseVisualStyleBackColor = true;
        // 
        // presetLayout
        // 
        this.presetLayout.ColumnCount = 8;
        this.presetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.presetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.presetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.presetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.presetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.presetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.presetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.presetLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.presetLayout.Controls.Add(this.presetOneButton, 7, 2);
        this.presetLayout.Controls.Add(this.presetNoteLabel, 6, 2);
        this.presetLayout.Controls.Add(this.presetListBox, 0, 8);
        this.presetLayout.Controls.Add(this.presetYearSpinner, 1, 4);
        this.presetLayout.Controls.Add(this.dateToPicker, 0, 2);
        this.presetLayout.Controls.Add(this.presetMaxLabel, 1, 3);
        this.presetLayout.Controls.Add(this.presetMinLabel, 3, 3);
        this.presetLayout.Controls.Add(this.presetDaySpinner, 3, 4);
        this.presetLayout.Controls.Add(this.presetCountLabel, 4, 3);
        this.presetLayout.Controls.Add(this.presetHourSpinner, 4, 4);
        this.presetLayout.Controls.Add(this.presetSortLabel, 5, 3);
        this.presetLayout.Controls.Add(this.presetMinuteSpinner, 5, 4);
        this.presetLayout.Controls.Add(this.presetRangeLabel, 0, 3);
        this.presetLayout.Controls.Add(this.presetNameLabel, 2, 3);
        this.presetLayout.Controls.Add(this.presetLimitSpinner, 0, 4);
        this.presetLayout.Controls.Add(this.presetOffsetSpinner, 2, 4);
        this.presetLayout.Controls.Add(this.presetSaveButton, 7, 4);
        this.presetLayout.Controls.Add(this.presetExtraLabel, 6, 4);
        this.presetLayout.Controls.Add(this.presetTwoButton, 7, 6);
        this.presetLayout.Controls.Add(this.presetDeleteButton, 7, 7);
        this.presetLayout.Controls.Add(this.presetWarningLabel, 0, 7);
        this.presetLayout.Controls.Add(this.dateToLabel, 0, 0);
        this.presetLayout.Controls.Add(this.presetCombo, 7, 1);
        this.presetLayout.Controls.Add(this.presetComboLabel, 6, 1);
        this.presetLayout.Controls.Add(this.presetCheck, 7, 0);
        this.presetLayout.Controls.Add(this.presetLabel, 6, 6);
        this.presetLayout.Controls.Add(this.presetHint, 5, 6);
        this.presetLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.presetLayout.Location = new System.Drawing.Point(3, 3);
        this.presetLayout.Name = ResourceStrings.GetString(1581422124);
        this.presetLayout.RowCount = 9;
        this.presetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.presetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.presetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.presetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.presetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.presetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.presetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.presetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.presetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.presetLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.presetLayout.Size = new System.Drawing.Size(959, 389);
        this.presetLayout.TabIndex = 0;
        // 
        // presetOneButton
        // 
        this.presetOneButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetOneButton.Location = new System.Drawing.Point(786, 66);
        this.presetOneButton.Name = ResourceStrings.GetString(1581507542);
        this.presetOneButton.Size = new System.Drawing.Size(75, 23);
        this.presetOneButton.TabIndex = 42;
        this.presetOneButton.Text = ResourceStrings.GetString(1581507567);
        this.presetOneButton.UseVisualStyleBackColor = true;
        this.presetOneButton.Click += new System.EventHandler(this.OnFirstPresetClick);
        // 
        // presetNoteLabel
        // 
        this.presetNoteLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetNoteLabel.AutoSize = true;
        this.presetNoteLabel.Location = new System.Drawing.Point(347, 64);
        this.presetNoteLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
        this.presetNoteLabel.Name = ResourceStrings.GetString(1581438174);
        this.presetNoteLabel.Size = new System.Drawing.Size(194, 28);
        this.presetNoteLabel.TabIndex = 43;
        this.presetNoteLabel.Text = ResourceStrings.GetString(1581507581);
        // 
        // presetListBox
        // 
        this.presetListBox.AddDateInfo = false;
        this.presetListBox.AddTimeInfo = false;
        this.presetListBox.AllowClean = false;
        this.presetListBox.AllowLock = false;
        this.presetLayout.SetColumnSpan(this.presetListBox, 8);
        this.presetListBox.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
        this.presetListBox.DisplayForeColor = System.Drawing.Color.White;
        this.presetListBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.presetListBox.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.presetListBox.ListboxName = "";
        this.presetListBox.Location = new System.Drawing.Point(4, 231);
        this.presetListBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.presetListBox.MaxRows = 0;
        this.presetListBox.Name = ResourceStrings.GetString(1581507513);
        this.presetListBox.SaveOnLog = NORDABEX.Logger.LogWriter.Level.NotSet;
        this.presetListBox.Size = new System.Drawing.Size(951, 155);
        this.presetListBox.TabIndex = 44;
        // 
        // presetYearSpinner
        // 
        this.presetYearSpinner.Location = new System.Drawing.Point(59, 119);
        this.presetYearSpinner.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
        this.presetYearSpinner.Minimum = new decimal(new int[] {
            11,
            0,
            0,
            -2147483648});
        this.presetYearSpinner.Name = ResourceStrings.GetString(1581507402);
        this.presetYearSpinner.Size = new System.Drawing.Size(50, 22);
        this.presetYearSpinner.TabIndex = 53;
        this.toolTip.SetToolTip(this.presetYearSpinner, ResourceStrings.GetString(1581507433));
        // 
        // dateToPicker
        // 
        this.dateToPicker.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetLayout.SetColumnSpan(this.dateToPicker, 2);
        this.dateToPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dateToPicker.Location = new System.Drawing.Point(3, 67);
        this.dateToPicker.Name = ResourceStrings.GetString(1581507452);
        this.dateToPicker.Size = new System.Drawing.Size(111, 22);
        this.dateToPicker.TabIndex = 41;
        // 
        // presetMaxLabel
        // 
        this.presetMaxLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetMaxLabel.AutoSize = true;
        this.presetMaxLabel.Location = new System.Drawing.Point(59, 102);
        this.presetMaxLabel.Name = ResourceStrings.GetString(1581399348);
        this.presetMaxLabel.Size = new System.Drawing.Size(47, 14);
        this.presetMaxLabel.TabIndex = 60;
        this.presetMaxLabel.Text = ResourceStrings.GetString(1581507433);
        // 
        // presetMinLabel
        // 
        this.presetMinLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetMinLabel.AutoSize = true;
        this.presetMinLabel.Location = new System.Drawing.Point(176, 102);
        this.presetMinLabel.Name = ResourceStrings.GetString(1581433738);
        this.presetMinLabel.Size = new System.Drawing.Size(38, 14);
        this.presetMinLabel.TabIndex = 62;
        this.presetMinLabel.Text = ResourceStrings.GetString(1581397248);
        // 
        // presetDaySpinner
        // 
        this.presetDaySpinner.Location = new System.Drawing.Point(176, 119);
        this.presetDaySpinner.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
        this.presetDaySpinner.Minimum = new decimal(new int[] {
            23,
            0,
            0,
            -2147483648});
        this.presetDaySpinner.Name = ResourceStrings.GetString(1581507348);
        this.presetDaySpinner.Size = new System.Drawing.Size(50, 22);
        this.presetDaySpinner.TabIndex = 48;
        this.presetDaySpinner.Tag = ResourceStrings.GetString(1581397248);
        // 
        // presetCountLabel
        // 
        this.presetCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetCountLabel.AutoSize = true;
        this.presetCountLabel.Location = new System.Drawing.Point(232, 102);
        this.presetCountLabel.Name = ResourceStrings.GetString(1581433516);
        this.presetCountLabel.Size = new System.Drawing.Size(49, 14);
        this.presetCountLabel.TabIndex = 63;
        this.presetCountLabel.Text = ResourceStrings.GetString(1581397469);
        // 
        // presetHourSpinner
        // 
        this.presetHourSpinner.Location = new System.Drawing.Point(232, 119);
        this.presetHourSpinner.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.presetHourSpinner.Minimum = new decimal(new int[] {
            59,
            0,
            0,
            -2147483648});
        this.presetHourSpinner.Name = ResourceStrings.GetString(1581507368);
        this.presetHourSpinner.Size = new System.Drawing.Size(50, 22);
        this.presetHourSpinner.TabIndex = 55;
        // 
        // presetSortLabel
        // 
        this.presetSortLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetSortLabel.AutoSize = true;
        this.presetSortLabel.Location = new System.Drawing.Point(288, 102);
        this.presetSortLabel.Name = ResourceStrings.GetString(1581441388);
        this.presetSortLabel.Size = new System.Drawing.Size(53, 14);
        this.presetSortLabel.TabIndex = 64;
        this.presetSortLabel.Text = ResourceStrings.GetString(1581397321);
        // 
        // presetMinuteSpinner
        // 
        this.presetMinuteSpinner.Location = new System.Drawing.Point(288, 119);
        this.presetMinuteSpinner.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
        this.presetMinuteSpinner.Minimum = new decimal(new int[] {
            59,
            0,
            0,
            -2147483648});
        this.presetMinuteSpinner.Name = ResourceStrings.GetString(1581507790);
        this.presetMinuteSpinner.Size = new System.Drawing.Size(50, 22);
        this.presetMinuteSpinner.TabIndex = 56;
        // 
        // presetRangeLabel
        // 
        this.presetRangeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetRangeLabel.AutoSize = true;
        this.presetRangeLabel.Location = new System.Drawing.Point(3, 102);
        this.presetRangeLabel.Name = ResourceStrings.GetString(1581427214);
        this.presetRangeLabel.Size = new System.Drawing.Size(37, 14);
        this.presetRangeLabel.TabIndex = 61;
        this.presetRangeLabel.Text = ResourceStrings.GetString(1581507820);
        // 
        // presetNameLabel
        // 
        this.presetNameLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetNameLabel.AutoSize = true;
        this.presetNameLabel.Location = new System.Drawing.Point(120, 102);
        this.presetNameLabel.Name = ResourceStrings.GetString(1581443908);
        this.presetNameLabel.Size = new System.Drawing.Size(32, 14);
        this.presetNameLabel.TabIndex = 59;
        this.presetNameLabel.Text = ResourceStrings.GetString(1581397572);
        // 
        // presetLimitSpinner
        // 
        this.presetLimitSpinner.Location = new System.Drawing.Point(3, 119);
        this.presetLimitSpinner.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
        this.presetLimitSpinner.Name = ResourceStrings.GetString(1581507824);
        this.presetLimitSpinner.Size = new System.Drawing.Size(50, 22);
        this.presetLimitSpinner.TabIndex = 54;
        this.toolTip.SetToolTip(this.presetLimitSpinner, ResourceStrings.GetString(1581507820));
        // 
        // presetOffsetSpinner
        // 
        this.presetOffsetSpinner.Location = new System.Drawing.Point(120, 119);
        this.presetOffsetSpinner.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
        this.presetOffsetSpinner.Minimum = new decimal(new int[] {
            31,
            0,
            0,
            -2147483648});
        this.presetOffsetSpinner.Name = ResourceStrings.GetString(1581507732);
        this.presetOffsetSpinner.Size = new System.Drawing.Size(50, 22);
        this.presetOffsetSpinner.TabIndex = 45;
        this.toolTip.SetToolTip(this.presetOffsetSpinner, ResourceStrings.GetString(1581397572));
        // 
        // presetSaveButton
        // 
        this.presetSaveButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetSaveButton.Location = new System.Drawing.Point(786, 121);
        this.presetSaveButton.Name = ResourceStrings.GetString(1581507753);
        this.presetSaveButton.Size = new System.Drawing.Size(75, 23);
        this.presetSaveButton.TabIndex = 49;
        this.presetSaveButton.Text = ResourceStrings.GetString(1581507567);
        this.presetSaveButton.UseVisualStyleBackColor = true;
        this.presetSaveButton.Click += new System.EventHandler(this.OnSecondPresetClick);
        // 
        // presetExtraLabel
        // 
        this.presetExtraLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetExtraLabel.AutoSize = true;
        this.presetExtraLabel.Location = new System.Drawing.Point(347, 126);
        this.presetExtraLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
        this.presetExtraLabel.Name = ResourceStrings.GetString(1581427234);
        this.presetExtraLabel.Size = new System.Drawing.Size(310, 14);
        this.presetExtraLabel.TabIndex = 50;
        this.presetExtraLabel.Text = ResourceStrings.GetString(1581507655);
        // 
        // presetTwoButton
        // 
        this.presetTwoButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetTwoButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.presetTwoButton.ForeColor = System.Drawing.Color.White;
        this.presetTwoButton.Location = new System.Drawing.Point(786, 155);
        this.presetTwoButton.Name = ResourceStrings.GetString(1581507704);
        this.presetTwoButton.Size = new System.Drawing.Size(75, 23);
        this.presetTwoButton.TabIndex = 52;
        this.presetTwoButton.Text = ResourceStrings.GetString(1581507567);
        this.presetTwoButton.UseVisualStyleBackColor = false;
        this.presetTwoButton.Click += new System.EventHandler(this.OnThirdPresetClick);
        // 
        // presetDeleteButton
        // 
        this.presetDeleteButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
        this.presetDeleteButton.Font = new Font(ResourceStrings.GetString(1581422532), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.presetDeleteButton.ForeColor = System.Drawing.Color.White;
        this.presetDeleteButton.Location = new System.Drawing.Point(786, 187);
        this.presetDeleteButton.Name = ResourceStrings.GetString(1581507606);
        this.presetDeleteButton.Size = new System.Drawing.Size(121, 38);
        this.presetDeleteButton.TabIndex = 65;
        this.presetDeleteButton.Text = ResourceStrings.GetString(1581507616);
        this.presetDeleteButton.UseVisualStyleBackColor = false;
        this.presetDeleteButton.Click += new System.EventHandler(this.BtnDataEnrich_Click);
        // 
        // presetWarningLabel
        // 
        this.presetWarningLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.presetLayout.SetColumnSpan(this.presetWarningLabel, 7);
        this.presetWarningLabel.Font = new Font(ResourceStrings.GetString(1581422532), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.presetWarningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.presetWarningLabel.Location = new System.Drawing.Point(3, 186);
        this.presetWarningLabel.Name = ResourceStrings.GetString(1581441415);
        this.presetWarningLabel.Size = new System.Drawing.Size(777, 39);
        this.presetWarningLabel.TabIndex = 66;
        this.presetWarningLabel.Text = resources.GetString(ResourceStrings.GetString(1581507635));
        // 
        // dateToLabel
        // 
        this.dateToLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.dateToLabel.AutoSize = true;
        this.dateToLabel.BackColor = System.Drawing.Color.Orange;
        this.dateToLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.presetLayout.SetColumnSpan(this.dateToLabel, 7);
        this.dateToLabel.Font = new Font(ResourceStrings.GetString(1581422532), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateToLabel.ForeColor = System.Drawing.Color.Black;
        this.dateToLabel.Location = new System.Drawing.Point(3, 0);
        this.dateToLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
        this.dateToLabel.Name = ResourceStrings.GetString(1581427248);
        this.dateToLabel.Size = new System.Drawing.Size(475, 16);
        this.dateToLabel.TabIndex = 40;
        this.dateToLabel.Text = ResourceStrings.GetString(1581508044);
        // 
        // presetCombo
        // 
        this.presetCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.presetCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.presetCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.presetCombo.FormattingEnabled = true;
        this.presetCombo.Items.AddRange(new object[] {
            ResourceStrings.GetString(1581507937),
            ResourceStrings.GetString(1581507965)});
        this.presetCombo.Location = new System.Drawing.Point(786, 29);
        this.presetCombo.Name = ResourceStrings.GetString(1581507861);
        this.presetCombo.Size = new System.Drawing.Size(129, 22);
        this.presetCombo.TabIndex = 58;
        // 
        // presetComboLabel
        // 
        this.presetComboLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.presetComboLabel.AutoSize = true;
        this.presetComboLabel.Font = new Font(ResourceStrings.GetString(1581422532), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.presetComboLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
        this.presetComboLabel.Location = new System.Drawing.Point(667, 33);
        this.presetComboLabel.Name = ResourceStrings.GetString(1581422793);
        this.presetComboLabel.Size = new System.Drawing.Size(113, 14);
        this.presetComboLabel.TabIndex = 67;
        this.presetComboLabel.Text = ResourceStrings.GetString(1581507878);
        // 
        // presetCheck
        // 
        this.presetCheck.AutoSize = true;
        this.presetCheck.Checked = true;
        this.presetCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.presetCheck.Location = new System.Drawing.Point(786, 3);
        this.presetCheck.Name = ResourceStrings.GetString(1581507900);
        this.presetCheck.Size = new System.Drawing.Size(168, 18);
        this.presetCheck.TabIndex = 57;
        this.presetCheck.Text = ResourceStrings.GetString(1581508309);
        this.presetCheck.UseVisualStyleBackColor = true;
        // 
        // presetLabel
        // 
        this.presetLabel.AutoSize = true;
        this.presetLabel.Location = new System.Drawing.Point(347, 160);
        this.presetLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
        this.presetLabel.Name = ResourceStrings.GetString(1581427228);
        this.presetLabel.Size = new System.Drawing.Size(430, 14);
        this.presetLabel.TabIndex = 51;
        this.presetLabel.Text = ResourceStrings.GetString(1581508328);
        // 
        // presetHint
        // 
        this.presetHint.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.presetHint.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.GetString(1581443341))));
        this.presetHint.Location = new System.Drawing.Point(288, 155);
        this.presetHint.MessageHint = ResourceStrings.GetString(1581508280);
        this.presetHint.MessagePopup = resources.GetString(ResourceStrings.GetString(1581508178));
        this.presetHint.Name = ResourceStrings.GetString(1581443729);
        this.presetHint.Size = new System.Drawing.Size(53, 24);
        this.presetHint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.presetHint.TabIndex = 68;
        this.presetHint.TabStop = false;
        // 
        // referencesTab
        // 
        this.referencesTab.Controls.Add(this.referencesLayout);
        this.referencesTab.Location = new System.Drawing.Point(4, 26);
        this.referencesTab.Name = ResourceStrings.GetString(1581508215);
        this.referencesTab.Padding = new System.Windows.Forms.Padding(3);
        this.referencesTab.Size = new System.Drawing.Size(965, 395);
        this.referencesTab.TabIndex = 5;
        this.referencesTab.Text = ResourceStrings.GetString(1581508096);
        this.referencesTab.UseVisualStyleBackColor = true;
        // 
        // referencesLayout
        // 
        this.referencesLayout.ColumnCount = 4;
        this.referencesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.referencesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.referencesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.referencesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.referencesLayout.Controls.Add(this.associationsListBox, 0, 3);
        this.referencesLayout.Controls.Add(this.countryPicker, 1, 1);
        this.referencesLayout.Controls.Add(this.referencesPanel, 2, 1);
        this.referencesLayout.Controls.Add(this.referencesAddButton, 3, 1);
        this.referencesLayout.Controls.Add(this.referencesRemoveButton, 3, 2);
        this.referencesLayout.Controls.Add(this.referencesLabel, 0, 0);
        this.referencesLayout.Controls.Add(this.associationsLabel, 0, 1);
        this.referencesLayout.Controls.Add(this.referencesNoteLabel, 0, 2);
        this.referencesLayout.Controls.Add(this.associationsPanel, 1, 2);
        this.referencesLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.referencesLayout.Location = new System.Drawing.Point(3, 3);
        this.referencesLayout.Name = ResourceStrings.GetString(1581441471);
        this.referencesLayout.RowCount = 4;
        this.referencesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.referencesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.referencesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.referencesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.referencesLayout.Size = new System.Drawing.Size(959, 389);
        this.referencesLayout.TabIndex = 1;
        // 
        // associationsListBox
        // 
        this.associationsListBox.AddDateInfo = false;
        this.associationsListBox.AddTimeInfo = false;
        this.associationsListBox.AllowClean = false;
        this.associationsListBox.AllowLock = false;
        this.referencesLayout.SetColumnSpan(this.associationsListBox, 8);
        this.associationsListBox.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
        this.associationsListBox.DisplayForeColor = System.Drawing.Color.White;
        this.associationsListBox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.associationsListBox.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.associationsListBox.ListboxName = "";
        this.associationsListBox.Location = new System.Drawing.Point(4, 268);
        this.associationsListBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.associationsListBox.MaxRows = 0;
        this.associationsListBox.Name = ResourceStrings.GetString(1581508114);
        this.associationsListBox.SaveOnLog = NORDABEX.Logger.LogWriter.Level.NotSet;
        this.associationsListBox.Size = new System.Drawing.Size(951, 118);
        this.associationsListBox.TabIndex = 56;
        // 
        // countryPicker
        // 
        this.countryPicker.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.countryPicker.CQ = 0;
        this.countryPicker.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.countryPicker.ITU = 0;
        this.countryPicker.LabelForeColor = System.Drawing.SystemColors.ControlText;
        this.countryPicker.Location = new System.Drawing.Point(99, 98);
        this.countryPicker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.countryPicker.MaximumSize = new System.Drawing.Size(190, 51);
        this.countryPicker.MinimumSize = new System.Drawing.Size(190, 51);
        this.countryPicker.Name = ResourceStrings.GetString(1581508129);
        this.countryPicker.ShowCQITU = false;
        this.countryPicker.ShowInactive = false;
        this.countryPicker.Size = new System.Drawing.Size(190, 51);
        this.countryPicker.TabIndex = 0;
        this.countryPicker.CountryValueChangedEvent += country => this.CountryChanged(this.countryPicker, EventArgs.Empty);
        // 
        // referencesPanel
        // 
        this.referencesPanel.AllowUpdate = false;
        this.referencesPanel.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.referencesPanel.Location = new System.Drawing.Point(297, 29);
        this.referencesPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.referencesPanel.MaximumSize = new System.Drawing.Size(770, 190);
        this.referencesPanel.MinimumSize = new System.Drawing.Size(476, 190);
        this.referencesPanel.Name = ResourceStrings.GetString(1581508147);
        this.referencesPanel.Size = new System.Drawing.Size(476, 190);
        this.referencesPanel.TabIndex = 43;
        // 
        // referencesAddButton
        // 
        this.referencesAddButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.referencesAddButton.BackColor = System.Drawing.Color.DarkRed;
        this.referencesAddButton.Font = new Font(ResourceStrings.GetString(1581422532), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.referencesAddButton.ForeColor = System.Drawing.Color.White;
        this.referencesAddButton.Location = new System.Drawing.Point(780, 105);
        this.referencesAddButton.Name = ResourceStrings.GetString(1581508558);
        this.referencesAddButton.Size = new System.Drawing.Size(108, 37);
        this.referencesAddButton.TabIndex = 52;
        this.referencesAddButton.Text = ResourceStrings.GetString(1581508578);
        this.referencesAddButton.UseVisualStyleBackColor = false;
        this.referencesAddButton.Click += new System.EventHandler(this.ApplyReferencesToSelected);
        // 
        // referencesRemoveButton
        // 
        this.referencesRemoveButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.referencesRemoveButton.BackColor = System.Drawing.Color.DarkRed;
        this.referencesRemoveButton.Font = new Font(ResourceStrings.GetString(1581422532), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.referencesRemoveButton.ForeColor = System.Drawing.Color.White;
        this.referencesRemoveButton.Location = new System.Drawing.Point(780, 225);
        this.referencesRemoveButton.Name = ResourceStrings.GetString(1581508592);
        this.referencesRemoveButton.Size = new System.Drawing.Size(108, 37);
        this.referencesRemoveButton.TabIndex = 55;
        this.referencesRemoveButton.Text = ResourceStrings.GetString(1581508578);
        this.referencesRemoveButton.UseVisualStyleBackColor = false;
        this.referencesRemoveButton.Click += new System.EventHandler(this.ApplyAssociationsToSelected);
        // 
        // referencesLabel
        // 
        this.referencesLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.referencesLabel.AutoSize = true;
        this.referencesLabel.BackColor = System.Drawing.Color.Orange;
        this.referencesLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.referencesLayout.SetColumnSpan(this.referencesLabel, 3);
        this.referencesLabel.Font = new Font(ResourceStrings.GetString(1581422532), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.referencesLabel.ForeColor = System.Drawing.Color.Black;
        this.referencesLabel.Location = new System.Drawing.Point(3, 0);
        this.referencesLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
        this.referencesLabel.Name = ResourceStrings.GetString(1581423013);
        this.referencesLabel.Size = new System.Drawing.Size(563, 16);
        this.referencesLabel.TabIndex = 41;
        this.referencesLabel.Text = ResourceStrings.GetString(1581508502);
        // 
        // associationsLabel
        // 
        this.associationsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.associationsLabel.AutoSize = true;
        this.associationsLabel.Location = new System.Drawing.Point(3, 117);
        this.associationsLabel.Name = ResourceStrings.GetString(1581423151);
        this.associationsLabel.Size = new System.Drawing.Size(84, 14);
        this.associationsLabel.TabIndex = 44;
        this.associationsLabel.Text = ResourceStrings.GetString(1581428261);
        // 
        // referencesNoteLabel
        // 
        this.referencesNoteLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.referencesNoteLabel.AutoSize = true;
        this.referencesNoteLabel.Location = new System.Drawing.Point(3, 236);
        this.referencesNoteLabel.Name = ResourceStrings.GetString(1581423570);
        this.referencesNoteLabel.Size = new System.Drawing.Size(89, 14);
        this.referencesNoteLabel.TabIndex = 54;
        this.referencesNoteLabel.Text = ResourceStrings.GetString(1581508469);
        // 
        // associationsPanel
        // 
        this.associationsPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.referencesLayout.SetColumnSpan(this.associationsPanel, 2);
        this.associationsPanel.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.associationsPanel.Location = new System.Drawing.Point(99, 230);
        this.associationsPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.associationsPanel.Name = ResourceStrings.GetString(1581426500);
        this.associationsPanel.Size = new System.Drawing.Size(397, 27);
        this.associationsPanel.TabIndex = 53;
        this.associationsPanel.Value = (System.Collections.Generic.Dictionary<string, string>)resources.GetObject(ResourceStrings.GetString(1581426525));
        // 
        // bandTab
        // 
        this.bandTab.Controls.Add(this.bandLayout);
        this.bandTab.Location = new System.Drawing.Point(4, 26);
        this.bandTab.Name = ResourceStrings.GetString(1581508355);
        this.bandTab.Padding = new System.Windows.Forms.Padding(3);
        this.bandTab.Size = new System.Drawing.Size(965, 395);
        this.bandTab.TabIndex = 3;
        this.bandTab.Text = ResourceStrings.GetString(1581508380);
        this.bandTab.UseVisualStyleBackColor = true;
        // 
        // bandLayout
        // 
        this.bandLayout.ColumnCount = 4;
        this.bandLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.bandLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.bandLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.bandLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.bandLayout.Controls.Add(this.bandQslCheck, 2, 3);
        this.bandLayout.Controls.Add(this.dxccLabel, 0, 0);
        this.bandLayout.Controls.Add(this.bandCombo, 1, 1);
        this.bandLayout.Controls.Add(this.bandPresetLabel, 0, 1);
        this.bandLayout.Controls.Add(this.bandResultsList, 0, 4);
        this.bandLayout.Controls.Add(this.bandApplyButton, 3, 3);
        this.bandLayout.Controls.Add(this.bandConfirmedCheck, 2, 2);
        this.bandLayout.Controls.Add(this.bandWorkedCheck, 3, 2);
        this.bandLayout.Controls.Add(this.messageLabel, 0, 2);
        this.bandLayout.Controls.Add(this.bandLotwCheck, 1, 2);
        this.bandLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bandLayout.Location = new System.Drawing.Point(3, 3);
        this.bandLayout.Name = ResourceStrings.GetString(1581508399);
        this.bandLayout.RowCount = 5;
        this.bandLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.bandLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.bandLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.bandLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.bandLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.bandLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.bandLayout.Size = new System.Drawing.Size(959, 389);
        this.bandLayout.TabIndex = 42;
        // 
        // bandQslCheck
        // 
        this.bandQslCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.bandQslCheck.AutoSize = true;
        this.bandQslCheck.Location = new System.Drawing.Point(481, 100);
        this.bandQslCheck.Name = ResourceStrings.GetString(1581508415);
        this.bandQslCheck.Size = new System.Drawing.Size(216, 18);
        this.bandQslCheck.TabIndex = 54;
        this.bandQslCheck.Text = ResourceStrings.GetString(1581508810);
        this.bandQslCheck.UseVisualStyleBackColor = true;
        this.bandQslCheck.Visible = false;
        // 
        // dxccLabel
        // 
        this.dxccLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
        this.dxccLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.bandLayout.SetColumnSpan(this.dxccLabel, 4);
        this.dxccLabel.Location = new System.Drawing.Point(3, 0);
        this.dxccLabel.Name = ResourceStrings.GetString(1581441574);
        this.dxccLabel.Size = new System.Drawing.Size(910, 36);
        this.dxccLabel.TabIndex = 41;
        this.dxccLabel.Text = ResourceStrings.GetString(1581508861);
        // 
        // bandCombo
        // 
        this.bandLayout.SetColumnSpan(this.bandCombo, 3);
        this.bandCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bandCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.bandCombo.FormattingEnabled = true;
        this.bandCombo.Items.AddRange(new object[] {
            ResourceStrings.GetString(1581508609),
            ResourceStrings.GetString(1581508653),
            ResourceStrings.GetString(1581509099),
            ResourceStrings.GetString(1581509036),
            ResourceStrings.GetString(1581508963),
            ResourceStrings.GetString(1581508890),
            ResourceStrings.GetString(1581509326),
            ResourceStrings.GetString(1581509374),
            ResourceStrings.GetString(1581509299),
            ResourceStrings.GetString(1581509231),
            ResourceStrings.GetString(1581509573)});
        this.bandCombo.Location = new System.Drawing.Point(242, 39);
        this.bandCombo.Name = ResourceStrings.GetString(1581509594);
        this.bandCombo.Size = new System.Drawing.Size(714, 22);
        this.bandCombo.TabIndex = 0;
        this.bandCombo.SelectedIndexChanged += new System.EventHandler(this.RefreshBandResults);
        // 
        // bandPresetLabel
        // 
        this.bandPresetLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.bandPresetLabel.AutoSize = true;
        this.bandPresetLabel.Location = new System.Drawing.Point(3, 43);
        this.bandPresetLabel.Name = ResourceStrings.GetString(1581441394);
        this.bandPresetLabel.Size = new System.Drawing.Size(122, 14);
        this.bandPresetLabel.TabIndex = 1;
        this.bandPresetLabel.Text = ResourceStrings.GetString(1581509620);
        // 
        // bandResultsList
        // 
        this.bandResultsList.AddDateInfo = false;
        this.bandResultsList.AddTimeInfo = false;
        this.bandResultsList.AllowClean = false;
        this.bandResultsList.AllowLock = false;
        this.bandLayout.SetColumnSpan(this.bandResultsList, 4);
        this.bandResultsList.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
        this.bandResultsList.DisplayForeColor = System.Drawing.Color.White;
        this.bandResultsList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bandResultsList.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.bandResultsList.ListboxName = "";
        this.bandResultsList.Location = new System.Drawing.Point(4, 134);
        this.bandResultsList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.bandResultsList.MaxRows = 0;
        this.bandResultsList.Name = ResourceStrings.GetString(1581509515);
        this.bandResultsList.SaveOnLog = NORDABEX.Logger.LogWriter.Level.NotSet;
        this.bandResultsList.Size = new System.Drawing.Size(951, 252);
        this.bandResultsList.TabIndex = 42;
        // 
        // bandApplyButton
        // 
        this.bandApplyButton.BackColor = System.Drawing.Color.DarkRed;
        this.bandApplyButton.Font = new Font(ResourceStrings.GetString(1581422532), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bandApplyButton.ForeColor = System.Drawing.Color.White;
        this.bandApplyButton.Location = new System.Drawing.Point(720, 91);
        this.bandApplyButton.Name = ResourceStrings.GetString(1581509530);
        this.bandApplyButton.Size = new System.Drawing.Size(108, 37);
        this.bandApplyButton.TabIndex = 51;
        this.bandApplyButton.Text = ResourceStrings.GetString(1581508578);
        this.bandApplyButton.UseVisualStyleBackColor = false;
        this.bandApplyButton.Click += new System.EventHandler(this.SearchAsync);
        // 
        // bandConfirmedCheck
        // 
        this.bandConfirmedCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.bandConfirmedCheck.AutoSize = true;
        this.bandConfirmedCheck.Location = new System.Drawing.Point(481, 67);
        this.bandConfirmedCheck.Name = ResourceStrings.GetString(1581509554);
        this.bandConfirmedCheck.Size = new System.Drawing.Size(156, 18);
        this.bandConfirmedCheck.TabIndex = 53;
        this.bandConfirmedCheck.Text = ResourceStrings.GetString(1581509460);
        this.bandConfirmedCheck.UseVisualStyleBackColor = true;
        this.bandConfirmedCheck.Visible = false;
        // 
        // bandWorkedCheck
        // 
        this.bandWorkedCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.bandWorkedCheck.AutoSize = true;
        this.bandWorkedCheck.Checked = true;
        this.bandWorkedCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.bandWorkedCheck.Location = new System.Drawing.Point(720, 67);
        this.bandWorkedCheck.Name = ResourceStrings.GetString(1581509492);
        this.bandWorkedCheck.Size = new System.Drawing.Size(168, 18);
        this.bandWorkedCheck.TabIndex = 43;
        this.bandWorkedCheck.Text = ResourceStrings.GetString(1581508309);
        this.bandWorkedCheck.UseVisualStyleBackColor = true;
        // 
        // messageLabel
        // 
        this.messageLabel.AutoSize = true;
        this.messageLabel.BackColor = System.Drawing.Color.Transparent;
        this.messageLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.messageLabel.Font = new Font(ResourceStrings.GetString(1581434892), 8.25f, System.Drawing.FontStyle.Bold);
        this.messageLabel.ForeColor = Color.Transparent;
        this.messageLabel.Location = new System.Drawing.Point(3, 64);
        this.messageLabel.Name = ResourceStrings.GetString(1581509377);
        this.messageLabel.Size = new System.Drawing.Size(233, 24);
        this.messageLabel.TabIndex = 52;
        this.messageLabel.Text = ResourceStrings.GetString(1581421438);
        this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // bandLotwCheck
        // 
        this.bandLotwCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.bandLotwCheck.AutoSize = true;
        this.bandLotwCheck.Checked = true;
        this.bandLotwCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.bandLotwCheck.Location = new System.Drawing.Point(242, 67);
        this.bandLotwCheck.Name = ResourceStrings.GetString(1581509400);
        this.bandLotwCheck.Size = new System.Drawing.Size(114, 18);
        this.bandLotwCheck.TabIndex = 55;
        this.bandLotwCheck.Text = ResourceStrings.GetString(1581509430);
        this.bandLotwCheck.UseVisualStyleBackColor = true;
        // 
        // callsignTab
        // 
        this.callsignTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        this.callsignTab.Controls.Add(this.callsignGroup);
        this.callsignTab.Location = new System.Drawing.Point(4, 26);
        this.callsignTab.Name = ResourceStrings.GetString(1581509836);
        this.callsignTab.Padding = new System.Windows.Forms.Padding(3);
        this.callsignTab.Size = new System.Drawing.Size(965, 395);
        this.callsignTab.TabIndex = 2;
        this.callsignTab.Text = ResourceStrings.GetString(1581509849);
        this.callsignTab.UseVisualStyleBackColor = true;
        // 
        // callsignGroup
        // 
        this.callsignGroup.BackColor = System.Drawing.Color.Linen;
        this.callsignGroup.Controls.Add(this.exitButton);
        this.callsignGroup.Controls.Add(this.helpButton);
        this.callsignGroup.Controls.Add(this.digitalCheck);
        this.callsignGroup.Controls.Add(this.clearCallsignButton);
        this.callsignGroup.Controls.Add(this.confirmedCheck);
        this.callsignGroup.Controls.Add(this.onlineQslCheck);
        this.callsignGroup.Controls.Add(this.eqslCheck);
        this.callsignGroup.Controls.Add(this.qslCheck);
        this.callsignGroup.Controls.Add(this.paperQslCheck);
        this.callsignGroup.Controls.Add(this.callsignTextBox);
        this.callsignGroup.Controls.Add(this.suffixLabel);
        this.callsignGroup.Controls.Add(this.callsignLabel);
        this.callsignGroup.Dock = System.Windows.Forms.DockStyle.Fill;
        this.callsignGroup.Location = new System.Drawing.Point(3, 3);
        this.callsignGroup.Name = ResourceStrings.GetString(1581435863);
        this.callsignGroup.Size = new System.Drawing.Size(959, 389);
        this.callsignGroup.TabIndex = 40;
        this.callsignGroup.TabStop = false;
        this.callsignGroup.Text = ResourceStrings.GetString(1581509849);
        // 
        // exitButton
        // 
        this.exitButton.BackgroundImage = (System.Drawing.Image)ImageResources.SaveImage();
        this.exitButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.exitButton.Location = new System.Drawing.Point(43, 222);
        this.exitButton.Name = ResourceStrings.GetString(1581509864);
        this.exitButton.Size = new System.Drawing.Size(28, 28);
        this.exitButton.TabIndex = 53;
        this.toolTip.SetToolTip(this.exitButton, ResourceStrings.GetString(1581509763));
        this.exitButton.UseVisualStyleBackColor = true;
        this.exitButton.Click += new System.EventHandler(this.OnSaveFileClick);
        // 
        // helpButton
        // 
        this.helpButton.BackgroundImage = (System.Drawing.Image)ImageResources.OpenImage();
        this.helpButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.helpButton.Location = new System.Drawing.Point(9, 222);
        this.helpButton.Name = ResourceStrings.GetString(1581509778);
        this.helpButton.Size = new System.Drawing.Size(28, 28);
        this.helpButton.TabIndex = 52;
        this.toolTip.SetToolTip(this.helpButton, ResourceStrings.GetString(1581509813));
        this.helpButton.UseVisualStyleBackColor = true;
        this.helpButton.Click += new System.EventHandler(this.OnOpenFileClick);
        // 
        // digitalCheck
        // 
        this.digitalCheck.AutoSize = true;
        this.digitalCheck.Location = new System.Drawing.Point(669, 159);
        this.digitalCheck.Name = ResourceStrings.GetString(1581509700);
        this.digitalCheck.Size = new System.Drawing.Size(143, 18);
        this.digitalCheck.TabIndex = 51;
        this.digitalCheck.Text = ResourceStrings.GetString(1581509717);
        this.digitalCheck.UseVisualStyleBackColor = true;
        // 
        // clearCallsignButton
        // 
        this.clearCallsignButton.BackColor = System.Drawing.Color.DarkRed;
        this.clearCallsignButton.Font = new Font(ResourceStrings.GetString(1581422532), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.clearCallsignButton.ForeColor = System.Drawing.Color.White;
        this.clearCallsignButton.Location = new System.Drawing.Point(544, 181);
        this.clearCallsignButton.Name = ResourceStrings.GetString(1581509740);
        this.clearCallsignButton.Size = new System.Drawing.Size(108, 37);
        this.clearCallsignButton.TabIndex = 50;
        this.clearCallsignButton.Text = ResourceStrings.GetString(1581508578);
        this.clearCallsignButton.UseVisualStyleBackColor = false;
        this.clearCallsignButton.Click += new System.EventHandler(this.OnRunQueryClick);
        // 
        // confirmedCheck
        // 
        this.confirmedCheck.AutoSize = true;
        this.confirmedCheck.Location = new System.Drawing.Point(547, 159);
        this.confirmedCheck.Name = ResourceStrings.GetString(1581509634);
        this.confirmedCheck.Size = new System.Drawing.Size(90, 18);
        this.confirmedCheck.TabIndex = 49;
        this.confirmedCheck.Text = ResourceStrings.GetString(1581509651);
        this.confirmedCheck.UseVisualStyleBackColor = true;
        // 
        // onlineQslCheck
        // 
        this.onlineQslCheck.AutoSize = true;
        this.onlineQslCheck.Location = new System.Drawing.Point(547, 133);
        this.onlineQslCheck.Name = ResourceStrings.GetString(1581509667);
        this.onlineQslCheck.Size = new System.Drawing.Size(230, 18);
        this.onlineQslCheck.TabIndex = 48;
        this.onlineQslCheck.Text = ResourceStrings.GetString(1581509680);
        this.onlineQslCheck.UseVisualStyleBackColor = true;
        // 
        // eqslCheck
        // 
        this.eqslCheck.AutoSize = true;
        this.eqslCheck.Location = new System.Drawing.Point(547, 107);
        this.eqslCheck.Name = ResourceStrings.GetString(1581510104);
        this.eqslCheck.Size = new System.Drawing.Size(221, 18);
        this.eqslCheck.TabIndex = 47;
        this.eqslCheck.Text = ResourceStrings.GetString(1581510121);
        this.eqslCheck.UseVisualStyleBackColor = true;
        // 
        // qslCheck
        // 
        this.qslCheck.AutoSize = true;
        this.qslCheck.Location = new System.Drawing.Point(547, 81);
        this.qslCheck.Name = ResourceStrings.GetString(1581510035);
        this.qslCheck.Size = new System.Drawing.Size(117, 18);
        this.qslCheck.TabIndex = 46;
        this.qslCheck.Text = ResourceStrings.GetString(1581510048);
        this.qslCheck.UseVisualStyleBackColor = true;
        // 
        // paperQslCheck
        // 
        this.paperQslCheck.AutoSize = true;
        this.paperQslCheck.Location = new System.Drawing.Point(547, 55);
        this.paperQslCheck.Name = ResourceStrings.GetString(1581510078);
        this.paperQslCheck.Size = new System.Drawing.Size(108, 18);
        this.paperQslCheck.TabIndex = 45;
        this.paperQslCheck.Text = ResourceStrings.GetString(1581509967);
        this.paperQslCheck.UseVisualStyleBackColor = true;
        // 
        // callsignTextBox
        // 
        this.callsignTextBox.Font = new Font(ResourceStrings.GetString(1581423929), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.callsignTextBox.Location = new System.Drawing.Point(9, 80);
        this.callsignTextBox.Multiline = true;
        this.callsignTextBox.Name = ResourceStrings.GetString(1581509989);
        this.callsignTextBox.Size = new System.Drawing.Size(529, 138);
        this.callsignTextBox.TabIndex = 44;
        // 
        // suffixLabel
        // 
        this.suffixLabel.AutoSize = true;
        this.suffixLabel.Location = new System.Drawing.Point(7, 61);
        this.suffixLabel.Name = ResourceStrings.GetString(1581438451);
        this.suffixLabel.Size = new System.Drawing.Size(285, 14);
        this.suffixLabel.TabIndex = 43;
        this.suffixLabel.Text = ResourceStrings.GetString(1581509995);
        // 
        // callsignLabel
        // 
        this.callsignLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
        this.callsignLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.callsignLabel.Location = new System.Drawing.Point(9, 19);
        this.callsignLabel.Name = ResourceStrings.GetString(1581427677);
        this.callsignLabel.Size = new System.Drawing.Size(903, 23);
        this.callsignLabel.TabIndex = 41;
        this.callsignLabel.Text = ResourceStrings.GetString(1581509924);
        this.callsignLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // QsoLogForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(973, 486);
        this.Controls.Add(this.mainTabs);
        this.Controls.Add(this.toolStrip);
        this.Controls.Add(this.statusStrip);
        this.Font = new Font(ResourceStrings.GetString(1581422532), 9F);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.GetString(1581424469))));
        this.KeyPreview = true;
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MinimumSize = new System.Drawing.Size(989, 525);
        this.Name = ResourceStrings.GetString(1581510307);
        this.StatisticId = 10;
        this.Text = ResourceStrings.GetString(1581489746);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DetachEvents);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.mainTabs.ResumeLayout(false);
        this.resultsTab.ResumeLayout(false);
        this.filterLayout.ResumeLayout(false);
        this.filterLayout.PerformLayout();
        this.filterTab.ResumeLayout(false);
        this.bottomLayout.ResumeLayout(false);
        this.bottomLayout.PerformLayout();
        this.dateGroup.ResumeLayout(false);
        this.dateGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.minSpinner)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.maxSpinner)).EndInit();
        this.presetTab.ResumeLayout(false);
        this.presetLayout.ResumeLayout(false);
        this.presetLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.presetYearSpinner)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetDaySpinner)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetHourSpinner)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetMinuteSpinner)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetLimitSpinner)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetOffsetSpinner)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.presetHint)).EndInit();
        this.referencesTab.ResumeLayout(false);
        this.referencesLayout.ResumeLayout(false);
        this.referencesLayout.PerformLayout();
        this.bandTab.ResumeLayout(false);
        this.bandLayout.ResumeLayout(false);
        this.bandLayout.PerformLayout();
        this.callsignTab.ResumeLayout(false);
        this.callsignGroup.ResumeLayout(false);
        this.callsignGroup.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
