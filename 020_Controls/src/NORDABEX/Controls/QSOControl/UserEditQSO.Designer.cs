namespace NORDABEX.Controls.QSOControl
{
    partial class UserEditQSO
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserEditQSO));
            this.tc_QSO = new System.Windows.Forms.TabControl();
            this.tp_general = new System.Windows.Forms.TabPage();
            this.UcCountrySent = new NORDABEX.Controls.UCCountry();
            this.uC_Mode_Sent = new NORDABEX.Controls.UCMode();
            this.txtSTX_String = new System.Windows.Forms.TextBox();
            this.labelSTX = new System.Windows.Forms.Label();
            this.LabelManglendeTimeTo = new System.Windows.Forms.Label();
            this.txtSIG_INFO = new System.Windows.Forms.TextBox();
            this.labelSIG_INFO = new System.Windows.Forms.Label();
            this.txtSIG = new System.Windows.Forms.TextBox();
            this.cbQsoDt = new NORDABEX.Controls.UCComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.labelIOTA = new System.Windows.Forms.Label();
            this.ucBand_Rcvd = new NORDABEX.Controls.UCBand();
            this.txtPROP_MODE = new System.Windows.Forms.TextBox();
            this.dateTimeTimeTo = new System.Windows.Forms.DateTimePicker();
            this.dateTimeTimeFrom = new System.Windows.Forms.DateTimePicker();
            this.labelFREQ_TX = new System.Windows.Forms.Label();
            this.ucFrequencyTX1 = new NORDABEX.Controls.UCFrequency();
            this.labelSAT = new System.Windows.Forms.Label();
            this.uC_GridSquare1 = new NORDABEX.Controls.UCGridSquare();
            this.label27 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSAT_Name = new System.Windows.Forms.TextBox();
            this.ucFrequency1 = new NORDABEX.Controls.UCFrequency();
            this.label14 = new System.Windows.Forms.Label();
            this.labelPROP_MODE = new System.Windows.Forms.Label();
            this.labelCONTEST_ID = new System.Windows.Forms.Label();
            this.labelCOMMENT = new System.Windows.Forms.Label();
            this.labelNAME = new System.Windows.Forms.Label();
            this.labelQSO_DATE = new System.Windows.Forms.Label();
            this.ucBand_Sent = new NORDABEX.Controls.UCBand();
            this.labelRSTSeparator = new System.Windows.Forms.Label();
            this.uC_RST_Rcvd = new NORDABEX.Controls.UCRST();
            this.uC_RST_Sent = new NORDABEX.Controls.UCRST();
            this.uC_SRXField = new NORDABEX.Controls.UCText();
            this.uC_StationCallsignField = new NORDABEX.Controls.UCTextDelayed();
            this.tp_awards = new System.Windows.Forms.TabPage();
            this.txtSIG_SENT = new System.Windows.Forms.TextBox();
            this.UCAssociationsIOTA = new NORDABEX.Controls.UCAssociations();
            this.numSIG_RCVD = new System.Windows.Forms.NumericUpDown();
            this.labelSIG_RCVD = new System.Windows.Forms.Label();
            this.numRXFreq = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.txtSRFieldRcvd = new NORDABEX.Controls.UCText();
            this.label11 = new System.Windows.Forms.Label();
            this.txtOP_QTH = new NORDABEX.Controls.UCText();
            this.label35 = new System.Windows.Forms.Label();
            this.txtOP_LAT = new NORDABEX.Controls.UCText();
            this.label34 = new System.Windows.Forms.Label();
            this.uC_State2 = new NORDABEX.Controls.UCState();
            this.label12 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMY_City = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAnt_AZ = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtMy_Antenna = new System.Windows.Forms.TextBox();
            this.txtAdditionalInfo = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tp_references = new System.Windows.Forms.TabPage();
            this.RefSent = new NORDABEX.Controls.References.UCReferences();
            this.tp_IOTA = new System.Windows.Forms.TabPage();
            this.UCIotaContinent_Sent = new NORDABEX.Controls.UCAutonomousCombo();
            this.UCIotaContinent_Rcvd = new NORDABEX.Controls.UCAutonomousCombo();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.numTimePropDropper = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.numCounter = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.chkIOTA_ISLAND_ID = new System.Windows.Forms.CheckBox();
            this.uCIOTA_ICT_IND = new NORDABEX.Controls.UCComboBox();
            this.lblIOTA_ICT_IND = new System.Windows.Forms.Label();
            this.uCCombo1 = new NORDABEX.Controls.UCComboBox();
            this.uCIOTA_DIRECTION = new NORDABEX.Controls.UCComboBox();
            this.lblIOTA_DIRECTION = new System.Windows.Forms.Label();
            this.uCIOTA_ORIGIN = new NORDABEX.Controls.UCComboBox();
            this.lblIOTA_ORIGIN = new System.Windows.Forms.Label();
            this.numIOTA_RCVD = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.numIOTA_SENT = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.tp_Pota_Sota = new System.Windows.Forms.TabPage();
            this.uC_StateRcvd = new NORDABEX.Controls.UCState();
            this.labelTheirStateStation = new System.Windows.Forms.Label();
            this.ucAssociationsRcvd = new NORDABEX.Controls.UCAssociations();
            this.txtOP_CONT = new NORDABEX.Controls.UCText();
            this.label31 = new System.Windows.Forms.Label();
            this.txtTheirQTH = new NORDABEX.Controls.UCText();
            this.labelTheirQTH = new System.Windows.Forms.Label();
            this.txtTheirLat = new NORDABEX.Controls.UCText();
            this.labelTheirLat = new System.Windows.Forms.Label();
            this.txtOP_DXCC = new NORDABEX.Controls.UCText();
            this.labelOP_DXCC = new System.Windows.Forms.Label();
            this.labelTheirState = new System.Windows.Forms.Label();
            this.txtOP_ITUZ = new NORDABEX.Controls.UCText();
            this.labelOP_ITUZ = new System.Windows.Forms.Label();
            this.txtOP_CQZ = new NORDABEX.Controls.UCText();
            this.labelOP_CQZ = new System.Windows.Forms.Label();
            this.txtOP_LON = new NORDABEX.Controls.UCText();
            this.label32 = new System.Windows.Forms.Label();
            this.txtTheirPOTA = new NORDABEX.Controls.UCText();
            this.labelTheirPOTA = new System.Windows.Forms.Label();
            this.txtTheirSOTA = new NORDABEX.Controls.UCText();
            this.labelTheirSOTA = new System.Windows.Forms.Label();
            this.uC_GridSquareTheir = new NORDABEX.Controls.UCGridSquare();
            this.label33 = new System.Windows.Forms.Label();
            this.labelTheirCountry = new System.Windows.Forms.Label();
            this.txtTheirCall = new NORDABEX.Controls.UCText();
            this.labelTheirCall = new System.Windows.Forms.Label();
            this.uC_Country_Their = new NORDABEX.Controls.UCCountry();
            this.tp_referencesRcvd = new System.Windows.Forms.TabPage();
            this.RefRcvd = new NORDABEX.Controls.References.UCReferences();
            this.tp_ServiceTest = new System.Windows.Forms.TabPage();
            this.ucConfirmation = new NORDABEX.Controls.ConfirmationControl.UCConfirmation();
            this.BT_SendService = new System.Windows.Forms.Button();
            this.tp_DebugConsole = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LB_CallHunt = new System.Windows.Forms.ListBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.LB_CS_Server = new System.Windows.Forms.ListBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.LB_CS_Client = new System.Windows.Forms.ListBox();
            this.BT_ClearList = new System.Windows.Forms.Button();
            this.CB_ShowQSO = new System.Windows.Forms.ComboBox();
            this.tc_QSO.SuspendLayout();
            this.tp_general.SuspendLayout();
            this.tp_awards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSIG_RCVD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRXFreq)).BeginInit();
            this.tp_references.SuspendLayout();
            this.tp_IOTA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimePropDropper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCounter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIOTA_RCVD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIOTA_SENT)).BeginInit();
            this.tp_Pota_Sota.SuspendLayout();
            this.tp_referencesRcvd.SuspendLayout();
            this.tp_ServiceTest.SuspendLayout();
            this.tp_DebugConsole.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc_QSO
            // 
            this.tc_QSO.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tc_QSO.Controls.Add(this.tp_general);
            this.tc_QSO.Controls.Add(this.tp_awards);
            this.tc_QSO.Controls.Add(this.tp_references);
            this.tc_QSO.Controls.Add(this.tp_IOTA);
            this.tc_QSO.Controls.Add(this.tp_Pota_Sota);
            this.tc_QSO.Controls.Add(this.tp_referencesRcvd);
            this.tc_QSO.Controls.Add(this.tp_ServiceTest);
            this.tc_QSO.Controls.Add(this.tp_DebugConsole);
            this.tc_QSO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_QSO.Location = new System.Drawing.Point(0, 0);
            this.tc_QSO.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tc_QSO.Name = "tc_QSO";
            this.tc_QSO.SelectedIndex = 0;
            this.tc_QSO.Size = new System.Drawing.Size(778, 311);
            this.tc_QSO.TabIndex = 1;
            // 
            // tp_general
            // 
            this.tp_general.BackColor = System.Drawing.Color.Transparent;
            this.tp_general.Controls.Add(this.UcCountrySent);
            this.tp_general.Controls.Add(this.uC_Mode_Sent);
            this.tp_general.Controls.Add(this.txtSTX_String);
            this.tp_general.Controls.Add(this.labelSTX);
            this.tp_general.Controls.Add(this.LabelManglendeTimeTo);
            this.tp_general.Controls.Add(this.txtSIG_INFO);
            this.tp_general.Controls.Add(this.labelSIG_INFO);
            this.tp_general.Controls.Add(this.txtSIG);
            this.tp_general.Controls.Add(this.cbQsoDt);
            this.tp_general.Controls.Add(this.label5);
            this.tp_general.Controls.Add(this.labelIOTA);
            this.tp_general.Controls.Add(this.ucBand_Rcvd);
            this.tp_general.Controls.Add(this.txtPROP_MODE);
            this.tp_general.Controls.Add(this.dateTimeTimeTo);
            this.tp_general.Controls.Add(this.dateTimeTimeFrom);
            this.tp_general.Controls.Add(this.labelFREQ_TX);
            this.tp_general.Controls.Add(this.ucFrequencyTX1);
            this.tp_general.Controls.Add(this.labelSAT);
            this.tp_general.Controls.Add(this.uC_GridSquare1);
            this.tp_general.Controls.Add(this.label27);
            this.tp_general.Controls.Add(this.label2);
            this.tp_general.Controls.Add(this.label4);
            this.tp_general.Controls.Add(this.txtSAT_Name);
            this.tp_general.Controls.Add(this.ucFrequency1);
            this.tp_general.Controls.Add(this.label14);
            this.tp_general.Controls.Add(this.labelPROP_MODE);
            this.tp_general.Controls.Add(this.labelCONTEST_ID);
            this.tp_general.Controls.Add(this.labelCOMMENT);
            this.tp_general.Controls.Add(this.labelNAME);
            this.tp_general.Controls.Add(this.labelQSO_DATE);
            this.tp_general.Controls.Add(this.ucBand_Sent);
            this.tp_general.Controls.Add(this.labelRSTSeparator);
            this.tp_general.Controls.Add(this.uC_RST_Rcvd);
            this.tp_general.Controls.Add(this.uC_RST_Sent);
            this.tp_general.Controls.Add(this.uC_SRXField);
            this.tp_general.Controls.Add(this.uC_StationCallsignField);
            this.tp_general.ForeColor = System.Drawing.Color.Maroon;
            this.tp_general.Location = new System.Drawing.Point(4, 26);
            this.tp_general.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_general.Name = "tp_general";
            this.tp_general.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_general.Size = new System.Drawing.Size(770, 281);
            this.tp_general.TabIndex = 0;
            this.tp_general.Text = "QSO";
            // 
            // UcCountrySent
            // 
            this.UcCountrySent.CQ = 0;
            this.UcCountrySent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.UcCountrySent.ITU = 0;
            this.UcCountrySent.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.UcCountrySent.Location = new System.Drawing.Point(63, 134);
            this.UcCountrySent.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.UcCountrySent.MaximumSize = new System.Drawing.Size(257, 59);
            this.UcCountrySent.MinimumSize = new System.Drawing.Size(257, 59);
            this.UcCountrySent.Name = "UcCountrySent";
            this.UcCountrySent.ShowCQITU = false;
            this.UcCountrySent.ShowInactive = true;
            this.UcCountrySent.Size = new System.Drawing.Size(257, 59);
            this.UcCountrySent.TabIndex = 12;
            // 
            // uC_Mode_Sent
            // 
            this.uC_Mode_Sent.AllowBlankMode = false;
            this.uC_Mode_Sent.AllowDeprecatedModes = true;
            this.uC_Mode_Sent.AllowLock = true;
            this.uC_Mode_Sent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uC_Mode_Sent.Location = new System.Drawing.Point(63, 109);
            this.uC_Mode_Sent.Margin = new System.Windows.Forms.Padding(0);
            this.uC_Mode_Sent.MaximumSize = new System.Drawing.Size(408, 26);
            this.uC_Mode_Sent.MinimumSize = new System.Drawing.Size(93, 26);
            this.uC_Mode_Sent.Name = "uC_Mode_Sent";
            this.uC_Mode_Sent.Ro = false;
            this.uC_Mode_Sent.Size = new System.Drawing.Size(156, 26);
            this.uC_Mode_Sent.TabIndex = 11;
            this.uC_Mode_Sent.UsePreferredList = false;
            // 
            // txtSTX_String
            // 
            this.txtSTX_String.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSTX_String.Location = new System.Drawing.Point(465, 60);
            this.txtSTX_String.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSTX_String.Name = "txtSTX_String";
            this.txtSTX_String.Size = new System.Drawing.Size(79, 22);
            this.txtSTX_String.TabIndex = 124;
            // 
            // labelSTX
            // 
            this.labelSTX.AutoSize = true;
            this.labelSTX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSTX.Location = new System.Drawing.Point(430, 63);
            this.labelSTX.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSTX.Name = "labelSTX";
            this.labelSTX.Size = new System.Drawing.Size(27, 14);
            this.labelSTX.TabIndex = 123;
            this.labelSTX.Text = "RST";
            // 
            // LabelManglendeTimeTo
            // 
            this.LabelManglendeTimeTo.AutoSize = true;
            this.LabelManglendeTimeTo.ForeColor = System.Drawing.Color.Maroon;
            this.LabelManglendeTimeTo.Location = new System.Drawing.Point(256, 249);
            this.LabelManglendeTimeTo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LabelManglendeTimeTo.Name = "LabelManglendeTimeTo";
            this.LabelManglendeTimeTo.Size = new System.Drawing.Size(56, 14);
            this.LabelManglendeTimeTo.TabIndex = 121;
            this.LabelManglendeTimeTo.Text = "Time To";
            // 
            // txtSIG_INFO
            // 
            this.txtSIG_INFO.BackColor = System.Drawing.SystemColors.Window;
            this.txtSIG_INFO.Location = new System.Drawing.Point(321, 246);
            this.txtSIG_INFO.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSIG_INFO.Name = "txtSIG_INFO";
            this.txtSIG_INFO.Size = new System.Drawing.Size(101, 22);
            this.txtSIG_INFO.TabIndex = 120;
            // 
            // labelSIG_INFO
            // 
            this.labelSIG_INFO.AutoSize = true;
            this.labelSIG_INFO.ForeColor = System.Drawing.Color.Maroon;
            this.labelSIG_INFO.Location = new System.Drawing.Point(256, 224);
            this.labelSIG_INFO.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSIG_INFO.Name = "labelSIG_INFO";
            this.labelSIG_INFO.Size = new System.Drawing.Size(33, 14);
            this.labelSIG_INFO.TabIndex = 119;
            this.labelSIG_INFO.Text = "SIG";
            // 
            // txtSIG
            // 
            this.txtSIG.BackColor = System.Drawing.SystemColors.Window;
            this.txtSIG.Location = new System.Drawing.Point(321, 221);
            this.txtSIG.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSIG.Name = "txtSIG";
            this.txtSIG.Size = new System.Drawing.Size(101, 22);
            this.txtSIG.TabIndex = 118;
            // 
            // cbQsoDt
            // 
            this.cbQsoDt.AllowBlank = false;
            this.cbQsoDt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbQsoDt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbQsoDt.FormattingEnabled = true;
            this.cbQsoDt.Location = new System.Drawing.Point(321, 196);
            this.cbQsoDt.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cbQsoDt.Name = "cbQsoDt";
            this.cbQsoDt.Size = new System.Drawing.Size(275, 22);
            this.cbQsoDt.TabIndex = 117;
            this.cbQsoDt.Watermark = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(256, 197);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 14);
            this.label5.TabIndex = 116;
            this.label5.Text = "QSO_DT";
            // 
            // labelIOTA
            // 
            this.labelIOTA.AutoSize = true;
            this.labelIOTA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelIOTA.Location = new System.Drawing.Point(7, 87);
            this.labelIOTA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelIOTA.Name = "labelIOTA";
            this.labelIOTA.Size = new System.Drawing.Size(52, 14);
            this.labelIOTA.TabIndex = 73;
            this.labelIOTA.Text = "StationB";
            // 
            // ucBand_Rcvd
            // 
            this.ucBand_Rcvd.AllowBlankBand = true;
            this.ucBand_Rcvd.AllowLock = true;
            this.ucBand_Rcvd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ucBand_Rcvd.FullBandList = true;
            this.ucBand_Rcvd.Location = new System.Drawing.Point(63, 84);
            this.ucBand_Rcvd.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ucBand_Rcvd.MaximumSize = new System.Drawing.Size(408, 26);
            this.ucBand_Rcvd.MinimumSize = new System.Drawing.Size(68, 26);
            this.ucBand_Rcvd.Name = "ucBand_Rcvd";
            this.ucBand_Rcvd.Ro = false;
            this.ucBand_Rcvd.Size = new System.Drawing.Size(108, 26);
            this.ucBand_Rcvd.TabIndex = 10;
            // 
            // txtPROP_MODE
            // 
            this.txtPROP_MODE.Location = new System.Drawing.Point(321, 84);
            this.txtPROP_MODE.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtPROP_MODE.Name = "txtPROP_MODE";
            this.txtPROP_MODE.Size = new System.Drawing.Size(275, 22);
            this.txtPROP_MODE.TabIndex = 16;
            // 
            // dateTimeTimeTo
            // 
            this.dateTimeTimeTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeTimeTo.Location = new System.Drawing.Point(454, 34);
            this.dateTimeTimeTo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dateTimeTimeTo.Name = "dateTimeTimeTo";
            this.dateTimeTimeTo.ShowCheckBox = true;
            this.dateTimeTimeTo.Size = new System.Drawing.Size(169, 22);
            this.dateTimeTimeTo.TabIndex = 7;
            // 
            // dateTimeTimeFrom
            // 
            this.dateTimeTimeFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimeTimeFrom.Location = new System.Drawing.Point(454, 5);
            this.dateTimeTimeFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dateTimeTimeFrom.Name = "dateTimeTimeFrom";
            this.dateTimeTimeFrom.Size = new System.Drawing.Size(169, 22);
            this.dateTimeTimeFrom.TabIndex = 5;
            this.dateTimeTimeFrom.ValueChanged += new System.EventHandler(this.dateTimeTimeFrom_ValueChanged);
            // 
            // labelFREQ_TX
            // 
            this.labelFREQ_TX.AutoSize = true;
            this.labelFREQ_TX.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelFREQ_TX.Location = new System.Drawing.Point(7, 235);
            this.labelFREQ_TX.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelFREQ_TX.Name = "labelFREQ_TX";
            this.labelFREQ_TX.Size = new System.Drawing.Size(49, 14);
            this.labelFREQ_TX.TabIndex = 67;
            this.labelFREQ_TX.Text = "TX F";
            // 
            // ucFrequencyTX1
            // 
            this.ucFrequencyTX1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ucFrequencyTX1.LabelForeColor = System.Drawing.Color.Black;
            this.ucFrequencyTX1.Location = new System.Drawing.Point(63, 219);
            this.ucFrequencyTX1.Margin = new System.Windows.Forms.Padding(0);
            this.ucFrequencyTX1.Name = "ucFrequencyTX1";
            this.ucFrequencyTX1.Ro = false;
            this.ucFrequencyTX1.Size = new System.Drawing.Size(163, 37);
            this.ucFrequencyTX1.TabIndex = 14;
            this.ucFrequencyTX1.TabStop = false;
            this.ucFrequencyTX1.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            // 
            // labelSAT
            // 
            this.labelSAT.AutoSize = true;
            this.labelSAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelSAT.Location = new System.Drawing.Point(256, 63);
            this.labelSAT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSAT.Name = "labelSAT";
            this.labelSAT.Size = new System.Drawing.Size(28, 14);
            this.labelSAT.TabIndex = 66;
            this.labelSAT.Text = "SAT";
            // 
            // uC_GridSquare1
            // 
            this.uC_GridSquare1.BackColor = System.Drawing.SystemColors.Window;
            this.uC_GridSquare1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.uC_GridSquare1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.uC_GridSquare1.Location = new System.Drawing.Point(321, 60);
            this.uC_GridSquare1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uC_GridSquare1.MaxLength = 12;
            this.uC_GridSquare1.Name = "uC_GridSquare1";
            this.uC_GridSquare1.Required = false;
            this.uC_GridSquare1.Ro = false;
            this.uC_GridSquare1.Size = new System.Drawing.Size(101, 22);
            this.uC_GridSquare1.TabIndex = 15;
            this.uC_GridSquare1.Watermark = "";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(7, 137);
            this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(50, 14);
            this.label27.TabIndex = 65;
            this.label27.Text = "Opr City";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(256, 112);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 14);
            this.label2.TabIndex = 64;
            this.label2.Text = "Notes";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(177, 10);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 14);
            this.label4.TabIndex = 63;
            this.label4.Text = "*";
            // 
            // txtSAT_Name
            // 
            this.txtSAT_Name.Location = new System.Drawing.Point(321, 109);
            this.txtSAT_Name.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSAT_Name.Multiline = true;
            this.txtSAT_Name.Name = "txtSAT_Name";
            this.txtSAT_Name.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtSAT_Name.Size = new System.Drawing.Size(275, 84);
            this.txtSAT_Name.TabIndex = 17;
            // 
            // ucFrequency1
            // 
            this.ucFrequency1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ucFrequency1.LabelForeColor = System.Drawing.Color.Black;
            this.ucFrequency1.Location = new System.Drawing.Point(63, 181);
            this.ucFrequency1.Margin = new System.Windows.Forms.Padding(0);
            this.ucFrequency1.Name = "ucFrequency1";
            this.ucFrequency1.Ro = false;
            this.ucFrequency1.Size = new System.Drawing.Size(163, 37);
            this.ucFrequency1.TabIndex = 13;
            this.ucFrequency1.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(7, 197);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(31, 14);
            this.label14.TabIndex = 54;
            this.label14.Text = "RX F";
            // 
            // labelPROP_MODE
            // 
            this.labelPROP_MODE.AutoSize = true;
            this.labelPROP_MODE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelPROP_MODE.Location = new System.Drawing.Point(256, 87);
            this.labelPROP_MODE.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelPROP_MODE.Name = "labelPROP_MODE";
            this.labelPROP_MODE.Size = new System.Drawing.Size(60, 14);
            this.labelPROP_MODE.TabIndex = 62;
            this.labelPROP_MODE.Text = "Prop Mode";
            // 
            // labelCONTEST_ID
            // 
            this.labelCONTEST_ID.AutoSize = true;
            this.labelCONTEST_ID.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCONTEST_ID.Location = new System.Drawing.Point(370, 10);
            this.labelCONTEST_ID.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCONTEST_ID.Name = "labelCONTEST_ID";
            this.labelCONTEST_ID.Size = new System.Drawing.Size(63, 14);
            this.labelCONTEST_ID.TabIndex = 57;
            this.labelCONTEST_ID.Text = "Contest ID";
            // 
            // labelCOMMENT
            // 
            this.labelCOMMENT.AutoSize = true;
            this.labelCOMMENT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelCOMMENT.Location = new System.Drawing.Point(370, 40);
            this.labelCOMMENT.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelCOMMENT.Name = "labelCOMMENT";
            this.labelCOMMENT.Size = new System.Drawing.Size(57, 14);
            this.labelCOMMENT.TabIndex = 56;
            this.labelCOMMENT.Text = "Comment";
            // 
            // labelNAME
            // 
            this.labelNAME.AutoSize = true;
            this.labelNAME.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelNAME.Location = new System.Drawing.Point(7, 112);
            this.labelNAME.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelNAME.Name = "labelNAME";
            this.labelNAME.Size = new System.Drawing.Size(37, 14);
            this.labelNAME.TabIndex = 50;
            this.labelNAME.Text = "Name";
            // 
            // labelQSO_DATE
            // 
            this.labelQSO_DATE.AutoSize = true;
            this.labelQSO_DATE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelQSO_DATE.Location = new System.Drawing.Point(7, 63);
            this.labelQSO_DATE.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelQSO_DATE.Name = "labelQSO_DATE";
            this.labelQSO_DATE.Size = new System.Drawing.Size(34, 14);
            this.labelQSO_DATE.TabIndex = 47;
            this.labelQSO_DATE.Text = "Start";
            // 
            // ucBand_Sent
            // 
            this.ucBand_Sent.AllowBlankBand = true;
            this.ucBand_Sent.AllowLock = true;
            this.ucBand_Sent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ucBand_Sent.FullBandList = true;
            this.ucBand_Sent.Location = new System.Drawing.Point(63, 59);
            this.ucBand_Sent.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ucBand_Sent.MaximumSize = new System.Drawing.Size(408, 26);
            this.ucBand_Sent.MinimumSize = new System.Drawing.Size(68, 26);
            this.ucBand_Sent.Name = "ucBand_Sent";
            this.ucBand_Sent.Ro = false;
            this.ucBand_Sent.Size = new System.Drawing.Size(108, 26);
            this.ucBand_Sent.TabIndex = 9;
            // 
            // labelRSTSeparator
            // 
            this.labelRSTSeparator.AutoSize = true;
            this.labelRSTSeparator.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelRSTSeparator.Location = new System.Drawing.Point(270, 10);
            this.labelRSTSeparator.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelRSTSeparator.Name = "labelRSTSeparator";
            this.labelRSTSeparator.Size = new System.Drawing.Size(14, 14);
            this.labelRSTSeparator.TabIndex = 43;
            this.labelRSTSeparator.Text = "/";
            // 
            // uC_RST_Rcvd
            // 
            this.uC_RST_Rcvd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.uC_RST_Rcvd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.uC_RST_Rcvd.DropDownWidth = 160;
            this.uC_RST_Rcvd.FormattingEnabled = true;
            this.uC_RST_Rcvd.Location = new System.Drawing.Point(292, 5);
            this.uC_RST_Rcvd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uC_RST_Rcvd.Name = "uC_RST_Rcvd";
            this.uC_RST_Rcvd.Size = new System.Drawing.Size(70, 22);
            this.uC_RST_Rcvd.TabIndex = 3;
            this.uC_RST_Rcvd.Value = "";
            // 
            // uC_RST_Sent
            // 
            this.uC_RST_Sent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.uC_RST_Sent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.uC_RST_Sent.DropDownWidth = 160;
            this.uC_RST_Sent.FormattingEnabled = true;
            this.uC_RST_Sent.Location = new System.Drawing.Point(199, 5);
            this.uC_RST_Sent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uC_RST_Sent.Name = "uC_RST_Sent";
            this.uC_RST_Sent.Size = new System.Drawing.Size(70, 22);
            this.uC_RST_Sent.TabIndex = 2;
            this.uC_RST_Sent.Value = "";
            // 
            // uC_SRXField
            // 
            this.uC_SRXField.AllowedCharacters = "";
            this.uC_SRXField.BackColor = System.Drawing.SystemColors.Window;
            this.uC_SRXField.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uC_SRXField.Location = new System.Drawing.Point(10, 34);
            this.uC_SRXField.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uC_SRXField.Name = "uC_SRXField";
            this.uC_SRXField.Required = false;
            this.uC_SRXField.Size = new System.Drawing.Size(264, 22);
            this.uC_SRXField.TabIndex = 8;
            this.uC_SRXField.Watermark = "SRX";
            // 
            // uC_StationCallsignField
            // 
            this.uC_StationCallsignField.AllowedCharacters = "";
            this.uC_StationCallsignField.BackColor = System.Drawing.SystemColors.Window;
            this.uC_StationCallsignField.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uC_StationCallsignField.DelayedTextChangedTimeout = 1000;
            this.uC_StationCallsignField.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uC_StationCallsignField.ForeColor = System.Drawing.SystemColors.WindowText;
            this.uC_StationCallsignField.Location = new System.Drawing.Point(10, 6);
            this.uC_StationCallsignField.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uC_StationCallsignField.Name = "uC_StationCallsignField";
            this.uC_StationCallsignField.Required = false;
            this.uC_StationCallsignField.Size = new System.Drawing.Size(161, 23);
            this.uC_StationCallsignField.TabIndex = 1;
            this.uC_StationCallsignField.Watermark = "Callsign";
            // 
            // tp_awards
            // 
            this.tp_awards.Controls.Add(this.txtSIG_SENT);
            this.tp_awards.Controls.Add(this.UCAssociationsIOTA);
            this.tp_awards.Controls.Add(this.numSIG_RCVD);
            this.tp_awards.Controls.Add(this.labelSIG_RCVD);
            this.tp_awards.Controls.Add(this.numRXFreq);
            this.tp_awards.Controls.Add(this.label16);
            this.tp_awards.Controls.Add(this.txtSRFieldRcvd);
            this.tp_awards.Controls.Add(this.label11);
            this.tp_awards.Controls.Add(this.txtOP_QTH);
            this.tp_awards.Controls.Add(this.label35);
            this.tp_awards.Controls.Add(this.txtOP_LAT);
            this.tp_awards.Controls.Add(this.label34);
            this.tp_awards.Controls.Add(this.uC_State2);
            this.tp_awards.Controls.Add(this.label12);
            this.tp_awards.Controls.Add(this.label3);
            this.tp_awards.Controls.Add(this.txtMY_City);
            this.tp_awards.Controls.Add(this.label36);
            this.tp_awards.Controls.Add(this.label7);
            this.tp_awards.Controls.Add(this.txtAnt_AZ);
            this.tp_awards.Controls.Add(this.label17);
            this.tp_awards.Controls.Add(this.label24);
            this.tp_awards.Controls.Add(this.txtMy_Antenna);
            this.tp_awards.Controls.Add(this.txtAdditionalInfo);
            this.tp_awards.Controls.Add(this.label6);
            this.tp_awards.Location = new System.Drawing.Point(4, 26);
            this.tp_awards.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_awards.Name = "tp_awards";
            this.tp_awards.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_awards.Size = new System.Drawing.Size(770, 281);
            this.tp_awards.TabIndex = 1;
            this.tp_awards.Text = "IOTA/POTA/SOTA";
            this.tp_awards.UseVisualStyleBackColor = true;
            // 
            // txtSIG_SENT
            // 
            this.txtSIG_SENT.BackColor = System.Drawing.SystemColors.Window;
            this.txtSIG_SENT.Location = new System.Drawing.Point(83, 174);
            this.txtSIG_SENT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSIG_SENT.Name = "txtSIG_SENT";
            this.txtSIG_SENT.Size = new System.Drawing.Size(291, 22);
            this.txtSIG_SENT.TabIndex = 23;
            // 
            // UCAssociationsIOTA
            // 
            this.UCAssociationsIOTA.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.UCAssociationsIOTA.Location = new System.Drawing.Point(153, 197);
            this.UCAssociationsIOTA.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.UCAssociationsIOTA.Name = "UCAssociationsIOTA";
            this.UCAssociationsIOTA.Size = new System.Drawing.Size(397, 29);
            this.UCAssociationsIOTA.TabIndex = 24;
            this.UCAssociationsIOTA.Value = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("UCAssociationsIOTA.Value")));
            // 
            // numSIG_RCVD
            // 
            this.numSIG_RCVD.DecimalPlaces = 5;
            this.numSIG_RCVD.Location = new System.Drawing.Point(394, 56);
            this.numSIG_RCVD.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numSIG_RCVD.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numSIG_RCVD.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numSIG_RCVD.Name = "numSIG_RCVD";
            this.numSIG_RCVD.Size = new System.Drawing.Size(140, 22);
            this.numSIG_RCVD.TabIndex = 84;
            // 
            // labelSIG_RCVD
            // 
            this.labelSIG_RCVD.AutoSize = true;
            this.labelSIG_RCVD.Location = new System.Drawing.Point(290, 58);
            this.labelSIG_RCVD.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelSIG_RCVD.Name = "labelSIG_RCVD";
            this.labelSIG_RCVD.Size = new System.Drawing.Size(27, 14);
            this.labelSIG_RCVD.TabIndex = 83;
            this.labelSIG_RCVD.Text = "SIG";
            // 
            // numRXFreq
            // 
            this.numRXFreq.DecimalPlaces = 5;
            this.numRXFreq.Location = new System.Drawing.Point(394, 31);
            this.numRXFreq.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numRXFreq.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numRXFreq.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numRXFreq.Name = "numRXFreq";
            this.numRXFreq.Size = new System.Drawing.Size(140, 22);
            this.numRXFreq.TabIndex = 82;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(290, 33);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 14);
            this.label16.TabIndex = 81;
            this.label16.Text = "Frek";
            // 
            // txtSRFieldRcvd
            // 
            this.txtSRFieldRcvd.AllowedCharacters = "";
            this.txtSRFieldRcvd.BackColor = System.Drawing.SystemColors.Window;
            this.txtSRFieldRcvd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSRFieldRcvd.Location = new System.Drawing.Point(394, 6);
            this.txtSRFieldRcvd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtSRFieldRcvd.Name = "txtSRFieldRcvd";
            this.txtSRFieldRcvd.Required = false;
            this.txtSRFieldRcvd.Size = new System.Drawing.Size(229, 22);
            this.txtSRFieldRcvd.TabIndex = 79;
            this.txtSRFieldRcvd.Watermark = "SOTA Reference";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(290, 9);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(83, 14);
            this.label11.TabIndex = 80;
            this.label11.Text = "SOTA Reference";
            // 
            // txtOP_QTH
            // 
            this.txtOP_QTH.AllowedCharacters = "";
            this.txtOP_QTH.BackColor = System.Drawing.SystemColors.Window;
            this.txtOP_QTH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOP_QTH.Location = new System.Drawing.Point(83, 252);
            this.txtOP_QTH.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOP_QTH.Name = "txtOP_QTH";
            this.txtOP_QTH.Required = false;
            this.txtOP_QTH.Size = new System.Drawing.Size(354, 22);
            this.txtOP_QTH.TabIndex = 76;
            this.txtOP_QTH.Watermark = "Qra Locator";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(7, 255);
            this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(49, 14);
            this.label35.TabIndex = 78;
            this.label35.Text = "QRA Loc";
            // 
            // txtOP_LAT
            // 
            this.txtOP_LAT.AllowedCharacters = "";
            this.txtOP_LAT.BackColor = System.Drawing.SystemColors.Window;
            this.txtOP_LAT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOP_LAT.Location = new System.Drawing.Point(83, 227);
            this.txtOP_LAT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOP_LAT.Name = "txtOP_LAT";
            this.txtOP_LAT.Required = false;
            this.txtOP_LAT.Size = new System.Drawing.Size(354, 22);
            this.txtOP_LAT.TabIndex = 75;
            this.txtOP_LAT.Watermark = "+-xx.xxx";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(7, 230);
            this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(23, 14);
            this.label34.TabIndex = 77;
            this.label34.Text = "Lat";
            // 
            // uC_State2
            // 
            this.uC_State2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uC_State2.Dxcc = 0;
            this.uC_State2.FormattingEnabled = true;
            this.uC_State2.Location = new System.Drawing.Point(83, 31);
            this.uC_State2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uC_State2.Name = "uC_State2";
            this.uC_State2.Size = new System.Drawing.Size(199, 22);
            this.uC_State2.TabIndex = 26;
            this.uC_State2.ValidOnly = false;
            this.uC_State2.Watermark = "";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 204);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(137, 14);
            this.label12.TabIndex = 25;
            this.label12.Text = "Your Stack has these ref points distributed :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 13);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 14);
            this.label3.TabIndex = 11;
            this.label3.Text = "MY IOTA GROUP";
            // 
            // txtMY_City
            // 
            this.txtMY_City.Location = new System.Drawing.Point(83, 6);
            this.txtMY_City.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtMY_City.Name = "txtMY_City";
            this.txtMY_City.Size = new System.Drawing.Size(199, 22);
            this.txtMY_City.TabIndex = 18;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(7, 35);
            this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(37, 14);
            this.label36.TabIndex = 13;
            this.label36.Text = "Association";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(7, 177);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(49, 14);
            this.label7.TabIndex = 23;
            this.label7.Text = "SIG for SIG Field";
            // 
            // txtAnt_AZ
            // 
            this.txtAnt_AZ.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.txtAnt_AZ.Location = new System.Drawing.Point(83, 149);
            this.txtAnt_AZ.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtAnt_AZ.Name = "txtAnt_AZ";
            this.txtAnt_AZ.Size = new System.Drawing.Size(291, 22);
            this.txtAnt_AZ.TabIndex = 22;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(7, 59);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(32, 14);
            this.label17.TabIndex = 16;
            this.label17.Text = "Association";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 152);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(54, 14);
            this.label24.TabIndex = 22;
            this.label24.Text = "Antenna bearing";
            // 
            // txtMy_Antenna
            // 
            this.txtMy_Antenna.Location = new System.Drawing.Point(83, 56);
            this.txtMy_Antenna.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtMy_Antenna.Name = "txtMy_Antenna";
            this.txtMy_Antenna.Size = new System.Drawing.Size(199, 22);
            this.txtMy_Antenna.TabIndex = 20;
            // 
            // txtAdditionalInfo
            // 
            this.txtAdditionalInfo.Location = new System.Drawing.Point(83, 81);
            this.txtAdditionalInfo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtAdditionalInfo.Multiline = true;
            this.txtAdditionalInfo.Name = "txtAdditionalInfo";
            this.txtAdditionalInfo.Size = new System.Drawing.Size(199, 65);
            this.txtAdditionalInfo.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 84);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 14);
            this.label6.TabIndex = 20;
            this.label6.Text = "Additional Info for SOTA / other Files";
            // 
            // tp_references
            // 
            this.tp_references.Controls.Add(this.RefSent);
            this.tp_references.Location = new System.Drawing.Point(4, 26);
            this.tp_references.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_references.Name = "tp_references";
            this.tp_references.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_references.Size = new System.Drawing.Size(770, 281);
            this.tp_references.TabIndex = 2;
            this.tp_references.Text = "References";
            this.tp_references.UseVisualStyleBackColor = true;
            // 
            // RefSent
            // 
            this.RefSent.AllowUpdate = true;
            this.RefSent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RefSent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.RefSent.Location = new System.Drawing.Point(4, 3);
            this.RefSent.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.RefSent.MaximumSize = new System.Drawing.Size(770, 190);
            this.RefSent.MinimumSize = new System.Drawing.Size(770, 190);
            this.RefSent.Name = "RefSent";
            this.RefSent.Size = new System.Drawing.Size(770, 190);
            this.RefSent.TabIndex = 25;
            // 
            // tp_IOTA
            // 
            this.tp_IOTA.Controls.Add(this.UCIotaContinent_Sent);
            this.tp_IOTA.Controls.Add(this.UCIotaContinent_Rcvd);
            this.tp_IOTA.Controls.Add(this.label22);
            this.tp_IOTA.Controls.Add(this.label21);
            this.tp_IOTA.Controls.Add(this.numTimePropDropper);
            this.tp_IOTA.Controls.Add(this.label20);
            this.tp_IOTA.Controls.Add(this.numCounter);
            this.tp_IOTA.Controls.Add(this.label19);
            this.tp_IOTA.Controls.Add(this.label10);
            this.tp_IOTA.Controls.Add(this.chkIOTA_ISLAND_ID);
            this.tp_IOTA.Controls.Add(this.uCIOTA_ICT_IND);
            this.tp_IOTA.Controls.Add(this.lblIOTA_ICT_IND);
            this.tp_IOTA.Controls.Add(this.uCCombo1);
            this.tp_IOTA.Controls.Add(this.uCIOTA_DIRECTION);
            this.tp_IOTA.Controls.Add(this.lblIOTA_DIRECTION);
            this.tp_IOTA.Controls.Add(this.uCIOTA_ORIGIN);
            this.tp_IOTA.Controls.Add(this.lblIOTA_ORIGIN);
            this.tp_IOTA.Controls.Add(this.numIOTA_RCVD);
            this.tp_IOTA.Controls.Add(this.label23);
            this.tp_IOTA.Controls.Add(this.numIOTA_SENT);
            this.tp_IOTA.Controls.Add(this.label13);
            this.tp_IOTA.Location = new System.Drawing.Point(4, 26);
            this.tp_IOTA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_IOTA.Name = "tp_IOTA";
            this.tp_IOTA.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_IOTA.Size = new System.Drawing.Size(770, 281);
            this.tp_IOTA.TabIndex = 4;
            this.tp_IOTA.Text = "IOTA II";
            this.tp_IOTA.UseVisualStyleBackColor = true;
            // 
            // UCIotaContinent_Sent
            // 
            this.UCIotaContinent_Sent.FileName = "";
            this.UCIotaContinent_Sent.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.UCIotaContinent_Sent.Location = new System.Drawing.Point(408, 53);
            this.UCIotaContinent_Sent.Margin = new System.Windows.Forms.Padding(0);
            this.UCIotaContinent_Sent.Name = "UCIotaContinent_Sent";
            this.UCIotaContinent_Sent.Size = new System.Drawing.Size(219, 27);
            this.UCIotaContinent_Sent.TabIndex = 72;
            this.UCIotaContinent_Sent.Value = ((System.Collections.Generic.List<string>)(resources.GetObject("UCIotaContinent_Sent.Value")));
            // 
            // UCIotaContinent_Rcvd
            // 
            this.UCIotaContinent_Rcvd.FileName = "";
            this.UCIotaContinent_Rcvd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.UCIotaContinent_Rcvd.Location = new System.Drawing.Point(408, 78);
            this.UCIotaContinent_Rcvd.Margin = new System.Windows.Forms.Padding(0);
            this.UCIotaContinent_Rcvd.Name = "UCIotaContinent_Rcvd";
            this.UCIotaContinent_Rcvd.Size = new System.Drawing.Size(219, 27);
            this.UCIotaContinent_Rcvd.TabIndex = 71;
            this.UCIotaContinent_Rcvd.Value = ((System.Collections.Generic.List<string>)(resources.GetObject("UCIotaContinent_Rcvd.Value")));
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(332, 84);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(55, 14);
            this.label22.TabIndex = 70;
            this.label22.Text = "Propagations";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(332, 59);
            this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(73, 14);
            this.label21.TabIndex = 69;
            this.label21.Text = "S IOTA START";
            // 
            // numTimePropDropper
            // 
            this.numTimePropDropper.DecimalPlaces = 3;
            this.numTimePropDropper.Location = new System.Drawing.Point(408, 31);
            this.numTimePropDropper.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numTimePropDropper.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numTimePropDropper.Name = "numTimePropDropper";
            this.numTimePropDropper.Size = new System.Drawing.Size(92, 22);
            this.numTimePropDropper.TabIndex = 34;
            this.numTimePropDropper.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(332, 33);
            this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 14);
            this.label20.TabIndex = 56;
            this.label20.Text = "TimePropD";
            // 
            // numCounter
            // 
            this.numCounter.DecimalPlaces = 3;
            this.numCounter.Location = new System.Drawing.Point(408, 8);
            this.numCounter.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numCounter.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numCounter.Name = "numCounter";
            this.numCounter.Size = new System.Drawing.Size(92, 22);
            this.numCounter.TabIndex = 33;
            this.numCounter.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(332, 10);
            this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(60, 14);
            this.label19.TabIndex = 54;
            this.label19.Text = "Counter";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(9, 135);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(50, 14);
            this.label10.TabIndex = 39;
            this.label10.Text = "Association";
            this.label10.Visible = false;
            // 
            // chkIOTA_ISLAND_ID
            // 
            this.chkIOTA_ISLAND_ID.AutoSize = true;
            this.chkIOTA_ISLAND_ID.Location = new System.Drawing.Point(12, 110);
            this.chkIOTA_ISLAND_ID.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.chkIOTA_ISLAND_ID.Name = "chkIOTA_ISLAND_ID";
            this.chkIOTA_ISLAND_ID.Size = new System.Drawing.Size(124, 18);
            this.chkIOTA_ISLAND_ID.TabIndex = 30;
            this.chkIOTA_ISLAND_ID.Text = "IOTA Island ID ?";
            this.chkIOTA_ISLAND_ID.UseVisualStyleBackColor = true;
            this.chkIOTA_ISLAND_ID.CheckedChanged += new System.EventHandler(this.chkIOTA_ISLAND_ID_CheckedChanged);
            // 
            // uCIOTA_ICT_IND
            // 
            this.uCIOTA_ICT_IND.AllowBlank = true;
            this.uCIOTA_ICT_IND.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.uCIOTA_ICT_IND.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.uCIOTA_ICT_IND.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCIOTA_ICT_IND.FormattingEnabled = true;
            this.uCIOTA_ICT_IND.Location = new System.Drawing.Point(163, 157);
            this.uCIOTA_ICT_IND.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uCIOTA_ICT_IND.Name = "uCIOTA_ICT_IND";
            this.uCIOTA_ICT_IND.Size = new System.Drawing.Size(243, 22);
            this.uCIOTA_ICT_IND.TabIndex = 32;
            this.uCIOTA_ICT_IND.Visible = false;
            this.uCIOTA_ICT_IND.Watermark = "";
            // 
            // lblIOTA_ICT_IND
            // 
            this.lblIOTA_ICT_IND.AutoSize = true;
            this.lblIOTA_ICT_IND.Location = new System.Drawing.Point(9, 160);
            this.lblIOTA_ICT_IND.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIOTA_ICT_IND.Name = "lblIOTA_ICT_IND";
            this.lblIOTA_ICT_IND.Size = new System.Drawing.Size(84, 14);
            this.lblIOTA_ICT_IND.TabIndex = 35;
            this.lblIOTA_ICT_IND.Text = "IOTA ICT Link";
            this.lblIOTA_ICT_IND.Visible = false;
            // 
            // uCCombo1
            // 
            this.uCCombo1.AllowBlank = false;
            this.uCCombo1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uCCombo1.FormattingEnabled = true;
            this.uCCombo1.Location = new System.Drawing.Point(163, 132);
            this.uCCombo1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uCCombo1.Name = "uCCombo1";
            this.uCCombo1.Size = new System.Drawing.Size(243, 22);
            this.uCCombo1.TabIndex = 31;
            this.uCCombo1.Visible = false;
            this.uCCombo1.Watermark = "";
            // 
            // uCIOTA_DIRECTION
            // 
            this.uCIOTA_DIRECTION.AllowBlank = false;
            this.uCIOTA_DIRECTION.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCIOTA_DIRECTION.FormattingEnabled = true;
            this.uCIOTA_DIRECTION.Location = new System.Drawing.Point(163, 81);
            this.uCIOTA_DIRECTION.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uCIOTA_DIRECTION.Name = "uCIOTA_DIRECTION";
            this.uCIOTA_DIRECTION.Size = new System.Drawing.Size(163, 22);
            this.uCIOTA_DIRECTION.Sorted = true;
            this.uCIOTA_DIRECTION.TabIndex = 29;
            this.uCIOTA_DIRECTION.Watermark = "";
            // 
            // lblIOTA_DIRECTION
            // 
            this.lblIOTA_DIRECTION.AutoSize = true;
            this.lblIOTA_DIRECTION.Location = new System.Drawing.Point(9, 84);
            this.lblIOTA_DIRECTION.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIOTA_DIRECTION.Name = "lblIOTA_DIRECTION";
            this.lblIOTA_DIRECTION.Size = new System.Drawing.Size(72, 14);
            this.lblIOTA_DIRECTION.TabIndex = 28;
            this.lblIOTA_DIRECTION.Text = "Satus mode";
            // 
            // uCIOTA_ORIGIN
            // 
            this.uCIOTA_ORIGIN.AllowBlank = false;
            this.uCIOTA_ORIGIN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uCIOTA_ORIGIN.FormattingEnabled = true;
            this.uCIOTA_ORIGIN.Location = new System.Drawing.Point(163, 56);
            this.uCIOTA_ORIGIN.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uCIOTA_ORIGIN.Name = "uCIOTA_ORIGIN";
            this.uCIOTA_ORIGIN.Size = new System.Drawing.Size(163, 22);
            this.uCIOTA_ORIGIN.TabIndex = 28;
            this.uCIOTA_ORIGIN.Watermark = "";
            // 
            // lblIOTA_ORIGIN
            // 
            this.lblIOTA_ORIGIN.AutoSize = true;
            this.lblIOTA_ORIGIN.Location = new System.Drawing.Point(9, 59);
            this.lblIOTA_ORIGIN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIOTA_ORIGIN.Name = "lblIOTA_ORIGIN";
            this.lblIOTA_ORIGIN.Size = new System.Drawing.Size(83, 14);
            this.lblIOTA_ORIGIN.TabIndex = 24;
            this.lblIOTA_ORIGIN.Text = "My Proximity";
            // 
            // numIOTA_RCVD
            // 
            this.numIOTA_RCVD.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numIOTA_RCVD.Location = new System.Drawing.Point(163, 31);
            this.numIOTA_RCVD.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numIOTA_RCVD.Maximum = new decimal(new int[] {
            359,
            0,
            0,
            0});
            this.numIOTA_RCVD.Name = "numIOTA_RCVD";
            this.numIOTA_RCVD.Size = new System.Drawing.Size(72, 22);
            this.numIOTA_RCVD.TabIndex = 27;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 33);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(98, 14);
            this.label23.TabIndex = 21;
            this.label23.Text = "Their Proximity";
            // 
            // numIOTA_SENT
            // 
            this.numIOTA_SENT.Location = new System.Drawing.Point(163, 6);
            this.numIOTA_SENT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.numIOTA_SENT.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numIOTA_SENT.Name = "numIOTA_SENT";
            this.numIOTA_SENT.Size = new System.Drawing.Size(72, 22);
            this.numIOTA_SENT.TabIndex = 26;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(9, 10);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 14);
            this.label13.TabIndex = 19;
            this.label13.Text = "My Lat (fixed 2dp)";
            // 
            // tp_Pota_Sota
            // 
            this.tp_Pota_Sota.Controls.Add(this.uC_StateRcvd);
            this.tp_Pota_Sota.Controls.Add(this.labelTheirStateStation);
            this.tp_Pota_Sota.Controls.Add(this.ucAssociationsRcvd);
            this.tp_Pota_Sota.Controls.Add(this.txtOP_CONT);
            this.tp_Pota_Sota.Controls.Add(this.label31);
            this.tp_Pota_Sota.Controls.Add(this.txtTheirQTH);
            this.tp_Pota_Sota.Controls.Add(this.labelTheirQTH);
            this.tp_Pota_Sota.Controls.Add(this.txtTheirLat);
            this.tp_Pota_Sota.Controls.Add(this.labelTheirLat);
            this.tp_Pota_Sota.Controls.Add(this.txtOP_DXCC);
            this.tp_Pota_Sota.Controls.Add(this.labelOP_DXCC);
            this.tp_Pota_Sota.Controls.Add(this.labelTheirState);
            this.tp_Pota_Sota.Controls.Add(this.txtOP_ITUZ);
            this.tp_Pota_Sota.Controls.Add(this.labelOP_ITUZ);
            this.tp_Pota_Sota.Controls.Add(this.txtOP_CQZ);
            this.tp_Pota_Sota.Controls.Add(this.labelOP_CQZ);
            this.tp_Pota_Sota.Controls.Add(this.txtOP_LON);
            this.tp_Pota_Sota.Controls.Add(this.label32);
            this.tp_Pota_Sota.Controls.Add(this.txtTheirPOTA);
            this.tp_Pota_Sota.Controls.Add(this.labelTheirPOTA);
            this.tp_Pota_Sota.Controls.Add(this.txtTheirSOTA);
            this.tp_Pota_Sota.Controls.Add(this.labelTheirSOTA);
            this.tp_Pota_Sota.Controls.Add(this.uC_GridSquareTheir);
            this.tp_Pota_Sota.Controls.Add(this.label33);
            this.tp_Pota_Sota.Controls.Add(this.labelTheirCountry);
            this.tp_Pota_Sota.Controls.Add(this.txtTheirCall);
            this.tp_Pota_Sota.Controls.Add(this.labelTheirCall);
            this.tp_Pota_Sota.Controls.Add(this.uC_Country_Their);
            this.tp_Pota_Sota.Location = new System.Drawing.Point(4, 26);
            this.tp_Pota_Sota.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_Pota_Sota.Name = "tp_Pota_Sota";
            this.tp_Pota_Sota.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_Pota_Sota.Size = new System.Drawing.Size(770, 281);
            this.tp_Pota_Sota.TabIndex = 5;
            this.tp_Pota_Sota.Text = "Awards - Stack";
            this.tp_Pota_Sota.UseVisualStyleBackColor = true;
            // 
            // uC_StateRcvd
            // 
            this.uC_StateRcvd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uC_StateRcvd.Dxcc = 0;
            this.uC_StateRcvd.FormattingEnabled = true;
            this.uC_StateRcvd.Location = new System.Drawing.Point(539, 105);
            this.uC_StateRcvd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uC_StateRcvd.Name = "uC_StateRcvd";
            this.uC_StateRcvd.Size = new System.Drawing.Size(227, 22);
            this.uC_StateRcvd.TabIndex = 78;
            this.uC_StateRcvd.ValidOnly = false;
            this.uC_StateRcvd.Watermark = "";
            // 
            // labelTheirStateStation
            // 
            this.labelTheirStateStation.AutoSize = true;
            this.labelTheirStateStation.Location = new System.Drawing.Point(4, 210);
            this.labelTheirStateStation.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTheirStateStation.Name = "labelTheirStateStation";
            this.labelTheirStateStation.Size = new System.Drawing.Size(155, 14);
            this.labelTheirStateStation.TabIndex = 77;
            this.labelTheirStateStation.Text = "Their station references :";
            // 
            // ucAssociationsRcvd
            // 
            this.ucAssociationsRcvd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ucAssociationsRcvd.Location = new System.Drawing.Point(226, 203);
            this.ucAssociationsRcvd.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.ucAssociationsRcvd.Name = "ucAssociationsRcvd";
            this.ucAssociationsRcvd.Size = new System.Drawing.Size(396, 29);
            this.ucAssociationsRcvd.TabIndex = 76;
            this.ucAssociationsRcvd.Value = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("ucAssociationsRcvd.Value")));
            // 
            // txtOP_CONT
            // 
            this.txtOP_CONT.AllowedCharacters = "";
            this.txtOP_CONT.BackColor = System.Drawing.SystemColors.Window;
            this.txtOP_CONT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOP_CONT.Location = new System.Drawing.Point(539, 5);
            this.txtOP_CONT.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOP_CONT.Name = "txtOP_CONT";
            this.txtOP_CONT.Required = false;
            this.txtOP_CONT.Size = new System.Drawing.Size(227, 22);
            this.txtOP_CONT.TabIndex = 40;
            this.txtOP_CONT.Watermark = "Continent";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label31.Location = new System.Drawing.Point(466, 9);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(57, 14);
            this.label31.TabIndex = 75;
            this.label31.Text = "Continent";
            // 
            // txtTheirQTH
            // 
            this.txtTheirQTH.AllowedCharacters = "";
            this.txtTheirQTH.BackColor = System.Drawing.SystemColors.Window;
            this.txtTheirQTH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTheirQTH.Location = new System.Drawing.Point(539, 180);
            this.txtTheirQTH.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtTheirQTH.Name = "txtTheirQTH";
            this.txtTheirQTH.Required = false;
            this.txtTheirQTH.Size = new System.Drawing.Size(227, 22);
            this.txtTheirQTH.TabIndex = 48;
            this.txtTheirQTH.Watermark = "Qra Locator";
            // 
            // labelTheirQTH
            // 
            this.labelTheirQTH.AutoSize = true;
            this.labelTheirQTH.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTheirQTH.Location = new System.Drawing.Point(466, 183);
            this.labelTheirQTH.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTheirQTH.Name = "labelTheirQTH";
            this.labelTheirQTH.Size = new System.Drawing.Size(68, 14);
            this.labelTheirQTH.TabIndex = 74;
            this.labelTheirQTH.Text = "QRA Loc";
            // 
            // txtTheirLat
            // 
            this.txtTheirLat.AllowedCharacters = "";
            this.txtTheirLat.BackColor = System.Drawing.SystemColors.Window;
            this.txtTheirLat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTheirLat.Location = new System.Drawing.Point(539, 155);
            this.txtTheirLat.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtTheirLat.Name = "txtTheirLat";
            this.txtTheirLat.Required = false;
            this.txtTheirLat.Size = new System.Drawing.Size(227, 22);
            this.txtTheirLat.TabIndex = 47;
            this.txtTheirLat.Watermark = "+-xx.xxx";
            // 
            // labelTheirLat
            // 
            this.labelTheirLat.AutoSize = true;
            this.labelTheirLat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTheirLat.Location = new System.Drawing.Point(466, 158);
            this.labelTheirLat.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTheirLat.Name = "labelTheirLat";
            this.labelTheirLat.Size = new System.Drawing.Size(42, 14);
            this.labelTheirLat.TabIndex = 73;
            this.labelTheirLat.Text = "Lat";
            // 
            // txtOP_DXCC
            // 
            this.txtOP_DXCC.AllowedCharacters = "";
            this.txtOP_DXCC.BackColor = System.Drawing.SystemColors.Window;
            this.txtOP_DXCC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOP_DXCC.Location = new System.Drawing.Point(539, 130);
            this.txtOP_DXCC.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOP_DXCC.Name = "txtOP_DXCC";
            this.txtOP_DXCC.Required = false;
            this.txtOP_DXCC.Size = new System.Drawing.Size(227, 22);
            this.txtOP_DXCC.TabIndex = 45;
            this.txtOP_DXCC.Watermark = "DXCC";
            // 
            // labelOP_DXCC
            // 
            this.labelOP_DXCC.AutoSize = true;
            this.labelOP_DXCC.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOP_DXCC.Location = new System.Drawing.Point(466, 133);
            this.labelOP_DXCC.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOP_DXCC.Name = "labelOP_DXCC";
            this.labelOP_DXCC.Size = new System.Drawing.Size(65, 14);
            this.labelOP_DXCC.TabIndex = 71;
            this.labelOP_DXCC.Text = "DXCC";
            // 
            // labelTheirState
            // 
            this.labelTheirState.AutoSize = true;
            this.labelTheirState.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTheirState.Location = new System.Drawing.Point(466, 108);
            this.labelTheirState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTheirState.Name = "labelTheirState";
            this.labelTheirState.Size = new System.Drawing.Size(56, 14);
            this.labelTheirState.TabIndex = 70;
            this.labelTheirState.Text = "State";
            // 
            // txtOP_ITUZ
            // 
            this.txtOP_ITUZ.AllowedCharacters = "";
            this.txtOP_ITUZ.BackColor = System.Drawing.SystemColors.Window;
            this.txtOP_ITUZ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOP_ITUZ.Location = new System.Drawing.Point(539, 80);
            this.txtOP_ITUZ.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOP_ITUZ.Name = "txtOP_ITUZ";
            this.txtOP_ITUZ.Required = false;
            this.txtOP_ITUZ.Size = new System.Drawing.Size(227, 22);
            this.txtOP_ITUZ.TabIndex = 43;
            this.txtOP_ITUZ.Watermark = "ITU";
            // 
            // labelOP_ITUZ
            // 
            this.labelOP_ITUZ.AutoSize = true;
            this.labelOP_ITUZ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOP_ITUZ.Location = new System.Drawing.Point(466, 83);
            this.labelOP_ITUZ.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOP_ITUZ.Name = "labelOP_ITUZ";
            this.labelOP_ITUZ.Size = new System.Drawing.Size(77, 14);
            this.labelOP_ITUZ.TabIndex = 69;
            this.labelOP_ITUZ.Text = "ITU Zone";
            // 
            // txtOP_CQZ
            // 
            this.txtOP_CQZ.AllowedCharacters = "";
            this.txtOP_CQZ.BackColor = System.Drawing.SystemColors.Window;
            this.txtOP_CQZ.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOP_CQZ.Location = new System.Drawing.Point(539, 55);
            this.txtOP_CQZ.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOP_CQZ.Name = "txtOP_CQZ";
            this.txtOP_CQZ.Required = false;
            this.txtOP_CQZ.Size = new System.Drawing.Size(227, 22);
            this.txtOP_CQZ.TabIndex = 42;
            this.txtOP_CQZ.Watermark = "CQ Zone";
            // 
            // labelOP_CQZ
            // 
            this.labelOP_CQZ.AutoSize = true;
            this.labelOP_CQZ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOP_CQZ.Location = new System.Drawing.Point(466, 58);
            this.labelOP_CQZ.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelOP_CQZ.Name = "labelOP_CQZ";
            this.labelOP_CQZ.Size = new System.Drawing.Size(46, 14);
            this.labelOP_CQZ.TabIndex = 68;
            this.labelOP_CQZ.Text = "CQ Zone";
            // 
            // txtOP_LON
            // 
            this.txtOP_LON.AllowedCharacters = "";
            this.txtOP_LON.BackColor = System.Drawing.SystemColors.Window;
            this.txtOP_LON.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOP_LON.Location = new System.Drawing.Point(539, 30);
            this.txtOP_LON.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOP_LON.Name = "txtOP_LON";
            this.txtOP_LON.Required = false;
            this.txtOP_LON.Size = new System.Drawing.Size(227, 22);
            this.txtOP_LON.TabIndex = 41;
            this.txtOP_LON.Watermark = "+-xxx.xxx";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(466, 33);
            this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(61, 14);
            this.label32.TabIndex = 67;
            this.label32.Text = "Lon";
            // 
            // txtTheirPOTA
            // 
            this.txtTheirPOTA.AllowedCharacters = "";
            this.txtTheirPOTA.BackColor = System.Drawing.SystemColors.Window;
            this.txtTheirPOTA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTheirPOTA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTheirPOTA.Location = new System.Drawing.Point(142, 152);
            this.txtTheirPOTA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtTheirPOTA.Name = "txtTheirPOTA";
            this.txtTheirPOTA.Required = false;
            this.txtTheirPOTA.Size = new System.Drawing.Size(180, 22);
            this.txtTheirPOTA.TabIndex = 39;
            this.txtTheirPOTA.Watermark = "POTA";
            // 
            // labelTheirPOTA
            // 
            this.labelTheirPOTA.AutoSize = true;
            this.labelTheirPOTA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTheirPOTA.Location = new System.Drawing.Point(10, 155);
            this.labelTheirPOTA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTheirPOTA.Name = "labelTheirPOTA";
            this.labelTheirPOTA.Size = new System.Drawing.Size(86, 14);
            this.labelTheirPOTA.TabIndex = 41;
            this.labelTheirPOTA.Text = "POTA Ref";
            // 
            // txtTheirSOTA
            // 
            this.txtTheirSOTA.AllowedCharacters = "";
            this.txtTheirSOTA.BackColor = System.Drawing.SystemColors.Window;
            this.txtTheirSOTA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTheirSOTA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTheirSOTA.Location = new System.Drawing.Point(142, 127);
            this.txtTheirSOTA.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtTheirSOTA.Name = "txtTheirSOTA";
            this.txtTheirSOTA.Required = false;
            this.txtTheirSOTA.Size = new System.Drawing.Size(180, 22);
            this.txtTheirSOTA.TabIndex = 38;
            this.txtTheirSOTA.Watermark = "SOTA";
            // 
            // labelTheirSOTA
            // 
            this.labelTheirSOTA.AutoSize = true;
            this.labelTheirSOTA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTheirSOTA.Location = new System.Drawing.Point(8, 130);
            this.labelTheirSOTA.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTheirSOTA.Name = "labelTheirSOTA";
            this.labelTheirSOTA.Size = new System.Drawing.Size(69, 14);
            this.labelTheirSOTA.TabIndex = 40;
            this.labelTheirSOTA.Text = "SOTA Ref";
            // 
            // uC_GridSquareTheir
            // 
            this.uC_GridSquareTheir.BackColor = System.Drawing.SystemColors.Window;
            this.uC_GridSquareTheir.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.uC_GridSquareTheir.ForeColor = System.Drawing.SystemColors.WindowText;
            this.uC_GridSquareTheir.Location = new System.Drawing.Point(142, 102);
            this.uC_GridSquareTheir.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.uC_GridSquareTheir.MaxLength = 12;
            this.uC_GridSquareTheir.Name = "uC_GridSquareTheir";
            this.uC_GridSquareTheir.Required = false;
            this.uC_GridSquareTheir.Ro = false;
            this.uC_GridSquareTheir.Size = new System.Drawing.Size(180, 22);
            this.uC_GridSquareTheir.TabIndex = 37;
            this.uC_GridSquareTheir.Watermark = "";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(8, 105);
            this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(66, 14);
            this.label33.TabIndex = 36;
            this.label33.Text = "Loc Locator";
            // 
            // labelTheirCountry
            // 
            this.labelTheirCountry.AutoSize = true;
            this.labelTheirCountry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTheirCountry.Location = new System.Drawing.Point(8, 39);
            this.labelTheirCountry.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTheirCountry.Name = "labelTheirCountry";
            this.labelTheirCountry.Size = new System.Drawing.Size(93, 14);
            this.labelTheirCountry.TabIndex = 34;
            this.labelTheirCountry.Text = "Country";
            // 
            // txtTheirCall
            // 
            this.txtTheirCall.AllowedCharacters = "";
            this.txtTheirCall.BackColor = System.Drawing.Color.Orange;
            this.txtTheirCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTheirCall.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTheirCall.Location = new System.Drawing.Point(142, 5);
            this.txtTheirCall.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtTheirCall.Name = "txtTheirCall";
            this.txtTheirCall.Required = true;
            this.txtTheirCall.Size = new System.Drawing.Size(180, 22);
            this.txtTheirCall.TabIndex = 35;
            this.txtTheirCall.Watermark = "Callsign";
            // 
            // labelTheirCall
            // 
            this.labelTheirCall.AutoSize = true;
            this.labelTheirCall.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelTheirCall.Location = new System.Drawing.Point(8, 10);
            this.labelTheirCall.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelTheirCall.Name = "labelTheirCall";
            this.labelTheirCall.Size = new System.Drawing.Size(88, 14);
            this.labelTheirCall.TabIndex = 18;
            this.labelTheirCall.Text = "Callsign";
            // 
            // uC_Country_Their
            // 
            this.uC_Country_Their.CQ = 0;
            this.uC_Country_Their.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.uC_Country_Their.ITU = 0;
            this.uC_Country_Their.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.uC_Country_Their.Location = new System.Drawing.Point(142, 36);
            this.uC_Country_Their.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.uC_Country_Their.MaximumSize = new System.Drawing.Size(279, 59);
            this.uC_Country_Their.MinimumSize = new System.Drawing.Size(279, 59);
            this.uC_Country_Their.Name = "uC_Country_Their";
            this.uC_Country_Their.ShowCQITU = false;
            this.uC_Country_Their.ShowInactive = true;
            this.uC_Country_Their.Size = new System.Drawing.Size(279, 59);
            this.uC_Country_Their.TabIndex = 36;
            // 
            // tp_referencesRcvd
            // 
            this.tp_referencesRcvd.Controls.Add(this.RefRcvd);
            this.tp_referencesRcvd.Location = new System.Drawing.Point(4, 26);
            this.tp_referencesRcvd.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_referencesRcvd.Name = "tp_referencesRcvd";
            this.tp_referencesRcvd.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_referencesRcvd.Size = new System.Drawing.Size(770, 281);
            this.tp_referencesRcvd.TabIndex = 3;
            this.tp_referencesRcvd.Text = "References Rcvd";
            this.tp_referencesRcvd.UseVisualStyleBackColor = true;
            // 
            // RefRcvd
            // 
            this.RefRcvd.AllowUpdate = false;
            this.RefRcvd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RefRcvd.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.RefRcvd.Location = new System.Drawing.Point(4, 3);
            this.RefRcvd.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.RefRcvd.MaximumSize = new System.Drawing.Size(770, 190);
            this.RefRcvd.MinimumSize = new System.Drawing.Size(476, 190);
            this.RefRcvd.Name = "RefRcvd";
            this.RefRcvd.Size = new System.Drawing.Size(762, 190);
            this.RefRcvd.TabIndex = 26;
            // 
            // tp_ServiceTest
            // 
            this.tp_ServiceTest.Controls.Add(this.ucConfirmation);
            this.tp_ServiceTest.Controls.Add(this.BT_SendService);
            this.tp_ServiceTest.Location = new System.Drawing.Point(4, 26);
            this.tp_ServiceTest.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_ServiceTest.Name = "tp_ServiceTest";
            this.tp_ServiceTest.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_ServiceTest.Size = new System.Drawing.Size(770, 281);
            this.tp_ServiceTest.TabIndex = 6;
            this.tp_ServiceTest.Text = "Service";
            this.tp_ServiceTest.UseVisualStyleBackColor = true;
            // 
            // ucConfirmation
            // 
            this.ucConfirmation.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ucConfirmation.Location = new System.Drawing.Point(10, 6);
            this.ucConfirmation.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.ucConfirmation.MaximumSize = new System.Drawing.Size(771, 400);
            this.ucConfirmation.MinimumSize = new System.Drawing.Size(434, 122);
            this.ucConfirmation.Name = "ucConfirmation";
            this.ucConfirmation.Size = new System.Drawing.Size(670, 196);
            this.ucConfirmation.TabIndex = 25;
            // 
            // BT_SendService
            // 
            this.BT_SendService.BackColor = System.Drawing.Color.DarkOrange;
            this.BT_SendService.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BT_SendService.Location = new System.Drawing.Point(4, 248);
            this.BT_SendService.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.BT_SendService.Name = "BT_SendService";
            this.BT_SendService.Size = new System.Drawing.Size(102, 27);
            this.BT_SendService.TabIndex = 1;
            this.BT_SendService.Text = "Send Message";
            this.BT_SendService.UseVisualStyleBackColor = false;
            this.BT_SendService.Click += new System.EventHandler(this.BT_SendService_Click);
            // 
            // tp_DebugConsole
            // 
            this.tp_DebugConsole.Controls.Add(this.tableLayoutPanel1);
            this.tp_DebugConsole.Location = new System.Drawing.Point(4, 26);
            this.tp_DebugConsole.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_DebugConsole.Name = "tp_DebugConsole";
            this.tp_DebugConsole.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tp_DebugConsole.Size = new System.Drawing.Size(770, 281);
            this.tp_DebugConsole.TabIndex = 7;
            this.tp_DebugConsole.Text = "Debugger";
            this.tp_DebugConsole.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.tabControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.BT_ClearList, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.CB_ShowQSO, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(762, 275);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage1);
            this.tabControl3.Controls.Add(this.tabPage2);
            this.tabControl3.Controls.Add(this.tabPage3);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(4, 3);
            this.tabControl3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabControl3.Name = "tabControl3";
            this.tableLayoutPanel1.SetRowSpan(this.tabControl3, 2);
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(627, 269);
            this.tabControl3.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LB_CallHunt);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tabPage1.Size = new System.Drawing.Size(619, 242);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "CallHunting";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // LB_CallHunt
            // 
            this.LB_CallHunt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LB_CallHunt.FormattingEnabled = true;
            this.LB_CallHunt.ItemHeight = 14;
            this.LB_CallHunt.Location = new System.Drawing.Point(4, 3);
            this.LB_CallHunt.Name = "LB_CallHunt";
            this.LB_CallHunt.Size = new System.Drawing.Size(611, 236);
            this.LB_CallHunt.TabIndex = 0;
            this.LB_CallHunt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LB_CallHunt_MouseClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.LB_CS_Server);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(41, 32);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "CS Server";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // LB_CS_Server
            // 
            this.LB_CS_Server.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LB_CS_Server.FormattingEnabled = true;
            this.LB_CS_Server.ItemHeight = 14;
            this.LB_CS_Server.Location = new System.Drawing.Point(3, 3);
            this.LB_CS_Server.Name = "LB_CS_Server";
            this.LB_CS_Server.Size = new System.Drawing.Size(35, 26);
            this.LB_CS_Server.TabIndex = 1;
            this.LB_CS_Server.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LB_CallHunt_MouseClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.LB_CS_Client);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(41, 32);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "CS Client";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // LB_CS_Client
            // 
            this.LB_CS_Client.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LB_CS_Client.FormattingEnabled = true;
            this.LB_CS_Client.ItemHeight = 14;
            this.LB_CS_Client.Location = new System.Drawing.Point(0, 0);
            this.LB_CS_Client.Name = "LB_CS_Client";
            this.LB_CS_Client.Size = new System.Drawing.Size(41, 32);
            this.LB_CS_Client.TabIndex = 1;
            this.LB_CS_Client.MouseClick += new System.Windows.Forms.MouseEventHandler(this.LB_CallHunt_MouseClick);
            // 
            // BT_ClearList
            // 
            this.BT_ClearList.Location = new System.Drawing.Point(638, 30);
            this.BT_ClearList.Name = "BT_ClearList";
            this.BT_ClearList.Size = new System.Drawing.Size(121, 41);
            this.BT_ClearList.TabIndex = 1;
            this.BT_ClearList.Text = "Clear";
            this.BT_ClearList.UseVisualStyleBackColor = true;
            this.BT_ClearList.Click += new System.EventHandler(this.BT_ClearList_Click);
            // 
            // CB_ShowQSO
            // 
            this.CB_ShowQSO.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ShowQSO.FormattingEnabled = true;
            this.CB_ShowQSO.Location = new System.Drawing.Point(638, 3);
            this.CB_ShowQSO.Name = "CB_ShowQSO";
            this.CB_ShowQSO.Size = new System.Drawing.Size(121, 22);
            this.CB_ShowQSO.TabIndex = 2;
            // 
            // UserEditQSO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tc_QSO);
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.Name = "UserEditQSO";
            this.Size = new System.Drawing.Size(778, 311);
            this.Load += new System.EventHandler(this.UserEditQSO_Load);
            this.tc_QSO.ResumeLayout(false);
            this.tp_general.ResumeLayout(false);
            this.tp_general.PerformLayout();
            this.tp_awards.ResumeLayout(false);
            this.tp_awards.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSIG_RCVD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRXFreq)).EndInit();
            this.tp_references.ResumeLayout(false);
            this.tp_IOTA.ResumeLayout(false);
            this.tp_IOTA.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTimePropDropper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCounter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIOTA_RCVD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIOTA_SENT)).EndInit();
            this.tp_Pota_Sota.ResumeLayout(false);
            this.tp_Pota_Sota.PerformLayout();
            this.tp_referencesRcvd.ResumeLayout(false);
            this.tp_ServiceTest.ResumeLayout(false);
            this.tp_DebugConsole.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl tc_QSO;
        private System.Windows.Forms.TabPage tp_general;
        private System.Windows.Forms.TextBox txtSTX_String;
        private System.Windows.Forms.Label labelSTX;
        private System.Windows.Forms.Label LabelManglendeTimeTo;
        private System.Windows.Forms.TextBox txtSIG_INFO;
        private System.Windows.Forms.Label labelSIG_INFO;
        private System.Windows.Forms.TextBox txtSIG;
        private UCComboBox cbQsoDt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label labelIOTA;
        private UCBand ucBand_Rcvd;
        private System.Windows.Forms.TextBox txtPROP_MODE;
        private System.Windows.Forms.DateTimePicker dateTimeTimeTo;
        private System.Windows.Forms.DateTimePicker dateTimeTimeFrom;
        private System.Windows.Forms.Label labelFREQ_TX;
        private UCFrequency ucFrequency1;
        private System.Windows.Forms.Label labelSAT;
        private UCGridSquare uC_GridSquare1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSAT_Name;
        private UCFrequency ucFrequencyTX1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelPROP_MODE;
        private System.Windows.Forms.Label labelCONTEST_ID;
        private System.Windows.Forms.Label labelCOMMENT;
        private System.Windows.Forms.Label labelNAME;
        private System.Windows.Forms.Label labelQSO_DATE;
        private UCBand ucBand_Sent;
        private System.Windows.Forms.Label labelRSTSeparator;
        private UCRST uC_RST_Rcvd;
        private UCRST uC_RST_Sent;
        private UCText uC_SRXField;
        private UCTextDelayed uC_StationCallsignField;
        private System.Windows.Forms.TabPage tp_awards;
        private System.Windows.Forms.TextBox txtSIG_SENT;
        private UCAssociations UCAssociationsIOTA;
        private System.Windows.Forms.NumericUpDown numSIG_RCVD;
        private System.Windows.Forms.Label labelSIG_RCVD;
        private System.Windows.Forms.NumericUpDown numRXFreq;
        private System.Windows.Forms.Label label16;
        private UCText txtSRFieldRcvd;
        private System.Windows.Forms.Label label11;
        private UCText txtOP_QTH;
        private System.Windows.Forms.Label label35;
        private UCText txtOP_LAT;
        private System.Windows.Forms.Label label34;
        private UCState uC_State2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtMY_City;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtAnt_AZ;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtMy_Antenna;
        private System.Windows.Forms.TextBox txtAdditionalInfo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabPage tp_references;
        private References.UCReferences RefSent;
        private System.Windows.Forms.TabPage tp_IOTA;
        private UCAutonomousCombo UCIotaContinent_Sent;
        private UCAutonomousCombo UCIotaContinent_Rcvd;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numTimePropDropper;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.NumericUpDown numCounter;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox chkIOTA_ISLAND_ID;
        private UCComboBox uCIOTA_ICT_IND;
        private System.Windows.Forms.Label lblIOTA_ICT_IND;
        private UCComboBox uCCombo1;
        private System.Windows.Forms.Label lblIOTA_DIRECTION;
        private UCComboBox uCIOTA_DIRECTION;
        private System.Windows.Forms.Label lblIOTA_ORIGIN;
        private UCComboBox uCIOTA_ORIGIN;
        private System.Windows.Forms.NumericUpDown numIOTA_RCVD;
        private System.Windows.Forms.NumericUpDown numIOTA_SENT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tp_Pota_Sota;
        private UCState uC_StateRcvd;
        private System.Windows.Forms.Label labelTheirStateStation;
        private UCAssociations ucAssociationsRcvd;
        private UCText txtOP_CONT;
        private System.Windows.Forms.Label label31;
        private UCText txtTheirQTH;
        private System.Windows.Forms.Label labelTheirQTH;
        private UCText txtTheirLat;
        private System.Windows.Forms.Label labelTheirLat;
        private UCText txtOP_DXCC;
        private System.Windows.Forms.Label labelOP_DXCC;
        private System.Windows.Forms.Label labelTheirState;
        private UCText txtOP_ITUZ;
        private System.Windows.Forms.Label labelOP_ITUZ;
        private UCText txtOP_CQZ;
        private System.Windows.Forms.Label labelOP_CQZ;
        private UCText txtOP_LON;
        private System.Windows.Forms.Label label32;
        private UCText txtTheirPOTA;
        private System.Windows.Forms.Label labelTheirPOTA;
        private UCText txtTheirSOTA;
        private System.Windows.Forms.Label labelTheirSOTA;
        private UCGridSquare uC_GridSquareTheir;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label labelTheirCountry;
        private UCText txtTheirCall;
        private System.Windows.Forms.Label labelTheirCall;
        private UCCountry uC_Country_Their;
        private System.Windows.Forms.TabPage tp_referencesRcvd;
        private References.UCReferences RefRcvd;
        private System.Windows.Forms.TabPage tp_ServiceTest;
        private ConfirmationControl.UCConfirmation ucConfirmation;
        private System.Windows.Forms.Button BT_SendService;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabControl tabControl3;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ListBox LB_CallHunt;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListBox LB_CS_Server;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListBox LB_CS_Client;
        private System.Windows.Forms.Button BT_ClearList;
        private System.Windows.Forms.ComboBox CB_ShowQSO;
        private UCCountry UcCountrySent;
        private UCMode uC_Mode_Sent;
        private System.Windows.Forms.TabPage tp_DebugConsole;
    }
}
