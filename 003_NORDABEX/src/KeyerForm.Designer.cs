using System;
using System.Windows.Forms;
using System.Drawing;
using NORDABEX.Controls;

public sealed partial class KeyerForm
{
    private System.ComponentModel.IContainer components = null;
    private StatusStrip statusStrip1;
    private ToolStrip toolStrip1;
    private TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.ToolStripButton toolStripButtonStart;
    private System.Windows.Forms.ToolStripButton toolStripButtonContest;
    private System.Windows.Forms.ToolStripButton toolStripButtonOnTop;
    private Label label1;
    private System.Windows.Forms.TextBox txtInputMessage;
    private ToolTip toolTip1;
    private System.Windows.Forms.TextBox txtMyLoc;
    private Label label2;
    private Label label4;
    private NumericUpDown nudNormalWpm;
    private Label label5;
    private NumericUpDown nudMaxWpm;
    private Label lblWpm;
    private NumericUpDown nudWpm;
    private CheckBox chkImmediate;
    private CheckBox chkPaddle;
    private System.Windows.Forms.Button buttonTransmit;
    private System.Windows.Forms.Button buttonAbort;
    private UCTabControl tabControl1;
    private TabPage tabPage_KeyerTab;
    private TabPage tabPageLog;
    private QsoEntryControl ucKeyerPane;
    private ToolStripStatusLabel Statuslabel;
    private TableLayoutPanel workArea;
    private Label label24;
    private Button btnF12;
    private TextBox txtCaption12;
    private Button btnF11;
    private TextBox txtF1;
    private Button btnF10;
    private TextBox txtCaption11;
    private Button btnF9;
    private TextBox txtF12;
    private Button btnF8;
    private TextBox txtCaption10;
    private Button btnF7;
    private Label label11;
    private Button btnF6;
    private TextBox txtCaption9;
    private Button btnF5;
    private TextBox txtCaption1;
    private Button btnF4;
    private TextBox txtCaption8;
    private Button btnF3;
    private TextBox txtF11;
    private Button btnF2;
    private TextBox txtCaption7;
    private Button btnF1;
    private TextBox txtCaption6;
    private Label label3;
    private TextBox txtCaption5;
    private Label label7;
    private TextBox txtCaption4;
    private Label label8;
    private TextBox txtCaption3;
    private Label label9;
    private TextBox txtCaption2;
    private Label label10;
    private Label label17;
    private Label label15;
    private Label label16;
    private Label label12;
    private Label label18;
    private Label label21;
    private Label label13;
    private TextBox txtF10;
    private Label label14;
    private Label label29;
    private Label label28;
    private TextBox txtF9;
    private Label label20;
    private Label label23;
    private Label label27;
    private TextBox txtF8;
    private Label label26;
    private TextBox txtF2;
    private Label label25;
    private TextBox txtF7;
    private Label label22;
    private TextBox txtF3;
    private Label label19;
    private TextBox txtF6;
    private TextBox txtF4;
    private TextBox txtF5;
    private ToolStripStatusLabel lblMyCall;
    private UCAdvancedListbox ucAdvancedListbox1;
    private UCOkCancelDelete ucOkCancelDelete1;
    private TabPage tabPageSettings;
    private NORDABEX.Winkeyer.UCWinkeyerSettings ucWinkeyerSettings1;
    private TabPage tabPageGridMap;
    private TabPage tabPageClusterTab;
    private NORDABEX.Cluster.UCCluster ucCluster1;
    private TableLayoutPanel tableLayoutPanel2;
    private NORDABEX.Controls.MapControl.UCMapControl ucMapControl1;
    private NORDABEX.Controls.MapControl.UCMapImage ucMapImage1;
    private TabPage tabPageLogTab;
    private NORDABEX.Controls.QsoControl.UCQsoGrid ucQsoGrid1;
    private Button buttonCLEAR;
    private ToolStripStatusLabel lblBandMode;
    private ToolStripStatusLabel txtTimeStatusLabel;
    private ToolStripStatusLabel lblMousehover;
    private UCLabelContainer ucLabelRow1Macros;
    private TabPage tabPageHelp;
    private RichTextBox rtbMacrosHelp;
    private ToolStripStatusLabel lblKeyerSoftware;
    private ToolStripStatusLabel lblKeyerMessage;

    private readonly System.Windows.Forms.Timer tmrEcho = new System.Windows.Forms.Timer();
    private readonly System.Windows.Forms.Timer tmrCW = new System.Windows.Forms.Timer();
    private UCRotator ucRotator1 = new UCRotator();

    #region Windows Form Designer generated code

    /// <summary>
    /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
    /// il contenuto del metodo con l'editor di codice.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeyerForm));
        statusStrip1 = new System.Windows.Forms.StatusStrip();
        Statuslabel = new System.Windows.Forms.ToolStripStatusLabel();
        lblMyCall = new System.Windows.Forms.ToolStripStatusLabel();
        lblBandMode = new System.Windows.Forms.ToolStripStatusLabel();
        txtTimeStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        lblMousehover = new System.Windows.Forms.ToolStripStatusLabel();
        lblKeyerMessage = new System.Windows.Forms.ToolStripStatusLabel();
        lblKeyerSoftware = new System.Windows.Forms.ToolStripStatusLabel();
        toolStrip1 = new System.Windows.Forms.ToolStrip();
        toolStripButtonStart = new System.Windows.Forms.ToolStripButton();
        toolStripButtonContest = new System.Windows.Forms.ToolStripButton();
        toolStripButtonOnTop = new System.Windows.Forms.ToolStripButton();
        tableLayoutPanel1 = new TableLayoutPanel();
        buttonCLEAR = new System.Windows.Forms.Button();
        buttonTransmit = new System.Windows.Forms.Button();
        txtMyLoc = new System.Windows.Forms.TextBox();
        label1 = new System.Windows.Forms.Label();
        txtInputMessage = new System.Windows.Forms.TextBox();
        label2 = new System.Windows.Forms.Label();
        label4 = new System.Windows.Forms.Label();
        nudNormalWpm = new System.Windows.Forms.NumericUpDown();
        label5 = new System.Windows.Forms.Label();
        nudMaxWpm = new System.Windows.Forms.NumericUpDown();
        lblWpm = new System.Windows.Forms.Label();
        nudWpm = new System.Windows.Forms.NumericUpDown();
        chkImmediate = new System.Windows.Forms.CheckBox();
        chkPaddle = new System.Windows.Forms.CheckBox();
        tabControl1 = new NORDABEX.Controls.UCTabControl();
        tabPageGridMap = new System.Windows.Forms.TabPage();
        tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        ucMapControl1 = new NORDABEX.Controls.MapControl.UCMapControl();
        ucMapImage1 = new NORDABEX.Controls.MapControl.UCMapImage();
        tabPageLogTab = new System.Windows.Forms.TabPage();
        ucQsoGrid1 = new NORDABEX.Controls.QsoControl.UCQsoGrid();
        tabPageClusterTab = new System.Windows.Forms.TabPage();
        ucCluster1 = new NORDABEX.Cluster.UCCluster();
        tabPage_KeyerTab = new System.Windows.Forms.TabPage();
        workArea = new System.Windows.Forms.TableLayoutPanel();
        label24 = new System.Windows.Forms.Label();
        btnF12 = new System.Windows.Forms.Button();
        txtCaption12 = new System.Windows.Forms.TextBox();
        btnF11 = new System.Windows.Forms.Button();
        txtF1 = new System.Windows.Forms.TextBox();
        btnF10 = new System.Windows.Forms.Button();
        txtCaption11 = new System.Windows.Forms.TextBox();
        btnF9 = new System.Windows.Forms.Button();
        txtF12 = new System.Windows.Forms.TextBox();
        btnF8 = new System.Windows.Forms.Button();
        txtCaption10 = new System.Windows.Forms.TextBox();
        btnF7 = new System.Windows.Forms.Button();
        label11 = new System.Windows.Forms.Label();
        btnF6 = new System.Windows.Forms.Button();
        txtCaption9 = new System.Windows.Forms.TextBox();
        btnF5 = new System.Windows.Forms.Button();
        ucOkCancelDelete1 = new NORDABEX.Controls.UCOkCancelDelete();
        txtCaption1 = new System.Windows.Forms.TextBox();
        btnF4 = new System.Windows.Forms.Button();
        txtCaption8 = new System.Windows.Forms.TextBox();
        btnF3 = new System.Windows.Forms.Button();
        txtF11 = new System.Windows.Forms.TextBox();
        btnF2 = new System.Windows.Forms.Button();
        txtCaption7 = new System.Windows.Forms.TextBox();
        btnF1 = new System.Windows.Forms.Button();
        txtCaption6 = new System.Windows.Forms.TextBox();
        label3 = new System.Windows.Forms.Label();
        txtCaption5 = new System.Windows.Forms.TextBox();
        label7 = new System.Windows.Forms.Label();
        txtCaption4 = new System.Windows.Forms.TextBox();
        label8 = new System.Windows.Forms.Label();
        txtCaption3 = new System.Windows.Forms.TextBox();
        label9 = new System.Windows.Forms.Label();
        txtCaption2 = new System.Windows.Forms.TextBox();
        label10 = new System.Windows.Forms.Label();
        label17 = new System.Windows.Forms.Label();
        label15 = new System.Windows.Forms.Label();
        label16 = new System.Windows.Forms.Label();
        label12 = new System.Windows.Forms.Label();
        label18 = new System.Windows.Forms.Label();
        label21 = new System.Windows.Forms.Label();
        label13 = new System.Windows.Forms.Label();
        txtF10 = new System.Windows.Forms.TextBox();
        label14 = new System.Windows.Forms.Label();
        label29 = new System.Windows.Forms.Label();
        label28 = new System.Windows.Forms.Label();
        txtF9 = new System.Windows.Forms.TextBox();
        label20 = new System.Windows.Forms.Label();
        label23 = new System.Windows.Forms.Label();
        label27 = new System.Windows.Forms.Label();
        txtF8 = new System.Windows.Forms.TextBox();
        label26 = new System.Windows.Forms.Label();
        txtF2 = new System.Windows.Forms.TextBox();
        label25 = new System.Windows.Forms.Label();
        txtF7 = new System.Windows.Forms.TextBox();
        label22 = new System.Windows.Forms.Label();
        txtF3 = new System.Windows.Forms.TextBox();
        label19 = new System.Windows.Forms.Label();
        txtF6 = new System.Windows.Forms.TextBox();
        txtF4 = new System.Windows.Forms.TextBox();
        txtF5 = new System.Windows.Forms.TextBox();
        ucLabelRow1Macros = new NORDABEX.Controls.UCLabelContainer();
        tabPageHelp = new System.Windows.Forms.TabPage();
        rtbMacrosHelp = new System.Windows.Forms.RichTextBox();
        tabPageLog = new System.Windows.Forms.TabPage();
        ucAdvancedListbox1 = new NORDABEX.Controls.UCAdvancedListbox();
        tabPageSettings = new System.Windows.Forms.TabPage();
        ucWinkeyerSettings1 = new NORDABEX.Winkeyer.UCWinkeyerSettings();
        ucKeyerPane = new QsoEntryControl();
        buttonAbort = new System.Windows.Forms.Button();
        toolTip1 = new System.Windows.Forms.ToolTip(components);
        statusStrip1.SuspendLayout();
        toolStrip1.SuspendLayout();
        tableLayoutPanel1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)nudNormalWpm).BeginInit();
        ((System.ComponentModel.ISupportInitialize)nudMaxWpm).BeginInit();
        ((System.ComponentModel.ISupportInitialize)nudWpm).BeginInit();
        tabControl1.SuspendLayout();
        tabPageGridMap.SuspendLayout();
        tableLayoutPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)ucMapImage1).BeginInit();
        tabPageLogTab.SuspendLayout();
        tabPageClusterTab.SuspendLayout();
        tabPage_KeyerTab.SuspendLayout();
        workArea.SuspendLayout();
        tabPageHelp.SuspendLayout();
        tabPageLog.SuspendLayout();
        tabPageSettings.SuspendLayout();
        SuspendLayout();
        // 
        // statusStrip1
        // 
        statusStrip1.Items.AddRange(new ToolStripItem[] { Statuslabel, lblMyCall, lblBandMode, txtTimeStatusLabel, lblMousehover, lblKeyerMessage, lblKeyerSoftware });
        statusStrip1.Location = new System.Drawing.Point(0, 702);
        statusStrip1.Name = "statusStrip1";
        statusStrip1.Size = new System.Drawing.Size(1209, 24);
        statusStrip1.TabIndex = 0;
        statusStrip1.Text = "statusStrip1";
        // 
        // Statuslabel
        // 
        Statuslabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        Statuslabel.BorderStyle = Border3DStyle.RaisedInner;
        Statuslabel.Name = "Statuslabel";
        Statuslabel.Size = new System.Drawing.Size(83, 19);
        Statuslabel.Text = "Disconnected";
        // 
        // lblMyCall
        // 
        lblMyCall.Name = "lblMyCall";
        lblMyCall.Size = new System.Drawing.Size(43, 19);
        lblMyCall.Text = "N0CALL";
        lblMyCall.ToolTipText = "Current Station Callsign";
        // 
        // lblBandMode
        // 
        lblBandMode.Name = "lblBandMode";
        lblBandMode.Size = new System.Drawing.Size(10, 19);
        lblBandMode.Text = "-";
        // 
        // txtTimeStatusLabel
        // 
        txtTimeStatusLabel.Name = "txtTimeStatusLabel";
        txtTimeStatusLabel.Size = new System.Drawing.Size(109, 19);
        txtTimeStatusLabel.Text = "24:00:00 GMT";
        // 
        // lblMousehover
        // 
        lblMousehover.Name = "lblMousehover";
        lblMousehover.Size = new System.Drawing.Size(855, 19);
        lblMousehover.Spring = true;
        lblMousehover.Text = "-";
        lblMousehover.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // lblKeyerMessage
        // 
        lblKeyerMessage.Name = "lblKeyerMessage";
        lblKeyerMessage.Size = new System.Drawing.Size(78, 19);
        lblKeyerMessage.Text = "WK Winkeyer";
        // 
        // lblKeyerSoftware
        // 
        lblKeyerSoftware.BackColor = System.Drawing.Color.Gold;
        lblKeyerSoftware.BorderSides = ToolStripStatusLabelBorderSides.All;
        lblKeyerSoftware.BorderStyle = Border3DStyle.RaisedInner;
        lblKeyerSoftware.Name = "lblKeyerSoftware";
        lblKeyerSoftware.Size = new System.Drawing.Size(16, 19);
        lblKeyerSoftware.Text = "-";
        // 
        // toolStrip1
        // 
        toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
        toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripButtonStart, toolStripButtonContest, toolStripButtonOnTop });
        toolStrip1.Location = new System.Drawing.Point(0, 0);
        toolStrip1.Name = "toolStrip1";
        toolStrip1.Size = new System.Drawing.Size(1209, 31);
        toolStrip1.TabIndex = 1;
        // 
        // toolStripButtonStart
        // 
        toolStripButtonStart.CheckOnClick = true;
        toolStripButtonStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButtonStart.Image = Resources2.Keyer24;
        toolStripButtonStart.ImageTransparentColor = System.Drawing.Color.Magenta;
        toolStripButtonStart.Name = "toolStripButtonStart";
        toolStripButtonStart.Size = new System.Drawing.Size(28, 28);
        toolStripButtonStart.ToolTipText = "Start/Stop the Keyer Engine";
        toolStripButtonStart.Click += delegate(object sender, EventArgs e)
        {
            try
            {
                if (NORDABEX.Storage.ProgramStorage.KeyerEngineRunning == false) StartKeyerEngine();
                else StopKeyerEngine();
            }
            catch (Exception ex)
            {
                NORDABEX.Logger.LogWriter.Write(ex);
            }
        };
        // 
        // toolStripButtonContest
        // 
        toolStripButtonContest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButtonContest.Image = Resources2.Contest24;
        toolStripButtonContest.ImageTransparentColor = System.Drawing.Color.Magenta;
        toolStripButtonContest.Name = "toolStripButtonContest";
        toolStripButtonContest.Size = new System.Drawing.Size(28, 28);
        toolStripButtonContest.ToolTipText = "Contest Mode On/Off";
        toolStripButtonContest.Click += delegate(object sender, EventArgs e)
        {
            NORDABEX.Storage.ProgramStorage.SetContestMode(NORDABEX.Storage.ProgramStorage.ContestMode == false);
        };
        // 
        // toolStripButtonOnTop
        // 
        toolStripButtonOnTop.CheckOnClick = true;
        toolStripButtonOnTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        toolStripButtonOnTop.Image = Resources2.Pin16;
        toolStripButtonOnTop.ImageTransparentColor = System.Drawing.Color.Magenta;
        toolStripButtonOnTop.Name = "toolStripButtonOnTop";
        toolStripButtonOnTop.Size = new System.Drawing.Size(28, 28);
        toolStripButtonOnTop.ToolTipText = "Keep Always On Top";
        toolStripButtonOnTop.Click += toolStripButtonOnTop_Click;
        // 
        // tableLayoutPanel1
        // 
        tableLayoutPanel1.BackColor = System.Drawing.Color.LightSteelBlue;
        tableLayoutPanel1.ColumnCount = 12;
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
        tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.Controls.Add(buttonCLEAR, 10, 0);
        tableLayoutPanel1.Controls.Add(buttonTransmit, 8, 0);
        tableLayoutPanel1.Controls.Add(txtMyLoc, 1, 1);
        tableLayoutPanel1.Controls.Add(label1, 0, 0);
        tableLayoutPanel1.Controls.Add(txtInputMessage, 1, 0);
        tableLayoutPanel1.Controls.Add(label2, 0, 1);
        tableLayoutPanel1.Controls.Add(label4, 0, 2);
        tableLayoutPanel1.Controls.Add(nudNormalWpm, 1, 2);
        tableLayoutPanel1.Controls.Add(label5, 2, 2);
        tableLayoutPanel1.Controls.Add(nudMaxWpm, 3, 2);
        tableLayoutPanel1.Controls.Add(lblWpm, 4, 2);
        tableLayoutPanel1.Controls.Add(nudWpm, 5, 2);
        tableLayoutPanel1.Controls.Add(chkImmediate, 6, 2);
        tableLayoutPanel1.Controls.Add(chkPaddle, 7, 2);
        tableLayoutPanel1.Controls.Add(tabControl1, 0, 4);
        tableLayoutPanel1.Controls.Add(ucKeyerPane, 0, 3);
        tableLayoutPanel1.Controls.Add(buttonAbort, 9, 0);
        tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel1.Location = new System.Drawing.Point(0, 31);
        tableLayoutPanel1.Name = "tableLayoutPanel1";
        tableLayoutPanel1.RowCount = 5;
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.RowStyles.Add(new RowStyle());
        tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel1.Size = new System.Drawing.Size(1209, 671);
        tableLayoutPanel1.TabIndex = 2;
        // 
        // buttonCLEAR
        // 
        buttonCLEAR.Anchor = System.Windows.Forms.AnchorStyles.Left;
        buttonCLEAR.BackgroundImage = Resources2.Clear24;
        buttonCLEAR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        buttonCLEAR.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        buttonCLEAR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        buttonCLEAR.Location = new System.Drawing.Point(798, 3);
        buttonCLEAR.Name = "buttonCLEAR";
        buttonCLEAR.Size = new System.Drawing.Size(28, 28);
        buttonCLEAR.TabIndex = 36;
        buttonCLEAR.TabStop = false;
        toolTip1.SetToolTip(buttonCLEAR, "Clear All - Esc");
        buttonCLEAR.UseVisualStyleBackColor = true;
        buttonCLEAR.Click += buttonCLEAR_Click;
        // 
        // buttonTransmit
        // 
        buttonTransmit.Anchor = System.Windows.Forms.AnchorStyles.Left;
        buttonTransmit.BackgroundImage = Resources2.Send24;
        buttonTransmit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        buttonTransmit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        buttonTransmit.Location = new System.Drawing.Point(730, 3);
        buttonTransmit.Name = "buttonTransmit";
        buttonTransmit.Size = new System.Drawing.Size(28, 28);
        buttonTransmit.TabIndex = 31;
        buttonTransmit.TabStop = false;
        toolTip1.SetToolTip(buttonTransmit, "Send - Ctrl+S");
        buttonTransmit.UseVisualStyleBackColor = true;
        buttonTransmit.Click += buttonTransmit_Click;
        // 
        // txtMyLoc
        // 
        txtMyLoc.Anchor = System.Windows.Forms.AnchorStyles.Left;
        txtMyLoc.BackColor = System.Drawing.Color.Gainsboro;
        txtMyLoc.CharacterCasing = CharacterCasing.Upper;
        tableLayoutPanel1.SetColumnSpan(txtMyLoc, 7);
        txtMyLoc.Enabled = false;
        txtMyLoc.Location = new System.Drawing.Point(116, 37);
        txtMyLoc.Name = "txtMyLoc";
        txtMyLoc.Size = new System.Drawing.Size(608, 22);
        txtMyLoc.TabIndex = 5;
        // 
        // label1
        // 
        label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label1.AutoSize = true;
        label1.Location = new System.Drawing.Point(3, 10);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(60, 14);
        label1.TabIndex = 2;
        label1.Text = "Message:";
        // 
        // txtInputMessage
        // 
        txtInputMessage.Anchor = System.Windows.Forms.AnchorStyles.Left;
        txtInputMessage.CharacterCasing = CharacterCasing.Upper;
        tableLayoutPanel1.SetColumnSpan(txtInputMessage, 7);
        txtInputMessage.Location = new System.Drawing.Point(116, 6);
        txtInputMessage.Name = "txtInputMessage";
        txtInputMessage.Size = new System.Drawing.Size(608, 22);
        txtInputMessage.TabIndex = 3;
        toolTip1.SetToolTip(txtInputMessage, "Enter to send text message");
        txtInputMessage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtInputMessage_KeyPress);
        // 
        // label2
        // 
        label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label2.AutoSize = true;
        label2.Location = new System.Drawing.Point(3, 41);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(107, 14);
        label2.TabIndex = 4;
        label2.Text = "Last CW Station:";
        // 
        // label4
        // 
        label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label4.AutoSize = true;
        label4.Location = new System.Drawing.Point(3, 70);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(42, 14);
        label4.TabIndex = 6;
        label4.Text = "Range";
        // 
        // nudNormalWpm
        // 
        nudNormalWpm.Anchor = System.Windows.Forms.AnchorStyles.Left;
        nudNormalWpm.Location = new System.Drawing.Point(116, 66);
        nudNormalWpm.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
        nudNormalWpm.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
        nudNormalWpm.Name = "nudNormalWpm";
        nudNormalWpm.Size = new System.Drawing.Size(66, 22);
        nudNormalWpm.TabIndex = 7;
        nudNormalWpm.TabStop = false;
        toolTip1.SetToolTip(nudNormalWpm, "Ctrl+Pgup or Ctrl+Pgdn");
        nudNormalWpm.Value = new decimal(new int[] { 20, 0, 0, 0 });
        nudNormalWpm.ValueChanged += nudNormalWpm_ValueChanged;
        // 
        // label5
        // 
        label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label5.AutoSize = true;
        label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label5.Location = new System.Drawing.Point(188, 70);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(99, 14);
        label5.TabIndex = 25;
        label5.Text = "Normal WPM from:";
        // 
        // nudMaxWpm
        // 
        nudMaxWpm.Anchor = System.Windows.Forms.AnchorStyles.Left;
        nudMaxWpm.Location = new System.Drawing.Point(293, 66);
        nudMaxWpm.Maximum = new decimal(new int[] { 98, 0, 0, 0 });
        nudMaxWpm.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
        nudMaxWpm.Name = "nudMaxWpm";
        nudMaxWpm.Size = new System.Drawing.Size(66, 22);
        nudMaxWpm.TabIndex = 26;
        nudMaxWpm.TabStop = false;
        nudMaxWpm.Value = new decimal(new int[] { 5, 0, 0, 0 });
        nudMaxWpm.ValueChanged += nudMax_ValueChanged;
        // 
        // lblWpm
        // 
        lblWpm.Anchor = System.Windows.Forms.AnchorStyles.Left;
        lblWpm.AutoSize = true;
        lblWpm.Location = new System.Drawing.Point(365, 70);
        lblWpm.Name = "lblWpm";
        lblWpm.Size = new System.Drawing.Size(102, 14);
        lblWpm.TabIndex = 27;
        lblWpm.Text = "Max Send WPM to:";
        // 
        // nudWpm
        // 
        nudWpm.Anchor = System.Windows.Forms.AnchorStyles.Left;
        nudWpm.Location = new System.Drawing.Point(473, 66);
        nudWpm.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
        nudWpm.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
        nudWpm.Name = "nudWpm";
        nudWpm.Size = new System.Drawing.Size(66, 22);
        nudWpm.TabIndex = 28;
        nudWpm.TabStop = false;
        nudWpm.Value = new decimal(new int[] { 30, 0, 0, 0 });
        nudWpm.ValueChanged += nudWpm_ValueChanged;
        // 
        // chkImmediate
        // 
        chkImmediate.Anchor = System.Windows.Forms.AnchorStyles.Left;
        chkImmediate.AutoSize = true;
        chkImmediate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        chkImmediate.Location = new System.Drawing.Point(545, 68);
        chkImmediate.Name = "chkImmediate";
        chkImmediate.Size = new System.Drawing.Size(125, 18);
        chkImmediate.TabIndex = 29;
        chkImmediate.TabStop = false;
        chkImmediate.Text = "Immediate Change";
        chkImmediate.UseVisualStyleBackColor = true;
        // 
        // chkPaddle
        // 
        chkPaddle.Anchor = System.Windows.Forms.AnchorStyles.Left;
        chkPaddle.Appearance = System.Windows.Forms.Appearance.Button;
        chkPaddle.AutoSize = true;
        chkPaddle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        chkPaddle.Location = new System.Drawing.Point(676, 65);
        chkPaddle.Name = "chkPaddle";
        chkPaddle.Size = new System.Drawing.Size(48, 24);
        chkPaddle.TabIndex = 30;
        chkPaddle.TabStop = false;
        chkPaddle.Text = "Keying";
        chkPaddle.UseVisualStyleBackColor = true;
        chkPaddle.CheckedChanged += chkPaddle_CheckedChanged;
        // 
        // tabControl1
        // 
        tableLayoutPanel1.SetColumnSpan(tabControl1, 12);
        tabControl1.Controls.Add(tabPageGridMap);
        tabControl1.Controls.Add(tabPageLogTab);
        tabControl1.Controls.Add(tabPageClusterTab);
        tabControl1.Controls.Add(tabPage_KeyerTab);
        tabControl1.Controls.Add(tabPageHelp);
        tabControl1.Controls.Add(tabPageLog);
        tabControl1.Controls.Add(tabPageSettings);
        tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
        tabControl1.HeadBackgroundColor = System.Drawing.SystemColors.Control;
        tabControl1.HeadForeColor = System.Drawing.SystemColors.ControlText;
        tabControl1.Location = new System.Drawing.Point(3, 341);
        tabControl1.Name = "tabControl1";
        tabControl1.SelectedIndex = 0;
        tabControl1.Size = new System.Drawing.Size(1203, 327);
        tabControl1.TabIndex = 34;
        // 
        // tabPageGridMap
        // 
        tabPageGridMap.BackColor = System.Drawing.Color.LightSteelBlue;
        tabPageGridMap.Controls.Add(tableLayoutPanel2);
        tabPageGridMap.Location = new System.Drawing.Point(4, 23);
        tabPageGridMap.Name = "tabPageGridMap";
        tabPageGridMap.Padding = new System.Windows.Forms.Padding(3);
        tabPageGridMap.Size = new System.Drawing.Size(1195, 300);
        tabPageGridMap.TabIndex = 4;
        tabPageGridMap.Text = "GridMap";
        // 
        // tableLayoutPanel2
        // 
        tableLayoutPanel2.ColumnCount = 2;
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        tableLayoutPanel2.Controls.Add(ucMapControl1, 1, 0);
        tableLayoutPanel2.Controls.Add(ucMapImage1, 0, 0);
        tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
        tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
        tableLayoutPanel2.Name = "tableLayoutPanel2";
        tableLayoutPanel2.RowCount = 1;
        tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        tableLayoutPanel2.Size = new System.Drawing.Size(1189, 294);
        tableLayoutPanel2.TabIndex = 0;
        // 
        // ucMapControl1
        // 
        ucMapControl1.Cursor = System.Windows.Forms.Cursors.Default;
        ucMapControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        ucMapControl1.Font = new System.Drawing.Font("Segoe UI", 9F);
        ucMapControl1.GridSquare = "";
        ucMapControl1.GridsquarePrecision = 0;
        ucMapControl1.Location = new System.Drawing.Point(597, 3);
        ucMapControl1.MaxZoom = 18;
        ucMapControl1.MinimumSize = new System.Drawing.Size(385, 100);
        ucMapControl1.MinZoom = 0;
        ucMapControl1.Name = "ucMapControl1";
        ucMapControl1.Size = new System.Drawing.Size(589, 288);
        ucMapControl1.TabIndex = 0;
        ucMapControl1.Zoom = 2D;
        // 
        // ucMapImage1
        // 
        ucMapImage1.AutoUpdate = true;
        ucMapImage1.Dock = System.Windows.Forms.DockStyle.Fill;
        ucMapImage1.Image = (Image)resources.GetObject("ucMapImage1.Image");
        ucMapImage1.Location = new System.Drawing.Point(3, 3);
        ucMapImage1.MapMode = NORDABEX.Common.MapModeEnum.BTCI;
        ucMapImage1.Name = "ucMapImage1";
        ucMapImage1.Size = new System.Drawing.Size(588, 288);
        ucMapImage1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        ucMapImage1.TabIndex = 1;
        ucMapImage1.TabStop = false;
        // 
        // tabPageLogTab
        // 
        tabPageLogTab.Controls.Add(ucQsoGrid1);
        tabPageLogTab.Location = new System.Drawing.Point(4, 23);
        tabPageLogTab.Name = "tabPageLogTab";
        tabPageLogTab.Padding = new System.Windows.Forms.Padding(3);
        tabPageLogTab.Size = new System.Drawing.Size(1195, 303);
        tabPageLogTab.TabIndex = 5;
        tabPageLogTab.Text = "Log";
        tabPageLogTab.UseVisualStyleBackColor = true;
        // 
        // ucQsoGrid1
        // 
        ucQsoGrid1.AllowDetach = false;
        ucQsoGrid1.AllowUpdates = true;
        ucQsoGrid1.AllowUserToDeleteRows = true;
        ucQsoGrid1.AllowUserToRefresh = true;
        ucQsoGrid1.AutonomousGrid = true;
        ucQsoGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
        ucQsoGrid1.FixedQueryParameters = null;
        ucQsoGrid1.FixedSortParameters = null;
        ucQsoGrid1.Font = new System.Drawing.Font("Segoe UI", 9F);
        ucQsoGrid1.GridName = "main";
        ucQsoGrid1.Location = new System.Drawing.Point(3, 3);
        ucQsoGrid1.Name = "ucQsoGrid1";
        ucQsoGrid1.Size = new System.Drawing.Size(1189, 297);
        ucQsoGrid1.StoreDataObject = false;
        ucQsoGrid1.TabIndex = 0;
        ucQsoGrid1.ToolStripBackColor = System.Drawing.Color.LightSteelBlue;
        ucQsoGrid1.ToolStripForeColor = System.Drawing.SystemColors.ControlText;
        // 
        // tabPageClusterTab
        // 
        tabPageClusterTab.BackColor = System.Drawing.Color.LightSteelBlue;
        tabPageClusterTab.Controls.Add(ucCluster1);
        tabPageClusterTab.Location = new System.Drawing.Point(4, 23);
        tabPageClusterTab.Name = "tabPageClusterTab";
        tabPageClusterTab.Padding = new System.Windows.Forms.Padding(3);
        tabPageClusterTab.Size = new System.Drawing.Size(1195, 303);
        tabPageClusterTab.TabIndex = 3;
        tabPageClusterTab.Text = "Spot";
        // 
        // ucCluster1
        // 
        ucCluster1.ClusterKey = "main";
        ucCluster1.ClusterTarget = NORDABEX.Common.EventSourceEnum.KEYER;
        ucCluster1.CurrentBeam = NORDABEX.Common.ClusterBeamEnum.NONE;
        ucCluster1.Dock = System.Windows.Forms.DockStyle.Fill;
        ucCluster1.Font = new System.Drawing.Font("Segoe UI", 9F);
        ucCluster1.Location = new System.Drawing.Point(3, 3);
        ucCluster1.LongPath = false;
        ucCluster1.Name = "ucCluster1";
        ucCluster1.Size = new System.Drawing.Size(1189, 297);
        ucCluster1.TabIndex = 0;
        // 
        // tabPage_KeyerTab
        // 
        tabPage_KeyerTab.BackColor = System.Drawing.Color.LightSteelBlue;
        tabPage_KeyerTab.Controls.Add(workArea);
        tabPage_KeyerTab.Location = new System.Drawing.Point(4, 23);
        tabPage_KeyerTab.Name = "tabPage_KeyerTab";
        tabPage_KeyerTab.Padding = new System.Windows.Forms.Padding(3);
        tabPage_KeyerTab.Size = new System.Drawing.Size(1195, 303);
        tabPage_KeyerTab.TabIndex = 0;
        tabPage_KeyerTab.Text = "KeyerTab";
        // 
        // workArea
        // 
        workArea.AutoScroll = true;
        workArea.AutoScrollMargin = new System.Drawing.Size(0, 5);
        workArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        workArea.ColumnCount = 5;
        workArea.ColumnStyles.Add(new ColumnStyle());
        workArea.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        workArea.ColumnStyles.Add(new ColumnStyle());
        workArea.ColumnStyles.Add(new ColumnStyle());
        workArea.ColumnStyles.Add(new ColumnStyle());
        workArea.Controls.Add(label24, 0, 0);
        workArea.Controls.Add(btnF12, 4, 11);
        workArea.Controls.Add(txtCaption12, 3, 11);
        workArea.Controls.Add(btnF11, 4, 10);
        workArea.Controls.Add(txtF1, 1, 0);
        workArea.Controls.Add(btnF10, 4, 9);
        workArea.Controls.Add(txtCaption11, 3, 10);
        workArea.Controls.Add(btnF9, 4, 8);
        workArea.Controls.Add(txtF12, 1, 11);
        workArea.Controls.Add(btnF8, 4, 7);
        workArea.Controls.Add(txtCaption10, 3, 9);
        workArea.Controls.Add(btnF7, 4, 6);
        workArea.Controls.Add(label11, 2, 0);
        workArea.Controls.Add(btnF6, 4, 5);
        workArea.Controls.Add(txtCaption9, 3, 8);
        workArea.Controls.Add(btnF5, 4, 4);
        workArea.Controls.Add(ucOkCancelDelete1, 3, 12);
        workArea.Controls.Add(txtCaption1, 3, 0);
        workArea.Controls.Add(btnF4, 4, 3);
        workArea.Controls.Add(txtCaption8, 3, 7);
        workArea.Controls.Add(btnF3, 4, 2);
        workArea.Controls.Add(txtF11, 1, 10);
        workArea.Controls.Add(btnF2, 4, 1);
        workArea.Controls.Add(txtCaption7, 3, 6);
        workArea.Controls.Add(btnF1, 4, 0);
        workArea.Controls.Add(txtCaption6, 3, 5);
        workArea.Controls.Add(label3, 0, 1);
        workArea.Controls.Add(txtCaption5, 3, 4);
        workArea.Controls.Add(label7, 0, 2);
        workArea.Controls.Add(txtCaption4, 3, 3);
        workArea.Controls.Add(label8, 0, 3);
        workArea.Controls.Add(txtCaption3, 3, 2);
        workArea.Controls.Add(label9, 0, 4);
        workArea.Controls.Add(txtCaption2, 3, 1);
        workArea.Controls.Add(label10, 0, 5);
        workArea.Controls.Add(label17, 2, 11);
        workArea.Controls.Add(label15, 0, 6);
        workArea.Controls.Add(label16, 0, 7);
        workArea.Controls.Add(label12, 2, 10);
        workArea.Controls.Add(label18, 0, 8);
        workArea.Controls.Add(label21, 0, 9);
        workArea.Controls.Add(label13, 2, 9);
        workArea.Controls.Add(txtF10, 1, 9);
        workArea.Controls.Add(label14, 2, 8);
        workArea.Controls.Add(label29, 0, 10);
        workArea.Controls.Add(label28, 2, 7);
        workArea.Controls.Add(txtF9, 1, 8);
        workArea.Controls.Add(label20, 2, 6);
        workArea.Controls.Add(label23, 0, 11);
        workArea.Controls.Add(label27, 2, 5);
        workArea.Controls.Add(txtF8, 1, 7);
        workArea.Controls.Add(label26, 2, 4);
        workArea.Controls.Add(txtF2, 1, 1);
        workArea.Controls.Add(label25, 2, 3);
        workArea.Controls.Add(txtF7, 1, 6);
        workArea.Controls.Add(label22, 2, 2);
        workArea.Controls.Add(txtF3, 1, 2);
        workArea.Controls.Add(label19, 2, 1);
        workArea.Controls.Add(txtF6, 1, 5);
        workArea.Controls.Add(txtF4, 1, 3);
        workArea.Controls.Add(txtF5, 1, 4);
        workArea.Controls.Add(ucLabelRow1Macros, 1, 12);
        workArea.Dock = System.Windows.Forms.DockStyle.Fill;
        workArea.Location = new System.Drawing.Point(3, 3);
        workArea.MinimumSize = new System.Drawing.Size(0, 300);
        workArea.Name = "workArea";
        workArea.RowCount = 13;
        workArea.RowStyles.Add(new RowStyle());
        workArea.RowStyles.Add(new RowStyle());
        workArea.RowStyles.Add(new RowStyle());
        workArea.RowStyles.Add(new RowStyle());
        workArea.RowStyles.Add(new RowStyle());
        workArea.RowStyles.Add(new RowStyle());
        workArea.RowStyles.Add(new RowStyle());
        workArea.RowStyles.Add(new RowStyle());
        workArea.RowStyles.Add(new RowStyle());
        workArea.RowStyles.Add(new RowStyle());
        workArea.RowStyles.Add(new RowStyle());
        workArea.RowStyles.Add(new RowStyle());
        workArea.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        workArea.Size = new System.Drawing.Size(1189, 300);
        workArea.TabIndex = 277;
        // 
        // label24
        // 
        label24.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label24.AutoSize = true;
        label24.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label24.Location = new System.Drawing.Point(0, 4);
        label24.Margin = new System.Windows.Forms.Padding(0);
        label24.Name = "label24";
        label24.Size = new System.Drawing.Size(58, 13);
        label24.TabIndex = 241;
        label24.Text = "My Loc";
        // 
        // btnF12
        // 
        btnF12.Anchor = System.Windows.Forms.AnchorStyles.Left;
        btnF12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnF12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnF12.Location = new System.Drawing.Point(1102, 231);
        btnF12.Margin = new System.Windows.Forms.Padding(0);
        btnF12.Name = "btnF12";
        btnF12.Size = new System.Drawing.Size(87, 21);
        btnF12.TabIndex = 275;
        btnF12.TabStop = false;
        btnF12.Tag = "12";
        btnF12.Text = "F12";
        btnF12.UseVisualStyleBackColor = true;
        btnF12.Click += new System.EventHandler(btnF_Click);
        // 
        // txtCaption12
        // 
        txtCaption12.BackColor = System.Drawing.Color.NavajoWhite;
        txtCaption12.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtCaption12.Dock = System.Windows.Forms.DockStyle.Fill;
        txtCaption12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtCaption12.Location = new System.Drawing.Point(1001, 231);
        txtCaption12.Margin = new System.Windows.Forms.Padding(0);
        txtCaption12.MaxLength = 10;
        txtCaption12.Name = "txtCaption12";
        txtCaption12.Size = new System.Drawing.Size(101, 21);
        txtCaption12.TabIndex = 240;
        txtCaption12.Tag = "12";
        txtCaption12.TextChanged += new System.EventHandler(txtF_TextChanged);
        // 
        // btnF11
        // 
        btnF11.Anchor = System.Windows.Forms.AnchorStyles.Left;
        btnF11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnF11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnF11.Location = new System.Drawing.Point(1102, 210);
        btnF11.Margin = new System.Windows.Forms.Padding(0);
        btnF11.Name = "btnF11";
        btnF11.Size = new System.Drawing.Size(87, 21);
        btnF11.TabIndex = 272;
        btnF11.TabStop = false;
        btnF11.Tag = "11";
        btnF11.Text = "F11";
        btnF11.UseVisualStyleBackColor = true;
        btnF11.Click += new System.EventHandler(btnF_Click);
        // 
        // txtF1
        // 
        txtF1.BackColor = System.Drawing.Color.NavajoWhite;
        txtF1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtF1.Dock = System.Windows.Forms.DockStyle.Fill;
        txtF1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtF1.Location = new System.Drawing.Point(64, 0);
        txtF1.Margin = new System.Windows.Forms.Padding(0);
        txtF1.MaxLength = 128;
        txtF1.Name = "txtF1";
        txtF1.Size = new System.Drawing.Size(878, 21);
        txtF1.TabIndex = 217;
        txtF1.Tag = "1";
        txtF1.Enter += new System.EventHandler(txtF_Enter);
        // 
        // btnF10
        // 
        btnF10.Anchor = System.Windows.Forms.AnchorStyles.Left;
        btnF10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnF10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnF10.Location = new System.Drawing.Point(1102, 189);
        btnF10.Margin = new System.Windows.Forms.Padding(0);
        btnF10.Name = "btnF10";
        btnF10.Size = new System.Drawing.Size(87, 21);
        btnF10.TabIndex = 260;
        btnF10.TabStop = false;
        btnF10.Tag = "10";
        btnF10.Text = "F10";
        btnF10.UseVisualStyleBackColor = true;
        btnF10.Click += new System.EventHandler(btnF_Click);
        // 
        // txtCaption11
        // 
        txtCaption11.BackColor = System.Drawing.Color.NavajoWhite;
        txtCaption11.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtCaption11.Dock = System.Windows.Forms.DockStyle.Fill;
        txtCaption11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtCaption11.Location = new System.Drawing.Point(1001, 210);
        txtCaption11.Margin = new System.Windows.Forms.Padding(0);
        txtCaption11.MaxLength = 10;
        txtCaption11.Name = "txtCaption11";
        txtCaption11.Size = new System.Drawing.Size(101, 21);
        txtCaption11.TabIndex = 238;
        txtCaption11.Tag = "11";
        txtCaption11.TextChanged += new System.EventHandler(txtF_TextChanged);
        // 
        // btnF9
        // 
        btnF9.Anchor = System.Windows.Forms.AnchorStyles.Left;
        btnF9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnF9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnF9.Location = new System.Drawing.Point(1102, 168);
        btnF9.Margin = new System.Windows.Forms.Padding(0);
        btnF9.Name = "btnF9";
        btnF9.Size = new System.Drawing.Size(87, 21);
        btnF9.TabIndex = 258;
        btnF9.TabStop = false;
        btnF9.Tag = "9";
        btnF9.Text = "F9";
        btnF9.UseVisualStyleBackColor = true;
        btnF9.Click += new System.EventHandler(btnF_Click);
        // 
        // txtF12
        // 
        txtF12.BackColor = System.Drawing.Color.NavajoWhite;
        txtF12.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtF12.Dock = System.Windows.Forms.DockStyle.Fill;
        txtF12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtF12.Location = new System.Drawing.Point(64, 231);
        txtF12.Margin = new System.Windows.Forms.Padding(0);
        txtF12.MaxLength = 128;
        txtF12.Name = "txtF12";
        txtF12.Size = new System.Drawing.Size(878, 21);
        txtF12.TabIndex = 239;
        txtF12.Tag = "12";
        txtF12.Enter += new System.EventHandler(txtF_Enter);
        // 
        // btnF8
        // 
        btnF8.Anchor = System.Windows.Forms.AnchorStyles.Left;
        btnF8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnF8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnF8.Location = new System.Drawing.Point(1102, 147);
        btnF8.Margin = new System.Windows.Forms.Padding(0);
        btnF8.Name = "btnF8";
        btnF8.Size = new System.Drawing.Size(87, 21);
        btnF8.TabIndex = 256;
        btnF8.TabStop = false;
        btnF8.Tag = "8";
        btnF8.Text = "F8";
        btnF8.UseVisualStyleBackColor = true;
        btnF8.Click += new System.EventHandler(btnF_Click);
        // 
        // txtCaption10
        // 
        txtCaption10.BackColor = System.Drawing.Color.NavajoWhite;
        txtCaption10.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtCaption10.Dock = System.Windows.Forms.DockStyle.Fill;
        txtCaption10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtCaption10.Location = new System.Drawing.Point(1001, 189);
        txtCaption10.Margin = new System.Windows.Forms.Padding(0);
        txtCaption10.MaxLength = 10;
        txtCaption10.Name = "txtCaption10";
        txtCaption10.Size = new System.Drawing.Size(101, 21);
        txtCaption10.TabIndex = 236;
        txtCaption10.Tag = "10";
        txtCaption10.TextChanged += new System.EventHandler(txtF_TextChanged);
        // 
        // btnF7
        // 
        btnF7.Anchor = System.Windows.Forms.AnchorStyles.Left;
        btnF7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnF7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnF7.Location = new System.Drawing.Point(1102, 126);
        btnF7.Margin = new System.Windows.Forms.Padding(0);
        btnF7.Name = "btnF7";
        btnF7.Size = new System.Drawing.Size(87, 21);
        btnF7.TabIndex = 255;
        btnF7.TabStop = false;
        btnF7.Tag = "7";
        btnF7.Text = "F7";
        btnF7.UseVisualStyleBackColor = true;
        btnF7.Click += new System.EventHandler(btnF_Click);
        // 
        // label11
        // 
        label11.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label11.AutoSize = true;
        label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label11.Location = new System.Drawing.Point(943, 4);
        label11.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        label11.Name = "label11";
        label11.Size = new System.Drawing.Size(58, 13);
        label11.TabIndex = 261;
        label11.Text = "Encoder8";
        // 
        // btnF6
        // 
        btnF6.Anchor = System.Windows.Forms.AnchorStyles.Left;
        btnF6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnF6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnF6.Location = new System.Drawing.Point(1102, 105);
        btnF6.Margin = new System.Windows.Forms.Padding(0);
        btnF6.Name = "btnF6";
        btnF6.Size = new System.Drawing.Size(87, 21);
        btnF6.TabIndex = 252;
        btnF6.TabStop = false;
        btnF6.Tag = "6";
        btnF6.Text = "F6";
        btnF6.UseVisualStyleBackColor = true;
        btnF6.Click += new System.EventHandler(btnF_Click);
        // 
        // txtCaption9
        // 
        txtCaption9.BackColor = System.Drawing.Color.NavajoWhite;
        txtCaption9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtCaption9.Dock = System.Windows.Forms.DockStyle.Fill;
        txtCaption9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtCaption9.Location = new System.Drawing.Point(1001, 168);
        txtCaption9.Margin = new System.Windows.Forms.Padding(0);
        txtCaption9.MaxLength = 10;
        txtCaption9.Name = "txtCaption9";
        txtCaption9.Size = new System.Drawing.Size(101, 21);
        txtCaption9.TabIndex = 234;
        txtCaption9.Tag = "9";
        txtCaption9.TextChanged += new System.EventHandler(txtF_TextChanged);
        // 
        // btnF5
        // 
        btnF5.Anchor = System.Windows.Forms.AnchorStyles.Left;
        btnF5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnF5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnF5.Location = new System.Drawing.Point(1102, 84);
        btnF5.Margin = new System.Windows.Forms.Padding(0);
        btnF5.Name = "btnF5";
        btnF5.Size = new System.Drawing.Size(87, 21);
        btnF5.TabIndex = 250;
        btnF5.TabStop = false;
        btnF5.Tag = "5";
        btnF5.Text = "F5";
        btnF5.UseVisualStyleBackColor = true;
        btnF5.Click += new System.EventHandler(btnF_Click);
        // 
        // ucOkCancelDelete1
        // 
        workArea.SetColumnSpan(ucOkCancelDelete1, 2);
        ucOkCancelDelete1.Font = new System.Drawing.Font("Segoe UI", 9F);
        ucOkCancelDelete1.Location = new System.Drawing.Point(1004, 255);
        ucOkCancelDelete1.MaximumSize = new System.Drawing.Size(180, 30);
        ucOkCancelDelete1.MinimumSize = new System.Drawing.Size(150, 30);
        ucOkCancelDelete1.Name = "ucOkCancelDelete1";
        ucOkCancelDelete1.ShowAdd = false;
        ucOkCancelDelete1.ShowCancel = false;
        ucOkCancelDelete1.ShowDelete = false;
        ucOkCancelDelete1.ShowLoad = false;
        ucOkCancelDelete1.ShowOk = false;
        ucOkCancelDelete1.ShowSave = false;
        ucOkCancelDelete1.Size = new System.Drawing.Size(180, 30);
        ucOkCancelDelete1.TabIndex = 36;
        // 
        // txtCaption1
        // 
        txtCaption1.BackColor = System.Drawing.Color.NavajoWhite;
        txtCaption1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtCaption1.Dock = System.Windows.Forms.DockStyle.Fill;
        txtCaption1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtCaption1.Location = new System.Drawing.Point(1001, 0);
        txtCaption1.Margin = new System.Windows.Forms.Padding(0);
        txtCaption1.MaxLength = 10;
        txtCaption1.Name = "txtCaption1";
        txtCaption1.Size = new System.Drawing.Size(101, 21);
        txtCaption1.TabIndex = 218;
        txtCaption1.Tag = "1";
        txtCaption1.TextChanged += new System.EventHandler(txtF_TextChanged);
        // 
        // btnF4
        // 
        btnF4.Anchor = System.Windows.Forms.AnchorStyles.Left;
        btnF4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnF4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnF4.Location = new System.Drawing.Point(1102, 63);
        btnF4.Margin = new System.Windows.Forms.Padding(0);
        btnF4.Name = "btnF4";
        btnF4.Size = new System.Drawing.Size(87, 21);
        btnF4.TabIndex = 248;
        btnF4.TabStop = false;
        btnF4.Tag = "4";
        btnF4.Text = "F4";
        btnF4.UseVisualStyleBackColor = true;
        btnF4.Click += new System.EventHandler(btnF_Click);
        // 
        // txtCaption8
        // 
        txtCaption8.BackColor = System.Drawing.Color.NavajoWhite;
        txtCaption8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtCaption8.Dock = System.Windows.Forms.DockStyle.Fill;
        txtCaption8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtCaption8.Location = new System.Drawing.Point(1001, 147);
        txtCaption8.Margin = new System.Windows.Forms.Padding(0);
        txtCaption8.MaxLength = 10;
        txtCaption8.Name = "txtCaption8";
        txtCaption8.Size = new System.Drawing.Size(101, 21);
        txtCaption8.TabIndex = 232;
        txtCaption8.Tag = "8";
        txtCaption8.TextChanged += new System.EventHandler(txtF_TextChanged);
        // 
        // btnF3
        // 
        btnF3.Anchor = System.Windows.Forms.AnchorStyles.Left;
        btnF3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnF3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnF3.Location = new System.Drawing.Point(1102, 42);
        btnF3.Margin = new System.Windows.Forms.Padding(0);
        btnF3.Name = "btnF3";
        btnF3.Size = new System.Drawing.Size(87, 21);
        btnF3.TabIndex = 246;
        btnF3.TabStop = false;
        btnF3.Tag = "3";
        btnF3.Text = "F3";
        btnF3.UseVisualStyleBackColor = true;
        btnF3.Click += new System.EventHandler(btnF_Click);
        // 
        // txtF11
        // 
        txtF11.BackColor = System.Drawing.Color.NavajoWhite;
        txtF11.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtF11.Dock = System.Windows.Forms.DockStyle.Fill;
        txtF11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtF11.Location = new System.Drawing.Point(64, 210);
        txtF11.Margin = new System.Windows.Forms.Padding(0);
        txtF11.MaxLength = 128;
        txtF11.Name = "txtF11";
        txtF11.Size = new System.Drawing.Size(878, 21);
        txtF11.TabIndex = 237;
        txtF11.Tag = "11";
        txtF11.Enter += new System.EventHandler(txtF_Enter);
        // 
        // btnF2
        // 
        btnF2.Anchor = System.Windows.Forms.AnchorStyles.Left;
        btnF2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnF2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnF2.Location = new System.Drawing.Point(1102, 21);
        btnF2.Margin = new System.Windows.Forms.Padding(0);
        btnF2.Name = "btnF2";
        btnF2.Size = new System.Drawing.Size(87, 21);
        btnF2.TabIndex = 244;
        btnF2.TabStop = false;
        btnF2.Tag = "2";
        btnF2.Text = "F2";
        btnF2.UseVisualStyleBackColor = true;
        btnF2.Click += new System.EventHandler(btnF_Click);
        // 
        // txtCaption7
        // 
        txtCaption7.BackColor = System.Drawing.Color.NavajoWhite;
        txtCaption7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtCaption7.Dock = System.Windows.Forms.DockStyle.Fill;
        txtCaption7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtCaption7.Location = new System.Drawing.Point(1001, 126);
        txtCaption7.Margin = new System.Windows.Forms.Padding(0);
        txtCaption7.MaxLength = 10;
        txtCaption7.Name = "txtCaption7";
        txtCaption7.Size = new System.Drawing.Size(101, 21);
        txtCaption7.TabIndex = 230;
        txtCaption7.Tag = "7";
        txtCaption7.TextChanged += new System.EventHandler(txtF_TextChanged);
        // 
        // btnF1
        // 
        btnF1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        btnF1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        btnF1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        btnF1.Location = new System.Drawing.Point(1102, 0);
        btnF1.Margin = new System.Windows.Forms.Padding(0);
        btnF1.Name = "btnF1";
        btnF1.Size = new System.Drawing.Size(87, 21);
        btnF1.TabIndex = 242;
        btnF1.TabStop = false;
        btnF1.Tag = "1";
        btnF1.Text = "F1";
        btnF1.UseVisualStyleBackColor = true;
        btnF1.Click += new System.EventHandler(btnF_Click);
        // 
        // txtCaption6
        // 
        txtCaption6.BackColor = System.Drawing.Color.NavajoWhite;
        txtCaption6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtCaption6.Dock = System.Windows.Forms.DockStyle.Fill;
        txtCaption6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtCaption6.Location = new System.Drawing.Point(1001, 105);
        txtCaption6.Margin = new System.Windows.Forms.Padding(0);
        txtCaption6.MaxLength = 10;
        txtCaption6.Name = "txtCaption6";
        txtCaption6.Size = new System.Drawing.Size(101, 21);
        txtCaption6.TabIndex = 228;
        txtCaption6.Tag = "6";
        txtCaption6.TextChanged += new System.EventHandler(txtF_TextChanged);
        // 
        // label3
        // 
        label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label3.AutoSize = true;
        label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label3.Location = new System.Drawing.Point(0, 25);
        label3.Margin = new System.Windows.Forms.Padding(0);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(58, 13);
        label3.TabIndex = 243;
        label3.Text = "Encoder5";
        // 
        // txtCaption5
        // 
        txtCaption5.BackColor = System.Drawing.Color.NavajoWhite;
        txtCaption5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtCaption5.Dock = System.Windows.Forms.DockStyle.Fill;
        txtCaption5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtCaption5.Location = new System.Drawing.Point(1001, 84);
        txtCaption5.Margin = new System.Windows.Forms.Padding(0);
        txtCaption5.MaxLength = 10;
        txtCaption5.Name = "txtCaption5";
        txtCaption5.Size = new System.Drawing.Size(101, 21);
        txtCaption5.TabIndex = 226;
        txtCaption5.Tag = "5";
        txtCaption5.TextChanged += new System.EventHandler(txtF_TextChanged);
        // 
        // label7
        // 
        label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label7.AutoSize = true;
        label7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label7.Location = new System.Drawing.Point(0, 46);
        label7.Margin = new System.Windows.Forms.Padding(0);
        label7.Name = "label7";
        label7.Size = new System.Drawing.Size(58, 13);
        label7.TabIndex = 245;
        label7.Text = "Encoder4";
        // 
        // txtCaption4
        // 
        txtCaption4.BackColor = System.Drawing.Color.NavajoWhite;
        txtCaption4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtCaption4.Dock = System.Windows.Forms.DockStyle.Fill;
        txtCaption4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtCaption4.Location = new System.Drawing.Point(1001, 63);
        txtCaption4.Margin = new System.Windows.Forms.Padding(0);
        txtCaption4.MaxLength = 10;
        txtCaption4.Name = "txtCaption4";
        txtCaption4.Size = new System.Drawing.Size(101, 21);
        txtCaption4.TabIndex = 224;
        txtCaption4.Tag = "4";
        txtCaption4.TextChanged += new System.EventHandler(txtF_TextChanged);
        // 
        // label8
        // 
        label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label8.AutoSize = true;
        label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label8.Location = new System.Drawing.Point(0, 67);
        label8.Margin = new System.Windows.Forms.Padding(0);
        label8.Name = "label8";
        label8.Size = new System.Drawing.Size(58, 13);
        label8.TabIndex = 247;
        label8.Text = "Encoder3";
        // 
        // txtCaption3
        // 
        txtCaption3.BackColor = System.Drawing.Color.NavajoWhite;
        txtCaption3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtCaption3.Dock = System.Windows.Forms.DockStyle.Fill;
        txtCaption3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtCaption3.Location = new System.Drawing.Point(1001, 42);
        txtCaption3.Margin = new System.Windows.Forms.Padding(0);
        txtCaption3.MaxLength = 10;
        txtCaption3.Name = "txtCaption3";
        txtCaption3.Size = new System.Drawing.Size(101, 21);
        txtCaption3.TabIndex = 222;
        txtCaption3.Tag = "3";
        txtCaption3.TextChanged += new System.EventHandler(txtF_TextChanged);
        // 
        // label9
        // 
        label9.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label9.AutoSize = true;
        label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label9.Location = new System.Drawing.Point(0, 88);
        label9.Margin = new System.Windows.Forms.Padding(0);
        label9.Name = "label9";
        label9.Size = new System.Drawing.Size(58, 13);
        label9.TabIndex = 249;
        label9.Text = "Encoder2";
        // 
        // txtCaption2
        // 
        txtCaption2.BackColor = System.Drawing.Color.NavajoWhite;
        txtCaption2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtCaption2.Dock = System.Windows.Forms.DockStyle.Fill;
        txtCaption2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtCaption2.Location = new System.Drawing.Point(1001, 21);
        txtCaption2.Margin = new System.Windows.Forms.Padding(0);
        txtCaption2.MaxLength = 10;
        txtCaption2.Name = "txtCaption2";
        txtCaption2.Size = new System.Drawing.Size(101, 21);
        txtCaption2.TabIndex = 220;
        txtCaption2.Tag = "2";
        txtCaption2.TextChanged += new System.EventHandler(txtF_TextChanged);
        // 
        // label10
        // 
        label10.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label10.AutoSize = true;
        label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label10.Location = new System.Drawing.Point(0, 109);
        label10.Margin = new System.Windows.Forms.Padding(0);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(58, 13);
        label10.TabIndex = 251;
        label10.Text = "Encoder1";
        // 
        // label17
        // 
        label17.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label17.AutoSize = true;
        label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label17.Location = new System.Drawing.Point(943, 235);
        label17.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        label17.Name = "label17";
        label17.Size = new System.Drawing.Size(58, 13);
        label17.TabIndex = 276;
        label17.Text = "Encoder8";
        // 
        // label15
        // 
        label15.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label15.AutoSize = true;
        label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label15.Location = new System.Drawing.Point(0, 130);
        label15.Margin = new System.Windows.Forms.Padding(0);
        label15.Name = "label15";
        label15.Size = new System.Drawing.Size(58, 13);
        label15.TabIndex = 253;
        label15.Text = "Encoder11";
        // 
        // label16
        // 
        label16.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label16.AutoSize = true;
        label16.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label16.Location = new System.Drawing.Point(0, 151);
        label16.Margin = new System.Windows.Forms.Padding(0);
        label16.Name = "label16";
        label16.Size = new System.Drawing.Size(58, 13);
        label16.TabIndex = 254;
        label16.Text = "Encoder10";
        // 
        // label12
        // 
        label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label12.AutoSize = true;
        label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label12.Location = new System.Drawing.Point(943, 214);
        label12.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        label12.Name = "label12";
        label12.Size = new System.Drawing.Size(58, 13);
        label12.TabIndex = 273;
        label12.Text = "Encoder8";
        // 
        // label18
        // 
        label18.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label18.AutoSize = true;
        label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label18.Location = new System.Drawing.Point(0, 172);
        label18.Margin = new System.Windows.Forms.Padding(0);
        label18.Name = "label18";
        label18.Size = new System.Drawing.Size(58, 13);
        label18.TabIndex = 257;
        label18.Text = "Encoder9";
        // 
        // label21
        // 
        label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label21.AutoSize = true;
        label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label21.Location = new System.Drawing.Point(0, 193);
        label21.Margin = new System.Windows.Forms.Padding(0);
        label21.Name = "label21";
        label21.Size = new System.Drawing.Size(64, 13);
        label21.TabIndex = 259;
        label21.Text = "Check Rst";
        // 
        // label13
        // 
        label13.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label13.AutoSize = true;
        label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label13.Location = new System.Drawing.Point(943, 193);
        label13.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        label13.Name = "label13";
        label13.Size = new System.Drawing.Size(58, 13);
        label13.TabIndex = 270;
        label13.Text = "Encoder8";
        // 
        // txtF10
        // 
        txtF10.BackColor = System.Drawing.Color.NavajoWhite;
        txtF10.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtF10.Dock = System.Windows.Forms.DockStyle.Fill;
        txtF10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtF10.Location = new System.Drawing.Point(64, 189);
        txtF10.Margin = new System.Windows.Forms.Padding(0);
        txtF10.MaxLength = 128;
        txtF10.Name = "txtF10";
        txtF10.Size = new System.Drawing.Size(878, 21);
        txtF10.TabIndex = 235;
        txtF10.Tag = "10";
        txtF10.Enter += new System.EventHandler(txtF_Enter);
        // 
        // label14
        // 
        label14.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label14.AutoSize = true;
        label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label14.Location = new System.Drawing.Point(943, 172);
        label14.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        label14.Name = "label14";
        label14.Size = new System.Drawing.Size(58, 13);
        label14.TabIndex = 269;
        label14.Text = "Encoder8";
        // 
        // label29
        // 
        label29.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label29.AutoSize = true;
        label29.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label29.Location = new System.Drawing.Point(0, 214);
        label29.Margin = new System.Windows.Forms.Padding(0);
        label29.Name = "label29";
        label29.Size = new System.Drawing.Size(64, 13);
        label29.TabIndex = 271;
        label29.Text = "Macro F11";
        // 
        // label28
        // 
        label28.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label28.AutoSize = true;
        label28.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label28.Location = new System.Drawing.Point(943, 151);
        label28.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        label28.Name = "label28";
        label28.Size = new System.Drawing.Size(58, 13);
        label28.TabIndex = 268;
        label28.Text = "Encoder8";
        // 
        // txtF9
        // 
        txtF9.BackColor = System.Drawing.Color.NavajoWhite;
        txtF9.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtF9.Dock = System.Windows.Forms.DockStyle.Fill;
        txtF9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtF9.Location = new System.Drawing.Point(64, 168);
        txtF9.Margin = new System.Windows.Forms.Padding(0);
        txtF9.MaxLength = 128;
        txtF9.Name = "txtF9";
        txtF9.Size = new System.Drawing.Size(878, 21);
        txtF9.TabIndex = 233;
        txtF9.Tag = "9";
        txtF9.Enter += new System.EventHandler(txtF_Enter);
        // 
        // label20
        // 
        label20.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label20.AutoSize = true;
        label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label20.Location = new System.Drawing.Point(943, 130);
        label20.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        label20.Name = "label20";
        label20.Size = new System.Drawing.Size(58, 13);
        label20.TabIndex = 267;
        label20.Text = "Encoder8";
        // 
        // label23
        // 
        label23.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label23.AutoSize = true;
        label23.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label23.Location = new System.Drawing.Point(0, 235);
        label23.Margin = new System.Windows.Forms.Padding(0);
        label23.Name = "label23";
        label23.Size = new System.Drawing.Size(64, 13);
        label23.TabIndex = 274;
        label23.Text = "Your Name";
        // 
        // label27
        // 
        label27.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label27.AutoSize = true;
        label27.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label27.Location = new System.Drawing.Point(943, 109);
        label27.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        label27.Name = "label27";
        label27.Size = new System.Drawing.Size(58, 13);
        label27.TabIndex = 266;
        label27.Text = "Encoder8";
        // 
        // txtF8
        // 
        txtF8.BackColor = System.Drawing.Color.NavajoWhite;
        txtF8.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtF8.Dock = System.Windows.Forms.DockStyle.Fill;
        txtF8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtF8.Location = new System.Drawing.Point(64, 147);
        txtF8.Margin = new System.Windows.Forms.Padding(0);
        txtF8.MaxLength = 128;
        txtF8.Name = "txtF8";
        txtF8.Size = new System.Drawing.Size(878, 21);
        txtF8.TabIndex = 231;
        txtF8.Tag = "8";
        txtF8.Enter += new System.EventHandler(txtF_Enter);
        // 
        // label26
        // 
        label26.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label26.AutoSize = true;
        label26.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label26.Location = new System.Drawing.Point(943, 88);
        label26.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        label26.Name = "label26";
        label26.Size = new System.Drawing.Size(58, 13);
        label26.TabIndex = 265;
        label26.Text = "Encoder8";
        // 
        // txtF2
        // 
        txtF2.BackColor = System.Drawing.Color.NavajoWhite;
        txtF2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtF2.Dock = System.Windows.Forms.DockStyle.Fill;
        txtF2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtF2.Location = new System.Drawing.Point(64, 21);
        txtF2.Margin = new System.Windows.Forms.Padding(0);
        txtF2.MaxLength = 128;
        txtF2.Name = "txtF2";
        txtF2.Size = new System.Drawing.Size(878, 21);
        txtF2.TabIndex = 219;
        txtF2.Tag = "2";
        txtF2.Enter += new System.EventHandler(txtF_Enter);
        // 
        // label25
        // 
        label25.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label25.AutoSize = true;
        label25.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label25.Location = new System.Drawing.Point(943, 67);
        label25.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        label25.Name = "label25";
        label25.Size = new System.Drawing.Size(58, 13);
        label25.TabIndex = 264;
        label25.Text = "Encoder8";
        // 
        // txtF7
        // 
        txtF7.BackColor = System.Drawing.Color.NavajoWhite;
        txtF7.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtF7.Dock = System.Windows.Forms.DockStyle.Fill;
        txtF7.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtF7.Location = new System.Drawing.Point(64, 126);
        txtF7.Margin = new System.Windows.Forms.Padding(0);
        txtF7.MaxLength = 128;
        txtF7.Name = "txtF7";
        txtF7.Size = new System.Drawing.Size(878, 21);
        txtF7.TabIndex = 229;
        txtF7.Tag = "7";
        txtF7.Enter += new System.EventHandler(txtF_Enter);
        // 
        // label22
        // 
        label22.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label22.AutoSize = true;
        label22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label22.Location = new System.Drawing.Point(943, 46);
        label22.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        label22.Name = "label22";
        label22.Size = new System.Drawing.Size(58, 13);
        label22.TabIndex = 263;
        label22.Text = "Encoder8";
        // 
        // txtF3
        // 
        txtF3.BackColor = System.Drawing.Color.NavajoWhite;
        txtF3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtF3.Dock = System.Windows.Forms.DockStyle.Fill;
        txtF3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtF3.Location = new System.Drawing.Point(64, 42);
        txtF3.Margin = new System.Windows.Forms.Padding(0);
        txtF3.MaxLength = 128;
        txtF3.Name = "txtF3";
        txtF3.Size = new System.Drawing.Size(878, 21);
        txtF3.TabIndex = 221;
        txtF3.Tag = "3";
        txtF3.Enter += new System.EventHandler(txtF_Enter);
        // 
        // label19
        // 
        label19.Anchor = System.Windows.Forms.AnchorStyles.Left;
        label19.AutoSize = true;
        label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        label19.Location = new System.Drawing.Point(943, 25);
        label19.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
        label19.Name = "label19";
        label19.Size = new System.Drawing.Size(58, 13);
        label19.TabIndex = 262;
        label19.Text = "Encoder8";
        // 
        // txtF6
        // 
        txtF6.BackColor = System.Drawing.Color.NavajoWhite;
        txtF6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtF6.Dock = System.Windows.Forms.DockStyle.Fill;
        txtF6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtF6.Location = new System.Drawing.Point(64, 105);
        txtF6.Margin = new System.Windows.Forms.Padding(0);
        txtF6.MaxLength = 128;
        txtF6.Name = "txtF6";
        txtF6.Size = new System.Drawing.Size(878, 21);
        txtF6.TabIndex = 227;
        txtF6.Tag = "6";
        txtF6.Enter += new System.EventHandler(txtF_Enter);
        // 
        // txtF4
        // 
        txtF4.BackColor = System.Drawing.Color.NavajoWhite;
        txtF4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtF4.Dock = System.Windows.Forms.DockStyle.Fill;
        txtF4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtF4.Location = new System.Drawing.Point(64, 63);
        txtF4.Margin = new System.Windows.Forms.Padding(0);
        txtF4.MaxLength = 128;
        txtF4.Name = "txtF4";
        txtF4.Size = new System.Drawing.Size(878, 21);
        txtF4.TabIndex = 223;
        txtF4.Tag = "4";
        txtF4.Enter += new System.EventHandler(txtF_Enter);
        // 
        // txtF5
        // 
        txtF5.BackColor = System.Drawing.Color.NavajoWhite;
        txtF5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        txtF5.Dock = System.Windows.Forms.DockStyle.Fill;
        txtF5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        txtF5.Location = new System.Drawing.Point(64, 84);
        txtF5.Margin = new System.Windows.Forms.Padding(0);
        txtF5.MaxLength = 128;
        txtF5.Name = "txtF5";
        txtF5.Size = new System.Drawing.Size(878, 21);
        txtF5.TabIndex = 225;
        txtF5.Tag = "5";
        txtF5.Enter += new System.EventHandler(txtF_Enter);
        // 
        // ucLabelRow1Macros
        // 
        ucLabelRow1Macros.Dock = System.Windows.Forms.DockStyle.Fill;
        ucLabelRow1Macros.Location = new System.Drawing.Point(67, 255);
        ucLabelRow1Macros.Name = "ucLabelRow1Macros";
        ucLabelRow1Macros.Size = new System.Drawing.Size(872, 42);
        ucLabelRow1Macros.TabIndex = 277;
        ucLabelRow1Macros.LabelClickedEvent += new UCLabelContainer.LabelClickedHandler(ucLabelRow1Macros_LabelClickedEvent);
        // 
        // tabPageHelp
        // 
        tabPageHelp.Controls.Add(rtbMacrosHelp);
        tabPageHelp.Location = new System.Drawing.Point(4, 23);
        tabPageHelp.Name = "tabPageHelp";
        tabPageHelp.Size = new System.Drawing.Size(1195, 300);
        tabPageHelp.TabIndex = 6;
        tabPageHelp.Text = "Help";
        tabPageHelp.UseVisualStyleBackColor = true;
        // 
        // rtbMacrosHelp
        // 
        rtbMacrosHelp.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
        rtbMacrosHelp.Dock = System.Windows.Forms.DockStyle.Fill;
        rtbMacrosHelp.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        rtbMacrosHelp.Location = new System.Drawing.Point(0, 0);
        rtbMacrosHelp.Name = "rtbMacrosHelp";
        rtbMacrosHelp.ReadOnly = true;
        rtbMacrosHelp.Size = new System.Drawing.Size(1195, 300);
        rtbMacrosHelp.TabIndex = 0;
        rtbMacrosHelp.Text = resources.GetString("rtbMacrosHelp.Text");
        // 
        // tabPageLog
        // 
        tabPageLog.BackColor = System.Drawing.Color.LightSteelBlue;
        tabPageLog.Controls.Add(ucAdvancedListbox1);
        tabPageLog.Location = new System.Drawing.Point(4, 23);
        tabPageLog.Name = "tabPageLog";
        tabPageLog.Padding = new System.Windows.Forms.Padding(3);
        tabPageLog.Size = new System.Drawing.Size(1195, 303);
        tabPageLog.TabIndex = 1;
        tabPageLog.Text = "Keyer Log";
        // 
        // ucAdvancedListbox1
        // 
        ucAdvancedListbox1.AddDateInfo = false;
        ucAdvancedListbox1.AddTimeInfo = true;
        ucAdvancedListbox1.AllowClean = true;
        ucAdvancedListbox1.AllowLock = false;
        ucAdvancedListbox1.DisplayBackColor = System.Drawing.Color.FromArgb(59, 59, 59);
        ucAdvancedListbox1.DisplayForeColor = System.Drawing.Color.FromArgb(251, 140, 11);
        ucAdvancedListbox1.Dock = System.Windows.Forms.DockStyle.Fill;
        ucAdvancedListbox1.Font = new System.Drawing.Font("Segoe UI", 9F);
        ucAdvancedListbox1.ListboxName = "";
        ucAdvancedListbox1.Location = new System.Drawing.Point(3, 3);
        ucAdvancedListbox1.MaxRows = 0;
        ucAdvancedListbox1.Name = "ucAdvancedListbox1";
        ucAdvancedListbox1.SaveOnLog = NORDABEX.Logger.LogWriter.Level.CATEGORY;
        ucAdvancedListbox1.Size = new System.Drawing.Size(1189, 297);
        ucAdvancedListbox1.TabIndex = 1;
        // 
        // tabPageSettings
        // 
        tabPageSettings.BackColor = System.Drawing.Color.LightSteelBlue;
        tabPageSettings.Controls.Add(ucWinkeyerSettings1);
        tabPageSettings.Location = new System.Drawing.Point(4, 23);
        tabPageSettings.Name = "tabPageSettings";
        tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
        tabPageSettings.Size = new System.Drawing.Size(1195, 303);
        tabPageSettings.TabIndex = 2;
        tabPageSettings.Text = "Settings";
        // 
        // ucWinkeyerSettings1
        // 
        ucWinkeyerSettings1.Dock = System.Windows.Forms.DockStyle.Fill;
        ucWinkeyerSettings1.Font = new System.Drawing.Font("Segoe UI", 9F);
        ucWinkeyerSettings1.Location = new System.Drawing.Point(3, 3);
        ucWinkeyerSettings1.MinimumSize = new System.Drawing.Size(805, 242);
        ucWinkeyerSettings1.Name = "ucWinkeyerSettings1";
        ucWinkeyerSettings1.Size = new System.Drawing.Size(1189, 297);
        ucWinkeyerSettings1.TabIndex = 0;
        // 
        // ucKeyerPane
        // 
        ucKeyerPane.AddButtonTip = "Add QSO";
        ucKeyerPane.SetTxPower(0m);
        ucKeyerPane.SetCallsign(string.Empty);
        ucKeyerPane.ClearButtonTip = "Clear QSO";
        tableLayoutPanel1.SetColumnSpan(ucKeyerPane, 12);
        ucKeyerPane.Dock = System.Windows.Forms.DockStyle.Fill;
        ucKeyerPane.Font = new System.Drawing.Font("Segoe UI", 9F);
        ucKeyerPane.Location = new System.Drawing.Point(3, 95);
        ucKeyerPane.MinimumSize = new System.Drawing.Size(666, 240);
        ucKeyerPane.Name = "ucKeyerPane";
        ucKeyerPane.EventSource = NORDABEX.Common.EventSourceEnum.KEYER;
        ucKeyerPane.ButtonsVisible = true;
        ucKeyerPane.RightPanelVisible = true;
        ucKeyerPane.Size = new System.Drawing.Size(1203, 240);
        ucKeyerPane.FirstTabTitle = "Tab 1";
        ucKeyerPane.SecondTabTitle = "Tab 2";
        ucKeyerPane.ThirdTabTitle = "Tab 3";
        ucKeyerPane.FourthTabTitle = "Tab 4";
        ucKeyerPane.FifthTabTitle = "Tab 5";
        ucKeyerPane.TabIndex = 35;
        ucKeyerPane.TabStop = false;
        // 
        // buttonAbort
        // 
        buttonAbort.Anchor = System.Windows.Forms.AnchorStyles.Left;
        buttonAbort.BackgroundImage = Resources2.Abort24;
        buttonAbort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        buttonAbort.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        buttonAbort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        buttonAbort.Location = new System.Drawing.Point(764, 3);
        buttonAbort.Name = "buttonAbort";
        buttonAbort.Size = new System.Drawing.Size(28, 28);
        buttonAbort.TabIndex = 32;
        buttonAbort.TabStop = false;
        toolTip1.SetToolTip(buttonAbort, "Abort Send - Ctrl+W");
        buttonAbort.UseVisualStyleBackColor = true;
        buttonAbort.Click += buttonAbort_Click;
        // 
        // KeyerForm
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(1209, 726);
        Controls.Add(tableLayoutPanel1);
        Controls.Add(toolStrip1);
        Controls.Add(statusStrip1);
        Font = new System.Drawing.Font("Segoe UI", 9F);
        FormId = "myKeyerForm";
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        KeyPreview = true;
        MinimumSize = new System.Drawing.Size(1225, 582);
        Name = "KeyerForm";
        Text = "Keyer";
        FormClosing += new System.Windows.Forms.FormClosingEventHandler(KeyerForm_FormClosing);
        Load += new System.EventHandler(KeyerForm_Load);
        statusStrip1.ResumeLayout(false);
        statusStrip1.PerformLayout();
        toolStrip1.ResumeLayout(false);
        toolStrip1.PerformLayout();
        tableLayoutPanel1.ResumeLayout(false);
        tableLayoutPanel1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)nudNormalWpm).EndInit();
        ((System.ComponentModel.ISupportInitialize)nudMaxWpm).EndInit();
        ((System.ComponentModel.ISupportInitialize)nudWpm).EndInit();
        tabControl1.ResumeLayout(false);
        tabPageGridMap.ResumeLayout(false);
        tableLayoutPanel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)ucMapImage1).EndInit();
        tabPageLogTab.ResumeLayout(false);
        tabPageClusterTab.ResumeLayout(false);
        tabPage_KeyerTab.ResumeLayout(false);
        workArea.ResumeLayout(false);
        workArea.PerformLayout();
        tabPageHelp.ResumeLayout(false);
        tabPageLog.ResumeLayout(false);
        tabPageSettings.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
