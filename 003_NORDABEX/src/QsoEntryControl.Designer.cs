using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Controls.References;
using NORDABEX.Controls.StationControl;
using NORDABEX.Controls;
using NORDABEX.Controls.Statistics;
using NORDABEX.Controls.ContestControl;
using NORDABEX.Controls.ConfirmationControl;

public sealed partial class QsoEntryControl : NORDABEXControlBase
{
    #region Ventana Generada por el sistema

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QsoEntryControl));
        mainLayout = new System.Windows.Forms.TableLayoutPanel();
        mainTabs = new System.Windows.Forms.TabControl();
        qsoTab = new System.Windows.Forms.TabPage();
        qsoLayout = new System.Windows.Forms.TableLayoutPanel();
        imagePreview = new System.Windows.Forms.PictureBox();
        qsoStatistic = new UCQsoStatistic();
        detailsTab = new System.Windows.Forms.TabPage();
        detailsLayout = new System.Windows.Forms.TableLayoutPanel();
        contestUpDownA = new System.Windows.Forms.NumericUpDown();
        detailsTextA = new System.Windows.Forms.TextBox();
        TxtState = new System.Windows.Forms.TextBox();
        detailsLabelA = new System.Windows.Forms.Label();
        detailsLabelB = new System.Windows.Forms.Label();
        detailsTextC = new System.Windows.Forms.TextBox();
        detailsLabelC = new System.Windows.Forms.Label();
        detailsTextD = new System.Windows.Forms.TextBox();
        label3 = new System.Windows.Forms.Label();
        detailsLabelE = new System.Windows.Forms.Label();
        detailsTextE = new System.Windows.Forms.TextBox();
        detailsTextF = new System.Windows.Forms.TextBox();
        detailsLabelF = new System.Windows.Forms.Label();
        stateInput = new UCState();
        stateCaption = new System.Windows.Forms.Label();
        detailsLockButton = new UCLockButton();
        contestLabelC = new System.Windows.Forms.Label();
        contestLabelD = new System.Windows.Forms.Label();
        contestUpDownB = new System.Windows.Forms.NumericUpDown();
        referencesTab = new System.Windows.Forms.TabPage();
        referencesPanel = new UCReferences();
        equipmentTab = new System.Windows.Forms.TabPage();
        equipmentLayout = new System.Windows.Forms.TableLayoutPanel();
        ucBand4 = new UCComboBox();
        equipmentLabelA = new System.Windows.Forms.Label();
        equipmentLabelB = new System.Windows.Forms.Label();
        equipmentLabelC = new System.Windows.Forms.Label();
        txtOtherInfo3 = new System.Windows.Forms.Label();
        equipmentLabelE = new System.Windows.Forms.Label();
        equipmentLabelF = new System.Windows.Forms.Label();
        ucOtherInfo2 = new System.Windows.Forms.NumericUpDown();
        antennaUpDown = new System.Windows.Forms.NumericUpDown();
        rigComboBox = new UCComboBox();
        antennaComboBox = new UCComboBox();
        antennaLockButton = new UCLockButton();
        polarizationComboBox = new UCComboBox();
        polarizationLockButton = new UCLockButton();
        powerLockButton = new UCLockButton();
        rigLockButton = new UCLockButton();
        autoCheckBox = new System.Windows.Forms.CheckBox();
        stationSelection = new UCStationSelection();
        txtOtherInfo6 = new System.Windows.Forms.Label();
        heightUpDown = new System.Windows.Forms.NumericUpDown();
        heightLockButton = new UCLockButton();
        associationsTab = new System.Windows.Forms.TabPage();
        associationsLayout = new System.Windows.Forms.TableLayoutPanel();
        contestLabelB = new System.Windows.Forms.Label();
        associationsTextA = new System.Windows.Forms.TextBox();
        associationsLabelA = new System.Windows.Forms.Label();
        associationsLabelB = new System.Windows.Forms.Label();
        associationsPanel = new UCAssociations();
        associationsLabelC = new System.Windows.Forms.Label();
        confirmation = new UCDefaultConfirmation();
        confirmationTextBox = new System.Windows.Forms.TextBox();
        confirmationLabel = new System.Windows.Forms.Label();
        contestTextBox = new System.Windows.Forms.TextBox();
        mainPanel = new System.Windows.Forms.Panel();
        btnSetDateTimeOff = new System.Windows.Forms.Button();
        contestLabelA = new System.Windows.Forms.Label();
        flagEntity = new UCCountryFlag();
        callsignLabel = new System.Windows.Forms.Label();
        contestControl = new UCContest();
        alertQueue = new UCAlertQueue();
        countryInput = new UCCountry();
        localTimeLabel = new System.Windows.Forms.Label();
        modeInput = new UCMode();
        frequencyInput = new UCFrequency();
        frequencyLabel = new System.Windows.Forms.Label();
        actionButton = new System.Windows.Forms.Button();
        messageQueue = new UCMessageQueue();
        modeComboBox = new UCComboBox();
        delayedTextInput = new UCTextDelayed();
        messageLabel = new UCTimedLabel();
        blinkingText = new UCText();
        lblDXMessage = new System.Windows.Forms.Label();
        rstSent = new UCRST();
        rstSentLabel = new System.Windows.Forms.Label();
        rstReceived = new UCRST();
        secondFrequencyInput = new UCFrequency();
        frequencyCaption = new System.Windows.Forms.Label();
        bandInput = new UCBand();
        bandLockButton = new UCLockButton();
        bandLabel = new System.Windows.Forms.Label();
        modeLabel = new System.Windows.Forms.Label();
        countryLabel = new System.Windows.Forms.Label();
        modeLockButton = new UCLockButton();
        gridLabel = new System.Windows.Forms.Label();
        gridSquareInput = new UCGridSquare();
        clock = new UCClock();
        utcLabel = new System.Windows.Forms.Label();
        localClock = new UCClock();
        secondBandInput = new UCBand();
        labelContainer = new UCLabelContainer();
        signalLabel = new System.Windows.Forms.Label();
        rxLabel = new System.Windows.Forms.Label();
        label42 = new System.Windows.Forms.Label();
        flagPictureBox = new System.Windows.Forms.PictureBox();
        nameInput = new UCText();
        stateLabel = new System.Windows.Forms.Label();
        label45 = new System.Windows.Forms.Label();
        toolTip = new System.Windows.Forms.ToolTip(components);
        toolStrip = new System.Windows.Forms.ToolStrip();
        saveButton = new System.Windows.Forms.ToolStripButton();
        refreshButton = new System.Windows.Forms.ToolStripButton();
        mainLayout.SuspendLayout();
        mainTabs.SuspendLayout();
        qsoTab.SuspendLayout();
        qsoLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)imagePreview).BeginInit();
        detailsTab.SuspendLayout();
        detailsLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)contestUpDownA).BeginInit();
        ((System.ComponentModel.ISupportInitialize)contestUpDownB).BeginInit();
        referencesTab.SuspendLayout();
        equipmentTab.SuspendLayout();
        equipmentLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)ucOtherInfo2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)antennaUpDown).BeginInit();
        ((System.ComponentModel.ISupportInitialize)heightUpDown).BeginInit();
        associationsTab.SuspendLayout();
        associationsLayout.SuspendLayout();
        mainPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)flagEntity).BeginInit();
        ((System.ComponentModel.ISupportInitialize)flagPictureBox).BeginInit();
        toolStrip.SuspendLayout();
        SuspendLayout();
        // 
        // mainLayout
        // 
        mainLayout.ColumnCount = 2;
        mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        mainLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        mainLayout.Controls.Add((System.Windows.Forms.Control)mainTabs, 0, 0);
        mainLayout.Controls.Add((System.Windows.Forms.Control)mainPanel, 0, 0);
        mainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        mainLayout.Location = new System.Drawing.Point(0, 0);
        mainLayout.Name = "tableLayoutPanelQso";
        mainLayout.RowCount = 1;
        mainLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        mainLayout.Size = new System.Drawing.Size(1124, 240);
        mainLayout.TabIndex = 0;
        // 
        // mainTabs
        // 
        mainTabs.Appearance = System.Windows.Forms.TabAppearance.Buttons;
        mainTabs.Controls.Add((System.Windows.Forms.Control)qsoTab);
        mainTabs.Controls.Add((System.Windows.Forms.Control)detailsTab);
        mainTabs.Controls.Add((System.Windows.Forms.Control)referencesTab);
        mainTabs.Controls.Add((System.Windows.Forms.Control)equipmentTab);
        mainTabs.Controls.Add((System.Windows.Forms.Control)associationsTab);
        mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        mainTabs.HotTrack = true;
        mainTabs.Location = new System.Drawing.Point(639, 3);
        mainTabs.Name = "tabControlRight";
        mainTabs.SelectedIndex = 0;
        mainTabs.Size = new System.Drawing.Size(482, 234);
        mainTabs.TabIndex = 22;
        // 
        // qsoTab
        // 
        qsoTab.BackColor = System.Drawing.Color.DarkGray;
        qsoTab.Controls.Add((System.Windows.Forms.Control)qsoLayout);
        qsoTab.Location = new System.Drawing.Point(4, 26);
        qsoTab.Name = "tabPageActivity";
        qsoTab.Padding = new System.Windows.Forms.Padding(3);
        qsoTab.Size = new System.Drawing.Size(474, 204);
        qsoTab.TabIndex = 5;
        qsoTab.Text = "QSO Info";
        // 
        // qsoLayout
        // 
        qsoLayout.ColumnCount = 2;
        qsoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        qsoLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        qsoLayout.Controls.Add((System.Windows.Forms.Control)imagePreview, 1, 0);
        qsoLayout.Controls.Add((System.Windows.Forms.Control)qsoStatistic, 0, 0);
        qsoLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        qsoLayout.Location = new System.Drawing.Point(3, 3);
        qsoLayout.Name = "tableLayoutPanel4";
        qsoLayout.RowCount = 1;
        qsoLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        qsoLayout.Size = new System.Drawing.Size(468, 198);
        qsoLayout.TabIndex = 1;
        // 
        // imagePreview
        // 
        imagePreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        imagePreview.Dock = System.Windows.Forms.DockStyle.Fill;
        imagePreview.InitialImage = (Image)resources.GetObject("pictureBoxQSO.InitialImage");
        imagePreview.Location = new System.Drawing.Point(318, 3);
        imagePreview.Name = "pictureBoxQSO";
        imagePreview.Size = new System.Drawing.Size(147, 192);
        imagePreview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        imagePreview.TabIndex = 32;
        imagePreview.TabStop = false;
        imagePreview.Click += new System.EventHandler(pictureBoxQSO_Click);
        // 
        // qsoStatistic
        // 
        qsoStatistic.ContestMode = false;
        qsoStatistic.Dock = System.Windows.Forms.DockStyle.Fill;
        qsoStatistic.Font = new System.Drawing.Font("Segoe UI", 9F);
        qsoStatistic.Location = new System.Drawing.Point(4, 3);
        qsoStatistic.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        qsoStatistic.MaximumSize = new System.Drawing.Size(307, 194);
        qsoStatistic.MinimumSize = new System.Drawing.Size(307, 194);
        qsoStatistic.Name = "ucQsoActivity1";
        qsoStatistic.Size = new System.Drawing.Size(307, 194);
        qsoStatistic.TabIndex = 33;
        // 
        // detailsTab
        // 
        detailsTab.BackColor = System.Drawing.Color.DarkGray;
        detailsTab.Controls.Add((System.Windows.Forms.Control)detailsLayout);
        detailsTab.Location = new System.Drawing.Point(4, 26);
        detailsTab.Name = "tabPageQsoInfoSup";
        detailsTab.Padding = new System.Windows.Forms.Padding(3);
        detailsTab.Size = new System.Drawing.Size(474, 204);
        detailsTab.TabIndex = 1;
        detailsTab.Text = "QSO Info Sup.";
        // 
        // detailsLayout
        // 
        detailsLayout.ColumnCount = 5;
        detailsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        detailsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
        detailsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        detailsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        detailsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        detailsLayout.Controls.Add((System.Windows.Forms.Control)contestUpDownA, 3, 2);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)detailsTextA, 3, 0);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)TxtState, 1, 5);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)detailsLabelA, 0, 5);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)detailsLabelB, 0, 0);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)detailsTextC, 1, 0);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)detailsLabelC, 0, 1);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)detailsTextD, 1, 4);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)label3, 0, 4);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)detailsLabelE, 0, 2);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)detailsTextE, 1, 3);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)detailsTextF, 1, 2);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)detailsLabelF, 0, 3);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)stateInput, 1, 1);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)stateCaption, 2, 0);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)detailsLockButton, 2, 4);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)contestLabelC, 2, 1);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)contestLabelD, 2, 2);
        detailsLayout.Controls.Add((System.Windows.Forms.Control)contestUpDownB, 3, 1);
        detailsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        detailsLayout.Location = new System.Drawing.Point(3, 3);
        detailsLayout.Name = "tableLayoutPanel1";
        detailsLayout.RowCount = 6;
        detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        detailsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        detailsLayout.Size = new System.Drawing.Size(468, 198);
        detailsLayout.TabIndex = 0;
        // 
        // contestUpDownA
        // 
        contestUpDownA.AccessibleDescription = "";
        contestUpDownA.AccessibleName = "";
        contestUpDownA.DecimalPlaces = 5;
        contestUpDownA.Location = new System.Drawing.Point(356, 59);
        contestUpDownA.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
        contestUpDownA.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
        contestUpDownA.Name = "cmbRSTSend";
        contestUpDownA.Size = new System.Drawing.Size(109, 22);
        contestUpDownA.TabIndex = 129;
        // 
        // detailsTextA
        // 
        detailsTextA.AccessibleDescription = "RSTSen";
        detailsTextA.AccessibleName = "SatName";
        detailsTextA.BackColor = System.Drawing.SystemColors.ControlLight;
        detailsTextA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        detailsTextA.Location = new System.Drawing.Point(356, 3);
        detailsTextA.Name = "TxtName";
        detailsTextA.Size = new System.Drawing.Size(74, 22);
        detailsTextA.TabIndex = 125;
        // 
        // TxtState
        // 
        TxtState.AccessibleDescription = "";
        TxtState.AccessibleName = "SatQRGDN";
        TxtState.BackColor = System.Drawing.SystemColors.ControlLight;
        TxtState.Dock = System.Windows.Forms.DockStyle.Fill;
        TxtState.Location = new System.Drawing.Point(63, 173);
        TxtState.Name = "TxtState";
        TxtState.Size = new System.Drawing.Size(244, 22);
        TxtState.TabIndex = 7;
        // 
        // detailsLabelA
        // 
        detailsLabelA.Anchor = System.Windows.Forms.AnchorStyles.Left;
        detailsLabelA.AutoSize = true;
        detailsLabelA.Location = new System.Drawing.Point(3, 177);
        detailsLabelA.Name = "label6";
        detailsLabelA.Size = new System.Drawing.Size(49, 14);
        detailsLabelA.TabIndex = 10;
        detailsLabelA.Text = "locState";
        // 
        // detailsLabelB
        // 
        detailsLabelB.Anchor = System.Windows.Forms.AnchorStyles.Left;
        detailsLabelB.AutoSize = true;
        detailsLabelB.Location = new System.Drawing.Point(3, 7);
        detailsLabelB.Name = "label10";
        detailsLabelB.Size = new System.Drawing.Size(46, 14);
        detailsLabelB.TabIndex = 0;
        detailsLabelB.Text = "RSTRecv";
        // 
        // detailsTextC
        // 
        detailsTextC.AccessibleDescription = "";
        detailsTextC.AccessibleName = "RSTRecv";
        detailsTextC.BackColor = System.Drawing.SystemColors.ControlLight;
        detailsTextC.Dock = System.Windows.Forms.DockStyle.Fill;
        detailsTextC.Location = new System.Drawing.Point(63, 3);
        detailsTextC.Name = "TxtIOTA";
        detailsTextC.Size = new System.Drawing.Size(244, 22);
        detailsTextC.TabIndex = 1;
        // 
        // detailsLabelC
        // 
        detailsLabelC.Anchor = System.Windows.Forms.AnchorStyles.Left;
        detailsLabelC.AutoSize = true;
        detailsLabelC.Location = new System.Drawing.Point(3, 35);
        detailsLabelC.Name = "label8";
        detailsLabelC.Size = new System.Drawing.Size(37, 14);
        detailsLabelC.TabIndex = 2;
        detailsLabelC.Text = "locIOTA";
        // 
        // detailsTextD
        // 
        detailsTextD.AccessibleDescription = "locQTHLoc";
        detailsTextD.AccessibleName = "locQTHLoc";
        detailsTextD.BackColor = System.Drawing.Color.BlanchedAlmond;
        detailsTextD.Dock = System.Windows.Forms.DockStyle.Fill;
        detailsTextD.Location = new System.Drawing.Point(63, 143);
        detailsTextD.Name = "TxtPower";
        detailsTextD.Size = new System.Drawing.Size(244, 22);
        detailsTextD.TabIndex = 5;
        // 
        // label3
        // 
        label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label3.AutoSize = true;
        label3.Location = new System.Drawing.Point(3, 148);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(54, 14);
        label3.TabIndex = 8;
        label3.Text = "locLocQTH";
        // 
        // detailsLabelE
        // 
        detailsLabelE.Anchor = System.Windows.Forms.AnchorStyles.Left;
        detailsLabelE.AutoSize = true;
        detailsLabelE.Location = new System.Drawing.Point(3, 63);
        detailsLabelE.Name = "label4";
        detailsLabelE.Size = new System.Drawing.Size(32, 14);
        detailsLabelE.TabIndex = 4;
        detailsLabelE.Text = "locTXID";
        // 
        // detailsTextE
        // 
        detailsTextE.AccessibleDescription = "SOTAs/P";
        detailsTextE.AccessibleName = "SOTAs/P";
        detailsTextE.BackColor = System.Drawing.SystemColors.ControlLight;
        detailsTextE.Dock = System.Windows.Forms.DockStyle.Fill;
        detailsTextE.Location = new System.Drawing.Point(63, 87);
        detailsTextE.Multiline = true;
        detailsTextE.Name = "TxtPOTA";
        detailsTextE.Size = new System.Drawing.Size(244, 50);
        detailsTextE.TabIndex = 4;
        // 
        // detailsTextF
        // 
        detailsTextF.AccessibleDescription = "locTXID";
        detailsTextF.AccessibleName = "locTXID";
        detailsTextF.BackColor = System.Drawing.SystemColors.ControlLight;
        detailsTextF.Dock = System.Windows.Forms.DockStyle.Fill;
        detailsTextF.Location = new System.Drawing.Point(63, 59);
        detailsTextF.Name = "TxtSOTA";
        detailsTextF.Size = new System.Drawing.Size(244, 22);
        detailsTextF.TabIndex = 3;
        // 
        // detailsLabelF
        // 
        detailsLabelF.Anchor = System.Windows.Forms.AnchorStyles.Left;
        detailsLabelF.AutoSize = true;
        detailsLabelF.Location = new System.Drawing.Point(3, 105);
        detailsLabelF.Name = "labelSOTAPOTA";
        detailsLabelF.Size = new System.Drawing.Size(50, 14);
        detailsLabelF.TabIndex = 6;
        detailsLabelF.Text = "SOTAs/P";
        // 
        // stateInput
        // 
        stateInput.AccessibleDescription = "";
        stateInput.AccessibleName = "locIOTA";
        stateInput.Dock = System.Windows.Forms.DockStyle.Fill;
        stateInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        stateInput.Dxcc = 0;
        stateInput.FormattingEnabled = true;
        stateInput.Location = new System.Drawing.Point(63, 31);
        stateInput.Name = "ucStateQSO";
        stateInput.Size = new System.Drawing.Size(244, 22);
        stateInput.TabIndex = 11;
        stateInput.ValidOnly = true;
        stateInput.Watermark = "";
        // 
        // stateCaption
        // 
        stateCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
        stateCaption.AutoSize = true;
        stateCaption.Location = new System.Drawing.Point(313, 7);
        stateCaption.Name = "lblDxInfo";
        stateCaption.Size = new System.Drawing.Size(37, 14);
        stateCaption.TabIndex = 12;
        stateCaption.Text = "RSTSen";
        // 
        // detailsLockButton
        // 
        detailsLockButton.Appearance = System.Windows.Forms.Appearance.Button;
        detailsLockButton.AutoSize = true;
        detailsLockButton.BackgroundImage = (Image)resources.GetObject("btnDecode.BackgroundImage");
        detailsLockButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        detailsLockButton.ControlName = "TxtPower";
        detailsLockButton.Location = new System.Drawing.Point(313, 143);
        detailsLockButton.MinimumSize = new System.Drawing.Size(24, 24);
        detailsLockButton.Name = "btnDecode";
        detailsLockButton.Size = new System.Drawing.Size(24, 24);
        detailsLockButton.TabIndex = 6;
        detailsLockButton.TabStop = false;
        detailsLockButton.UseVisualStyleBackColor = true;
        // 
        // contestLabelC
        // 
        contestLabelC.Anchor = System.Windows.Forms.AnchorStyles.Left;
        contestLabelC.AutoSize = true;
        contestLabelC.Location = new System.Drawing.Point(313, 35);
        contestLabelC.Name = "label2";
        contestLabelC.Size = new System.Drawing.Size(24, 14);
        contestLabelC.TabIndex = 126;
        contestLabelC.Text = "locms";
        // 
        // contestLabelD
        // 
        contestLabelD.Anchor = System.Windows.Forms.AnchorStyles.Left;
        contestLabelD.AutoSize = true;
        contestLabelD.Location = new System.Drawing.Point(313, 63);
        contestLabelD.Name = "contestLabelD";
        contestLabelD.Size = new System.Drawing.Size(27, 14);
        contestLabelD.TabIndex = 127;
        contestLabelD.Text = "contestLabelD";
        // 
        // contestUpDownB
        // 
        contestUpDownB.AccessibleDescription = "";
        contestUpDownB.AccessibleName = "";
        contestUpDownB.Cursor = System.Windows.Forms.Cursors.Default;
        contestUpDownB.DecimalPlaces = 5;
        contestUpDownB.Location = new System.Drawing.Point(356, 31);
        contestUpDownB.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
        contestUpDownB.Minimum = new decimal(new int[] { 180, 0, 0, -2147483648 });
        contestUpDownB.Name = "cmbRSTSend2";
        contestUpDownB.Size = new System.Drawing.Size(109, 22);
        contestUpDownB.TabIndex = 128;
        // 
        // referencesTab
        // 
        referencesTab.BackColor = System.Drawing.Color.DarkGray;
        referencesTab.Controls.Add((System.Windows.Forms.Control)referencesPanel);
        referencesTab.Location = new System.Drawing.Point(4, 26);
        referencesTab.Name = "tabPageMoreInfo";
        referencesTab.Padding = new System.Windows.Forms.Padding(3);
        referencesTab.Size = new System.Drawing.Size(474, 204);
        referencesTab.TabIndex = 4;
        referencesTab.Tag = "Other Info 1";
        referencesTab.Text = "Other Info 1";
        // 
        // referencesPanel
        // 
        referencesPanel.AllowUpdate = false;
        referencesPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        referencesPanel.Font = new System.Drawing.Font("Segoe UI", 9F);
        referencesPanel.Location = new System.Drawing.Point(3, 3);
        referencesPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        referencesPanel.MaximumSize = new System.Drawing.Size(770, 190);
        referencesPanel.MinimumSize = new System.Drawing.Size(480, 190);
        referencesPanel.Name = "refContesters";
        referencesPanel.Size = new System.Drawing.Size(480, 190);
        referencesPanel.TabIndex = 9;
        // 
        // equipmentTab
        // 
        equipmentTab.BackColor = System.Drawing.Color.DarkGray;
        equipmentTab.Controls.Add((System.Windows.Forms.Control)equipmentLayout);
        equipmentTab.Location = new System.Drawing.Point(4, 26);
        equipmentTab.Name = "tabPageOtherInfo";
        equipmentTab.Size = new System.Drawing.Size(474, 204);
        equipmentTab.TabIndex = 2;
        equipmentTab.Text = "Other Information";
        // 
        // equipmentLayout
        // 
        equipmentLayout.ColumnCount = 6;
        equipmentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        equipmentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        equipmentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        equipmentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        equipmentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        equipmentLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)ucBand4, 1, 5);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)equipmentLabelA, 0, 0);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)equipmentLabelB, 0, 1);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)equipmentLabelC, 0, 2);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)txtOtherInfo3, 0, 3);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)equipmentLabelE, 0, 5);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)equipmentLabelF, 0, 6);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)ucOtherInfo2, 1, 0);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)antennaUpDown, 1, 1);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)rigComboBox, 1, 2);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)antennaComboBox, 1, 6);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)antennaLockButton, 2, 3);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)polarizationComboBox, 1, 3);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)polarizationLockButton, 2, 2);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)powerLockButton, 2, 1);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)rigLockButton, 2, 0);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)autoCheckBox, 0, 4);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)stationSelection, 3, 0);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)txtOtherInfo6, 3, 3);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)heightUpDown, 4, 3);
        equipmentLayout.Controls.Add((System.Windows.Forms.Control)heightLockButton, 5, 3);
        equipmentLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        equipmentLayout.Location = new System.Drawing.Point(0, 0);
        equipmentLayout.Name = "tableLayoutPanel5";
        equipmentLayout.RowCount = 8;
        equipmentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
        equipmentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
        equipmentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
        equipmentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
        equipmentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
        equipmentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
        equipmentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14F));
        equipmentLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 2F));
        equipmentLayout.Size = new System.Drawing.Size(474, 204);
        equipmentLayout.TabIndex = 0;
        // 
        // ucBand4
        // 
        ucBand4.AccessibleDescription = "";
        ucBand4.AccessibleName = "";
        ucBand4.AllowBlank = true;
        ucBand4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
        ucBand4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        ucBand4.BackColor = System.Drawing.SystemColors.ControlLight;
        equipmentLayout.SetColumnSpan(ucBand4, 4);
        ucBand4.Dock = System.Windows.Forms.DockStyle.Fill;
        ucBand4.DropDownWidth = 190;
        ucBand4.FormattingEnabled = true;
        ucBand4.Location = new System.Drawing.Point(93, 143);
        ucBand4.Name = "ucBand4";
        ucBand4.Size = new System.Drawing.Size(337, 22);
        ucBand4.TabIndex = 47;
        ucBand4.Visible = false;
        ucBand4.Watermark = "";
        ucBand4.TextChanged += new System.EventHandler(RefreshCountryLabel);
        // 
        // equipmentLabelA
        // 
        equipmentLabelA.Anchor = System.Windows.Forms.AnchorStyles.Left;
        equipmentLabelA.AutoSize = true;
        equipmentLabelA.Location = new System.Drawing.Point(3, 7);
        equipmentLabelA.Name = "label14";
        equipmentLabelA.Size = new System.Drawing.Size(84, 14);
        equipmentLabelA.TabIndex = 33;
        equipmentLabelA.Text = "OtherInfo1Num";
        // 
        // equipmentLabelB
        // 
        equipmentLabelB.Anchor = System.Windows.Forms.AnchorStyles.Left;
        equipmentLabelB.AutoSize = true;
        equipmentLabelB.Location = new System.Drawing.Point(3, 35);
        equipmentLabelB.Name = "txtOtherInfo1";
        equipmentLabelB.Size = new System.Drawing.Size(75, 14);
        equipmentLabelB.TabIndex = 36;
        equipmentLabelB.Text = "OtherInfo1Str";
        // 
        // equipmentLabelC
        // 
        equipmentLabelC.Anchor = System.Windows.Forms.AnchorStyles.Left;
        equipmentLabelC.AutoSize = true;
        equipmentLabelC.Location = new System.Drawing.Point(3, 63);
        equipmentLabelC.Name = "txtOtherInfo2";
        equipmentLabelC.Size = new System.Drawing.Size(60, 14);
        equipmentLabelC.TabIndex = 39;
        equipmentLabelC.Text = "ucOtherInfo2";
        // 
        // txtOtherInfo3
        // 
        txtOtherInfo3.Anchor = System.Windows.Forms.AnchorStyles.Left;
        txtOtherInfo3.AutoSize = true;
        txtOtherInfo3.Location = new System.Drawing.Point(3, 91);
        txtOtherInfo3.Name = "txtOtherInfo3";
        txtOtherInfo3.Size = new System.Drawing.Size(72, 14);
        txtOtherInfo3.TabIndex = 42;
        txtOtherInfo3.Text = "OtherInfo3Num";
        // 
        // equipmentLabelE
        // 
        equipmentLabelE.Anchor = System.Windows.Forms.AnchorStyles.Left;
        equipmentLabelE.AutoSize = true;
        equipmentLabelE.Location = new System.Drawing.Point(3, 147);
        equipmentLabelE.Name = "txtOtherInfo4";
        equipmentLabelE.Size = new System.Drawing.Size(50, 14);
        equipmentLabelE.TabIndex = 46;
        equipmentLabelE.Text = "locBand2";
        equipmentLabelE.Visible = false;
        // 
        // equipmentLabelF
        // 
        equipmentLabelF.Anchor = System.Windows.Forms.AnchorStyles.Left;
        equipmentLabelF.AutoSize = true;
        equipmentLabelF.Location = new System.Drawing.Point(3, 175);
        equipmentLabelF.Name = "txtOtherInfo5";
        equipmentLabelF.Size = new System.Drawing.Size(84, 14);
        equipmentLabelF.TabIndex = 49;
        equipmentLabelF.Text = "OtherInfo5Str";
        equipmentLabelF.Visible = false;
        // 
        // ucOtherInfo2
        // 
        ucOtherInfo2.AccessibleDescription = "";
        ucOtherInfo2.AccessibleName = "";
        ucOtherInfo2.Anchor = System.Windows.Forms.AnchorStyles.Left;
        ucOtherInfo2.BackColor = System.Drawing.SystemColors.ControlLight;
        ucOtherInfo2.Location = new System.Drawing.Point(93, 3);
        ucOtherInfo2.Maximum = new decimal(new int[] { 90, 0, 0, 0 });
        ucOtherInfo2.Name = "ucOtherInfo2";
        ucOtherInfo2.Size = new System.Drawing.Size(72, 22);
        ucOtherInfo2.TabIndex = 34;
        // 
        // antennaUpDown
        // 
        antennaUpDown.AccessibleDescription = "";
        antennaUpDown.AccessibleName = "";
        antennaUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
        antennaUpDown.BackColor = System.Drawing.SystemColors.ControlLight;
        antennaUpDown.Increment = new decimal(new int[] { 10, 0, 0, 0 });
        antennaUpDown.Location = new System.Drawing.Point(93, 31);
        antennaUpDown.Maximum = new decimal(new int[] { 359, 0, 0, 0 });
        antennaUpDown.Name = "ucOtherInfo1";
        antennaUpDown.Size = new System.Drawing.Size(72, 22);
        antennaUpDown.TabIndex = 37;
        // 
        // rigComboBox
        // 
        rigComboBox.AccessibleDescription = "";
        rigComboBox.AccessibleName = "";
        rigComboBox.AllowBlank = true;
        rigComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        rigComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        rigComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        rigComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        rigComboBox.FormattingEnabled = true;
        rigComboBox.Location = new System.Drawing.Point(93, 59);
        rigComboBox.Name = "cmbOtherInfo1";
        rigComboBox.Size = new System.Drawing.Size(109, 22);
        rigComboBox.TabIndex = 40;
        rigComboBox.Watermark = "";
        // 
        // antennaComboBox
        // 
        antennaComboBox.AccessibleDescription = "";
        antennaComboBox.AccessibleName = "";
        antennaComboBox.AllowBlank = true;
        antennaComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        antennaComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        antennaComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        antennaComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        antennaComboBox.DropDownWidth = 190;
        antennaComboBox.FormattingEnabled = true;
        antennaComboBox.Location = new System.Drawing.Point(93, 171);
        antennaComboBox.Name = "cmbOtherInfo2";
        antennaComboBox.Size = new System.Drawing.Size(109, 22);
        antennaComboBox.TabIndex = 50;
        antennaComboBox.Visible = false;
        antennaComboBox.Watermark = "";
        // 
        // antennaLockButton
        // 
        antennaLockButton.AccessibleDescription = "";
        antennaLockButton.AccessibleName = "";
        antennaLockButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        antennaLockButton.Appearance = System.Windows.Forms.Appearance.Button;
        antennaLockButton.AutoSize = true;
        antennaLockButton.BackgroundImage = (Image)resources.GetObject("btnOtherInfoMulti.BackgroundImage");
        antennaLockButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        antennaLockButton.ControlName = "cmbOtherInfo3";
        antennaLockButton.Location = new System.Drawing.Point(208, 87);
        antennaLockButton.MinimumSize = new System.Drawing.Size(24, 24);
        antennaLockButton.Name = "btnOtherInfoMulti";
        antennaLockButton.Size = new System.Drawing.Size(24, 24);
        antennaLockButton.TabIndex = 44;
        antennaLockButton.TabStop = false;
        antennaLockButton.UseVisualStyleBackColor = true;
        // 
        // polarizationComboBox
        // 
        polarizationComboBox.AccessibleDescription = "";
        polarizationComboBox.AccessibleName = "";
        polarizationComboBox.AllowBlank = true;
        polarizationComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        polarizationComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        polarizationComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        polarizationComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        polarizationComboBox.DropDownWidth = 230;
        polarizationComboBox.FormattingEnabled = true;
        polarizationComboBox.Location = new System.Drawing.Point(93, 87);
        polarizationComboBox.Name = "cmbOtherInfo3";
        polarizationComboBox.Size = new System.Drawing.Size(109, 22);
        polarizationComboBox.Sorted = true;
        polarizationComboBox.TabIndex = 43;
        polarizationComboBox.Watermark = "";
        // 
        // polarizationLockButton
        // 
        polarizationLockButton.AccessibleDescription = "";
        polarizationLockButton.AccessibleName = "";
        polarizationLockButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        polarizationLockButton.Appearance = System.Windows.Forms.Appearance.Button;
        polarizationLockButton.AutoSize = true;
        polarizationLockButton.BackgroundImage = (Image)resources.GetObject("btnOtherInfo4Multi.BackgroundImage");
        polarizationLockButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        polarizationLockButton.ControlName = "cmbOtherInfo1";
        polarizationLockButton.Location = new System.Drawing.Point(208, 59);
        polarizationLockButton.MinimumSize = new System.Drawing.Size(24, 24);
        polarizationLockButton.Name = "btnOtherInfo4Multi";
        polarizationLockButton.Size = new System.Drawing.Size(24, 24);
        polarizationLockButton.TabIndex = 41;
        polarizationLockButton.TabStop = false;
        polarizationLockButton.UseVisualStyleBackColor = true;
        // 
        // powerLockButton
        // 
        powerLockButton.AccessibleDescription = "";
        powerLockButton.AccessibleName = "";
        powerLockButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        powerLockButton.Appearance = System.Windows.Forms.Appearance.Button;
        powerLockButton.AutoSize = true;
        powerLockButton.BackgroundImage = (Image)resources.GetObject("btnOtherInfo3Multi.BackgroundImage");
        powerLockButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        powerLockButton.ControlName = "ucOtherInfo1";
        powerLockButton.Location = new System.Drawing.Point(208, 31);
        powerLockButton.MinimumSize = new System.Drawing.Size(24, 24);
        powerLockButton.Name = "btnOtherInfo3Multi";
        powerLockButton.Size = new System.Drawing.Size(24, 24);
        powerLockButton.TabIndex = 38;
        powerLockButton.TabStop = false;
        powerLockButton.UseVisualStyleBackColor = true;
        // 
        // rigLockButton
        // 
        rigLockButton.AccessibleDescription = "";
        rigLockButton.AccessibleName = "";
        rigLockButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        rigLockButton.Appearance = System.Windows.Forms.Appearance.Button;
        rigLockButton.AutoSize = true;
        rigLockButton.BackgroundImage = (Image)resources.GetObject("btnOtherInfo2Multi.BackgroundImage");
        rigLockButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        rigLockButton.ControlName = "ucOtherInfo2";
        rigLockButton.Location = new System.Drawing.Point(208, 3);
        rigLockButton.MinimumSize = new System.Drawing.Size(24, 24);
        rigLockButton.Name = "btnOtherInfo2Multi";
        rigLockButton.Size = new System.Drawing.Size(24, 24);
        rigLockButton.TabIndex = 35;
        rigLockButton.TabStop = false;
        rigLockButton.UseVisualStyleBackColor = true;
        // 
        // autoCheckBox
        // 
        autoCheckBox.AccessibleDescription = "";
        autoCheckBox.AccessibleName = "";
        autoCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        autoCheckBox.AutoSize = true;
        equipmentLayout.SetColumnSpan(autoCheckBox, 3);
        autoCheckBox.Location = new System.Drawing.Point(3, 117);
        autoCheckBox.Name = "chkRotateOtherInfo";
        autoCheckBox.Size = new System.Drawing.Size(124, 18);
        autoCheckBox.TabIndex = 45;
        autoCheckBox.Text = "otherRotateOMInfo";
        autoCheckBox.UseVisualStyleBackColor = true;
        autoCheckBox.CheckedChanged += new System.EventHandler(OnShowDetailsChanged);
        // 
        // stationSelection
        // 
        stationSelection.Antenna = "";
        equipmentLayout.SetColumnSpan(stationSelection, 3);
        stationSelection.CurrentBand = "";
        stationSelection.Font = new System.Drawing.Font("Segoe UI", 9F);
        stationSelection.LabelForeColor = System.Drawing.SystemColors.ControlText;
        stationSelection.Location = new System.Drawing.Point(239, 3);
        stationSelection.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        stationSelection.MinimumSize = new System.Drawing.Size(220, 76);
        stationSelection.Name = "ucStationInfo1";
        stationSelection.Radio = "";
        equipmentLayout.SetRowSpan(stationSelection, 3);
        stationSelection.Size = new System.Drawing.Size(220, 76);
        stationSelection.TabIndex = 52;
        stationSelection.TXPower = new decimal(new int[] { 0, 0, 0, 0 });
        // 
        // txtOtherInfo6
        // 
        txtOtherInfo6.Anchor = System.Windows.Forms.AnchorStyles.Left;
        txtOtherInfo6.AutoSize = true;
        txtOtherInfo6.Location = new System.Drawing.Point(238, 91);
        txtOtherInfo6.Name = "txtOtherInfo6";
        txtOtherInfo6.Size = new System.Drawing.Size(57, 14);
        txtOtherInfo6.TabIndex = 53;
        txtOtherInfo6.Text = "TX Power";
        // 
        // heightUpDown
        // 
        heightUpDown.AccessibleDescription = "";
        heightUpDown.AccessibleName = "";
        heightUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
        heightUpDown.BackColor = System.Drawing.SystemColors.ControlLight;
        heightUpDown.DecimalPlaces = 3;
        heightUpDown.Location = new System.Drawing.Point(301, 87);
        heightUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
        heightUpDown.Name = "ucTXPowerNUD";
        heightUpDown.Size = new System.Drawing.Size(129, 22);
        heightUpDown.TabIndex = 54;
        heightUpDown.Value = new decimal(new int[] { 100, 0, 0, 0 });
        // 
        // heightLockButton
        // 
        heightLockButton.AccessibleDescription = "";
        heightLockButton.AccessibleName = "";
        heightLockButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
        heightLockButton.Appearance = System.Windows.Forms.Appearance.Button;
        heightLockButton.AutoSize = true;
        heightLockButton.BackgroundImage = (Image)resources.GetObject("btnOtherInfo6Multi.BackgroundImage");
        heightLockButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        heightLockButton.ControlName = "ucTXPowerNUD";
        heightLockButton.Location = new System.Drawing.Point(436, 87);
        heightLockButton.MinimumSize = new System.Drawing.Size(24, 24);
        heightLockButton.Name = "btnOtherInfo6Multi";
        heightLockButton.Size = new System.Drawing.Size(24, 24);
        heightLockButton.TabIndex = 55;
        heightLockButton.TabStop = false;
        heightLockButton.UseVisualStyleBackColor = true;
        // 
        // associationsTab
        // 
        associationsTab.BackColor = System.Drawing.Color.DarkGray;
        associationsTab.Controls.Add((System.Windows.Forms.Control)associationsLayout);
        associationsTab.Location = new System.Drawing.Point(4, 26);
        associationsTab.Name = "tabPageConfirmation";
        associationsTab.Padding = new System.Windows.Forms.Padding(3);
        associationsTab.Size = new System.Drawing.Size(474, 204);
        associationsTab.TabIndex = 3;
        associationsTab.Text = "Confirmation info";
        // 
        // associationsLayout
        // 
        associationsLayout.ColumnCount = 4;
        associationsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        associationsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        associationsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
        associationsLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        associationsLayout.Controls.Add((System.Windows.Forms.Control)contestLabelB, 0, 5);
        associationsLayout.Controls.Add((System.Windows.Forms.Control)associationsTextA, 1, 4);
        associationsLayout.Controls.Add((System.Windows.Forms.Control)associationsLabelA, 0, 3);
        associationsLayout.Controls.Add((System.Windows.Forms.Control)associationsLabelB, 0, 0);
        associationsLayout.Controls.Add((System.Windows.Forms.Control)associationsPanel, 1, 2);
        associationsLayout.Controls.Add((System.Windows.Forms.Control)associationsLabelC, 0, 2);
        associationsLayout.Controls.Add((System.Windows.Forms.Control)confirmation, 0, 1);
        associationsLayout.Controls.Add((System.Windows.Forms.Control)confirmationTextBox, 1, 3);
        associationsLayout.Controls.Add((System.Windows.Forms.Control)confirmationLabel, 0, 4);
        associationsLayout.Controls.Add((System.Windows.Forms.Control)contestTextBox, 2, 5);
        associationsLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        associationsLayout.Location = new System.Drawing.Point(3, 3);
        associationsLayout.Name = "tableLayoutPanelConfirmation";
        associationsLayout.RowCount = 6;
        associationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        associationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        associationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        associationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        associationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        associationsLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        associationsLayout.Size = new System.Drawing.Size(468, 198);
        associationsLayout.TabIndex = 41;
        // 
        // contestLabelB
        // 
        contestLabelB.Anchor = System.Windows.Forms.AnchorStyles.Left;
        contestLabelB.AutoSize = true;
        contestLabelB.Location = new System.Drawing.Point(3, 177);
        contestLabelB.Name = "label1";
        contestLabelB.Size = new System.Drawing.Size(83, 14);
        contestLabelB.TabIndex = 45;
        contestLabelB.Text = "locComments";
        // 
        // associationsTextA
        // 
        associationsTextA.BackColor = System.Drawing.SystemColors.ControlLight;
        associationsLayout.SetColumnSpan(associationsTextA, 2);
        associationsTextA.Location = new System.Drawing.Point(146, 146);
        associationsTextA.Name = "txtQSLVIANumber";
        associationsTextA.Size = new System.Drawing.Size(292, 22);
        associationsTextA.TabIndex = 44;
        // 
        // associationsLabelA
        // 
        associationsLabelA.Anchor = System.Windows.Forms.AnchorStyles.Left;
        associationsLabelA.AutoSize = true;
        associationsLabelA.Location = new System.Drawing.Point(3, 122);
        associationsLabelA.Name = "label7";
        associationsLabelA.Size = new System.Drawing.Size(126, 14);
        associationsLabelA.TabIndex = 41;
        associationsLabelA.Text = "locWarningMsgConfirm";
        // 
        // associationsLabelB
        // 
        associationsLabelB.Anchor = System.Windows.Forms.AnchorStyles.Left;
        associationsLabelB.AutoSize = true;
        associationsLayout.SetColumnSpan(associationsLabelB, 3);
        associationsLabelB.Location = new System.Drawing.Point(3, 0);
        associationsLabelB.Name = "label11";
        associationsLabelB.Size = new System.Drawing.Size(166, 14);
        associationsLabelB.TabIndex = 38;
        associationsLabelB.Text = "locQSOConfirmCategoryList";
        // 
        // associationsPanel
        // 
        associationsPanel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        associationsLayout.SetColumnSpan(associationsPanel, 2);
        associationsPanel.Font = new System.Drawing.Font("Segoe UI", 9F);
        associationsPanel.Location = new System.Drawing.Point(147, 85);
        associationsPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        associationsPanel.Name = "ucQSLDetailViaAssociations";
        associationsPanel.Size = new System.Drawing.Size(292, 27);
        associationsPanel.TabIndex = 39;
        associationsPanel.Value = (Dictionary<string, string>)resources.GetObject("ucQSLDetailViaAssociations.Value");
        // 
        // associationsLabelC
        // 
        associationsLabelC.Anchor = System.Windows.Forms.AnchorStyles.Left;
        associationsLabelC.AutoSize = true;
        associationsLabelC.Location = new System.Drawing.Point(3, 91);
        associationsLabelC.Name = "label12";
        associationsLabelC.Size = new System.Drawing.Size(137, 14);
        associationsLabelC.TabIndex = 40;
        associationsLabelC.Text = "locPendingConfirmMsg";
        // 
        // confirmation
        // 
        confirmation.Anchor = System.Windows.Forms.AnchorStyles.Left;
        confirmation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        associationsLayout.SetColumnSpan(confirmation, 3);
        confirmation.Font = new System.Drawing.Font("Segoe UI", 9F);
        confirmation.Location = new System.Drawing.Point(4, 17);
        confirmation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        confirmation.MaximumSize = new System.Drawing.Size(435, 122);
        confirmation.Name = "ucConfirmation1";
        confirmation.Size = new System.Drawing.Size(435, 62);
        confirmation.TabIndex = 37;
        // 
        // confirmationTextBox
        // 
        confirmationTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
        associationsLayout.SetColumnSpan(confirmationTextBox, 2);
        confirmationTextBox.Location = new System.Drawing.Point(146, 118);
        confirmationTextBox.Name = "txtQSLComments";
        confirmationTextBox.Size = new System.Drawing.Size(292, 22);
        confirmationTextBox.TabIndex = 42;
        // 
        // confirmationLabel
        // 
        confirmationLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        confirmationLabel.AutoSize = true;
        confirmationLabel.Location = new System.Drawing.Point(3, 150);
        confirmationLabel.Name = "label13";
        confirmationLabel.Size = new System.Drawing.Size(50, 14);
        confirmationLabel.TabIndex = 43;
        confirmationLabel.Text = "locVIAN";
        // 
        // contestTextBox
        // 
        contestTextBox.BackColor = System.Drawing.SystemColors.ControlLight;
        associationsLayout.SetColumnSpan(contestTextBox, 2);
        contestTextBox.Location = new System.Drawing.Point(146, 174);
        contestTextBox.Name = "txtResultComments";
        contestTextBox.Size = new System.Drawing.Size(292, 22);
        contestTextBox.TabIndex = 46;
        // 
        // mainPanel
        // 
        mainPanel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
        mainPanel.Controls.Add((System.Windows.Forms.Control)btnSetDateTimeOff);
        mainPanel.Controls.Add((System.Windows.Forms.Control)contestLabelA);
        mainPanel.Controls.Add((System.Windows.Forms.Control)flagEntity);
        mainPanel.Controls.Add((System.Windows.Forms.Control)callsignLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)contestControl);
        mainPanel.Controls.Add((System.Windows.Forms.Control)alertQueue);
        mainPanel.Controls.Add((System.Windows.Forms.Control)countryInput);
        mainPanel.Controls.Add((System.Windows.Forms.Control)localTimeLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)modeInput);
        mainPanel.Controls.Add((System.Windows.Forms.Control)frequencyInput);
        mainPanel.Controls.Add((System.Windows.Forms.Control)frequencyLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)actionButton);
        mainPanel.Controls.Add((System.Windows.Forms.Control)messageQueue);
        mainPanel.Controls.Add((System.Windows.Forms.Control)modeComboBox);
        mainPanel.Controls.Add((System.Windows.Forms.Control)delayedTextInput);
        mainPanel.Controls.Add((System.Windows.Forms.Control)messageLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)blinkingText);
        mainPanel.Controls.Add((System.Windows.Forms.Control)lblDXMessage);
        mainPanel.Controls.Add((System.Windows.Forms.Control)rstSent);
        mainPanel.Controls.Add((System.Windows.Forms.Control)rstSentLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)rstReceived);
        mainPanel.Controls.Add((System.Windows.Forms.Control)secondFrequencyInput);
        mainPanel.Controls.Add((System.Windows.Forms.Control)frequencyCaption);
        mainPanel.Controls.Add((System.Windows.Forms.Control)bandInput);
        mainPanel.Controls.Add((System.Windows.Forms.Control)bandLockButton);
        mainPanel.Controls.Add((System.Windows.Forms.Control)bandLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)modeLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)countryLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)modeLockButton);
        mainPanel.Controls.Add((System.Windows.Forms.Control)gridLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)gridSquareInput);
        mainPanel.Controls.Add((System.Windows.Forms.Control)clock);
        mainPanel.Controls.Add((System.Windows.Forms.Control)utcLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)localClock);
        mainPanel.Controls.Add((System.Windows.Forms.Control)secondBandInput);
        mainPanel.Controls.Add((System.Windows.Forms.Control)labelContainer);
        mainPanel.Controls.Add((System.Windows.Forms.Control)signalLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)rxLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)label42);
        mainPanel.Controls.Add((System.Windows.Forms.Control)flagPictureBox);
        mainPanel.Controls.Add((System.Windows.Forms.Control)nameInput);
        mainPanel.Controls.Add((System.Windows.Forms.Control)stateLabel);
        mainPanel.Controls.Add((System.Windows.Forms.Control)label45);
        mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        mainPanel.Location = new System.Drawing.Point(3, 3);
        mainPanel.Name = "panel1";
        mainPanel.Size = new System.Drawing.Size(630, 234);
        mainPanel.TabIndex = 1;
        // 
        // btnSetDateTimeOff
        // 
        btnSetDateTimeOff.AccessibleDescription = "";
        btnSetDateTimeOff.AccessibleName = "";
        btnSetDateTimeOff.BackColor = System.Drawing.SystemColors.Control;
        btnSetDateTimeOff.BackgroundImage = (Image)LocalizedResources.GetBitmap169();
        btnSetDateTimeOff.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        btnSetDateTimeOff.ForeColor = System.Drawing.SystemColors.ControlText;
        btnSetDateTimeOff.Location = new System.Drawing.Point(187, 61);
        btnSetDateTimeOff.Name = "btnSetDateTimeOff";
        btnSetDateTimeOff.Size = new System.Drawing.Size(22, 22);
        btnSetDateTimeOff.TabIndex = 7;
        toolTip.SetToolTip(btnSetDateTimeOff, "locSetupTimeOff");
        btnSetDateTimeOff.UseVisualStyleBackColor = false;
        btnSetDateTimeOff.Visible = false;
        btnSetDateTimeOff.Click += new System.EventHandler(btnSetDateTimeOff_Click);
        // 
        // contestLabelA
        // 
        contestLabelA.AutoSize = true;
        contestLabelA.Font = new System.Drawing.Font("Segoe UI", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        contestLabelA.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
        contestLabelA.Location = new System.Drawing.Point(321, 145);
        contestLabelA.Name = "label81";
        contestLabelA.Size = new System.Drawing.Size(106, 39);
        contestLabelA.TabIndex = 43;
        contestLabelA.Text = "QUEUED";
        contestLabelA.Visible = false;
        // 
        // flagEntity
        // 
        flagEntity.AccessibleDescription = "";
        flagEntity.AccessibleName = "";
        flagEntity.ErrorImage = (Image)resources.GetObject("flagEntity.ErrorImage");
        flagEntity.Location = new System.Drawing.Point(177, 11);
        flagEntity.Name = "flagEntity";
        flagEntity.Size = new System.Drawing.Size(39, 24);
        flagEntity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        flagEntity.TabIndex = 23;
        flagEntity.TabStop = false;
        // 
        // callsignLabel
        // 
        callsignLabel.AutoSize = true;
        callsignLabel.BackColor = System.Drawing.Color.FromArgb(0, 192, 0);
        callsignLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        callsignLabel.ForeColor = System.Drawing.Color.Black;
        callsignLabel.Location = new System.Drawing.Point(348, 42);
        callsignLabel.Name = "lblCountry";
        callsignLabel.Size = new System.Drawing.Size(61, 14);
        callsignLabel.TabIndex = 37;
        callsignLabel.Text = "lblCountry";
        callsignLabel.Visible = false;
        // 
        // contestControl
        // 
        contestControl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        contestControl.Font = new System.Drawing.Font("Segoe UI", 9F);
        contestControl.Location = new System.Drawing.Point(384, 11);
        contestControl.Margin = new System.Windows.Forms.Padding(1);
        contestControl.MaximumSize = new System.Drawing.Size(300, 22);
        contestControl.MinimumSize = new System.Drawing.Size(240, 22);
        contestControl.Name = "contest";
        contestControl.Size = new System.Drawing.Size(240, 22);
        contestControl.TabIndex = 1;
        contestControl.Visible = false;
        // 
        // alertQueue
        // 
        alertQueue.Font = new System.Drawing.Font("Segoe UI", 9F);
        alertQueue.Location = new System.Drawing.Point(250, 42);
        alertQueue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        alertQueue.Name = "UCAlertQueue1";
        alertQueue.Size = new System.Drawing.Size(70, 17);
        alertQueue.TabIndex = 39;
        toolTip.SetToolTip(alertQueue, "locAlertMsg");
        // 
        // countryInput
        // 
        countryInput.AccessibleDescription = "Prefix";
        countryInput.AccessibleName = "Prefix";
        countryInput.CQ = 0;
        countryInput.Font = new System.Drawing.Font("Segoe UI", 9F);
        countryInput.ITU = 0;
        countryInput.LabelForeColor = System.Drawing.Color.White;
        countryInput.Location = new System.Drawing.Point(53, 142);
        countryInput.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        countryInput.MaximumSize = new System.Drawing.Size(222, 55);
        countryInput.MinimumSize = new System.Drawing.Size(190, 51);
        countryInput.Name = "ucCountry1";
        countryInput.ShowCQITU = true;
        countryInput.ShowInactive = false;
        countryInput.Size = new System.Drawing.Size(191, 55);
        countryInput.TabIndex = 20;
        // 
        // localTimeLabel
        // 
        localTimeLabel.AccessibleDescription = "";
        localTimeLabel.AccessibleName = "";
        localTimeLabel.AutoSize = true;
        localTimeLabel.ForeColor = System.Drawing.Color.White;
        localTimeLabel.Location = new System.Drawing.Point(4, 145);
        localTimeLabel.Name = "lblTimezoneLocal";
        localTimeLabel.Size = new System.Drawing.Size(50, 14);
        localTimeLabel.TabIndex = 19;
        localTimeLabel.Text = "locHour";
        // 
        // modeInput
        // 
        modeInput.AccessibleDescription = "";
        modeInput.AccessibleName = "";
        modeInput.AllowBlankMode = false;
        modeInput.AllowDeprecatedModes = false;
        modeInput.AllowLock = true;
        modeInput.Font = new System.Drawing.Font("Segoe UI", 9F);
        modeInput.Location = new System.Drawing.Point(53, 115);
        modeInput.Margin = new System.Windows.Forms.Padding(0);
        modeInput.MaximumSize = new System.Drawing.Size(408, 26);
        modeInput.MinimumSize = new System.Drawing.Size(93, 26);
        modeInput.Name = "ucMode1";
        modeInput.Ro = false;
        modeInput.Size = new System.Drawing.Size(156, 26);
        modeInput.TabIndex = 18;
        toolTip.SetToolTip(modeInput, "locStatctrlMode:");
        modeInput.UsePreferredList = true;
        // 
        // frequencyInput
        // 
        frequencyInput.AccessibleDescription = "";
        frequencyInput.AccessibleName = "";
        frequencyInput.Font = new System.Drawing.Font("Segoe UI", 9F);
        frequencyInput.LabelForeColor = System.Drawing.Color.White;
        frequencyInput.Location = new System.Drawing.Point(274, 194);
        frequencyInput.Margin = new System.Windows.Forms.Padding(0);
        frequencyInput.MaximumSize = new System.Drawing.Size(194, 36);
        frequencyInput.Name = "ucFrequency1";
        frequencyInput.Ro = false;
        frequencyInput.Size = new System.Drawing.Size(162, 36);
        frequencyInput.TabIndex = 24;
        toolTip.SetToolTip(frequencyInput, "locMHz");
        frequencyInput.Value = new decimal(new int[] { 0, 0, 0, 196608 });
        // 
        // frequencyLabel
        // 
        frequencyLabel.AutoSize = true;
        frequencyLabel.BackColor = System.Drawing.Color.Maroon;
        frequencyLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        frequencyLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        frequencyLabel.ForeColor = System.Drawing.Color.Gold;
        frequencyLabel.Location = new System.Drawing.Point(94, 15);
        frequencyLabel.Name = "lblSendEditWarning";
        frequencyLabel.Size = new System.Drawing.Size(78, 15);
        frequencyLabel.TabIndex = 42;
        frequencyLabel.Text = "lblSendEditMode";
        frequencyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        frequencyLabel.Visible = false;
        // 
        // actionButton
        // 
        actionButton.AccessibleDescription = "";
        actionButton.AccessibleName = "";
        actionButton.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
        actionButton.BackgroundImage = (Image)LocalizedResources.GetBitmap80();
        actionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        actionButton.ForeColor = System.Drawing.SystemColors.ControlText;
        actionButton.Location = new System.Drawing.Point(208, 61);
        actionButton.Name = "btnOpen";
        actionButton.Size = new System.Drawing.Size(22, 22);
        actionButton.TabIndex = 8;
        toolTip.SetToolTip(actionButton, "locOpenMessages");
        actionButton.UseVisualStyleBackColor = false;
        actionButton.Visible = false;
        actionButton.Click += new System.EventHandler(SendSpot);
        // 
        // messageQueue
        // 
        messageQueue.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
        messageQueue.Font = new System.Drawing.Font("Segoe UI", 9F);
        messageQueue.Location = new System.Drawing.Point(249, 154);
        messageQueue.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        messageQueue.Name = "messagesQueue";
        messageQueue.Size = new System.Drawing.Size(37, 34);
        messageQueue.TabIndex = 38;
        // 
        // modeComboBox
        // 
        modeComboBox.AccessibleDescription = "";
        modeComboBox.AccessibleName = "";
        modeComboBox.AllowBlank = false;
        modeComboBox.BackColor = System.Drawing.SystemColors.ControlLight;
        modeComboBox.DropDownWidth = 250;
        modeComboBox.FormattingEnabled = true;
        modeComboBox.IntegralHeight = false;
        modeComboBox.ItemHeight = 14;
        modeComboBox.Location = new System.Drawing.Point(292, 88);
        modeComboBox.Name = "cmbMyStationCALL";
        modeComboBox.Size = new System.Drawing.Size(151, 22);
        modeComboBox.TabIndex = 28;
        modeComboBox.Watermark = "";
        // 
        // delayedTextInput
        // 
        delayedTextInput.AccessibleDescription = "locCALLFROM:";
        delayedTextInput.AccessibleName = "locCALLFROM:";
        delayedTextInput.AllowedCharacters = "ABCDEFGHIJKLMNÑOPQRSTUVWXYZ abcdefghijklmnñopqrstuvwxyz 1234567890-?/.";
        delayedTextInput.BackColor = System.Drawing.SystemColors.Window;
        delayedTextInput.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        delayedTextInput.DelayedTextChangedTimeout = 1000;
        delayedTextInput.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        delayedTextInput.ForeColor = System.Drawing.Color.Black;
        delayedTextInput.Location = new System.Drawing.Point(6, 9);
        delayedTextInput.Name = "MyCall";
        delayedTextInput.Required = false;
        delayedTextInput.Size = new System.Drawing.Size(168, 27);
        delayedTextInput.TabIndex = 0;
        delayedTextInput.TabStop = false;
        delayedTextInput.Watermark = "locMyCallsign";
        delayedTextInput.TextChanged += new System.EventHandler(OnCallsignValidated);
        delayedTextInput.Leave += new System.EventHandler(OnCallsignLostFocus);
        delayedTextInput.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(ClearCallsign);
        // 
        // messageLabel
        // 
        messageLabel.AccessibleDescription = "locservercall";
        messageLabel.AccessibleName = "locservercall";
        messageLabel.AutoSize = true;
        messageLabel.BackColor = System.Drawing.Color.Transparent;
        messageLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
        messageLabel.ForeColor = System.Drawing.Color.Transparent;
        messageLabel.Location = new System.Drawing.Point(9, 43);
        messageLabel.Name = "lblServerRegister";
        messageLabel.Size = new System.Drawing.Size(11, 13);
        messageLabel.TabIndex = 5;
        messageLabel.Text = ".";
        messageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // blinkingText
        // 
        blinkingText.AccessibleDescription = "locCALLTo";
        blinkingText.AccessibleName = "locCALLTo";
        blinkingText.AllowedCharacters = "";
        blinkingText.BackColor = System.Drawing.SystemColors.ControlLight;
        blinkingText.ForeColor = System.Drawing.Color.Black;
        blinkingText.Location = new System.Drawing.Point(6, 61);
        blinkingText.Name = "Call";
        blinkingText.Required = false;
        blinkingText.Size = new System.Drawing.Size(203, 22);
        blinkingText.TabIndex = 6;
        blinkingText.Watermark = "locCALLTo";
        // 
        // lblDXMessage
        // 
        lblDXMessage.AutoSize = true;
        lblDXMessage.BackColor = System.Drawing.Color.Red;
        lblDXMessage.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
        lblDXMessage.ForeColor = System.Drawing.Color.White;
        lblDXMessage.Location = new System.Drawing.Point(473, 189);
        lblDXMessage.Name = "lblDXMessage";
        lblDXMessage.Size = new System.Drawing.Size(31, 14);
        lblDXMessage.TabIndex = 35;
        lblDXMessage.Text = "(---)";
        lblDXMessage.Visible = false;
        // 
        // rstSent
        // 
        rstSent.AccessibleDescription = "locSend:";
        rstSent.AccessibleName = "locSend:";
        rstSent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        rstSent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        rstSent.CausesValidation = false;
        rstSent.DropDownWidth = 160;
        rstSent.FormattingEnabled = true;
        rstSent.Location = new System.Drawing.Point(230, 11);
        rstSent.Name = "ucSendRST";
        rstSent.Size = new System.Drawing.Size(70, 22);
        rstSent.TabIndex = 2;
        toolTip.SetToolTip(rstSent, "locReports");
        rstSent.Value = "";
        // 
        // rstSentLabel
        // 
        rstSentLabel.AccessibleDescription = "";
        rstSentLabel.AccessibleName = "";
        rstSentLabel.AutoSize = true;
        rstSentLabel.ForeColor = System.Drawing.Color.White;
        rstSentLabel.Location = new System.Drawing.Point(227, 209);
        rstSentLabel.Name = "label5";
        rstSentLabel.Size = new System.Drawing.Size(49, 14);
        rstSentLabel.TabIndex = 23;
        rstSentLabel.Text = "locName";
        // 
        // rstReceived
        // 
        rstReceived.AccessibleDescription = "locReceived:";
        rstReceived.AccessibleName = "locReceived:";
        rstReceived.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
        rstReceived.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        rstReceived.CausesValidation = false;
        rstReceived.DropDownWidth = 160;
        rstReceived.FormattingEnabled = true;
        rstReceived.Location = new System.Drawing.Point(312, 11);
        rstReceived.Name = "ucReceivedRST";
        rstReceived.Size = new System.Drawing.Size(70, 22);
        rstReceived.TabIndex = 4;
        toolTip.SetToolTip(rstReceived, "locReports");
        rstReceived.Value = "";
        // 
        // secondFrequencyInput
        // 
        secondFrequencyInput.AccessibleDescription = "";
        secondFrequencyInput.AccessibleName = "";
        secondFrequencyInput.Font = new System.Drawing.Font("Segoe UI", 9F);
        secondFrequencyInput.LabelForeColor = System.Drawing.Color.White;
        secondFrequencyInput.Location = new System.Drawing.Point(51, 194);
        secondFrequencyInput.Margin = new System.Windows.Forms.Padding(0);
        secondFrequencyInput.MaximumSize = new System.Drawing.Size(194, 36);
        secondFrequencyInput.Name = "ucFrequency2";
        secondFrequencyInput.Ro = false;
        secondFrequencyInput.Size = new System.Drawing.Size(162, 36);
        secondFrequencyInput.TabIndex = 22;
        toolTip.SetToolTip(secondFrequencyInput, "locMHz");
        secondFrequencyInput.Value = new decimal(new int[] { 0, 0, 0, 196608 });
        // 
        // frequencyCaption
        // 
        frequencyCaption.AutoSize = true;
        frequencyCaption.ForeColor = System.Drawing.Color.White;
        frequencyCaption.Location = new System.Drawing.Point(299, 15);
        frequencyCaption.Name = "label9";
        frequencyCaption.Size = new System.Drawing.Size(14, 14);
        frequencyCaption.TabIndex = 3;
        frequencyCaption.Text = "dB";
        // 
        // bandInput
        // 
        bandInput.AccessibleDescription = "locBand";
        bandInput.AccessibleName = "locBand";
        bandInput.AllowBlankBand = false;
        bandInput.AllowLock = true;
        bandInput.Font = new System.Drawing.Font("Segoe UI", 9F);
        bandInput.FullBandList = false;
        bandInput.Location = new System.Drawing.Point(53, 88);
        bandInput.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
        bandInput.MaximumSize = new System.Drawing.Size(408, 26);
        bandInput.MinimumSize = new System.Drawing.Size(68, 26);
        bandInput.Name = "ucBand1";
        bandInput.Ro = false;
        bandInput.Size = new System.Drawing.Size(121, 26);
        bandInput.TabIndex = 16;
        toolTip.SetToolTip(bandInput, "locStatctrlBand:");
        // 
        // bandLockButton
        // 
        bandLockButton.AccessibleName = "locCheck";
        bandLockButton.Appearance = System.Windows.Forms.Appearance.Button;
        bandLockButton.AutoSize = true;
        bandLockButton.BackgroundImage = (Image)resources.GetObject("ucLockButton1.BackgroundImage");
        bandLockButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        bandLockButton.ControlName = "ucActualDXViaBureau";
        bandLockButton.Location = new System.Drawing.Point(444, 115);
        bandLockButton.MinimumSize = new System.Drawing.Size(22, 22);
        bandLockButton.Name = "ucLockButton1";
        bandLockButton.Size = new System.Drawing.Size(22, 22);
        bandLockButton.TabIndex = 32;
        bandLockButton.TabStop = false;
        bandLockButton.UseVisualStyleBackColor = true;
        // 
        // bandLabel
        // 
        bandLabel.AccessibleDescription = "";
        bandLabel.AccessibleName = "";
        bandLabel.AutoSize = true;
        bandLabel.ForeColor = System.Drawing.Color.White;
        bandLabel.Location = new System.Drawing.Point(4, 91);
        bandLabel.Name = "label68";
        bandLabel.Size = new System.Drawing.Size(34, 14);
        bandLabel.TabIndex = 15;
        bandLabel.Text = "locTX";
        // 
        // modeLabel
        // 
        modeLabel.AccessibleDescription = "locInformationFrom";
        modeLabel.AccessibleName = "locInformationFrom";
        modeLabel.AutoSize = true;
        modeLabel.ForeColor = System.Drawing.Color.White;
        modeLabel.Location = new System.Drawing.Point(262, 64);
        modeLabel.Name = "label66";
        modeLabel.Size = new System.Drawing.Size(28, 14);
        modeLabel.TabIndex = 9;
        modeLabel.Text = "locTo";
        // 
        // countryLabel
        // 
        countryLabel.AccessibleDescription = "";
        countryLabel.AccessibleName = "";
        countryLabel.AutoSize = true;
        countryLabel.ForeColor = System.Drawing.Color.White;
        countryLabel.Location = new System.Drawing.Point(4, 118);
        countryLabel.Name = "label67";
        countryLabel.Size = new System.Drawing.Size(37, 14);
        countryLabel.TabIndex = 17;
        countryLabel.Text = "locLoc";
        // 
        // modeLockButton
        // 
        modeLockButton.AccessibleName = "locCheck";
        modeLockButton.Appearance = System.Windows.Forms.Appearance.Button;
        modeLockButton.AutoSize = true;
        modeLockButton.BackgroundImage = (Image)resources.GetObject("ucLockButton3.BackgroundImage");
        modeLockButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        modeLockButton.ControlName = "cmbMyStationCALL";
        modeLockButton.Location = new System.Drawing.Point(444, 88);
        modeLockButton.MinimumSize = new System.Drawing.Size(22, 22);
        modeLockButton.Name = "ucLockButton3";
        modeLockButton.Size = new System.Drawing.Size(22, 22);
        modeLockButton.TabIndex = 29;
        modeLockButton.TabStop = false;
        modeLockButton.UseVisualStyleBackColor = true;
        // 
        // gridLabel
        // 
        gridLabel.AccessibleDescription = "locTimeOn:";
        gridLabel.AccessibleName = "locTimeOn:";
        gridLabel.AutoSize = true;
        gridLabel.ForeColor = System.Drawing.Color.White;
        gridLabel.Location = new System.Drawing.Point(415, 64);
        gridLabel.Name = "lblUTCTime";
        gridLabel.Size = new System.Drawing.Size(28, 14);
        gridLabel.TabIndex = 13;
        gridLabel.Text = "locTo";
        // 
        // gridSquareInput
        // 
        gridSquareInput.AccessibleDescription = "";
        gridSquareInput.AccessibleName = "locMG";
        gridSquareInput.BackColor = System.Drawing.SystemColors.Window;
        gridSquareInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
        gridSquareInput.ForeColor = System.Drawing.SystemColors.WindowText;
        gridSquareInput.Location = new System.Drawing.Point(292, 61);
        gridSquareInput.MaxLength = 12;
        gridSquareInput.Name = "ucMH1";
        gridSquareInput.Required = false;
        gridSquareInput.Ro = false;
        gridSquareInput.Size = new System.Drawing.Size(79, 22);
        gridSquareInput.TabIndex = 10;
        toolTip.SetToolTip(gridSquareInput, "locMG");
        gridSquareInput.Watermark = "";
        // 
        // clock
        // 
        clock.AccessibleDescription = "";
        clock.AccessibleName = "";
        clock.Font = new System.Drawing.Font("Segoe UI", 9F);
        clock.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        clock.Location = new System.Drawing.Point(452, 38);
        clock.Lock = false;
        clock.Margin = new System.Windows.Forms.Padding(0);
        clock.MinimumSize = new System.Drawing.Size(156, 24);
        clock.Name = "dtTimeOff";
        clock.Ro = false;
        clock.RunningTimer = true;
        clock.ShowCheckBox = false;
        clock.ShowUpDown = true;
        clock.Size = new System.Drawing.Size(172, 24);
        clock.SoftLock = false;
        clock.StringValue = "";
        clock.TabIndex = 12;
        clock.TabStop = false;
        clock.TimedUpdate = false;
        clock.Value = new System.DateTime(2019, 2, 3, 14, 44, 13, 542);
        // 
        // utcLabel
        // 
        utcLabel.AccessibleDescription = "locTimeOff:";
        utcLabel.AccessibleName = "locTimeOff:";
        utcLabel.AutoSize = true;
        utcLabel.ForeColor = System.Drawing.Color.White;
        utcLabel.Location = new System.Drawing.Point(446, 209);
        utcLabel.Name = "label15";
        utcLabel.Size = new System.Drawing.Size(52, 14);
        utcLabel.TabIndex = 25;
        utcLabel.Text = "locTimeOff";
        // 
        // localClock
        // 
        localClock.AccessibleDescription = "";
        localClock.AccessibleName = "";
        localClock.Font = new System.Drawing.Font("Segoe UI", 9F);
        localClock.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        localClock.Location = new System.Drawing.Point(452, 61);
        localClock.Lock = false;
        localClock.Margin = new System.Windows.Forms.Padding(0);
        localClock.MinimumSize = new System.Drawing.Size(156, 24);
        localClock.Name = "dtTimeOn";
        localClock.Ro = false;
        localClock.RunningTimer = true;
        localClock.ShowCheckBox = false;
        localClock.ShowUpDown = true;
        localClock.Size = new System.Drawing.Size(172, 24);
        localClock.SoftLock = false;
        localClock.StringValue = "";
        localClock.TabIndex = 14;
        localClock.TabStop = false;
        localClock.TimedUpdate = false;
        localClock.Value = new System.DateTime(2019, 2, 3, 14, 44, 13, 542);
        // 
        // secondBandInput
        // 
        secondBandInput.AccessibleName = "locBand";
        secondBandInput.AllowBlankBand = true;
        secondBandInput.AllowLock = true;
        secondBandInput.Font = new System.Drawing.Font("Segoe UI", 9F);
        secondBandInput.FullBandList = false;
        secondBandInput.Location = new System.Drawing.Point(501, 206);
        secondBandInput.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
        secondBandInput.MaximumSize = new System.Drawing.Size(408, 26);
        secondBandInput.MinimumSize = new System.Drawing.Size(68, 24);
        secondBandInput.Name = "ucBand3";
        secondBandInput.Ro = false;
        secondBandInput.Size = new System.Drawing.Size(121, 24);
        secondBandInput.TabIndex = 26;
        toolTip.SetToolTip(secondBandInput, "locStatctrlBand:");
        // 
        // labelContainer
        // 
        labelContainer.AccessibleName = "locChatFull:";
        labelContainer.AutoScroll = true;
        labelContainer.BackColor = System.Drawing.Color.DimGray;
        labelContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        labelContainer.Font = new System.Drawing.Font("Segoe UI", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
        labelContainer.Location = new System.Drawing.Point(472, 89);
        labelContainer.Name = "pnlActualDXInfo";
        labelContainer.Size = new System.Drawing.Size(150, 99);
        labelContainer.TabIndex = 56;
        // 
        // signalLabel
        // 
        signalLabel.AccessibleDescription = "";
        signalLabel.AccessibleName = "";
        signalLabel.AutoSize = true;
        signalLabel.ForeColor = System.Drawing.Color.White;
        signalLabel.Location = new System.Drawing.Point(256, 118);
        signalLabel.Name = "label44";
        signalLabel.Size = new System.Drawing.Size(34, 14);
        signalLabel.TabIndex = 30;
        signalLabel.Text = "locSig";
        // 
        // rxLabel
        // 
        rxLabel.AccessibleDescription = "";
        rxLabel.AccessibleName = "";
        rxLabel.AutoSize = true;
        rxLabel.ForeColor = System.Drawing.Color.White;
        rxLabel.Location = new System.Drawing.Point(415, 42);
        rxLabel.Name = "label43";
        rxLabel.Size = new System.Drawing.Size(34, 14);
        rxLabel.TabIndex = 11;
        rxLabel.Text = "locDX:";
        // 
        // label42
        // 
        label42.AutoSize = true;
        label42.ForeColor = System.Drawing.Color.White;
        label42.Location = new System.Drawing.Point(217, 16);
        label42.Name = "label42";
        label42.Size = new System.Drawing.Size(14, 14);
        label42.TabIndex = 1;
        label42.Text = "dB";
        // 
        // flagPictureBox
        // 
        flagPictureBox.BackColor = System.Drawing.Color.Red;
        flagPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        flagPictureBox.Image = (Image)resources.GetObject("pbxActualPic.Image");
        flagPictureBox.Location = new System.Drawing.Point(177, 88);
        flagPictureBox.Name = "pbxActualPic";
        flagPictureBox.Size = new System.Drawing.Size(22, 22);
        flagPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
        flagPictureBox.TabIndex = 22;
        flagPictureBox.TabStop = false;
        toolTip.SetToolTip(flagPictureBox, "locNotFound");
        flagPictureBox.Visible = false;
        // 
        // nameInput
        // 
        nameInput.AccessibleDescription = "";
        nameInput.AccessibleName = "";
        nameInput.AllowedCharacters = "";
        nameInput.BackColor = System.Drawing.SystemColors.ControlLight;
        nameInput.Location = new System.Drawing.Point(292, 115);
        nameInput.Multiline = true;
        nameInput.Name = "ucActualDXViaBureau";
        nameInput.Required = false;
        nameInput.Size = new System.Drawing.Size(151, 73);
        nameInput.TabIndex = 31;
        nameInput.Watermark = "";
        // 
        // stateLabel
        // 
        stateLabel.AccessibleDescription = "";
        stateLabel.AccessibleName = "";
        stateLabel.AutoSize = true;
        stateLabel.ForeColor = System.Drawing.Color.White;
        stateLabel.Location = new System.Drawing.Point(230, 92);
        stateLabel.Name = "label41";
        stateLabel.Size = new System.Drawing.Size(60, 14);
        stateLabel.TabIndex = 27;
        stateLabel.Text = "locMyInfo";
        // 
        // label45
        // 
        label45.AccessibleDescription = "";
        label45.AccessibleName = "";
        label45.AutoSize = true;
        label45.ForeColor = System.Drawing.Color.White;
        label45.Location = new System.Drawing.Point(4, 209);
        label45.Name = "label45";
        label45.Size = new System.Drawing.Size(31, 14);
        label45.TabIndex = 21;
        label45.Text = "locRO";
        // 
        // toolStrip
        // 
        toolStrip.BackColor = System.Drawing.Color.DarkGray;
        toolStrip.Dock = System.Windows.Forms.DockStyle.Right;
        toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        toolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
        toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { saveButton, refreshButton });
        toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
        toolStrip.Location = new System.Drawing.Point(1124, 0);
        toolStrip.Name = "toolStripQSO";
        toolStrip.Size = new System.Drawing.Size(29, 240);
        toolStrip.TabIndex = 5;
        // 
        // saveButton
        // 
        saveButton.AccessibleDescription = "locSaveRecord";
        saveButton.AccessibleName = "locSaveRecord";
        saveButton.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        saveButton.CheckOnClick = true;
        saveButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        saveButton.Image = (Image)resources.GetObject("stripbtnSendData.Image");
        saveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        saveButton.Name = "stripbtnSendData";
        saveButton.Size = new System.Drawing.Size(26, 28);
        saveButton.Text = "locAddOrModify";
        saveButton.ToolTipText = "locRecordAdd";
        saveButton.Click += new System.EventHandler(stripbtnSendData_Click);
        // 
        // refreshButton
        // 
        refreshButton.AccessibleDescription = "locViewLog";
        refreshButton.AccessibleName = "locViewLog";
        refreshButton.BackColor = System.Drawing.Color.Khaki;
        refreshButton.CheckOnClick = true;
        refreshButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        refreshButton.Image = (Image)resources.GetObject("stripbtnViewLogFile.Image");
        refreshButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        refreshButton.Margin = new System.Windows.Forms.Padding(0, 20, 0, 2);
        refreshButton.Name = "stripbtnViewLogFile";
        refreshButton.Size = new System.Drawing.Size(26, 28);
        refreshButton.Text = "locViewLog";
        refreshButton.Click += new System.EventHandler(stripbtnViewLogFile_Click);
        // 
        // QsoEntryControl
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add((System.Windows.Forms.Control)mainLayout);
        Controls.Add((System.Windows.Forms.Control)toolStrip);
        MinimumSize = new System.Drawing.Size(666, 240);
        Name = "UCQso";
        Size = new System.Drawing.Size(1153, 240);
        Load += new System.EventHandler(UCQso_Load);
        mainLayout.ResumeLayout(false);
        mainTabs.ResumeLayout(false);
        qsoTab.ResumeLayout(false);
        qsoLayout.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)imagePreview).EndInit();
        detailsTab.ResumeLayout(false);
        detailsLayout.ResumeLayout(false);
        detailsLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)contestUpDownA).EndInit();
        ((System.ComponentModel.ISupportInitialize)contestUpDownB).EndInit();
        referencesTab.ResumeLayout(false);
        equipmentTab.ResumeLayout(false);
        equipmentLayout.ResumeLayout(false);
        equipmentLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)ucOtherInfo2).EndInit();
        ((System.ComponentModel.ISupportInitialize)antennaUpDown).EndInit();
        ((System.ComponentModel.ISupportInitialize)heightUpDown).EndInit();
        associationsTab.ResumeLayout(false);
        associationsLayout.ResumeLayout(false);
        associationsLayout.PerformLayout();
        mainPanel.ResumeLayout(false);
        mainPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)flagEntity).EndInit();
        ((System.ComponentModel.ISupportInitialize)flagPictureBox).EndInit();
        toolStrip.ResumeLayout(false);
        toolStrip.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
    #endregion

}
