/*
 * Builds and lays out the form's controls: report list, toolbar, four tabs, menu and hint label.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Controls;

namespace NORDABEX.AW
{
    public partial class FormCustomReportManager : NORDABEXFormBase
    {
        /// <summary>
        /// Layout stays suspended until every control is configured, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCustomReportManager));
            layoutPanel = new TableLayoutPanel();
            reportList = new UCListBoxSearch();
            toolStrip = new ToolStrip();
            newButton = new ToolStripButton();
            deleteButton = new ToolStripButton();
            copyButton = new ToolStripButton();
            toolStripSeparator = new ToolStripSeparator();
            importButton = new ToolStripButton();
            exportToolButton = new ToolStripButton();
            helpButton = new ToolStripButton();
            tabs = new TabControl();
            generalTab = new TabPage();
            nameLabel = new Label();
            descriptionText = new UCText();
            titleBox = new TextBox();
            subtitleBox = new TextBox();
            footerBox = new TextBox();
            noteBox = new TextBox();
            titleLabel = new Label();
            subtitleLabel = new Label();
            footerLabel = new Label();
            noteLabel = new Label();
            enabledCheck = new CheckBox();
            typeLabel = new Label();
            referenceScopeCombo = new ComboBox();
            periodGroup = new GroupBox();
            periodLabel = new Label();
            periodCombo = new ComboBox();
            yearLabel = new Label();
            yearPicker = new NumericUpDown();
            startLabel = new Label();
            startPicker = new DateTimePicker();
            endLabel = new Label();
            endPicker = new DateTimePicker();
            metricsTab = new TabPage();
            addMetricButton = new Button();
            metricList = new ListBox();
            removeMetricButton = new Button();
            moveUpButton = new Button();
            moveDownButton = new Button();
            metricGroup = new GroupBox();
            associationFilterBox = new TextBox();
            searchLabel = new Label();
            metricNameLabel = new Label();
            idInput = new UCText();
            metricFormatLabel = new Label();
            metricFormatBox = new TextBox();
            metricAggregateLabel = new Label();
            aggregationCombo = new ComboBox();
            metricSourceLabel = new Label();
            metricSourceCombo = new ComboBox();
            metricFilterLabel = new Label();
            metricFilterCombo = new ComboBox();
            metricExpressionLabel = new Label();
            formulaBox = new TextBox();
            keyCheckList = new UCSelectionCheckbox();
            bandCheckList = new UCSelectionCheckbox();
            modeCheckList = new UCSelectionCheckbox();
            sortLabel = new Label();
            grantTagCombo = new UCAutonomousCombo();
            viewsTab = new TabPage();
            addViewButton = new Button();
            viewList = new ListBox();
            removeViewButton = new Button();
            editViewButton = new Button();
            previewViewButton = new Button();
            viewGroup = new GroupBox();
            viewNameLabel = new Label();
            viewIdInput = new UCText();
            viewTitleLabel = new Label();
            viewTitleBox = new TextBox();
            viewTypeLabel = new Label();
            viewKindCombo = new ComboBox();
            viewColumnsLabel = new Label();
            viewColumnsBox = new TextBox();
            viewSortLabel = new Label();
            groupByCombo = new ComboBox();
            topNLabel = new Label();
            topNUpDown = new NumericUpDown();
            viewGroupLabel = new Label();
            metricIdsCombo = new UCAutonomousCombo();
            filtersTab = new TabPage();
            defaultFieldsButton = new Button();
            exportFieldList = new UCSelectionCheckbox();
            allScopesCheck = new CheckBox();
            exportScopeLabel = new Label();
            exportScopeCombo = new ComboBox();
            filterValueLabel = new Label();
            filterValueBox = new TextBox();
            checkAllButton = new Button();
            filterRemoveButton = new Button();
            filterHintLabel = new Label();
            menuStrip = new MenuStrip();
            fileMenu = new ToolStripMenuItem();
            editMenu = new ToolStripMenuItem();
            helpMenu = new ToolStripMenuItem();
            layoutPanel.SuspendLayout();
            toolStrip.SuspendLayout();
            tabs.SuspendLayout();
            generalTab.SuspendLayout();
            periodGroup.SuspendLayout();
            ((ISupportInitialize)yearPicker).BeginInit();
            metricsTab.SuspendLayout();
            metricGroup.SuspendLayout();
            viewsTab.SuspendLayout();
            viewGroup.SuspendLayout();
            ((ISupportInitialize)topNUpDown).BeginInit();
            filtersTab.SuspendLayout();
            menuStrip.SuspendLayout();
            SuspendLayout();
            // layoutPanel
            layoutPanel.ColumnCount = 2;
            layoutPanel.ColumnStyles.Add(new ColumnStyle());
            layoutPanel.ColumnStyles.Add(new ColumnStyle());
            layoutPanel.Controls.Add(reportList, 0, 0);
            layoutPanel.Controls.Add(toolStrip, 1, 0);
            layoutPanel.Controls.Add(tabs, 1, 1);
            layoutPanel.Dock = DockStyle.Fill;
            layoutPanel.Location = new Point(0, 54);
            layoutPanel.Margin = new Padding(4, 3, 4, 3);
            layoutPanel.Name = ResourceText.Get(1306068653);
            layoutPanel.RowCount = 2;
            layoutPanel.RowStyles.Add(new RowStyle());
            layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            layoutPanel.Size = new Size(969, 466);
            layoutPanel.TabIndex = 7;
            // reportList
            reportList.Description = ResourceText.Get(1306068628);
            reportList.Dock = DockStyle.Fill;
            reportList.Enabled = false;
            reportList.EventList = (List<string>)resources.GetObject(ResourceText.Get(1306068609));
            reportList.Filter = string.Empty;
            reportList.Font = new Font(ResourceText.Get(1306088983), 9f);
            reportList.FullObjectSearch = false;
            reportList.Limit = 10000;
            reportList.ListBoxItems = null;
            reportList.Location = new Point(5, 3);
            reportList.Margin = new Padding(5, 3, 5, 3);
            reportList.Name = ResourceText.Get(1306068833);
            layoutPanel.SetRowSpan(reportList, 2);
            reportList.SelectionMode = SelectionMode.One;
            reportList.Size = new Size(316, 460);
            reportList.TabIndex = 21;
            reportList.Watermark = string.Empty;
            // toolStrip
            toolStrip.BackColor = Color.LightSteelBlue;
            toolStrip.Dock = DockStyle.Fill;
            toolStrip.ImageScalingSize = new Size(28, 28);
            toolStrip.Items.AddRange(new ToolStripItem[] { newButton, deleteButton, copyButton, toolStripSeparator, importButton, exportToolButton, helpButton });
            toolStrip.Location = new Point(326, 0);
            toolStrip.Name = ResourceText.Get(1306068811);
            toolStrip.Size = new Size(648, 35);
            toolStrip.TabIndex = 33;
            // newButton
            newButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            newButton.Enabled = false;
            newButton.Image = (Image)resources.GetObject(ResourceText.Get(1306068789));
            newButton.ImageTransparentColor = Color.Magenta;
            newButton.Name = ResourceText.Get(1306068762);
            newButton.Size = new Size(32, 32);
            newButton.ToolTipText = ResourceText.Get(1306068745);
            newButton.Click += OnSaveClicked;
            // deleteButton
            deleteButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            deleteButton.Enabled = false;
            deleteButton.Image = (Image)resources.GetObject(ResourceText.Get(1306068983));
            deleteButton.ImageTransparentColor = Color.Magenta;
            deleteButton.Name = ResourceText.Get(1306068957);
            deleteButton.Size = new Size(32, 32);
            deleteButton.ToolTipText = ResourceText.Get(1306068937);
            deleteButton.Click += OnCancelClicked;
            // copyButton
            copyButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            copyButton.Image = (Image)resources.GetObject(ResourceText.Get(1306068916));
            copyButton.ImageTransparentColor = Color.Magenta;
            copyButton.Name = ResourceText.Get(1306068891);
            copyButton.Size = new Size(32, 32);
            copyButton.ToolTipText = ResourceText.Get(1306068868);
            copyButton.Click += OnDeleteClicked;
            // toolStripSeparator
            toolStripSeparator.Name = ResourceText.Get(1306081392);
            toolStripSeparator.Size = new Size(6, 35);
            // importButton
            importButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            importButton.Image = (Image)resources.GetObject(ResourceText.Get(1306081366));
            importButton.ImageTransparentColor = Color.Magenta;
            importButton.Name = ResourceText.Get(1306081342);
            importButton.Size = new Size(32, 32);
            importButton.ToolTipText = ResourceText.Get(1306081324);
            importButton.Click += OnNewClicked;
            // exportToolButton
            exportToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            exportToolButton.Image = (Image)resources.GetObject(ResourceText.Get(1306081309));
            exportToolButton.ImageTransparentColor = Color.Magenta;
            exportToolButton.Name = ResourceText.Get(1306081283);
            exportToolButton.Size = new Size(32, 32);
            exportToolButton.ToolTipText = ResourceText.Get(1306081519);
            exportToolButton.Click += ExportReport;
            // helpButton
            helpButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            helpButton.ImageTransparentColor = Color.Magenta;
            helpButton.Name = ResourceText.Get(1306081498);
            helpButton.Size = new Size(37, 32);
            helpButton.Text = ResourceText.Get(1306081487);
            helpButton.Click += TestSelectedReport;
            // tabs
            tabs.Appearance = TabAppearance.Buttons;
            tabs.Controls.Add(generalTab);
            tabs.Controls.Add(metricsTab);
            tabs.Controls.Add(viewsTab);
            tabs.Controls.Add(filtersTab);
            tabs.Dock = DockStyle.Fill;
            tabs.HotTrack = true;
            tabs.Location = new Point(330, 38);
            tabs.Margin = new Padding(4, 3, 4, 3);
            tabs.Name = ResourceText.Get(1306081474);
            tabs.SelectedIndex = 0;
            tabs.Size = new Size(640, 425);
            tabs.TabIndex = 54;
            // generalTab
            generalTab.Controls.Add(nameLabel);
            generalTab.Controls.Add(descriptionText);
            generalTab.Controls.Add(titleBox);
            generalTab.Controls.Add(subtitleBox);
            generalTab.Controls.Add(footerBox);
            generalTab.Controls.Add(noteBox);
            generalTab.Controls.Add(titleLabel);
            generalTab.Controls.Add(subtitleLabel);
            generalTab.Controls.Add(footerLabel);
            generalTab.Controls.Add(noteLabel);
            generalTab.Controls.Add(enabledCheck);
            generalTab.Controls.Add(typeLabel);
            generalTab.Controls.Add(referenceScopeCombo);
            generalTab.Controls.Add(periodGroup);
            generalTab.Location = new Point(4, 26);
            generalTab.Margin = new Padding(4, 3, 4, 3);
            generalTab.Name = ResourceText.Get(1306081447);
            generalTab.Padding = new Padding(4, 3, 4, 3);
            generalTab.Size = new Size(632, 395);
            generalTab.TabIndex = 0;
            generalTab.Text = ResourceText.Get(1306081427);
            generalTab.UseVisualStyleBackColor = true;
            // nameLabel
            nameLabel.AutoSize = true;
            nameLabel.Location = new Point(8, 9);
            nameLabel.Margin = new Padding(4, 0, 4, 0);
            nameLabel.Name = ResourceText.Get(1306081409);
            nameLabel.Size = new Size(60, 14);
            nameLabel.TabIndex = 0;
            nameLabel.Text = ResourceText.Get(1306081647);
            // descriptionText
            descriptionText.AllowedCharacters = ResourceText.Get(1306089213);
            descriptionText.BackColor = Color.Orange;
            descriptionText.CharacterCasing = CharacterCasing.Upper;
            descriptionText.Enabled = false;
            descriptionText.ForeColor = SystemColors.WindowText;
            descriptionText.Location = new Point(105, 5);
            descriptionText.Margin = new Padding(4, 3, 4, 3);
            descriptionText.MaxLength = 50;
            descriptionText.Name = ResourceText.Get(1306081631);
            descriptionText.Required = true;
            descriptionText.Size = new Size(233, 22);
            descriptionText.TabIndex = 0;
            descriptionText.Watermark = string.Empty;
            // titleBox
            titleBox.Enabled = false;
            titleBox.Location = new Point(105, 33);
            titleBox.Margin = new Padding(4, 3, 4, 3);
            titleBox.Name = ResourceText.Get(1306081612);
            titleBox.Size = new Size(349, 22);
            titleBox.TabIndex = 1;
            // subtitleBox
            subtitleBox.Enabled = false;
            subtitleBox.Location = new Point(105, 61);
            subtitleBox.Margin = new Padding(4, 3, 4, 3);
            subtitleBox.Multiline = true;
            subtitleBox.Name = ResourceText.Get(1306081592);
            subtitleBox.Size = new Size(349, 54);
            subtitleBox.TabIndex = 2;
            // footerBox
            footerBox.Enabled = false;
            footerBox.Location = new Point(105, 122);
            footerBox.Margin = new Padding(4, 3, 4, 3);
            footerBox.Name = ResourceText.Get(1306081566);
            footerBox.Size = new Size(174, 22);
            footerBox.TabIndex = 3;
            // noteBox
            noteBox.Enabled = false;
            noteBox.Location = new Point(105, 150);
            noteBox.Margin = new Padding(4, 3, 4, 3);
            noteBox.Name = ResourceText.Get(1306081542);
            noteBox.Size = new Size(174, 22);
            noteBox.TabIndex = 4;
            // titleLabel
            titleLabel.AutoSize = true;
            titleLabel.Location = new Point(8, 37);
            titleLabel.Margin = new Padding(4, 0, 4, 0);
            titleLabel.Name = ResourceText.Get(1306081775);
            titleLabel.Size = new Size(31, 14);
            titleLabel.TabIndex = 1;
            titleLabel.Text = ResourceText.Get(1306081752);
            // subtitleLabel
            subtitleLabel.AutoSize = true;
            subtitleLabel.Location = new Point(8, 65);
            subtitleLabel.Margin = new Padding(4, 0, 4, 0);
            subtitleLabel.Name = ResourceText.Get(1306081740);
            subtitleLabel.Size = new Size(67, 14);
            subtitleLabel.TabIndex = 2;
            subtitleLabel.Text = ResourceText.Get(1306085824);
            // footerLabel
            footerLabel.AutoSize = true;
            footerLabel.Location = new Point(8, 125);
            footerLabel.Margin = new Padding(4, 0, 4, 0);
            footerLabel.Name = ResourceText.Get(1306081715);
            footerLabel.Size = new Size(74, 14);
            footerLabel.TabIndex = 3;
            footerLabel.Text = ResourceText.Get(1306085735);
            // noteLabel
            noteLabel.AutoSize = true;
            noteLabel.Location = new Point(8, 153);
            noteLabel.Margin = new Padding(4, 0, 4, 0);
            noteLabel.Name = ResourceText.Get(1306081688);
            noteLabel.Size = new Size(67, 14);
            noteLabel.TabIndex = 4;
            noteLabel.Text = ResourceText.Get(1306081918);
            // enabledCheck
            enabledCheck.AutoSize = true;
            enabledCheck.Enabled = false;
            enabledCheck.Location = new Point(345, 8);
            enabledCheck.Margin = new Padding(4, 3, 4, 3);
            enabledCheck.Name = ResourceText.Get(1306081900);
            enabledCheck.Size = new Size(69, 18);
            enabledCheck.TabIndex = 5;
            enabledCheck.Text = ResourceText.Get(1306081878);
            enabledCheck.UseVisualStyleBackColor = true;
            // typeLabel
            typeLabel.AutoSize = true;
            typeLabel.Location = new Point(8, 181);
            typeLabel.Margin = new Padding(4, 0, 4, 0);
            typeLabel.Name = ResourceText.Get(1306081864);
            typeLabel.Size = new Size(63, 14);
            typeLabel.TabIndex = 6;
            typeLabel.Text = ResourceText.Get(1306081840);
            // referenceScopeCombo
            referenceScopeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            referenceScopeCombo.Enabled = false;
            referenceScopeCombo.Location = new Point(105, 178);
            referenceScopeCombo.Margin = new Padding(4, 3, 4, 3);
            referenceScopeCombo.Name = ResourceText.Get(1306081824);
            referenceScopeCombo.Size = new Size(174, 22);
            referenceScopeCombo.TabIndex = 6;
            // periodGroup
            periodGroup.Controls.Add(periodLabel);
            periodGroup.Controls.Add(periodCombo);
            periodGroup.Controls.Add(yearLabel);
            periodGroup.Controls.Add(yearPicker);
            periodGroup.Controls.Add(startLabel);
            periodGroup.Controls.Add(startPicker);
            periodGroup.Controls.Add(endLabel);
            periodGroup.Controls.Add(endPicker);
            periodGroup.Location = new Point(8, 210);
            periodGroup.Margin = new Padding(4, 3, 4, 3);
            periodGroup.Name = ResourceText.Get(1306081800);
            periodGroup.Padding = new Padding(4, 3, 4, 3);
            periodGroup.Size = new Size(443, 108);
            periodGroup.TabIndex = 7;
            periodGroup.TabStop = false;
            periodGroup.Text = ResourceText.Get(1306082039);
            // periodLabel
            periodLabel.AutoSize = true;
            periodLabel.Location = new Point(12, 24);
            periodLabel.Margin = new Padding(4, 0, 4, 0);
            periodLabel.Name = ResourceText.Get(1306082021);
            periodLabel.Size = new Size(30, 14);
            periodLabel.TabIndex = 0;
            periodLabel.Text = ResourceText.Get(1306081997);
            // periodCombo
            periodCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            periodCombo.Enabled = false;
            periodCombo.Location = new Point(93, 20);
            periodCombo.Margin = new Padding(4, 3, 4, 3);
            periodCombo.Name = ResourceText.Get(1306081984);
            periodCombo.Size = new Size(139, 22);
            periodCombo.TabIndex = 0;
            // yearLabel
            yearLabel.AutoSize = true;
            yearLabel.Location = new Point(245, 24);
            yearLabel.Margin = new Padding(4, 0, 4, 0);
            yearLabel.Name = ResourceText.Get(1306081960);
            yearLabel.Size = new Size(32, 14);
            yearLabel.TabIndex = 1;
            yearLabel.Text = ResourceText.Get(1306081936);
            // yearPicker
            yearPicker.Enabled = false;
            yearPicker.Location = new Point(292, 20);
            yearPicker.Margin = new Padding(4, 3, 4, 3);
            yearPicker.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            yearPicker.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            yearPicker.Name = ResourceText.Get(1306081927);
            yearPicker.Size = new Size(82, 22);
            yearPicker.TabIndex = 1;
            yearPicker.Value = new decimal(new int[] { 2024, 0, 0, 0 });
            // startLabel
            startLabel.AutoSize = true;
            startLabel.Location = new Point(12, 56);
            startLabel.Margin = new Padding(4, 0, 4, 0);
            startLabel.Name = ResourceText.Get(1306082159);
            startLabel.Size = new Size(34, 14);
            startLabel.TabIndex = 2;
            startLabel.Text = ResourceText.Get(1306082135);
            // startPicker
            startPicker.Enabled = false;
            startPicker.Format = DateTimePickerFormat.Short;
            startPicker.Location = new Point(93, 53);
            startPicker.Margin = new Padding(4, 3, 4, 3);
            startPicker.Name = ResourceText.Get(1306082122);
            startPicker.Size = new Size(116, 22);
            startPicker.TabIndex = 2;
            // endLabel
            endLabel.AutoSize = true;
            endLabel.Location = new Point(222, 56);
            endLabel.Margin = new Padding(4, 0, 4, 0);
            endLabel.Name = ResourceText.Get(1306082098);
            endLabel.Size = new Size(22, 14);
            endLabel.TabIndex = 3;
            endLabel.Text = ResourceText.Get(1306082076);
            // endPicker
            endPicker.Enabled = false;
            endPicker.Format = DateTimePickerFormat.Short;
            endPicker.Location = new Point(257, 53);
            endPicker.Margin = new Padding(4, 3, 4, 3);
            endPicker.Name = ResourceText.Get(1306082069);
            endPicker.Size = new Size(116, 22);
            endPicker.TabIndex = 3;
            // metricsTab
            metricsTab.Controls.Add(addMetricButton);
            metricsTab.Controls.Add(metricList);
            metricsTab.Controls.Add(removeMetricButton);
            metricsTab.Controls.Add(moveUpButton);
            metricsTab.Controls.Add(moveDownButton);
            metricsTab.Controls.Add(metricGroup);
            metricsTab.Location = new Point(4, 26);
            metricsTab.Margin = new Padding(4, 3, 4, 3);
            metricsTab.Name = ResourceText.Get(1306082303);
            metricsTab.Padding = new Padding(4, 3, 4, 3);
            metricsTab.Size = new Size(632, 395);
            metricsTab.TabIndex = 1;
            metricsTab.Text = ResourceText.Get(1306082278);
            metricsTab.UseVisualStyleBackColor = true;
            // addMetricButton
            addMetricButton.Enabled = false;
            addMetricButton.Location = new Point(7, 184);
            addMetricButton.Margin = new Padding(4, 3, 4, 3);
            addMetricButton.Name = ResourceText.Get(1306082264);
            addMetricButton.Size = new Size(64, 25);
            addMetricButton.TabIndex = 5;
            addMetricButton.Text = ResourceText.Get(1306082245);
            addMetricButton.UseVisualStyleBackColor = true;
            addMetricButton.Click += ResetMetricForm;
            // metricList
            metricList.FormattingEnabled = true;
            metricList.ItemHeight = 14;
            metricList.Location = new Point(7, 6);
            metricList.Margin = new Padding(4, 3, 4, 3);
            metricList.Name = ResourceText.Get(1306082230);
            metricList.Size = new Size(209, 130);
            metricList.TabIndex = 0;
            metricList.DoubleClick += OnMetricSelected;
            // removeMetricButton
            removeMetricButton.Enabled = false;
            removeMetricButton.Location = new Point(7, 153);
            removeMetricButton.Margin = new Padding(4, 3, 4, 3);
            removeMetricButton.Name = ResourceText.Get(1306082214);
            removeMetricButton.Size = new Size(64, 25);
            removeMetricButton.TabIndex = 1;
            removeMetricButton.Text = ResourceText.Get(1306082197);
            removeMetricButton.UseVisualStyleBackColor = true;
            removeMetricButton.Click += RemoveMetric;
            // moveUpButton
            moveUpButton.Enabled = false;
            moveUpButton.Location = new Point(74, 153);
            moveUpButton.Margin = new Padding(4, 3, 4, 3);
            moveUpButton.Name = ResourceText.Get(1306082184);
            moveUpButton.Size = new Size(77, 25);
            moveUpButton.TabIndex = 2;
            moveUpButton.Text = ResourceText.Get(1306082421);
            moveUpButton.UseVisualStyleBackColor = true;
            moveUpButton.Click += RemoveMetric;
            // moveDownButton
            moveDownButton.Enabled = false;
            moveDownButton.Location = new Point(149, 153);
            moveDownButton.Margin = new Padding(4, 3, 4, 3);
            moveDownButton.Name = ResourceText.Get(1306082406);
            moveDownButton.Size = new Size(64, 25);
            moveDownButton.TabIndex = 3;
            moveDownButton.Text = ResourceText.Get(1306082388);
            moveDownButton.UseVisualStyleBackColor = true;
            moveDownButton.Click += OnMoveDownClicked;
            // metricGroup
            metricGroup.Controls.Add(associationFilterBox);
            metricGroup.Controls.Add(searchLabel);
            metricGroup.Controls.Add(metricNameLabel);
            metricGroup.Controls.Add(idInput);
            metricGroup.Controls.Add(metricFormatLabel);
            metricGroup.Controls.Add(metricFormatBox);
            metricGroup.Controls.Add(metricAggregateLabel);
            metricGroup.Controls.Add(aggregationCombo);
            metricGroup.Controls.Add(metricSourceLabel);
            metricGroup.Controls.Add(metricSourceCombo);
            metricGroup.Controls.Add(metricFilterLabel);
            metricGroup.Controls.Add(metricFilterCombo);
            metricGroup.Controls.Add(metricExpressionLabel);
            metricGroup.Controls.Add(formulaBox);
            metricGroup.Controls.Add(keyCheckList);
            metricGroup.Controls.Add(bandCheckList);
            metricGroup.Controls.Add(modeCheckList);
            metricGroup.Controls.Add(sortLabel);
            metricGroup.Controls.Add(grantTagCombo);
            metricGroup.Location = new Point(224, 6);
            metricGroup.Margin = new Padding(4, 3, 4, 3);
            metricGroup.Name = ResourceText.Get(1306082378);
            metricGroup.Padding = new Padding(4, 3, 4, 3);
            metricGroup.Size = new Size(397, 388);
            metricGroup.TabIndex = 4;
            metricGroup.TabStop = false;
            metricGroup.Text = ResourceText.Get(1306082356);
            // associationFilterBox
            associationFilterBox.Enabled = false;
            associationFilterBox.Location = new Point(291, 102);
            associationFilterBox.Margin = new Padding(4, 3, 4, 3);
            associationFilterBox.Name = ResourceText.Get(1306082337);
            associationFilterBox.Size = new Size(93, 22);
            associationFilterBox.TabIndex = 11;
            // searchLabel
            searchLabel.AutoSize = true;
            searchLabel.Location = new Point(218, 106);
            searchLabel.Margin = new Padding(4, 0, 4, 0);
            searchLabel.Name = ResourceText.Get(1306085578);
            searchLabel.Size = new Size(67, 14);
            searchLabel.TabIndex = 10;
            searchLabel.Text = ResourceText.Get(1306082311);
            // metricNameLabel
            metricNameLabel.AutoSize = true;
            metricNameLabel.Location = new Point(12, 22);
            metricNameLabel.Margin = new Padding(4, 0, 4, 0);
            metricNameLabel.Name = ResourceText.Get(1306082549);
            metricNameLabel.Size = new Size(19, 14);
            metricNameLabel.TabIndex = 0;
            metricNameLabel.Text = ResourceText.Get(1306082531);
            // idInput
            idInput.AllowedCharacters = string.Empty;
            idInput.BackColor = SystemColors.Window;
            idInput.Enabled = false;
            idInput.Location = new Point(93, 18);
            idInput.Margin = new Padding(4, 3, 4, 3);
            idInput.Name = ResourceText.Get(1306082520);
            idInput.Required = false;
            idInput.Size = new Size(291, 22);
            idInput.TabIndex = 0;
            idInput.Watermark = string.Empty;
            // metricFormatLabel
            metricFormatLabel.AutoSize = true;
            metricFormatLabel.Location = new Point(12, 50);
            metricFormatLabel.Margin = new Padding(4, 0, 4, 0);
            metricFormatLabel.Name = ResourceText.Get(1306082505);
            metricFormatLabel.Size = new Size(31, 14);
            metricFormatLabel.TabIndex = 1;
            metricFormatLabel.Text = ResourceText.Get(1306081752);
            // metricFormatBox
            metricFormatBox.Enabled = false;
            metricFormatBox.Location = new Point(93, 46);
            metricFormatBox.Margin = new Padding(4, 3, 4, 3);
            metricFormatBox.Name = ResourceText.Get(1306082482);
            metricFormatBox.Size = new Size(291, 22);
            metricFormatBox.TabIndex = 1;
            // metricAggregateLabel
            metricAggregateLabel.AutoSize = true;
            metricAggregateLabel.Location = new Point(12, 78);
            metricAggregateLabel.Margin = new Padding(4, 0, 4, 0);
            metricAggregateLabel.Name = ResourceText.Get(1306082462);
            metricAggregateLabel.Size = new Size(74, 14);
            metricAggregateLabel.TabIndex = 2;
            metricAggregateLabel.Text = ResourceText.Get(1306082439);
            // aggregationCombo
            aggregationCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            aggregationCombo.Enabled = false;
            aggregationCombo.Location = new Point(94, 74);
            aggregationCombo.Margin = new Padding(4, 3, 4, 3);
            aggregationCombo.Name = ResourceText.Get(1306082677);
            aggregationCombo.Size = new Size(150, 22);
            aggregationCombo.TabIndex = 2;
            // metricSourceLabel
            metricSourceLabel.AutoSize = true;
            metricSourceLabel.Location = new Point(12, 106);
            metricSourceLabel.Margin = new Padding(4, 0, 4, 0);
            metricSourceLabel.Name = ResourceText.Get(1306082650);
            metricSourceLabel.Size = new Size(64, 14);
            metricSourceLabel.TabIndex = 3;
            metricSourceLabel.Text = ResourceText.Get(1306082633);
            // metricSourceCombo
            metricSourceCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            metricSourceCombo.Enabled = false;
            metricSourceCombo.Location = new Point(93, 102);
            metricSourceCombo.Margin = new Padding(4, 3, 4, 3);
            metricSourceCombo.Name = ResourceText.Get(1306082614);
            metricSourceCombo.Size = new Size(117, 22);
            metricSourceCombo.TabIndex = 3;
            // metricFilterLabel
            metricFilterLabel.AutoSize = true;
            metricFilterLabel.Location = new Point(245, 78);
            metricFilterLabel.Margin = new Padding(4, 0, 4, 0);
            metricFilterLabel.Name = ResourceText.Get(1306082597);
            metricFilterLabel.Size = new Size(60, 14);
            metricFilterLabel.TabIndex = 4;
            metricFilterLabel.Text = ResourceText.Get(1306082571);
            // metricFilterCombo
            metricFilterCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            metricFilterCombo.Enabled = false;
            metricFilterCombo.Location = new Point(315, 74);
            metricFilterCombo.Margin = new Padding(4, 3, 4, 3);
            metricFilterCombo.Name = ResourceText.Get(1306082811);
            metricFilterCombo.Size = new Size(69, 22);
            metricFilterCombo.TabIndex = 4;
            // metricExpressionLabel
            metricExpressionLabel.AutoSize = true;
            metricExpressionLabel.Location = new Point(12, 134);
            metricExpressionLabel.Margin = new Padding(4, 0, 4, 0);
            metricExpressionLabel.Name = ResourceText.Get(1306082785);
            metricExpressionLabel.Size = new Size(49, 14);
            metricExpressionLabel.TabIndex = 5;
            metricExpressionLabel.Text = ResourceText.Get(1306082760);
            // formulaBox
            formulaBox.Enabled = false;
            formulaBox.Location = new Point(93, 130);
            formulaBox.Margin = new Padding(4, 3, 4, 3);
            formulaBox.Name = ResourceText.Get(1306082746);
            formulaBox.Size = new Size(291, 22);
            formulaBox.TabIndex = 5;
            // keyCheckList
            keyCheckList.AllowAdd = false;
            keyCheckList.AllowAddByEvent = false;
            keyCheckList.AllowDelete = false;
            keyCheckList.AllowEdit = false;
            keyCheckList.AllowUpDown = false;
            keyCheckList.CheckOnClick = true;
            keyCheckList.Description = ResourceText.Get(1306082724);
            keyCheckList.Enabled = false;
            keyCheckList.Font = new Font(ResourceText.Get(1306088983), 9f);
            keyCheckList.Location = new Point(12, 162);
            keyCheckList.Margin = new Padding(5, 3, 5, 3);
            keyCheckList.Name = ResourceText.Get(1306082705);
            keyCheckList.Size = new Size(117, 193);
            keyCheckList.TabIndex = 6;
            keyCheckList.TextCharacterCasing = CharacterCasing.Normal;
            // bandCheckList
            bandCheckList.AllowAdd = false;
            bandCheckList.AllowAddByEvent = false;
            bandCheckList.AllowDelete = false;
            bandCheckList.AllowEdit = false;
            bandCheckList.AllowUpDown = false;
            bandCheckList.CheckOnClick = true;
            bandCheckList.Description = ResourceText.Get(1306082943);
            bandCheckList.Enabled = false;
            bandCheckList.Font = new Font(ResourceText.Get(1306088983), 9f);
            bandCheckList.Location = new Point(135, 162);
            bandCheckList.Margin = new Padding(5, 3, 5, 3);
            bandCheckList.Name = ResourceText.Get(1306082931);
            bandCheckList.Size = new Size(117, 193);
            bandCheckList.TabIndex = 7;
            bandCheckList.TextCharacterCasing = CharacterCasing.Normal;
            // modeCheckList
            modeCheckList.AllowAdd = false;
            modeCheckList.AllowAddByEvent = false;
            modeCheckList.AllowDelete = false;
            modeCheckList.AllowEdit = false;
            modeCheckList.AllowUpDown = false;
            modeCheckList.CheckOnClick = true;
            modeCheckList.Description = ResourceText.Get(1306082911);
            modeCheckList.Enabled = false;
            modeCheckList.Font = new Font(ResourceText.Get(1306088983), 9f);
            modeCheckList.Location = new Point(257, 162);
            modeCheckList.Margin = new Padding(5, 3, 5, 3);
            modeCheckList.Name = ResourceText.Get(1306082899);
            modeCheckList.Size = new Size(117, 193);
            modeCheckList.TabIndex = 8;
            modeCheckList.TextCharacterCasing = CharacterCasing.Normal;
            // sortLabel
            sortLabel.AutoSize = true;
            sortLabel.Location = new Point(0, 361);
            sortLabel.Margin = new Padding(4, 0, 4, 0);
            sortLabel.Name = ResourceText.Get(1306082879);
            sortLabel.Size = new Size(67, 14);
            sortLabel.TabIndex = 9;
            sortLabel.Text = ResourceText.Get(1306082850);
            // grantTagCombo
            grantTagCombo.Enabled = false;
            grantTagCombo.FileName = string.Empty;
            grantTagCombo.Font = new Font(ResourceText.Get(1306088983), 9f);
            grantTagCombo.Location = new Point(82, 358);
            grantTagCombo.Margin = new Padding(0);
            grantTagCombo.Name = ResourceText.Get(1306082835);
            grantTagCombo.Size = new Size(292, 27);
            grantTagCombo.TabIndex = 9;
            grantTagCombo.Value = (List<string>)resources.GetObject(ResourceText.Get(1306083062));
            // viewsTab
            viewsTab.Controls.Add(addViewButton);
            viewsTab.Controls.Add(viewList);
            viewsTab.Controls.Add(removeViewButton);
            viewsTab.Controls.Add(editViewButton);
            viewsTab.Controls.Add(previewViewButton);
            viewsTab.Controls.Add(viewGroup);
            viewsTab.Location = new Point(4, 26);
            viewsTab.Margin = new Padding(4, 3, 4, 3);
            viewsTab.Name = ResourceText.Get(1306083031);
            viewsTab.Padding = new Padding(4, 3, 4, 3);
            viewsTab.Size = new Size(632, 395);
            viewsTab.TabIndex = 2;
            viewsTab.Text = ResourceText.Get(1306083008);
            viewsTab.UseVisualStyleBackColor = true;
            // addViewButton
            addViewButton.Enabled = false;
            addViewButton.Location = new Point(7, 184);
            addViewButton.Margin = new Padding(4, 3, 4, 3);
            addViewButton.Name = ResourceText.Get(1306082996);
            addViewButton.Size = new Size(64, 25);
            addViewButton.TabIndex = 5;
            addViewButton.Text = ResourceText.Get(1306082245);
            addViewButton.UseVisualStyleBackColor = true;
            addViewButton.Click += CancelViewEdit;
            // viewList
            viewList.FormattingEnabled = true;
            viewList.ItemHeight = 14;
            viewList.Location = new Point(7, 6);
            viewList.Margin = new Padding(4, 3, 4, 3);
            viewList.Name = ResourceText.Get(1306082979);
            viewList.Size = new Size(209, 130);
            viewList.TabIndex = 0;
            viewList.DoubleClick += OnViewSelected;
            // removeViewButton
            removeViewButton.Enabled = false;
            removeViewButton.Location = new Point(7, 153);
            removeViewButton.Margin = new Padding(4, 3, 4, 3);
            removeViewButton.Name = ResourceText.Get(1306082965);
            removeViewButton.Size = new Size(64, 25);
            removeViewButton.TabIndex = 1;
            removeViewButton.Text = ResourceText.Get(1306082197);
            removeViewButton.UseVisualStyleBackColor = true;
            removeViewButton.Click += SaveView;
            // editViewButton
            editViewButton.Enabled = false;
            editViewButton.Location = new Point(74, 153);
            editViewButton.Margin = new Padding(4, 3, 4, 3);
            editViewButton.Name = ResourceText.Get(1306082946);
            editViewButton.Size = new Size(76, 25);
            editViewButton.TabIndex = 2;
            editViewButton.Text = ResourceText.Get(1306082421);
            editViewButton.UseVisualStyleBackColor = true;
            editViewButton.Click += RemoveView;
            // previewViewButton
            previewViewButton.Enabled = false;
            previewViewButton.Location = new Point(149, 153);
            previewViewButton.Margin = new Padding(4, 3, 4, 3);
            previewViewButton.Name = ResourceText.Get(1306083185);
            previewViewButton.Size = new Size(64, 25);
            previewViewButton.TabIndex = 3;
            previewViewButton.Text = ResourceText.Get(1306082388);
            previewViewButton.UseVisualStyleBackColor = true;
            previewViewButton.Click += NewView;
            // viewGroup
            viewGroup.Controls.Add(viewNameLabel);
            viewGroup.Controls.Add(viewIdInput);
            viewGroup.Controls.Add(viewTitleLabel);
            viewGroup.Controls.Add(viewTitleBox);
            viewGroup.Controls.Add(viewTypeLabel);
            viewGroup.Controls.Add(viewKindCombo);
            viewGroup.Controls.Add(viewColumnsLabel);
            viewGroup.Controls.Add(viewColumnsBox);
            viewGroup.Controls.Add(viewSortLabel);
            viewGroup.Controls.Add(groupByCombo);
            viewGroup.Controls.Add(topNLabel);
            viewGroup.Controls.Add(topNUpDown);
            viewGroup.Controls.Add(viewGroupLabel);
            viewGroup.Controls.Add(metricIdsCombo);
            viewGroup.Location = new Point(224, 6);
            viewGroup.Margin = new Padding(4, 3, 4, 3);
            viewGroup.Name = ResourceText.Get(1306083169);
            viewGroup.Padding = new Padding(4, 3, 4, 3);
            viewGroup.Size = new Size(397, 215);
            viewGroup.TabIndex = 4;
            viewGroup.TabStop = false;
            viewGroup.Text = ResourceText.Get(1306083149);
            // viewNameLabel
            viewNameLabel.AutoSize = true;
            viewNameLabel.Location = new Point(12, 22);
            viewNameLabel.Margin = new Padding(4, 0, 4, 0);
            viewNameLabel.Name = ResourceText.Get(1306083128);
            viewNameLabel.Size = new Size(19, 14);
            viewNameLabel.TabIndex = 0;
            viewNameLabel.Text = ResourceText.Get(1306082531);
            // viewIdInput
            viewIdInput.AllowedCharacters = string.Empty;
            viewIdInput.BackColor = SystemColors.Window;
            viewIdInput.Enabled = false;
            viewIdInput.Location = new Point(93, 18);
            viewIdInput.Margin = new Padding(4, 3, 4, 3);
            viewIdInput.Name = ResourceText.Get(1306083112);
            viewIdInput.Required = false;
            viewIdInput.Size = new Size(291, 22);
            viewIdInput.TabIndex = 0;
            viewIdInput.Watermark = string.Empty;
            // viewTitleLabel
            viewTitleLabel.AutoSize = true;
            viewTitleLabel.Location = new Point(12, 50);
            viewTitleLabel.Margin = new Padding(4, 0, 4, 0);
            viewTitleLabel.Name = ResourceText.Get(1306083099);
            viewTitleLabel.Size = new Size(31, 14);
            viewTitleLabel.TabIndex = 1;
            viewTitleLabel.Text = ResourceText.Get(1306081752);
            // viewTitleBox
            viewTitleBox.Enabled = false;
            viewTitleBox.Location = new Point(93, 46);
            viewTitleBox.Margin = new Padding(4, 3, 4, 3);
            viewTitleBox.Name = ResourceText.Get(1306083078);
            viewTitleBox.Size = new Size(291, 22);
            viewTitleBox.TabIndex = 1;
            // viewTypeLabel
            viewTypeLabel.AutoSize = true;
            viewTypeLabel.Location = new Point(12, 78);
            viewTypeLabel.Margin = new Padding(4, 0, 4, 0);
            viewTypeLabel.Name = ResourceText.Get(1306083316);
            viewTypeLabel.Size = new Size(30, 14);
            viewTypeLabel.TabIndex = 2;
            viewTypeLabel.Text = ResourceText.Get(1306081997);
            // viewKindCombo
            viewKindCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            viewKindCombo.Enabled = false;
            viewKindCombo.Location = new Point(93, 74);
            viewKindCombo.Margin = new Padding(4, 3, 4, 3);
            viewKindCombo.Name = ResourceText.Get(1306083292);
            viewKindCombo.Size = new Size(139, 22);
            viewKindCombo.TabIndex = 2;
            // viewColumnsLabel
            viewColumnsLabel.AutoSize = true;
            viewColumnsLabel.Location = new Point(12, 106);
            viewColumnsLabel.Margin = new Padding(4, 0, 4, 0);
            viewColumnsLabel.Name = ResourceText.Get(1306083268);
            viewColumnsLabel.Size = new Size(56, 14);
            viewColumnsLabel.TabIndex = 3;
            viewColumnsLabel.Text = ResourceText.Get(1306083246);
            // viewColumnsBox
            viewColumnsBox.Enabled = false;
            viewColumnsBox.Location = new Point(93, 102);
            viewColumnsBox.Margin = new Padding(4, 3, 4, 3);
            viewColumnsBox.Name = ResourceText.Get(1306083230);
            viewColumnsBox.Size = new Size(139, 22);
            viewColumnsBox.TabIndex = 3;
            // viewSortLabel
            viewSortLabel.AutoSize = true;
            viewSortLabel.Location = new Point(245, 106);
            viewSortLabel.Margin = new Padding(4, 0, 4, 0);
            viewSortLabel.Name = ResourceText.Get(1306083211);
            viewSortLabel.Size = new Size(57, 14);
            viewSortLabel.TabIndex = 4;
            viewSortLabel.Text = ResourceText.Get(1306079348);
            // groupByCombo
            groupByCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            groupByCombo.DropDownWidth = 150;
            groupByCombo.Enabled = false;
            groupByCombo.Location = new Point(315, 102);
            groupByCombo.Margin = new Padding(4, 3, 4, 3);
            groupByCombo.Name = ResourceText.Get(1306079335);
            groupByCombo.Size = new Size(69, 22);
            groupByCombo.TabIndex = 4;
            // topNLabel
            topNLabel.AutoSize = true;
            topNLabel.Location = new Point(12, 134);
            topNLabel.Margin = new Padding(4, 0, 4, 0);
            topNLabel.Name = ResourceText.Get(1306079312);
            topNLabel.Size = new Size(41, 14);
            topNLabel.TabIndex = 5;
            topNLabel.Text = ResourceText.Get(1306079294);
            // topNUpDown
            topNUpDown.Enabled = false;
            topNUpDown.Location = new Point(93, 130);
            topNUpDown.Margin = new Padding(4, 3, 4, 3);
            topNUpDown.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            topNUpDown.Name = ResourceText.Get(1306079282);
            topNUpDown.Size = new Size(70, 22);
            topNUpDown.TabIndex = 5;
            // viewGroupLabel
            viewGroupLabel.AutoSize = true;
            viewGroupLabel.Location = new Point(12, 162);
            viewGroupLabel.Margin = new Padding(4, 0, 4, 0);
            viewGroupLabel.Name = ResourceText.Get(1306079264);
            viewGroupLabel.Size = new Size(61, 14);
            viewGroupLabel.TabIndex = 6;
            viewGroupLabel.Text = ResourceText.Get(1306079243);
            // metricIdsCombo
            metricIdsCombo.Enabled = false;
            metricIdsCombo.FileName = string.Empty;
            metricIdsCombo.Font = new Font(ResourceText.Get(1306088983), 9f);
            metricIdsCombo.Location = new Point(93, 158);
            metricIdsCombo.Margin = new Padding(0);
            metricIdsCombo.Name = ResourceText.Get(1306079480);
            metricIdsCombo.Size = new Size(292, 27);
            metricIdsCombo.TabIndex = 6;
            metricIdsCombo.Value = (List<string>)resources.GetObject(ResourceText.Get(1306079459));
            // filtersTab
            filtersTab.Controls.Add(defaultFieldsButton);
            filtersTab.Controls.Add(exportFieldList);
            filtersTab.Controls.Add(allScopesCheck);
            filtersTab.Controls.Add(exportScopeLabel);
            filtersTab.Controls.Add(exportScopeCombo);
            filtersTab.Controls.Add(filterValueLabel);
            filtersTab.Controls.Add(filterValueBox);
            filtersTab.Controls.Add(checkAllButton);
            filtersTab.Controls.Add(filterRemoveButton);
            filtersTab.Location = new Point(4, 26);
            filtersTab.Margin = new Padding(4, 3, 4, 3);
            filtersTab.Name = ResourceText.Get(1306079428);
            filtersTab.Padding = new Padding(4, 3, 4, 3);
            filtersTab.Size = new Size(632, 395);
            filtersTab.TabIndex = 3;
            filtersTab.Text = ResourceText.Get(1306079409);
            filtersTab.UseVisualStyleBackColor = true;
            // defaultFieldsButton
            defaultFieldsButton.Location = new Point(420, 95);
            defaultFieldsButton.Name = ResourceText.Get(1306079388);
            defaultFieldsButton.Size = new Size(86, 23);
            defaultFieldsButton.TabIndex = 8;
            defaultFieldsButton.Text = ResourceText.Get(1306079366);
            defaultFieldsButton.UseVisualStyleBackColor = true;
            defaultFieldsButton.Click += SelectDefaultFields;
            // exportFieldList
            exportFieldList.AllowAdd = false;
            exportFieldList.AllowAddByEvent = false;
            exportFieldList.AllowDelete = false;
            exportFieldList.AllowEdit = false;
            exportFieldList.AllowUpDown = false;
            exportFieldList.CheckOnClick = true;
            exportFieldList.Description = ResourceText.Get(1306079604);
            exportFieldList.Enabled = false;
            exportFieldList.Font = new Font(ResourceText.Get(1306088983), 9f);
            exportFieldList.Location = new Point(8, 6);
            exportFieldList.Margin = new Padding(5, 3, 5, 3);
            exportFieldList.Name = ResourceText.Get(1306079589);
            exportFieldList.Size = new Size(300, 335);
            exportFieldList.TabIndex = 0;
            exportFieldList.TextCharacterCasing = CharacterCasing.Normal;
            // allScopesCheck
            allScopesCheck.AutoSize = true;
            allScopesCheck.Checked = true;
            allScopesCheck.CheckState = CheckState.Checked;
            allScopesCheck.Enabled = false;
            allScopesCheck.Location = new Point(330, 10);
            allScopesCheck.Margin = new Padding(4, 3, 4, 3);
            allScopesCheck.Name = ResourceText.Get(1306079566);
            allScopesCheck.Size = new Size(170, 18);
            allScopesCheck.TabIndex = 3;
            allScopesCheck.Text = ResourceText.Get(1306079543);
            allScopesCheck.UseVisualStyleBackColor = true;
            allScopesCheck.CheckedChanged += UpdateReferenceScopeEnabled;
            // exportScopeLabel
            exportScopeLabel.AutoSize = true;
            exportScopeLabel.Location = new Point(330, 40);
            exportScopeLabel.Margin = new Padding(4, 0, 4, 0);
            exportScopeLabel.Name = ResourceText.Get(1306079510);
            exportScopeLabel.Size = new Size(63, 14);
            exportScopeLabel.TabIndex = 4;
            exportScopeLabel.Text = ResourceText.Get(1306081840);
            // exportScopeCombo
            exportScopeCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            exportScopeCombo.Enabled = false;
            exportScopeCombo.Location = new Point(420, 36);
            exportScopeCombo.Margin = new Padding(4, 3, 4, 3);
            exportScopeCombo.Name = ResourceText.Get(1306079742);
            exportScopeCombo.Size = new Size(174, 22);
            exportScopeCombo.TabIndex = 5;
            // filterValueLabel
            filterValueLabel.AutoSize = true;
            filterValueLabel.Location = new Point(330, 70);
            filterValueLabel.Margin = new Padding(4, 0, 4, 0);
            filterValueLabel.Name = ResourceText.Get(1306079718);
            filterValueLabel.Size = new Size(75, 14);
            filterValueLabel.TabIndex = 6;
            filterValueLabel.Text = ResourceText.Get(1306079695);
            // filterValueBox
            filterValueBox.Enabled = false;
            filterValueBox.Location = new Point(420, 66);
            filterValueBox.Margin = new Padding(4, 3, 4, 3);
            filterValueBox.Name = ResourceText.Get(1306079676);
            filterValueBox.Size = new Size(174, 22);
            filterValueBox.TabIndex = 7;
            // checkAllButton
            checkAllButton.Enabled = false;
            checkAllButton.Location = new Point(8, 347);
            checkAllButton.Margin = new Padding(4, 3, 4, 3);
            checkAllButton.Name = ResourceText.Get(1306079652);
            checkAllButton.Size = new Size(75, 25);
            checkAllButton.TabIndex = 1;
            checkAllButton.Text = ResourceText.Get(1306079628);
            checkAllButton.UseVisualStyleBackColor = true;
            checkAllButton.Click += CheckAllFields;
            // filterRemoveButton
            filterRemoveButton.Enabled = false;
            filterRemoveButton.Location = new Point(90, 347);
            filterRemoveButton.Margin = new Padding(4, 3, 4, 3);
            filterRemoveButton.Name = ResourceText.Get(1306079869);
            filterRemoveButton.Size = new Size(85, 25);
            filterRemoveButton.TabIndex = 2;
            filterRemoveButton.Text = ResourceText.Get(1306079842);
            filterRemoveButton.UseVisualStyleBackColor = true;
            filterRemoveButton.Click += UncheckAllFields;
            // filterHintLabel
            filterHintLabel.Dock = DockStyle.Top;
            filterHintLabel.Font = new Font(ResourceText.Get(1306088983), 9f, FontStyle.Bold);
            filterHintLabel.ForeColor = Color.DarkBlue;
            filterHintLabel.Location = new Point(0, 24);
            filterHintLabel.Margin = new Padding(4, 0, 4, 0);
            filterHintLabel.Name = ResourceText.Get(1306079824);
            filterHintLabel.Size = new Size(969, 30);
            filterHintLabel.TabIndex = 6;
            filterHintLabel.Text = ResourceText.Get(1306079810);
            filterHintLabel.TextAlign = ContentAlignment.MiddleLeft;
            // menuStrip
            menuStrip.Items.AddRange(new ToolStripItem[] { fileMenu });
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = ResourceText.Get(1306088281);
            menuStrip.Size = new Size(969, 24);
            menuStrip.TabIndex = 8;
            menuStrip.Text = ResourceText.Get(1306088281);
            // fileMenu
            fileMenu.DropDownItems.AddRange(new ToolStripItem[] { editMenu, helpMenu });
            fileMenu.Name = ResourceText.Get(1306087862);
            fileMenu.Size = new Size(37, 20);
            fileMenu.Text = ResourceText.Get(1306087834);
            // editMenu
            editMenu.Name = ResourceText.Get(1306079750);
            editMenu.Size = new Size(145, 22);
            editMenu.Text = ResourceText.Get(1306079970);
            editMenu.Click += ImportReport;
            // helpMenu
            helpMenu.Name = ResourceText.Get(1306079951);
            helpMenu.Size = new Size(145, 22);
            helpMenu.Text = ResourceText.Get(1306079915);
            helpMenu.Click += ExportReport;
            // FormCustomReportManager
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(969, 520);
            Controls.Add(layoutPanel);
            Controls.Add(filterHintLabel);
            Controls.Add(menuStrip);
            Font = new Font(ResourceText.Get(1306088983), 9f);
            Icon = (Icon)resources.GetObject(ResourceText.Get(1306097274));
            MainMenuStrip = menuStrip;
            Margin = new Padding(5, 3, 5, 3);
            Name = ResourceText.Get(1306079892);
            Text = ResourceText.Get(1306080118);
            Load += OnFormLoad;
            layoutPanel.ResumeLayout(false);
            layoutPanel.PerformLayout();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            tabs.ResumeLayout(false);
            generalTab.ResumeLayout(false);
            generalTab.PerformLayout();
            periodGroup.ResumeLayout(false);
            periodGroup.PerformLayout();
            ((ISupportInitialize)yearPicker).EndInit();
            metricsTab.ResumeLayout(false);
            metricGroup.ResumeLayout(false);
            metricGroup.PerformLayout();
            viewsTab.ResumeLayout(false);
            viewGroup.ResumeLayout(false);
            viewGroup.PerformLayout();
            ((ISupportInitialize)topNUpDown).EndInit();
            filtersTab.ResumeLayout(false);
            filtersTab.PerformLayout();
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
