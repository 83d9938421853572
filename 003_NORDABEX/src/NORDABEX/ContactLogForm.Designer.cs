using NORDABEX;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.QsoControl;
using NORDABEX.Controls.References;
using NORDABEX.DAL;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

  public sealed partial class ContactLogForm : NORDABEXFormBase
  {
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContactLogForm));
      statusStrip = new System.Windows.Forms.StatusStrip();
      progressBar = new System.Windows.Forms.ToolStripProgressBar();
      toolStrip = new System.Windows.Forms.ToolStrip();
      refreshButton = new System.Windows.Forms.ToolStripButton();
      exportButton = new System.Windows.Forms.ToolStripButton();
      gridActionButton = new System.Windows.Forms.ToolStripButton();
      gridSecondaryButton = new System.Windows.Forms.ToolStripButton();
      cancelButton = new System.Windows.Forms.ToolStripButton();
      mainTabs = new System.Windows.Forms.TabControl();
      qsoTab = new System.Windows.Forms.TabPage();
      searchLayout = new System.Windows.Forms.TableLayoutPanel();
      exportMessageLabel = new NORDABEX.Controls.UCTimedLabel();
      qsoGrid = new NORDABEX.Controls.QsoControl.UCQsoGrid();
      delayedTextBox = new NORDABEX.Controls.UCTextDelayed();
      dateRange = new NORDABEX.Controls.UCDateRange();
      searchTab = new System.Windows.Forms.TabPage();
      filterLayout = new System.Windows.Forms.TableLayoutPanel();
      fieldLabel = new System.Windows.Forms.Label();
      valueGroup = new System.Windows.Forms.GroupBox();
      modePicker = new NORDABEX.Controls.UCMode();
      bandPicker = new NORDABEX.Controls.UCBand();
      countryPicker = new NORDABEX.Controls.UCCountry();
      numericValueUpDown = new System.Windows.Forms.NumericUpDown();
      decimalValueUpDown = new System.Windows.Forms.NumericUpDown();
      applyFilterButton = new System.Windows.Forms.Button();
      rangeLabel = new System.Windows.Forms.Label();
      clearValueCheck = new System.Windows.Forms.CheckBox();
      valueLabel = new System.Windows.Forms.Label();
      operatorLabel = new System.Windows.Forms.Label();
      textValueBox = new System.Windows.Forms.TextBox();
      fieldNameBox = new System.Windows.Forms.ComboBox();
      dateValuePicker = new System.Windows.Forms.DateTimePicker();
      booleanValueCheck = new System.Windows.Forms.CheckBox();
      summaryList = new NORDABEX.Controls.UCAdvancedListbox();
      logTab = new System.Windows.Forms.TabPage();
      logLayout = new System.Windows.Forms.TableLayoutPanel();
      updateButton = new System.Windows.Forms.Button();
      unitLabelTwo = new System.Windows.Forms.Label();
      logList = new NORDABEX.Controls.UCAdvancedListbox();
      monthsUpDown = new System.Windows.Forms.NumericUpDown();
      shiftDatePicker = new System.Windows.Forms.DateTimePicker();
      hoursLabel = new System.Windows.Forms.Label();
      yearsLabel = new System.Windows.Forms.Label();
      hoursUpDown = new System.Windows.Forms.NumericUpDown();
      minutesLabel = new System.Windows.Forms.Label();
      monthsOffsetUpDown = new System.Windows.Forms.NumericUpDown();
      secondsLabel = new System.Windows.Forms.Label();
      secondsUpDown = new System.Windows.Forms.NumericUpDown();
      monthsLabel = new System.Windows.Forms.Label();
      daysLabel = new System.Windows.Forms.Label();
      yearsUpDown = new System.Windows.Forms.NumericUpDown();
      daysUpDown = new System.Windows.Forms.NumericUpDown();
      applyShiftButton = new System.Windows.Forms.Button();
      unitLabelThree = new System.Windows.Forms.Label();
      removeButton = new System.Windows.Forms.Button();
      resetButton = new System.Windows.Forms.Button();
      unitLabelOne = new System.Windows.Forms.Label();
      shiftDateLabel = new System.Windows.Forms.Label();
      dateModeComboBox = new System.Windows.Forms.ComboBox();
      unitLabelFour = new System.Windows.Forms.Label();
      skipSaveCheck = new System.Windows.Forms.CheckBox();
      logLabel = new System.Windows.Forms.Label();
      hintControl = new NORDABEX.Controls.UCHint();
      associationsTab = new System.Windows.Forms.TabPage();
      associationsLayout = new System.Windows.Forms.TableLayoutPanel();
      associationLog = new NORDABEX.Controls.UCAdvancedListbox();
      associationCountry = new NORDABEX.Controls.UCCountry();
      referenceSelector = new NORDABEX.Controls.References.UCReferences();
      assignButton = new System.Windows.Forms.Button();
      removeAssociationButton = new System.Windows.Forms.Button();
      countryLabel = new System.Windows.Forms.Label();
      referencesLabel = new System.Windows.Forms.Label();
      associationLabel = new System.Windows.Forms.Label();
      associationsControl = new NORDABEX.Controls.UCAssociations();
      processTab = new System.Windows.Forms.TabPage();
      processLayout = new System.Windows.Forms.TableLayoutPanel();
      optionOneCheck = new System.Windows.Forms.CheckBox();
      selectLabel = new System.Windows.Forms.Label();
      operationComboBox = new System.Windows.Forms.ComboBox();
      operationLabel = new System.Windows.Forms.Label();
      previewList = new NORDABEX.Controls.UCAdvancedListbox();
      runButton = new System.Windows.Forms.Button();
      optionTwoCheck = new System.Windows.Forms.CheckBox();
      skipErrorsCheck = new System.Windows.Forms.CheckBox();
      processStatusLabel = new NORDABEX.Controls.UCTimedLabel();
      selectAllCheck = new System.Windows.Forms.CheckBox();
      optionsTab = new System.Windows.Forms.TabPage();
      queryGroup = new System.Windows.Forms.GroupBox();
      applyDatesButton = new System.Windows.Forms.Button();
      clearDatesButton = new System.Windows.Forms.Button();
      rawResultsCheck = new System.Windows.Forms.CheckBox();
      executeButton = new System.Windows.Forms.Button();
      confirmCheckOne = new System.Windows.Forms.CheckBox();
      confirmCheckTwo = new System.Windows.Forms.CheckBox();
      confirmCheckThree = new System.Windows.Forms.CheckBox();
      confirmCheckFour = new System.Windows.Forms.CheckBox();
      confirmCheckFive = new System.Windows.Forms.CheckBox();
      sqlTextBox = new System.Windows.Forms.TextBox();
      sqlLabel = new System.Windows.Forms.Label();
      queryLabel = new System.Windows.Forms.Label();
      toolTip = new System.Windows.Forms.ToolTip(components);
      statusStrip.SuspendLayout();
      toolStrip.SuspendLayout();
      mainTabs.SuspendLayout();
      qsoTab.SuspendLayout();
      searchLayout.SuspendLayout();
      searchTab.SuspendLayout();
      filterLayout.SuspendLayout();
      valueGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)numericValueUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)decimalValueUpDown).BeginInit();
      logTab.SuspendLayout();
      logLayout.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)monthsUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)hoursUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)monthsOffsetUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)secondsUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)yearsUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)daysUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)hintControl).BeginInit();
      associationsTab.SuspendLayout();
      associationsLayout.SuspendLayout();
      processTab.SuspendLayout();
      processLayout.SuspendLayout();
      optionsTab.SuspendLayout();
      queryGroup.SuspendLayout();
      base.SuspendLayout();

      // statusStrip
      statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBar});
      statusStrip.Location = new System.Drawing.Point(0, 464);
      statusStrip.Name = "statusStrip1";
      statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
      statusStrip.Size = new System.Drawing.Size(973, 22);
      statusStrip.TabIndex = 0;
      statusStrip.Text = "statusStrip1";

      // progressBar
      progressBar.Name = "progressBar";
      progressBar.Size = new System.Drawing.Size(100, 16);

      // toolStrip
      toolStrip.BackColor = System.Drawing.Color.DarkGray;
      toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
      toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshButton,
            this.exportButton,
            this.gridActionButton,
            this.gridSecondaryButton,
            this.cancelButton});
      toolStrip.Location = new System.Drawing.Point(0, 0);
      toolStrip.Name = "toolStrip";
      toolStrip.Size = new System.Drawing.Size(973, 39);
      toolStrip.TabIndex = 1;
      toolStrip.Text = "toolStrip1";

      // refreshButton
      refreshButton.Image = (System.Drawing.Image)Resources2.eas();
      refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      refreshButton.Name = "refreshButton";
      refreshButton.Size = new System.Drawing.Size(105, 36);
      refreshButton.Text = "&New";
      refreshButton.ToolTipText = "&New (ALT+N)";
      refreshButton.Click += new System.EventHandler(OnFilterChanged);

      // exportButton
      exportButton.Image = (System.Drawing.Image)Resources2.eaa();
      exportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      exportButton.Name = "exportButton";
      exportButton.Size = new System.Drawing.Size(119, 36);
      exportButton.Text = "&Update";
      exportButton.Click += new System.EventHandler(OpenAdifExport);

      // gridActionButton
      gridActionButton.Image = (System.Drawing.Image)Resources2.eax();
      gridActionButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      gridActionButton.Name = "gridActionButton";
      gridActionButton.Size = new System.Drawing.Size(115, 36);
      gridActionButton.Text = "&Delete";
      gridActionButton.ToolTipText = "&Delete";
      gridActionButton.Click += new System.EventHandler(OpenCsvExport);

      // gridSecondaryButton
      gridSecondaryButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
      gridSecondaryButton.Image = (System.Drawing.Image)Resources2.eek();
      gridSecondaryButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      gridSecondaryButton.Name = "gridSecondaryButton";
      gridSecondaryButton.Size = new System.Drawing.Size(82, 36);
      gridSecondaryButton.Text = "&Load";
      gridSecondaryButton.Click += new System.EventHandler(OnGridRefreshRequested);

      // cancelButton
      cancelButton.BackColor = System.Drawing.Color.Gold;
      cancelButton.Image = (System.Drawing.Image)Resources2.efg();
      cancelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      cancelButton.Name = "cancelButton";
      cancelButton.Size = new System.Drawing.Size(157, 36);
      cancelButton.Text = "&Execute script";
      cancelButton.Visible = false;
      cancelButton.Click += new System.EventHandler(CancelSave);

      // mainTabs
      mainTabs.Appearance = System.Windows.Forms.TabAppearance.Buttons;
      mainTabs.Controls.Add(qsoTab);
      mainTabs.Controls.Add(searchTab);
      mainTabs.Controls.Add(logTab);
      mainTabs.Controls.Add(associationsTab);
      mainTabs.Controls.Add(processTab);
      mainTabs.Controls.Add(optionsTab);
      mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
      mainTabs.Location = new System.Drawing.Point(0, 39);
      mainTabs.Name = "mainTabs";
      mainTabs.SelectedIndex = 0;
      mainTabs.Size = new System.Drawing.Size(973, 425);
      mainTabs.TabIndex = 2;

      // qsoTab
      qsoTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      qsoTab.Controls.Add(searchLayout);
      qsoTab.Location = new System.Drawing.Point(4, 26);
      qsoTab.Name = "qsoTab";
      qsoTab.Padding = new System.Windows.Forms.Padding(3);
      qsoTab.Size = new System.Drawing.Size(965, 395);
      qsoTab.TabIndex = 0;
      qsoTab.Text = "Results";

      // searchLayout
      searchLayout.ColumnCount = 3;
      searchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      searchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      searchLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      searchLayout.Controls.Add(exportMessageLabel, 2, 0);
      searchLayout.Controls.Add(qsoGrid, 0, 1);
      searchLayout.Controls.Add(delayedTextBox, 0, 0);
      searchLayout.Controls.Add(dateRange, 1, 0);
      searchLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      searchLayout.Location = new System.Drawing.Point(3, 3);
      searchLayout.Name = "searchLayout";
      searchLayout.RowCount = 2;
      searchLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      searchLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      searchLayout.Size = new System.Drawing.Size(959, 389);
      searchLayout.TabIndex = 2;

      // exportMessageLabel
      exportMessageLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      exportMessageLabel.AutoSize = true;
      exportMessageLabel.BackColor = System.Drawing.Color.Transparent;
      exportMessageLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      exportMessageLabel.ForeColor = System.Drawing.Color.Transparent;
      exportMessageLabel.Location = new System.Drawing.Point(389, 37);
      exportMessageLabel.Name = "exportMessageLabel";
      exportMessageLabel.Size = new System.Drawing.Size(11, 13);
      exportMessageLabel.TabIndex = 4;
      exportMessageLabel.Text = "X";
      exportMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

      // qsoGrid
      qsoGrid.AllowDetach = false;
      qsoGrid.AllowUpdates = true;
      qsoGrid.AllowUserToDeleteRows = true;
      qsoGrid.AllowUserToRefresh = true;
      qsoGrid.AutonomousGrid = true;
      searchLayout.SetColumnSpan(qsoGrid, 3);
      qsoGrid.Cursor = System.Windows.Forms.Cursors.Default;
      qsoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      qsoGrid.FixedQueryParameters = null;
      qsoGrid.FixedSortParameters = null;
      qsoGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      qsoGrid.GridName = "AdvancedSearch";
      qsoGrid.Location = new System.Drawing.Point(3, 90);
      qsoGrid.Name = "qsoGrid";
      qsoGrid.Size = new System.Drawing.Size(953, 296);
      qsoGrid.StoreDataObject = false;
      qsoGrid.TabIndex = 0;
      qsoGrid.ToolStripBackColor = System.Drawing.Color.Transparent;
      qsoGrid.ToolStripForeColor = System.Drawing.SystemColors.ControlText;

      // delayedTextBox
      delayedTextBox.AllowedCharacters = "";
      delayedTextBox.BackColor = System.Drawing.SystemColors.Window;
      delayedTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      delayedTextBox.DelayedTextChangedTimeout = 1000;
      delayedTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      delayedTextBox.ForeColor = System.Drawing.SystemColors.ControlText;
      delayedTextBox.Location = new System.Drawing.Point(3, 3);
      delayedTextBox.Name = "delayedTextBox";
      delayedTextBox.Required = false;
      delayedTextBox.Size = new System.Drawing.Size(170, 26);
      delayedTextBox.TabIndex = 3;
      delayedTextBox.Watermark = "Callsign";
      delayedTextBox.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(OnSearchClearClick);

      // dateRange
      dateRange.Description = "Time";
      dateRange.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      dateRange.FromChecked = false;
      dateRange.Location = new System.Drawing.Point(179, 3);
      dateRange.MaximumSize = new System.Drawing.Size(204, 81);
      dateRange.MinimumSize = new System.Drawing.Size(204, 81);
      dateRange.Name = "dateRange";
      dateRange.Size = new System.Drawing.Size(204, 81);
      dateRange.TabIndex = 2;
      dateRange.ToChecked = false;

      // searchTab
      searchTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      searchTab.Controls.Add(filterLayout);
      searchTab.Location = new System.Drawing.Point(4, 26);
      searchTab.Name = "searchTab";
      searchTab.Padding = new System.Windows.Forms.Padding(3);
      searchTab.Size = new System.Drawing.Size(965, 395);
      searchTab.TabIndex = 1;
      searchTab.Text = "General";

      // filterLayout
      filterLayout.ColumnCount = 1;
      filterLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      filterLayout.Controls.Add(fieldLabel, 0, 0);
      filterLayout.Controls.Add(valueGroup, 0, 1);
      filterLayout.Controls.Add(summaryList, 0, 2);
      filterLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      filterLayout.Location = new System.Drawing.Point(3, 3);
      filterLayout.Name = "filterLayout";
      filterLayout.RowCount = 3;
      filterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      filterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      filterLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      filterLayout.Size = new System.Drawing.Size(959, 389);
      filterLayout.TabIndex = 40;

      // fieldLabel
      fieldLabel.AutoSize = true;
      fieldLabel.BackColor = System.Drawing.Color.Orange;
      fieldLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      fieldLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      fieldLabel.ForeColor = System.Drawing.Color.Black;
      fieldLabel.Location = new System.Drawing.Point(3, 0);
      fieldLabel.Name = "fieldLabel";
      fieldLabel.Size = new System.Drawing.Size(414, 16);
      fieldLabel.TabIndex = 39;
      fieldLabel.Text = "Simple mode - Click on + for advanced options (experimental option)";

      // valueGroup
      valueGroup.BackColor = System.Drawing.Color.Linen;
      valueGroup.Controls.Add(modePicker);
      valueGroup.Controls.Add(bandPicker);
      valueGroup.Controls.Add(countryPicker);
      valueGroup.Controls.Add(numericValueUpDown);
      valueGroup.Controls.Add(decimalValueUpDown);
      valueGroup.Controls.Add(applyFilterButton);
      valueGroup.Controls.Add(rangeLabel);
      valueGroup.Controls.Add(clearValueCheck);
      valueGroup.Controls.Add(valueLabel);
      valueGroup.Controls.Add(operatorLabel);
      valueGroup.Controls.Add(textValueBox);
      valueGroup.Controls.Add(fieldNameBox);
      valueGroup.Controls.Add(dateValuePicker);
      valueGroup.Controls.Add(booleanValueCheck);
      valueGroup.Dock = System.Windows.Forms.DockStyle.Fill;
      valueGroup.Location = new System.Drawing.Point(3, 19);
      valueGroup.Name = "valueGroup";
      valueGroup.Size = new System.Drawing.Size(953, 143);
      valueGroup.TabIndex = 38;
      valueGroup.TabStop = false;
      valueGroup.Text = "Advanced search";

      // modePicker
      modePicker.AllowBlankMode = false;
      modePicker.AllowLock = false;
      modePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      modePicker.Location = new System.Drawing.Point(194, 87);
      modePicker.Margin = new System.Windows.Forms.Padding(0);
      modePicker.MaximumSize = new System.Drawing.Size(350, 24);
      modePicker.MinimumSize = new System.Drawing.Size(82, 24);
      modePicker.Name = "modePicker";
      modePicker.Ro = false;
      modePicker.Size = new System.Drawing.Size(189, 24);
      modePicker.TabIndex = 45;
      modePicker.UsePreferredList = false;
      modePicker.Visible = false;

      // bandPicker
      bandPicker.AllowBlankBand = false;
      bandPicker.AllowLock = true;
      bandPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      bandPicker.FullBandList = false;
      bandPicker.Location = new System.Drawing.Point(194, 87);
      bandPicker.Margin = new System.Windows.Forms.Padding(0);
      bandPicker.MaximumSize = new System.Drawing.Size(350, 24);
      bandPicker.MinimumSize = new System.Drawing.Size(82, 24);
      bandPicker.Name = "bandPicker";
      bandPicker.Ro = false;
      bandPicker.Size = new System.Drawing.Size(189, 24);
      bandPicker.TabIndex = 44;
      bandPicker.Visible = false;

      // countryPicker
      countryPicker.CQ = 0;
      countryPicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      countryPicker.ITU = 0;
      countryPicker.LabelForeColor = System.Drawing.SystemColors.ControlText;
      countryPicker.Location = new System.Drawing.Point(195, 87);
      countryPicker.MaximumSize = new System.Drawing.Size(190, 51);
      countryPicker.MinimumSize = new System.Drawing.Size(190, 51);
      countryPicker.Name = "countryPicker";
      countryPicker.ShowCQITU = false;
      countryPicker.ShowInactive = true;
      countryPicker.Size = new System.Drawing.Size(190, 51);
      countryPicker.TabIndex = 43;
      countryPicker.Visible = false;

      // numericValueUpDown
      numericValueUpDown.DecimalPlaces = 3;
      numericValueUpDown.Location = new System.Drawing.Point(195, 87);
      numericValueUpDown.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
      numericValueUpDown.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
      numericValueUpDown.Name = "numericValueUpDown";
      numericValueUpDown.Size = new System.Drawing.Size(226, 22);
      numericValueUpDown.TabIndex = 41;
      numericValueUpDown.Visible = false;

      // decimalValueUpDown
      decimalValueUpDown.Location = new System.Drawing.Point(195, 87);
      decimalValueUpDown.Maximum = new decimal(new int[] {
            1410065408,
            2,
            0,
            0});
      decimalValueUpDown.Minimum = new decimal(new int[] {
            1410065408,
            2,
            0,
            -2147483648});
      decimalValueUpDown.Name = "decimalValueUpDown";
      decimalValueUpDown.Size = new System.Drawing.Size(226, 22);
      decimalValueUpDown.TabIndex = 40;
      decimalValueUpDown.Visible = false;

      // applyFilterButton
      applyFilterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      applyFilterButton.BackColor = System.Drawing.Color.DarkRed;
      applyFilterButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      applyFilterButton.ForeColor = System.Drawing.Color.White;
      applyFilterButton.Location = new System.Drawing.Point(839, 100);
      applyFilterButton.Name = "applyFilterButton";
      applyFilterButton.Size = new System.Drawing.Size(108, 37);
      applyFilterButton.TabIndex = 42;
      applyFilterButton.Text = "Remove";
      applyFilterButton.UseVisualStyleBackColor = false;
      applyFilterButton.Click += new System.EventHandler(executeButton_Click);

      // rangeLabel
      rangeLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      rangeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      rangeLabel.Location = new System.Drawing.Point(7, 19);
      rangeLabel.Name = "rangeLabel";
      rangeLabel.Size = new System.Drawing.Size(899, 36);
      rangeLabel.TabIndex = 40;
      rangeLabel.Text = "Select the \"+\" button after filling in the parameters that you wish to use in your search criteria.";

      // clearValueCheck
      clearValueCheck.AutoSize = true;
      clearValueCheck.Location = new System.Drawing.Point(427, 89);
      clearValueCheck.Name = "clearValueCheck";
      clearValueCheck.Size = new System.Drawing.Size(78, 18);
      clearValueCheck.TabIndex = 39;
      clearValueCheck.Text = "checkBox1";
      clearValueCheck.UseVisualStyleBackColor = true;
      clearValueCheck.Visible = false;

      // valueLabel
      valueLabel.AutoSize = true;
      valueLabel.Location = new System.Drawing.Point(191, 68);
      valueLabel.Name = "valueLabel";
      valueLabel.Size = new System.Drawing.Size(64, 14);
      valueLabel.TabIndex = 38;
      valueLabel.Text = "Condition";

      // operatorLabel
      operatorLabel.AutoSize = true;
      operatorLabel.Location = new System.Drawing.Point(7, 68);
      operatorLabel.Name = "operatorLabel";
      operatorLabel.Size = new System.Drawing.Size(90, 14);
      operatorLabel.TabIndex = 37;
      operatorLabel.Text = "Search criteria";

      // textValueBox
      textValueBox.Location = new System.Drawing.Point(195, 87);
      textValueBox.Name = "textValueBox";
      textValueBox.Size = new System.Drawing.Size(158, 22);
      textValueBox.TabIndex = 32;
      textValueBox.Visible = false;

      // fieldNameBox
      fieldNameBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      fieldNameBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      fieldNameBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      fieldNameBox.FormattingEnabled = true;
      fieldNameBox.Location = new System.Drawing.Point(7, 87);
      fieldNameBox.Name = "fieldNameBox";
      fieldNameBox.Size = new System.Drawing.Size(180, 22);
      fieldNameBox.TabIndex = 30;

      // dateValuePicker
      dateValuePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
      dateValuePicker.Location = new System.Drawing.Point(195, 87);
      dateValuePicker.Name = "dateValuePicker";
      dateValuePicker.Size = new System.Drawing.Size(226, 22);
      dateValuePicker.TabIndex = 33;
      dateValuePicker.Visible = false;

      // booleanValueCheck
      booleanValueCheck.AutoSize = true;
      booleanValueCheck.Location = new System.Drawing.Point(195, 89);
      booleanValueCheck.Name = "booleanValueCheck";
      booleanValueCheck.Size = new System.Drawing.Size(52, 18);
      booleanValueCheck.TabIndex = 34;
      booleanValueCheck.Text = "NOT";
      booleanValueCheck.UseVisualStyleBackColor = true;
      booleanValueCheck.Visible = false;

      // summaryList
      summaryList.AddDateInfo = false;
      summaryList.AddTimeInfo = true;
      summaryList.AllowClean = true;
      summaryList.AllowLock = true;
      summaryList.AutoScroll = true;
      summaryList.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
      summaryList.DisplayForeColor = System.Drawing.Color.White;
      summaryList.Dock = System.Windows.Forms.DockStyle.Fill;
      summaryList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      summaryList.ListboxName = "AdvancedSearchOptions";
      summaryList.Location = new System.Drawing.Point(3, 168);
      summaryList.MaxRows = 0;
      summaryList.Name = "summaryList";
      summaryList.SaveOnLog = NORDABEX.Logger.LogWriter.Level.Info;
      summaryList.Size = new System.Drawing.Size(953, 218);
      summaryList.TabIndex = 40;

      // logTab
      logTab.Controls.Add(logLayout);
      logTab.Location = new System.Drawing.Point(4, 26);
      logTab.Name = "logTab";
      logTab.Padding = new System.Windows.Forms.Padding(3);
      logTab.Size = new System.Drawing.Size(965, 395);
      logTab.TabIndex = 4;
      logTab.Text = "Propagation";
      logTab.UseVisualStyleBackColor = true;

      // logLayout
      logLayout.ColumnCount = 8;
      logLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      logLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      logLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      logLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      logLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      logLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      logLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      logLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      logLayout.Controls.Add(updateButton, 7, 2);
      logLayout.Controls.Add(unitLabelTwo, 6, 2);
      logLayout.Controls.Add(logList, 0, 8);
      logLayout.Controls.Add(monthsUpDown, 1, 4);
      logLayout.Controls.Add(shiftDatePicker, 0, 2);
      logLayout.Controls.Add(hoursLabel, 1, 3);
      logLayout.Controls.Add(yearsLabel, 3, 3);
      logLayout.Controls.Add(hoursUpDown, 3, 4);
      logLayout.Controls.Add(minutesLabel, 4, 3);
      logLayout.Controls.Add(monthsOffsetUpDown, 4, 4);
      logLayout.Controls.Add(secondsLabel, 5, 3);
      logLayout.Controls.Add(secondsUpDown, 5, 4);
      logLayout.Controls.Add(monthsLabel, 0, 3);
      logLayout.Controls.Add(daysLabel, 2, 3);
      logLayout.Controls.Add(yearsUpDown, 0, 4);
      logLayout.Controls.Add(daysUpDown, 2, 4);
      logLayout.Controls.Add(applyShiftButton, 7, 4);
      logLayout.Controls.Add(unitLabelThree, 6, 4);
      logLayout.Controls.Add(removeButton, 7, 6);
      logLayout.Controls.Add(resetButton, 7, 7);
      logLayout.Controls.Add(unitLabelOne, 0, 7);
      logLayout.Controls.Add(shiftDateLabel, 0, 0);
      logLayout.Controls.Add(dateModeComboBox, 7, 1);
      logLayout.Controls.Add(unitLabelFour, 6, 1);
      logLayout.Controls.Add(skipSaveCheck, 7, 0);
      logLayout.Controls.Add(logLabel, 6, 6);
      logLayout.Controls.Add(hintControl, 5, 6);
      logLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      logLayout.Location = new System.Drawing.Point(3, 3);
      logLayout.Name = "logLayout";
      logLayout.RowCount = 9;
      logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      logLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      logLayout.Size = new System.Drawing.Size(959, 389);
      logLayout.TabIndex = 0;

      // updateButton
      updateButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
      updateButton.Location = new System.Drawing.Point(786, 66);
      updateButton.Name = "updateButton";
      updateButton.Size = new System.Drawing.Size(75, 23);
      updateButton.TabIndex = 42;
      updateButton.Text = "Load";
      updateButton.UseVisualStyleBackColor = true;
      updateButton.Click += delegate { ApplyQsoDateChange("search"); };

      // unitLabelTwo
      unitLabelTwo.Anchor = System.Windows.Forms.AnchorStyles.Left;
      unitLabelTwo.AutoSize = true;
      unitLabelTwo.Location = new System.Drawing.Point(347, 64);
      unitLabelTwo.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
      unitLabelTwo.Name = "unitLabelTwo";
      unitLabelTwo.Size = new System.Drawing.Size(194, 28);
      unitLabelTwo.TabIndex = 43;
      unitLabelTwo.Text = "You can search using Spot Comments or Clusters informations.";

      // logList
      logList.AddDateInfo = false;
      logList.AddTimeInfo = false;
      logList.AllowClean = false;
      logList.AllowLock = false;
      logLayout.SetColumnSpan(logList, 8);
      logList.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
      logList.DisplayForeColor = System.Drawing.Color.White;
      logList.Dock = System.Windows.Forms.DockStyle.Fill;
      logList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      logList.ListboxName = "";
      logList.Location = new System.Drawing.Point(3, 231);
      logList.MaxRows = 0;
      logList.Name = "logList";
      logList.SaveOnLog = NORDABEX.Logger.LogWriter.Level.None;
      logList.Size = new System.Drawing.Size(953, 155);
      logList.TabIndex = 44;

      // monthsUpDown
      monthsUpDown.Location = new System.Drawing.Point(59, 119);
      monthsUpDown.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
      monthsUpDown.Minimum = new decimal(new int[] {
            11,
            0,
            0,
            -2147483648});
      monthsUpDown.Name = "monthsUpDown";
      monthsUpDown.Size = new System.Drawing.Size(50, 22);
      monthsUpDown.TabIndex = 53;
      toolTip.SetToolTip(monthsUpDown, "Minutes");

      // shiftDatePicker
      shiftDatePicker.Anchor = System.Windows.Forms.AnchorStyles.Left;
      logLayout.SetColumnSpan(shiftDatePicker, 2);
      shiftDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
      shiftDatePicker.Location = new System.Drawing.Point(3, 67);
      shiftDatePicker.Name = "shiftDatePicker";
      shiftDatePicker.Size = new System.Drawing.Size(111, 22);
      shiftDatePicker.TabIndex = 41;

      // hoursLabel
      hoursLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      hoursLabel.AutoSize = true;
      hoursLabel.Location = new System.Drawing.Point(59, 102);
      hoursLabel.Name = "hoursLabel";
      hoursLabel.Size = new System.Drawing.Size(47, 14);
      hoursLabel.TabIndex = 60;
      hoursLabel.Text = "Minutes";

      // yearsLabel
      yearsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      yearsLabel.AutoSize = true;
      yearsLabel.Location = new System.Drawing.Point(176, 102);
      yearsLabel.Name = "yearsLabel";
      yearsLabel.Size = new System.Drawing.Size(38, 14);
      yearsLabel.TabIndex = 62;
      yearsLabel.Text = "Hours";

      // hoursUpDown
      hoursUpDown.Location = new System.Drawing.Point(176, 119);
      hoursUpDown.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
      hoursUpDown.Minimum = new decimal(new int[] {
            23,
            0,
            0,
            -2147483648});
      hoursUpDown.Name = "hoursUpDown";
      hoursUpDown.Size = new System.Drawing.Size(50, 22);
      hoursUpDown.TabIndex = 48;
      hoursUpDown.Tag = "Hours";

      // minutesLabel
      minutesLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      minutesLabel.AutoSize = true;
      minutesLabel.Location = new System.Drawing.Point(232, 102);
      minutesLabel.Name = "minutesLabel";
      minutesLabel.Size = new System.Drawing.Size(49, 14);
      minutesLabel.TabIndex = 63;
      minutesLabel.Text = "Minutes";

      // monthsOffsetUpDown
      monthsOffsetUpDown.Location = new System.Drawing.Point(232, 119);
      monthsOffsetUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
      monthsOffsetUpDown.Minimum = new decimal(new int[] {
            59,
            0,
            0,
            -2147483648});
      monthsOffsetUpDown.Name = "monthsOffsetUpDown";
      monthsOffsetUpDown.Size = new System.Drawing.Size(50, 22);
      monthsOffsetUpDown.TabIndex = 55;

      // secondsLabel
      secondsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      secondsLabel.AutoSize = true;
      secondsLabel.Location = new System.Drawing.Point(288, 102);
      secondsLabel.Name = "secondsLabel";
      secondsLabel.Size = new System.Drawing.Size(53, 14);
      secondsLabel.TabIndex = 64;
      secondsLabel.Text = "Seconds";

      // secondsUpDown
      secondsUpDown.Location = new System.Drawing.Point(288, 119);
      secondsUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
      secondsUpDown.Minimum = new decimal(new int[] {
            59,
            0,
            0,
            -2147483648});
      secondsUpDown.Name = "secondsUpDown";
      secondsUpDown.Size = new System.Drawing.Size(50, 22);
      secondsUpDown.TabIndex = 56;

      // monthsLabel
      monthsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      monthsLabel.AutoSize = true;
      monthsLabel.Location = new System.Drawing.Point(3, 102);
      monthsLabel.Name = "monthsLabel";
      monthsLabel.Size = new System.Drawing.Size(37, 14);
      monthsLabel.TabIndex = 61;
      monthsLabel.Text = "Mouns";

      // daysLabel
      daysLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      daysLabel.AutoSize = true;
      daysLabel.Location = new System.Drawing.Point(120, 102);
      daysLabel.Name = "daysLabel";
      daysLabel.Size = new System.Drawing.Size(32, 14);
      daysLabel.TabIndex = 59;
      daysLabel.Text = "Days";

      // yearsUpDown
      yearsUpDown.Location = new System.Drawing.Point(3, 119);
      yearsUpDown.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
      yearsUpDown.Name = "yearsUpDown";
      yearsUpDown.Size = new System.Drawing.Size(50, 22);
      yearsUpDown.TabIndex = 54;
      toolTip.SetToolTip(yearsUpDown, "Mouns");

      // daysUpDown
      daysUpDown.Location = new System.Drawing.Point(120, 119);
      daysUpDown.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
      daysUpDown.Minimum = new decimal(new int[] {
            31,
            0,
            0,
            -2147483648});
      daysUpDown.Name = "daysUpDown";
      daysUpDown.Size = new System.Drawing.Size(50, 22);
      daysUpDown.TabIndex = 45;
      toolTip.SetToolTip(daysUpDown, "Days");

      // applyShiftButton
      applyShiftButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
      applyShiftButton.Location = new System.Drawing.Point(786, 121);
      applyShiftButton.Name = "applyShiftButton";
      applyShiftButton.Size = new System.Drawing.Size(75, 23);
      applyShiftButton.TabIndex = 49;
      applyShiftButton.Text = "Load";
      applyShiftButton.UseVisualStyleBackColor = true;
      applyShiftButton.Click += new System.EventHandler(ShiftQsoDates);

      // unitLabelThree
      unitLabelThree.Anchor = System.Windows.Forms.AnchorStyles.Left;
      unitLabelThree.AutoSize = true;
      unitLabelThree.Location = new System.Drawing.Point(347, 126);
      unitLabelThree.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
      unitLabelThree.Name = "unitLabelThree";
      unitLabelThree.Size = new System.Drawing.Size(310, 14);
      unitLabelThree.TabIndex = 50;
      unitLabelThree.Text = "You can search using propagation informations and any QSO decodes.";

      // removeButton
      removeButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
      removeButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      removeButton.ForeColor = System.Drawing.Color.White;
      removeButton.Location = new System.Drawing.Point(786, 155);
      removeButton.Name = "removeButton";
      removeButton.Size = new System.Drawing.Size(75, 23);
      removeButton.TabIndex = 52;
      removeButton.Text = "Load";
      removeButton.UseVisualStyleBackColor = false;
      removeButton.Click += new System.EventHandler(SetDatesFromQsoId);

      // resetButton
      resetButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
      resetButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      resetButton.ForeColor = System.Drawing.Color.White;
      resetButton.Location = new System.Drawing.Point(786, 187);
      resetButton.Name = "resetButton";
      resetButton.Size = new System.Drawing.Size(121, 38);
      resetButton.TabIndex = 65;
      resetButton.Text = "Check all";
      resetButton.UseVisualStyleBackColor = false;
      resetButton.Click += new System.EventHandler(ConfirmApplyEndDates);

      // unitLabelOne
      unitLabelOne.Anchor = System.Windows.Forms.AnchorStyles.Left;
      logLayout.SetColumnSpan(unitLabelOne, 7);
      unitLabelOne.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      unitLabelOne.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      unitLabelOne.Location = new System.Drawing.Point(3, 186);
      unitLabelOne.Name = "unitLabelOne";
      unitLabelOne.Size = new System.Drawing.Size(777, 39);
      unitLabelOne.TabIndex = 66;
      unitLabelOne.Text = resources.GetString("_Text");

      // shiftDateLabel
      shiftDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      shiftDateLabel.AutoSize = true;
      shiftDateLabel.BackColor = System.Drawing.Color.Orange;
      shiftDateLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      logLayout.SetColumnSpan(shiftDateLabel, 7);
      shiftDateLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      shiftDateLabel.ForeColor = System.Drawing.Color.Black;
      shiftDateLabel.Location = new System.Drawing.Point(3, 0);
      shiftDateLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
      shiftDateLabel.Name = "shiftDateLabel";
      shiftDateLabel.Size = new System.Drawing.Size(475, 16);
      shiftDateLabel.TabIndex = 40;
      shiftDateLabel.Text = "For propagation searches, specify the date before execute the search (default: yesterday)";

      // dateModeComboBox
      dateModeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
      dateModeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
      dateModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      dateModeComboBox.FormattingEnabled = true;
      dateModeComboBox.Items.AddRange(new object[] {
            "Propagation",
            "DXCC"});
      dateModeComboBox.Location = new System.Drawing.Point(786, 29);
      dateModeComboBox.Name = "dateModeComboBox";
      dateModeComboBox.Size = new System.Drawing.Size(129, 22);
      dateModeComboBox.TabIndex = 58;

      // unitLabelFour
      unitLabelFour.Anchor = System.Windows.Forms.AnchorStyles.Right;
      unitLabelFour.AutoSize = true;
      unitLabelFour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      unitLabelFour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      unitLabelFour.Location = new System.Drawing.Point(667, 33);
      unitLabelFour.Name = "unitLabelFour";
      unitLabelFour.Size = new System.Drawing.Size(113, 14);
      unitLabelFour.TabIndex = 67;
      unitLabelFour.Text = "Search expression";

      // skipSaveCheck
      skipSaveCheck.AutoSize = true;
      skipSaveCheck.Checked = true;
      skipSaveCheck.CheckState = System.Windows.Forms.CheckState.Checked;
      skipSaveCheck.Location = new System.Drawing.Point(786, 3);
      skipSaveCheck.Name = "skipSaveCheck";
      skipSaveCheck.Size = new System.Drawing.Size(168, 18);
      skipSaveCheck.TabIndex = 57;
      skipSaveCheck.Text = "Use Call instead Prefix";
      skipSaveCheck.UseVisualStyleBackColor = true;

      // logLabel
      logLabel.AutoSize = true;
      logLabel.Location = new System.Drawing.Point(347, 160);
      logLabel.Margin = new System.Windows.Forms.Padding(3, 10, 3, 10);
      logLabel.Name = "logLabel";
      logLabel.Size = new System.Drawing.Size(430, 14);
      logLabel.TabIndex = 51;
      logLabel.Text = "You can search using Spot Comments on latest received and avaliable information.";

      // hintControl
      hintControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
      hintControl.Image = (System.Drawing.Image)resources.GetObject("_Image");
      hintControl.Location = new System.Drawing.Point(288, 155);
      hintControl.MessageHint = "ARK - Advanced Review of Keywords";
      hintControl.MessagePopup = resources.GetString("_MessagePopup");
      hintControl.Name = "hintControl";
      hintControl.Size = new System.Drawing.Size(53, 24);
      hintControl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      hintControl.TabIndex = 68;
      hintControl.TabStop = false;

      // associationsTab
      associationsTab.Controls.Add(associationsLayout);
      associationsTab.Location = new System.Drawing.Point(4, 26);
      associationsTab.Name = "associationsTab";
      associationsTab.Padding = new System.Windows.Forms.Padding(3);
      associationsTab.Size = new System.Drawing.Size(965, 395);
      associationsTab.TabIndex = 5;
      associationsTab.Text = "DX entity";
      associationsTab.UseVisualStyleBackColor = true;

      // associationsLayout
      associationsLayout.ColumnCount = 4;
      associationsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      associationsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      associationsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      associationsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      associationsLayout.Controls.Add(associationLog, 0, 3);
      associationsLayout.Controls.Add(associationCountry, 1, 1);
      associationsLayout.Controls.Add(referenceSelector, 2, 1);
      associationsLayout.Controls.Add(assignButton, 3, 1);
      associationsLayout.Controls.Add(removeAssociationButton, 3, 2);
      associationsLayout.Controls.Add(countryLabel, 0, 0);
      associationsLayout.Controls.Add(referencesLabel, 0, 1);
      associationsLayout.Controls.Add(associationLabel, 0, 2);
      associationsLayout.Controls.Add(associationsControl, 1, 2);
      associationsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      associationsLayout.Location = new System.Drawing.Point(3, 3);
      associationsLayout.Name = "associationsLayout";
      associationsLayout.RowCount = 4;
      associationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      associationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      associationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      associationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      associationsLayout.Size = new System.Drawing.Size(959, 389);
      associationsLayout.TabIndex = 1;

      // associationLog
      associationLog.AddDateInfo = false;
      associationLog.AddTimeInfo = false;
      associationLog.AllowClean = false;
      associationLog.AllowLock = false;
      associationsLayout.SetColumnSpan(associationLog, 8);
      associationLog.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
      associationLog.DisplayForeColor = System.Drawing.Color.White;
      associationLog.Dock = System.Windows.Forms.DockStyle.Fill;
      associationLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      associationLog.ListboxName = "";
      associationLog.Location = new System.Drawing.Point(3, 268);
      associationLog.MaxRows = 0;
      associationLog.Name = "associationLog";
      associationLog.SaveOnLog = NORDABEX.Logger.LogWriter.Level.None;
      associationLog.Size = new System.Drawing.Size(953, 118);
      associationLog.TabIndex = 56;

      // associationCountry
      associationCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
      associationCountry.CQ = 0;
      associationCountry.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      associationCountry.ITU = 0;
      associationCountry.LabelForeColor = System.Drawing.SystemColors.ControlText;
      associationCountry.Location = new System.Drawing.Point(98, 98);
      associationCountry.MaximumSize = new System.Drawing.Size(190, 51);
      associationCountry.MinimumSize = new System.Drawing.Size(190, 51);
      associationCountry.Name = "associationCountry";
      associationCountry.ShowCQITU = false;
      associationCountry.ShowInactive = false;
      associationCountry.Size = new System.Drawing.Size(190, 51);
      associationCountry.TabIndex = 0;
      associationCountry.CountryValueChangedEvent += country => associationCountry_ValueChanged(associationCountry, EventArgs.Empty);

      // referenceSelector
      referenceSelector.AllowUpdate = false;
      referenceSelector.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      referenceSelector.Location = new System.Drawing.Point(294, 29);
      referenceSelector.MaximumSize = new System.Drawing.Size(770, 190);
      referenceSelector.MinimumSize = new System.Drawing.Size(476, 190);
      referenceSelector.Name = "referenceSelector";
      referenceSelector.Size = new System.Drawing.Size(476, 190);
      referenceSelector.TabIndex = 43;

      // assignButton
      assignButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
      assignButton.BackColor = System.Drawing.Color.DarkRed;
      assignButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      assignButton.ForeColor = System.Drawing.Color.White;
      assignButton.Location = new System.Drawing.Point(776, 105);
      assignButton.Name = "assignButton";
      assignButton.Size = new System.Drawing.Size(108, 37);
      assignButton.TabIndex = 52;
      assignButton.Text = "Remove";
      assignButton.UseVisualStyleBackColor = false;
      assignButton.Click += new System.EventHandler(SaveSelectedQsos);

      // removeAssociationButton
      removeAssociationButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
      removeAssociationButton.BackColor = System.Drawing.Color.DarkRed;
      removeAssociationButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      removeAssociationButton.ForeColor = System.Drawing.Color.White;
      removeAssociationButton.Location = new System.Drawing.Point(776, 225);
      removeAssociationButton.Name = "removeAssociationButton";
      removeAssociationButton.Size = new System.Drawing.Size(108, 37);
      removeAssociationButton.TabIndex = 55;
      removeAssociationButton.Text = "Remove";
      removeAssociationButton.UseVisualStyleBackColor = false;
      removeAssociationButton.Click += new System.EventHandler(ApplyAssociationsToSelected);

      // countryLabel
      countryLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      countryLabel.AutoSize = true;
      countryLabel.BackColor = System.Drawing.Color.Orange;
      countryLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      associationsLayout.SetColumnSpan(countryLabel, 3);
      countryLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      countryLabel.ForeColor = System.Drawing.Color.Black;
      countryLabel.Location = new System.Drawing.Point(3, 0);
      countryLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
      countryLabel.Name = "countryLabel";
      countryLabel.Size = new System.Drawing.Size(563, 16);
      countryLabel.TabIndex = 41;
      countryLabel.Text = "You can use DX entity info only to retrieve specific information instead of any data.";

      // referencesLabel
      referencesLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      referencesLabel.AutoSize = true;
      referencesLabel.Location = new System.Drawing.Point(3, 117);
      referencesLabel.Name = "referencesLabel";
      referencesLabel.Size = new System.Drawing.Size(84, 14);
      referencesLabel.TabIndex = 44;
      referencesLabel.Text = "Called Country";

      // associationLabel
      associationLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      associationLabel.AutoSize = true;
      associationLabel.Location = new System.Drawing.Point(3, 236);
      associationLabel.Name = "associationLabel";
      associationLabel.Size = new System.Drawing.Size(89, 14);
      associationLabel.TabIndex = 54;
      associationLabel.Text = "DX entity details";

      // associationsControl
      associationsControl.Anchor = System.Windows.Forms.AnchorStyles.Left;
      associationsLayout.SetColumnSpan(associationsControl, 2);
      associationsControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      associationsControl.Location = new System.Drawing.Point(98, 230);
      associationsControl.Name = "associationsControl";
      associationsControl.Size = new System.Drawing.Size(397, 27);
      associationsControl.TabIndex = 53;
      associationsControl.Value = (Dictionary<string, string>)resources.GetObject("_Value");

      // processTab
      processTab.Controls.Add(processLayout);
      processTab.Location = new System.Drawing.Point(4, 26);
      processTab.Name = "processTab";
      processTab.Padding = new System.Windows.Forms.Padding(3);
      processTab.Size = new System.Drawing.Size(965, 395);
      processTab.TabIndex = 3;
      processTab.Text = "Discord scripts";
      processTab.UseVisualStyleBackColor = true;

      // processLayout
      processLayout.ColumnCount = 4;
      processLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      processLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      processLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      processLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      processLayout.Controls.Add(optionOneCheck, 2, 3);
      processLayout.Controls.Add(selectLabel, 0, 0);
      processLayout.Controls.Add(operationComboBox, 1, 1);
      processLayout.Controls.Add(operationLabel, 0, 1);
      processLayout.Controls.Add(previewList, 0, 4);
      processLayout.Controls.Add(runButton, 3, 3);
      processLayout.Controls.Add(optionTwoCheck, 2, 2);
      processLayout.Controls.Add(skipErrorsCheck, 3, 2);
      processLayout.Controls.Add(processStatusLabel, 0, 2);
      processLayout.Controls.Add(selectAllCheck, 1, 2);
      processLayout.Dock = System.Windows.Forms.DockStyle.Fill;
      processLayout.Location = new System.Drawing.Point(3, 3);
      processLayout.Name = "processLayout";
      processLayout.RowCount = 5;
      processLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      processLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      processLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      processLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
      processLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      processLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      processLayout.Size = new System.Drawing.Size(959, 389);
      processLayout.TabIndex = 42;

      // optionOneCheck
      optionOneCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
      optionOneCheck.AutoSize = true;
      optionOneCheck.Location = new System.Drawing.Point(481, 100);
      optionOneCheck.Name = "optionOneCheck";
      optionOneCheck.Size = new System.Drawing.Size(216, 18);
      optionOneCheck.TabIndex = 54;
      optionOneCheck.Text = "Negative search (exclude results)";
      optionOneCheck.UseVisualStyleBackColor = true;
      optionOneCheck.Visible = false;

      // selectLabel
      selectLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
      selectLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      processLayout.SetColumnSpan(selectLabel, 4);
      selectLabel.Location = new System.Drawing.Point(3, 0);
      selectLabel.Name = "selectLabel";
      selectLabel.Size = new System.Drawing.Size(910, 36);
      selectLabel.TabIndex = 41;
      selectLabel.Text = "This tab allows you to search using DiscordScript. Script repository can be found at: GitHub";

      // operationComboBox
      processLayout.SetColumnSpan(operationComboBox, 3);
      operationComboBox.Dock = System.Windows.Forms.DockStyle.Fill;
      operationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      operationComboBox.FormattingEnabled = true;
      operationComboBox.Items.AddRange(new object[] {
            "sumdate",
            "fixedte",
            "dxinwpxc",
            "dxinwpxq",
            "nccfs3tag",
            "ictcomscore",
            "17842valid",
            "ictwpxbest",
            "ict1648valid",
            "ict1416_rusvalid",
            "ict3379valid"});
      operationComboBox.Location = new System.Drawing.Point(242, 39);
      operationComboBox.Name = "operationComboBox";
      operationComboBox.Size = new System.Drawing.Size(714, 22);
      operationComboBox.TabIndex = 0;
      operationComboBox.SelectedIndexChanged += new System.EventHandler(RefreshOperationOptions);

      // operationLabel
      operationLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
      operationLabel.AutoSize = true;
      operationLabel.Location = new System.Drawing.Point(3, 43);
      operationLabel.Name = "operationLabel";
      operationLabel.Size = new System.Drawing.Size(122, 14);
      operationLabel.TabIndex = 1;
      operationLabel.Text = "DiscordScript options";

      // previewList
      previewList.AddDateInfo = false;
      previewList.AddTimeInfo = false;
      previewList.AllowClean = false;
      previewList.AllowLock = false;
      processLayout.SetColumnSpan(previewList, 4);
      previewList.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
      previewList.DisplayForeColor = System.Drawing.Color.White;
      previewList.Dock = System.Windows.Forms.DockStyle.Fill;
      previewList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      previewList.ListboxName = "";
      previewList.Location = new System.Drawing.Point(3, 134);
      previewList.MaxRows = 0;
      previewList.Name = "previewList";
      previewList.SaveOnLog = NORDABEX.Logger.LogWriter.Level.None;
      previewList.Size = new System.Drawing.Size(953, 252);
      previewList.TabIndex = 42;

      // runButton
      runButton.BackColor = System.Drawing.Color.DarkRed;
      runButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      runButton.ForeColor = System.Drawing.Color.White;
      runButton.Location = new System.Drawing.Point(720, 91);
      runButton.Name = "runButton";
      runButton.Size = new System.Drawing.Size(108, 37);
      runButton.TabIndex = 51;
      runButton.Text = "Remove";
      runButton.UseVisualStyleBackColor = false;
      runButton.Click += new System.EventHandler(applyButton_Click);

      // optionTwoCheck
      optionTwoCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
      optionTwoCheck.AutoSize = true;
      optionTwoCheck.Location = new System.Drawing.Point(481, 67);
      optionTwoCheck.Name = "optionTwoCheck";
      optionTwoCheck.Size = new System.Drawing.Size(156, 18);
      optionTwoCheck.TabIndex = 53;
      optionTwoCheck.Text = "Search for any indexes";
      optionTwoCheck.UseVisualStyleBackColor = true;
      optionTwoCheck.Visible = false;

      // skipErrorsCheck
      skipErrorsCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
      skipErrorsCheck.AutoSize = true;
      skipErrorsCheck.Checked = true;
      skipErrorsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
      skipErrorsCheck.Location = new System.Drawing.Point(720, 67);
      skipErrorsCheck.Name = "skipErrorsCheck";
      skipErrorsCheck.Size = new System.Drawing.Size(168, 18);
      skipErrorsCheck.TabIndex = 43;
      skipErrorsCheck.Text = "Use Call instead Prefix";
      skipErrorsCheck.UseVisualStyleBackColor = true;

      // processStatusLabel
      processStatusLabel.AutoSize = true;
      processStatusLabel.BackColor = System.Drawing.Color.Transparent;
      processStatusLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      processStatusLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      processStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
      processStatusLabel.ForeColor = System.Drawing.Color.Transparent;
      processStatusLabel.Location = new System.Drawing.Point(3, 64);
      processStatusLabel.Name = "processStatusLabel";
      processStatusLabel.Size = new System.Drawing.Size(233, 24);
      processStatusLabel.TabIndex = 52;
      processStatusLabel.Text = "X";
      processStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

      // selectAllCheck
      selectAllCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
      selectAllCheck.AutoSize = true;
      selectAllCheck.Checked = true;
      selectAllCheck.CheckState = System.Windows.Forms.CheckState.Checked;
      selectAllCheck.Location = new System.Drawing.Point(242, 67);
      selectAllCheck.Name = "selectAllCheck";
      selectAllCheck.Size = new System.Drawing.Size(114, 18);
      selectAllCheck.TabIndex = 55;
      selectAllCheck.Text = "Keep connection";
      selectAllCheck.UseVisualStyleBackColor = true;

      // optionsTab
      optionsTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
      optionsTab.Controls.Add(queryGroup);
      optionsTab.Location = new System.Drawing.Point(4, 26);
      optionsTab.Name = "optionsTab";
      optionsTab.Padding = new System.Windows.Forms.Padding(3);
      optionsTab.Size = new System.Drawing.Size(965, 395);
      optionsTab.TabIndex = 2;
      optionsTab.Text = "Quick Search";
      optionsTab.UseVisualStyleBackColor = true;

      // queryGroup
      queryGroup.BackColor = System.Drawing.Color.Linen;
      queryGroup.Controls.Add(applyDatesButton);
      queryGroup.Controls.Add(clearDatesButton);
      queryGroup.Controls.Add(rawResultsCheck);
      queryGroup.Controls.Add(executeButton);
      queryGroup.Controls.Add(confirmCheckOne);
      queryGroup.Controls.Add(confirmCheckTwo);
      queryGroup.Controls.Add(confirmCheckThree);
      queryGroup.Controls.Add(confirmCheckFour);
      queryGroup.Controls.Add(confirmCheckFive);
      queryGroup.Controls.Add(sqlTextBox);
      queryGroup.Controls.Add(sqlLabel);
      queryGroup.Controls.Add(queryLabel);
      queryGroup.Dock = System.Windows.Forms.DockStyle.Fill;
      queryGroup.Location = new System.Drawing.Point(3, 3);
      queryGroup.Name = "queryGroup";
      queryGroup.Size = new System.Drawing.Size(959, 389);
      queryGroup.TabIndex = 40;
      queryGroup.TabStop = false;
      queryGroup.Text = "Quick Search";

      // applyDatesButton
      applyDatesButton.BackgroundImage = (System.Drawing.Image)Resources2.eek();
      applyDatesButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      applyDatesButton.Location = new System.Drawing.Point(43, 222);
      applyDatesButton.Name = "applyDatesButton";
      applyDatesButton.Size = new System.Drawing.Size(28, 28);
      applyDatesButton.TabIndex = 53;
      toolTip.SetToolTip(applyDatesButton, "Save this file");
      applyDatesButton.UseVisualStyleBackColor = true;
      applyDatesButton.Click += new System.EventHandler(ExportQueryToFile);

      // clearDatesButton
      clearDatesButton.BackgroundImage = (System.Drawing.Image)Resources2.ebl();
      clearDatesButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
      clearDatesButton.Location = new System.Drawing.Point(9, 222);
      clearDatesButton.Name = "clearDatesButton";
      clearDatesButton.Size = new System.Drawing.Size(28, 28);
      clearDatesButton.TabIndex = 52;
      toolTip.SetToolTip(clearDatesButton, "Load this file");
      clearDatesButton.UseVisualStyleBackColor = true;
      clearDatesButton.Click += delegate
      {
        try
        {
          OpenFileDialog ofd = new OpenFileDialog
          {
            Filter = "Qui Search files|*.qsearch|All files|*.*",
            InitialDirectory = NORDABEX.Common.Constants.Log4OM2UserFilterFolder
          };

          if (ofd.ShowDialog() == DialogResult.OK)
          {
            sqlTextBox.Text = NORDABEX.Framework.FwFile.LoadFile(ofd.FileName, string.Empty);
          }
        }
        catch (Exception ex)
        {
          LogWriter.Write(ex);
          sqlTextBox.Text = "Something wrong happen";
        }
      };

      // rawResultsCheck
      rawResultsCheck.AutoSize = true;
      rawResultsCheck.Location = new System.Drawing.Point(669, 159);
      rawResultsCheck.Name = "rawResultsCheck";
      rawResultsCheck.Size = new System.Drawing.Size(143, 18);
      rawResultsCheck.TabIndex = 51;
      rawResultsCheck.Text = "Exclude older than this";
      rawResultsCheck.UseVisualStyleBackColor = true;

      // executeButton
      executeButton.BackColor = System.Drawing.Color.DarkRed;
      executeButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
      executeButton.ForeColor = System.Drawing.Color.White;
      executeButton.Location = new System.Drawing.Point(544, 181);
      executeButton.Name = "executeButton";
      executeButton.Size = new System.Drawing.Size(108, 37);
      executeButton.TabIndex = 50;
      executeButton.Text = "Remove";
      executeButton.UseVisualStyleBackColor = false;
      executeButton.Click += delegate { try { RunArbitraryQuery(); } catch (Exception ex) { LogWriter.Write(ex); } };

      // confirmCheckOne
      confirmCheckOne.AutoSize = true;
      confirmCheckOne.Location = new System.Drawing.Point(547, 159);
      confirmCheckOne.Name = "confirmCheckOne";
      confirmCheckOne.Size = new System.Drawing.Size(90, 18);
      confirmCheckOne.TabIndex = 49;
      confirmCheckOne.Text = "Include older";
      confirmCheckOne.UseVisualStyleBackColor = true;

      // confirmCheckTwo
      confirmCheckTwo.AutoSize = true;
      confirmCheckTwo.Location = new System.Drawing.Point(547, 133);
      confirmCheckTwo.Name = "confirmCheckTwo";
      confirmCheckTwo.Size = new System.Drawing.Size(230, 18);
      confirmCheckTwo.TabIndex = 48;
      confirmCheckTwo.Text = "Negative search, only watched matched";
      confirmCheckTwo.UseVisualStyleBackColor = true;

      // confirmCheckThree
      confirmCheckThree.AutoSize = true;
      confirmCheckThree.Location = new System.Drawing.Point(547, 107);
      confirmCheckThree.Name = "confirmCheckThree";
      confirmCheckThree.Size = new System.Drawing.Size(221, 18);
      confirmCheckThree.TabIndex = 47;
      confirmCheckThree.Text = "Watch for callsigns that are matched";
      confirmCheckThree.UseVisualStyleBackColor = true;

      // confirmCheckFour
      confirmCheckFour.AutoSize = true;
      confirmCheckFour.Location = new System.Drawing.Point(547, 81);
      confirmCheckFour.Name = "confirmCheckFour";
      confirmCheckFour.Size = new System.Drawing.Size(117, 18);
      confirmCheckFour.TabIndex = 46;
      confirmCheckFour.Text = "Negative search";
      confirmCheckFour.UseVisualStyleBackColor = true;

      // confirmCheckFive
      confirmCheckFive.AutoSize = true;
      confirmCheckFive.Location = new System.Drawing.Point(547, 55);
      confirmCheckFive.Name = "confirmCheckFive";
      confirmCheckFive.Size = new System.Drawing.Size(108, 18);
      confirmCheckFive.TabIndex = 45;
      confirmCheckFive.Text = "Watch session";
      confirmCheckFive.UseVisualStyleBackColor = true;

      // sqlTextBox
      sqlTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
      sqlTextBox.Location = new System.Drawing.Point(9, 80);
      sqlTextBox.Multiline = true;
      sqlTextBox.Name = "sqlTextBox";
      sqlTextBox.Size = new System.Drawing.Size(529, 138);
      sqlTextBox.TabIndex = 44;

      // sqlLabel
      sqlLabel.AutoSize = true;
      sqlLabel.Location = new System.Drawing.Point(7, 61);
      sqlLabel.Name = "sqlLabel";
      sqlLabel.Size = new System.Drawing.Size(285, 14);
      sqlLabel.TabIndex = 43;
      sqlLabel.Text = "Enter a list of callsigns, separated by comma (,)";

      // queryLabel
      queryLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      queryLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      queryLabel.Location = new System.Drawing.Point(9, 19);
      queryLabel.Name = "queryLabel";
      queryLabel.Size = new System.Drawing.Size(903, 23);
      queryLabel.TabIndex = 41;
      queryLabel.Text = "On quick search, you can use any text that match an text that you already have logged.";
      queryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

      // ContactLogForm
      base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      base.AutoScaleMode = AutoScaleMode.Font;
      base.ClientSize = new System.Drawing.Size(973, 486);
      base.Controls.Add(mainTabs);
      base.Controls.Add(toolStrip);
      base.Controls.Add(statusStrip);
      Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      base.FormId = "FrmAdvancedSearch";
      base.Icon = (System.Drawing.Icon)resources.GetObject("Logo");
      base.KeyPreview = true;
      MinimumSize = new System.Drawing.Size(989, 525);
      base.Name = "FrmAdvancedSearch";
      Text = "Advanced Search";
      FormClosing += new System.Windows.Forms.FormClosingEventHandler(UnsubscribeControlEvents);
      Load += delegate
      {
        try
        {
          AddProgressHandler(new ProgressHandler(UpdateProgress));
          qsoGrid.InitQsoGrid("AdvancedSearch");
          dateModeComboBox.SelectedIndex = 0;
          dateValuePicker.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + " " + "HH:mm";
          fieldTypes = DatabaseManagement.GetDataStructure(false);

          foreach (KeyValuePair<string, FieldTypeEnum> field in from pair in fieldTypes orderby pair.Key select pair)
          {
            fieldNameBox.Items.Add(field.Key);
          }

          fieldNameBox.SelectedIndexChanged += new System.EventHandler(OnFieldNameChanged);
          delayedTextBox.DelayedTextChangedEvent += new UCTextDelayed.DelayedTextChangedHandler(OnSearchTextDelayed);
          delayedTextBox.TextClearedEvent += new UCTextDelayed.TextClearedHandler(OnSearchTextCleared);
          dateRange.ValueChangedEvent += new UCDateRange.ValueChangedHandler(OnDateRangeChanged);
          operationComboBox.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
          LogWriter.Write(ex);
        }
      };
      statusStrip.ResumeLayout(false);
      statusStrip.PerformLayout();
      toolStrip.ResumeLayout(false);
      toolStrip.PerformLayout();
      mainTabs.ResumeLayout(false);
      qsoTab.ResumeLayout(false);
      searchLayout.ResumeLayout(false);
      searchLayout.PerformLayout();
      searchTab.ResumeLayout(false);
      filterLayout.ResumeLayout(false);
      filterLayout.PerformLayout();
      valueGroup.ResumeLayout(false);
      valueGroup.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)numericValueUpDown).EndInit();
      ((System.ComponentModel.ISupportInitialize)decimalValueUpDown).EndInit();
      logTab.ResumeLayout(false);
      logLayout.ResumeLayout(false);
      logLayout.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)monthsUpDown).EndInit();
      ((System.ComponentModel.ISupportInitialize)hoursUpDown).EndInit();
      ((System.ComponentModel.ISupportInitialize)monthsOffsetUpDown).EndInit();
      ((System.ComponentModel.ISupportInitialize)secondsUpDown).EndInit();
      ((System.ComponentModel.ISupportInitialize)yearsUpDown).EndInit();
      ((System.ComponentModel.ISupportInitialize)daysUpDown).EndInit();
      ((System.ComponentModel.ISupportInitialize)hintControl).EndInit();
      associationsTab.ResumeLayout(false);
      associationsLayout.ResumeLayout(false);
      associationsLayout.PerformLayout();
      processTab.ResumeLayout(false);
      processLayout.ResumeLayout(false);
      processLayout.PerformLayout();
      optionsTab.ResumeLayout(false);
      queryGroup.ResumeLayout(false);
      queryGroup.PerformLayout();
      base.ResumeLayout(false);
      base.PerformLayout();
    }
  }
