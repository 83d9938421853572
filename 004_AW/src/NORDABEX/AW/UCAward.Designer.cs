using System;
using System.Windows.Forms;
using System.Drawing;

namespace NORDABEX.AW
{
    partial class UCAward
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCAward));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.secondaryStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.springStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.loadingStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.hintStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.awardToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.awardToolComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.awardInfoToolLabel = new System.Windows.Forms.ToolStripLabel();
            this.toolSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.loadAwardButton = new System.Windows.Forms.ToolStripButton();
            this.clearToolButton = new System.Windows.Forms.ToolStripButton();
            this.clearButton = new System.Windows.Forms.ToolStripButton();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.startTabPage = new System.Windows.Forms.TabPage();
            this.startLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.excludeInvalidCheckBox = new System.Windows.Forms.CheckBox();
            this.legendPanel = new System.Windows.Forms.Panel();
            this.sharedLegendLabel = new System.Windows.Forms.Label();
            this.pendingLegendLabel = new System.Windows.Forms.Label();
            this.separateLegendLabel = new System.Windows.Forms.Label();
            this.awardedLegendLabel = new System.Windows.Forms.Label();
            this.creditLegendLabel = new System.Windows.Forms.Label();
            this.awardGrid = new NORDABEX.Controls.DataGridControl.UCDataGrid();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.moveUpButton = new System.Windows.Forms.ToolStripButton();
            this.moveDownButton = new System.Windows.Forms.ToolStripButton();
            this.databaseObjectsLabel = new System.Windows.Forms.Label();
            this.databaseObjectsComboBox = new System.Windows.Forms.ComboBox();
            this.infoLabel = new System.Windows.Forms.Label();
            this.excludeAdditionalCheckBox = new System.Windows.Forms.CheckBox();
            this.excludeDuplicatesCheckBox = new System.Windows.Forms.CheckBox();
            this.excludeDnbCheckBox = new System.Windows.Forms.CheckBox();
            this.excludeBothSourcesCheckBox = new System.Windows.Forms.CheckBox();
            this.additionalFieldsListBox = new NORDABEX.Controls.UCListBox();
            this.excludeBeyondLabel = new System.Windows.Forms.Label();
            this.countUpDown = new System.Windows.Forms.NumericUpDown();
            this.applyButton = new System.Windows.Forms.Button();
            this.commonObjectsHint = new NORDABEX.Controls.UCHint();
            this.resetButton = new System.Windows.Forms.Button();
            this.excludeColumnComboBox = new System.Windows.Forms.ComboBox();
            this.excludeLabel = new System.Windows.Forms.Label();
            this.inputCallsignLabel = new System.Windows.Forms.Label();
            this.inputCallsignBox = new NORDABEX.Controls.UCGridSquare();
            this.sourcePanel = new System.Windows.Forms.Panel();
            this.dnbEitherSourceRadio = new System.Windows.Forms.RadioButton();
            this.blNoBRadio = new System.Windows.Forms.RadioButton();
            this.bOnlyRadio = new System.Windows.Forms.RadioButton();
            this.bAndLRadio = new System.Windows.Forms.RadioButton();
            this.searchTabPage = new System.Windows.Forms.TabPage();
            this.searchLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.navigateButton = new System.Windows.Forms.Button();
            this.searchTabControl = new NORDABEX.Controls.UCTabControl();
            this.operationTabPage = new System.Windows.Forms.TabPage();
            this.searchByIdRadio = new System.Windows.Forms.RadioButton();
            this.excludeSpotDuplicatesCheckBox = new System.Windows.Forms.CheckBox();
            this.groupByEarnerCheckBox = new System.Windows.Forms.CheckBox();
            this.searchByCallRadio = new System.Windows.Forms.RadioButton();
            this.searchByEntityRadio = new System.Windows.Forms.RadioButton();
            this.groupByEntityCheckBox = new System.Windows.Forms.CheckBox();
            this.recipientsTabPage = new System.Windows.Forms.TabPage();
            this.actionSelection = new NORDABEX.Controls.UCSelectionCheckbox();
            this.earnerSelection = new NORDABEX.Controls.UCSelectionCheckbox();
            this.sectionsListBox = new NORDABEX.Controls.UCListBox();
            this.excludeByColumnSelection = new NORDABEX.Controls.UCSelectionCheckbox();
            this.geoTabPage = new System.Windows.Forms.TabPage();
            this.countryCheckbox = new NORDABEX.Controls.UCCountryCheckbox();
            this.datesTabPage = new System.Windows.Forms.TabPage();
            this.receivedDateRange = new NORDABEX.Controls.UCDateRange();
            this.qsoDatesTabPage = new System.Windows.Forms.TabPage();
            this.startDateSelection = new NORDABEX.Controls.UCSelectionCheckbox();
            this.contactDateSelection = new NORDABEX.Controls.UCSelectionCheckbox();
            this.otherTabPage = new System.Windows.Forms.TabPage();
            this.confirmedLabel = new System.Windows.Forms.Label();
            this.confirmedComboBox = new System.Windows.Forms.ComboBox();
            this.endorsementLabel = new System.Windows.Forms.Label();
            this.endorsementComboBox = new System.Windows.Forms.ComboBox();
            this.earnedComboBox = new NORDABEX.Controls.UCComboBox();
            this.levelComboBox = new NORDABEX.Controls.UCComboBox();
            this.levelLabel = new System.Windows.Forms.Label();
            this.earnedEntityLabel = new System.Windows.Forms.Label();
            this.earnerLabel = new System.Windows.Forms.Label();
            this.sortByColumnComboBox = new NORDABEX.Controls.UCComboBox();
            this.navigateLabel = new System.Windows.Forms.Label();
            this.noGeoCheckBox = new System.Windows.Forms.CheckBox();
            this.geoHint = new NORDABEX.Controls.UCHint();
            this.newAwardTabPage = new System.Windows.Forms.TabPage();
            this.detailGrid = new NORDABEX.Controls.DataGridControl.UCDataGrid();
            this.explanationPanel = new System.Windows.Forms.Panel();
            this.explanationLabel = new System.Windows.Forms.Label();
            this.usaAwardTabPage = new System.Windows.Forms.TabPage();
            this.award4Button = new System.Windows.Forms.Button();
            this.receivedLabel = new NORDABEX.Controls.UCTimedLabel();
            this.award3Button = new System.Windows.Forms.Button();
            this.awardNoticeLabel = new System.Windows.Forms.Label();
            this.dailyTabPage = new System.Windows.Forms.TabPage();
            this.dailyLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.earnedAwardButton = new System.Windows.Forms.Button();
            this.qsoGrid = new NORDABEX.Controls.QsoControl.UCQsoGrid();
            this.actionLabel = new System.Windows.Forms.Label();
            this.updatedButton = new System.Windows.Forms.Button();
            this.verifiedButton = new System.Windows.Forms.Button();
            this.appliedButton = new System.Windows.Forms.Button();
            this.bandComboBox = new System.Windows.Forms.ComboBox();
            this.promptLabel = new System.Windows.Forms.Label();
            this.mappingLabel = new NORDABEX.Controls.UCTimedLabel();
            this.organizationsLabel = new System.Windows.Forms.Label();
            this.modeComboBox = new System.Windows.Forms.ComboBox();
            this.updateAwardNumberButton = new System.Windows.Forms.Button();
            this.sentAwardButton = new System.Windows.Forms.Button();
            this.reissueButton = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.startTabPage.SuspendLayout();
            this.startLayoutPanel.SuspendLayout();
            this.legendPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.awardGrid)).BeginInit();
            this.toolStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonObjectsHint)).BeginInit();
            this.sourcePanel.SuspendLayout();
            this.searchTabPage.SuspendLayout();
            this.searchLayoutPanel.SuspendLayout();
            this.searchTabControl.SuspendLayout();
            this.operationTabPage.SuspendLayout();
            this.recipientsTabPage.SuspendLayout();
            this.geoTabPage.SuspendLayout();
            this.datesTabPage.SuspendLayout();
            this.qsoDatesTabPage.SuspendLayout();
            this.otherTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geoHint)).BeginInit();
            this.newAwardTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).BeginInit();
            this.explanationPanel.SuspendLayout();
            this.usaAwardTabPage.SuspendLayout();
            this.dailyTabPage.SuspendLayout();
            this.dailyLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabel,
            this.secondaryStatusLabel,
            this.springStatusLabel,
            this.loadingStatusLabel,
            this.hintStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 500);
            this.statusStrip.Name = "statusStrip1";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip.Size = new System.Drawing.Size(1062, 24);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel2
            // 
            this.statusLabel.BackColor = System.Drawing.SystemColors.Control;
            this.statusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.statusLabel.Name = "toolStripStatusLabel2";
            this.statusLabel.Size = new System.Drawing.Size(55, 19);
            this.statusLabel.Text = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel1
            // 
            this.secondaryStatusLabel.BackColor = System.Drawing.SystemColors.Control;
            this.secondaryStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.secondaryStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedOuter;
            this.secondaryStatusLabel.Name = "toolStripStatusLabel1";
            this.secondaryStatusLabel.Size = new System.Drawing.Size(72, 19);
            this.secondaryStatusLabel.Text = "Edit mode OFF";
            // 
            // springStatusLabel
            // 
            this.springStatusLabel.Name = "springStatusLabel";
            this.springStatusLabel.Size = new System.Drawing.Size(682, 19);
            this.springStatusLabel.Spring = true;
            // 
            // toolStripStatusLabel3
            // 
            this.loadingStatusLabel.BackColor = System.Drawing.Color.Red;
            this.loadingStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loadingStatusLabel.ForeColor = System.Drawing.Color.White;
            this.loadingStatusLabel.Name = "toolStripStatusLabel3";
            this.loadingStatusLabel.Size = new System.Drawing.Size(121, 19);
            this.loadingStatusLabel.Text = "DATABASE LOADING";
            this.loadingStatusLabel.Visible = false;
            // 
            // toolStripStatusLabel4
            // 
            this.hintStatusLabel.BackColor = System.Drawing.Color.Silver;
            this.hintStatusLabel.Name = "toolStripStatusLabel4";
            this.hintStatusLabel.Size = new System.Drawing.Size(233, 19);
            this.hintStatusLabel.Text = "Navigate at least one table to begin your";
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.mainToolStrip.ImeMode = System.Windows.Forms.ImeMode.On;
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.awardToolLabel,
            this.awardToolComboBox,
            this.awardInfoToolLabel,
            this.toolSeparator,
            this.loadAwardButton,
            this.clearToolButton,
            this.clearButton});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "toolStrip1";
            this.mainToolStrip.Size = new System.Drawing.Size(1062, 31);
            this.mainToolStrip.TabIndex = 1;
            this.mainToolStrip.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.awardToolLabel.Name = "toolStripLabel1";
            this.awardToolLabel.Size = new System.Drawing.Size(41, 28);
            this.awardToolLabel.Text = "Award";
            // 
            // awardToolComboBox
            // 
            this.awardToolComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.awardToolComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.awardToolComboBox.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.awardToolComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.awardToolComboBox.Name = "awardToolComboBox";
            this.awardToolComboBox.Size = new System.Drawing.Size(163, 31);
            // 
            // awardInfoToolLabel
            // 
            this.awardInfoToolLabel.Name = "awardInfoToolLabel";
            this.awardInfoToolLabel.Size = new System.Drawing.Size(12, 28);
            this.awardInfoToolLabel.Text = "...";
            // 
            // toolStripSeparator1
            // 
            this.toolSeparator.Name = "toolStripSeparator1";
            this.toolSeparator.Size = new System.Drawing.Size(6, 31);
            // 
            // loadAwardButton
            // 
            this.loadAwardButton.Image = ((System.Drawing.Image)(Resources2.GetBitmap7()));
            this.loadAwardButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.loadAwardButton.Name = "loadAwardButton";
            this.loadAwardButton.Size = new System.Drawing.Size(97, 28);
            this.loadAwardButton.Text = "Load Award";
            this.loadAwardButton.ToolTipText = "Load Award from database";
            this.loadAwardButton.Click += new System.EventHandler(this.LoadAwardButton_Click);
            // 
            // clearToolButton
            // 
            this.clearToolButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.clearToolButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.clearToolButton.Image = ((System.Drawing.Image)(Resources2.GetClearBitmap()));
            this.clearToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clearToolButton.Name = "clearToolButton";
            this.clearToolButton.Size = new System.Drawing.Size(28, 28);
            this.clearToolButton.Text = "Clear";
            this.clearToolButton.Click += new System.EventHandler(this.ClearToolButton_Click);
            // 
            // clearButton
            // 
            this.clearButton.Image = ((System.Drawing.Image)(Resources2.GetBitmap9()));
            this.clearButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(94, 28);
            this.clearButton.Text = "Load Earner";
            this.clearButton.Visible = false;
            this.clearButton.Click += new System.EventHandler(this.LoadEarnerButton_Click);
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.startTabPage);
            this.mainTabControl.Controls.Add(this.searchTabPage);
            this.mainTabControl.Controls.Add(this.newAwardTabPage);
            this.mainTabControl.Controls.Add(this.usaAwardTabPage);
            this.mainTabControl.Controls.Add(this.dailyTabPage);
            this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabControl.Location = new System.Drawing.Point(0, 31);
            this.mainTabControl.Name = "tabControl1";
            this.mainTabControl.SelectedIndex = 0;
            this.mainTabControl.Size = new System.Drawing.Size(1062, 469);
            this.mainTabControl.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.startTabPage.Controls.Add(this.startLayoutPanel);
            this.startTabPage.Location = new System.Drawing.Point(4, 23);
            this.startTabPage.Name = "tabPage1";
            this.startTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.startTabPage.Size = new System.Drawing.Size(1054, 442);
            this.startTabPage.TabIndex = 0;
            this.startTabPage.Text = "Start";
            this.startTabPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.startLayoutPanel.BackColor = System.Drawing.Color.SteelBlue;
            this.startLayoutPanel.ColumnCount = 5;
            this.startLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.startLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.startLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.startLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.startLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.startLayoutPanel.Controls.Add(this.excludeInvalidCheckBox, 0, 7);
            this.startLayoutPanel.Controls.Add(this.legendPanel, 0, 13);
            this.startLayoutPanel.Controls.Add(this.awardGrid, 3, 0);
            this.startLayoutPanel.Controls.Add(this.toolStrip, 4, 0);
            this.startLayoutPanel.Controls.Add(this.databaseObjectsLabel, 0, 0);
            this.startLayoutPanel.Controls.Add(this.databaseObjectsComboBox, 0, 1);
            this.startLayoutPanel.Controls.Add(this.infoLabel, 0, 10);
            this.startLayoutPanel.Controls.Add(this.excludeAdditionalCheckBox, 0, 3);
            this.startLayoutPanel.Controls.Add(this.excludeDuplicatesCheckBox, 0, 4);
            this.startLayoutPanel.Controls.Add(this.excludeDnbCheckBox, 0, 5);
            this.startLayoutPanel.Controls.Add(this.excludeBothSourcesCheckBox, 0, 6);
            this.startLayoutPanel.Controls.Add(this.additionalFieldsListBox, 0, 8);
            this.startLayoutPanel.Controls.Add(this.excludeBeyondLabel, 0, 9);
            this.startLayoutPanel.Controls.Add(this.countUpDown, 1, 10);
            this.startLayoutPanel.Controls.Add(this.applyButton, 1, 13);
            this.startLayoutPanel.Controls.Add(this.commonObjectsHint, 1, 7);
            this.startLayoutPanel.Controls.Add(this.resetButton, 2, 13);
            this.startLayoutPanel.Controls.Add(this.excludeColumnComboBox, 1, 11);
            this.startLayoutPanel.Controls.Add(this.excludeLabel, 0, 11);
            this.startLayoutPanel.Controls.Add(this.inputCallsignLabel, 0, 12);
            this.startLayoutPanel.Controls.Add(this.inputCallsignBox, 1, 12);
            this.startLayoutPanel.Controls.Add(this.sourcePanel, 0, 2);
            this.startLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.startLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.startLayoutPanel.Name = "tableLayoutPanel1";
            this.startLayoutPanel.RowCount = 14;
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.startLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.startLayoutPanel.Size = new System.Drawing.Size(1048, 436);
            this.startLayoutPanel.TabIndex = 40;
            // 
            // excludeInvalidCheckBox
            // 
            this.excludeInvalidCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.excludeInvalidCheckBox.AutoSize = true;
            this.excludeInvalidCheckBox.ForeColor = System.Drawing.Color.White;
            this.excludeInvalidCheckBox.Location = new System.Drawing.Point(3, 172);
            this.excludeInvalidCheckBox.Name = "excludeInvalidCheckBox";
            this.excludeInvalidCheckBox.Size = new System.Drawing.Size(90, 18);
            this.excludeInvalidCheckBox.TabIndex = 137;
            this.excludeInvalidCheckBox.Text = "Exclude Invalid";
            this.excludeInvalidCheckBox.UseVisualStyleBackColor = true;
            this.excludeInvalidCheckBox.CheckedChanged += new System.EventHandler(this.ExcludeOption_CheckedChanged);
            // 
            // panel1
            // 
            this.legendPanel.BackColor = System.Drawing.Color.White;
            this.legendPanel.Controls.Add(this.sharedLegendLabel);
            this.legendPanel.Controls.Add(this.pendingLegendLabel);
            this.legendPanel.Controls.Add(this.separateLegendLabel);
            this.legendPanel.Controls.Add(this.awardedLegendLabel);
            this.legendPanel.Controls.Add(this.creditLegendLabel);
            this.legendPanel.Location = new System.Drawing.Point(3, 350);
            this.legendPanel.Name = "panel1";
            this.legendPanel.Size = new System.Drawing.Size(90, 83);
            this.legendPanel.TabIndex = 134;
            // 
            // label7
            // 
            this.sharedLegendLabel.BackColor = System.Drawing.Color.DodgerBlue;
            this.sharedLegendLabel.ForeColor = System.Drawing.Color.White;
            this.sharedLegendLabel.Location = new System.Drawing.Point(2, 66);
            this.sharedLegendLabel.Name = "label7";
            this.sharedLegendLabel.Size = new System.Drawing.Size(85, 15);
            this.sharedLegendLabel.TabIndex = 4;
            this.sharedLegendLabel.Text = "Shared";
            this.sharedLegendLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.pendingLegendLabel.BackColor = System.Drawing.Color.Gray;
            this.pendingLegendLabel.ForeColor = System.Drawing.Color.White;
            this.pendingLegendLabel.Location = new System.Drawing.Point(2, 2);
            this.pendingLegendLabel.Name = "label6";
            this.pendingLegendLabel.Size = new System.Drawing.Size(85, 14);
            this.pendingLegendLabel.TabIndex = 0;
            this.pendingLegendLabel.Text = "Pending 0";
            this.pendingLegendLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.separateLegendLabel.BackColor = System.Drawing.Color.Purple;
            this.separateLegendLabel.ForeColor = System.Drawing.Color.White;
            this.separateLegendLabel.Location = new System.Drawing.Point(2, 50);
            this.separateLegendLabel.Name = "label5";
            this.separateLegendLabel.Size = new System.Drawing.Size(85, 15);
            this.separateLegendLabel.TabIndex = 3;
            this.separateLegendLabel.Text = "Separate";
            this.separateLegendLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.awardedLegendLabel.BackColor = System.Drawing.Color.Orange;
            this.awardedLegendLabel.ForeColor = System.Drawing.Color.Black;
            this.awardedLegendLabel.Location = new System.Drawing.Point(2, 17);
            this.awardedLegendLabel.Name = "label4";
            this.awardedLegendLabel.Size = new System.Drawing.Size(85, 15);
            this.awardedLegendLabel.TabIndex = 1;
            this.awardedLegendLabel.Text = "Awarded";
            this.awardedLegendLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.creditLegendLabel.BackColor = System.Drawing.Color.Green;
            this.creditLegendLabel.ForeColor = System.Drawing.Color.White;
            this.creditLegendLabel.Location = new System.Drawing.Point(2, 33);
            this.creditLegendLabel.Name = "label3";
            this.creditLegendLabel.Size = new System.Drawing.Size(85, 15);
            this.creditLegendLabel.TabIndex = 2;
            this.creditLegendLabel.Text = "Credit";
            this.creditLegendLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucDataGrid1
            // 
            this.awardGrid.AllowUserToAddRows = false;
            this.awardGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.Cornsilk;
            this.awardGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.awardGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.awardGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.awardGrid.GridName = "";
            this.awardGrid.Location = new System.Drawing.Point(284, 3);
            this.awardGrid.Name = "ucDataGrid1";
            this.awardGrid.PreserveSelectionOnUpdate = false;
            this.awardGrid.RowHeadersVisible = false;
            this.startLayoutPanel.SetRowSpan(this.awardGrid, 14);
            this.awardGrid.Size = new System.Drawing.Size(732, 430);
            this.awardGrid.StoreDataObject = true;
            this.awardGrid.TabIndex = 2;
            this.awardGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.AwardGrid_CellClick);
            // 
            // joinedIndicator1
            // 
            this.toolStrip.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip.Enabled = false;
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveUpButton,
            this.moveDownButton});
            this.toolStrip.Location = new System.Drawing.Point(1019, 0);
            this.toolStrip.Name = "joinedIndicator1";
            this.startLayoutPanel.SetRowSpan(this.toolStrip, 14);
            this.toolStrip.Size = new System.Drawing.Size(29, 436);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // moveUp
            // 
            this.moveUpButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.moveUpButton.Image = ((System.Drawing.Image)(Resources2.GetBitmap29()));
            this.moveUpButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(26, 28);
            this.moveUpButton.Click += new System.EventHandler(this.MoveUpButton_Click);
            // 
            // moveDown
            // 
            this.moveDownButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.moveDownButton.Image = ((System.Drawing.Image)(Resources2.GetBitmap8()));
            this.moveDownButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(26, 28);
            this.moveDownButton.Click += new System.EventHandler(this.MoveDownButton_Click);
            // 
            // label18
            // 
            this.databaseObjectsLabel.AutoSize = true;
            this.startLayoutPanel.SetColumnSpan(this.databaseObjectsLabel, 2);
            this.databaseObjectsLabel.ForeColor = System.Drawing.Color.White;
            this.databaseObjectsLabel.Location = new System.Drawing.Point(3, 0);
            this.databaseObjectsLabel.Name = "label18";
            this.databaseObjectsLabel.Size = new System.Drawing.Size(103, 14);
            this.databaseObjectsLabel.TabIndex = 0;
            this.databaseObjectsLabel.Text = "Database Objects";
            // 
            // comboBox1
            // 
            this.startLayoutPanel.SetColumnSpan(this.databaseObjectsComboBox, 2);
            this.databaseObjectsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.databaseObjectsComboBox.FormattingEnabled = true;
            this.databaseObjectsComboBox.Location = new System.Drawing.Point(3, 17);
            this.databaseObjectsComboBox.Name = "comboBox1";
            this.databaseObjectsComboBox.Size = new System.Drawing.Size(206, 22);
            this.databaseObjectsComboBox.Sorted = true;
            this.databaseObjectsComboBox.TabIndex = 1;
            // 
            // label20
            // 
            this.infoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.infoLabel.AutoSize = true;
            this.infoLabel.ForeColor = System.Drawing.Color.White;
            this.infoLabel.Location = new System.Drawing.Point(3, 271);
            this.infoLabel.Name = "label20";
            this.infoLabel.Size = new System.Drawing.Size(106, 14);
            this.infoLabel.TabIndex = 126;
            this.infoLabel.Text = "Total Dates Selected";
            this.infoLabel.Visible = false;
            // 
            // checkBox2
            // 
            this.excludeAdditionalCheckBox.AutoSize = true;
            this.excludeAdditionalCheckBox.Checked = true;
            this.excludeAdditionalCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.startLayoutPanel.SetColumnSpan(this.excludeAdditionalCheckBox, 2);
            this.excludeAdditionalCheckBox.ForeColor = System.Drawing.Color.White;
            this.excludeAdditionalCheckBox.Location = new System.Drawing.Point(3, 73);
            this.excludeAdditionalCheckBox.Name = "checkBox2";
            this.excludeAdditionalCheckBox.Size = new System.Drawing.Size(172, 18);
            this.excludeAdditionalCheckBox.TabIndex = 129;
            this.excludeAdditionalCheckBox.Text = "Exclude Additional Awards";
            this.excludeAdditionalCheckBox.UseVisualStyleBackColor = true;
            this.excludeAdditionalCheckBox.CheckedChanged += new System.EventHandler(this.ExcludeOption_CheckedChanged);
            // 
            // checkBox3
            // 
            this.excludeDuplicatesCheckBox.AutoSize = true;
            this.startLayoutPanel.SetColumnSpan(this.excludeDuplicatesCheckBox, 2);
            this.excludeDuplicatesCheckBox.ForeColor = System.Drawing.Color.White;
            this.excludeDuplicatesCheckBox.Location = new System.Drawing.Point(3, 97);
            this.excludeDuplicatesCheckBox.Name = "checkBox3";
            this.excludeDuplicatesCheckBox.Size = new System.Drawing.Size(121, 18);
            this.excludeDuplicatesCheckBox.TabIndex = 131;
            this.excludeDuplicatesCheckBox.Text = "Exclude Duplicates";
            this.excludeDuplicatesCheckBox.UseVisualStyleBackColor = true;
            this.excludeDuplicatesCheckBox.CheckedChanged += new System.EventHandler(this.ExcludeOption_CheckedChanged);
            // 
            // checkBox1
            // 
            this.excludeDnbCheckBox.AutoSize = true;
            this.excludeDnbCheckBox.Checked = true;
            this.excludeDnbCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.startLayoutPanel.SetColumnSpan(this.excludeDnbCheckBox, 2);
            this.excludeDnbCheckBox.ForeColor = System.Drawing.Color.White;
            this.excludeDnbCheckBox.Location = new System.Drawing.Point(3, 121);
            this.excludeDnbCheckBox.Name = "checkBox1";
            this.excludeDnbCheckBox.Size = new System.Drawing.Size(90, 18);
            this.excludeDnbCheckBox.TabIndex = 132;
            this.excludeDnbCheckBox.Text = "Exclude DNB";
            this.excludeDnbCheckBox.UseVisualStyleBackColor = true;
            this.excludeDnbCheckBox.CheckedChanged += new System.EventHandler(this.ExcludeDnb_CheckedChanged);
            // 
            // checkBox4
            // 
            this.excludeBothSourcesCheckBox.AutoSize = true;
            this.startLayoutPanel.SetColumnSpan(this.excludeBothSourcesCheckBox, 2);
            this.excludeBothSourcesCheckBox.ForeColor = System.Drawing.Color.White;
            this.excludeBothSourcesCheckBox.Location = new System.Drawing.Point(3, 145);
            this.excludeBothSourcesCheckBox.Name = "checkBox4";
            this.excludeBothSourcesCheckBox.Size = new System.Drawing.Size(165, 18);
            this.excludeBothSourcesCheckBox.TabIndex = 136;
            this.excludeBothSourcesCheckBox.Text = "Exclude from Both Sources";
            this.excludeBothSourcesCheckBox.UseVisualStyleBackColor = true;
            // 
            // ucListBox1
            // 
            this.additionalFieldsListBox.AllowAdd = false;
            this.additionalFieldsListBox.AllowRemove = false;
            this.additionalFieldsListBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.startLayoutPanel.SetColumnSpan(this.additionalFieldsListBox, 2);
            this.additionalFieldsListBox.Description = "Additional Fields";
            this.additionalFieldsListBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.additionalFieldsListBox.Location = new System.Drawing.Point(4, 199);
            this.additionalFieldsListBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.additionalFieldsListBox.Name = "ucListBox1";
            this.additionalFieldsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.additionalFieldsListBox.Size = new System.Drawing.Size(206, 48);
            this.additionalFieldsListBox.TabIndex = 125;
            this.additionalFieldsListBox.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.additionalFieldsListBox.Visible = false;
            this.additionalFieldsListBox.Watermark = "";
            // 
            // label19
            // 
            this.excludeBeyondLabel.AutoSize = true;
            this.startLayoutPanel.SetColumnSpan(this.excludeBeyondLabel, 2);
            this.excludeBeyondLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.excludeBeyondLabel.ForeColor = System.Drawing.Color.White;
            this.excludeBeyondLabel.Location = new System.Drawing.Point(3, 251);
            this.excludeBeyondLabel.Name = "label19";
            this.excludeBeyondLabel.Size = new System.Drawing.Size(153, 13);
            this.excludeBeyondLabel.TabIndex = 124;
            this.excludeBeyondLabel.Text = "(Will exclude selections beyond)";
            this.excludeBeyondLabel.Visible = false;
            // 
            // numericUpDown1
            // 
            this.countUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.countUpDown.Location = new System.Drawing.Point(115, 267);
            this.countUpDown.Name = "numericUpDown1";
            this.countUpDown.Size = new System.Drawing.Size(80, 22);
            this.countUpDown.TabIndex = 127;
            this.countUpDown.Visible = false;
            // 
            // apply
            // 
            this.applyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.applyButton.BackgroundImage = ((System.Drawing.Image)(Resources2.GetBitmap25()));
            this.applyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.applyButton.Location = new System.Drawing.Point(183, 401);
            this.applyButton.Name = "apply";
            this.applyButton.Size = new System.Drawing.Size(32, 32);
            this.applyButton.TabIndex = 128;
            this.applyButton.Text = "apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // ucHint2
            // 
            this.commonObjectsHint.Image = ((System.Drawing.Image)(resources.GetObject("dje_zUDTZEDGPECEL3Y2_ejd.Image")));
            this.commonObjectsHint.Location = new System.Drawing.Point(115, 169);
            this.commonObjectsHint.MessageHint = "Objects which are common to ARC and LotW are marked with --> ============= between" +
    " the two padded names";
            this.commonObjectsHint.MessagePopup = "";
            this.commonObjectsHint.Name = "ucHint2";
            this.commonObjectsHint.Size = new System.Drawing.Size(24, 24);
            this.commonObjectsHint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.commonObjectsHint.TabIndex = 138;
            this.commonObjectsHint.TabStop = false;
            // 
            // clear
            // 
            this.resetButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.resetButton.BackgroundImage = ((System.Drawing.Image)(Resources2.GetBitmap22()));
            this.resetButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.resetButton.Location = new System.Drawing.Point(221, 401);
            this.resetButton.Name = "clear";
            this.resetButton.Size = new System.Drawing.Size(32, 32);
            this.resetButton.TabIndex = 139;
            this.resetButton.Text = "Clear";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Click += new System.EventHandler(this.ResetButton_Click);
            // 
            // cboExcludeColumn
            // 
            this.excludeColumnComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.excludeColumnComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.startLayoutPanel.SetColumnSpan(this.excludeColumnComboBox, 2);
            this.excludeColumnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.excludeColumnComboBox.FormattingEnabled = true;
            this.excludeColumnComboBox.Location = new System.Drawing.Point(115, 295);
            this.excludeColumnComboBox.Name = "cboExcludeColumn";
            this.excludeColumnComboBox.Size = new System.Drawing.Size(151, 22);
            this.excludeColumnComboBox.TabIndex = 133;
            // 
            // label16
            // 
            this.excludeLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.excludeLabel.AutoSize = true;
            this.excludeLabel.ForeColor = System.Drawing.Color.White;
            this.excludeLabel.Location = new System.Drawing.Point(3, 298);
            this.excludeLabel.Name = "label16";
            this.excludeLabel.Size = new System.Drawing.Size(46, 14);
            this.excludeLabel.TabIndex = 135;
            this.excludeLabel.Text = "Exclude:";
            // 
            // label8
            // 
            this.inputCallsignLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.inputCallsignLabel.AutoSize = true;
            this.inputCallsignLabel.ForeColor = System.Drawing.Color.White;
            this.inputCallsignLabel.Location = new System.Drawing.Point(3, 326);
            this.inputCallsignLabel.Name = "label8";
            this.inputCallsignLabel.Size = new System.Drawing.Size(82, 14);
            this.inputCallsignLabel.TabIndex = 140;
            this.inputCallsignLabel.Text = "Input Callsign:";
            // 
            // ucGridSquare1
            // 
            this.inputCallsignBox.BackColor = System.Drawing.SystemColors.Window;
            this.inputCallsignBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.inputCallsignBox.ForeColor = System.Drawing.SystemColors.GrayText;
            this.inputCallsignBox.Location = new System.Drawing.Point(115, 322);
            this.inputCallsignBox.MaxLength = 12;
            this.inputCallsignBox.Name = "ucGridSquare1";
            this.inputCallsignBox.Required = false;
            this.inputCallsignBox.Ro = false;
            this.inputCallsignBox.Size = new System.Drawing.Size(100, 22);
            this.inputCallsignBox.TabIndex = 141;
            this.inputCallsignBox.Watermark = "";
            // 
            // panel2
            // 
            this.startLayoutPanel.SetColumnSpan(this.sourcePanel, 3);
            this.sourcePanel.Controls.Add(this.dnbEitherSourceRadio);
            this.sourcePanel.Controls.Add(this.blNoBRadio);
            this.sourcePanel.Controls.Add(this.bOnlyRadio);
            this.sourcePanel.Controls.Add(this.bAndLRadio);
            this.sourcePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sourcePanel.Location = new System.Drawing.Point(3, 45);
            this.sourcePanel.Name = "panel2";
            this.sourcePanel.Size = new System.Drawing.Size(275, 22);
            this.sourcePanel.TabIndex = 142;
            // 
            // rdnb
            // 
            this.dnbEitherSourceRadio.AutoSize = true;
            this.dnbEitherSourceRadio.ForeColor = System.Drawing.Color.White;
            this.dnbEitherSourceRadio.Location = new System.Drawing.Point(171, 4);
            this.dnbEitherSourceRadio.Name = "rdnb";
            this.dnbEitherSourceRadio.Size = new System.Drawing.Size(104, 18);
            this.dnbEitherSourceRadio.TabIndex = 3;
            this.dnbEitherSourceRadio.Text = "DNB (EitherSrc)";
            this.dnbEitherSourceRadio.UseVisualStyleBackColor = true;
            // 
            // rdBlNoB
            // 
            this.blNoBRadio.AutoSize = true;
            this.blNoBRadio.ForeColor = System.Drawing.Color.White;
            this.blNoBRadio.Location = new System.Drawing.Point(93, 3);
            this.blNoBRadio.Name = "rdBlNoB";
            this.blNoBRadio.Size = new System.Drawing.Size(72, 18);
            this.blNoBRadio.TabIndex = 2;
            this.blNoBRadio.Text = "BL (No B)";
            this.blNoBRadio.UseVisualStyleBackColor = true;
            // 
            // rdLBOnly
            // 
            this.bOnlyRadio.AutoSize = true;
            this.bOnlyRadio.ForeColor = System.Drawing.Color.White;
            this.bOnlyRadio.Location = new System.Drawing.Point(37, 3);
            this.bOnlyRadio.Name = "rdLBOnly";
            this.bOnlyRadio.Size = new System.Drawing.Size(50, 18);
            this.bOnlyRadio.TabIndex = 1;
            this.bOnlyRadio.Text = "B only";
            this.bOnlyRadio.UseVisualStyleBackColor = true;
            // 
            // rdBNoL
            // 
            this.bAndLRadio.AutoSize = true;
            this.bAndLRadio.Checked = true;
            this.bAndLRadio.ForeColor = System.Drawing.Color.White;
            this.bAndLRadio.Location = new System.Drawing.Point(0, 3);
            this.bAndLRadio.Name = "rdBNoL";
            this.bAndLRadio.Size = new System.Drawing.Size(37, 18);
            this.bAndLRadio.TabIndex = 0;
            this.bAndLRadio.TabStop = true;
            this.bAndLRadio.Text = "B&L";
            this.bAndLRadio.UseVisualStyleBackColor = true;
            // 
            // tabPage11
            // 
            this.searchTabPage.Controls.Add(this.searchLayoutPanel);
            this.searchTabPage.Location = new System.Drawing.Point(4, 23);
            this.searchTabPage.Name = "tabPage11";
            this.searchTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.searchTabPage.Size = new System.Drawing.Size(1054, 442);
            this.searchTabPage.TabIndex = 1;
            this.searchTabPage.Text = "Begin Search";
            this.searchTabPage.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.searchLayoutPanel.ColumnCount = 4;
            this.searchLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.searchLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.searchLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.searchLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.searchLayoutPanel.Controls.Add(this.navigateButton, 1, 1);
            this.searchLayoutPanel.Controls.Add(this.searchTabControl, 0, 0);
            this.searchLayoutPanel.Controls.Add(this.navigateLabel, 0, 1);
            this.searchLayoutPanel.Controls.Add(this.noGeoCheckBox, 2, 1);
            this.searchLayoutPanel.Controls.Add(this.geoHint, 3, 1);
            this.searchLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.searchLayoutPanel.Name = "tableLayoutPanel2";
            this.searchLayoutPanel.RowCount = 2;
            this.searchLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.searchLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.searchLayoutPanel.Size = new System.Drawing.Size(1048, 436);
            this.searchLayoutPanel.TabIndex = 81;
            // 
            // btnNavigate
            // 
            this.navigateButton.BackgroundImage = ((System.Drawing.Image)(Resources2.GetBitmap25()));
            this.navigateButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.navigateButton.Location = new System.Drawing.Point(822, 395);
            this.navigateButton.Name = "btnNavigate";
            this.navigateButton.Size = new System.Drawing.Size(41, 38);
            this.navigateButton.TabIndex = 65;
            this.navigateButton.UseVisualStyleBackColor = true;
            this.navigateButton.Click += new System.EventHandler(this.NavigateButton_Click);
            // 
            // ucTabControl1
            // 
            this.searchLayoutPanel.SetColumnSpan(this.searchTabControl, 4);
            this.searchTabControl.Controls.Add(this.operationTabPage);
            this.searchTabControl.Controls.Add(this.recipientsTabPage);
            this.searchTabControl.Controls.Add(this.geoTabPage);
            this.searchTabControl.Controls.Add(this.datesTabPage);
            this.searchTabControl.Controls.Add(this.qsoDatesTabPage);
            this.searchTabControl.Controls.Add(this.otherTabPage);
            this.searchTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchTabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.searchTabControl.HeadBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.searchTabControl.HeadForeColor = System.Drawing.SystemColors.ControlText;
            this.searchTabControl.Location = new System.Drawing.Point(3, 3);
            this.searchTabControl.Name = "ucTabControl1";
            this.searchTabControl.SelectedIndex = 0;
            this.searchTabControl.Size = new System.Drawing.Size(1042, 386);
            this.searchTabControl.TabIndex = 80;
            // 
            // tabPage13
            // 
            this.operationTabPage.Controls.Add(this.searchByIdRadio);
            this.operationTabPage.Controls.Add(this.excludeSpotDuplicatesCheckBox);
            this.operationTabPage.Controls.Add(this.groupByEarnerCheckBox);
            this.operationTabPage.Controls.Add(this.searchByCallRadio);
            this.operationTabPage.Controls.Add(this.searchByEntityRadio);
            this.operationTabPage.Controls.Add(this.groupByEntityCheckBox);
            this.operationTabPage.Location = new System.Drawing.Point(4, 23);
            this.operationTabPage.Name = "tabPage13";
            this.operationTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.operationTabPage.Size = new System.Drawing.Size(1034, 359);
            this.operationTabPage.TabIndex = 2;
            this.operationTabPage.Text = "Operation";
            this.operationTabPage.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            this.searchByIdRadio.AutoSize = true;
            this.searchByIdRadio.Checked = true;
            this.searchByIdRadio.Location = new System.Drawing.Point(7, 6);
            this.searchByIdRadio.Name = "radioButton5";
            this.searchByIdRadio.Size = new System.Drawing.Size(90, 18);
            this.searchByIdRadio.TabIndex = 57;
            this.searchByIdRadio.TabStop = true;
            this.searchByIdRadio.Text = "Search by ID";
            this.searchByIdRadio.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            this.excludeSpotDuplicatesCheckBox.AutoSize = true;
            this.excludeSpotDuplicatesCheckBox.Location = new System.Drawing.Point(7, 154);
            this.excludeSpotDuplicatesCheckBox.Name = "checkBox17";
            this.excludeSpotDuplicatesCheckBox.Size = new System.Drawing.Size(146, 18);
            this.excludeSpotDuplicatesCheckBox.TabIndex = 56;
            this.excludeSpotDuplicatesCheckBox.Text = "Exclude spot duplicates";
            this.excludeSpotDuplicatesCheckBox.UseVisualStyleBackColor = true;
            // 
            // checkBox16
            // 
            this.groupByEarnerCheckBox.AutoSize = true;
            this.groupByEarnerCheckBox.Location = new System.Drawing.Point(7, 128);
            this.groupByEarnerCheckBox.Name = "checkBox16";
            this.groupByEarnerCheckBox.Size = new System.Drawing.Size(133, 18);
            this.groupByEarnerCheckBox.TabIndex = 55;
            this.groupByEarnerCheckBox.Text = "Group By Earner ID";
            this.groupByEarnerCheckBox.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.searchByCallRadio.AutoSize = true;
            this.searchByCallRadio.Location = new System.Drawing.Point(7, 32);
            this.searchByCallRadio.Name = "radioButton9";
            this.searchByCallRadio.Size = new System.Drawing.Size(103, 18);
            this.searchByCallRadio.TabIndex = 58;
            this.searchByCallRadio.Text = "Search by Call";
            this.searchByCallRadio.UseVisualStyleBackColor = true;
            // 
            // radioButton10
            // 
            this.searchByEntityRadio.AutoSize = true;
            this.searchByEntityRadio.Location = new System.Drawing.Point(7, 58);
            this.searchByEntityRadio.Name = "radioButton10";
            this.searchByEntityRadio.Size = new System.Drawing.Size(186, 18);
            this.searchByEntityRadio.TabIndex = 59;
            this.searchByEntityRadio.Text = "Search by Earned Entity";
            this.searchByEntityRadio.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            this.groupByEntityCheckBox.AutoSize = true;
            this.groupByEntityCheckBox.Location = new System.Drawing.Point(7, 180);
            this.groupByEntityCheckBox.Name = "checkBox18";
            this.groupByEntityCheckBox.Size = new System.Drawing.Size(164, 18);
            this.groupByEntityCheckBox.TabIndex = 60;
            this.groupByEntityCheckBox.Text = "Group By Earned Entity ID";
            this.groupByEntityCheckBox.UseVisualStyleBackColor = true;
            // 
            // QSOFilter
            // 
            this.recipientsTabPage.Controls.Add(this.actionSelection);
            this.recipientsTabPage.Controls.Add(this.earnerSelection);
            this.recipientsTabPage.Controls.Add(this.sectionsListBox);
            this.recipientsTabPage.Controls.Add(this.excludeByColumnSelection);
            this.recipientsTabPage.Location = new System.Drawing.Point(4, 23);
            this.recipientsTabPage.Name = "QSOFilter";
            this.recipientsTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.recipientsTabPage.Size = new System.Drawing.Size(1034, 359);
            this.recipientsTabPage.TabIndex = 0;
            this.recipientsTabPage.Text = "Intended Recipients";
            this.recipientsTabPage.UseVisualStyleBackColor = true;
            // 
            // ucSelectionCheckbox4
            // 
            this.actionSelection.AllowAdd = false;
            this.actionSelection.AllowAddByEvent = false;
            this.actionSelection.AllowDelete = false;
            this.actionSelection.AllowEdit = false;
            this.actionSelection.AllowUpDown = false;
            this.actionSelection.CheckOnClick = true;
            this.actionSelection.Description = "Action";
            this.actionSelection.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.actionSelection.Location = new System.Drawing.Point(7, 6);
            this.actionSelection.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.actionSelection.Name = "ucSelectionCheckbox4";
            this.actionSelection.Size = new System.Drawing.Size(115, 185);
            this.actionSelection.TabIndex = 63;
            this.actionSelection.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            // 
            // ucSelectionCheckbox2
            // 
            this.earnerSelection.AllowAdd = false;
            this.earnerSelection.AllowAddByEvent = false;
            this.earnerSelection.AllowDelete = false;
            this.earnerSelection.AllowEdit = false;
            this.earnerSelection.AllowUpDown = false;
            this.earnerSelection.CheckOnClick = true;
            this.earnerSelection.Description = "Earner";
            this.earnerSelection.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.earnerSelection.Location = new System.Drawing.Point(242, 6);
            this.earnerSelection.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.earnerSelection.Name = "ucSelectionCheckbox2";
            this.earnerSelection.Size = new System.Drawing.Size(115, 185);
            this.earnerSelection.TabIndex = 64;
            this.earnerSelection.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            // 
            // ucListBox2
            // 
            this.sectionsListBox.AllowAdd = false;
            this.sectionsListBox.AllowRemove = false;
            this.sectionsListBox.Description = "ARRL Sections";
            this.sectionsListBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.sectionsListBox.Location = new System.Drawing.Point(130, 6);
            this.sectionsListBox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.sectionsListBox.Name = "ucListBox2";
            this.sectionsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.sectionsListBox.Size = new System.Drawing.Size(105, 167);
            this.sectionsListBox.TabIndex = 62;
            this.sectionsListBox.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.sectionsListBox.Watermark = "";
            this.sectionsListBox.SelectedChangedEvent += new NORDABEX.Controls.UCListBox.SelectedChangedHandler(this.SectionsListBox_SelectedChanged);
            // 
            // ucSelectionCheckbox5
            // 
            this.excludeByColumnSelection.AllowAdd = false;
            this.excludeByColumnSelection.AllowAddByEvent = false;
            this.excludeByColumnSelection.AllowDelete = false;
            this.excludeByColumnSelection.AllowEdit = false;
            this.excludeByColumnSelection.AllowUpDown = false;
            this.excludeByColumnSelection.CheckOnClick = true;
            this.excludeByColumnSelection.Description = "Exclude By Column";
            this.excludeByColumnSelection.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.excludeByColumnSelection.Location = new System.Drawing.Point(364, 6);
            this.excludeByColumnSelection.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.excludeByColumnSelection.Name = "ucSelectionCheckbox5";
            this.excludeByColumnSelection.Size = new System.Drawing.Size(115, 185);
            this.excludeByColumnSelection.TabIndex = 71;
            this.excludeByColumnSelection.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            // 
            // countries
            // 
            this.geoTabPage.Controls.Add(this.countryCheckbox);
            this.geoTabPage.Location = new System.Drawing.Point(4, 23);
            this.geoTabPage.Name = "countries";
            this.geoTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.geoTabPage.Size = new System.Drawing.Size(1034, 359);
            this.geoTabPage.TabIndex = 1;
            this.geoTabPage.Text = "Geo";
            this.geoTabPage.UseVisualStyleBackColor = true;
            // 
            // ucCountryCheckbox1
            // 
            this.countryCheckbox.Description = "Countries";
            this.countryCheckbox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.countryCheckbox.Location = new System.Drawing.Point(4, 3);
            this.countryCheckbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.countryCheckbox.Name = "ucCountryCheckbox1";
            this.countryCheckbox.Size = new System.Drawing.Size(289, 185);
            this.countryCheckbox.TabIndex = 72;
            // 
            // dates
            // 
            this.datesTabPage.Controls.Add(this.receivedDateRange);
            this.datesTabPage.Location = new System.Drawing.Point(4, 23);
            this.datesTabPage.Name = "dates";
            this.datesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.datesTabPage.Size = new System.Drawing.Size(1034, 359);
            this.datesTabPage.TabIndex = 3;
            this.datesTabPage.Text = "Dates";
            this.datesTabPage.UseVisualStyleBackColor = true;
            // 
            // ucDateRange1
            // 
            this.receivedDateRange.Description = "Show Received Awards From:";
            this.receivedDateRange.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.receivedDateRange.FromChecked = false;
            this.receivedDateRange.Location = new System.Drawing.Point(7, 6);
            this.receivedDateRange.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.receivedDateRange.MaximumSize = new System.Drawing.Size(204, 81);
            this.receivedDateRange.MinimumSize = new System.Drawing.Size(204, 81);
            this.receivedDateRange.Name = "ucDateRange1";
            this.receivedDateRange.Size = new System.Drawing.Size(204, 81);
            this.receivedDateRange.TabIndex = 61;
            this.receivedDateRange.ToChecked = false;
            // 
            // QSODates
            // 
            this.qsoDatesTabPage.Controls.Add(this.startDateSelection);
            this.qsoDatesTabPage.Controls.Add(this.contactDateSelection);
            this.qsoDatesTabPage.Location = new System.Drawing.Point(4, 23);
            this.qsoDatesTabPage.Name = "QSODates";
            this.qsoDatesTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.qsoDatesTabPage.Size = new System.Drawing.Size(1034, 359);
            this.qsoDatesTabPage.TabIndex = 4;
            this.qsoDatesTabPage.Text = "QSO Dates";
            this.qsoDatesTabPage.UseVisualStyleBackColor = true;
            // 
            // ucSelectionCheckbox3
            // 
            this.startDateSelection.AllowAdd = false;
            this.startDateSelection.AllowAddByEvent = false;
            this.startDateSelection.AllowDelete = false;
            this.startDateSelection.AllowEdit = false;
            this.startDateSelection.AllowUpDown = false;
            this.startDateSelection.CheckOnClick = true;
            this.startDateSelection.Description = "Reported Start Date";
            this.startDateSelection.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.startDateSelection.Location = new System.Drawing.Point(7, 6);
            this.startDateSelection.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.startDateSelection.Name = "ucSelectionCheckbox3";
            this.startDateSelection.Size = new System.Drawing.Size(227, 185);
            this.startDateSelection.TabIndex = 67;
            this.startDateSelection.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            // 
            // ucSelectionCheckbox1
            // 
            this.contactDateSelection.AllowAdd = false;
            this.contactDateSelection.AllowAddByEvent = false;
            this.contactDateSelection.AllowDelete = false;
            this.contactDateSelection.AllowEdit = false;
            this.contactDateSelection.AllowUpDown = false;
            this.contactDateSelection.CheckOnClick = true;
            this.contactDateSelection.Description = "Contact Date";
            this.contactDateSelection.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contactDateSelection.Location = new System.Drawing.Point(242, 6);
            this.contactDateSelection.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.contactDateSelection.Name = "ucSelectionCheckbox1";
            this.contactDateSelection.Size = new System.Drawing.Size(238, 185);
            this.contactDateSelection.TabIndex = 68;
            this.contactDateSelection.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            // 
            // miscellaneous
            // 
            this.otherTabPage.Controls.Add(this.confirmedLabel);
            this.otherTabPage.Controls.Add(this.confirmedComboBox);
            this.otherTabPage.Controls.Add(this.endorsementLabel);
            this.otherTabPage.Controls.Add(this.endorsementComboBox);
            this.otherTabPage.Controls.Add(this.earnedComboBox);
            this.otherTabPage.Controls.Add(this.levelComboBox);
            this.otherTabPage.Controls.Add(this.levelLabel);
            this.otherTabPage.Controls.Add(this.earnedEntityLabel);
            this.otherTabPage.Controls.Add(this.earnerLabel);
            this.otherTabPage.Controls.Add(this.sortByColumnComboBox);
            this.otherTabPage.Location = new System.Drawing.Point(4, 23);
            this.otherTabPage.Name = "miscellaneous";
            this.otherTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.otherTabPage.Size = new System.Drawing.Size(1034, 359);
            this.otherTabPage.TabIndex = 5;
            this.otherTabPage.Text = "Other";
            this.otherTabPage.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.confirmedLabel.AutoSize = true;
            this.confirmedLabel.Location = new System.Drawing.Point(3, 130);
            this.confirmedLabel.Name = "label21";
            this.confirmedLabel.Size = new System.Drawing.Size(86, 14);
            this.confirmedLabel.TabIndex = 83;
            this.confirmedLabel.Text = "Card Confirmed";
            // 
            // cboConfirmed
            // 
            this.confirmedComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.confirmedComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.confirmedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.confirmedComboBox.FormattingEnabled = true;
            this.confirmedComboBox.Location = new System.Drawing.Point(96, 127);
            this.confirmedComboBox.Name = "cboConfirmed";
            this.confirmedComboBox.Size = new System.Drawing.Size(160, 22);
            this.confirmedComboBox.TabIndex = 82;
            // 
            // label10
            // 
            this.endorsementLabel.AutoSize = true;
            this.endorsementLabel.Location = new System.Drawing.Point(3, 102);
            this.endorsementLabel.Name = "label10";
            this.endorsementLabel.Size = new System.Drawing.Size(67, 14);
            this.endorsementLabel.TabIndex = 81;
            this.endorsementLabel.Text = "Endorsement";
            // 
            // cboEndorsement
            // 
            this.endorsementComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.endorsementComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.endorsementComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.endorsementComboBox.FormattingEnabled = true;
            this.endorsementComboBox.Location = new System.Drawing.Point(96, 99);
            this.endorsementComboBox.Name = "cboEndorsement";
            this.endorsementComboBox.Size = new System.Drawing.Size(160, 22);
            this.endorsementComboBox.TabIndex = 80;
            // 
            // cboEarned
            // 
            this.earnedComboBox.AllowBlank = true;
            this.earnedComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.earnedComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.earnedComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.earnedComboBox.DropDownWidth = 230;
            this.earnedComboBox.FormattingEnabled = true;
            this.earnedComboBox.Location = new System.Drawing.Point(96, 10);
            this.earnedComboBox.Name = "cboEarned";
            this.earnedComboBox.Size = new System.Drawing.Size(109, 22);
            this.earnedComboBox.Sorted = true;
            this.earnedComboBox.TabIndex = 75;
            this.earnedComboBox.Watermark = "";
            // 
            // ucComboBox2
            // 
            this.levelComboBox.AllowBlank = false;
            this.levelComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.levelComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.levelComboBox.BackColor = System.Drawing.SystemColors.ControlLight;
            this.levelComboBox.DropDownWidth = 190;
            this.levelComboBox.FormattingEnabled = true;
            this.levelComboBox.Location = new System.Drawing.Point(96, 35);
            this.levelComboBox.Name = "ucComboBox2";
            this.levelComboBox.Size = new System.Drawing.Size(191, 22);
            this.levelComboBox.Sorted = true;
            this.levelComboBox.TabIndex = 79;
            this.levelComboBox.Watermark = "";
            // 
            // label5
            // 
            this.levelLabel.AutoSize = true;
            this.levelLabel.Location = new System.Drawing.Point(3, 38);
            this.levelLabel.Name = "label5";
            this.levelLabel.Size = new System.Drawing.Size(50, 14);
            this.levelLabel.TabIndex = 76;
            this.levelLabel.Text = "Level Won:";
            // 
            // label1
            // 
            this.earnedEntityLabel.AutoSize = true;
            this.earnedEntityLabel.Location = new System.Drawing.Point(3, 13);
            this.earnedEntityLabel.Name = "label1";
            this.earnedEntityLabel.Size = new System.Drawing.Size(72, 14);
            this.earnedEntityLabel.TabIndex = 74;
            this.earnedEntityLabel.Text = "Earned Entity";
            // 
            // label2
            // 
            this.earnerLabel.AutoSize = true;
            this.earnerLabel.Location = new System.Drawing.Point(3, 64);
            this.earnerLabel.Name = "label2";
            this.earnerLabel.Size = new System.Drawing.Size(84, 14);
            this.earnerLabel.TabIndex = 77;
            this.earnerLabel.Text = "Award Earner:";
            // 
            // cboSortByColumn
            // 
            this.sortByColumnComboBox.AllowBlank = true;
            this.sortByColumnComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.sortByColumnComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sortByColumnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortByColumnComboBox.DropDownWidth = 190;
            this.sortByColumnComboBox.FormattingEnabled = true;
            this.sortByColumnComboBox.Location = new System.Drawing.Point(96, 61);
            this.sortByColumnComboBox.Name = "cboSortByColumn";
            this.sortByColumnComboBox.Size = new System.Drawing.Size(109, 22);
            this.sortByColumnComboBox.TabIndex = 78;
            this.sortByColumnComboBox.Watermark = "";
            // 
            // label3
            // 
            this.navigateLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.navigateLabel.AutoSize = true;
            this.navigateLabel.Location = new System.Drawing.Point(768, 407);
            this.navigateLabel.Name = "label3";
            this.navigateLabel.Size = new System.Drawing.Size(48, 14);
            this.navigateLabel.TabIndex = 66;
            this.navigateLabel.Text = "Navigate";
            // 
            // checkBox5
            // 
            this.noGeoCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.noGeoCheckBox.AutoSize = true;
            this.noGeoCheckBox.ForeColor = System.Drawing.Color.Red;
            this.noGeoCheckBox.Location = new System.Drawing.Point(869, 405);
            this.noGeoCheckBox.Name = "checkBox5";
            this.noGeoCheckBox.Size = new System.Drawing.Size(142, 18);
            this.noGeoCheckBox.TabIndex = 69;
            this.noGeoCheckBox.Text = "No Geo in Award Query";
            this.noGeoCheckBox.UseVisualStyleBackColor = true;
            // 
            // ucHint3
            // 
            this.geoHint.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.geoHint.Image = ((System.Drawing.Image)(resources.GetObject("dje_z7M9G6J8LP75FWBQ_ejd.Image")));
            this.geoHint.Location = new System.Drawing.Point(1017, 401);
            this.geoHint.MessageHint = "Even if Geo is not checked, Awards which intrinsically have a geographical data " +
    "component (like DXCC or WAS) will include it, even in the Award Query Tab";
            this.geoHint.MessagePopup = "";
            this.geoHint.Name = "ucHint3";
            this.geoHint.Size = new System.Drawing.Size(28, 26);
            this.geoHint.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.geoHint.TabIndex = 70;
            this.geoHint.TabStop = false;
            // 
            // tabPage10
            // 
            this.newAwardTabPage.Controls.Add(this.detailGrid);
            this.newAwardTabPage.Controls.Add(this.explanationPanel);
            this.newAwardTabPage.Location = new System.Drawing.Point(4, 23);
            this.newAwardTabPage.Name = "tabPage10";
            this.newAwardTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.newAwardTabPage.Size = new System.Drawing.Size(1054, 442);
            this.newAwardTabPage.TabIndex = 2;
            this.newAwardTabPage.Text = "New Award";
            this.newAwardTabPage.UseVisualStyleBackColor = true;
            // 
            // ucDataGrid2
            // 
            this.detailGrid.AllowUserToAddRows = false;
            this.detailGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Cornsilk;
            this.detailGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.detailGrid.GridName = "";
            this.detailGrid.Location = new System.Drawing.Point(3, 3);
            this.detailGrid.Name = "ucDataGrid2";
            this.detailGrid.PreserveSelectionOnUpdate = false;
            this.detailGrid.RowHeadersVisible = false;
            this.detailGrid.ShowEditingIcon = false;
            this.detailGrid.Size = new System.Drawing.Size(1048, 395);
            this.detailGrid.StoreDataObject = true;
            this.detailGrid.TabIndex = 3;
            // 
            // panel2
            // 
            this.explanationPanel.BackColor = System.Drawing.Color.Gold;
            this.explanationPanel.Controls.Add(this.explanationLabel);
            this.explanationPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.explanationPanel.Location = new System.Drawing.Point(3, 398);
            this.explanationPanel.Name = "panel2";
            this.explanationPanel.Size = new System.Drawing.Size(1048, 41);
            this.explanationPanel.TabIndex = 4;
            // 
            // tbxExplanation
            // 
            this.explanationLabel.BackColor = System.Drawing.Color.Gold;
            this.explanationLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.explanationLabel.Location = new System.Drawing.Point(5, 4);
            this.explanationLabel.Name = "tbxExplanation";
            this.explanationLabel.Size = new System.Drawing.Size(1037, 34);
            this.explanationLabel.TabIndex = 0;
            this.explanationLabel.Text = "Only rows shown in orange will be checked for awards; other will be ignored by th" +
    "e awardmaster.";
            // 
            // XANewAward
            // 
            this.usaAwardTabPage.Controls.Add(this.award4Button);
            this.usaAwardTabPage.Controls.Add(this.receivedLabel);
            this.usaAwardTabPage.Controls.Add(this.award3Button);
            this.usaAwardTabPage.Controls.Add(this.awardNoticeLabel);
            this.usaAwardTabPage.Location = new System.Drawing.Point(4, 23);
            this.usaAwardTabPage.Name = "XANewAward";
            this.usaAwardTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.usaAwardTabPage.Size = new System.Drawing.Size(1054, 442);
            this.usaAwardTabPage.TabIndex = 3;
            this.usaAwardTabPage.Text = "New Award";
            this.usaAwardTabPage.UseVisualStyleBackColor = true;
            // 
            // award4
            // 
            this.award4Button.Location = new System.Drawing.Point(7, 152);
            this.award4Button.Name = "award4";
            this.award4Button.Size = new System.Drawing.Size(230, 25);
            this.award4Button.TabIndex = 9;
            this.award4Button.Text = "USA CRW";
            this.award4Button.UseVisualStyleBackColor = true;
            this.award4Button.Click += new System.EventHandler(this.Award4Button_Click);
            // 
            // lblReceived
            // 
            this.receivedLabel.AutoSize = true;
            this.receivedLabel.BackColor = System.Drawing.Color.Transparent;
            this.receivedLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.receivedLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.receivedLabel.ForeColor = System.Drawing.Color.Transparent;
            this.receivedLabel.Location = new System.Drawing.Point(244, 126);
            this.receivedLabel.Name = "lblReceived";
            this.receivedLabel.Size = new System.Drawing.Size(95, 15);
            this.receivedLabel.TabIndex = 8;
            this.receivedLabel.Text = "Completed By...";
            this.receivedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // award3
            // 
            this.award3Button.Location = new System.Drawing.Point(7, 121);
            this.award3Button.Name = "award3";
            this.award3Button.Size = new System.Drawing.Size(230, 25);
            this.award3Button.TabIndex = 7;
            this.award3Button.Text = "USA ALL";
            this.award3Button.UseVisualStyleBackColor = true;
            this.award3Button.Click += new System.EventHandler(this.Award3Button_Click);
            // 
            // label19
            // 
            this.awardNoticeLabel.BackColor = System.Drawing.Color.Orange;
            this.awardNoticeLabel.Location = new System.Drawing.Point(7, 15);
            this.awardNoticeLabel.Name = "label19";
            this.awardNoticeLabel.Size = new System.Drawing.Size(1038, 97);
            this.awardNoticeLabel.TabIndex = 4;
            this.awardNoticeLabel.Text = resources.GetString("dje_zY4FJFWVKTEMZL7A_ejd.Text");
            // 
            // XANW_Daily
            // 
            this.dailyTabPage.Controls.Add(this.dailyLayoutPanel);
            this.dailyTabPage.Location = new System.Drawing.Point(4, 23);
            this.dailyTabPage.Name = "XANW_Daily";
            this.dailyTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.dailyTabPage.Size = new System.Drawing.Size(1054, 442);
            this.dailyTabPage.TabIndex = 4;
            this.dailyTabPage.Text = "New Award";
            this.dailyTabPage.UseVisualStyleBackColor = true;
            // 
            // dailyLayoutPanel
            // 
            this.dailyLayoutPanel.ColumnCount = 4;
            this.dailyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dailyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dailyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.dailyLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dailyLayoutPanel.Controls.Add(this.earnedAwardButton, 2, 0);
            this.dailyLayoutPanel.Controls.Add(this.qsoGrid, 0, 5);
            this.dailyLayoutPanel.Controls.Add(this.actionLabel, 0, 0);
            this.dailyLayoutPanel.Controls.Add(this.updatedButton, 1, 0);
            this.dailyLayoutPanel.Controls.Add(this.verifiedButton, 1, 2);
            this.dailyLayoutPanel.Controls.Add(this.appliedButton, 2, 2);
            this.dailyLayoutPanel.Controls.Add(this.bandComboBox, 1, 1);
            this.dailyLayoutPanel.Controls.Add(this.promptLabel, 0, 1);
            this.dailyLayoutPanel.Controls.Add(this.mappingLabel, 3, 0);
            this.dailyLayoutPanel.Controls.Add(this.organizationsLabel, 0, 3);
            this.dailyLayoutPanel.Controls.Add(this.modeComboBox, 1, 3);
            this.dailyLayoutPanel.Controls.Add(this.updateAwardNumberButton, 1, 4);
            this.dailyLayoutPanel.Controls.Add(this.sentAwardButton, 2, 4);
            this.dailyLayoutPanel.Controls.Add(this.reissueButton, 3, 4);
            this.dailyLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dailyLayoutPanel.Location = new System.Drawing.Point(3, 3);
            this.dailyLayoutPanel.Name = "tableLayoutPanel4";
            this.dailyLayoutPanel.RowCount = 6;
            this.dailyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dailyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dailyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dailyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dailyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.dailyLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.dailyLayoutPanel.Size = new System.Drawing.Size(1048, 436);
            this.dailyLayoutPanel.TabIndex = 0;
            // 
            // label18
            // 
            this.earnedAwardButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.earnedAwardButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.earnedAwardButton.Location = new System.Drawing.Point(333, 3);
            this.earnedAwardButton.Name = "label18";
            this.earnedAwardButton.Size = new System.Drawing.Size(146, 23);
            this.earnedAwardButton.TabIndex = 3;
            this.earnedAwardButton.Text = "Earned Award (YES)";
            this.earnedAwardButton.UseVisualStyleBackColor = false;
            this.earnedAwardButton.Click += new System.EventHandler(this.EarnedAwardButton_Click);
            // 
            // whatNotes1
            // 
            this.qsoGrid.AllowDetach = false;
            this.qsoGrid.AllowUpdates = true;
            this.qsoGrid.AllowUserToDeleteRows = false;
            this.qsoGrid.AllowUserToRefresh = false;
            this.qsoGrid.AutonomousGrid = true;
            this.dailyLayoutPanel.SetColumnSpan(this.qsoGrid, 4);
            this.qsoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qsoGrid.FixedQueryParameters = null;
            this.qsoGrid.FixedSortParameters = null;
            this.qsoGrid.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.qsoGrid.GridName = "NA_ALL_Logging_Score";
            this.qsoGrid.Location = new System.Drawing.Point(4, 146);
            this.qsoGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.qsoGrid.Name = "whatNotes1";
            this.qsoGrid.PreserveSelectionOnUpdate = false;
            this.qsoGrid.Size = new System.Drawing.Size(1040, 287);
            this.qsoGrid.StoreDataObject = false;
            this.qsoGrid.TabIndex = 0;
            this.qsoGrid.ToolStripBackColor = System.Drawing.Color.Transparent;
            this.qsoGrid.ToolStripForeColor = System.Drawing.SystemColors.ControlText;
            // 
            // label1
            // 
            this.actionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.actionLabel.AutoSize = true;
            this.actionLabel.Location = new System.Drawing.Point(3, 7);
            this.actionLabel.Name = "label1";
            this.actionLabel.Size = new System.Drawing.Size(42, 14);
            this.actionLabel.TabIndex = 1;
            this.actionLabel.Text = "Action:";
            // 
            // ipSent
            // 
            this.updatedButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.updatedButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.updatedButton.Location = new System.Drawing.Point(181, 3);
            this.updatedButton.Name = "ipSent";
            this.updatedButton.Size = new System.Drawing.Size(146, 23);
            this.updatedButton.TabIndex = 2;
            this.updatedButton.Text = "Updated (IP sent)";
            this.updatedButton.UseVisualStyleBackColor = false;
            this.updatedButton.Click += new System.EventHandler(this.UpdatedButton_Click);
            // 
            // ipRcvd
            // 
            this.verifiedButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.verifiedButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.verifiedButton.Location = new System.Drawing.Point(181, 60);
            this.verifiedButton.Name = "ipRcvd";
            this.verifiedButton.Size = new System.Drawing.Size(146, 23);
            this.verifiedButton.TabIndex = 4;
            this.verifiedButton.Text = "Verified (IP rcvd.)";
            this.verifiedButton.UseVisualStyleBackColor = false;
            this.verifiedButton.Click += new System.EventHandler(this.VerifiedButton_Click);
            // 
            // label70
            // 
            this.appliedButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.appliedButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.appliedButton.Location = new System.Drawing.Point(333, 60);
            this.appliedButton.Name = "label70";
            this.appliedButton.Size = new System.Drawing.Size(146, 23);
            this.appliedButton.TabIndex = 5;
            this.appliedButton.Text = "Applied (SAT. by)";
            this.appliedButton.UseVisualStyleBackColor = false;
            this.appliedButton.Click += new System.EventHandler(this.AppliedButton_Click);
            // 
            // cbxTools
            // 
            this.bandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bandComboBox.FormattingEnabled = true;
            this.bandComboBox.Location = new System.Drawing.Point(181, 32);
            this.bandComboBox.Name = "cbxTools";
            this.bandComboBox.Size = new System.Drawing.Size(121, 22);
            this.bandComboBox.TabIndex = 6;
            // 
            // label17
            // 
            this.promptLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.promptLabel.AutoSize = true;
            this.promptLabel.Location = new System.Drawing.Point(3, 36);
            this.promptLabel.Name = "label17";
            this.promptLabel.Size = new System.Drawing.Size(159, 14);
            this.promptLabel.TabIndex = 8;
            this.promptLabel.Text = "Prompt User to Insert New QSL";
            // 
            // lblMapping
            // 
            this.mappingLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.mappingLabel.AutoSize = true;
            this.mappingLabel.BackColor = System.Drawing.Color.Transparent;
            this.mappingLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.mappingLabel.ForeColor = System.Drawing.Color.Transparent;
            this.mappingLabel.Location = new System.Drawing.Point(485, 8);
            this.mappingLabel.Name = "lblMapping";
            this.mappingLabel.Size = new System.Drawing.Size(11, 13);
            this.mappingLabel.TabIndex = 10;
            this.mappingLabel.Text = "...";
            this.mappingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.organizationsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.organizationsLabel.AutoSize = true;
            this.organizationsLabel.Location = new System.Drawing.Point(3, 93);
            this.organizationsLabel.Name = "label24";
            this.organizationsLabel.Size = new System.Drawing.Size(172, 14);
            this.organizationsLabel.TabIndex = 9;
            this.organizationsLabel.Text = "Eligible Award Granting Organizations";
            // 
            // cbxOrgs
            // 
            this.modeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.modeComboBox.FormattingEnabled = true;
            this.modeComboBox.Location = new System.Drawing.Point(181, 89);
            this.modeComboBox.Name = "cbxOrgs";
            this.modeComboBox.Size = new System.Drawing.Size(121, 22);
            this.modeComboBox.TabIndex = 7;
            // 
            // updTotCopies
            // 
            this.updateAwardNumberButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.updateAwardNumberButton.Location = new System.Drawing.Point(181, 117);
            this.updateAwardNumberButton.Name = "updTotCopies";
            this.updateAwardNumberButton.Size = new System.Drawing.Size(146, 23);
            this.updateAwardNumberButton.TabIndex = 11;
            this.updateAwardNumberButton.Text = "Update Award #";
            this.updateAwardNumberButton.UseVisualStyleBackColor = false;
            this.updateAwardNumberButton.Click += new System.EventHandler(this.UpdateAwardNumberButton_Click);
            // 
            // label71
            // 
            this.sentAwardButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.sentAwardButton.Location = new System.Drawing.Point(333, 117);
            this.sentAwardButton.Name = "label71";
            this.sentAwardButton.Size = new System.Drawing.Size(146, 23);
            this.sentAwardButton.TabIndex = 12;
            this.sentAwardButton.Text = "Sent Award (Sav Only)";
            this.sentAwardButton.UseVisualStyleBackColor = false;
            this.sentAwardButton.Click += new System.EventHandler(this.SentAwardButton_Click);
            // 
            // reissue
            // 
            this.reissueButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.reissueButton.Location = new System.Drawing.Point(485, 117);
            this.reissueButton.Name = "reissue";
            this.reissueButton.Size = new System.Drawing.Size(146, 23);
            this.reissueButton.TabIndex = 13;
            this.reissueButton.Text = "Re-Issue Award";
            this.reissueButton.UseVisualStyleBackColor = false;
            this.reissueButton.Click += new System.EventHandler(this.ReissueButton_Click);
            // 
            // UCAward
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mainTabControl);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.statusStrip);
            this.MinimumSize = new System.Drawing.Size(1062, 524);
            this.Name = "UCAward";
            this.Size = new System.Drawing.Size(1062, 524);
            this.Load += new System.EventHandler(this.UCAward_Load);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.startTabPage.ResumeLayout(false);
            this.startLayoutPanel.ResumeLayout(false);
            this.startLayoutPanel.PerformLayout();
            this.legendPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.awardGrid)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.countUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commonObjectsHint)).EndInit();
            this.sourcePanel.ResumeLayout(false);
            this.sourcePanel.PerformLayout();
            this.searchTabPage.ResumeLayout(false);
            this.searchLayoutPanel.ResumeLayout(false);
            this.searchLayoutPanel.PerformLayout();
            this.searchTabControl.ResumeLayout(false);
            this.operationTabPage.ResumeLayout(false);
            this.operationTabPage.PerformLayout();
            this.recipientsTabPage.ResumeLayout(false);
            this.geoTabPage.ResumeLayout(false);
            this.datesTabPage.ResumeLayout(false);
            this.qsoDatesTabPage.ResumeLayout(false);
            this.otherTabPage.ResumeLayout(false);
            this.otherTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.geoHint)).EndInit();
            this.newAwardTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailGrid)).EndInit();
            this.explanationPanel.ResumeLayout(false);
            this.usaAwardTabPage.ResumeLayout(false);
            this.usaAwardTabPage.PerformLayout();
            this.dailyTabPage.ResumeLayout(false);
            this.dailyLayoutPanel.ResumeLayout(false);
            this.dailyLayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
