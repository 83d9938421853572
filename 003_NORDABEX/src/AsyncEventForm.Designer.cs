using NORDABEX.Controls;
using NORDABEX.Controls.References;
using NORDABEX.Controls.QsoControl;
using System.Windows.Forms;
using System;
using System.Drawing;

public sealed partial class AsyncEventForm : NORDABEX.Controls.NORDABEXFormBase
{
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsyncEventForm));
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.ssBarTransfer = new System.Windows.Forms.ToolStripProgressBar();
        this.toolStrip = new System.Windows.Forms.ToolStrip();
        this.saveButton = new System.Windows.Forms.ToolStripButton();
        this.refreshButton = new System.Windows.Forms.ToolStripButton();
        this.printButton = new System.Windows.Forms.ToolStripButton();
        this.clearButton = new System.Windows.Forms.ToolStripButton();
        this.helpButton = new System.Windows.Forms.ToolStripButton();
        this.mainTabs = new System.Windows.Forms.TabControl();
        this.gridTab = new System.Windows.Forms.TabPage();
        this.filterLayout = new System.Windows.Forms.TableLayoutPanel();
        this.statusLabel = new NORDABEX.Controls.UCTimedLabel();
        this.qsoGrid = new NORDABEX.Controls.QsoControl.UCQsoGrid();
        this.delayedSearchBox = new NORDABEX.Controls.UCTextDelayed();
        this.qsoDateRange = new NORDABEX.Controls.UCDateRange();
        this.filterTab = new System.Windows.Forms.TabPage();
        this.tableQso = new System.Windows.Forms.TableLayoutPanel();
        this.bandLabel = new System.Windows.Forms.Label();
        this.bandGroup = new System.Windows.Forms.GroupBox();
        this.modePicker = new NORDABEX.Controls.UCMode();
        this.bandPicker = new NORDABEX.Controls.UCBand();
        this.countryPicker = new NORDABEX.Controls.UCCountry();
        this.minValueSpin = new System.Windows.Forms.NumericUpDown();
        this.maxValueSpin = new System.Windows.Forms.NumericUpDown();
        this.resetButton = new System.Windows.Forms.Button();
        this.countryLabel = new System.Windows.Forms.Label();
        this.enabledCheck = new System.Windows.Forms.CheckBox();
        this.dateLabel = new System.Windows.Forms.Label();
        this.labelTimeOn = new System.Windows.Forms.Label();
        this.filterTextBox = new System.Windows.Forms.TextBox();
        this.logSelector = new System.Windows.Forms.ComboBox();
        this.dateFromPicker = new System.Windows.Forms.DateTimePicker();
        this.onlyConfirmedCheck = new System.Windows.Forms.CheckBox();
        this.resultList = new NORDABEX.Controls.UCAdvancedListbox();
        this.settingsTab = new System.Windows.Forms.TabPage();
        this.settingsLayout = new System.Windows.Forms.TableLayoutPanel();
        this.btnMarkGridSelection = new System.Windows.Forms.Button();
        this.maxLabel = new System.Windows.Forms.Label();
        this.settingsListbox = new NORDABEX.Controls.UCAdvancedListbox();
        this.fromSpin = new System.Windows.Forms.NumericUpDown();
        this.dateToPicker = new System.Windows.Forms.DateTimePicker();
        this.ownerLabel = new System.Windows.Forms.Label();
        this.labelQsoCount = new System.Windows.Forms.Label();
        this.toSpin = new System.Windows.Forms.NumericUpDown();
        this.locatorLabel = new System.Windows.Forms.Label();
        this.limitSpin = new System.Windows.Forms.NumericUpDown();
        this.powerLabel = new System.Windows.Forms.Label();
        this.offsetSpin = new System.Windows.Forms.NumericUpDown();
        this.frequencyLabel = new System.Windows.Forms.Label();
        this.sortLabel = new System.Windows.Forms.Label();
        this.pageSpin = new System.Windows.Forms.NumericUpDown();
        this.rowsSpin = new System.Windows.Forms.NumericUpDown();
        this.importButton = new System.Windows.Forms.Button();
        this.stepLabel = new System.Windows.Forms.Label();
        this.browseButton = new System.Windows.Forms.Button();
        this.deleteButton = new System.Windows.Forms.Button();
        this.minLabel = new System.Windows.Forms.Label();
        this.dateToLabel = new System.Windows.Forms.Label();
        this.sortCombo = new System.Windows.Forms.ComboBox();
        this.unitLabel = new System.Windows.Forms.Label();
        this.useDateCheck = new System.Windows.Forms.CheckBox();
        this.settingsLabel = new System.Windows.Forms.Label();
        this.hintPanel = new NORDABEX.Controls.UCHint();
        this.referencesTab = new System.Windows.Forms.TabPage();
        this.referencesLayout = new System.Windows.Forms.TableLayoutPanel();
        this.associationList = new NORDABEX.Controls.UCAdvancedListbox();
        this.addReferenceButton = new System.Windows.Forms.Button();
        this.removeReferenceButton = new System.Windows.Forms.Button();
        this.referencesControl = new NORDABEX.Controls.References.UCReferences();
        this.associationLabel = new System.Windows.Forms.Label();
        this.associationsControl = new NORDABEX.Controls.UCAssociations();
        this.associationCountry = new NORDABEX.Controls.UCCountry();
        this.reportTab = new System.Windows.Forms.TabPage();
        this.reportLayout = new System.Windows.Forms.TableLayoutPanel();
        this.summaryCheck = new System.Windows.Forms.CheckBox();
        this.reportLabel = new System.Windows.Forms.Label();
        this.reportTypeCombo = new System.Windows.Forms.ComboBox();
        this.labelFilterDefinition = new System.Windows.Forms.Label();
        this.reportList = new NORDABEX.Controls.UCAdvancedListbox();
        this.runReportButton = new System.Windows.Forms.Button();
        this.detailCheck = new System.Windows.Forms.CheckBox();
        this.reportFlagCheck = new System.Windows.Forms.CheckBox();
        this.messageLabel = new NORDABEX.Controls.UCTimedLabel();
        this.autoRunCheck = new System.Windows.Forms.CheckBox();
        this.historyTab = new System.Windows.Forms.TabPage();
        this.optionsGroup = new System.Windows.Forms.GroupBox();
        this.okButton = new System.Windows.Forms.Button();
        this.cancelButton = new System.Windows.Forms.Button();
        this.satelliteCheck = new System.Windows.Forms.CheckBox();
        this.runQueryButton = new System.Windows.Forms.Button();
        this.qslCheck = new System.Windows.Forms.CheckBox();
        this.lotwCheck = new System.Windows.Forms.CheckBox();
        this.otherCheck = new System.Windows.Forms.CheckBox();
        this.paperCheck = new System.Windows.Forms.CheckBox();
        this.digitalCheck = new System.Windows.Forms.CheckBox();
        this.noteBox = new System.Windows.Forms.TextBox();
        this.prefixLabel = new System.Windows.Forms.Label();
        this.noteLabel = new System.Windows.Forms.Label();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.statusStrip.SuspendLayout();
        this.toolStrip.SuspendLayout();
        this.mainTabs.SuspendLayout();
        this.gridTab.SuspendLayout();
        this.filterLayout.SuspendLayout();
        this.filterTab.SuspendLayout();
        this.tableQso.SuspendLayout();
        this.bandGroup.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.minValueSpin)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.maxValueSpin)).BeginInit();
        this.settingsTab.SuspendLayout();
        this.settingsLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fromSpin)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.toSpin)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.limitSpin)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.offsetSpin)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageSpin)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rowsSpin)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.hintPanel)).BeginInit();
        this.referencesTab.SuspendLayout();
        this.referencesLayout.SuspendLayout();
        this.reportTab.SuspendLayout();
        this.reportLayout.SuspendLayout();
        this.historyTab.SuspendLayout();
        this.optionsGroup.SuspendLayout();
        this.SuspendLayout();
        //
        // statusStrip
        //
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.ssBarTransfer});
        this.statusStrip.Location = new System.Drawing.Point(0, 464);
        this.statusStrip.Name = StringLookup.GetString(-1050692133);
        this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
        this.statusStrip.Size = new System.Drawing.Size(973, 22);
        this.statusStrip.TabIndex = 0;
        this.statusStrip.Text = StringLookup.GetString(-1050692133);
        //
        // ssBarTransfer
        //
        this.ssBarTransfer.Name = StringLookup.GetString(-1050800468);
        this.ssBarTransfer.Size = new System.Drawing.Size(100, 16);
        //
        // toolStrip
        //
        this.toolStrip.BackColor = System.Drawing.Color.DarkGray;
        this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
        this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.saveButton,
        this.refreshButton,
        this.printButton,
        this.clearButton,
        this.helpButton});
        this.toolStrip.Location = new System.Drawing.Point(0, 0);
        this.toolStrip.Name = StringLookup.GetString(-1050754821);
        this.toolStrip.Size = new System.Drawing.Size(973, 39);
        this.toolStrip.TabIndex = 1;
        this.toolStrip.Text = StringLookup.GetString(-1050676816);
        //
        // saveButton
        //
        this.saveButton.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap36()));
        this.saveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.saveButton.Name = StringLookup.GetString(-1050800484);
        this.saveButton.Size = new System.Drawing.Size(105, 36);
        this.saveButton.Text = StringLookup.GetString(-1050800511);
        this.saveButton.ToolTipText = StringLookup.GetString(-1050775181);
        this.saveButton.Click += new System.EventHandler(this.OnSaveClickedAsync);
        //
        // refreshButton
        //
        this.refreshButton.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap18()));
        this.refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.refreshButton.Name = StringLookup.GetString(-1050775212);
        this.refreshButton.Size = new System.Drawing.Size(118, 36);
        this.refreshButton.Text = StringLookup.GetString(-1050775239);
        this.refreshButton.Click += new System.EventHandler(this.OnExportAdifClicked);
        //
        // printButton
        //
        this.printButton.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap42()));
        this.printButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.printButton.Name = StringLookup.GetString(-1050775252);
        this.printButton.Size = new System.Drawing.Size(114, 36);
        this.printButton.Text = StringLookup.GetString(-1050775266);
        this.printButton.ToolTipText = StringLookup.GetString(-1050775266);
        this.printButton.Click += new System.EventHandler(this.OnPrintClicked);
        //
        // clearButton
        //
        this.clearButton.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
        this.clearButton.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap141()));
        this.clearButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.clearButton.Name = StringLookup.GetString(-1050775294);
        this.clearButton.Size = new System.Drawing.Size(82, 36);
        this.clearButton.Text = StringLookup.GetString(-1050702096);
        this.clearButton.Click += new System.EventHandler(this.OnClearClickedAsync);
        //
        // helpButton
        //
        this.helpButton.BackColor = System.Drawing.Color.Gold;
        this.helpButton.Image = ((System.Drawing.Image)(LocalizedResources.GetBitmap164()));
        this.helpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.helpButton.Name = StringLookup.GetString(-1050721266);
        this.helpButton.Size = new System.Drawing.Size(157, 36);
        this.helpButton.Text = StringLookup.GetString(-1050775053);
        this.helpButton.Visible = false;
        this.helpButton.Click += new System.EventHandler(this.OnHelpClicked);
        //
        // mainTabs
        //
        this.mainTabs.Appearance = System.Windows.Forms.TabAppearance.Buttons;
        this.mainTabs.Controls.Add(this.gridTab);
        this.mainTabs.Controls.Add(this.filterTab);
        this.mainTabs.Controls.Add(this.settingsTab);
        this.mainTabs.Controls.Add(this.referencesTab);
        this.mainTabs.Controls.Add(this.reportTab);
        this.mainTabs.Controls.Add(this.historyTab);
        this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainTabs.Location = new System.Drawing.Point(0, 39);
        this.mainTabs.Name = StringLookup.GetString(-1050675359);
        this.mainTabs.SelectedIndex = 0;
        this.mainTabs.Size = new System.Drawing.Size(973, 425);
        this.mainTabs.TabIndex = 2;
        //
        // gridTab
        //
        this.gridTab.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.gridTab.Controls.Add(this.filterLayout);
        this.gridTab.Location = new System.Drawing.Point(4, 26);
        this.gridTab.Name = StringLookup.GetString(-1050775073);
        this.gridTab.Padding = new System.Windows.Forms.Padding(3);
        this.gridTab.Size = new System.Drawing.Size(965, 395);
        this.gridTab.TabIndex = 0;
        this.gridTab.Text = StringLookup.GetString(-1050775104);
        //
        // filterLayout
        //
        this.filterLayout.ColumnCount = 3;
        this.filterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.filterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.filterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.filterLayout.Controls.Add(this.statusLabel, 2, 0);
        this.filterLayout.Controls.Add(this.qsoGrid, 0, 1);
        this.filterLayout.Controls.Add(this.delayedSearchBox, 0, 0);
        this.filterLayout.Controls.Add(this.qsoDateRange, 1, 0);
        this.filterLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.filterLayout.Location = new System.Drawing.Point(3, 3);
        this.filterLayout.Name = StringLookup.GetString(-1050691793);
        this.filterLayout.RowCount = 2;
        this.filterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.filterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.filterLayout.Size = new System.Drawing.Size(959, 389);
        this.filterLayout.TabIndex = 2;
        //
        // statusLabel
        //
        this.statusLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.statusLabel.AutoSize = true;
        this.statusLabel.BackColor = System.Drawing.Color.Transparent;
        this.statusLabel.Font = new System.Drawing.Font(StringLookup.GetString(-1050689171), 8.25F, System.Drawing.FontStyle.Bold);
        this.statusLabel.ForeColor = System.Drawing.Color.Transparent;
        this.statusLabel.Location = new System.Drawing.Point(391, 37);
        this.statusLabel.Name = StringLookup.GetString(-1050775117);
        this.statusLabel.Size = new System.Drawing.Size(11, 13);
        this.statusLabel.TabIndex = 4;
        this.statusLabel.Text = StringLookup.GetString(-1050692594);
        this.statusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
        this.qsoGrid.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.qsoGrid.GridName = StringLookup.GetString(-1050796396);
        this.qsoGrid.Location = new System.Drawing.Point(4, 90);
        this.qsoGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.qsoGrid.Name = StringLookup.GetString(-1050775144);
        this.qsoGrid.PreserveSelectionOnUpdate = true;
        this.qsoGrid.Size = new System.Drawing.Size(951, 296);
        this.qsoGrid.StoreDataObject = false;
        this.qsoGrid.TabIndex = 0;
        this.qsoGrid.ToolStripBackColor = System.Drawing.Color.Transparent;
        this.qsoGrid.ToolStripForeColor = System.Drawing.SystemColors.ControlText;
        //
        // delayedSearchBox
        //
        this.delayedSearchBox.AllowedCharacters = string.Empty;
        this.delayedSearchBox.BackColor = System.Drawing.SystemColors.Window;
        this.delayedSearchBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.delayedSearchBox.DelayedTextChangedTimeout = 1000;
        this.delayedSearchBox.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 11.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.delayedSearchBox.ForeColor = System.Drawing.SystemColors.ControlText;
        this.delayedSearchBox.Location = new System.Drawing.Point(3, 3);
        this.delayedSearchBox.Name = StringLookup.GetString(-1050775154);
        this.delayedSearchBox.Required = false;
        this.delayedSearchBox.Size = new System.Drawing.Size(170, 26);
        this.delayedSearchBox.TabIndex = 3;
        this.delayedSearchBox.Watermark = StringLookup.GetString(-1050722013);
        this.delayedSearchBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnSearchMouseDown);
        //
        // qsoDateRange
        //
        this.qsoDateRange.Description = StringLookup.GetString(-1050775435);
        this.qsoDateRange.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.qsoDateRange.FromChecked = false;
        this.qsoDateRange.Location = new System.Drawing.Point(180, 3);
        this.qsoDateRange.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.qsoDateRange.MaximumSize = new System.Drawing.Size(204, 81);
        this.qsoDateRange.MinimumSize = new System.Drawing.Size(204, 81);
        this.qsoDateRange.Name = StringLookup.GetString(-1050775464);
        this.qsoDateRange.Size = new System.Drawing.Size(204, 81);
        this.qsoDateRange.TabIndex = 2;
        this.qsoDateRange.ToChecked = false;
        //
        // filterTab
        //
        this.filterTab.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.filterTab.Controls.Add(this.tableQso);
        this.filterTab.Location = new System.Drawing.Point(4, 26);
        this.filterTab.Name = StringLookup.GetString(-1050775473);
        this.filterTab.Padding = new System.Windows.Forms.Padding(3);
        this.filterTab.Size = new System.Drawing.Size(965, 395);
        this.filterTab.TabIndex = 1;
        this.filterTab.Text = StringLookup.GetString(-1050775504);
        //
        // tableQso
        //
        this.tableQso.ColumnCount = 1;
        this.tableQso.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableQso.Controls.Add(this.bandLabel, 0, 0);
        this.tableQso.Controls.Add(this.bandGroup, 0, 1);
        this.tableQso.Controls.Add(this.resultList, 0, 2);
        this.tableQso.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableQso.Location = new System.Drawing.Point(3, 3);
        this.tableQso.Name = StringLookup.GetString(-1050775526);
        this.tableQso.RowCount = 3;
        this.tableQso.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableQso.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableQso.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.tableQso.Size = new System.Drawing.Size(959, 389);
        this.tableQso.TabIndex = 40;
        //
        // bandLabel
        //
        this.bandLabel.AutoSize = true;
        this.bandLabel.BackColor = System.Drawing.Color.Orange;
        this.bandLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.bandLabel.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.bandLabel.ForeColor = System.Drawing.Color.Black;
        this.bandLabel.Location = new System.Drawing.Point(3, 0);
        this.bandLabel.Name = StringLookup.GetString(-1050692074);
        this.bandLabel.Size = new System.Drawing.Size(414, 16);
        this.bandLabel.TabIndex = 39;
        this.bandLabel.Text = StringLookup.GetString(-1050775537);
        //
        // bandGroup
        //
        this.bandGroup.BackColor = System.Drawing.Color.Linen;
        this.bandGroup.Controls.Add(this.modePicker);
        this.bandGroup.Controls.Add(this.bandPicker);
        this.bandGroup.Controls.Add(this.countryPicker);
        this.bandGroup.Controls.Add(this.minValueSpin);
        this.bandGroup.Controls.Add(this.maxValueSpin);
        this.bandGroup.Controls.Add(this.resetButton);
        this.bandGroup.Controls.Add(this.countryLabel);
        this.bandGroup.Controls.Add(this.enabledCheck);
        this.bandGroup.Controls.Add(this.dateLabel);
        this.bandGroup.Controls.Add(this.labelTimeOn);
        this.bandGroup.Controls.Add(this.filterTextBox);
        this.bandGroup.Controls.Add(this.logSelector);
        this.bandGroup.Controls.Add(this.dateFromPicker);
        this.bandGroup.Controls.Add(this.onlyConfirmedCheck);
        this.bandGroup.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bandGroup.Location = new System.Drawing.Point(3, 19);
        this.bandGroup.Name = StringLookup.GetString(-1050730217);
        this.bandGroup.Size = new System.Drawing.Size(953, 143);
        this.bandGroup.TabIndex = 38;
        this.bandGroup.TabStop = false;
        this.bandGroup.Text = StringLookup.GetString(-1050775359);
        //
        // modePicker
        //
        this.modePicker.AllowBlankMode = false;
        this.modePicker.AllowDeprecatedModes = false;
        this.modePicker.AllowLock = false;
        this.modePicker.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.modePicker.Location = new System.Drawing.Point(194, 87);
        this.modePicker.Margin = new System.Windows.Forms.Padding(0);
        this.modePicker.MaximumSize = new System.Drawing.Size(350, 24);
        this.modePicker.MinimumSize = new System.Drawing.Size(82, 24);
        this.modePicker.Name = StringLookup.GetString(-1050753674);
        this.modePicker.Ro = false;
        this.modePicker.Size = new System.Drawing.Size(189, 24);
        this.modePicker.TabIndex = 45;
        this.modePicker.UsePreferredList = false;
        this.modePicker.Visible = false;
        //
        // bandPicker
        //
        this.bandPicker.AllowBlankBand = false;
        this.bandPicker.AllowLock = true;
        this.bandPicker.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.bandPicker.FullBandList = false;
        this.bandPicker.Location = new System.Drawing.Point(194, 87);
        this.bandPicker.Margin = new System.Windows.Forms.Padding(0);
        this.bandPicker.MaximumSize = new System.Drawing.Size(350, 24);
        this.bandPicker.MinimumSize = new System.Drawing.Size(82, 24);
        this.bandPicker.Name = StringLookup.GetString(-1050753669);
        this.bandPicker.Ro = false;
        this.bandPicker.Size = new System.Drawing.Size(189, 24);
        this.bandPicker.TabIndex = 44;
        this.bandPicker.Visible = false;
        //
        // countryPicker
        //
        this.countryPicker.CQ = 0;
        this.countryPicker.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.countryPicker.ITU = 0;
        this.countryPicker.LabelForeColor = System.Drawing.SystemColors.ControlText;
        this.countryPicker.Location = new System.Drawing.Point(195, 87);
        this.countryPicker.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.countryPicker.MaximumSize = new System.Drawing.Size(190, 51);
        this.countryPicker.MinimumSize = new System.Drawing.Size(190, 51);
        this.countryPicker.Name = StringLookup.GetString(-1050753121);
        this.countryPicker.ShowCQITU = false;
        this.countryPicker.ShowInactive = true;
        this.countryPicker.Size = new System.Drawing.Size(190, 51);
        this.countryPicker.TabIndex = 43;
        this.countryPicker.Visible = false;
        //
        // minValueSpin
        //
        this.minValueSpin.DecimalPlaces = 3;
        this.minValueSpin.Location = new System.Drawing.Point(195, 87);
        this.minValueSpin.Maximum = new decimal(new int[] {
        1410065408,
        2,
        0,
        0});
        this.minValueSpin.Minimum = new decimal(new int[] {
        1410065408,
        2,
        0,
        -2147483648});
        this.minValueSpin.Name = StringLookup.GetString(-1050775372);
        this.minValueSpin.Size = new System.Drawing.Size(226, 22);
        this.minValueSpin.TabIndex = 41;
        this.minValueSpin.Visible = false;
        //
        // maxValueSpin
        //
        this.maxValueSpin.Location = new System.Drawing.Point(195, 87);
        this.maxValueSpin.Maximum = new decimal(new int[] {
        1410065408,
        2,
        0,
        0});
        this.maxValueSpin.Minimum = new decimal(new int[] {
        1410065408,
        2,
        0,
        -2147483648});
        this.maxValueSpin.Name = StringLookup.GetString(-1050775398);
        this.maxValueSpin.Size = new System.Drawing.Size(226, 22);
        this.maxValueSpin.TabIndex = 40;
        this.maxValueSpin.Visible = false;
        //
        // resetButton
        //
        this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.resetButton.BackColor = System.Drawing.Color.DarkRed;
        this.resetButton.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.resetButton.ForeColor = System.Drawing.Color.White;
        this.resetButton.Location = new System.Drawing.Point(839, 100);
        this.resetButton.Name = StringLookup.GetString(-1050798797);
        this.resetButton.Size = new System.Drawing.Size(108, 37);
        this.resetButton.TabIndex = 42;
        this.resetButton.Text = StringLookup.GetString(-1050775424);
        this.resetButton.UseVisualStyleBackColor = false;
        this.resetButton.Click += new System.EventHandler(this.HandleRunQueryClickAsync);
        //
        // countryLabel
        //
        this.countryLabel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.countryLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.countryLabel.Location = new System.Drawing.Point(7, 19);
        this.countryLabel.Name = StringLookup.GetString(-1050681216);
        this.countryLabel.Size = new System.Drawing.Size(899, 36);
        this.countryLabel.TabIndex = 40;
        this.countryLabel.Text = StringLookup.GetString(-1050774657);
        //
        // enabledCheck
        //
        this.enabledCheck.AutoSize = true;
        this.enabledCheck.Location = new System.Drawing.Point(427, 89);
        this.enabledCheck.Name = StringLookup.GetString(-1050774576);
        this.enabledCheck.Size = new System.Drawing.Size(78, 18);
        this.enabledCheck.TabIndex = 39;
        this.enabledCheck.Text = StringLookup.GetString(-1050774587);
        this.enabledCheck.UseVisualStyleBackColor = true;
        this.enabledCheck.Visible = false;
        //
        // dateLabel
        //
        this.dateLabel.AutoSize = true;
        this.dateLabel.Location = new System.Drawing.Point(191, 68);
        this.dateLabel.Name = StringLookup.GetString(-1050723333);
        this.dateLabel.Size = new System.Drawing.Size(64, 14);
        this.dateLabel.TabIndex = 38;
        this.dateLabel.Text = StringLookup.GetString(-1050774601);
        //
        // labelTimeOn
        //
        this.labelTimeOn.AutoSize = true;
        this.labelTimeOn.Location = new System.Drawing.Point(7, 68);
        this.labelTimeOn.Name = StringLookup.GetString(-1050691670);
        this.labelTimeOn.Size = new System.Drawing.Size(90, 14);
        this.labelTimeOn.TabIndex = 37;
        this.labelTimeOn.Text = StringLookup.GetString(-1050774617);
        //
        // filterTextBox
        //
        this.filterTextBox.Location = new System.Drawing.Point(195, 87);
        this.filterTextBox.Name = StringLookup.GetString(-1050774643);
        this.filterTextBox.Size = new System.Drawing.Size(158, 22);
        this.filterTextBox.TabIndex = 32;
        this.filterTextBox.Visible = false;
        //
        // logSelector
        //
        this.logSelector.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.logSelector.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.logSelector.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.logSelector.FormattingEnabled = true;
        this.logSelector.Location = new System.Drawing.Point(7, 87);
        this.logSelector.Name = StringLookup.GetString(-1050774927);
        this.logSelector.Size = new System.Drawing.Size(180, 22);
        this.logSelector.TabIndex = 30;
        //
        // dateFromPicker
        //
        this.dateFromPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dateFromPicker.Location = new System.Drawing.Point(195, 87);
        this.dateFromPicker.Name = StringLookup.GetString(-1050774930);
        this.dateFromPicker.Size = new System.Drawing.Size(226, 22);
        this.dateFromPicker.TabIndex = 33;
        this.dateFromPicker.Visible = false;
        //
        // onlyConfirmedCheck
        //
        this.onlyConfirmedCheck.AutoSize = true;
        this.onlyConfirmedCheck.Location = new System.Drawing.Point(195, 89);
        this.onlyConfirmedCheck.Name = StringLookup.GetString(-1050774957);
        this.onlyConfirmedCheck.Size = new System.Drawing.Size(52, 18);
        this.onlyConfirmedCheck.TabIndex = 34;
        this.onlyConfirmedCheck.Text = StringLookup.GetString(-1050774971);
        this.onlyConfirmedCheck.UseVisualStyleBackColor = true;
        this.onlyConfirmedCheck.Visible = false;
        //
        // resultList
        //
        this.resultList.AddDateInfo = false;
        this.resultList.AddTimeInfo = true;
        this.resultList.AllowClean = true;
        this.resultList.AllowLock = true;
        this.resultList.AutoPurgeEnabled = true;
        this.resultList.AutoScroll = true;
        this.resultList.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
        this.resultList.DisplayForeColor = System.Drawing.Color.White;
        this.resultList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.resultList.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.resultList.ListboxName = StringLookup.GetString(-1050774978);
        this.resultList.Location = new System.Drawing.Point(4, 168);
        this.resultList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.resultList.MaxRows = 0;
        this.resultList.Name = StringLookup.GetString(-1050774994);
        this.resultList.SaveOnLog = NORDABEX.Logger.LogWriter.Level.Info;
        this.resultList.Size = new System.Drawing.Size(951, 218);
        this.resultList.TabIndex = 40;
        //
        // settingsTab
        //
        this.settingsTab.Controls.Add(this.settingsLayout);
        this.settingsTab.Location = new System.Drawing.Point(4, 26);
        this.settingsTab.Name = StringLookup.GetString(-1050775022);
        this.settingsTab.Padding = new System.Windows.Forms.Padding(3);
        this.settingsTab.Size = new System.Drawing.Size(965, 395);
        this.settingsTab.TabIndex = 4;
        this.settingsTab.Text = StringLookup.GetString(-1050775036);
        this.settingsTab.UseVisualStyleBackColor = true;
        //
        // settingsLayout
        //
        this.settingsLayout.ColumnCount = 8;
        this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.settingsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.settingsLayout.Controls.Add(this.btnMarkGridSelection, 7, 2);
        this.settingsLayout.Controls.Add(this.maxLabel, 6, 2);
        this.settingsLayout.Controls.Add(this.settingsListbox, 0, 8);
        this.settingsLayout.Controls.Add(this.fromSpin, 1, 4);
        this.settingsLayout.Controls.Add(this.dateToPicker, 0, 2);
        this.settingsLayout.Controls.Add(this.ownerLabel, 1, 3);
        this.settingsLayout.Controls.Add(this.labelQsoCount, 3, 3);
        this.settingsLayout.Controls.Add(this.toSpin, 3, 4);
        this.settingsLayout.Controls.Add(this.locatorLabel, 4, 3);
        this.settingsLayout.Controls.Add(this.limitSpin, 4, 4);
        this.settingsLayout.Controls.Add(this.powerLabel, 5, 3);
        this.settingsLayout.Controls.Add(this.offsetSpin, 5, 4);
        this.settingsLayout.Controls.Add(this.frequencyLabel, 0, 3);
        this.settingsLayout.Controls.Add(this.sortLabel, 2, 3);
        this.settingsLayout.Controls.Add(this.pageSpin, 0, 4);
        this.settingsLayout.Controls.Add(this.rowsSpin, 2, 4);
        this.settingsLayout.Controls.Add(this.importButton, 7, 4);
        this.settingsLayout.Controls.Add(this.stepLabel, 6, 4);
        this.settingsLayout.Controls.Add(this.browseButton, 7, 6);
        this.settingsLayout.Controls.Add(this.deleteButton, 7, 7);
        this.settingsLayout.Controls.Add(this.minLabel, 0, 7);
        this.settingsLayout.Controls.Add(this.dateToLabel, 0, 0);
        this.settingsLayout.Controls.Add(this.sortCombo, 7, 1);
        this.settingsLayout.Controls.Add(this.unitLabel, 6, 1);
        this.settingsLayout.Controls.Add(this.useDateCheck, 7, 0);
        this.settingsLayout.Controls.Add(this.settingsLabel, 6, 6);
        this.settingsLayout.Controls.Add(this.hintPanel, 5, 6);
        this.settingsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.settingsLayout.Location = new System.Drawing.Point(3, 3);
        this.settingsLayout.Name = StringLookup.GetString(-1050691108);
        this.settingsLayout.RowCount = 9;
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.settingsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.settingsLayout.Size = new System.Drawing.Size(959, 389);
        this.settingsLayout.TabIndex = 0;
        //
        // btnMarkGridSelection
        //
        this.btnMarkGridSelection.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.btnMarkGridSelection.Location = new System.Drawing.Point(786, 66);
        this.btnMarkGridSelection.Name = StringLookup.GetString(-1050774803);
        this.btnMarkGridSelection.Size = new System.Drawing.Size(75, 23);
        this.btnMarkGridSelection.TabIndex = 42;
        this.btnMarkGridSelection.Text = StringLookup.GetString(-1050774830);
        this.btnMarkGridSelection.UseVisualStyleBackColor = true;
        this.btnMarkGridSelection.Click += new System.EventHandler(this.OnAddReferenceClicked);
        //
        // maxLabel
        //
        this.maxLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.maxLabel.AutoSize = true;
        this.maxLabel.Location = new System.Drawing.Point(347, 64);
        this.maxLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
        this.maxLabel.Name = StringLookup.GetString(-1050678454);
        this.maxLabel.Size = new System.Drawing.Size(194, 28);
        this.maxLabel.TabIndex = 43;
        this.maxLabel.Text = StringLookup.GetString(-1050774848);
        //
        // settingsListbox
        //
        this.settingsListbox.AddDateInfo = false;
        this.settingsListbox.AddTimeInfo = false;
        this.settingsListbox.AllowClean = false;
        this.settingsListbox.AllowLock = false;
        this.settingsListbox.AutoPurgeEnabled = true;
        this.settingsLayout.SetColumnSpan(this.settingsListbox, 8);
        this.settingsListbox.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
        this.settingsListbox.DisplayForeColor = System.Drawing.Color.White;
        this.settingsListbox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.settingsListbox.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.settingsListbox.ListboxName = string.Empty;
        this.settingsListbox.Location = new System.Drawing.Point(4, 231);
        this.settingsListbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.settingsListbox.MaxRows = 0;
        this.settingsListbox.Name = StringLookup.GetString(-1050774908);
        this.settingsListbox.SaveOnLog = NORDABEX.Logger.LogWriter.Level.None;
        this.settingsListbox.Size = new System.Drawing.Size(951, 155);
        this.settingsListbox.TabIndex = 44;
        //
        // fromSpin
        //
        this.fromSpin.Location = new System.Drawing.Point(59, 119);
        this.fromSpin.Maximum = new decimal(new int[] {
        11,
        0,
        0,
        0});
        this.fromSpin.Minimum = new decimal(new int[] {
        11,
        0,
        0,
        -2147483648});
        this.fromSpin.Name = StringLookup.GetString(-1050774167);
        this.fromSpin.Size = new System.Drawing.Size(50, 22);
        this.fromSpin.TabIndex = 53;
        this.toolTip.SetToolTip(this.fromSpin, StringLookup.GetString(-1050774188));
        //
        // dateToPicker
        //
        this.dateToPicker.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.settingsLayout.SetColumnSpan(this.dateToPicker, 2);
        this.dateToPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dateToPicker.Location = new System.Drawing.Point(3, 67);
        this.dateToPicker.Name = StringLookup.GetString(-1050774205);
        this.dateToPicker.Size = new System.Drawing.Size(111, 22);
        this.dateToPicker.TabIndex = 41;
        //
        // ownerLabel
        //
        this.ownerLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.ownerLabel.AutoSize = true;
        this.ownerLabel.Location = new System.Drawing.Point(59, 102);
        this.ownerLabel.Name = StringLookup.GetString(-1050795189);
        this.ownerLabel.Size = new System.Drawing.Size(47, 14);
        this.ownerLabel.TabIndex = 60;
        this.ownerLabel.Text = StringLookup.GetString(-1050774188);
        //
        // labelQsoCount
        //
        this.labelQsoCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.labelQsoCount.AutoSize = true;
        this.labelQsoCount.Location = new System.Drawing.Point(176, 102);
        this.labelQsoCount.Name = StringLookup.GetString(-1050682922);
        this.labelQsoCount.Size = new System.Drawing.Size(38, 14);
        this.labelQsoCount.TabIndex = 62;
        this.labelQsoCount.Text = StringLookup.GetString(-1050735891);
        //
        // toSpin
        //
        this.toSpin.Location = new System.Drawing.Point(176, 119);
        this.toSpin.Maximum = new decimal(new int[] {
        23,
        0,
        0,
        0});
        this.toSpin.Minimum = new decimal(new int[] {
        23,
        0,
        0,
        -2147483648});
        this.toSpin.Name = StringLookup.GetString(-1050774229);
        this.toSpin.Size = new System.Drawing.Size(50, 22);
        this.toSpin.TabIndex = 48;
        this.toSpin.Tag = StringLookup.GetString(-1050735891);
        //
        // locatorLabel
        //
        this.locatorLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.locatorLabel.AutoSize = true;
        this.locatorLabel.Location = new System.Drawing.Point(232, 102);
        this.locatorLabel.Name = StringLookup.GetString(-1050683728);
        this.locatorLabel.Size = new System.Drawing.Size(49, 14);
        this.locatorLabel.TabIndex = 63;
        this.locatorLabel.Text = StringLookup.GetString(-1050735714);
        //
        // limitSpin
        //
        this.limitSpin.Location = new System.Drawing.Point(232, 119);
        this.limitSpin.Maximum = new decimal(new int[] {
        59,
        0,
        0,
        0});
        this.limitSpin.Minimum = new decimal(new int[] {
        59,
        0,
        0,
        -2147483648});
        this.limitSpin.Name = StringLookup.GetString(-1050774249);
        this.limitSpin.Size = new System.Drawing.Size(50, 22);
        this.limitSpin.TabIndex = 55;
        //
        // powerLabel
        //
        this.powerLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.powerLabel.AutoSize = true;
        this.powerLabel.Location = new System.Drawing.Point(288, 102);
        this.powerLabel.Name = StringLookup.GetString(-1050723955);
        this.powerLabel.Size = new System.Drawing.Size(53, 14);
        this.powerLabel.TabIndex = 64;
        this.powerLabel.Text = StringLookup.GetString(-1050736094);
        //
        // offsetSpin
        //
        this.offsetSpin.Location = new System.Drawing.Point(288, 119);
        this.offsetSpin.Maximum = new decimal(new int[] {
        59,
        0,
        0,
        0});
        this.offsetSpin.Minimum = new decimal(new int[] {
        59,
        0,
        0,
        -2147483648});
        this.offsetSpin.Name = StringLookup.GetString(-1050774027);
        this.offsetSpin.Size = new System.Drawing.Size(50, 22);
        this.offsetSpin.TabIndex = 56;
        //
        // frequencyLabel
        //
        this.frequencyLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.frequencyLabel.AutoSize = true;
        this.frequencyLabel.Location = new System.Drawing.Point(3, 102);
        this.frequencyLabel.Name = StringLookup.GetString(-1050681089);
        this.frequencyLabel.Size = new System.Drawing.Size(37, 14);
        this.frequencyLabel.TabIndex = 61;
        this.frequencyLabel.Text = StringLookup.GetString(-1050774061);
        //
        // sortLabel
        //
        this.sortLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.sortLabel.AutoSize = true;
        this.sortLabel.Location = new System.Drawing.Point(120, 102);
        this.sortLabel.Name = StringLookup.GetString(-1050729547);
        this.sortLabel.Size = new System.Drawing.Size(32, 14);
        this.sortLabel.TabIndex = 59;
        this.sortLabel.Text = StringLookup.GetString(-1050735319);
        //
        // pageSpin
        //
        this.pageSpin.Location = new System.Drawing.Point(3, 119);
        this.pageSpin.Minimum = new decimal(new int[] {
        100,
        0,
        0,
        -2147483648});
        this.pageSpin.Name = StringLookup.GetString(-1050774065);
        this.pageSpin.Size = new System.Drawing.Size(50, 22);
        this.pageSpin.TabIndex = 54;
        this.toolTip.SetToolTip(this.pageSpin, StringLookup.GetString(-1050774061));
        //
        // rowsSpin
        //
        this.rowsSpin.Location = new System.Drawing.Point(120, 119);
        this.rowsSpin.Maximum = new decimal(new int[] {
        31,
        0,
        0,
        0});
        this.rowsSpin.Minimum = new decimal(new int[] {
        31,
        0,
        0,
        -2147483648});
        this.rowsSpin.Name = StringLookup.GetString(-1050774101);
        this.rowsSpin.Size = new System.Drawing.Size(50, 22);
        this.rowsSpin.TabIndex = 45;
        this.toolTip.SetToolTip(this.rowsSpin, StringLookup.GetString(-1050735319));
        //
        // importButton
        //
        this.importButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.importButton.Location = new System.Drawing.Point(786, 121);
        this.importButton.Name = StringLookup.GetString(-1050774124);
        this.importButton.Size = new System.Drawing.Size(75, 23);
        this.importButton.TabIndex = 49;
        this.importButton.Text = StringLookup.GetString(-1050774830);
        this.importButton.UseVisualStyleBackColor = true;
        this.importButton.Click += new System.EventHandler(this.OnImportClicked);
        //
        // stepLabel
        //
        this.stepLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.stepLabel.AutoSize = true;
        this.stepLabel.Location = new System.Drawing.Point(347, 126);
        this.stepLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
        this.stepLabel.Name = StringLookup.GetString(-1050681125);
        this.stepLabel.Size = new System.Drawing.Size(310, 14);
        this.stepLabel.TabIndex = 50;
        this.stepLabel.Text = StringLookup.GetString(-1050774406);
        //
        // browseButton
        //
        this.browseButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.browseButton.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.browseButton.ForeColor = System.Drawing.Color.White;
        this.browseButton.Location = new System.Drawing.Point(786, 155);
        this.browseButton.Name = StringLookup.GetString(-1050774457);
        this.browseButton.Size = new System.Drawing.Size(75, 23);
        this.browseButton.TabIndex = 52;
        this.browseButton.Text = StringLookup.GetString(-1050774830);
        this.browseButton.UseVisualStyleBackColor = false;
        this.browseButton.Click += new System.EventHandler(this.OnAssociationClicked);
        //
        // deleteButton
        //
        this.deleteButton.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
        this.deleteButton.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.deleteButton.ForeColor = System.Drawing.Color.White;
        this.deleteButton.Location = new System.Drawing.Point(786, 187);
        this.deleteButton.Name = StringLookup.GetString(-1050774483);
        this.deleteButton.Size = new System.Drawing.Size(121, 38);
        this.deleteButton.TabIndex = 65;
        this.deleteButton.Text = StringLookup.GetString(-1050774497);
        this.deleteButton.UseVisualStyleBackColor = false;
        this.deleteButton.Click += new System.EventHandler(this.HandleConfirmClick);
        //
        // minLabel
        //
        this.minLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.settingsLayout.SetColumnSpan(this.minLabel, 7);
        this.minLabel.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.minLabel.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.minLabel.Location = new System.Drawing.Point(3, 186);
        this.minLabel.Name = StringLookup.GetString(-1050723852);
        this.minLabel.Size = new System.Drawing.Size(777, 39);
        this.minLabel.TabIndex = 66;
        this.minLabel.Text = resources.GetString(StringLookup.GetString(-1050774514));
        //
        // dateToLabel
        //
        this.dateToLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.dateToLabel.AutoSize = true;
        this.dateToLabel.BackColor = System.Drawing.Color.Orange;
        this.dateToLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.settingsLayout.SetColumnSpan(this.dateToLabel, 7);
        this.dateToLabel.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dateToLabel.ForeColor = System.Drawing.Color.Black;
        this.dateToLabel.Location = new System.Drawing.Point(3, 0);
        this.dateToLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
        this.dateToLabel.Name = StringLookup.GetString(-1050681143);
        this.dateToLabel.Size = new System.Drawing.Size(475, 16);
        this.dateToLabel.TabIndex = 40;
        this.dateToLabel.Text = StringLookup.GetString(-1050774285);
        //
        // sortCombo
        //
        this.sortCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        this.sortCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.sortCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.sortCombo.FormattingEnabled = true;
        this.sortCombo.Items.AddRange(new object[] {
        StringLookup.GetString(-1050773668),
        StringLookup.GetString(-1050773696)});
        this.sortCombo.Location = new System.Drawing.Point(786, 29);
        this.sortCombo.Name = StringLookup.GetString(-1050773720);
        this.sortCombo.Size = new System.Drawing.Size(129, 22);
        this.sortCombo.TabIndex = 58;
        //
        // unitLabel
        //
        this.unitLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.unitLabel.AutoSize = true;
        this.unitLabel.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.unitLabel.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        this.unitLabel.Location = new System.Drawing.Point(667, 33);
        this.unitLabel.Name = StringLookup.GetString(-1050691407);
        this.unitLabel.Size = new System.Drawing.Size(113, 14);
        this.unitLabel.TabIndex = 67;
        this.unitLabel.Text = StringLookup.GetString(-1050773731);
        //
        // useDateCheck
        //
        this.useDateCheck.AutoSize = true;
        this.useDateCheck.Checked = true;
        this.useDateCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.useDateCheck.Location = new System.Drawing.Point(786, 3);
        this.useDateCheck.Name = StringLookup.GetString(-1050773757);
        this.useDateCheck.Size = new System.Drawing.Size(168, 18);
        this.useDateCheck.TabIndex = 57;
        this.useDateCheck.Text = StringLookup.GetString(-1050773528);
        this.useDateCheck.UseVisualStyleBackColor = true;
        //
        // settingsLabel
        //
        this.settingsLabel.AutoSize = true;
        this.settingsLabel.Location = new System.Drawing.Point(347, 160);
        this.settingsLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
        this.settingsLabel.Name = StringLookup.GetString(-1050681107);
        this.settingsLabel.Size = new System.Drawing.Size(430, 14);
        this.settingsLabel.TabIndex = 51;
        this.settingsLabel.Text = StringLookup.GetString(-1050773545);
        //
        // hintPanel
        //
        this.hintPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.hintPanel.Image = ((System.Drawing.Image)(resources.GetObject(StringLookup.GetString(-1050730390))));
        this.hintPanel.Location = new System.Drawing.Point(288, 155);
        this.hintPanel.MessageHint = StringLookup.GetString(-1050773625);
        this.hintPanel.MessagePopup = resources.GetString(StringLookup.GetString(-1050773919));
        this.hintPanel.Name = StringLookup.GetString(-1050730266);
        this.hintPanel.Size = new System.Drawing.Size(53, 24);
        this.hintPanel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        this.hintPanel.TabIndex = 68;
        this.hintPanel.TabStop = false;
        //
        // referencesTab
        //
        this.referencesTab.Controls.Add(this.referencesLayout);
        this.referencesTab.Location = new System.Drawing.Point(4, 26);
        this.referencesTab.Name = StringLookup.GetString(-1050773942);
        this.referencesTab.Padding = new System.Windows.Forms.Padding(3);
        this.referencesTab.Size = new System.Drawing.Size(965, 395);
        this.referencesTab.TabIndex = 5;
        this.referencesTab.Text = StringLookup.GetString(-1050773953);
        this.referencesTab.UseVisualStyleBackColor = true;
        //
        // referencesLayout
        //
        this.referencesLayout.ColumnCount = 4;
        this.referencesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.referencesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.referencesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.referencesLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.referencesLayout.Controls.Add(this.associationList, 0, 2);
        this.referencesLayout.Controls.Add(this.addReferenceButton, 3, 0);
        this.referencesLayout.Controls.Add(this.removeReferenceButton, 3, 1);
        this.referencesLayout.Controls.Add(this.referencesControl, 1, 0);
        this.referencesLayout.Controls.Add(this.associationLabel, 0, 1);
        this.referencesLayout.Controls.Add(this.associationsControl, 1, 1);
        this.referencesLayout.Controls.Add(this.associationCountry, 0, 0);
        this.referencesLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.referencesLayout.Location = new System.Drawing.Point(3, 3);
        this.referencesLayout.Name = StringLookup.GetString(-1050723908);
        this.referencesLayout.RowCount = 3;
        this.referencesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.referencesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.referencesLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.referencesLayout.Size = new System.Drawing.Size(959, 389);
        this.referencesLayout.TabIndex = 1;
        //
        // associationList
        //
        this.associationList.AddDateInfo = false;
        this.associationList.AddTimeInfo = false;
        this.associationList.AllowClean = false;
        this.associationList.AllowLock = false;
        this.associationList.AutoPurgeEnabled = true;
        this.referencesLayout.SetColumnSpan(this.associationList, 4);
        this.associationList.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
        this.associationList.DisplayForeColor = System.Drawing.Color.White;
        this.associationList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.associationList.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.associationList.ListboxName = string.Empty;
        this.associationList.Location = new System.Drawing.Point(4, 242);
        this.associationList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.associationList.MaxRows = 0;
        this.associationList.Name = StringLookup.GetString(-1050773983);
        this.associationList.SaveOnLog = NORDABEX.Logger.LogWriter.Level.None;
        this.associationList.Size = new System.Drawing.Size(951, 144);
        this.associationList.TabIndex = 56;
        //
        // addReferenceButton
        //
        this.addReferenceButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.addReferenceButton.BackColor = System.Drawing.Color.DarkRed;
        this.addReferenceButton.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.addReferenceButton.ForeColor = System.Drawing.Color.White;
        this.addReferenceButton.Location = new System.Drawing.Point(848, 79);
        this.addReferenceButton.Name = StringLookup.GetString(-1050773988);
        this.addReferenceButton.Size = new System.Drawing.Size(108, 37);
        this.addReferenceButton.TabIndex = 52;
        this.addReferenceButton.Text = StringLookup.GetString(-1050773768);
        this.addReferenceButton.UseVisualStyleBackColor = false;
        this.addReferenceButton.Click += new System.EventHandler(this.OnAddAssociationClicked);
        //
        // removeReferenceButton
        //
        this.removeReferenceButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.removeReferenceButton.BackColor = System.Drawing.Color.DarkRed;
        this.removeReferenceButton.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.removeReferenceButton.ForeColor = System.Drawing.Color.White;
        this.removeReferenceButton.Location = new System.Drawing.Point(848, 199);
        this.removeReferenceButton.Name = StringLookup.GetString(-1050773770);
        this.removeReferenceButton.Size = new System.Drawing.Size(108, 37);
        this.removeReferenceButton.TabIndex = 55;
        this.removeReferenceButton.Text = StringLookup.GetString(-1050773768);
        this.removeReferenceButton.UseVisualStyleBackColor = false;
        this.removeReferenceButton.Click += new System.EventHandler(this.SaveAssociations);
        //
        // referencesControl
        //
        this.referencesControl.AllowUpdate = false;
        this.referencesLayout.SetColumnSpan(this.referencesControl, 2);
        this.referencesControl.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.referencesControl.Location = new System.Drawing.Point(202, 3);
        this.referencesControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.referencesControl.MaximumSize = new System.Drawing.Size(770, 190);
        this.referencesControl.MinimumSize = new System.Drawing.Size(476, 190);
        this.referencesControl.Name = StringLookup.GetString(-1050773804);
        this.referencesControl.Size = new System.Drawing.Size(476, 190);
        this.referencesControl.TabIndex = 43;
        //
        // associationLabel
        //
        this.associationLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.associationLabel.AutoSize = true;
        this.associationLabel.Location = new System.Drawing.Point(3, 210);
        this.associationLabel.Name = StringLookup.GetString(-1050690134);
        this.associationLabel.Size = new System.Drawing.Size(89, 14);
        this.associationLabel.TabIndex = 54;
        this.associationLabel.Text = StringLookup.GetString(-1050773829);
        //
        // associationsControl
        //
        this.associationsControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.associationsControl.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.associationsControl.Location = new System.Drawing.Point(202, 204);
        this.associationsControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.associationsControl.Name = StringLookup.GetString(-1050673165);
        this.associationsControl.Size = new System.Drawing.Size(397, 27);
        this.associationsControl.TabIndex = 53;
        this.associationsControl.Value = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject(StringLookup.GetString(-1050673192))));
        //
        // associationCountry
        //
        this.associationCountry.CQ = 0;
        this.associationCountry.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.associationCountry.ITU = 0;
        this.associationCountry.LabelForeColor = System.Drawing.SystemColors.ControlText;
        this.associationCountry.Location = new System.Drawing.Point(4, 3);
        this.associationCountry.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.associationCountry.MaximumSize = new System.Drawing.Size(190, 51);
        this.associationCountry.MinimumSize = new System.Drawing.Size(190, 51);
        this.associationCountry.Name = StringLookup.GetString(-1050773855);
        this.associationCountry.ShowCQITU = true;
        this.associationCountry.ShowInactive = false;
        this.associationCountry.Size = new System.Drawing.Size(190, 51);
        this.associationCountry.TabIndex = 57;
        this.associationCountry.CountryValueChangedEvent += new NORDABEX.Controls.UCCountry.CountryValueChangedHandler(this.OnAssociationCountryChanged);
        //
        // reportTab
        //
        this.reportTab.Controls.Add(this.reportLayout);
        this.reportTab.Location = new System.Drawing.Point(4, 26);
        this.reportTab.Name = StringLookup.GetString(-1050773869);
        this.reportTab.Padding = new System.Windows.Forms.Padding(3);
        this.reportTab.Size = new System.Drawing.Size(965, 395);
        this.reportTab.TabIndex = 3;
        this.reportTab.Text = StringLookup.GetString(-1050773884);
        this.reportTab.UseVisualStyleBackColor = true;
        //
        // reportLayout
        //
        this.reportLayout.ColumnCount = 4;
        this.reportLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.reportLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.reportLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.reportLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
        this.reportLayout.Controls.Add(this.summaryCheck, 2, 3);
        this.reportLayout.Controls.Add(this.reportLabel, 0, 0);
        this.reportLayout.Controls.Add(this.reportTypeCombo, 1, 1);
        this.reportLayout.Controls.Add(this.labelFilterDefinition, 0, 1);
        this.reportLayout.Controls.Add(this.reportList, 0, 4);
        this.reportLayout.Controls.Add(this.runReportButton, 3, 3);
        this.reportLayout.Controls.Add(this.detailCheck, 2, 2);
        this.reportLayout.Controls.Add(this.reportFlagCheck, 3, 2);
        this.reportLayout.Controls.Add(this.messageLabel, 0, 2);
        this.reportLayout.Controls.Add(this.autoRunCheck, 1, 2);
        this.reportLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.reportLayout.Location = new System.Drawing.Point(3, 3);
        this.reportLayout.Name = StringLookup.GetString(-1050773129);
        this.reportLayout.RowCount = 5;
        this.reportLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.reportLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.reportLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.reportLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.reportLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.reportLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.reportLayout.Size = new System.Drawing.Size(959, 389);
        this.reportLayout.TabIndex = 42;
        //
        // summaryCheck
        //
        this.summaryCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.summaryCheck.AutoSize = true;
        this.summaryCheck.Location = new System.Drawing.Point(481, 100);
        this.summaryCheck.Name = StringLookup.GetString(-1050773145);
        this.summaryCheck.Size = new System.Drawing.Size(216, 18);
        this.summaryCheck.TabIndex = 54;
        this.summaryCheck.Text = StringLookup.GetString(-1050773174);
        this.summaryCheck.UseVisualStyleBackColor = true;
        this.summaryCheck.Visible = false;
        //
        // reportLabel
        //
        this.reportLabel.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        this.reportLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.reportLayout.SetColumnSpan(this.reportLabel, 4);
        this.reportLabel.Location = new System.Drawing.Point(3, 0);
        this.reportLabel.Name = StringLookup.GetString(-1050723497);
        this.reportLabel.Size = new System.Drawing.Size(910, 36);
        this.reportLabel.TabIndex = 41;
        this.reportLabel.Text = StringLookup.GetString(-1050773211);
        //
        // reportTypeCombo
        //
        this.reportLayout.SetColumnSpan(this.reportTypeCombo, 3);
        this.reportTypeCombo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.reportTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.reportTypeCombo.FormattingEnabled = true;
        this.reportTypeCombo.Items.AddRange(new object[] {
        StringLookup.GetString(-1050773103),
        StringLookup.GetString(-1050773387),
        StringLookup.GetString(-1050773461),
        StringLookup.GetString(-1050773260),
        StringLookup.GetString(-1050773325),
        StringLookup.GetString(-1050772614),
        StringLookup.GetString(-1050772650),
        StringLookup.GetString(-1050772698),
        StringLookup.GetString(-1050772509),
        StringLookup.GetString(-1050772553),
        StringLookup.GetString(-1050772899)});
        this.reportTypeCombo.Location = new System.Drawing.Point(242, 39);
        this.reportTypeCombo.Name = StringLookup.GetString(-1050772934);
        this.reportTypeCombo.Size = new System.Drawing.Size(714, 22);
        this.reportTypeCombo.TabIndex = 0;
        this.reportTypeCombo.SelectedIndexChanged += new System.EventHandler(this.UpdateReportOptions);
        //
        // labelFilterDefinition
        //
        this.labelFilterDefinition.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.labelFilterDefinition.AutoSize = true;
        this.labelFilterDefinition.Location = new System.Drawing.Point(3, 43);
        this.labelFilterDefinition.Name = StringLookup.GetString(-1050724229);
        this.labelFilterDefinition.Size = new System.Drawing.Size(122, 14);
        this.labelFilterDefinition.TabIndex = 1;
        this.labelFilterDefinition.Text = StringLookup.GetString(-1050772948);
        //
        // reportList
        //
        this.reportList.AddDateInfo = false;
        this.reportList.AddTimeInfo = false;
        this.reportList.AllowClean = false;
        this.reportList.AllowLock = false;
        this.reportList.AutoPurgeEnabled = true;
        this.reportLayout.SetColumnSpan(this.reportList, 4);
        this.reportList.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
        this.reportList.DisplayForeColor = System.Drawing.Color.White;
        this.reportList.Dock = System.Windows.Forms.DockStyle.Fill;
        this.reportList.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.reportList.ListboxName = string.Empty;
        this.reportList.Location = new System.Drawing.Point(4, 134);
        this.reportList.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.reportList.MaxRows = 0;
        this.reportList.Name = StringLookup.GetString(-1050772981);
        this.reportList.SaveOnLog = NORDABEX.Logger.LogWriter.Level.None;
        this.reportList.Size = new System.Drawing.Size(951, 252);
        this.reportList.TabIndex = 42;
        //
        // runReportButton
        //
        this.runReportButton.BackColor = System.Drawing.Color.DarkRed;
        this.runReportButton.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.runReportButton.ForeColor = System.Drawing.Color.White;
        this.runReportButton.Location = new System.Drawing.Point(720, 91);
        this.runReportButton.Name = StringLookup.GetString(-1050772742);
        this.runReportButton.Size = new System.Drawing.Size(108, 37);
        this.runReportButton.TabIndex = 51;
        this.runReportButton.Text = StringLookup.GetString(-1050773768);
        this.runReportButton.UseVisualStyleBackColor = false;
        this.runReportButton.Click += new System.EventHandler(this.HandleLoadAsync);
        //
        // detailCheck
        //
        this.detailCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.detailCheck.AutoSize = true;
        this.detailCheck.Location = new System.Drawing.Point(481, 67);
        this.detailCheck.Name = StringLookup.GetString(-1050772766);
        this.detailCheck.Size = new System.Drawing.Size(156, 18);
        this.detailCheck.TabIndex = 53;
        this.detailCheck.Text = StringLookup.GetString(-1050772788);
        this.detailCheck.UseVisualStyleBackColor = true;
        this.detailCheck.Visible = false;
        //
        // reportFlagCheck
        //
        this.reportFlagCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.reportFlagCheck.AutoSize = true;
        this.reportFlagCheck.Checked = true;
        this.reportFlagCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.reportFlagCheck.Location = new System.Drawing.Point(720, 67);
        this.reportFlagCheck.Name = StringLookup.GetString(-1050772820);
        this.reportFlagCheck.Size = new System.Drawing.Size(168, 18);
        this.reportFlagCheck.TabIndex = 43;
        this.reportFlagCheck.Text = StringLookup.GetString(-1050773528);
        this.reportFlagCheck.UseVisualStyleBackColor = true;
        //
        // messageLabel
        //
        this.messageLabel.AutoSize = true;
        this.messageLabel.BackColor = System.Drawing.Color.Transparent;
        this.messageLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.messageLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.messageLabel.Font = new System.Drawing.Font(StringLookup.GetString(-1050689171), 8.25F, System.Drawing.FontStyle.Bold);
        this.messageLabel.ForeColor = System.Drawing.Color.Transparent;
        this.messageLabel.Location = new System.Drawing.Point(3, 64);
        this.messageLabel.Name = StringLookup.GetString(-1050772847);
        this.messageLabel.Size = new System.Drawing.Size(233, 24);
        this.messageLabel.TabIndex = 52;
        this.messageLabel.Text = StringLookup.GetString(-1050692594);
        this.messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // autoRunCheck
        //
        this.autoRunCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.autoRunCheck.AutoSize = true;
        this.autoRunCheck.Checked = true;
        this.autoRunCheck.CheckState = System.Windows.Forms.CheckState.Checked;
        this.autoRunCheck.Location = new System.Drawing.Point(242, 67);
        this.autoRunCheck.Name = StringLookup.GetString(-1050772104);
        this.autoRunCheck.Size = new System.Drawing.Size(114, 18);
        this.autoRunCheck.TabIndex = 55;
        this.autoRunCheck.Text = StringLookup.GetString(-1050772114);
        this.autoRunCheck.UseVisualStyleBackColor = true;
        //
        // historyTab
        //
        this.historyTab.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        this.historyTab.Controls.Add(this.optionsGroup);
        this.historyTab.Location = new System.Drawing.Point(4, 26);
        this.historyTab.Name = StringLookup.GetString(-1050772140);
        this.historyTab.Padding = new System.Windows.Forms.Padding(3);
        this.historyTab.Size = new System.Drawing.Size(965, 395);
        this.historyTab.TabIndex = 2;
        this.historyTab.Text = StringLookup.GetString(-1050772167);
        this.historyTab.UseVisualStyleBackColor = true;
        //
        // optionsGroup
        //
        this.optionsGroup.BackColor = System.Drawing.Color.Linen;
        this.optionsGroup.Controls.Add(this.okButton);
        this.optionsGroup.Controls.Add(this.cancelButton);
        this.optionsGroup.Controls.Add(this.satelliteCheck);
        this.optionsGroup.Controls.Add(this.runQueryButton);
        this.optionsGroup.Controls.Add(this.qslCheck);
        this.optionsGroup.Controls.Add(this.lotwCheck);
        this.optionsGroup.Controls.Add(this.otherCheck);
        this.optionsGroup.Controls.Add(this.paperCheck);
        this.optionsGroup.Controls.Add(this.digitalCheck);
        this.optionsGroup.Controls.Add(this.noteBox);
        this.optionsGroup.Controls.Add(this.prefixLabel);
        this.optionsGroup.Controls.Add(this.noteLabel);
        this.optionsGroup.Dock = System.Windows.Forms.DockStyle.Fill;
        this.optionsGroup.Location = new System.Drawing.Point(3, 3);
        this.optionsGroup.Name = StringLookup.GetString(-1050688732);
        this.optionsGroup.Size = new System.Drawing.Size(959, 389);
        this.optionsGroup.TabIndex = 40;
        this.optionsGroup.TabStop = false;
        this.optionsGroup.Text = StringLookup.GetString(-1050772167);
        //
        // okButton
        //
        this.okButton.BackgroundImage = ((System.Drawing.Image)(LocalizedResources.GetBitmap141()));
        this.okButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.okButton.Location = new System.Drawing.Point(43, 222);
        this.okButton.Name = StringLookup.GetString(-1050772184);
        this.okButton.Size = new System.Drawing.Size(28, 28);
        this.okButton.TabIndex = 53;
        this.toolTip.SetToolTip(this.okButton, StringLookup.GetString(-1050772205));
        this.okButton.UseVisualStyleBackColor = true;
        this.okButton.Click += new System.EventHandler(this.HandleSaveFileClick);
        //
        // cancelButton
        //
        this.cancelButton.BackgroundImage = ((System.Drawing.Image)(LocalizedResources.GetBitmapOpen()));
        this.cancelButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.cancelButton.Location = new System.Drawing.Point(9, 222);
        this.cancelButton.Name = StringLookup.GetString(-1050772222);
        this.cancelButton.Size = new System.Drawing.Size(28, 28);
        this.cancelButton.TabIndex = 52;
        this.toolTip.SetToolTip(this.cancelButton, StringLookup.GetString(-1050771987));
        this.cancelButton.UseVisualStyleBackColor = true;
        this.cancelButton.Click += new System.EventHandler(this.HandleOpenFileClick);
        //
        // satelliteCheck
        //
        this.satelliteCheck.AutoSize = true;
        this.satelliteCheck.Location = new System.Drawing.Point(669, 159);
        this.satelliteCheck.Name = StringLookup.GetString(-1050772004);
        this.satelliteCheck.Size = new System.Drawing.Size(143, 18);
        this.satelliteCheck.TabIndex = 51;
        this.satelliteCheck.Text = StringLookup.GetString(-1050772019);
        this.satelliteCheck.UseVisualStyleBackColor = true;
        //
        // runQueryButton
        //
        this.runQueryButton.BackColor = System.Drawing.Color.DarkRed;
        this.runQueryButton.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.runQueryButton.ForeColor = System.Drawing.Color.White;
        this.runQueryButton.Location = new System.Drawing.Point(544, 181);
        this.runQueryButton.Name = StringLookup.GetString(-1050772044);
        this.runQueryButton.Size = new System.Drawing.Size(108, 37);
        this.runQueryButton.TabIndex = 50;
        this.runQueryButton.Text = StringLookup.GetString(-1050773768);
        this.runQueryButton.UseVisualStyleBackColor = false;
        this.runQueryButton.Click += new System.EventHandler(this.HandleRunQueryClick);
        //
        // qslCheck
        //
        this.qslCheck.AutoSize = true;
        this.qslCheck.Location = new System.Drawing.Point(547, 159);
        this.qslCheck.Name = StringLookup.GetString(-1050772078);
        this.qslCheck.Size = new System.Drawing.Size(90, 18);
        this.qslCheck.TabIndex = 49;
        this.qslCheck.Text = StringLookup.GetString(-1050772093);
        this.qslCheck.UseVisualStyleBackColor = true;
        //
        // lotwCheck
        //
        this.lotwCheck.AutoSize = true;
        this.lotwCheck.Location = new System.Drawing.Point(547, 133);
        this.lotwCheck.Name = StringLookup.GetString(-1050772365);
        this.lotwCheck.Size = new System.Drawing.Size(230, 18);
        this.lotwCheck.TabIndex = 48;
        this.lotwCheck.Text = StringLookup.GetString(-1050772384);
        this.lotwCheck.UseVisualStyleBackColor = true;
        //
        // otherCheck
        //
        this.otherCheck.AutoSize = true;
        this.otherCheck.Location = new System.Drawing.Point(547, 107);
        this.otherCheck.Name = StringLookup.GetString(-1050772424);
        this.otherCheck.Size = new System.Drawing.Size(221, 18);
        this.otherCheck.TabIndex = 47;
        this.otherCheck.Text = StringLookup.GetString(-1050772439);
        this.otherCheck.UseVisualStyleBackColor = true;
        //
        // paperCheck
        //
        this.paperCheck.AutoSize = true;
        this.paperCheck.Location = new System.Drawing.Point(547, 81);
        this.paperCheck.Name = StringLookup.GetString(-1050772477);
        this.paperCheck.Size = new System.Drawing.Size(117, 18);
        this.paperCheck.TabIndex = 46;
        this.paperCheck.Text = StringLookup.GetString(-1050772240);
        this.paperCheck.UseVisualStyleBackColor = true;
        //
        // digitalCheck
        //
        this.digitalCheck.AutoSize = true;
        this.digitalCheck.Location = new System.Drawing.Point(547, 55);
        this.digitalCheck.Name = StringLookup.GetString(-1050772250);
        this.digitalCheck.Size = new System.Drawing.Size(108, 18);
        this.digitalCheck.TabIndex = 45;
        this.digitalCheck.Text = StringLookup.GetString(-1050772265);
        this.digitalCheck.UseVisualStyleBackColor = true;
        //
        // noteBox
        //
        this.noteBox.Font = new System.Drawing.Font(StringLookup.GetString(-1050689855), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.noteBox.Location = new System.Drawing.Point(9, 80);
        this.noteBox.Multiline = true;
        this.noteBox.Name = StringLookup.GetString(-1050772291);
        this.noteBox.Size = new System.Drawing.Size(529, 138);
        this.noteBox.TabIndex = 44;
        //
        // prefixLabel
        //
        this.prefixLabel.AutoSize = true;
        this.prefixLabel.Location = new System.Drawing.Point(7, 61);
        this.prefixLabel.Name = StringLookup.GetString(-1050678729);
        this.prefixLabel.Size = new System.Drawing.Size(285, 14);
        this.prefixLabel.TabIndex = 43;
        this.prefixLabel.Text = StringLookup.GetString(-1050772309);
        //
        // noteLabel
        //
        this.noteLabel.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
        this.noteLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.noteLabel.Location = new System.Drawing.Point(9, 19);
        this.noteLabel.Name = StringLookup.GetString(-1050681174);
        this.noteLabel.Size = new System.Drawing.Size(903, 23);
        this.noteLabel.TabIndex = 41;
        this.noteLabel.Text = StringLookup.GetString(-1050771588);
        this.noteLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        //
        // AsyncEventForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(973, 486);
        this.Controls.Add(this.mainTabs);
        this.Controls.Add(this.toolStrip);
        this.Controls.Add(this.statusStrip);
        this.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-1050697675))));
        this.KeyPreview = true;
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MinimumSize = new System.Drawing.Size(989, 525);
        this.Name = StringLookup.GetString(-1050771469);
        this.StatisticId = 10;
        this.Text = StringLookup.GetString(-1050767909);

        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UnsubscribeEvents);
        this.Load += new System.EventHandler(this.OnFormLoad);

        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.toolStrip.ResumeLayout(false);
        this.toolStrip.PerformLayout();
        this.mainTabs.ResumeLayout(false);
        this.gridTab.ResumeLayout(false);
        this.filterLayout.ResumeLayout(false);
        this.filterLayout.PerformLayout();
        this.filterTab.ResumeLayout(false);
        this.tableQso.ResumeLayout(false);
        this.tableQso.PerformLayout();
        this.bandGroup.ResumeLayout(false);
        this.bandGroup.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.minValueSpin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.maxValueSpin)).EndInit();
        this.settingsTab.ResumeLayout(false);
        this.settingsLayout.ResumeLayout(false);
        this.settingsLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.fromSpin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.toSpin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.limitSpin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.offsetSpin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pageSpin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rowsSpin)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.hintPanel)).EndInit();
        this.referencesTab.ResumeLayout(false);
        this.referencesLayout.ResumeLayout(false);
        this.referencesLayout.PerformLayout();
        this.reportTab.ResumeLayout(false);
        this.reportLayout.ResumeLayout(false);
        this.reportLayout.PerformLayout();
        this.historyTab.ResumeLayout(false);
        this.optionsGroup.ResumeLayout(false);
        this.optionsGroup.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
    #endregion
}
