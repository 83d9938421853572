/*
 * Builds the form's three tabs, toolstrips and option groups, and wires their click and change
 * events to handlers.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using NORDABEX.Controls;
using NORDABEX.Controls.QsoControl;

namespace NORDABEX.OUTPUT
{
    public partial class LabelPrintForm : NORDABEXFormBase
    {
        #region Designer

        /// <summary>
        /// Layout stays suspended while the controls are configured and resumes only at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LabelPrintForm));
            filterLayoutPanel = new TableLayoutPanel();
            qsoGrid = new UCQsoGrid();
            sentStatusLabel = new Label();
            sentStatusComboBox = new ComboBox();
            qslViaLabel = new Label();
            qslViaComboBox = new ComboBox();
            includeConfirmedCheckBox = new CheckBox();
            dateRangePicker = new UCDateRange();
            callsignComboBox = new ComboBox();
            callsignLabel = new Label();
            selectAllCheckBox = new CheckBox();
            linkedCheckBox = new CheckBox();
            mainTabControl = new TabControl();
            labelTab = new TabPage();
            buttonToolStrip = new ToolStrip();
            printButton = new ToolStripButton();
            previewButton = new ToolStripButton();
            refreshToolStripButton = new ToolStripButton();
            statisticsTab = new TabPage();
            footerLayoutPanel = new TableLayoutPanel();
            statisticPanel = new UCQSOLabelStatistic();
            formatGroupBox = new GroupBox();
            callsignRouteRadio = new RadioButton();
            formatRadioTwo = new RadioButton();
            formatRadioThree = new RadioButton();
            formatRadioFour = new RadioButton();
            defaultRouteRadio = new RadioButton();
            selectionCheckbox = new UCSelectionCheckbox();
            footerPanel = new Panel();
            offsetLabel = new Label();
            offsetTextBox = new TextBox();
            rowsLabel = new Label();
            rowsTextBox = new TextBox();
            settingsToolStrip = new ToolStrip();
            settingsLabel = new ToolStripLabel();
            callsignTextBox = new ToolStripTextBox();
            settingsButtonOne = new ToolStripButton();
            settingsButtonTwo = new ToolStripButton();
            settingsButtonThree = new ToolStripButton();
            settingsButtonFour = new ToolStripButton();
            commentTextBox = new TextBox();
            commentLabel = new Label();
            nameTextBox = new TextBox();
            nameLabel = new Label();
            bandLabel = new Label();
            countTextBox = new TextBox();
            countLabel = new Label();
            filterTextBox = new TextBox();
            includeHeaderCheck = new CheckBox();
            includeFooterCheck = new CheckBox();
            footerLabel = new Label();
            headerLabel = new Label();
            addButton = new Button();
            removeButton = new Button();
            moveButton = new Button();
            searchTextBox = new TextBox();
            showPreviewCheckBox = new CheckBox();
            elapsedLabel = new UCTimedLabel();
            secondToolStrip = new ToolStrip();
            helpToolStripButton = new ToolStripButton();
            refreshButton = new ToolStripButton();
            thirdToolStrip = new ToolStrip();
            toolStripLabelOne = new ToolStripLabel();
            toolStripLabelTwo = new ToolStripLabel();
            toolStripLabelThree = new ToolStripLabel();
            toolStripLabelFour = new ToolStripLabel();
            loadButton = new ToolStripButton();
            saveButton = new ToolStripButton();
            exportButton = new ToolStripButton();
            closeButton = new ToolStripButton();
            optionsTab = new TabPage();
            alignGroupBox = new GroupBox();
            dateLayoutPanel = new TableLayoutPanel();
            reversedStatusComboBox = new ComboBox();
            dateLabel = new Label();
            sentStatusCombo = new ComboBox();
            statusFilterLabel = new Label();
            alignSelectionCheckbox = new UCSelectionCheckbox();
            datePicker = new DateTimePicker();
            applyToLabelsCheck = new CheckBox();
            hintOne = new UCHint();
            hintTwo = new UCHint();
            okButton = new Button();
            autoPrintCheckBox = new CheckBox();
            hintThree = new UCHint();
            copiesGroupBox = new GroupBox();
            copiesLabel = new Label();
            resetButton = new Button();
            marginLabel = new Label();
            copiesNumericUpDown = new NumericUpDown();
            copiesTotalLabel = new Label();
            browseButton = new Button();
            includeGroupBox = new GroupBox();
            optionCheckSix = new CheckBox();
            includeGridCheck = new CheckBox();
            optionCheckSeven = new CheckBox();
            includeTotalsCheck = new CheckBox();
            includeBorderCheck = new CheckBox();
            optionCheckOne = new CheckBox();
            optionCheckTwo = new CheckBox();
            optionCheckThree = new CheckBox();
            optionCheckFour = new CheckBox();
            optionCheckFive = new CheckBox();
            actionGroupBox = new GroupBox();
            sortGroupBox = new GroupBox();
            sortAscRadio = new RadioButton();
            alignCenterRadio = new RadioButton();
            alignJustifyRadio = new RadioButton();
            sortOrderGroupBox = new GroupBox();
            sortDescRadio = new RadioButton();
            alignLeftRadio = new RadioButton();
            sortDefaultRadio = new RadioButton();
            cancelButton = new Button();
            applyButton = new Button();
            presetComboBox = new ComboBox();
            presetLabel = new Label();
            toolTip = new ToolTip(components);
            trayIcon = new NotifyIcon(components);
            statusStrip = new StatusStrip();
            statusLabelOne = new ToolStripStatusLabel();
            statusLabelTwo = new ToolStripStatusLabel();
            statusLabelThree = new ToolStripStatusLabel();
            statusLabelFour = new ToolStripStatusLabel();
            lastUpdateStatusLabel = new ToolStripStatusLabel();
            filterLayoutPanel.SuspendLayout();
            mainTabControl.SuspendLayout();
            labelTab.SuspendLayout();
            buttonToolStrip.SuspendLayout();
            statisticsTab.SuspendLayout();
            footerLayoutPanel.SuspendLayout();
            formatGroupBox.SuspendLayout();
            footerPanel.SuspendLayout();
            settingsToolStrip.SuspendLayout();
            secondToolStrip.SuspendLayout();
            thirdToolStrip.SuspendLayout();
            optionsTab.SuspendLayout();
            alignGroupBox.SuspendLayout();
            dateLayoutPanel.SuspendLayout();
            ((ISupportInitialize)hintOne).BeginInit();
            ((ISupportInitialize)hintTwo).BeginInit();
            ((ISupportInitialize)hintThree).BeginInit();
            copiesGroupBox.SuspendLayout();
            ((ISupportInitialize)copiesNumericUpDown).BeginInit();
            includeGroupBox.SuspendLayout();
            actionGroupBox.SuspendLayout();
            sortGroupBox.SuspendLayout();
            sortOrderGroupBox.SuspendLayout();
            statusStrip.SuspendLayout();
            SuspendLayout();
            // 
            // filterLayoutPanel
            // 
            filterLayoutPanel.ColumnCount = 6;
            filterLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            filterLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            filterLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            filterLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            filterLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            filterLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            filterLayoutPanel.Controls.Add(qsoGrid, 0, 2);
            filterLayoutPanel.Controls.Add(sentStatusLabel, 0, 0);
            filterLayoutPanel.Controls.Add(sentStatusComboBox, 1, 0);
            filterLayoutPanel.Controls.Add(qslViaLabel, 0, 1);
            filterLayoutPanel.Controls.Add(qslViaComboBox, 1, 1);
            filterLayoutPanel.Controls.Add(includeConfirmedCheckBox, 2, 0);
            filterLayoutPanel.Controls.Add(dateRangePicker, 3, 0);
            filterLayoutPanel.Controls.Add(callsignComboBox, 3, 1);
            filterLayoutPanel.Controls.Add(callsignLabel, 2, 1);
            filterLayoutPanel.Controls.Add(selectAllCheckBox, 4, 0);
            filterLayoutPanel.Controls.Add(linkedCheckBox, 4, 1);
            filterLayoutPanel.Dock = DockStyle.Fill;
            filterLayoutPanel.Location = new Point(3, 38);
            filterLayoutPanel.Name = EmbeddedStringLoader.GetString(615672175);
            filterLayoutPanel.RowCount = 3;
            filterLayoutPanel.RowStyles.Add(new RowStyle());
            filterLayoutPanel.RowStyles.Add(new RowStyle());
            filterLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            filterLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            filterLayoutPanel.Size = new Size(874, 414);
            filterLayoutPanel.TabIndex = 0;
            // 
            // qsoGrid
            // 
            qsoGrid.AllowDetach = false;
            qsoGrid.AllowUpdates = true;
            qsoGrid.AllowUserToDeleteRows = false;
            qsoGrid.AllowUserToRefresh = true;
            qsoGrid.AutonomousGrid = true;
            filterLayoutPanel.SetColumnSpan(qsoGrid, 6);
            qsoGrid.Dock = DockStyle.Fill;
            qsoGrid.FixedQueryParameters = null;
            qsoGrid.FixedSortParameters = null;
            qsoGrid.Font = new Font(EmbeddedStringLoader.GetString(615672332), 9F);
            qsoGrid.GridName = EmbeddedStringLoader.GetString(615672189);
            qsoGrid.Location = new Point(4, 132);
            qsoGrid.Margin = new Padding(4, 3, 4, 3);
            qsoGrid.Name = EmbeddedStringLoader.GetString(615671444);
            qsoGrid.Size = new Size(866, 279);
            qsoGrid.StoreDataObject = false;
            qsoGrid.TabIndex = 0;
            qsoGrid.ToolStripBackColor = SystemColors.Control;
            qsoGrid.ToolStripForeColor = SystemColors.ControlText;
            // 
            // sentStatusLabel
            // 
            sentStatusLabel.Anchor = AnchorStyles.Left;
            sentStatusLabel.AutoSize = true;
            sentStatusLabel.Location = new Point(3, 36);
            sentStatusLabel.Name = EmbeddedStringLoader.GetString(615673044);
            sentStatusLabel.Size = new Size(96, 14);
            sentStatusLabel.TabIndex = 1;
            sentStatusLabel.Text = EmbeddedStringLoader.GetString(615671471);
            // 
            // sentStatusComboBox
            // 
            sentStatusComboBox.Anchor = AnchorStyles.Left;
            sentStatusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            sentStatusComboBox.FormattingEnabled = true;
            sentStatusComboBox.Location = new Point(105, 33);
            sentStatusComboBox.Name = EmbeddedStringLoader.GetString(615671493);
            sentStatusComboBox.Size = new Size(151, 22);
            sentStatusComboBox.TabIndex = 2;
            // 
            // qslViaLabel
            // 
            qslViaLabel.Anchor = AnchorStyles.Left;
            qslViaLabel.AutoSize = true;
            qslViaLabel.Location = new Point(3, 101);
            qslViaLabel.Name = EmbeddedStringLoader.GetString(615673149);
            qslViaLabel.Size = new Size(77, 14);
            qslViaLabel.TabIndex = 3;
            qslViaLabel.Text = EmbeddedStringLoader.GetString(615671513);
            // 
            // qslViaComboBox
            // 
            qslViaComboBox.Anchor = AnchorStyles.Left;
            qslViaComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            qslViaComboBox.FormattingEnabled = true;
            qslViaComboBox.Location = new Point(105, 97);
            qslViaComboBox.Name = EmbeddedStringLoader.GetString(615671530);
            qslViaComboBox.Size = new Size(151, 22);
            qslViaComboBox.TabIndex = 4;
            // 
            // includeConfirmedCheckBox
            // 
            includeConfirmedCheckBox.Anchor = AnchorStyles.Left;
            includeConfirmedCheckBox.AutoSize = true;
            includeConfirmedCheckBox.Location = new Point(262, 34);
            includeConfirmedCheckBox.Name = EmbeddedStringLoader.GetString(615671550);
            includeConfirmedCheckBox.Size = new Size(104, 18);
            includeConfirmedCheckBox.TabIndex = 9;
            includeConfirmedCheckBox.Text = EmbeddedStringLoader.GetString(615671314);
            includeConfirmedCheckBox.UseVisualStyleBackColor = true;
            // 
            // dateRangePicker
            // 
            dateRangePicker.Description = EmbeddedStringLoader.GetString(615671335);
            dateRangePicker.Font = new Font(EmbeddedStringLoader.GetString(615672332), 9F);
            dateRangePicker.FromChecked = false;
            dateRangePicker.Location = new Point(373, 3);
            dateRangePicker.Margin = new Padding(4, 3, 4, 3);
            dateRangePicker.MaximumSize = new Size(204, 81);
            dateRangePicker.MinimumSize = new Size(204, 81);
            dateRangePicker.Name = EmbeddedStringLoader.GetString(615671359);
            dateRangePicker.Size = new Size(204, 81);
            dateRangePicker.TabIndex = 5;
            dateRangePicker.ToChecked = false;
            // 
            // callsignComboBox
            // 
            callsignComboBox.Anchor = AnchorStyles.Left;
            callsignComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            callsignComboBox.FormattingEnabled = true;
            callsignComboBox.Location = new Point(372, 97);
            callsignComboBox.Name = EmbeddedStringLoader.GetString(615671376);
            callsignComboBox.Size = new Size(151, 22);
            callsignComboBox.TabIndex = 8;
            // 
            // callsignLabel
            // 
            callsignLabel.Anchor = AnchorStyles.Left;
            callsignLabel.AutoSize = true;
            callsignLabel.Location = new Point(262, 101);
            callsignLabel.Name = EmbeddedStringLoader.GetString(615671403);
            callsignLabel.Size = new Size(87, 14);
            callsignLabel.TabIndex = 7;
            callsignLabel.Text = EmbeddedStringLoader.GetString(615671414);
            // 
            // selectAllCheckBox
            // 
            selectAllCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            selectAllCheckBox.AutoSize = true;
            selectAllCheckBox.Checked = true;
            selectAllCheckBox.CheckState = CheckState.Checked;
            filterLayoutPanel.SetColumnSpan(selectAllCheckBox, 2);
            selectAllCheckBox.Location = new Point(584, 66);
            selectAllCheckBox.Name = EmbeddedStringLoader.GetString(615671695);
            selectAllCheckBox.Size = new Size(124, 18);
            selectAllCheckBox.TabIndex = 212;
            selectAllCheckBox.Text = EmbeddedStringLoader.GetString(615671712);
            selectAllCheckBox.UseVisualStyleBackColor = true;
            selectAllCheckBox.CheckedChanged += OnSelectAllCheckedChanged;
            // 
            // linkedCheckBox
            // 
            linkedCheckBox.Location = new Point(584, 90);
            linkedCheckBox.Name = EmbeddedStringLoader.GetString(615671736);
            linkedCheckBox.Size = new Size(173, 36);
            linkedCheckBox.TabIndex = 213;
            linkedCheckBox.Text = EmbeddedStringLoader.GetString(615671757);
            linkedCheckBox.UseVisualStyleBackColor = true;
            // 
            // mainTabControl
            // 
            mainTabControl.Appearance = TabAppearance.Buttons;
            mainTabControl.Controls.Add(labelTab);
            mainTabControl.Controls.Add(statisticsTab);
            mainTabControl.Controls.Add(optionsTab);
            mainTabControl.Dock = DockStyle.Fill;
            mainTabControl.Location = new Point(0, 0);
            mainTabControl.Name = EmbeddedStringLoader.GetString(615671807);
            mainTabControl.SelectedIndex = 0;
            mainTabControl.Size = new Size(888, 485);
            mainTabControl.TabIndex = 1;
            // 
            // labelTab
            // 
            labelTab.Controls.Add(filterLayoutPanel);
            labelTab.Controls.Add(buttonToolStrip);
            labelTab.Location = new Point(4, 26);
            labelTab.Name = EmbeddedStringLoader.GetString(615671565);
            labelTab.Padding = new Padding(3);
            labelTab.Size = new Size(880, 455);
            labelTab.TabIndex = 0;
            labelTab.Text = EmbeddedStringLoader.GetString(615671578);
            labelTab.UseVisualStyleBackColor = true;
            // 
            // buttonToolStrip
            // 
            buttonToolStrip.BackColor = Color.FromArgb(64, 64, 64);
            buttonToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            buttonToolStrip.ImageScalingSize = new Size(28, 28);
            buttonToolStrip.Items.AddRange(new ToolStripItem[] { printButton, previewButton, refreshToolStripButton });
            buttonToolStrip.Location = new Point(3, 3);
            buttonToolStrip.Name = EmbeddedStringLoader.GetString(615671598);
            buttonToolStrip.Size = new Size(874, 35);
            buttonToolStrip.TabIndex = 1;
            buttonToolStrip.Text = EmbeddedStringLoader.GetString(615671598);
            // 
            // printButton
            // 
            printButton.BackColor = Color.FromArgb(255, 255, 192);
            printButton.ForeColor = Color.Black;
            printButton.Image = ImageTable.GetPrintImage();
            printButton.ImageTransparentColor = Color.Magenta;
            printButton.Margin = new Padding(2, 1, 0, 2);
            printButton.Name = EmbeddedStringLoader.GetString(615671617);
            printButton.Size = new Size(83, 32);
            printButton.Text = EmbeddedStringLoader.GetString(615671630);
            printButton.TextAlign = ContentAlignment.MiddleLeft;
            printButton.Click += OnRefreshClicked;
            // 
            // previewButton
            // 
            previewButton.BackColor = Color.FromArgb(255, 255, 192);
            previewButton.ForeColor = Color.Black;
            previewButton.Image = ImageTable.GetPreviewImage();
            previewButton.ImageTransparentColor = Color.Magenta;
            previewButton.Margin = new Padding(2, 1, 0, 2);
            previewButton.Name = EmbeddedStringLoader.GetString(615671645);
            previewButton.Size = new Size(133, 32);
            previewButton.Text = EmbeddedStringLoader.GetString(615671663);
            previewButton.TextAlign = ContentAlignment.MiddleLeft;
            previewButton.Click += btnPrint_ClickAsync;
            // 
            // refreshToolStripButton
            // 
            refreshToolStripButton.BackColor = Color.FromArgb(255, 255, 192);
            refreshToolStripButton.Image = ImageTable.GetPrintImage();
            refreshToolStripButton.ImageTransparentColor = Color.Magenta;
            refreshToolStripButton.Margin = new Padding(2, 1, 0, 2);
            refreshToolStripButton.Name = EmbeddedStringLoader.GetString(615670919);
            refreshToolStripButton.Size = new Size(163, 32);
            refreshToolStripButton.Text = EmbeddedStringLoader.GetString(615670932);
            refreshToolStripButton.Click += BtnSearch_Click;
            // 
            // statisticsTab
            // 
            statisticsTab.Controls.Add(footerLayoutPanel);
            statisticsTab.Controls.Add(secondToolStrip);
            statisticsTab.Controls.Add(thirdToolStrip);
            statisticsTab.Location = new Point(4, 26);
            statisticsTab.Name = EmbeddedStringLoader.GetString(615670963);
            statisticsTab.Padding = new Padding(3);
            statisticsTab.Size = new Size(880, 455);
            statisticsTab.TabIndex = 1;
            statisticsTab.Text = EmbeddedStringLoader.GetString(615670976);
            statisticsTab.UseVisualStyleBackColor = true;
            // 
            // footerLayoutPanel
            // 
            footerLayoutPanel.ColumnCount = 4;
            footerLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            footerLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            footerLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            footerLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            footerLayoutPanel.Controls.Add(statisticPanel, 3, 0);
            footerLayoutPanel.Controls.Add(formatGroupBox, 2, 0);
            footerLayoutPanel.Controls.Add(selectionCheckbox, 2, 6);
            footerLayoutPanel.Controls.Add(footerPanel, 2, 3);
            footerLayoutPanel.Controls.Add(commentTextBox, 1, 8);
            footerLayoutPanel.Controls.Add(commentLabel, 1, 7);
            footerLayoutPanel.Controls.Add(nameTextBox, 1, 6);
            footerLayoutPanel.Controls.Add(nameLabel, 1, 5);
            footerLayoutPanel.Controls.Add(bandLabel, 1, 3);
            footerLayoutPanel.Controls.Add(countTextBox, 1, 2);
            footerLayoutPanel.Controls.Add(countLabel, 1, 1);
            footerLayoutPanel.Controls.Add(filterTextBox, 1, 0);
            footerLayoutPanel.Controls.Add(includeHeaderCheck, 1, 9);
            footerLayoutPanel.Controls.Add(includeFooterCheck, 1, 10);
            footerLayoutPanel.Controls.Add(footerLabel, 1, 11);
            footerLayoutPanel.Controls.Add(headerLabel, 1, 12);
            footerLayoutPanel.Controls.Add(addButton, 0, 0);
            footerLayoutPanel.Controls.Add(removeButton, 0, 2);
            footerLayoutPanel.Controls.Add(moveButton, 0, 4);
            footerLayoutPanel.Controls.Add(searchTextBox, 1, 4);
            footerLayoutPanel.Controls.Add(showPreviewCheckBox, 3, 1);
            footerLayoutPanel.Controls.Add(elapsedLabel, 3, 2);
            footerLayoutPanel.Dock = DockStyle.Fill;
            footerLayoutPanel.Location = new Point(3, 31);
            footerLayoutPanel.Name = EmbeddedStringLoader.GetString(615670990);
            footerLayoutPanel.RowCount = 13;
            footerLayoutPanel.RowStyles.Add(new RowStyle());
            footerLayoutPanel.RowStyles.Add(new RowStyle());
            footerLayoutPanel.RowStyles.Add(new RowStyle());
            footerLayoutPanel.RowStyles.Add(new RowStyle());
            footerLayoutPanel.RowStyles.Add(new RowStyle());
            footerLayoutPanel.RowStyles.Add(new RowStyle());
            footerLayoutPanel.RowStyles.Add(new RowStyle());
            footerLayoutPanel.RowStyles.Add(new RowStyle());
            footerLayoutPanel.RowStyles.Add(new RowStyle());
            footerLayoutPanel.RowStyles.Add(new RowStyle());
            footerLayoutPanel.RowStyles.Add(new RowStyle());
            footerLayoutPanel.RowStyles.Add(new RowStyle());
            footerLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            footerLayoutPanel.Size = new Size(805, 421);
            footerLayoutPanel.TabIndex = 211;
            // 
            // statisticPanel
            // 
            statisticPanel.BorderStyle = BorderStyle.FixedSingle;
            statisticPanel.Font = new Font(EmbeddedStringLoader.GetString(615672332), 9F);
            statisticPanel.Location = new Point(485, 3);
            statisticPanel.Margin = new Padding(4, 3, 4, 3);
            statisticPanel.MaximumSize = new Size(307, 47);
            statisticPanel.MinimumSize = new Size(307, 47);
            statisticPanel.Name = EmbeddedStringLoader.GetString(615671009);
            statisticPanel.Size = new Size(307, 47);
            statisticPanel.TabIndex = 207;
            // 
            // formatGroupBox
            // 
            formatGroupBox.Controls.Add(callsignRouteRadio);
            formatGroupBox.Controls.Add(formatRadioTwo);
            formatGroupBox.Controls.Add(formatRadioThree);
            formatGroupBox.Controls.Add(formatRadioFour);
            formatGroupBox.Controls.Add(defaultRouteRadio);
            formatGroupBox.Location = new Point(267, 3);
            formatGroupBox.Name = EmbeddedStringLoader.GetString(615671028);
            footerLayoutPanel.SetRowSpan(formatGroupBox, 3);
            formatGroupBox.Size = new Size(211, 106);
            formatGroupBox.TabIndex = 203;
            formatGroupBox.TabStop = false;
            formatGroupBox.Text = EmbeddedStringLoader.GetString(615670788);
            // 
            // callsignRouteRadio
            // 
            callsignRouteRadio.Appearance = Appearance.Button;
            callsignRouteRadio.FlatAppearance.CheckedBackColor = Color.Lime;
            callsignRouteRadio.FlatStyle = FlatStyle.Flat;
            callsignRouteRadio.ImeMode = ImeMode.NoControl;
            callsignRouteRadio.Location = new Point(107, 76);
            callsignRouteRadio.Name = EmbeddedStringLoader.GetString(615670814);
            callsignRouteRadio.Size = new Size(98, 24);
            callsignRouteRadio.TabIndex = 4;
            callsignRouteRadio.Text = EmbeddedStringLoader.GetString(615670836);
            callsignRouteRadio.TextAlign = ContentAlignment.MiddleCenter;
            callsignRouteRadio.UseVisualStyleBackColor = true;
            // 
            // formatRadioTwo
            // 
            formatRadioTwo.Appearance = Appearance.Button;
            formatRadioTwo.FlatAppearance.CheckedBackColor = Color.Lime;
            formatRadioTwo.FlatStyle = FlatStyle.Flat;
            formatRadioTwo.ImeMode = ImeMode.NoControl;
            formatRadioTwo.Location = new Point(6, 76);
            formatRadioTwo.Name = EmbeddedStringLoader.GetString(615670854);
            formatRadioTwo.Size = new Size(96, 24);
            formatRadioTwo.TabIndex = 3;
            formatRadioTwo.Text = EmbeddedStringLoader.GetString(615670870);
            formatRadioTwo.TextAlign = ContentAlignment.MiddleCenter;
            formatRadioTwo.UseVisualStyleBackColor = true;
            // 
            // formatRadioThree
            // 
            formatRadioThree.Appearance = Appearance.Button;
            formatRadioThree.FlatAppearance.CheckedBackColor = Color.Lime;
            formatRadioThree.FlatStyle = FlatStyle.Flat;
            formatRadioThree.ImeMode = ImeMode.NoControl;
            formatRadioThree.Location = new Point(107, 46);
            formatRadioThree.Name = EmbeddedStringLoader.GetString(615670893);
            formatRadioThree.Size = new Size(98, 24);
            formatRadioThree.TabIndex = 2;
            formatRadioThree.Text = EmbeddedStringLoader.GetString(615670906);
            formatRadioThree.TextAlign = ContentAlignment.MiddleCenter;
            formatRadioThree.UseVisualStyleBackColor = true;
            // 
            // formatRadioFour
            // 
            formatRadioFour.Appearance = Appearance.Button;
            formatRadioFour.Checked = true;
            formatRadioFour.FlatAppearance.CheckedBackColor = Color.Lime;
            formatRadioFour.FlatStyle = FlatStyle.Flat;
            formatRadioFour.ImeMode = ImeMode.NoControl;
            formatRadioFour.Location = new Point(6, 47);
            formatRadioFour.Name = EmbeddedStringLoader.GetString(615671177);
            formatRadioFour.Size = new Size(96, 24);
            formatRadioFour.TabIndex = 1;
            formatRadioFour.TabStop = true;
            formatRadioFour.Text = EmbeddedStringLoader.GetString(615671190);
            formatRadioFour.TextAlign = ContentAlignment.MiddleCenter;
            formatRadioFour.UseVisualStyleBackColor = true;
            // 
            // defaultRouteRadio
            // 
            defaultRouteRadio.Appearance = Appearance.Button;
            defaultRouteRadio.BackColor = Color.Transparent;
            defaultRouteRadio.FlatAppearance.CheckedBackColor = Color.Red;
            defaultRouteRadio.FlatStyle = FlatStyle.Flat;
            defaultRouteRadio.ImeMode = ImeMode.NoControl;
            defaultRouteRadio.Location = new Point(6, 19);
            defaultRouteRadio.Name = EmbeddedStringLoader.GetString(615671205);
            defaultRouteRadio.Size = new Size(96, 24);
            defaultRouteRadio.TabIndex = 0;
            defaultRouteRadio.Text = EmbeddedStringLoader.GetString(615671218);
            defaultRouteRadio.TextAlign = ContentAlignment.MiddleCenter;
            defaultRouteRadio.UseVisualStyleBackColor = false;
            // 
            // selectionCheckbox
            // 
            selectionCheckbox.AllowAdd = false;
            selectionCheckbox.AllowAddByEvent = false;
            selectionCheckbox.AllowDelete = false;
            selectionCheckbox.AllowEdit = false;
            selectionCheckbox.AllowUpDown = false;
            selectionCheckbox.CheckOnClick = true;
            footerLayoutPanel.SetColumnSpan(selectionCheckbox, 2);
            selectionCheckbox.Description = EmbeddedStringLoader.GetString(615671232);
            selectionCheckbox.Dock = DockStyle.Fill;
            selectionCheckbox.Font = new Font(EmbeddedStringLoader.GetString(615672332), 9F);
            selectionCheckbox.Location = new Point(268, 266);
            selectionCheckbox.Margin = new Padding(4, 3, 4, 3);
            selectionCheckbox.Name = EmbeddedStringLoader.GetString(615671269);
            footerLayoutPanel.SetRowSpan(selectionCheckbox, 7);
            selectionCheckbox.Size = new Size(533, 152);
            selectionCheckbox.TabIndex = 208;
            selectionCheckbox.TextCharacterCasing = CharacterCasing.Normal;
            // 
            // footerPanel
            // 
            footerPanel.BackColor = Color.SteelBlue;
            footerLayoutPanel.SetColumnSpan(footerPanel, 2);
            footerPanel.Controls.Add(offsetLabel);
            footerPanel.Controls.Add(offsetTextBox);
            footerPanel.Controls.Add(rowsLabel);
            footerPanel.Controls.Add(rowsTextBox);
            footerPanel.Controls.Add(settingsToolStrip);
            footerPanel.Dock = DockStyle.Fill;
            footerPanel.Location = new Point(267, 156);
            footerPanel.Name = EmbeddedStringLoader.GetString(615671281);
            footerLayoutPanel.SetRowSpan(footerPanel, 3);
            footerPanel.Size = new Size(535, 104);
            footerPanel.TabIndex = 209;
            // 
            // offsetLabel
            // 
            offsetLabel.Anchor = AnchorStyles.Left;
            offsetLabel.AutoSize = true;
            offsetLabel.ForeColor = Color.White;
            offsetLabel.ImeMode = ImeMode.NoControl;
            offsetLabel.Location = new Point(241, 28);
            offsetLabel.Name = EmbeddedStringLoader.GetString(615671042);
            offsetLabel.Size = new Size(49, 14);
            offsetLabel.TabIndex = 214;
            offsetLabel.Text = EmbeddedStringLoader.GetString(615671057);
            // 
            // offsetTextBox
            // 
            offsetTextBox.Anchor = AnchorStyles.Left;
            offsetTextBox.BackColor = Color.LemonChiffon;
            offsetTextBox.Location = new Point(241, 45);
            offsetTextBox.Multiline = true;
            offsetTextBox.Name = EmbeddedStringLoader.GetString(615671071);
            offsetTextBox.ScrollBars = ScrollBars.Both;
            offsetTextBox.Size = new Size(229, 56);
            offsetTextBox.TabIndex = 213;
            // 
            // rowsLabel
            // 
            rowsLabel.Anchor = AnchorStyles.Left;
            rowsLabel.AutoSize = true;
            rowsLabel.ForeColor = Color.White;
            rowsLabel.ImeMode = ImeMode.NoControl;
            rowsLabel.Location = new Point(6, 28);
            rowsLabel.Name = EmbeddedStringLoader.GetString(615672520);
            rowsLabel.Size = new Size(50, 14);
            rowsLabel.TabIndex = 212;
            rowsLabel.Text = EmbeddedStringLoader.GetString(615671093);
            // 
            // rowsTextBox
            // 
            rowsTextBox.Anchor = AnchorStyles.Left;
            rowsTextBox.BackColor = Color.LemonChiffon;
            rowsTextBox.Location = new Point(6, 45);
            rowsTextBox.Multiline = true;
            rowsTextBox.Name = EmbeddedStringLoader.GetString(615671107);
            rowsTextBox.ScrollBars = ScrollBars.Both;
            rowsTextBox.Size = new Size(229, 56);
            rowsTextBox.TabIndex = 211;
            // 
            // settingsToolStrip
            // 
            settingsToolStrip.BackColor = Color.FromArgb(64, 64, 64);
            settingsToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            settingsToolStrip.ImageScalingSize = new Size(28, 28);
            settingsToolStrip.Items.AddRange(new ToolStripItem[] { settingsLabel, callsignTextBox, settingsButtonOne, settingsButtonTwo, settingsButtonThree, settingsButtonFour });
            settingsToolStrip.Location = new Point(0, 0);
            settingsToolStrip.Name = EmbeddedStringLoader.GetString(615671128);
            settingsToolStrip.Size = new Size(535, 25);
            settingsToolStrip.TabIndex = 210;
            // 
            // settingsLabel
            // 
            settingsLabel.ForeColor = Color.White;
            settingsLabel.Name = EmbeddedStringLoader.GetString(615671147);
            settingsLabel.Size = new Size(64, 22);
            settingsLabel.Text = EmbeddedStringLoader.GetString(615670401);
            // 
            // callsignTextBox
            // 
            callsignTextBox.BackColor = Color.Gray;
            callsignTextBox.BorderStyle = BorderStyle.None;
            callsignTextBox.CharacterCasing = CharacterCasing.Upper;
            callsignTextBox.Font = new Font(EmbeddedStringLoader.GetString(615670415), 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            callsignTextBox.ForeColor = Color.White;
            callsignTextBox.Name = EmbeddedStringLoader.GetString(615670428);
            callsignTextBox.Size = new Size(200, 25);
            callsignTextBox.TextBoxTextAlign = HorizontalAlignment.Center;
            // 
            // settingsButtonOne
            // 
            settingsButtonOne.BackColor = Color.FromArgb(192, 255, 192);
            settingsButtonOne.DisplayStyle = ToolStripItemDisplayStyle.Text;
            settingsButtonOne.ForeColor = Color.Black;
            settingsButtonOne.Image = (Image)resources.GetObject(EmbeddedStringLoader.GetString(615670452));
            settingsButtonOne.ImageTransparentColor = Color.Magenta;
            settingsButtonOne.Margin = new Padding(2, 1, 0, 2);
            settingsButtonOne.Name = EmbeddedStringLoader.GetString(615670480);
            settingsButtonOne.Size = new Size(60, 22);
            settingsButtonOne.Text = EmbeddedStringLoader.GetString(615670502);
            settingsButtonOne.Click += SecondarySourceSync;
            // 
            // settingsButtonTwo
            // 
            settingsButtonTwo.BackColor = Color.FromArgb(192, 255, 192);
            settingsButtonTwo.DisplayStyle = ToolStripItemDisplayStyle.Text;
            settingsButtonTwo.ForeColor = Color.Black;
            settingsButtonTwo.Image = (Image)resources.GetObject(EmbeddedStringLoader.GetString(615670517));
            settingsButtonTwo.ImageTransparentColor = Color.Magenta;
            settingsButtonTwo.Margin = new Padding(2, 1, 0, 2);
            settingsButtonTwo.Name = EmbeddedStringLoader.GetString(615670289);
            settingsButtonTwo.Size = new Size(61, 22);
            settingsButtonTwo.Text = EmbeddedStringLoader.GetString(615670311);
            settingsButtonTwo.Click += BtnSaveRecord_Click;
            // 
            // settingsButtonThree
            // 
            settingsButtonThree.BackColor = Color.FromArgb(192, 255, 192);
            settingsButtonThree.DisplayStyle = ToolStripItemDisplayStyle.Text;
            settingsButtonThree.ForeColor = Color.Black;
            settingsButtonThree.Image = (Image)resources.GetObject(EmbeddedStringLoader.GetString(615670325));
            settingsButtonThree.ImageTransparentColor = Color.Magenta;
            settingsButtonThree.Margin = new Padding(2, 1, 0, 2);
            settingsButtonThree.Name = EmbeddedStringLoader.GetString(615670350);
            settingsButtonThree.Size = new Size(51, 22);
            settingsButtonThree.Text = EmbeddedStringLoader.GetString(615670373);
            settingsButtonThree.Click += OnSourceThreeLoadClicked;
            // 
            // settingsButtonFour
            // 
            settingsButtonFour.BackColor = Color.FromArgb(192, 255, 192);
            settingsButtonFour.DisplayStyle = ToolStripItemDisplayStyle.Text;
            settingsButtonFour.ForeColor = Color.Black;
            settingsButtonFour.Image = (Image)resources.GetObject(EmbeddedStringLoader.GetString(615670385));
            settingsButtonFour.ImageTransparentColor = Color.Magenta;
            settingsButtonFour.Margin = new Padding(2, 1, 0, 2);
            settingsButtonFour.Name = EmbeddedStringLoader.GetString(615670668);
            settingsButtonFour.Size = new Size(55, 22);
            settingsButtonFour.Text = EmbeddedStringLoader.GetString(615670693);
            settingsButtonFour.Click += AlternateSourceSync;
            // 
            // commentTextBox
            // 
            commentTextBox.BackColor = Color.LemonChiffon;
            commentTextBox.Dock = DockStyle.Top;
            commentTextBox.Location = new Point(32, 308);
            commentTextBox.Name = EmbeddedStringLoader.GetString(615670707);
            commentTextBox.ScrollBars = ScrollBars.Both;
            commentTextBox.Size = new Size(229, 22);
            commentTextBox.TabIndex = 200;
            // 
            // commentLabel
            // 
            commentLabel.Anchor = AnchorStyles.Left;
            commentLabel.AutoSize = true;
            commentLabel.ImeMode = ImeMode.NoControl;
            commentLabel.Location = new Point(32, 291);
            commentLabel.Name = EmbeddedStringLoader.GetString(615670718);
            commentLabel.Size = new Size(34, 14);
            commentLabel.TabIndex = 199;
            commentLabel.Text = EmbeddedStringLoader.GetString(615670733);
            // 
            // nameTextBox
            // 
            nameTextBox.Anchor = AnchorStyles.Left;
            nameTextBox.BackColor = Color.LemonChiffon;
            nameTextBox.Location = new Point(32, 266);
            nameTextBox.Name = EmbeddedStringLoader.GetString(615670742);
            nameTextBox.ScrollBars = ScrollBars.Both;
            nameTextBox.Size = new Size(229, 22);
            nameTextBox.TabIndex = 193;
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.Dock = DockStyle.Bottom;
            nameLabel.ImeMode = ImeMode.NoControl;
            nameLabel.Location = new Point(32, 249);
            nameLabel.Name = EmbeddedStringLoader.GetString(615670763);
            nameLabel.Size = new Size(229, 14);
            nameLabel.TabIndex = 192;
            nameLabel.Text = EmbeddedStringLoader.GetString(615670777);
            // 
            // bandLabel
            // 
            bandLabel.Anchor = AnchorStyles.Left;
            bandLabel.AutoSize = true;
            bandLabel.ImeMode = ImeMode.NoControl;
            bandLabel.Location = new Point(32, 153);
            bandLabel.Name = EmbeddedStringLoader.GetString(615670539);
            bandLabel.Size = new Size(49, 14);
            bandLabel.TabIndex = 197;
            bandLabel.Text = EmbeddedStringLoader.GetString(615671057);
            // 
            // countTextBox
            // 
            countTextBox.Anchor = AnchorStyles.Left;
            countTextBox.BackColor = Color.LemonChiffon;
            countTextBox.Location = new Point(32, 80);
            countTextBox.Multiline = true;
            countTextBox.Name = EmbeddedStringLoader.GetString(615670550);
            countTextBox.ScrollBars = ScrollBars.Both;
            countTextBox.Size = new Size(229, 70);
            countTextBox.TabIndex = 190;
            // 
            // countLabel
            // 
            countLabel.Anchor = AnchorStyles.Left;
            countLabel.AutoSize = true;
            countLabel.ImeMode = ImeMode.NoControl;
            countLabel.Location = new Point(32, 58);
            countLabel.Name = EmbeddedStringLoader.GetString(615670566);
            countLabel.Size = new Size(50, 14);
            countLabel.TabIndex = 191;
            countLabel.Text = EmbeddedStringLoader.GetString(615671093);
            // 
            // filterTextBox
            // 
            filterTextBox.BackColor = Color.FromArgb(255, 255, 192);
            filterTextBox.Dock = DockStyle.Fill;
            filterTextBox.Location = new Point(32, 3);
            filterTextBox.Name = EmbeddedStringLoader.GetString(615670581);
            filterTextBox.Size = new Size(229, 22);
            filterTextBox.TabIndex = 212;
            // 
            // includeHeaderCheck
            // 
            includeHeaderCheck.AutoSize = true;
            includeHeaderCheck.Location = new Point(32, 336);
            includeHeaderCheck.Name = EmbeddedStringLoader.GetString(615670592);
            includeHeaderCheck.Size = new Size(104, 18);
            includeHeaderCheck.TabIndex = 213;
            includeHeaderCheck.Text = EmbeddedStringLoader.GetString(615670607);
            includeHeaderCheck.UseVisualStyleBackColor = true;
            // 
            // includeFooterCheck
            // 
            includeFooterCheck.AutoSize = true;
            includeFooterCheck.Location = new Point(32, 360);
            includeFooterCheck.Name = EmbeddedStringLoader.GetString(615670627);
            includeFooterCheck.Size = new Size(142, 18);
            includeFooterCheck.TabIndex = 214;
            includeFooterCheck.Text = EmbeddedStringLoader.GetString(615670646);
            includeFooterCheck.UseVisualStyleBackColor = true;
            // 
            // footerLabel
            // 
            footerLabel.BackColor = Color.Gold;
            footerLabel.BorderStyle = BorderStyle.FixedSingle;
            footerLabel.FlatStyle = FlatStyle.Popup;
            footerLabel.Location = new Point(32, 381);
            footerLabel.Name = EmbeddedStringLoader.GetString(615669906);
            footerLabel.Size = new Size(229, 52);
            footerLabel.TabIndex = 215;
            footerLabel.Text = EmbeddedStringLoader.GetString(615669926);
            footerLabel.TextAlign = ContentAlignment.MiddleCenter;
            footerLabel.Visible = false;
            // 
            // headerLabel
            // 
            headerLabel.AutoSize = true;
            headerLabel.BackColor = Color.Red;
            headerLabel.Dock = DockStyle.Fill;
            headerLabel.ForeColor = Color.White;
            headerLabel.Location = new Point(32, 433);
            headerLabel.Name = EmbeddedStringLoader.GetString(615669794);
            headerLabel.Size = new Size(229, 1);
            headerLabel.TabIndex = 216;
            headerLabel.Text = EmbeddedStringLoader.GetString(615669814);
            headerLabel.TextAlign = ContentAlignment.MiddleCenter;
            headerLabel.Visible = false;
            // 
            // addButton
            // 
            addButton.BackgroundImage = ImageTable.GetArrowImage();
            addButton.BackgroundImageLayout = ImageLayout.Zoom;
            addButton.Location = new Point(3, 3);
            addButton.Name = EmbeddedStringLoader.GetString(615669834);
            addButton.Size = new Size(23, 23);
            addButton.TabIndex = 217;
            toolTip.SetToolTip(addButton, EmbeddedStringLoader.GetString(615669853));
            addButton.UseVisualStyleBackColor = true;
            addButton.Click += OnAddClicked;
            // 
            // removeButton
            // 
            removeButton.BackgroundImage = ImageTable.GetArrowImage();
            removeButton.BackgroundImageLayout = ImageLayout.Zoom;
            removeButton.Location = new Point(3, 80);
            removeButton.Name = EmbeddedStringLoader.GetString(615669882);
            removeButton.Size = new Size(23, 23);
            removeButton.TabIndex = 218;
            toolTip.SetToolTip(removeButton, EmbeddedStringLoader.GetString(615669853));
            removeButton.UseVisualStyleBackColor = true;
            removeButton.Click += OnRemoveClicked;
            // 
            // moveButton
            // 
            moveButton.BackgroundImage = ImageTable.GetArrowImage();
            moveButton.BackgroundImageLayout = ImageLayout.Zoom;
            moveButton.Location = new Point(3, 170);
            moveButton.Name = EmbeddedStringLoader.GetString(615670158);
            moveButton.Size = new Size(23, 23);
            moveButton.TabIndex = 219;
            toolTip.SetToolTip(moveButton, EmbeddedStringLoader.GetString(615669853));
            moveButton.UseVisualStyleBackColor = true;
            moveButton.Click += OnMoveClicked;
            // 
            // searchTextBox
            // 
            searchTextBox.Anchor = AnchorStyles.Left;
            searchTextBox.BackColor = Color.LemonChiffon;
            searchTextBox.Location = new Point(32, 170);
            searchTextBox.Multiline = true;
            searchTextBox.Name = EmbeddedStringLoader.GetString(615670179);
            searchTextBox.ScrollBars = ScrollBars.Both;
            searchTextBox.Size = new Size(229, 76);
            searchTextBox.TabIndex = 196;
            // 
            // showPreviewCheckBox
            // 
            showPreviewCheckBox.AutoSize = true;
            showPreviewCheckBox.Location = new Point(484, 56);
            showPreviewCheckBox.Name = EmbeddedStringLoader.GetString(615670192);
            showPreviewCheckBox.Size = new Size(267, 18);
            showPreviewCheckBox.TabIndex = 220;
            showPreviewCheckBox.Text = EmbeddedStringLoader.GetString(615670212);
            showPreviewCheckBox.UseVisualStyleBackColor = true;
            // 
            // elapsedLabel
            // 
            elapsedLabel.AutoSize = true;
            elapsedLabel.BackColor = Color.Transparent;
            elapsedLabel.Font = new Font(EmbeddedStringLoader.GetString(615670257), 8.25F, FontStyle.Bold);
            elapsedLabel.ForeColor = Color.Transparent;
            elapsedLabel.Location = new Point(484, 77);
            elapsedLabel.Name = EmbeddedStringLoader.GetString(615670026);
            elapsedLabel.Size = new Size(11, 13);
            elapsedLabel.TabIndex = 211;
            elapsedLabel.Text = EmbeddedStringLoader.GetString(615672494);
            elapsedLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // secondToolStrip
            // 
            secondToolStrip.BackColor = Color.FromArgb(64, 64, 64);
            secondToolStrip.Dock = DockStyle.Right;
            secondToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            secondToolStrip.Items.AddRange(new ToolStripItem[] { helpToolStripButton, refreshButton });
            secondToolStrip.Location = new Point(808, 31);
            secondToolStrip.Name = EmbeddedStringLoader.GetString(615670047);
            secondToolStrip.Size = new Size(69, 421);
            secondToolStrip.TabIndex = 210;
            secondToolStrip.Text = EmbeddedStringLoader.GetString(615670047);
            // 
            // helpToolStripButton
            // 
            helpToolStripButton.BackColor = Color.FromArgb(255, 255, 192);
            helpToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            helpToolStripButton.Image = ImageTable.GetPreviewImage();
            helpToolStripButton.ImageTransparentColor = Color.Magenta;
            helpToolStripButton.Name = EmbeddedStringLoader.GetString(615670062);
            helpToolStripButton.Size = new Size(66, 20);
            helpToolStripButton.Text = EmbeddedStringLoader.GetString(615670079);
            helpToolStripButton.Click += RefreshPrintStatusAsync;
            // 
            // refreshButton
            // 
            refreshButton.BackColor = Color.FromArgb(255, 255, 192);
            refreshButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            refreshButton.ForeColor = Color.Black;
            refreshButton.Image = (Image)resources.GetObject(EmbeddedStringLoader.GetString(615670093));
            refreshButton.ImageTransparentColor = Color.Magenta;
            refreshButton.Margin = new Padding(2);
            refreshButton.Name = EmbeddedStringLoader.GetString(615670114);
            refreshButton.Size = new Size(62, 19);
            refreshButton.Text = EmbeddedStringLoader.GetString(615670133);
            refreshButton.Click += HandleSelectAll;
            // 
            // thirdToolStrip
            // 
            thirdToolStrip.BackColor = Color.FromArgb(64, 64, 64);
            thirdToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            thirdToolStrip.ImageScalingSize = new Size(28, 28);
            thirdToolStrip.Items.AddRange(new ToolStripItem[] { toolStripLabelOne, toolStripLabelTwo, toolStripLabelThree, toolStripLabelFour, loadButton, saveButton, exportButton, closeButton });
            thirdToolStrip.Location = new Point(3, 3);
            thirdToolStrip.Name = EmbeddedStringLoader.GetString(615677570);
            thirdToolStrip.Size = new Size(874, 28);
            thirdToolStrip.TabIndex = 209;
            // 
            // toolStripLabelOne
            // 
            toolStripLabelOne.ForeColor = Color.White;
            toolStripLabelOne.Name = EmbeddedStringLoader.GetString(615677589);
            toolStripLabelOne.Size = new Size(61, 25);
            toolStripLabelOne.Text = EmbeddedStringLoader.GetString(615677611);
            // 
            // toolStripLabelTwo
            // 
            toolStripLabelTwo.Font = new Font(EmbeddedStringLoader.GetString(615670415), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripLabelTwo.ForeColor = Color.White;
            toolStripLabelTwo.Name = EmbeddedStringLoader.GetString(615677624);
            toolStripLabelTwo.Size = new Size(20, 25);
            toolStripLabelTwo.Text = EmbeddedStringLoader.GetString(615672494);
            // 
            // toolStripLabelThree
            // 
            toolStripLabelThree.ForeColor = Color.White;
            toolStripLabelThree.Margin = new Padding(10, 1, 0, 2);
            toolStripLabelThree.Name = EmbeddedStringLoader.GetString(615677643);
            toolStripLabelThree.Size = new Size(50, 25);
            toolStripLabelThree.Text = EmbeddedStringLoader.GetString(615677665);
            // 
            // toolStripLabelFour
            // 
            toolStripLabelFour.Font = new Font(EmbeddedStringLoader.GetString(615670415), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            toolStripLabelFour.ForeColor = Color.White;
            toolStripLabelFour.Margin = new Padding(0, 1, 10, 2);
            toolStripLabelFour.Name = EmbeddedStringLoader.GetString(615677679);
            toolStripLabelFour.Size = new Size(20, 25);
            toolStripLabelFour.Text = EmbeddedStringLoader.GetString(615672494);
            // 
            // loadButton
            // 
            loadButton.BackColor = Color.FromArgb(192, 255, 192);
            loadButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            loadButton.ForeColor = Color.Black;
            loadButton.Image = (Image)resources.GetObject(EmbeddedStringLoader.GetString(615677695));
            loadButton.ImageTransparentColor = Color.Magenta;
            loadButton.Margin = new Padding(2, 1, 0, 2);
            loadButton.Name = EmbeddedStringLoader.GetString(615677458);
            loadButton.Size = new Size(60, 25);
            loadButton.Text = EmbeddedStringLoader.GetString(615670502);
            loadButton.Click += OnSourceTwoLookupClicked;
            // 
            // saveButton
            // 
            saveButton.BackColor = Color.FromArgb(192, 255, 192);
            saveButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            saveButton.ForeColor = Color.Black;
            saveButton.Image = (Image)resources.GetObject(EmbeddedStringLoader.GetString(615677475));
            saveButton.ImageTransparentColor = Color.Magenta;
            saveButton.Margin = new Padding(2, 1, 0, 2);
            saveButton.Name = EmbeddedStringLoader.GetString(615677494);
            saveButton.Size = new Size(61, 25);
            saveButton.Text = EmbeddedStringLoader.GetString(615670311);
            saveButton.Click += btnRefresh_ClickAsync;
            // 
            // exportButton
            // 
            exportButton.BackColor = Color.FromArgb(192, 255, 192);
            exportButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            exportButton.ForeColor = Color.Black;
            exportButton.Image = (Image)resources.GetObject(EmbeddedStringLoader.GetString(615677511));
            exportButton.ImageTransparentColor = Color.Magenta;
            exportButton.Margin = new Padding(2, 1, 0, 2);
            exportButton.Name = EmbeddedStringLoader.GetString(615677531);
            exportButton.Size = new Size(51, 25);
            exportButton.Text = EmbeddedStringLoader.GetString(615670373);
            exportButton.Click += OnSourceThreeLookupClicked;
            // 
            // closeButton
            // 
            closeButton.BackColor = Color.FromArgb(192, 255, 192);
            closeButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            closeButton.ForeColor = Color.Black;
            closeButton.Image = (Image)resources.GetObject(EmbeddedStringLoader.GetString(615677545));
            closeButton.ImageTransparentColor = Color.Magenta;
            closeButton.Margin = new Padding(2, 1, 0, 2);
            closeButton.Name = EmbeddedStringLoader.GetString(615677567);
            closeButton.Size = new Size(55, 25);
            closeButton.Text = EmbeddedStringLoader.GetString(615670693);
            closeButton.Click += OnCloseClicked;
            // 
            // optionsTab
            // 
            optionsTab.Controls.Add(alignGroupBox);
            optionsTab.Controls.Add(copiesGroupBox);
            optionsTab.Controls.Add(includeGroupBox);
            optionsTab.Controls.Add(actionGroupBox);
            optionsTab.Location = new Point(4, 26);
            optionsTab.Name = EmbeddedStringLoader.GetString(615677839);
            optionsTab.Padding = new Padding(3);
            optionsTab.Size = new Size(880, 455);
            optionsTab.TabIndex = 2;
            optionsTab.Text = EmbeddedStringLoader.GetString(615677852);
            optionsTab.UseVisualStyleBackColor = true;
            // 
            // alignGroupBox
            // 
            alignGroupBox.Controls.Add(dateLayoutPanel);
            alignGroupBox.Location = new Point(8, 195);
            alignGroupBox.Name = EmbeddedStringLoader.GetString(615677864);
            alignGroupBox.Size = new Size(830, 254);
            alignGroupBox.TabIndex = 210;
            alignGroupBox.TabStop = false;
            alignGroupBox.Text = EmbeddedStringLoader.GetString(615677880);
            // 
            // dateLayoutPanel
            // 
            dateLayoutPanel.ColumnCount = 3;
            dateLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            dateLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            dateLayoutPanel.ColumnStyles.Add(new ColumnStyle());
            dateLayoutPanel.Controls.Add(reversedStatusComboBox, 1, 6);
            dateLayoutPanel.Controls.Add(dateLabel, 1, 2);
            dateLayoutPanel.Controls.Add(sentStatusCombo, 1, 1);
            dateLayoutPanel.Controls.Add(statusFilterLabel, 1, 0);
            dateLayoutPanel.Controls.Add(alignSelectionCheckbox, 0, 0);
            dateLayoutPanel.Controls.Add(datePicker, 1, 3);
            dateLayoutPanel.Controls.Add(applyToLabelsCheck, 1, 4);
            dateLayoutPanel.Controls.Add(hintOne, 2, 0);
            dateLayoutPanel.Controls.Add(hintTwo, 2, 4);
            dateLayoutPanel.Controls.Add(okButton, 2, 7);
            dateLayoutPanel.Controls.Add(autoPrintCheckBox, 1, 5);
            dateLayoutPanel.Controls.Add(hintThree, 2, 5);
            dateLayoutPanel.Dock = DockStyle.Fill;
            dateLayoutPanel.Location = new Point(3, 18);
            dateLayoutPanel.Name = EmbeddedStringLoader.GetString(615677907);
            dateLayoutPanel.RowCount = 8;
            dateLayoutPanel.RowStyles.Add(new RowStyle());
            dateLayoutPanel.RowStyles.Add(new RowStyle());
            dateLayoutPanel.RowStyles.Add(new RowStyle());
            dateLayoutPanel.RowStyles.Add(new RowStyle());
            dateLayoutPanel.RowStyles.Add(new RowStyle());
            dateLayoutPanel.RowStyles.Add(new RowStyle());
            dateLayoutPanel.RowStyles.Add(new RowStyle());
            dateLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            dateLayoutPanel.Size = new Size(824, 233);
            dateLayoutPanel.TabIndex = 0;
            // 
            // reversedStatusComboBox
            // 
            reversedStatusComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            reversedStatusComboBox.FormattingEnabled = true;
            reversedStatusComboBox.Location = new Point(604, 169);
            reversedStatusComboBox.Name = EmbeddedStringLoader.GetString(615677924);
            reversedStatusComboBox.Size = new Size(179, 22);
            reversedStatusComboBox.TabIndex = 216;
            toolTip.SetToolTip(reversedStatusComboBox, EmbeddedStringLoader.GetString(615677946));
            // 
            // dateLabel
            // 
            dateLabel.AutoSize = true;
            dateLabel.ImeMode = ImeMode.NoControl;
            dateLabel.Location = new Point(604, 61);
            dateLabel.Margin = new Padding(3);
            dateLabel.Name = EmbeddedStringLoader.GetString(615677747);
            dateLabel.Size = new Size(62, 14);
            dateLabel.TabIndex = 212;
            dateLabel.Text = EmbeddedStringLoader.GetString(615677761);
            // 
            // sentStatusCombo
            // 
            sentStatusCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            sentStatusCombo.FormattingEnabled = true;
            sentStatusCombo.Location = new Point(604, 33);
            sentStatusCombo.Name = EmbeddedStringLoader.GetString(615677777);
            sentStatusCombo.Size = new Size(179, 22);
            sentStatusCombo.TabIndex = 211;
            toolTip.SetToolTip(sentStatusCombo, EmbeddedStringLoader.GetString(615677796));
            // 
            // statusFilterLabel
            // 
            statusFilterLabel.Anchor = AnchorStyles.Left;
            statusFilterLabel.AutoSize = true;
            statusFilterLabel.ImeMode = ImeMode.NoControl;
            statusFilterLabel.Location = new Point(604, 8);
            statusFilterLabel.Margin = new Padding(3);
            statusFilterLabel.Name = EmbeddedStringLoader.GetString(615677083);
            statusFilterLabel.Size = new Size(147, 14);
            statusFilterLabel.TabIndex = 211;
            statusFilterLabel.Text = EmbeddedStringLoader.GetString(615677097);
            // 
            // alignSelectionCheckbox
            // 
            alignSelectionCheckbox.AllowAdd = false;
            alignSelectionCheckbox.AllowAddByEvent = false;
            alignSelectionCheckbox.AllowDelete = false;
            alignSelectionCheckbox.AllowEdit = false;
            alignSelectionCheckbox.AllowUpDown = false;
            alignSelectionCheckbox.CheckOnClick = true;
            alignSelectionCheckbox.Description = EmbeddedStringLoader.GetString(615677129);
            alignSelectionCheckbox.Dock = DockStyle.Fill;
            alignSelectionCheckbox.Font = new Font(EmbeddedStringLoader.GetString(615672332), 9F);
            alignSelectionCheckbox.Location = new Point(4, 3);
            alignSelectionCheckbox.Margin = new Padding(4, 3, 4, 3);
            alignSelectionCheckbox.Name = EmbeddedStringLoader.GetString(615676931);
            dateLayoutPanel.SetRowSpan(alignSelectionCheckbox, 8);
            alignSelectionCheckbox.Size = new Size(593, 227);
            alignSelectionCheckbox.TabIndex = 209;
            alignSelectionCheckbox.TextCharacterCasing = CharacterCasing.Normal;
            // 
            // datePicker
            // 
            datePicker.Format = DateTimePickerFormat.Short;
            datePicker.Location = new Point(604, 81);
            datePicker.Name = EmbeddedStringLoader.GetString(615676948);
            datePicker.Size = new Size(118, 22);
            datePicker.TabIndex = 213;
            // 
            // applyToLabelsCheck
            // 
            applyToLabelsCheck.Anchor = AnchorStyles.Left;
            applyToLabelsCheck.AutoSize = true;
            applyToLabelsCheck.Location = new Point(604, 112);
            applyToLabelsCheck.Name = EmbeddedStringLoader.GetString(615676966);
            applyToLabelsCheck.Size = new Size(154, 18);
            applyToLabelsCheck.TabIndex = 215;
            applyToLabelsCheck.Text = EmbeddedStringLoader.GetString(615676989);
            applyToLabelsCheck.UseVisualStyleBackColor = true;
            // 
            // hintOne
            // 
            hintOne.Anchor = AnchorStyles.Top;
            hintOne.Image = (Image)resources.GetObject(EmbeddedStringLoader.GetString(615677014));
            hintOne.Location = new Point(793, 3);
            hintOne.MessageHint = EmbeddedStringLoader.GetString(615677034);
            hintOne.MessagePopup = string.Empty;
            hintOne.Name = EmbeddedStringLoader.GetString(615677341);
            hintOne.Size = new Size(24, 24);
            hintOne.SizeMode = PictureBoxSizeMode.Zoom;
            hintOne.TabIndex = 217;
            hintOne.TabStop = false;
            // 
            // hintTwo
            // 
            hintTwo.Anchor = AnchorStyles.Top;
            hintTwo.Image = (Image)resources.GetObject(EmbeddedStringLoader.GetString(615677355));
            hintTwo.Location = new Point(793, 109);
            hintTwo.MessageHint = EmbeddedStringLoader.GetString(615677375);
            hintTwo.MessagePopup = string.Empty;
            hintTwo.Name = EmbeddedStringLoader.GetString(615677211);
            hintTwo.Size = new Size(24, 24);
            hintTwo.SizeMode = PictureBoxSizeMode.Zoom;
            hintTwo.TabIndex = 218;
            hintTwo.TabStop = false;
            // 
            // okButton
            // 
            okButton.Anchor = AnchorStyles.None;
            okButton.BackgroundImage = ImageTable.GetOkImage();
            okButton.BackgroundImageLayout = ImageLayout.Zoom;
            okButton.Enabled = false;
            okButton.Location = new Point(789, 197);
            okButton.Name = EmbeddedStringLoader.GetString(615677225);
            okButton.Size = new Size(32, 32);
            okButton.TabIndex = 214;
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += SaveAndPrintLabels;
            // 
            // autoPrintCheckBox
            // 
            autoPrintCheckBox.Anchor = AnchorStyles.Left;
            autoPrintCheckBox.AutoSize = true;
            autoPrintCheckBox.ForeColor = Color.Red;
            autoPrintCheckBox.Location = new Point(604, 142);
            autoPrintCheckBox.Name = EmbeddedStringLoader.GetString(615677243);
            autoPrintCheckBox.Size = new Size(155, 18);
            autoPrintCheckBox.TabIndex = 219;
            autoPrintCheckBox.Text = EmbeddedStringLoader.GetString(615677266);
            autoPrintCheckBox.UseVisualStyleBackColor = true;
            // 
            // hintThree
            // 
            hintThree.Anchor = AnchorStyles.Top;
            hintThree.Image = (Image)resources.GetObject(EmbeddedStringLoader.GetString(615677297));
            hintThree.Location = new Point(793, 139);
            hintThree.MessageHint = string.Empty;
            hintThree.MessagePopup = resources.GetString(EmbeddedStringLoader.GetString(615676549));
            hintThree.Name = EmbeddedStringLoader.GetString(615676574);
            hintThree.Size = new Size(24, 24);
            hintThree.SizeMode = PictureBoxSizeMode.Zoom;
            hintThree.TabIndex = 220;
            hintThree.TabStop = false;
            // 
            // copiesGroupBox
            // 
            copiesGroupBox.BackColor = Color.Silver;
            copiesGroupBox.Controls.Add(copiesLabel);
            copiesGroupBox.Controls.Add(resetButton);
            copiesGroupBox.Controls.Add(marginLabel);
            copiesGroupBox.Controls.Add(copiesNumericUpDown);
            copiesGroupBox.Controls.Add(copiesTotalLabel);
            copiesGroupBox.Controls.Add(browseButton);
            copiesGroupBox.Location = new Point(640, 6);
            copiesGroupBox.Name = EmbeddedStringLoader.GetString(615676588);
            copiesGroupBox.Size = new Size(200, 173);
            copiesGroupBox.TabIndex = 17;
            copiesGroupBox.TabStop = false;
            copiesGroupBox.Text = EmbeddedStringLoader.GetString(615676604);
            // 
            // copiesLabel
            // 
            copiesLabel.AutoSize = true;
            copiesLabel.Location = new Point(6, 85);
            copiesLabel.Name = EmbeddedStringLoader.GetString(615676624);
            copiesLabel.Size = new Size(128, 14);
            copiesLabel.TabIndex = 20;
            copiesLabel.Text = EmbeddedStringLoader.GetString(615676638);
            // 
            // resetButton
            // 
            resetButton.BackgroundImage = ImageTable.GetResetImage();
            resetButton.BackgroundImageLayout = ImageLayout.Zoom;
            resetButton.Location = new Point(9, 104);
            resetButton.Name = EmbeddedStringLoader.GetString(615676667);
            resetButton.Size = new Size(59, 63);
            resetButton.TabIndex = 19;
            resetButton.UseVisualStyleBackColor = true;
            resetButton.Click += ResetPrintedLabels;
            // 
            // marginLabel
            // 
            marginLabel.AutoSize = true;
            marginLabel.ImeMode = ImeMode.NoControl;
            marginLabel.Location = new Point(147, 41);
            marginLabel.Name = EmbeddedStringLoader.GetString(615676431);
            marginLabel.Size = new Size(40, 14);
            marginLabel.TabIndex = 18;
            marginLabel.Text = EmbeddedStringLoader.GetString(615676445);
            // 
            // copiesNumericUpDown
            // 
            copiesNumericUpDown.Location = new Point(72, 39);
            copiesNumericUpDown.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            copiesNumericUpDown.Name = EmbeddedStringLoader.GetString(615676456);
            copiesNumericUpDown.Size = new Size(69, 22);
            copiesNumericUpDown.TabIndex = 17;
            // 
            // copiesTotalLabel
            // 
            copiesTotalLabel.AutoSize = true;
            copiesTotalLabel.ImeMode = ImeMode.NoControl;
            copiesTotalLabel.Location = new Point(69, 23);
            copiesTotalLabel.Name = EmbeddedStringLoader.GetString(615676470);
            copiesTotalLabel.Size = new Size(59, 14);
            copiesTotalLabel.TabIndex = 16;
            copiesTotalLabel.Text = EmbeddedStringLoader.GetString(615676484);
            // 
            // browseButton
            // 
            browseButton.BackgroundImage = ImageTable.GetBrowseImage();
            browseButton.BackgroundImageLayout = ImageLayout.Zoom;
            browseButton.Location = new Point(7, 17);
            browseButton.Name = EmbeddedStringLoader.GetString(615672556);
            browseButton.Size = new Size(59, 63);
            browseButton.TabIndex = 0;
            browseButton.UseVisualStyleBackColor = true;
            browseButton.Click += HandleLabelSelection;
            // 
            // includeGroupBox
            // 
            includeGroupBox.BackColor = Color.Silver;
            includeGroupBox.Controls.Add(optionCheckSix);
            includeGroupBox.Controls.Add(includeGridCheck);
            includeGroupBox.Controls.Add(optionCheckSeven);
            includeGroupBox.Controls.Add(includeTotalsCheck);
            includeGroupBox.Controls.Add(includeBorderCheck);
            includeGroupBox.Controls.Add(optionCheckOne);
            includeGroupBox.Controls.Add(optionCheckTwo);
            includeGroupBox.Controls.Add(optionCheckThree);
            includeGroupBox.Controls.Add(optionCheckFour);
            includeGroupBox.Controls.Add(optionCheckFive);
            includeGroupBox.Location = new Point(416, 6);
            includeGroupBox.Name = EmbeddedStringLoader.GetString(615676505);
            includeGroupBox.Size = new Size(218, 192);
            includeGroupBox.TabIndex = 16;
            includeGroupBox.TabStop = false;
            includeGroupBox.Text = EmbeddedStringLoader.GetString(615676521);
            // 
            // optionCheckSix
            // 
            optionCheckSix.AutoSize = true;
            optionCheckSix.ImeMode = ImeMode.NoControl;
            optionCheckSix.Location = new Point(6, 165);
            optionCheckSix.Name = EmbeddedStringLoader.GetString(615676807);
            optionCheckSix.Size = new Size(173, 18);
            optionCheckSix.TabIndex = 14;
            optionCheckSix.Text = EmbeddedStringLoader.GetString(615676830);
            optionCheckSix.UseVisualStyleBackColor = true;
            // 
            // includeGridCheck
            // 
            includeGridCheck.AutoSize = true;
            includeGridCheck.Checked = true;
            includeGridCheck.CheckState = CheckState.Checked;
            includeGridCheck.ImeMode = ImeMode.NoControl;
            includeGridCheck.Location = new Point(6, 117);
            includeGridCheck.Name = EmbeddedStringLoader.GetString(615676862);
            includeGridCheck.Size = new Size(161, 18);
            includeGridCheck.TabIndex = 10;
            includeGridCheck.Text = EmbeddedStringLoader.GetString(615676880);
            includeGridCheck.UseVisualStyleBackColor = true;
            includeGridCheck.CheckedChanged += SyncSubsetState;
            // 
            // optionCheckSeven
            // 
            optionCheckSeven.AutoSize = true;
            optionCheckSeven.ImeMode = ImeMode.NoControl;
            optionCheckSeven.Location = new Point(6, 101);
            optionCheckSeven.Name = EmbeddedStringLoader.GetString(615676913);
            optionCheckSeven.Size = new Size(205, 18);
            optionCheckSeven.TabIndex = 13;
            optionCheckSeven.Text = EmbeddedStringLoader.GetString(615676682);
            optionCheckSeven.UseVisualStyleBackColor = true;
            // 
            // includeTotalsCheck
            // 
            includeTotalsCheck.AutoSize = true;
            includeTotalsCheck.ImeMode = ImeMode.NoControl;
            includeTotalsCheck.Location = new Point(26, 133);
            includeTotalsCheck.Name = EmbeddedStringLoader.GetString(615676720);
            includeTotalsCheck.Size = new Size(193, 18);
            includeTotalsCheck.TabIndex = 12;
            includeTotalsCheck.Text = EmbeddedStringLoader.GetString(615676739);
            includeTotalsCheck.UseVisualStyleBackColor = true;
            // 
            // includeBorderCheck
            // 
            includeBorderCheck.AutoSize = true;
            includeBorderCheck.Checked = true;
            includeBorderCheck.CheckState = CheckState.Checked;
            includeBorderCheck.ImeMode = ImeMode.NoControl;
            includeBorderCheck.Location = new Point(6, 149);
            includeBorderCheck.Name = EmbeddedStringLoader.GetString(615676775);
            includeBorderCheck.Size = new Size(198, 18);
            includeBorderCheck.TabIndex = 11;
            includeBorderCheck.Text = EmbeddedStringLoader.GetString(615676033);
            includeBorderCheck.UseVisualStyleBackColor = true;
            // 
            // optionCheckOne
            // 
            optionCheckOne.AutoSize = true;
            optionCheckOne.Checked = true;
            optionCheckOne.CheckState = CheckState.Checked;
            optionCheckOne.ImeMode = ImeMode.NoControl;
            optionCheckOne.Location = new Point(6, 85);
            optionCheckOne.Name = EmbeddedStringLoader.GetString(615676070);
            optionCheckOne.Size = new Size(159, 18);
            optionCheckOne.TabIndex = 9;
            optionCheckOne.Text = EmbeddedStringLoader.GetString(615676092);
            optionCheckOne.UseVisualStyleBackColor = true;
            // 
            // optionCheckTwo
            // 
            optionCheckTwo.AutoSize = true;
            optionCheckTwo.Checked = true;
            optionCheckTwo.CheckState = CheckState.Checked;
            optionCheckTwo.ImeMode = ImeMode.NoControl;
            optionCheckTwo.Location = new Point(6, 69);
            optionCheckTwo.Name = EmbeddedStringLoader.GetString(615676121);
            optionCheckTwo.Size = new Size(155, 18);
            optionCheckTwo.TabIndex = 8;
            optionCheckTwo.Text = EmbeddedStringLoader.GetString(615676143);
            optionCheckTwo.UseVisualStyleBackColor = true;
            // 
            // optionCheckThree
            // 
            optionCheckThree.AutoSize = true;
            optionCheckThree.Checked = true;
            optionCheckThree.CheckState = CheckState.Checked;
            optionCheckThree.ImeMode = ImeMode.NoControl;
            optionCheckThree.Location = new Point(6, 53);
            optionCheckThree.Name = EmbeddedStringLoader.GetString(615675912);
            optionCheckThree.Size = new Size(96, 18);
            optionCheckThree.TabIndex = 7;
            optionCheckThree.Text = EmbeddedStringLoader.GetString(615675929);
            optionCheckThree.UseVisualStyleBackColor = true;
            // 
            // optionCheckFour
            // 
            optionCheckFour.AutoSize = true;
            optionCheckFour.Checked = true;
            optionCheckFour.CheckState = CheckState.Checked;
            optionCheckFour.ImeMode = ImeMode.NoControl;
            optionCheckFour.Location = new Point(6, 38);
            optionCheckFour.Name = EmbeddedStringLoader.GetString(615675946);
            optionCheckFour.Size = new Size(100, 18);
            optionCheckFour.TabIndex = 6;
            optionCheckFour.Text = EmbeddedStringLoader.GetString(615675963);
            optionCheckFour.UseVisualStyleBackColor = true;
            // 
            // optionCheckFive
            // 
            optionCheckFive.AutoSize = true;
            optionCheckFive.Checked = true;
            optionCheckFive.CheckState = CheckState.Checked;
            optionCheckFive.ImeMode = ImeMode.NoControl;
            optionCheckFive.Location = new Point(6, 23);
            optionCheckFive.Name = EmbeddedStringLoader.GetString(615675980);
            optionCheckFive.Size = new Size(140, 18);
            optionCheckFive.TabIndex = 5;
            optionCheckFive.Text = EmbeddedStringLoader.GetString(615676009);
            optionCheckFive.UseVisualStyleBackColor = true;
            // 
            // actionGroupBox
            // 
            actionGroupBox.BackColor = Color.Silver;
            actionGroupBox.Controls.Add(sortGroupBox);
            actionGroupBox.Controls.Add(sortOrderGroupBox);
            actionGroupBox.Controls.Add(cancelButton);
            actionGroupBox.Controls.Add(applyButton);
            actionGroupBox.Controls.Add(presetComboBox);
            actionGroupBox.Controls.Add(presetLabel);
            actionGroupBox.Location = new Point(8, 6);
            actionGroupBox.Name = EmbeddedStringLoader.GetString(615672842);
            actionGroupBox.Size = new Size(402, 173);
            actionGroupBox.TabIndex = 0;
            actionGroupBox.TabStop = false;
            actionGroupBox.Text = EmbeddedStringLoader.GetString(615676290);
            // 
            // sortGroupBox
            // 
            sortGroupBox.BackColor = Color.DarkGray;
            sortGroupBox.Controls.Add(sortAscRadio);
            sortGroupBox.Controls.Add(alignCenterRadio);
            sortGroupBox.Controls.Add(alignJustifyRadio);
            sortGroupBox.Location = new Point(9, 46);
            sortGroupBox.Name = EmbeddedStringLoader.GetString(615676319);
            sortGroupBox.Size = new Size(381, 53);
            sortGroupBox.TabIndex = 26;
            sortGroupBox.TabStop = false;
            sortGroupBox.Text = EmbeddedStringLoader.GetString(615676335);
            // 
            // sortAscRadio
            // 
            sortAscRadio.AutoSize = true;
            sortAscRadio.ImeMode = ImeMode.NoControl;
            sortAscRadio.Location = new Point(8, 21);
            sortAscRadio.Name = EmbeddedStringLoader.GetString(615676370);
            sortAscRadio.Size = new Size(68, 18);
            sortAscRadio.TabIndex = 24;
            sortAscRadio.Text = EmbeddedStringLoader.GetString(615676391);
            sortAscRadio.UseVisualStyleBackColor = true;
            // 
            // alignCenterRadio
            // 
            alignCenterRadio.AutoSize = true;
            alignCenterRadio.ImeMode = ImeMode.NoControl;
            alignCenterRadio.Location = new Point(257, 21);
            alignCenterRadio.Name = EmbeddedStringLoader.GetString(615676405);
            alignCenterRadio.Size = new Size(107, 18);
            alignCenterRadio.TabIndex = 21;
            alignCenterRadio.Text = EmbeddedStringLoader.GetString(615676165);
            alignCenterRadio.UseVisualStyleBackColor = true;
            // 
            // alignJustifyRadio
            // 
            alignJustifyRadio.AutoSize = true;
            alignJustifyRadio.Checked = true;
            alignJustifyRadio.ImeMode = ImeMode.NoControl;
            alignJustifyRadio.Location = new Point(121, 21);
            alignJustifyRadio.Name = EmbeddedStringLoader.GetString(615676185);
            alignJustifyRadio.Size = new Size(94, 18);
            alignJustifyRadio.TabIndex = 23;
            alignJustifyRadio.TabStop = true;
            alignJustifyRadio.Text = EmbeddedStringLoader.GetString(615676209);
            alignJustifyRadio.UseVisualStyleBackColor = true;
            // 
            // sortOrderGroupBox
            // 
            sortOrderGroupBox.BackColor = Color.DarkGray;
            sortOrderGroupBox.Controls.Add(sortDescRadio);
            sortOrderGroupBox.Controls.Add(alignLeftRadio);
            sortOrderGroupBox.Controls.Add(sortDefaultRadio);
            sortOrderGroupBox.Location = new Point(9, 105);
            sortOrderGroupBox.Name = EmbeddedStringLoader.GetString(615676229);
            sortOrderGroupBox.Size = new Size(381, 53);
            sortOrderGroupBox.TabIndex = 25;
            sortOrderGroupBox.TabStop = false;
            sortOrderGroupBox.Text = EmbeddedStringLoader.GetString(615676245);
            // 
            // sortDescRadio
            // 
            sortDescRadio.AutoSize = true;
            sortDescRadio.ImeMode = ImeMode.NoControl;
            sortDescRadio.Location = new Point(8, 21);
            sortDescRadio.Name = EmbeddedStringLoader.GetString(615676278);
            sortDescRadio.Size = new Size(68, 18);
            sortDescRadio.TabIndex = 23;
            sortDescRadio.Text = EmbeddedStringLoader.GetString(615676391);
            sortDescRadio.UseVisualStyleBackColor = true;
            // 
            // alignLeftRadio
            // 
            alignLeftRadio.AutoSize = true;
            alignLeftRadio.ImeMode = ImeMode.NoControl;
            alignLeftRadio.Location = new Point(257, 21);
            alignLeftRadio.Name = EmbeddedStringLoader.GetString(615675533);
            alignLeftRadio.Size = new Size(86, 18);
            alignLeftRadio.TabIndex = 22;
            alignLeftRadio.Text = EmbeddedStringLoader.GetString(615675547);
            alignLeftRadio.UseVisualStyleBackColor = true;
            // 
            // sortDefaultRadio
            // 
            sortDefaultRadio.AutoSize = true;
            sortDefaultRadio.Checked = true;
            sortDefaultRadio.ImeMode = ImeMode.NoControl;
            sortDefaultRadio.Location = new Point(121, 21);
            sortDefaultRadio.Name = EmbeddedStringLoader.GetString(615675565);
            sortDefaultRadio.Size = new Size(126, 18);
            sortDefaultRadio.TabIndex = 20;
            sortDefaultRadio.TabStop = true;
            sortDefaultRadio.Text = EmbeddedStringLoader.GetString(615675578);
            sortDefaultRadio.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            cancelButton.ImeMode = ImeMode.NoControl;
            cancelButton.Location = new Point(331, 17);
            cancelButton.Name = EmbeddedStringLoader.GetString(615675602);
            cancelButton.Size = new Size(59, 23);
            cancelButton.TabIndex = 24;
            cancelButton.Text = EmbeddedStringLoader.GetString(615675623);
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += OpenLabelDefinitions;
            // 
            // applyButton
            // 
            applyButton.ImeMode = ImeMode.NoControl;
            applyButton.Location = new Point(266, 17);
            applyButton.Name = EmbeddedStringLoader.GetString(615675632);
            applyButton.Size = new Size(59, 23);
            applyButton.TabIndex = 7;
            applyButton.Text = EmbeddedStringLoader.GetString(615675392);
            applyButton.UseVisualStyleBackColor = true;
            applyButton.Click += HandleFormLoad;
            // 
            // presetComboBox
            // 
            presetComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            presetComboBox.FormattingEnabled = true;
            presetComboBox.Location = new Point(81, 18);
            presetComboBox.Name = EmbeddedStringLoader.GetString(615675406);
            presetComboBox.Size = new Size(179, 22);
            presetComboBox.TabIndex = 5;
            presetComboBox.SelectedIndexChanged += LoadSelectedFormat;
            // 
            // presetLabel
            // 
            presetLabel.AutoSize = true;
            presetLabel.ImeMode = ImeMode.NoControl;
            presetLabel.Location = new Point(6, 21);
            presetLabel.Name = EmbeddedStringLoader.GetString(615675422);
            presetLabel.Size = new Size(69, 14);
            presetLabel.TabIndex = 6;
            presetLabel.Text = EmbeddedStringLoader.GetString(615675437);
            // 
            // trayIcon
            // 
            trayIcon.Text = EmbeddedStringLoader.GetString(615675454);
            trayIcon.Visible = true;
            // 
            // statusStrip
            // 
            statusStrip.Items.AddRange(new ToolStripItem[] { statusLabelOne, statusLabelTwo, statusLabelThree, statusLabelFour, lastUpdateStatusLabel });
            statusStrip.Location = new Point(0, 485);
            statusStrip.Name = EmbeddedStringLoader.GetString(615673181);
            statusStrip.Size = new Size(888, 22);
            statusStrip.TabIndex = 2;
            statusStrip.Text = EmbeddedStringLoader.GetString(615673181);
            // 
            // statusLabelOne
            // 
            statusLabelOne.Name = EmbeddedStringLoader.GetString(615673198);
            statusLabelOne.Size = new Size(35, 17);
            statusLabelOne.Text = EmbeddedStringLoader.GetString(615675472);
            // 
            // statusLabelTwo
            // 
            statusLabelTwo.Name = EmbeddedStringLoader.GetString(615675484);
            statusLabelTwo.Size = new Size(12, 17);
            statusLabelTwo.Text = EmbeddedStringLoader.GetString(615675507);
            // 
            // statusLabelThree
            // 
            statusLabelThree.Name = EmbeddedStringLoader.GetString(615675515);
            statusLabelThree.Size = new Size(18, 17);
            statusLabelThree.Text = EmbeddedStringLoader.GetString(615675799);
            // 
            // statusLabelFour
            // 
            statusLabelFour.Name = EmbeddedStringLoader.GetString(615675806);
            statusLabelFour.Size = new Size(12, 17);
            statusLabelFour.Text = EmbeddedStringLoader.GetString(615675507);
            // 
            // lastUpdateStatusLabel
            // 
            lastUpdateStatusLabel.Name = EmbeddedStringLoader.GetString(615675826);
            lastUpdateStatusLabel.Size = new Size(10, 17);
            lastUpdateStatusLabel.Text = EmbeddedStringLoader.GetString(615675854);
            // 
            // LabelPrintForm
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(888, 507);
            Controls.Add(mainTabControl);
            Controls.Add(statusStrip);
            Font = new Font(EmbeddedStringLoader.GetString(615672332), 9F);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            FormId = EmbeddedStringLoader.GetString(615675862);
            Icon = (System.Drawing.Icon)resources.GetObject(EmbeddedStringLoader.GetString(615672347));
            Margin = new Padding(4, 3, 4, 3);
            MinimumSize = new Size(870, 534);
            Name = EmbeddedStringLoader.GetString(615675862);
            StatisticId = 28;
            Text = EmbeddedStringLoader.GetString(615675885);
            FormClosing += OnFormClosingCancelLoads;
            Load += OnFormLoad;
            filterLayoutPanel.ResumeLayout(false);
            filterLayoutPanel.PerformLayout();
            mainTabControl.ResumeLayout(false);
            labelTab.ResumeLayout(false);
            labelTab.PerformLayout();
            buttonToolStrip.ResumeLayout(false);
            buttonToolStrip.PerformLayout();
            statisticsTab.ResumeLayout(false);
            statisticsTab.PerformLayout();
            footerLayoutPanel.ResumeLayout(false);
            footerLayoutPanel.PerformLayout();
            formatGroupBox.ResumeLayout(false);
            footerPanel.ResumeLayout(false);
            footerPanel.PerformLayout();
            settingsToolStrip.ResumeLayout(false);
            settingsToolStrip.PerformLayout();
            secondToolStrip.ResumeLayout(false);
            secondToolStrip.PerformLayout();
            thirdToolStrip.ResumeLayout(false);
            thirdToolStrip.PerformLayout();
            optionsTab.ResumeLayout(false);
            alignGroupBox.ResumeLayout(false);
            dateLayoutPanel.ResumeLayout(false);
            dateLayoutPanel.PerformLayout();
            ((ISupportInitialize)hintOne).EndInit();
            ((ISupportInitialize)hintTwo).EndInit();
            ((ISupportInitialize)hintThree).EndInit();
            copiesGroupBox.ResumeLayout(false);
            copiesGroupBox.PerformLayout();
            ((ISupportInitialize)copiesNumericUpDown).EndInit();
            includeGroupBox.ResumeLayout(false);
            includeGroupBox.PerformLayout();
            actionGroupBox.ResumeLayout(false);
            actionGroupBox.PerformLayout();
            sortGroupBox.ResumeLayout(false);
            sortGroupBox.PerformLayout();
            sortOrderGroupBox.ResumeLayout(false);
            sortOrderGroupBox.PerformLayout();
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
