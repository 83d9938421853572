using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.ConfirmationControl;
using NORDABEX.Controls.ContestControl;
using NORDABEX.Controls.References;
using NORDABEX.Controls.StationControl;
using NORDABEX.Controls.Statistics;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

    public sealed partial class QsoEntryControl : NORDABEXControlBase
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(QsoEntryControl));
            mainLayout = new TableLayoutPanel();
            mainTabs = new TabControl();
            statisticsTab = new TabPage();
            statisticsLayout = new TableLayoutPanel();
            statisticsPicture = new PictureBox();
            qsoStatistic = new UCQsoStatistic();
            detailsTab = new TabPage();
            detailsLayout = new TableLayoutPanel();
            operatorTextBox = new TextBox();
            stationTextBox = new TextBox();
            operatorLabel = new Label();
            stationLabel = new Label();
            ownerTextBox = new TextBox();
            ownerLabel = new Label();
            qthTextBox = new TextBox();
            qthLabel = new Label();
            rigLabel = new Label();
            rigTextBox = new TextBox();
            antennaTextBox = new TextBox();
            antennaLabel = new Label();
            stateSelector = new UCState();
            stateLabel = new Label();
            detailsLockButton = new UCLockButton();
            referencesTab = new TabPage();
            references = new UCReferences();
            contestTab = new TabPage();
            contestLayout = new TableLayoutPanel();
            contestComboBox = new UCComboBox();
            contestLabel = new Label();
            categoryLabel = new Label();
            powerLabel = new Label();
            exchangeLabel = new Label();
            serialLabel = new Label();
            operatorsLabel = new Label();
            powerInput = new NumericUpDown();
            txPowerInput = new NumericUpDown();
            categoryLockButton = new UCLockButton();
            bandComboBox = new UCComboBox();
            bandLockButton = new UCLockButton();
            modeComboBox = new UCComboBox();
            modeLockButton = new UCLockButton();
            exchangeComboBox = new UCComboBox();
            exchangeLockButton = new UCLockButton();
            powerLockButton = new UCLockButton();
            serialLockButton = new UCLockButton();
            autoAdvanceCheckBox = new CheckBox();
            stationSelection = new UCStationSelection();
            autoAdvanceLabel = new Label();
            serialNumberInput = new NumericUpDown();
            operatorsLockButton = new UCLockButton();
            stationTab = new TabPage();
            stationLayout = new TableLayoutPanel();
            receivedLabel = new Label();
            stationNotesTextBox = new TextBox();
            stationNameLabel = new Label();
            stationCallLabel = new Label();
            associations = new UCAssociations();
            confirmationLabel = new Label();
            confirmation = new UCDefaultConfirmation();
            confirmationTextBox = new TextBox();
            confirmationTitleLabel = new Label();
            contestTextBox = new TextBox();
            containerPanel = new Panel();
            sentLabel = new Label();
            countryFlag = new UCCountryFlag();
            selectionLabel = new Label();
            contest = new UCContest();
            alertQueue = new UCAlertQueue();
            countryInput = new UCCountry();
            localTimeLabel = new Label();
            modeSelector = new UCMode();
            primaryFrequency = new UCFrequency();
            frequencyLabel = new Label();
            incomingTalkMessage = new UCIncomingTalkMessage();
            actionButton = new Button();
            messageQueue = new UCMessageQueue();
            selectionBox = new ComboBox();
            callsignInput = new UCTextDelayed();
            timedLabel = new UCTimedLabel();
            nameInput = new UCText();
            nameLabel = new Label();
            receivedReport = new UCRST();
            receivedReportLabel = new Label();
            sentReport = new UCRST();
            secondaryFrequency = new UCFrequency();
            bandLabel = new Label();
            bandSelector = new UCBand();
            frequencyLockButton = new UCLockButton();
            lockLabel = new Label();
            timeLabel = new Label();
            gridLabel = new Label();
            gridLockButton = new UCLockButton();
            countryLabel = new Label();
            gridSquare = new UCGridSquare();
            utcClock = new UCClock();
            modeLabel = new Label();
            localClock = new UCClock();
            secondaryBand = new UCBand();
            labelContainer = new UCLabelContainer();
            notesLabel = new Label();
            signalLabel = new Label();
            remarksLabel = new Label();
            logoPictureBox = new PictureBox();
            notesTextBox = new TextBox();
            extraLabel = new Label();
            flagLabel = new Label();
            toolTip = new ToolTip(components);
            toolStrip = new ToolStrip();
            addButton = new ToolStripButton();
            clearButton = new ToolStripButton();
            mainLayout.SuspendLayout();
            mainTabs.SuspendLayout();
            statisticsTab.SuspendLayout();
            statisticsLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)statisticsPicture).BeginInit();
            detailsTab.SuspendLayout();
            detailsLayout.SuspendLayout();
            referencesTab.SuspendLayout();
            contestTab.SuspendLayout();
            contestLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)powerInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txPowerInput).BeginInit();
            ((System.ComponentModel.ISupportInitialize)serialNumberInput).BeginInit();
            stationTab.SuspendLayout();
            stationLayout.SuspendLayout();
            containerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)countryFlag).BeginInit();
            ((System.ComponentModel.ISupportInitialize)logoPictureBox).BeginInit();
            toolStrip.SuspendLayout();
            SuspendLayout();
            // 
            // mainLayout
            // 
            mainLayout.ColumnCount = 2;
            mainLayout.ColumnStyles.Add(new ColumnStyle());
            mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            mainLayout.Controls.Add(mainTabs, 0, 0);
            mainLayout.Controls.Add(containerPanel, 0, 0);
            mainLayout.Dock = DockStyle.Fill;
            mainLayout.Location = new Point(0, 0);
            mainLayout.Name = "mainTableLayout";
            mainLayout.RowCount = 1;
            mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            mainLayout.Size = new Size(1124, 240);
            mainLayout.TabIndex = 0;
            // 
            // mainTabs
            // 
            mainTabs.Appearance = TabAppearance.Buttons;
            mainTabs.Controls.Add(statisticsTab);
            mainTabs.Controls.Add(detailsTab);
            mainTabs.Controls.Add(referencesTab);
            mainTabs.Controls.Add(contestTab);
            mainTabs.Controls.Add(stationTab);
            mainTabs.Dock = DockStyle.Fill;
            mainTabs.HotTrack = true;
            mainTabs.Location = new Point(639, 3);
            mainTabs.Name = "tabcInfo";
            mainTabs.SelectedIndex = 0;
            mainTabs.Size = new Size(482, 234);
            mainTabs.TabIndex = 22;
            // 
            // statisticsTab
            // 
            statisticsTab.BackColor = Color.DarkGray;
            statisticsTab.Controls.Add(statisticsLayout);
            statisticsTab.Location = new Point(4, 26);
            statisticsTab.Name = "tpgStatistics";
            statisticsTab.Padding = new Padding(3);
            statisticsTab.Size = new Size(474, 204);
            statisticsTab.TabIndex = 5;
            statisticsTab.Text = "STATISTICS";
            // 
            // statisticsLayout
            // 
            statisticsLayout.ColumnCount = 2;
            statisticsLayout.ColumnStyles.Add(new ColumnStyle());
            statisticsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            statisticsLayout.Controls.Add(statisticsPicture, 1, 0);
            statisticsLayout.Controls.Add(qsoStatistic, 0, 0);
            statisticsLayout.Dock = DockStyle.Fill;
            statisticsLayout.Location = new Point(3, 3);
            statisticsLayout.Name = "tbmStatistics";
            statisticsLayout.RowCount = 1;
            statisticsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            statisticsLayout.Size = new Size(468, 198);
            statisticsLayout.TabIndex = 1;
            // 
            // statisticsPicture
            // 
            statisticsPicture.BorderStyle = BorderStyle.FixedSingle;
            statisticsPicture.Dock = DockStyle.Fill;
            statisticsPicture.InitialImage = (Image)resources.GetObject("pbcHam.InitialImage");
            statisticsPicture.Location = new Point(316, 3);
            statisticsPicture.Name = "pbcHam";
            statisticsPicture.Size = new Size(149, 192);
            statisticsPicture.SizeMode = PictureBoxSizeMode.Zoom;
            statisticsPicture.TabIndex = 32;
            statisticsPicture.TabStop = false;
            // 
            // qsoStatistic
            // 
            qsoStatistic.ContestMode = false;
            qsoStatistic.Dock = DockStyle.Fill;
            qsoStatistic.Font = new Font("Segoe UI", 9F);
            qsoStatistic.Location = new Point(3, 3);
            qsoStatistic.MaximumSize = new Size(307, 194);
            qsoStatistic.MinimumSize = new Size(307, 194);
            qsoStatistic.Name = "ucQsoStatistic";
            qsoStatistic.Size = new Size(307, 194);
            qsoStatistic.TabIndex = 33;
            // 
            // detailsTab
            // 
            detailsTab.BackColor = Color.DarkGray;
            detailsTab.Controls.Add(detailsLayout);
            detailsTab.Location = new Point(4, 26);
            detailsTab.Name = "tpgDetails";
            detailsTab.Padding = new Padding(3);
            detailsTab.Size = new Size(474, 204);
            detailsTab.TabIndex = 1;
            detailsTab.Text = "DETAILS";
            // 
            // detailsLayout
            // 
            detailsLayout.ColumnCount = 5;
            detailsLayout.ColumnStyles.Add(new ColumnStyle());
            detailsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
            detailsLayout.ColumnStyles.Add(new ColumnStyle());
            detailsLayout.ColumnStyles.Add(new ColumnStyle());
            detailsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            detailsLayout.Controls.Add(operatorTextBox, 3, 0);
            detailsLayout.Controls.Add(stationTextBox, 1, 5);
            detailsLayout.Controls.Add(operatorLabel, 0, 5);
            detailsLayout.Controls.Add(stationLabel, 0, 0);
            detailsLayout.Controls.Add(ownerTextBox, 1, 0);
            detailsLayout.Controls.Add(ownerLabel, 0, 1);
            detailsLayout.Controls.Add(qthTextBox, 1, 4);
            detailsLayout.Controls.Add(qthLabel, 0, 4);
            detailsLayout.Controls.Add(rigLabel, 0, 2);
            detailsLayout.Controls.Add(rigTextBox, 1, 3);
            detailsLayout.Controls.Add(antennaTextBox, 1, 2);
            detailsLayout.Controls.Add(antennaLabel, 0, 3);
            detailsLayout.Controls.Add(stateSelector, 1, 1);
            detailsLayout.Controls.Add(stateLabel, 2, 0);
            detailsLayout.Controls.Add(detailsLockButton, 2, 4);
            detailsLayout.Dock = DockStyle.Fill;
            detailsLayout.Location = new Point(3, 3);
            detailsLayout.Name = "detailsLayout";
            detailsLayout.RowCount = 6;
            detailsLayout.RowStyles.Add(new RowStyle());
            detailsLayout.RowStyles.Add(new RowStyle());
            detailsLayout.RowStyles.Add(new RowStyle());
            detailsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            detailsLayout.RowStyles.Add(new RowStyle());
            detailsLayout.RowStyles.Add(new RowStyle());
            detailsLayout.Size = new Size(468, 198);
            detailsLayout.TabIndex = 0;
            // 
            // operatorTextBox
            // 
            operatorTextBox.BackColor = SystemColors.ControlLight;
            operatorTextBox.CharacterCasing = CharacterCasing.Upper;
            operatorTextBox.Location = new Point(356, 3);
            operatorTextBox.Name = "operatorTextBox";
            operatorTextBox.Size = new Size(74, 22);
            operatorTextBox.TabIndex = 125;
            // 
            // stationTextBox
            // 
            stationTextBox.BackColor = SystemColors.ControlLight;
            stationTextBox.Dock = DockStyle.Fill;
            stationTextBox.Location = new Point(63, 173);
            stationTextBox.Name = "stationTextBox";
            stationTextBox.Size = new Size(244, 22);
            stationTextBox.TabIndex = 7;
            // 
            // operatorLabel
            // 
            operatorLabel.Anchor = AnchorStyles.Left;
            operatorLabel.AutoSize = true;
            operatorLabel.Location = new Point(3, 177);
            operatorLabel.Name = "operatorLabel";
            operatorLabel.Size = new Size(49, 14);
            operatorLabel.TabIndex = 10;
            operatorLabel.Text = "Operator";
            // 
            // stationLabel
            // 
            stationLabel.Anchor = AnchorStyles.Left;
            stationLabel.AutoSize = true;
            stationLabel.Location = new Point(3, 7);
            stationLabel.Name = "stationLabel";
            stationLabel.Size = new Size(46, 14);
            stationLabel.TabIndex = 0;
            stationLabel.Text = "Station";
            // 
            // ownerTextBox
            // 
            ownerTextBox.BackColor = SystemColors.ControlLight;
            ownerTextBox.Dock = DockStyle.Fill;
            ownerTextBox.Location = new Point(63, 3);
            ownerTextBox.Name = "ownerTextBox";
            ownerTextBox.Size = new Size(244, 22);
            ownerTextBox.TabIndex = 1;
            // 
            // ownerLabel
            // 
            ownerLabel.Anchor = AnchorStyles.Left;
            ownerLabel.AutoSize = true;
            ownerLabel.Location = new Point(3, 35);
            ownerLabel.Name = "ownerLabel";
            ownerLabel.Size = new Size(37, 14);
            ownerLabel.TabIndex = 2;
            ownerLabel.Text = "Owner";
            // 
            // qthTextBox
            // 
            qthTextBox.BackColor = Color.BlanchedAlmond;
            qthTextBox.Dock = DockStyle.Fill;
            qthTextBox.Location = new Point(63, 143);
            qthTextBox.Name = "qthTextBox";
            qthTextBox.Size = new Size(244, 22);
            qthTextBox.TabIndex = 5;
            // 
            // qthLabel
            // 
            qthLabel.Anchor = AnchorStyles.Left;
            qthLabel.AutoSize = true;
            qthLabel.Location = new Point(3, 148);
            qthLabel.Name = "qthLabel";
            qthLabel.Size = new Size(54, 14);
            qthLabel.TabIndex = 8;
            qthLabel.Text = "QTH";
            // 
            // rigLabel
            // 
            rigLabel.Anchor = AnchorStyles.Left;
            rigLabel.AutoSize = true;
            rigLabel.Location = new Point(3, 63);
            rigLabel.Name = "rigLabel";
            rigLabel.Size = new Size(32, 14);
            rigLabel.TabIndex = 4;
            rigLabel.Text = "Rig";
            // 
            // rigTextBox
            // 
            rigTextBox.BackColor = SystemColors.ControlLight;
            rigTextBox.Dock = DockStyle.Fill;
            rigTextBox.Location = new Point(63, 87);
            rigTextBox.Multiline = true;
            rigTextBox.Name = "rigTextBox";
            rigTextBox.Size = new Size(244, 50);
            rigTextBox.TabIndex = 4;
            // 
            // antennaTextBox
            // 
            antennaTextBox.BackColor = SystemColors.ControlLight;
            antennaTextBox.Dock = DockStyle.Fill;
            antennaTextBox.Location = new Point(63, 59);
            antennaTextBox.Name = "antennaTextBox";
            antennaTextBox.Size = new Size(244, 22);
            antennaTextBox.TabIndex = 3;
            // 
            // antennaLabel
            // 
            antennaLabel.Anchor = AnchorStyles.Left;
            antennaLabel.AutoSize = true;
            antennaLabel.Location = new Point(3, 105);
            antennaLabel.Name = "antennaLabel";
            antennaLabel.Size = new Size(50, 14);
            antennaLabel.TabIndex = 6;
            antennaLabel.Text = "Antenna";
            // 
            // stateSelector
            // 
            stateSelector.Dock = DockStyle.Fill;
            stateSelector.DropDownStyle = ComboBoxStyle.DropDownList;
            stateSelector.Dxcc = 0;
            stateSelector.FormattingEnabled = true;
            stateSelector.Location = new Point(63, 31);
            stateSelector.Name = "stateSelector";
            stateSelector.Size = new Size(244, 22);
            stateSelector.TabIndex = 11;
            stateSelector.ValidOnly = true;
            stateSelector.Watermark = string.Empty;
            // 
            // stateLabel
            // 
            stateLabel.Anchor = AnchorStyles.Left;
            stateLabel.AutoSize = true;
            stateLabel.Location = new Point(313, 7);
            stateLabel.Name = "stateLabel";
            stateLabel.Size = new Size(37, 14);
            stateLabel.TabIndex = 12;
            stateLabel.Text = "State";
            // 
            // detailsLockButton
            // 
            detailsLockButton.Appearance = Appearance.Button;
            detailsLockButton.AutoSize = true;
            detailsLockButton.BackgroundImage = (Image)resources.GetObject("detailsLockButton.BackgroundImage");
            detailsLockButton.BackgroundImageLayout = ImageLayout.Zoom;
            detailsLockButton.ControlName = "qthTextBox";
            detailsLockButton.Location = new Point(313, 143);
            detailsLockButton.MinimumSize = new Size(24, 24);
            detailsLockButton.Name = "detailsLockButton";
            detailsLockButton.Size = new Size(24, 24);
            detailsLockButton.TabIndex = 6;
            detailsLockButton.TabStop = false;
            detailsLockButton.UseVisualStyleBackColor = true;
            // 
            // referencesTab
            // 
            referencesTab.BackColor = Color.DarkGray;
            referencesTab.Controls.Add(references);
            referencesTab.Location = new Point(4, 26);
            referencesTab.Name = "tpgCounterSource";
            referencesTab.Padding = new Padding(3);
            referencesTab.Size = new Size(474, 204);
            referencesTab.TabIndex = 4;
            referencesTab.Tag = "REFERENCES";
            referencesTab.Text = "REFERENCES";
            // 
            // references
            // 
            references.AllowUpdate = false;
            references.Dock = DockStyle.Fill;
            references.Font = new Font("Segoe UI", 9F);
            references.Location = new Point(3, 3);
            references.MaximumSize = new Size(770, 190);
            references.MinimumSize = new Size(480, 190);
            references.Name = "references";
            references.Size = new Size(480, 190);
            references.TabIndex = 9;
            // 
            // contestTab
            // 
            contestTab.BackColor = Color.DarkGray;
            contestTab.Controls.Add(contestLayout);
            contestTab.Location = new Point(4, 26);
            contestTab.Name = "tpgCQSent";
            contestTab.Size = new Size(474, 204);
            contestTab.TabIndex = 2;
            contestTab.Text = "CONTEST";
            // 
            // contestLayout
            // 
            contestLayout.ColumnCount = 6;
            contestLayout.ColumnStyles.Add(new ColumnStyle());
            contestLayout.ColumnStyles.Add(new ColumnStyle());
            contestLayout.ColumnStyles.Add(new ColumnStyle());
            contestLayout.ColumnStyles.Add(new ColumnStyle());
            contestLayout.ColumnStyles.Add(new ColumnStyle());
            contestLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            contestLayout.Controls.Add(contestComboBox, 1, 5);
            contestLayout.Controls.Add(contestLabel, 0, 0);
            contestLayout.Controls.Add(categoryLabel, 0, 1);
            contestLayout.Controls.Add(powerLabel, 0, 2);
            contestLayout.Controls.Add(exchangeLabel, 0, 3);
            contestLayout.Controls.Add(serialLabel, 0, 5);
            contestLayout.Controls.Add(operatorsLabel, 0, 6);
            contestLayout.Controls.Add(powerInput, 1, 0);
            contestLayout.Controls.Add(txPowerInput, 1, 1);
            contestLayout.Controls.Add(categoryLockButton, 2, 6);
            contestLayout.Controls.Add(bandComboBox, 1, 2);
            contestLayout.Controls.Add(bandLockButton, 2, 5);
            contestLayout.Controls.Add(modeComboBox, 1, 6);
            contestLayout.Controls.Add(modeLockButton, 2, 3);
            contestLayout.Controls.Add(exchangeComboBox, 1, 3);
            contestLayout.Controls.Add(exchangeLockButton, 2, 2);
            contestLayout.Controls.Add(powerLockButton, 2, 1);
            contestLayout.Controls.Add(serialLockButton, 2, 0);
            contestLayout.Controls.Add(autoAdvanceCheckBox, 0, 4);
            contestLayout.Controls.Add(stationSelection, 3, 0);
            contestLayout.Controls.Add(autoAdvanceLabel, 3, 3);
            contestLayout.Controls.Add(serialNumberInput, 4, 3);
            contestLayout.Controls.Add(operatorsLockButton, 5, 3);
            contestLayout.Dock = DockStyle.Fill;
            contestLayout.Location = new Point(0, 0);
            contestLayout.Name = "tlpCQSent";
            contestLayout.RowCount = 8;
            contestLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            contestLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            contestLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            contestLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            contestLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            contestLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            contestLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 14F));
            contestLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 2F));
            contestLayout.Size = new Size(474, 204);
            contestLayout.TabIndex = 0;
            // 
            // contestComboBox
            // 
            contestComboBox.AllowBlank = false;
            contestComboBox.Anchor = AnchorStyles.Left;
            contestComboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            contestComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            contestComboBox.BackColor = SystemColors.ControlLight;
            contestComboBox.DropDownWidth = 190;
            contestComboBox.FormattingEnabled = true;
            contestComboBox.Location = new Point(93, 143);
            contestComboBox.Name = "txtRITHz";
            contestComboBox.Size = new Size(109, 22);
            contestComboBox.TabIndex = 68;
            contestComboBox.Visible = false;
            contestComboBox.Watermark = string.Empty;
            contestComboBox.TextChanged += UpdateRemarkText;
            // 
            // contestLabel
            // 
            contestLabel.Anchor = AnchorStyles.Left;
            contestLabel.AutoSize = true;
            contestLabel.Location = new Point(3, 7);
            contestLabel.Name = "contestLabel";
            contestLabel.Size = new Size(84, 14);
            contestLabel.TabIndex = 0;
            contestLabel.Text = "Contest";
            // 
            // categoryLabel
            // 
            categoryLabel.Anchor = AnchorStyles.Left;
            categoryLabel.AutoSize = true;
            categoryLabel.Location = new Point(3, 35);
            categoryLabel.Name = "categoryLabel";
            categoryLabel.Size = new Size(75, 14);
            categoryLabel.TabIndex = 2;
            categoryLabel.Text = "Category";
            // 
            // powerLabel
            // 
            powerLabel.Anchor = AnchorStyles.Left;
            powerLabel.AutoSize = true;
            powerLabel.Location = new Point(3, 63);
            powerLabel.Name = "powerLabel";
            powerLabel.Size = new Size(60, 14);
            powerLabel.TabIndex = 4;
            powerLabel.Text = "Power";
            // 
            // exchangeLabel
            // 
            exchangeLabel.Anchor = AnchorStyles.Left;
            exchangeLabel.AutoSize = true;
            exchangeLabel.Location = new Point(3, 91);
            exchangeLabel.Name = "exchangeLabel";
            exchangeLabel.Size = new Size(72, 14);
            exchangeLabel.TabIndex = 7;
            exchangeLabel.Text = "Exchange";
            // 
            // serialLabel
            // 
            serialLabel.Anchor = AnchorStyles.Left;
            serialLabel.AutoSize = true;
            serialLabel.Location = new Point(3, 147);
            serialLabel.Name = "serialLabel";
            serialLabel.Size = new Size(50, 14);
            serialLabel.TabIndex = 10;
            serialLabel.Text = "Serial";
            serialLabel.Visible = false;
            // 
            // operatorsLabel
            // 
            operatorsLabel.Anchor = AnchorStyles.Left;
            operatorsLabel.AutoSize = true;
            operatorsLabel.Location = new Point(3, 175);
            operatorsLabel.Name = "operatorsLabel";
            operatorsLabel.Size = new Size(84, 14);
            operatorsLabel.TabIndex = 15;
            operatorsLabel.Text = "Operators";
            operatorsLabel.Visible = false;
            // 
            // powerInput
            // 
            powerInput.Anchor = AnchorStyles.Left;
            powerInput.BackColor = SystemColors.ControlLight;
            powerInput.Location = new Point(93, 3);
            powerInput.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
            powerInput.Name = "txtTxSerial";
            powerInput.Size = new Size(72, 22);
            powerInput.TabIndex = 1;
            // 
            // txPowerInput
            // 
            txPowerInput.Anchor = AnchorStyles.Left;
            txPowerInput.BackColor = SystemColors.ControlLight;
            txPowerInput.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            txPowerInput.Location = new Point(93, 31);
            txPowerInput.Maximum = new decimal(new int[] { 359, 0, 0, 0 });
            txPowerInput.Name = "txtTxPower";
            txPowerInput.Size = new Size(72, 22);
            txPowerInput.TabIndex = 3;
            // 
            // categoryLockButton
            // 
            categoryLockButton.Anchor = AnchorStyles.Left;
            categoryLockButton.Appearance = Appearance.Button;
            categoryLockButton.AutoSize = true;
            categoryLockButton.BackgroundImage = (Image)resources.GetObject("btnTxSerialLock.BackgroundImage");
            categoryLockButton.BackgroundImageLayout = ImageLayout.Zoom;
            categoryLockButton.ControlName = "modeComboBox";
            categoryLockButton.Location = new Point(208, 171);
            categoryLockButton.MinimumSize = new Size(24, 24);
            categoryLockButton.Name = "btnTxSerialLock";
            categoryLockButton.Size = new Size(24, 24);
            categoryLockButton.TabIndex = 17;
            categoryLockButton.TabStop = false;
            categoryLockButton.UseVisualStyleBackColor = true;
            categoryLockButton.Visible = false;
            // 
            // bandComboBox
            // 
            bandComboBox.AllowBlank = false;
            bandComboBox.Anchor = AnchorStyles.Left;
            bandComboBox.AutoCompleteMode = AutoCompleteMode.Suggest;
            bandComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            bandComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            bandComboBox.FormattingEnabled = true;
            bandComboBox.Location = new Point(93, 59);
            bandComboBox.Name = "ucTxCountry";
            bandComboBox.Size = new Size(109, 22);
            bandComboBox.TabIndex = 5;
            bandComboBox.Watermark = string.Empty;
            // 
            // bandLockButton
            // 
            bandLockButton.Anchor = AnchorStyles.Left;
            bandLockButton.Appearance = Appearance.Button;
            bandLockButton.AutoSize = true;
            bandLockButton.BackgroundImage = (Image)resources.GetObject("btnTxControlsLockUpDown.BackgroundImage");
            bandLockButton.BackgroundImageLayout = ImageLayout.Zoom;
            bandLockButton.ControlName = "txtRITHz";
            bandLockButton.Location = new Point(208, 143);
            bandLockButton.MinimumSize = new Size(24, 24);
            bandLockButton.Name = "btnTxControlsLockUpDown";
            bandLockButton.Size = new Size(24, 24);
            bandLockButton.TabIndex = 12;
            bandLockButton.TabStop = false;
            bandLockButton.UseVisualStyleBackColor = true;
            bandLockButton.Visible = false;
            // 
            // modeComboBox
            // 
            modeComboBox.AllowBlank = false;
            modeComboBox.Anchor = AnchorStyles.Left;
            modeComboBox.AutoCompleteMode = AutoCompleteMode.Suggest;
            modeComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            modeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            modeComboBox.DropDownWidth = 190;
            modeComboBox.FormattingEnabled = true;
            modeComboBox.Location = new Point(93, 171);
            modeComboBox.Name = "modeComboBox";
            modeComboBox.Size = new Size(109, 22);
            modeComboBox.TabIndex = 16;
            modeComboBox.Visible = false;
            modeComboBox.Watermark = string.Empty;
            // 
            // modeLockButton
            // 
            modeLockButton.Anchor = AnchorStyles.Left;
            modeLockButton.Appearance = Appearance.Button;
            modeLockButton.AutoSize = true;
            modeLockButton.BackgroundImage = (Image)resources.GetObject("btnFldigiLockUpDown.BackgroundImage");
            modeLockButton.BackgroundImageLayout = ImageLayout.Zoom;
            modeLockButton.ControlName = "ucTxMode";
            modeLockButton.Location = new Point(208, 87);
            modeLockButton.MinimumSize = new Size(24, 24);
            modeLockButton.Name = "btnFldigiLockUpDown";
            modeLockButton.Size = new Size(24, 24);
            modeLockButton.TabIndex = 9;
            modeLockButton.TabStop = false;
            modeLockButton.UseVisualStyleBackColor = true;
            // 
            // exchangeComboBox
            // 
            exchangeComboBox.AllowBlank = false;
            exchangeComboBox.Anchor = AnchorStyles.Left;
            exchangeComboBox.AutoCompleteMode = AutoCompleteMode.Suggest;
            exchangeComboBox.AutoCompleteSource = AutoCompleteSource.ListItems;
            exchangeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            exchangeComboBox.DropDownWidth = 230;
            exchangeComboBox.FormattingEnabled = true;
            exchangeComboBox.Location = new Point(93, 87);
            exchangeComboBox.Name = "ucTxMode";
            exchangeComboBox.Size = new Size(109, 22);
            exchangeComboBox.TabIndex = 8;
            exchangeComboBox.Watermark = string.Empty;
            // 
            // exchangeLockButton
            // 
            exchangeLockButton.Anchor = AnchorStyles.Left;
            exchangeLockButton.Appearance = Appearance.Button;
            exchangeLockButton.AutoSize = true;
            exchangeLockButton.BackgroundImage = (Image)resources.GetObject("btnTxGridSquareLockDown.BackgroundImage");
            exchangeLockButton.BackgroundImageLayout = ImageLayout.Zoom;
            exchangeLockButton.ControlName = "ucTxCountry";
            exchangeLockButton.Location = new Point(208, 59);
            exchangeLockButton.MinimumSize = new Size(24, 24);
            exchangeLockButton.Name = "btnTxGridSquareLockDown";
            exchangeLockButton.Size = new Size(24, 24);
            exchangeLockButton.TabIndex = 6;
            exchangeLockButton.TabStop = false;
            exchangeLockButton.UseVisualStyleBackColor = true;
            // 
            // powerLockButton
            // 
            powerLockButton.Anchor = AnchorStyles.Left;
            powerLockButton.Appearance = Appearance.Button;
            powerLockButton.AutoSize = true;
            powerLockButton.BackgroundImage = (Image)resources.GetObject("btnTxGridSquareLockUp.BackgroundImage");
            powerLockButton.BackgroundImageLayout = ImageLayout.Zoom;
            powerLockButton.ControlName = "txtTxPower";
            powerLockButton.Location = new Point(208, 31);
            powerLockButton.MinimumSize = new Size(24, 24);
            powerLockButton.Name = "btnTxGridSquareLockUp";
            powerLockButton.Size = new Size(24, 24);
            powerLockButton.TabIndex = 4;
            powerLockButton.TabStop = false;
            powerLockButton.UseVisualStyleBackColor = true;
            // 
            // serialLockButton
            // 
            serialLockButton.Anchor = AnchorStyles.Left;
            serialLockButton.Appearance = Appearance.Button;
            serialLockButton.AutoSize = true;
            serialLockButton.BackgroundImage = (Image)resources.GetObject("btnTxLogSerialLockUp.BackgroundImage");
            serialLockButton.BackgroundImageLayout = ImageLayout.Zoom;
            serialLockButton.ControlName = "txtTxSerial";
            serialLockButton.Location = new Point(208, 3);
            serialLockButton.MinimumSize = new Size(24, 24);
            serialLockButton.Name = "btnTxLogSerialLockUp";
            serialLockButton.Size = new Size(24, 24);
            serialLockButton.TabIndex = 2;
            serialLockButton.TabStop = false;
            serialLockButton.UseVisualStyleBackColor = true;
            // 
            // autoAdvanceCheckBox
            // 
            autoAdvanceCheckBox.Anchor = AnchorStyles.Left;
            autoAdvanceCheckBox.AutoSize = true;
            contestLayout.SetColumnSpan(autoAdvanceCheckBox, 3);
            autoAdvanceCheckBox.Location = new Point(3, 117);
            autoAdvanceCheckBox.Name = "chbUseRIT";
            autoAdvanceCheckBox.Size = new Size(124, 18);
            autoAdvanceCheckBox.TabIndex = 18;
            autoAdvanceCheckBox.Text = "Use RIT/XIT (+Hz)";
            autoAdvanceCheckBox.UseVisualStyleBackColor = true;
            autoAdvanceCheckBox.CheckedChanged += UpdateFieldVisibility;
            // 
            // stationSelection
            // 
            stationSelection.Antenna = string.Empty;
            contestLayout.SetColumnSpan(stationSelection, 3);
            stationSelection.CurrentBand = string.Empty;
            stationSelection.Font = new Font("Segoe UI", 9F);
            stationSelection.LabelForeColor = SystemColors.ControlText;
            stationSelection.Location = new Point(238, 3);
            stationSelection.MinimumSize = new Size(220, 76);
            stationSelection.Name = "ucLocal";
            stationSelection.Radio = string.Empty;
            contestLayout.SetRowSpan(stationSelection, 3);
            stationSelection.Size = new Size(220, 76);
            stationSelection.TabIndex = 69;
            stationSelection.TXPower = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // autoAdvanceLabel
            // 
            autoAdvanceLabel.Anchor = AnchorStyles.Left;
            autoAdvanceLabel.AutoSize = true;
            autoAdvanceLabel.Location = new Point(238, 91);
            autoAdvanceLabel.Name = "lblTxPower";
            autoAdvanceLabel.Size = new Size(57, 14);
            autoAdvanceLabel.TabIndex = 61;
            autoAdvanceLabel.Text = "TX Power";
            // 
            // serialNumberInput
            // 
            serialNumberInput.Anchor = AnchorStyles.Left;
            serialNumberInput.BackColor = SystemColors.ControlLight;
            serialNumberInput.DecimalPlaces = 3;
            serialNumberInput.Location = new Point(301, 87);
            serialNumberInput.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            serialNumberInput.Name = "nupTxPower";
            serialNumberInput.Size = new Size(129, 22);
            serialNumberInput.TabIndex = 59;
            serialNumberInput.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // operatorsLockButton
            // 
            operatorsLockButton.Anchor = AnchorStyles.Left;
            operatorsLockButton.Appearance = Appearance.Button;
            operatorsLockButton.AutoSize = true;
            operatorsLockButton.BackgroundImage = (Image)resources.GetObject("btnTxPowerLock.BackgroundImage");
            operatorsLockButton.BackgroundImageLayout = ImageLayout.Zoom;
            operatorsLockButton.ControlName = "nupTxPower";
            operatorsLockButton.Location = new Point(436, 87);
            operatorsLockButton.MinimumSize = new Size(24, 24);
            operatorsLockButton.Name = "btnTxPowerLock";
            operatorsLockButton.Size = new Size(24, 24);
            operatorsLockButton.TabIndex = 63;
            operatorsLockButton.TabStop = false;
            operatorsLockButton.UseVisualStyleBackColor = true;
            // 
            // stationTab
            // 
            stationTab.BackColor = Color.DarkGray;
            stationTab.Controls.Add(stationLayout);
            stationTab.Location = new Point(4, 26);
            stationTab.Name = "tpgCounters";
            stationTab.Padding = new Padding(3);
            stationTab.Size = new Size(474, 204);
            stationTab.TabIndex = 3;
            stationTab.Text = "EXCHANGES";
            // 
            // stationLayout
            // 
            stationLayout.ColumnCount = 4;
            stationLayout.ColumnStyles.Add(new ColumnStyle());
            stationLayout.ColumnStyles.Add(new ColumnStyle());
            stationLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 300F));
            stationLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            stationLayout.Controls.Add(receivedLabel, 0, 5);
            stationLayout.Controls.Add(stationNotesTextBox, 1, 4);
            stationLayout.Controls.Add(stationNameLabel, 0, 3);
            stationLayout.Controls.Add(stationCallLabel, 0, 0);
            stationLayout.Controls.Add(associations, 1, 2);
            stationLayout.Controls.Add(confirmationLabel, 0, 2);
            stationLayout.Controls.Add(confirmation, 0, 1);
            stationLayout.Controls.Add(confirmationTextBox, 1, 3);
            stationLayout.Controls.Add(confirmationTitleLabel, 0, 4);
            stationLayout.Controls.Add(contestTextBox, 2, 5);
            stationLayout.Dock = DockStyle.Fill;
            stationLayout.Location = new Point(3, 3);
            stationLayout.Name = "tlpCounters";
            stationLayout.RowCount = 6;
            stationLayout.RowStyles.Add(new RowStyle());
            stationLayout.RowStyles.Add(new RowStyle());
            stationLayout.RowStyles.Add(new RowStyle());
            stationLayout.RowStyles.Add(new RowStyle());
            stationLayout.RowStyles.Add(new RowStyle());
            stationLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            stationLayout.Size = new Size(468, 198);
            stationLayout.TabIndex = 41;
            // 
            // receivedLabel
            // 
            receivedLabel.Anchor = AnchorStyles.Left;
            receivedLabel.AutoSize = true;
            receivedLabel.Location = new Point(3, 177);
            receivedLabel.Name = "lblTxComments";
            receivedLabel.Size = new Size(83, 14);
            receivedLabel.TabIndex = 45;
            receivedLabel.Text = "Local Signal Report";
            // 
            // stationNotesTextBox
            // 
            stationNotesTextBox.BackColor = SystemColors.ControlLight;
            stationLayout.SetColumnSpan(stationNotesTextBox, 2);
            stationNotesTextBox.Location = new Point(146, 146);
            stationNotesTextBox.Name = "txtRxSignalType";
            stationNotesTextBox.Size = new Size(292, 22);
            stationNotesTextBox.TabIndex = 44;
            // 
            // stationNameLabel
            // 
            stationNameLabel.Anchor = AnchorStyles.Left;
            stationNameLabel.AutoSize = true;
            stationNameLabel.Location = new Point(3, 122);
            stationNameLabel.Name = "lblComments";
            stationNameLabel.Size = new Size(126, 14);
            stationNameLabel.TabIndex = 41;
            stationNameLabel.Text = "Local Transmit Comment";
            // 
            // stationCallLabel
            // 
            stationCallLabel.Anchor = AnchorStyles.Left;
            stationCallLabel.AutoSize = true;
            stationLayout.SetColumnSpan(stationCallLabel, 3);
            stationCallLabel.Location = new Point(3, 0);
            stationCallLabel.Name = "lblRxSignalType";
            stationCallLabel.Size = new Size(166, 14);
            stationCallLabel.TabIndex = 38;
            stationCallLabel.Text = "Remote Signal Report(dB&Type)";
            // 
            // associations
            // 
            associations.Anchor = AnchorStyles.Left;
            stationLayout.SetColumnSpan(associations, 2);
            associations.Font = new Font("Segoe UI", 9F);
            associations.Location = new Point(146, 85);
            associations.Name = "tbmRxSignal";
            associations.Size = new Size(292, 27);
            associations.TabIndex = 39;
            associations.Value = (Dictionary<string, string>)resources.GetObject("tbmRxSignal.Value");
            // 
            // confirmationLabel
            // 
            confirmationLabel.Anchor = AnchorStyles.Left;
            confirmationLabel.AutoSize = true;
            confirmationLabel.Location = new Point(3, 91);
            confirmationLabel.Name = "lblRxAwardList";
            confirmationLabel.Size = new Size(137, 14);
            confirmationLabel.TabIndex = 40;
            confirmationLabel.Text = "Awards the other applies";
            // 
            // confirmation
            // 
            confirmation.Anchor = AnchorStyles.Left;
            confirmation.BorderStyle = BorderStyle.FixedSingle;
            stationLayout.SetColumnSpan(confirmation, 3);
            confirmation.Font = new Font("Segoe UI", 9F);
            confirmation.Location = new Point(3, 17);
            confirmation.MaximumSize = new Size(435, 122);
            confirmation.Name = "confirmation";
            confirmation.Size = new Size(435, 62);
            confirmation.TabIndex = 37;
            // 
            // confirmationTextBox
            // 
            confirmationTextBox.BackColor = SystemColors.ControlLight;
            stationLayout.SetColumnSpan(confirmationTextBox, 2);
            confirmationTextBox.Location = new Point(146, 118);
            confirmationTextBox.Name = "txtTxSignalType";
            confirmationTextBox.Size = new Size(292, 22);
            confirmationTextBox.TabIndex = 42;
            // 
            // confirmationTitleLabel
            // 
            confirmationTitleLabel.Anchor = AnchorStyles.Left;
            confirmationTitleLabel.AutoSize = true;
            confirmationTitleLabel.Location = new Point(3, 150);
            confirmationTitleLabel.Name = "lblRxMessageQSL";
            confirmationTitleLabel.Size = new Size(50, 14);
            confirmationTitleLabel.TabIndex = 43;
            confirmationTitleLabel.Text = "Text (ToR)";
            // 
            // contestTextBox
            // 
            contestTextBox.BackColor = SystemColors.ControlLight;
            stationLayout.SetColumnSpan(contestTextBox, 2);
            contestTextBox.Location = new Point(146, 174);
            contestTextBox.Name = "txtTxMessageQSL";
            contestTextBox.Size = new Size(292, 22);
            contestTextBox.TabIndex = 46;
            // 
            // containerPanel
            // 
            containerPanel.BackColor = Color.FromArgb(64, 64, 64);
            containerPanel.Controls.Add(sentLabel);
            containerPanel.Controls.Add(countryFlag);
            containerPanel.Controls.Add(selectionLabel);
            containerPanel.Controls.Add(contest);
            containerPanel.Controls.Add(alertQueue);
            containerPanel.Controls.Add(countryInput);
            containerPanel.Controls.Add(localTimeLabel);
            containerPanel.Controls.Add(modeSelector);
            containerPanel.Controls.Add(primaryFrequency);
            containerPanel.Controls.Add(frequencyLabel);
            containerPanel.Controls.Add(incomingTalkMessage);
            containerPanel.Controls.Add(actionButton);
            containerPanel.Controls.Add(messageQueue);
            containerPanel.Controls.Add(selectionBox);
            containerPanel.Controls.Add(callsignInput);
            containerPanel.Controls.Add(timedLabel);
            containerPanel.Controls.Add(nameInput);
            containerPanel.Controls.Add(nameLabel);
            containerPanel.Controls.Add(receivedReport);
            containerPanel.Controls.Add(receivedReportLabel);
            containerPanel.Controls.Add(sentReport);
            containerPanel.Controls.Add(secondaryFrequency);
            containerPanel.Controls.Add(bandLabel);
            containerPanel.Controls.Add(bandSelector);
            containerPanel.Controls.Add(frequencyLockButton);
            containerPanel.Controls.Add(lockLabel);
            containerPanel.Controls.Add(timeLabel);
            containerPanel.Controls.Add(gridLabel);
            containerPanel.Controls.Add(gridLockButton);
            containerPanel.Controls.Add(countryLabel);
            containerPanel.Controls.Add(gridSquare);
            containerPanel.Controls.Add(utcClock);
            containerPanel.Controls.Add(modeLabel);
            containerPanel.Controls.Add(localClock);
            containerPanel.Controls.Add(secondaryBand);
            containerPanel.Controls.Add(labelContainer);
            containerPanel.Controls.Add(notesLabel);
            containerPanel.Controls.Add(signalLabel);
            containerPanel.Controls.Add(remarksLabel);
            containerPanel.Controls.Add(logoPictureBox);
            containerPanel.Controls.Add(notesTextBox);
            containerPanel.Controls.Add(extraLabel);
            containerPanel.Controls.Add(flagLabel);
            containerPanel.Dock = DockStyle.Fill;
            containerPanel.Location = new Point(3, 3);
            containerPanel.Name = "rspSide";
            containerPanel.Size = new Size(630, 234);
            containerPanel.TabIndex = 1;
            // 
            // sentLabel
            // 
            sentLabel.AutoSize = true;
            sentLabel.Font = new Font("Segoe UI", 24F, FontStyle.Bold, GraphicsUnit.Point, 0);
            sentLabel.Location = new Point(320, 125);
            sentLabel.Name = "lblContestLog";
            sentLabel.Size = new Size(106, 39);
            sentLabel.TabIndex = 43;
            sentLabel.Text = "TEST Log";
            sentLabel.Visible = false;
            // 
            // countryFlag
            // 
            countryFlag.ErrorImage = (Image)resources.GetObject("flagImage.ErrorImage");
            countryFlag.Location = new Point(177, 11);
            countryFlag.Name = "flagImage";
            countryFlag.Size = new Size(39, 24);
            countryFlag.SizeMode = PictureBoxSizeMode.StretchImage;
            countryFlag.TabIndex = 23;
            countryFlag.TabStop = false;
            // 
            // selectionLabel
            // 
            selectionLabel.AutoSize = true;
            selectionLabel.BackColor = Color.FromArgb(0, 192, 0);
            selectionLabel.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            selectionLabel.ForeColor = Color.Black;
            selectionLabel.Location = new Point(348, 42);
            selectionLabel.Name = "lblRemoteCQSent";
            selectionLabel.Size = new Size(61, 14);
            selectionLabel.TabIndex = 37;
            selectionLabel.Text = "CQ SIDE";
            selectionLabel.Visible = false;
            // 
            // contest
            // 
            contest.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            contest.Font = new Font("Segoe UI", 9F);
            contest.Location = new Point(384, 11);
            contest.Margin = new Padding(1);
            contest.MaximumSize = new Size(300, 22);
            contest.MinimumSize = new Size(240, 22);
            contest.Name = "lblContest";
            contest.Size = new Size(240, 22);
            contest.TabIndex = 1;
            contest.Visible = false;
            // 
            // alertQueue
            // 
            alertQueue.Font = new Font("Segoe UI", 9F);
            alertQueue.Location = new Point(250, 42);
            alertQueue.Name = "lblRemoteAlert";
            alertQueue.Size = new Size(70, 17);
            alertQueue.TabIndex = 39;
            toolTip.SetToolTip(alertQueue, "The Cluster Control Alert Queue");
            // 
            // countryInput
            // 
            countryInput.AccessibleName = "DXCC/#";
            countryInput.CQ = 0;
            countryInput.Font = new Font("Segoe UI", 9F);
            countryInput.ITU = 0;
            countryInput.LabelForeColor = Color.White;
            countryInput.Location = new Point(53, 142);
            countryInput.MaximumSize = new Size(222, 55);
            countryInput.MinimumSize = new Size(190, 51);
            countryInput.Name = "lblRemoteDXCC";
            countryInput.ShowCQITU = true;
            countryInput.ShowInactive = false;
            countryInput.Size = new Size(191, 55);
            countryInput.TabIndex = 10;
            // 
            // localTimeLabel
            // 
            localTimeLabel.AutoSize = true;
            localTimeLabel.ForeColor = Color.White;
            localTimeLabel.Location = new Point(4, 145);
            localTimeLabel.Name = "lblRemoteDXCCLabel";
            localTimeLabel.Size = new Size(50, 14);
            localTimeLabel.TabIndex = 26;
            localTimeLabel.Text = "DXCC/#";
            // 
            // modeSelector
            // 
            modeSelector.AccessibleName = "Mode";
            modeSelector.AllowBlankMode = false;
            modeSelector.AllowLock = true;
            modeSelector.Font = new Font("Segoe UI", 9F);
            modeSelector.Location = new Point(53, 115);
            modeSelector.Margin = new Padding(0);
            modeSelector.MaximumSize = new Size(408, 26);
            modeSelector.MinimumSize = new Size(93, 26);
            modeSelector.Name = "lblRemoteMode";
            modeSelector.Ro = false;
            modeSelector.Size = new Size(156, 26);
            modeSelector.TabIndex = 9;
            toolTip.SetToolTip(modeSelector, "The RX global mode");
            modeSelector.UsePreferredList = true;
            // 
            // primaryFrequency
            // 
            primaryFrequency.AccessibleName = "ucLogFrequency";
            primaryFrequency.Font = new Font("Segoe UI", 9F);
            primaryFrequency.LabelForeColor = Color.White;
            primaryFrequency.Location = new Point(274, 194);
            primaryFrequency.Margin = new Padding(0);
            primaryFrequency.MaximumSize = new Size(194, 36);
            primaryFrequency.Name = "lblRemoteFrqLabel";
            primaryFrequency.Ro = false;
            primaryFrequency.Size = new Size(162, 36);
            primaryFrequency.TabIndex = 14;
            primaryFrequency.TabStop = false;
            toolTip.SetToolTip(primaryFrequency, "Serial #");
            primaryFrequency.Value = new decimal(new int[] { 0, 0, 0, 196608 });
            // 
            // frequencyLabel
            // 
            frequencyLabel.AutoSize = true;
            frequencyLabel.BackColor = Color.Maroon;
            frequencyLabel.BorderStyle = BorderStyle.FixedSingle;
            frequencyLabel.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            frequencyLabel.ForeColor = Color.Gold;
            frequencyLabel.Location = new Point(94, 15);
            frequencyLabel.Name = "lblRemoteFriendsLabel";
            frequencyLabel.Size = new Size(78, 15);
            frequencyLabel.TabIndex = 42;
            frequencyLabel.Text = "ALERT FRIEND";
            frequencyLabel.TextAlign = ContentAlignment.MiddleCenter;
            frequencyLabel.Visible = false;
            // 
            // incomingTalkMessage
            // 
            incomingTalkMessage.Font = new Font("Segoe UI", 9F);
            incomingTalkMessage.Location = new Point(231, 42);
            incomingTalkMessage.Name = "incomingTalkMessage";
            incomingTalkMessage.Size = new Size(20, 17);
            incomingTalkMessage.TabIndex = 41;
            toolTip.SetToolTip(incomingTalkMessage, "Alert another station to call the current remote station");
            // 
            // actionButton
            // 
            actionButton.BackColor = Color.FromArgb(255, 128, 0);
            actionButton.BackgroundImage = Resources2.FriendSettings();
            actionButton.BackgroundImageLayout = ImageLayout.Zoom;
            actionButton.ForeColor = SystemColors.ControlText;
            actionButton.Location = new Point(208, 61);
            actionButton.Name = "btnContextMenu";
            actionButton.Size = new Size(22, 22);
            actionButton.TabIndex = 40;
            toolTip.SetToolTip(actionButton, "Click on this button selecting the other operators you are going to alert");
            actionButton.UseVisualStyleBackColor = false;
            actionButton.Visible = false;
            actionButton.Click += OpenSpotForm;
            // 
            // messageQueue
            // 
            messageQueue.BackColor = Color.FromArgb(80, 80, 80);
            messageQueue.Font = new Font("Segoe UI", 9F);
            messageQueue.Location = new Point(249, 154);
            messageQueue.Name = "lblRemoteHunter";
            messageQueue.Size = new Size(37, 34);
            messageQueue.TabIndex = 38;
            // 
            // selectionBox
            // 
            selectionBox.AccessibleName = "REMOTE";
            selectionBox.BackColor = SystemColors.ControlLight;
            selectionBox.DropDownWidth = 250;
            selectionBox.FormattingEnabled = true;
            selectionBox.IntegralHeight = false;
            selectionBox.ItemHeight = 14;
            selectionBox.Location = new Point(292, 88);
            selectionBox.Name = "lblRemoteComment";
            selectionBox.Size = new Size(168, 22);
            selectionBox.TabIndex = 11;
            // 
            // callsignInput
            // 
            callsignInput.AccessibleName = "ucLogRxCall";
            callsignInput.AllowedCharacters = "/0123456789,ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            callsignInput.BackColor = SystemColors.Window;
            callsignInput.CharacterCasing = CharacterCasing.Upper;
            callsignInput.DelayedTextChangedTimeout = 1000;
            callsignInput.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            callsignInput.ForeColor = Color.Black;
            callsignInput.Location = new Point(6, 9);
            callsignInput.Name = "lblCall";
            callsignInput.Required = false;
            callsignInput.Size = new Size(168, 27);
            callsignInput.TabIndex = 0;
            callsignInput.TabStop = false;
            callsignInput.Watermark = "CALL";
            callsignInput.TextChanged += delegate
                {
                    try
                    {
                        if (string.IsNullOrEmpty(callsignInput.Text))
                        {
                            ClearEntryForm(true);

                            return;
                        }

                        if (FwHam.ValidCallsign(callsignInput.Text))
                        {
                            var theCountry = ProgramStorage.TheCountries.SearchCallsign(callsignInput.Text, false, true);

                            if (theCountry.Valid && theCountry.Dxcc != countryInput.GetValue().Dxcc) countryInput.SetValue(theCountry, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex);
                    }
                };
            callsignInput.Leave += OnCallsignLeave;
            callsignInput.MouseDoubleClick += ClearCallsignText;
            // 
            // timedLabel
            // 
            timedLabel.AutoSize = true;
            timedLabel.BackColor = Color.Transparent;
            timedLabel.Font = new Font("Wingdings", 8.25F, FontStyle.Bold);
            timedLabel.ForeColor = Color.Transparent;
            timedLabel.Location = new Point(9, 43);
            timedLabel.Name = "lblRemoteName";
            timedLabel.Size = new Size(11, 13);
            timedLabel.TabIndex = 36;
            timedLabel.Text = "q";
            timedLabel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nameInput
            // 
            nameInput.AccessibleName = "NAME";
            nameInput.AllowedCharacters = string.Empty;
            nameInput.BackColor = SystemColors.ControlLight;
            nameInput.ForeColor = Color.Black;
            nameInput.Location = new Point(6, 61);
            nameInput.Name = "txtName";
            nameInput.Required = false;
            nameInput.Size = new Size(203, 22);
            nameInput.TabIndex = 6;
            nameInput.Watermark = "NAME";
            // 
            // nameLabel
            // 
            nameLabel.AutoSize = true;
            nameLabel.BackColor = Color.Red;
            nameLabel.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            nameLabel.ForeColor = Color.White;
            nameLabel.Location = new Point(377, 64);
            nameLabel.Name = "lblRemoteName1";
            nameLabel.Size = new Size(31, 14);
            nameLabel.TabIndex = 35;
            nameLabel.Text = "DUPE";
            nameLabel.Visible = false;
            // 
            // receivedReport
            // 
            receivedReport.AccessibleName = "ucLogRST";
            receivedReport.AutoCompleteMode = AutoCompleteMode.Suggest;
            receivedReport.AutoCompleteSource = AutoCompleteSource.ListItems;
            receivedReport.DropDownStyle = ComboBoxStyle.DropDownList;
            receivedReport.FormattingEnabled = true;
            receivedReport.Location = new Point(230, 11);
            receivedReport.Name = "rstBox";
            receivedReport.Size = new Size(60, 22);
            receivedReport.TabIndex = 2;
            toolTip.SetToolTip(receivedReport, "The RX RST");
            receivedReport.Value = string.Empty;
            // 
            // receivedReportLabel
            // 
            receivedReportLabel.AutoSize = true;
            receivedReportLabel.ForeColor = Color.White;
            receivedReportLabel.Location = new Point(227, 209);
            receivedReportLabel.Name = "lblRSTHSent";
            receivedReportLabel.Size = new Size(49, 14);
            receivedReportLabel.TabIndex = 34;
            receivedReportLabel.Text = "Serial #";
            // 
            // sentReport
            // 
            sentReport.AccessibleName = "ucLogRxRST";
            sentReport.AutoCompleteMode = AutoCompleteMode.Suggest;
            sentReport.AutoCompleteSource = AutoCompleteSource.ListItems;
            sentReport.DropDownStyle = ComboBoxStyle.DropDownList;
            sentReport.FormattingEnabled = true;
            sentReport.Location = new Point(311, 11);
            sentReport.Name = "txtRST";
            sentReport.Size = new Size(60, 22);
            sentReport.TabIndex = 3;
            toolTip.SetToolTip(sentReport, "The RST sent");
            sentReport.Value = string.Empty;
            // 
            // secondaryFrequency
            // 
            secondaryFrequency.AccessibleName = "ucLogFrequency";
            secondaryFrequency.Font = new Font("Segoe UI", 9F);
            secondaryFrequency.LabelForeColor = Color.White;
            secondaryFrequency.Location = new Point(51, 194);
            secondaryFrequency.Margin = new Padding(0);
            secondaryFrequency.MaximumSize = new Size(194, 36);
            secondaryFrequency.Name = "lblRemoteBandLabel";
            secondaryFrequency.Ro = false;
            secondaryFrequency.Size = new Size(162, 36);
            secondaryFrequency.TabIndex = 13;
            toolTip.SetToolTip(secondaryFrequency, "The RX Frequency in Mhz");
            secondaryFrequency.Value = new decimal(new int[] { 0, 0, 0, 196608 });
            // 
            // bandLabel
            // 
            bandLabel.AutoSize = true;
            bandLabel.ForeColor = Color.White;
            bandLabel.Location = new Point(296, 16);
            bandLabel.Name = "lblBand";
            bandLabel.Size = new Size(14, 14);
            bandLabel.TabIndex = 7;
            bandLabel.Text = "B";
            // 
            // bandSelector
            // 
            bandSelector.AccessibleName = "CODE";
            bandSelector.AllowBlankBand = false;
            bandSelector.AllowLock = true;
            bandSelector.Font = new System.Drawing.Font("Segoe UI", 9F);
            bandSelector.FullBandList = false;
            bandSelector.Location = new System.Drawing.Point(53, 88);
            bandSelector.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            bandSelector.MaximumSize = new System.Drawing.Size(408, 26);
            bandSelector.MinimumSize = new System.Drawing.Size(68, 26);
            bandSelector.Name = "ucTxBand";
            bandSelector.Ro = false;
            bandSelector.Size = new System.Drawing.Size(121, 26);
            bandSelector.TabIndex = 8;
            toolTip.SetToolTip(bandSelector, "The Band");
            // 
            // frequencyLockButton
            // 
            frequencyLockButton.AccessibleName = "ucLogRxCallLock";
            frequencyLockButton.Appearance = Appearance.Button;
            frequencyLockButton.AutoSize = true;
            frequencyLockButton.BackgroundImage = (Image)resources.GetObject("btnCall.BackgroundImage");
            frequencyLockButton.BackgroundImageLayout = ImageLayout.Zoom;
            frequencyLockButton.ControlName = "txtRemoteComment";
            frequencyLockButton.Location = new Point(460, 115);
            frequencyLockButton.MinimumSize = new Size(22, 22);
            frequencyLockButton.Name = "btnCall";
            frequencyLockButton.Size = new Size(22, 22);
            frequencyLockButton.TabIndex = 17;
            frequencyLockButton.TabStop = false;
            frequencyLockButton.UseVisualStyleBackColor = true;
            // 
            // lockLabel
            // 
            lockLabel.AutoSize = true;
            lockLabel.ForeColor = Color.White;
            lockLabel.Location = new Point(4, 91);
            lockLabel.Name = "lblRemoteLocators";
            lockLabel.Size = new Size(34, 14);
            lockLabel.TabIndex = 9;
            lockLabel.Text = "CODE";
            // 
            // timeLabel
            // 
            timeLabel.AutoSize = true;
            timeLabel.ForeColor = Color.White;
            timeLabel.Location = new Point(262, 64);
            timeLabel.Name = "lblRemoteSerialLabel";
            timeLabel.Size = new Size(28, 14);
            timeLabel.TabIndex = 28;
            timeLabel.Text = "Serial";
            // 
            // gridLabel
            // 
            gridLabel.AutoSize = true;
            gridLabel.ForeColor = Color.White;
            gridLabel.Location = new Point(4, 118);
            gridLabel.Name = "lblRemoteTime";
            gridLabel.Size = new Size(37, 14);
            gridLabel.TabIndex = 11;
            gridLabel.Text = "Mode";
            // 
            // gridLockButton
            // 
            gridLockButton.AccessibleName = "gridLockButton";
            gridLockButton.Appearance = Appearance.Button;
            gridLockButton.AutoSize = true;
            gridLockButton.BackgroundImage = (Image)resources.GetObject("gridLockButton.BackgroundImage");
            gridLockButton.BackgroundImageLayout = ImageLayout.Zoom;
            gridLockButton.ControlName = "lblRemoteComment";
            gridLockButton.Location = new Point(460, 88);
            gridLockButton.MinimumSize = new Size(22, 22);
            gridLockButton.Name = "gridLockButton";
            gridLockButton.Size = new Size(22, 22);
            gridLockButton.TabIndex = 15;
            gridLockButton.TabStop = false;
            gridLockButton.UseVisualStyleBackColor = true;
            // 
            // countryLabel
            // 
            countryLabel.AutoSize = true;
            countryLabel.ForeColor = Color.White;
            countryLabel.Location = new Point(415, 64);
            countryLabel.Name = "countryLabel";
            countryLabel.Size = new Size(28, 14);
            countryLabel.TabIndex = 20;
            countryLabel.Text = "Country";
            // 
            // gridSquare
            // 
            gridSquare.AccessibleName = "The RX Locator";
            gridSquare.BackColor = SystemColors.Window;
            gridSquare.ForeColor = SystemColors.WindowText;
            gridSquare.Location = new Point(292, 61);
            gridSquare.MaxLength = 12;
            gridSquare.Name = "cmbRemoteLocators";
            gridSquare.Required = false;
            gridSquare.Ro = false;
            gridSquare.Size = new Size(79, 22);
            gridSquare.TabIndex = 7;
            toolTip.SetToolTip(gridSquare, "The RX Locator");
            gridSquare.Watermark = string.Empty;
            // 
            // utcClock
            // 
            utcClock.AccessibleName = "ucLogDate";
            utcClock.Font = new Font("Segoe UI", 9F);
            utcClock.Format = DateTimePickerFormat.Custom;
            utcClock.Location = new Point(452, 38);
            utcClock.Lock = false;
            utcClock.Margin = new Padding(0);
            utcClock.MinimumSize = new Size(156, 24);
            utcClock.Name = "clkDateTime";
            utcClock.Ro = false;
            utcClock.RunningTimer = true;
            utcClock.ShowCheckBox = false;
            utcClock.ShowUpDown = true;
            utcClock.Size = new Size(172, 24);
            utcClock.SoftLock = false;
            utcClock.StringValue = string.Empty;
            utcClock.TabIndex = 4;
            utcClock.Value = new DateTime(2019, 2, 3, 14, 44, 13, 542);
            // 
            // modeLabel
            // 
            modeLabel.AutoSize = true;
            modeLabel.ForeColor = Color.White;
            modeLabel.Location = new Point(446, 209);
            modeLabel.Name = "tpf";
            modeLabel.Size = new Size(52, 14);
            modeLabel.TabIndex = 13;
            modeLabel.Text = "Time End";
            // 
            // localClock
            // 
            localClock.AccessibleName = "ucLogTimeON";
            localClock.Font = new Font("Segoe UI", 9F);
            localClock.Format = DateTimePickerFormat.Custom;
            localClock.Location = new Point(452, 61);
            localClock.Lock = false;
            localClock.Margin = new Padding(0);
            localClock.MinimumSize = new Size(156, 24);
            localClock.Name = "clkEndTime";
            localClock.Ro = false;
            localClock.RunningTimer = true;
            localClock.ShowCheckBox = false;
            localClock.ShowUpDown = true;
            localClock.Size = new Size(172, 24);
            localClock.SoftLock = false;
            localClock.StringValue = string.Empty;
            localClock.TabIndex = 5;
            localClock.Value = new DateTime(2019, 2, 3, 14, 44, 13, 542);
            // 
            // secondaryBand
            // 
            secondaryBand.AccessibleName = "ucLogBand";
            secondaryBand.AllowBlankBand = true;
            secondaryBand.AllowLock = true;
            secondaryBand.Font = new Font("Segoe UI", 9F);
            secondaryBand.FullBandList = false;
            secondaryBand.Location = new Point(501, 206);
            secondaryBand.Margin = new Padding(0, 1, 0, 0);
            secondaryBand.MaximumSize = new Size(408, 26);
            secondaryBand.MinimumSize = new Size(68, 24);
            secondaryBand.Name = "lblRemoteFreqLabel";
            secondaryBand.Ro = false;
            secondaryBand.Size = new Size(121, 24);
            secondaryBand.TabIndex = 15;
            toolTip.SetToolTip(secondaryBand, "The RX Band");
            // 
            // labelContainer
            // 
            labelContainer.AccessibleName = "ucAlertQueue";
            labelContainer.AutoScroll = true;
            labelContainer.BackColor = Color.DimGray;
            labelContainer.BorderStyle = BorderStyle.FixedSingle;
            labelContainer.Location = new Point(490, 89);
            labelContainer.Name = "rtpLogAlert";
            labelContainer.Size = new Size(132, 114);
            labelContainer.TabIndex = 21;
            // 
            // notesLabel
            // 
            notesLabel.AutoSize = true;
            notesLabel.ForeColor = Color.White;
            notesLabel.Location = new Point(256, 118);
            notesLabel.Name = "lblRemoteCommentLabel";
            notesLabel.Size = new Size(34, 14);
            notesLabel.TabIndex = 26;
            notesLabel.Text = "Memo";
            // 
            // signalLabel
            // 
            signalLabel.AutoSize = true;
            signalLabel.ForeColor = Color.White;
            signalLabel.Location = new Point(415, 42);
            signalLabel.Name = "lblRemoteFrqLabel1";
            signalLabel.Size = new Size(34, 14);
            signalLabel.TabIndex = 21;
            signalLabel.Text = "Band:";
            // 
            // remarksLabel
            // 
            remarksLabel.AutoSize = true;
            remarksLabel.ForeColor = Color.White;
            remarksLabel.Location = new Point(215, 16);
            remarksLabel.Name = "lblRemoteBandLabel1";
            remarksLabel.Size = new Size(14, 14);
            remarksLabel.TabIndex = 24;
            remarksLabel.Text = "B";
            // 
            // logoPictureBox
            // 
            logoPictureBox.BackColor = Color.Red;
            logoPictureBox.BorderStyle = BorderStyle.FixedSingle;
            logoPictureBox.Image = (Image)resources.GetObject("picAttention.Image");
            logoPictureBox.Location = new Point(177, 88);
            logoPictureBox.Name = "picAttention";
            logoPictureBox.Size = new Size(22, 22);
            logoPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            logoPictureBox.TabIndex = 22;
            logoPictureBox.TabStop = false;
            toolTip.SetToolTip(logoPictureBox, "Remote Station need your attention please");
            logoPictureBox.Visible = false;
            // 
            // notesTextBox
            // 
            notesTextBox.AccessibleName = "Memo";
            notesTextBox.BackColor = SystemColors.ControlLight;
            notesTextBox.Location = new Point(292, 115);
            notesTextBox.Multiline = true;
            notesTextBox.Name = "txtRemoteComment";
            notesTextBox.Size = new Size(168, 73);
            notesTextBox.TabIndex = 12;
            // 
            // extraLabel
            // 
            extraLabel.AutoSize = true;
            extraLabel.ForeColor = Color.White;
            extraLabel.Location = new Point(230, 92);
            extraLabel.Name = "lblRemoteCallLabel";
            extraLabel.Size = new Size(60, 14);
            extraLabel.TabIndex = 24;
            extraLabel.Text = "REMOTE";
            // 
            // flagLabel
            // 
            flagLabel.AutoSize = true;
            flagLabel.ForeColor = Color.White;
            flagLabel.Location = new Point(4, 209);
            flagLabel.Name = "lblRemoteSerialLabel1";
            flagLabel.Size = new Size(31, 14);
            flagLabel.TabIndex = 15;
            flagLabel.Text = "CLK";
            // 
            // toolStrip
            // 
            toolStrip.BackColor = Color.DarkGray;
            toolStrip.Dock = DockStyle.Right;
            toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip.ImageScalingSize = new Size(24, 24);
            toolStrip.Items.AddRange(new ToolStripItem[] { addButton, clearButton });
            toolStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            toolStrip.Location = new Point(1124, 0);
            toolStrip.Name = "toolStrip1";
            toolStrip.Size = new Size(29, 240);
            toolStrip.TabIndex = 5;
            // 
            // addButton
            // 
            addButton.BackColor = Color.FromArgb(192, 255, 192);
            addButton.CheckOnClick = true;
            addButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            addButton.Image = (Image)resources.GetObject("tbtnSaveLogs.Image");
            addButton.ImageTransparentColor = Color.Magenta;
            addButton.Name = "tbtnSaveLogs";
            addButton.Size = new Size(26, 28);
            addButton.ToolTipText = "Save this log";
            addButton.Click += HandleDataRefreshAsync;
            // 
            // clearButton
            // 
            clearButton.BackColor = Color.Khaki;
            clearButton.CheckOnClick = true;
            clearButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            clearButton.Image = (Image)resources.GetObject("tbtnLoadLogs.Image");
            clearButton.ImageTransparentColor = Color.Magenta;
            clearButton.Margin = new Padding(0, 20, 0, 2);
            clearButton.Name = "tbtnLoadLogs";
            clearButton.Size = new Size(26, 28);
            clearButton.Text = "Load Logs";
            clearButton.Click += OnRefreshTick;
            // 
            // QsoEntryControl
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(mainLayout);
            Controls.Add(toolStrip);
            MinimumSize = new Size(666, 240);
            Name = "QsoEntryControl";
            Size = new Size(1153, 240);
            Load += ApplyLayoutSettings;
            mainLayout.ResumeLayout(false);
            mainTabs.ResumeLayout(false);
            statisticsTab.ResumeLayout(false);
            statisticsLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)statisticsPicture).EndInit();
            detailsTab.ResumeLayout(false);
            detailsLayout.ResumeLayout(false);
            detailsLayout.PerformLayout();
            referencesTab.ResumeLayout(false);
            contestTab.ResumeLayout(false);
            contestLayout.ResumeLayout(false);
            contestLayout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)powerInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)txPowerInput).EndInit();
            ((System.ComponentModel.ISupportInitialize)serialNumberInput).EndInit();
            stationTab.ResumeLayout(false);
            stationLayout.ResumeLayout(false);
            stationLayout.PerformLayout();
            containerPanel.ResumeLayout(false);
            containerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)countryFlag).EndInit();
            ((System.ComponentModel.ISupportInitialize)logoPictureBox).EndInit();
            toolStrip.ResumeLayout(false);
            toolStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
