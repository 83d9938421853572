namespace NORDABEX.Cluster
{
    public partial class FormClusterManagement 
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormClusterManagement));
            this.myTabControl_CRW = new System.Windows.Forms.TabControl();
            this.tabPage1_CRW = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1_CRW = new System.Windows.Forms.TableLayoutPanel();
            this.ucAdvancedListbox_CLUSTER_STATUS = new NORDABEX.Controls.UCAdvancedListbox();
            this.tabControl_CRW_STATUS = new System.Windows.Forms.TabControl();
            this.tabPage_CRW_START = new System.Windows.Forms.TabPage();
            this.ucFrequency_CRW_INTERVAL = new NORDABEX.Controls.UCFrequency();
            this.comboBox_CRW_STYLE = new System.Windows.Forms.ComboBox();
            this.textBox_CRW_ORIGINALLISTFILEPATH = new NORDABEX.Controls.UCText();
            this.textBox_CRW_PARAMSPATH = new NORDABEX.Controls.UCText();
            this.textBox_CRW_STAGE = new NORDABEX.Controls.UCText();
            this.button_CRW_FORCEKILLCRW = new System.Windows.Forms.Button();
            this.button_CRW_CLUSTERSTARTNOW = new System.Windows.Forms.Button();
            this.button_CRW_CLUSTERSTART = new System.Windows.Forms.Button();
            this.checkBoxLASTRECVSKIPOPT_CRW_REFORM = new System.Windows.Forms.CheckBox();
            this.checkBoxRESUMEOPT_CRW_INTERRUPT = new System.Windows.Forms.CheckBox();
            this.button_CRW_REF = new System.Windows.Forms.Button();
            this.button_CRW_SAVEREF = new System.Windows.Forms.Button();
            this.button_CRW_DUMMY_LOAD = new System.Windows.Forms.Button();
            this.tabPage_CRW_FRONTENDPOWER = new System.Windows.Forms.TabPage();
            this.textBox_CRW_FRONTPOWER_FEPSLIST = new NORDABEX.Controls.UCText();
            this.button_CRW_FRONTPOWER_FEPSLIST = new System.Windows.Forms.Button();
            this.ucFrequency_CRW_FRONTPOWER_INTERVAL = new NORDABEX.Controls.UCFrequency();
            this.textBox_CRW_FRONTPOWER_RUNUSER = new NORDABEX.Controls.UCText();
            this.textBox_CRW_FRONTPOWER_SCRIPTPATH = new NORDABEX.Controls.UCText();
            this.tbxBUILDING_CRW_FRONTPOWER_ENV = new NORDABEX.Controls.UCText();
            this.button_CRW_FRONTPOWER_STARTSTOP = new System.Windows.Forms.Button();
            this.tabPage2_CRW = new System.Windows.Forms.TabPage();
            this.ucAdvancedListbox_CLUSTER_STATEINP = new NORDABEX.Controls.UCAdvancedListbox();
            this.tabPage3_CRW = new System.Windows.Forms.TabPage();
            this.ucCluster_Standby = new NORDABEX.Cluster.UCCluster();
            this.tabPage4_CRW = new System.Windows.Forms.TabPage();
            this.btnRETRYOK_INPUT = new System.Windows.Forms.Button();
            this.btnRECEIVED_INPUT = new System.Windows.Forms.Button();
            this.btnOUTPUTPARAMS_INPUT = new System.Windows.Forms.Button();
            this.btnRESET_INPUT = new System.Windows.Forms.Button();
            this.btnCREATE_INPUT = new System.Windows.Forms.Button();
            this.panel_PARAM = new System.Windows.Forms.Panel();
            this.btnBEAMADJUSTSTART_INPUT = new System.Windows.Forms.Button();
            this.checkBox_CRW_ISENTER = new System.Windows.Forms.CheckBox();
            this.btnBEAMADJUSTCANSEL_INPUT = new System.Windows.Forms.Button();
            this.comboBox_CRW_TARGET = new System.Windows.Forms.ComboBox();
            this.label_CRW_TARGET = new System.Windows.Forms.Label();
            this.textBox_CRW_BLDINOUT = new NORDABEX.Controls.UCText();
            this.label_CRW_PARAM8 = new System.Windows.Forms.Label();
            this.textBox_CRW_PARAM6 = new NORDABEX.Controls.UCText();
            this.label_CRW_PARAM6 = new System.Windows.Forms.Label();
            this.textBox_CRW_JUDGEMAIL = new NORDABEX.Controls.UCText();
            this.label_CRW_PARAM2 = new System.Windows.Forms.Label();
            this.label_CRW_PARAM9 = new System.Windows.Forms.Label();
            this.label_CRW_STATE = new System.Windows.Forms.Label();
            this.label_CRW_TOKAI = new System.Windows.Forms.Label();
            this.label_CRW_PARAM1 = new System.Windows.Forms.Label();
            this.label_CRW_PARAM = new System.Windows.Forms.Label();
            this.btnOK_INPUT = new System.Windows.Forms.Button();
            this.textBox_CRW_PARAM9 = new NORDABEX.Controls.UCText();
            this.numCRW_PARAM2 = new System.Windows.Forms.NumericUpDown();
            this.textBox_CRW_PARAM1 = new NORDABEX.Controls.UCText();
            this.btnINPUT_INPUT = new System.Windows.Forms.Button();
            this.listControl_INPUTPARAM = new NORDABEX.Controls.UCListBox();
            this.listControl_CLUSTERPARAM = new NORDABEX.Controls.UCListBoxSearch();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Refresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Save = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Load = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Exit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.forceExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.myTabControl_CRW.SuspendLayout();
            this.tabPage1_CRW.SuspendLayout();
            this.tableLayoutPanel1_CRW.SuspendLayout();
            this.tabControl_CRW_STATUS.SuspendLayout();
            this.tabPage_CRW_START.SuspendLayout();
            this.tabPage_CRW_FRONTENDPOWER.SuspendLayout();
            this.tabPage2_CRW.SuspendLayout();
            this.tabPage3_CRW.SuspendLayout();
            this.tabPage4_CRW.SuspendLayout();
            this.panel_PARAM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCRW_PARAM2)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.myTabControl_CRW.Controls.Add(this.tabPage1_CRW);
            this.myTabControl_CRW.Controls.Add(this.tabPage2_CRW);
            this.myTabControl_CRW.Controls.Add(this.tabPage3_CRW);
            this.myTabControl_CRW.Controls.Add(this.tabPage4_CRW);
            this.myTabControl_CRW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myTabControl_CRW.Location = new System.Drawing.Point(0, 66);
            this.myTabControl_CRW.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.myTabControl_CRW.Name = "myTabControl_CRW";
            this.myTabControl_CRW.SelectedIndex = 0;
            this.myTabControl_CRW.Size = new System.Drawing.Size(1078, 389);
            this.myTabControl_CRW.TabIndex = 0;
            this.tabPage1_CRW.Controls.Add(this.tableLayoutPanel1_CRW);
            this.tabPage1_CRW.Location = new System.Drawing.Point(4, 23);
            this.tabPage1_CRW.Margin = new System.Windows.Forms.Padding(7, 2, 7, 2);
            this.tabPage1_CRW.Name = "tabPage1_CRW";
            this.tabPage1_CRW.Padding = new System.Windows.Forms.Padding(7, 2, 7, 2);
            this.tabPage1_CRW.Size = new System.Drawing.Size(1070, 362);
            this.tabPage1_CRW.TabIndex = 0;
            this.tabPage1_CRW.Text = "ステータス";
            this.tabPage1_CRW.UseVisualStyleBackColor = true;
            this.tableLayoutPanel1_CRW.ColumnCount = 1;
            this.tableLayoutPanel1_CRW.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1_CRW.Controls.Add(this.ucAdvancedListbox_CLUSTER_STATUS, 0, 0);
            this.tableLayoutPanel1_CRW.Controls.Add(this.tabControl_CRW_STATUS, 0, 1);
            this.tableLayoutPanel1_CRW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1_CRW.Location = new System.Drawing.Point(7, 2);
            this.tableLayoutPanel1_CRW.Name = "tableLayoutPanel1_CRW";
            this.tableLayoutPanel1_CRW.RowCount = 2;
            this.tableLayoutPanel1_CRW.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1_CRW.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1_CRW.Size = new System.Drawing.Size(1056, 358);
            this.tableLayoutPanel1_CRW.TabIndex = 1;
            this.ucAdvancedListbox_CLUSTER_STATUS.AddDateInfo = false;
            this.ucAdvancedListbox_CLUSTER_STATUS.AddTimeInfo = false;
            this.ucAdvancedListbox_CLUSTER_STATUS.AllowClean = true;
            this.ucAdvancedListbox_CLUSTER_STATUS.AllowLock = true;
            this.ucAdvancedListbox_CLUSTER_STATUS.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.ucAdvancedListbox_CLUSTER_STATUS.DisplayForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(11)))));
            this.ucAdvancedListbox_CLUSTER_STATUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdvancedListbox_CLUSTER_STATUS.Font = new System.Drawing.Font("MS Gothic", 9F);
            this.ucAdvancedListbox_CLUSTER_STATUS.ListboxName = "";
            this.ucAdvancedListbox_CLUSTER_STATUS.Location = new System.Drawing.Point(6, 2);
            this.ucAdvancedListbox_CLUSTER_STATUS.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.ucAdvancedListbox_CLUSTER_STATUS.MaxRows = 0;
            this.ucAdvancedListbox_CLUSTER_STATUS.Name = "ucAdvancedListbox_CLUSTER_STATUS";
            this.ucAdvancedListbox_CLUSTER_STATUS.SaveOnLog = NORDABEX.Logger.LogWriter.Level.Default;
            this.ucAdvancedListbox_CLUSTER_STATUS.Size = new System.Drawing.Size(1044, 212);
            this.ucAdvancedListbox_CLUSTER_STATUS.TabIndex = 0;
            this.tabControl_CRW_STATUS.Controls.Add(this.tabPage_CRW_START);
            this.tabControl_CRW_STATUS.Controls.Add(this.tabPage_CRW_FRONTENDPOWER);
            this.tabControl_CRW_STATUS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_CRW_STATUS.Location = new System.Drawing.Point(6, 218);
            this.tabControl_CRW_STATUS.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.tabControl_CRW_STATUS.Name = "tabControl_CRW_STATUS";
            this.tabControl_CRW_STATUS.SelectedIndex = 0;
            this.tabControl_CRW_STATUS.Size = new System.Drawing.Size(1044, 138);
            this.tabControl_CRW_STATUS.TabIndex = 1;
            this.tabPage_CRW_START.Controls.Add(this.ucFrequency_CRW_INTERVAL);
            this.tabPage_CRW_START.Controls.Add(this.comboBox_CRW_STYLE);
            this.tabPage_CRW_START.Controls.Add(this.textBox_CRW_ORIGINALLISTFILEPATH);
            this.tabPage_CRW_START.Controls.Add(this.textBox_CRW_PARAMSPATH);
            this.tabPage_CRW_START.Controls.Add(this.textBox_CRW_STAGE);
            this.tabPage_CRW_START.Controls.Add(this.button_CRW_FORCEKILLCRW);
            this.tabPage_CRW_START.Controls.Add(this.button_CRW_CLUSTERSTARTNOW);
            this.tabPage_CRW_START.Controls.Add(this.button_CRW_CLUSTERSTART);
            this.tabPage_CRW_START.Controls.Add(this.checkBoxLASTRECVSKIPOPT_CRW_REFORM);
            this.tabPage_CRW_START.Controls.Add(this.checkBoxRESUMEOPT_CRW_INTERRUPT);
            this.tabPage_CRW_START.Controls.Add(this.button_CRW_REF);
            this.tabPage_CRW_START.Controls.Add(this.button_CRW_SAVEREF);
            this.tabPage_CRW_START.Controls.Add(this.button_CRW_DUMMY_LOAD);
            this.tabPage_CRW_START.Location = new System.Drawing.Point(4, 23);
            this.tabPage_CRW_START.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.tabPage_CRW_START.Name = "tabPage_CRW_START";
            this.tabPage_CRW_START.Padding = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.tabPage_CRW_START.Size = new System.Drawing.Size(1036, 111);
            this.tabPage_CRW_START.TabIndex = 0;
            this.tabPage_CRW_START.Text = "クラスターの起動";
            this.tabPage_CRW_START.UseVisualStyleBackColor = true;
            this.ucFrequency_CRW_INTERVAL.Font = new System.Drawing.Font("MS Gothic", 9F);
            this.ucFrequency_CRW_INTERVAL.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.ucFrequency_CRW_INTERVAL.Location = new System.Drawing.Point(236, 29);
            this.ucFrequency_CRW_INTERVAL.Margin = new System.Windows.Forms.Padding(0);
            this.ucFrequency_CRW_INTERVAL.MaximumSize = new System.Drawing.Size(177, 36);
            this.ucFrequency_CRW_INTERVAL.MinimumSize = new System.Drawing.Size(177, 29);
            this.ucFrequency_CRW_INTERVAL.Name = "ucFrequency_CRW_INTERVAL";
            this.ucFrequency_CRW_INTERVAL.Ro = false;
            this.ucFrequency_CRW_INTERVAL.Size = new System.Drawing.Size(177, 36);
            this.ucFrequency_CRW_INTERVAL.TabIndex = 3;
            this.ucFrequency_CRW_INTERVAL.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.comboBox_CRW_STYLE.FormattingEnabled = true;
            this.comboBox_CRW_STYLE.Location = new System.Drawing.Point(122, 6);
            this.comboBox_CRW_STYLE.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_CRW_STYLE.MaxLength = 60000;
            this.comboBox_CRW_STYLE.Name = "comboBox_CRW_STYLE";
            this.comboBox_CRW_STYLE.Size = new System.Drawing.Size(566, 22);
            this.comboBox_CRW_STYLE.TabIndex = 0;
            this.textBox_CRW_ORIGINALLISTFILEPATH.AllowedCharacters = "";
            this.textBox_CRW_ORIGINALLISTFILEPATH.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CRW_ORIGINALLISTFILEPATH.Location = new System.Drawing.Point(122, 77);
            this.textBox_CRW_ORIGINALLISTFILEPATH.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.textBox_CRW_ORIGINALLISTFILEPATH.Name = "textBox_CRW_ORIGINALLISTFILEPATH";
            this.textBox_CRW_ORIGINALLISTFILEPATH.Required = false;
            this.textBox_CRW_ORIGINALLISTFILEPATH.Size = new System.Drawing.Size(385, 22);
            this.textBox_CRW_ORIGINALLISTFILEPATH.TabIndex = 6;
            this.textBox_CRW_ORIGINALLISTFILEPATH.Watermark = "強制ビームOFF元リストファイルパス";
            this.textBox_CRW_PARAMSPATH.AllowedCharacters = "";
            this.textBox_CRW_PARAMSPATH.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CRW_PARAMSPATH.Location = new System.Drawing.Point(419, 43);
            this.textBox_CRW_PARAMSPATH.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.textBox_CRW_PARAMSPATH.Name = "textBox_CRW_PARAMSPATH";
            this.textBox_CRW_PARAMSPATH.Required = false;
            this.textBox_CRW_PARAMSPATH.Size = new System.Drawing.Size(385, 22);
            this.textBox_CRW_PARAMSPATH.TabIndex = 4;
            this.textBox_CRW_PARAMSPATH.Watermark = "制御パラメータファイルパス";
            this.textBox_CRW_STAGE.AllowedCharacters = "";
            this.textBox_CRW_STAGE.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CRW_STAGE.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_CRW_STAGE.Location = new System.Drawing.Point(122, 42);
            this.textBox_CRW_STAGE.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.textBox_CRW_STAGE.Name = "textBox_CRW_STAGE";
            this.textBox_CRW_STAGE.Required = false;
            this.textBox_CRW_STAGE.Size = new System.Drawing.Size(105, 22);
            this.textBox_CRW_STAGE.TabIndex = 2;
            this.textBox_CRW_STAGE.Watermark = "ステージ名";
            this.button_CRW_FORCEKILLCRW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_CRW_FORCEKILLCRW.Location = new System.Drawing.Point(856, 69);
            this.button_CRW_FORCEKILLCRW.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.button_CRW_FORCEKILLCRW.Name = "button_CRW_FORCEKILLCRW";
            this.button_CRW_FORCEKILLCRW.Size = new System.Drawing.Size(169, 29);
            this.button_CRW_FORCEKILLCRW.TabIndex = 12;
            this.button_CRW_FORCEKILLCRW.Text = "クラスタ強制終了";
            this.button_CRW_FORCEKILLCRW.UseVisualStyleBackColor = true;
            this.button_CRW_FORCEKILLCRW.Click += new System.EventHandler(this.button_CRW_FORCEKILLCRW_Click);
            this.button_CRW_CLUSTERSTARTNOW.Enabled = false;
            this.button_CRW_CLUSTERSTARTNOW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_CRW_CLUSTERSTARTNOW.Location = new System.Drawing.Point(856, 9);
            this.button_CRW_CLUSTERSTARTNOW.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.button_CRW_CLUSTERSTARTNOW.Name = "button_CRW_CLUSTERSTARTNOW";
            this.button_CRW_CLUSTERSTARTNOW.Size = new System.Drawing.Size(169, 29);
            this.button_CRW_CLUSTERSTARTNOW.TabIndex = 10;
            this.button_CRW_CLUSTERSTARTNOW.Text = "クラスタ起動系処理\r\n再起動指示";
            this.button_CRW_CLUSTERSTARTNOW.UseVisualStyleBackColor = true;
            this.button_CRW_CLUSTERSTARTNOW.Click += new System.EventHandler(this.button_CRW_CLUSTERSTARTNOW_Click);
            this.button_CRW_CLUSTERSTART.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_CRW_CLUSTERSTART.Location = new System.Drawing.Point(856, 39);
            this.button_CRW_CLUSTERSTART.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.button_CRW_CLUSTERSTART.Name = "button_CRW_CLUSTERSTART";
            this.button_CRW_CLUSTERSTART.Size = new System.Drawing.Size(169, 29);
            this.button_CRW_CLUSTERSTART.TabIndex = 11;
            this.button_CRW_CLUSTERSTART.Text = "クラスタ起動開始";
            this.button_CRW_CLUSTERSTART.UseVisualStyleBackColor = true;
            this.button_CRW_CLUSTERSTART.Click += new System.EventHandler(this.button_CRW_CLUSTERSTART_Click);
            this.checkBoxLASTRECVSKIPOPT_CRW_REFORM.AccessibleName = "LASTRECVSKIPOPT";
            this.checkBoxLASTRECVSKIPOPT_CRW_REFORM.AutoSize = true;
            this.checkBoxLASTRECVSKIPOPT_CRW_REFORM.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxLASTRECVSKIPOPT_CRW_REFORM.Location = new System.Drawing.Point(700, 6);
            this.checkBoxLASTRECVSKIPOPT_CRW_REFORM.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.checkBoxLASTRECVSKIPOPT_CRW_REFORM.Name = "checkBoxLASTRECVSKIPOPT_CRW_REFORM";
            this.checkBoxLASTRECVSKIPOPT_CRW_REFORM.Size = new System.Drawing.Size(126, 18);
            this.checkBoxLASTRECVSKIPOPT_CRW_REFORM.TabIndex = 5;
            this.checkBoxLASTRECVSKIPOPT_CRW_REFORM.Text = "BNCT受信遅延許可";
            this.checkBoxLASTRECVSKIPOPT_CRW_REFORM.UseVisualStyleBackColor = true;
            this.checkBoxRESUMEOPT_CRW_INTERRUPT.AccessibleName = "RESUMEOPT";
            this.checkBoxRESUMEOPT_CRW_INTERRUPT.AutoSize = true;
            this.checkBoxRESUMEOPT_CRW_INTERRUPT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxRESUMEOPT_CRW_INTERRUPT.Location = new System.Drawing.Point(520, 78);
            this.checkBoxRESUMEOPT_CRW_INTERRUPT.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.checkBoxRESUMEOPT_CRW_INTERRUPT.Name = "checkBoxRESUMEOPT_CRW_INTERRUPT";
            this.checkBoxRESUMEOPT_CRW_INTERRUPT.Size = new System.Drawing.Size(79, 18);
            this.checkBoxRESUMEOPT_CRW_INTERRUPT.TabIndex = 7;
            this.checkBoxRESUMEOPT_CRW_INTERRUPT.Text = "中断再開時";
            this.checkBoxRESUMEOPT_CRW_INTERRUPT.UseVisualStyleBackColor = true;
            this.button_CRW_REF.AccessibleName = "cboUSESRCFS_REFORM";
            this.button_CRW_REF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_CRW_REF.Location = new System.Drawing.Point(6, 76);
            this.button_CRW_REF.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.button_CRW_REF.Name = "comboBox_CRW_REF";
            this.button_CRW_REF.Size = new System.Drawing.Size(106, 24);
            this.button_CRW_REF.TabIndex = 8;
            this.button_CRW_REF.Text = "前回参照";
            this.button_CRW_REF.UseVisualStyleBackColor = true;
            this.button_CRW_REF.Click += new System.EventHandler(this.button_CRW_REF_Click);
            this.button_CRW_SAVEREF.AccessibleName = "cboSAVEREF_REFORM";
            this.button_CRW_SAVEREF.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_CRW_SAVEREF.Location = new System.Drawing.Point(6, 41);
            this.button_CRW_SAVEREF.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.button_CRW_SAVEREF.Name = "comboBox_CRW_SAVEREF";
            this.button_CRW_SAVEREF.Size = new System.Drawing.Size(106, 24);
            this.button_CRW_SAVEREF.TabIndex = 5;
            this.button_CRW_SAVEREF.Text = "現在実測値";
            this.button_CRW_SAVEREF.UseVisualStyleBackColor = true;
            this.button_CRW_SAVEREF.Click += new System.EventHandler(this.button_CRW_SAVEREF_Click);
            this.button_CRW_DUMMY_LOAD.AccessibleName = "cboDUMMYLOAD_REFORM";
            this.button_CRW_DUMMY_LOAD.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_CRW_DUMMY_LOAD.Location = new System.Drawing.Point(6, 5);
            this.button_CRW_DUMMY_LOAD.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.button_CRW_DUMMY_LOAD.Name = "comboBox_CRW_DUMMY_LOAD";
            this.button_CRW_DUMMY_LOAD.Size = new System.Drawing.Size(106, 25);
            this.button_CRW_DUMMY_LOAD.TabIndex = 1;
            this.button_CRW_DUMMY_LOAD.Text = "バイパス";
            this.button_CRW_DUMMY_LOAD.UseVisualStyleBackColor = true;
            this.button_CRW_DUMMY_LOAD.Click += new System.EventHandler(this.button_CRW_DUMMY_LOAD_Click);
            this.tabPage_CRW_FRONTENDPOWER.Controls.Add(this.textBox_CRW_FRONTPOWER_FEPSLIST);
            this.tabPage_CRW_FRONTENDPOWER.Controls.Add(this.button_CRW_FRONTPOWER_FEPSLIST);
            this.tabPage_CRW_FRONTENDPOWER.Controls.Add(this.ucFrequency_CRW_FRONTPOWER_INTERVAL);
            this.tabPage_CRW_FRONTENDPOWER.Controls.Add(this.textBox_CRW_FRONTPOWER_RUNUSER);
            this.tabPage_CRW_FRONTENDPOWER.Controls.Add(this.textBox_CRW_FRONTPOWER_SCRIPTPATH);
            this.tabPage_CRW_FRONTENDPOWER.Controls.Add(this.tbxBUILDING_CRW_FRONTPOWER_ENV);
            this.tabPage_CRW_FRONTENDPOWER.Controls.Add(this.button_CRW_FRONTPOWER_STARTSTOP);
            this.tabPage_CRW_FRONTENDPOWER.Location = new System.Drawing.Point(4, 23);
            this.tabPage_CRW_FRONTENDPOWER.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.tabPage_CRW_FRONTENDPOWER.Name = "tabPage_CRW_FRONTENDPOWER";
            this.tabPage_CRW_FRONTENDPOWER.Padding = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.tabPage_CRW_FRONTENDPOWER.Size = new System.Drawing.Size(1036, 111);
            this.tabPage_CRW_FRONTENDPOWER.TabIndex = 1;
            this.tabPage_CRW_FRONTENDPOWER.Text = "フロントエンド電源の起動";
            this.tabPage_CRW_FRONTENDPOWER.UseVisualStyleBackColor = true;
            this.textBox_CRW_FRONTPOWER_FEPSLIST.AllowedCharacters = "";
            this.textBox_CRW_FRONTPOWER_FEPSLIST.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CRW_FRONTPOWER_FEPSLIST.Location = new System.Drawing.Point(194, 45);
            this.textBox_CRW_FRONTPOWER_FEPSLIST.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.textBox_CRW_FRONTPOWER_FEPSLIST.Name = "textBox_CRW_FRONTPOWER_FEPSLIST";
            this.textBox_CRW_FRONTPOWER_FEPSLIST.Required = false;
            this.textBox_CRW_FRONTPOWER_FEPSLIST.Size = new System.Drawing.Size(753, 22);
            this.textBox_CRW_FRONTPOWER_FEPSLIST.TabIndex = 7;
            this.textBox_CRW_FRONTPOWER_FEPSLIST.Watermark = "IOCリスト [ARG_CLUSTERFILE.CSV]";
            this.button_CRW_FRONTPOWER_FEPSLIST.BackColor = System.Drawing.Color.LightGreen;
            this.button_CRW_FRONTPOWER_FEPSLIST.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_CRW_FRONTPOWER_FEPSLIST.Location = new System.Drawing.Point(7, 43);
            this.button_CRW_FRONTPOWER_FEPSLIST.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.button_CRW_FRONTPOWER_FEPSLIST.Name = "button_CRW_FRONTPOWER_FEPSLIST";
            this.button_CRW_FRONTPOWER_FEPSLIST.Size = new System.Drawing.Size(175, 26);
            this.button_CRW_FRONTPOWER_FEPSLIST.TabIndex = 6;
            this.button_CRW_FRONTPOWER_FEPSLIST.Text = "[ARG_CLUSTERFILE]";
            this.button_CRW_FRONTPOWER_FEPSLIST.UseVisualStyleBackColor = false;
            this.button_CRW_FRONTPOWER_FEPSLIST.Click += new System.EventHandler(this.button_CRW_FRONTPOWER_FEPSLIST_Click);
            this.ucFrequency_CRW_FRONTPOWER_INTERVAL.Font = new System.Drawing.Font("MS Gothic", 9F);
            this.ucFrequency_CRW_FRONTPOWER_INTERVAL.LabelForeColor = System.Drawing.SystemColors.ControlText;
            this.ucFrequency_CRW_FRONTPOWER_INTERVAL.Location = new System.Drawing.Point(306, 3);
            this.ucFrequency_CRW_FRONTPOWER_INTERVAL.Margin = new System.Windows.Forms.Padding(0);
            this.ucFrequency_CRW_FRONTPOWER_INTERVAL.MaximumSize = new System.Drawing.Size(177, 36);
            this.ucFrequency_CRW_FRONTPOWER_INTERVAL.MinimumSize = new System.Drawing.Size(177, 29);
            this.ucFrequency_CRW_FRONTPOWER_INTERVAL.Name = "ucFrequency_CRW_FRONTPOWER_INTERVAL";
            this.ucFrequency_CRW_FRONTPOWER_INTERVAL.Ro = false;
            this.ucFrequency_CRW_FRONTPOWER_INTERVAL.Size = new System.Drawing.Size(177, 36);
            this.ucFrequency_CRW_FRONTPOWER_INTERVAL.TabIndex = 2;
            this.ucFrequency_CRW_FRONTPOWER_INTERVAL.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            this.textBox_CRW_FRONTPOWER_RUNUSER.AllowedCharacters = "";
            this.textBox_CRW_FRONTPOWER_RUNUSER.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CRW_FRONTPOWER_RUNUSER.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_CRW_FRONTPOWER_RUNUSER.Location = new System.Drawing.Point(842, 16);
            this.textBox_CRW_FRONTPOWER_RUNUSER.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.textBox_CRW_FRONTPOWER_RUNUSER.Name = "textBox_CRW_FRONTPOWER_RUNUSER";
            this.textBox_CRW_FRONTPOWER_RUNUSER.Required = false;
            this.textBox_CRW_FRONTPOWER_RUNUSER.Size = new System.Drawing.Size(105, 22);
            this.textBox_CRW_FRONTPOWER_RUNUSER.TabIndex = 4;
            this.textBox_CRW_FRONTPOWER_RUNUSER.Watermark = "実行User";
            this.textBox_CRW_FRONTPOWER_SCRIPTPATH.AllowedCharacters = "";
            this.textBox_CRW_FRONTPOWER_SCRIPTPATH.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CRW_FRONTPOWER_SCRIPTPATH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_CRW_FRONTPOWER_SCRIPTPATH.Location = new System.Drawing.Point(489, 16);
            this.textBox_CRW_FRONTPOWER_SCRIPTPATH.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.textBox_CRW_FRONTPOWER_SCRIPTPATH.Name = "textBox_CRW_FRONTPOWER_SCRIPTPATH";
            this.textBox_CRW_FRONTPOWER_SCRIPTPATH.Required = false;
            this.textBox_CRW_FRONTPOWER_SCRIPTPATH.Size = new System.Drawing.Size(347, 22);
            this.textBox_CRW_FRONTPOWER_SCRIPTPATH.TabIndex = 3;
            this.textBox_CRW_FRONTPOWER_SCRIPTPATH.Watermark = "フロントエンド// 強制OFFスクリプトパス";
            this.tbxBUILDING_CRW_FRONTPOWER_ENV.AllowedCharacters = "";
            this.tbxBUILDING_CRW_FRONTPOWER_ENV.BackColor = System.Drawing.SystemColors.Window;
            this.tbxBUILDING_CRW_FRONTPOWER_ENV.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbxBUILDING_CRW_FRONTPOWER_ENV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbxBUILDING_CRW_FRONTPOWER_ENV.Location = new System.Drawing.Point(194, 16);
            this.tbxBUILDING_CRW_FRONTPOWER_ENV.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.tbxBUILDING_CRW_FRONTPOWER_ENV.Name = "tbxBUILDING_CRW_FRONTPOWER_ENV";
            this.tbxBUILDING_CRW_FRONTPOWER_ENV.Required = false;
            this.tbxBUILDING_CRW_FRONTPOWER_ENV.Size = new System.Drawing.Size(105, 22);
            this.tbxBUILDING_CRW_FRONTPOWER_ENV.TabIndex = 1;
            this.tbxBUILDING_CRW_FRONTPOWER_ENV.Watermark = "ステージ名";
            this.button_CRW_FRONTPOWER_STARTSTOP.BackColor = System.Drawing.Color.LightGreen;
            this.button_CRW_FRONTPOWER_STARTSTOP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_CRW_FRONTPOWER_STARTSTOP.Location = new System.Drawing.Point(7, 13);
            this.button_CRW_FRONTPOWER_STARTSTOP.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.button_CRW_FRONTPOWER_STARTSTOP.Name = "button_CRW_FRONTPOWER_STARTSTOP";
            this.button_CRW_FRONTPOWER_STARTSTOP.Size = new System.Drawing.Size(175, 26);
            this.button_CRW_FRONTPOWER_STARTSTOP.TabIndex = 5;
            this.button_CRW_FRONTPOWER_STARTSTOP.Text = "実行";
            this.button_CRW_FRONTPOWER_STARTSTOP.UseVisualStyleBackColor = false;
            this.button_CRW_FRONTPOWER_STARTSTOP.Click += new System.EventHandler(this.button_CRW_FRONTPOWER_STARTSTOP_Click);
            this.tabPage2_CRW.Controls.Add(this.ucAdvancedListbox_CLUSTER_STATEINP);
            this.tabPage2_CRW.Location = new System.Drawing.Point(4, 23);
            this.tabPage2_CRW.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.tabPage2_CRW.Name = "tabPage2_CRW";
            this.tabPage2_CRW.Size = new System.Drawing.Size(1070, 362);
            this.tabPage2_CRW.TabIndex = 2;
            this.tabPage2_CRW.Text = "クラスタ連携パラメータ入力";
            this.tabPage2_CRW.UseVisualStyleBackColor = true;
            this.ucAdvancedListbox_CLUSTER_STATEINP.AddDateInfo = false;
            this.ucAdvancedListbox_CLUSTER_STATEINP.AddTimeInfo = false;
            this.ucAdvancedListbox_CLUSTER_STATEINP.AllowClean = true;
            this.ucAdvancedListbox_CLUSTER_STATEINP.AllowLock = true;
            this.ucAdvancedListbox_CLUSTER_STATEINP.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
            this.ucAdvancedListbox_CLUSTER_STATEINP.DisplayForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(11)))));
            this.ucAdvancedListbox_CLUSTER_STATEINP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAdvancedListbox_CLUSTER_STATEINP.Font = new System.Drawing.Font("MS Gothic", 9F);
            this.ucAdvancedListbox_CLUSTER_STATEINP.ListboxName = "";
            this.ucAdvancedListbox_CLUSTER_STATEINP.Location = new System.Drawing.Point(0, 0);
            this.ucAdvancedListbox_CLUSTER_STATEINP.Margin = new System.Windows.Forms.Padding(2);
            this.ucAdvancedListbox_CLUSTER_STATEINP.MaxRows = 0;
            this.ucAdvancedListbox_CLUSTER_STATEINP.Name = "ucAdvancedListbox_CLUSTER_STATEINP";
            this.ucAdvancedListbox_CLUSTER_STATEINP.SaveOnLog = NORDABEX.Logger.LogWriter.Level.Default;
            this.ucAdvancedListbox_CLUSTER_STATEINP.Size = new System.Drawing.Size(1070, 362);
            this.ucAdvancedListbox_CLUSTER_STATEINP.TabIndex = 1;
            this.tabPage3_CRW.Controls.Add(this.ucCluster_Standby);
            this.tabPage3_CRW.Location = new System.Drawing.Point(4, 23);
            this.tabPage3_CRW.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage3_CRW.Name = "tabPage3_CRW";
            this.tabPage3_CRW.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage3_CRW.Size = new System.Drawing.Size(1070, 362);
            this.tabPage3_CRW.TabIndex = 4;
            this.tabPage3_CRW.Text = "待受状態";
            this.tabPage3_CRW.UseVisualStyleBackColor = true;
            this.ucCluster_Standby.ClusterKey = "";
            this.ucCluster_Standby.ClusterTarget = NORDABEX.Common.EventSourceEnum.Unknown;
            this.ucCluster_Standby.CurrentBeam = NORDABEX.Common.ClusterBeamEnum.Unknown;
            this.ucCluster_Standby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCluster_Standby.Font = new System.Drawing.Font("MS Gothic", 9F);
            this.ucCluster_Standby.Location = new System.Drawing.Point(3, 2);
            this.ucCluster_Standby.LongPath = false;
            this.ucCluster_Standby.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ucCluster_Standby.Name = "ucCluster_Standby";
            this.ucCluster_Standby.Size = new System.Drawing.Size(1064, 358);
            this.ucCluster_Standby.TabIndex = 0;
            this.tabPage4_CRW.Controls.Add(this.btnRETRYOK_INPUT);
            this.tabPage4_CRW.Controls.Add(this.btnRECEIVED_INPUT);
            this.tabPage4_CRW.Controls.Add(this.btnOUTPUTPARAMS_INPUT);
            this.tabPage4_CRW.Controls.Add(this.btnRESET_INPUT);
            this.tabPage4_CRW.Controls.Add(this.btnCREATE_INPUT);
            this.tabPage4_CRW.Controls.Add(this.panel_PARAM);
            this.tabPage4_CRW.Controls.Add(this.btnINPUT_INPUT);
            this.tabPage4_CRW.Controls.Add(this.listControl_INPUTPARAM);
            this.tabPage4_CRW.Controls.Add(this.listControl_CLUSTERPARAM);
            this.tabPage4_CRW.Location = new System.Drawing.Point(4, 23);
            this.tabPage4_CRW.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.tabPage4_CRW.Name = "tabPage4_CRW";
            this.tabPage4_CRW.Padding = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.tabPage4_CRW.Size = new System.Drawing.Size(1070, 362);
            this.tabPage4_CRW.TabIndex = 1;
            this.tabPage4_CRW.Text = "入力パラメータ";
            this.tabPage4_CRW.UseVisualStyleBackColor = true;
            this.btnRETRYOK_INPUT.AccessibleDescription = "クラスタ連携パラメータの再送許可を行います。\r\n\r\nアラームの待受をしていて、アラームを再度Recvしたい時に使用します。\r\n";
            this.btnRETRYOK_INPUT.BackgroundImage = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.RetryOk));
            this.btnRETRYOK_INPUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRETRYOK_INPUT.Location = new System.Drawing.Point(352, 54);
            this.btnRETRYOK_INPUT.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.btnRETRYOK_INPUT.Name = "btnRETRYOK_INPUT";
            this.btnRETRYOK_INPUT.Size = new System.Drawing.Size(28, 28);
            this.btnRETRYOK_INPUT.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnRETRYOK_INPUT, "クラスタ連携パラメータの再送許可を行います。\r\n\r\nアラームの待受をしていて、アラームを再度Recvしたい時に使用します。\r\n");
            this.btnRETRYOK_INPUT.UseVisualStyleBackColor = true;
            this.btnRETRYOK_INPUT.Click += new System.EventHandler(this.btnRETRYOK_INPUT_Click);
            this.btnRECEIVED_INPUT.AccessibleDescription = "FRONTからアラームを受信したことにしてクラスタ連携パラメータを作り、\r\n待受画面に追加するボタンです。\r\n部屋に入ってラッキングインはしないようにしてください。";
            this.btnRECEIVED_INPUT.AccessibleName = "FRONTからアラームを受信したことにしてクラスタ連携パラメータを作り、待受画面に追加するボタンです。\r\n部屋に入ってラッキングインはしないようにしてください。";
            this.btnRECEIVED_INPUT.BackgroundImage = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.Received));
            this.btnRECEIVED_INPUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRECEIVED_INPUT.Location = new System.Drawing.Point(352, 24);
            this.btnRECEIVED_INPUT.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.btnRECEIVED_INPUT.Name = "btnRECEIVED_INPUT";
            this.btnRECEIVED_INPUT.Size = new System.Drawing.Size(28, 28);
            this.btnRECEIVED_INPUT.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btnRECEIVED_INPUT, "フロントからアラームを受信したことにして、\r\nクラスタ連携パラメータを作り、「受信した連携パラメータ」に追加します。\r\n部屋に入ってラッキングインはしないようにしてください。");
            this.btnRECEIVED_INPUT.UseVisualStyleBackColor = true;
            this.btnRECEIVED_INPUT.Click += new System.EventHandler(this.btnRECEIVED_INPUT_Click);
            this.btnOUTPUTPARAMS_INPUT.AccessibleDescription = "制御パラメータを入力パラメータに登録し、\r\nマルチビーム調整機能にアラーム受信時の連携パラメータを入力します。\r\n(手動でアラーム再受信を行わせて復帰を行わせる前提)";
            this.btnOUTPUTPARAMS_INPUT.BackgroundImage = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.OutputParams));
            this.btnOUTPUTPARAMS_INPUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnOUTPUTPARAMS_INPUT.Location = new System.Drawing.Point(352, 241);
            this.btnOUTPUTPARAMS_INPUT.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.btnOUTPUTPARAMS_INPUT.Name = "btnOUTPUTPARAMS_INPUT";
            this.btnOUTPUTPARAMS_INPUT.Size = new System.Drawing.Size(28, 28);
            this.btnOUTPUTPARAMS_INPUT.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnOUTPUTPARAMS_INPUT, "制御パラメータを入力パラメータに登録し、\r\nマルチビーム調整機能にアラーム受信時の連携パラメータを入力します。\r\n(手動でアラーム再受信を行わせて復帰を行わせる前提)");
            this.btnOUTPUTPARAMS_INPUT.UseVisualStyleBackColor = true;
            this.btnOUTPUTPARAMS_INPUT.Click += new System.EventHandler(this.btnOUTPUTPARAMS_INPUT_Click);
            this.btnRESET_INPUT.AccessibleDescription = "初期化\r\n【サーバ機能使用中は使用不可】";
            this.btnRESET_INPUT.BackgroundImage = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.Reset));
            this.btnRESET_INPUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnRESET_INPUT.Location = new System.Drawing.Point(382, 54);
            this.btnRESET_INPUT.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.btnRESET_INPUT.Name = "btnRESET_INPUT";
            this.btnRESET_INPUT.Size = new System.Drawing.Size(28, 28);
            this.btnRESET_INPUT.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnRESET_INPUT, "初期化\r\n【サーバ機能使用中は使用不可】");
            this.btnRESET_INPUT.UseVisualStyleBackColor = true;
            this.btnRESET_INPUT.Click += new System.EventHandler(this.btnRESET_INPUT_Click);
            this.btnCREATE_INPUT.AccessibleDescription = "登録";
            this.btnCREATE_INPUT.BackgroundImage = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.Create));
            this.btnCREATE_INPUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCREATE_INPUT.Location = new System.Drawing.Point(352, 84);
            this.btnCREATE_INPUT.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.btnCREATE_INPUT.Name = "btnCREATE_INPUT";
            this.btnCREATE_INPUT.Size = new System.Drawing.Size(28, 28);
            this.btnCREATE_INPUT.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnCREATE_INPUT, "登録");
            this.btnCREATE_INPUT.UseVisualStyleBackColor = true;
            this.btnCREATE_INPUT.Click += new System.EventHandler(this.btnCREATE_INPUT_Click);
            this.panel_PARAM.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_PARAM.Controls.Add(this.btnBEAMADJUSTSTART_INPUT);
            this.panel_PARAM.Controls.Add(this.checkBox_CRW_ISENTER);
            this.panel_PARAM.Controls.Add(this.btnBEAMADJUSTCANSEL_INPUT);
            this.panel_PARAM.Controls.Add(this.comboBox_CRW_TARGET);
            this.panel_PARAM.Controls.Add(this.label_CRW_TARGET);
            this.panel_PARAM.Controls.Add(this.textBox_CRW_BLDINOUT);
            this.panel_PARAM.Controls.Add(this.label_CRW_PARAM8);
            this.panel_PARAM.Controls.Add(this.textBox_CRW_PARAM6);
            this.panel_PARAM.Controls.Add(this.label_CRW_PARAM6);
            this.panel_PARAM.Controls.Add(this.textBox_CRW_JUDGEMAIL);
            this.panel_PARAM.Controls.Add(this.label_CRW_PARAM2);
            this.panel_PARAM.Controls.Add(this.label_CRW_PARAM9);
            this.panel_PARAM.Controls.Add(this.label_CRW_STATE);
            this.panel_PARAM.Controls.Add(this.label_CRW_TOKAI);
            this.panel_PARAM.Controls.Add(this.label_CRW_PARAM1);
            this.panel_PARAM.Controls.Add(this.label_CRW_PARAM);
            this.panel_PARAM.Controls.Add(this.btnOK_INPUT);
            this.panel_PARAM.Controls.Add(this.textBox_CRW_PARAM9);
            this.panel_PARAM.Controls.Add(this.numCRW_PARAM2);
            this.panel_PARAM.Controls.Add(this.textBox_CRW_PARAM1);
            this.panel_PARAM.Enabled = false;
            this.panel_PARAM.Location = new System.Drawing.Point(429, 24);
            this.panel_PARAM.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.panel_PARAM.Name = "panel_PARAM";
            this.panel_PARAM.Size = new System.Drawing.Size(614, 314);
            this.panel_PARAM.TabIndex = 6;
            this.btnBEAMADJUSTSTART_INPUT.AccessibleDescription = "ビーム調整を手動で開始";
            this.btnBEAMADJUSTSTART_INPUT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBEAMADJUSTSTART_INPUT.BackgroundImage = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.BeamAdjustStart));
            this.btnBEAMADJUSTSTART_INPUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBEAMADJUSTSTART_INPUT.Location = new System.Drawing.Point(506, 282);
            this.btnBEAMADJUSTSTART_INPUT.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.btnBEAMADJUSTSTART_INPUT.Name = "btnBEAMADJUSTSTART_INPUT";
            this.btnBEAMADJUSTSTART_INPUT.Size = new System.Drawing.Size(28, 28);
            this.btnBEAMADJUSTSTART_INPUT.TabIndex = 27;
            this.toolTip1.SetToolTip(this.btnBEAMADJUSTSTART_INPUT, "ビーム調整を手動で開始");
            this.btnBEAMADJUSTSTART_INPUT.UseVisualStyleBackColor = true;
            this.btnBEAMADJUSTSTART_INPUT.Click += new System.EventHandler(this.btnBEAMADJUSTSTART_INPUT_Click);
            this.checkBox_CRW_ISENTER.AccessibleDescription = "部屋に入っている(True/False)";
            this.checkBox_CRW_ISENTER.AutoSize = true;
            this.checkBox_CRW_ISENTER.Location = new System.Drawing.Point(302, 109);
            this.checkBox_CRW_ISENTER.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.checkBox_CRW_ISENTER.Name = "checkBox_CRW_ISENTER";
            this.checkBox_CRW_ISENTER.Size = new System.Drawing.Size(188, 18);
            this.checkBox_CRW_ISENTER.TabIndex = 15;
            this.checkBox_CRW_ISENTER.Text = "部屋に入っている(True/False)";
            this.toolTip1.SetToolTip(this.checkBox_CRW_ISENTER, "部屋に入っている");
            this.checkBox_CRW_ISENTER.UseVisualStyleBackColor = true;
            this.btnBEAMADJUSTCANSEL_INPUT.AccessibleDescription = "ビーム調整を手動で開始";
            this.btnBEAMADJUSTCANSEL_INPUT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBEAMADJUSTCANSEL_INPUT.BackgroundImage = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.Cancel));
            this.btnBEAMADJUSTCANSEL_INPUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBEAMADJUSTCANSEL_INPUT.Location = new System.Drawing.Point(537, 282);
            this.btnBEAMADJUSTCANSEL_INPUT.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.btnBEAMADJUSTCANSEL_INPUT.Name = "btnBEAMADJUSTCANSEL_INPUT";
            this.btnBEAMADJUSTCANSEL_INPUT.Size = new System.Drawing.Size(28, 28);
            this.btnBEAMADJUSTCANSEL_INPUT.TabIndex = 18;
            this.toolTip1.SetToolTip(this.btnBEAMADJUSTCANSEL_INPUT, "ビーム調整を手動キャンセル");
            this.btnBEAMADJUSTCANSEL_INPUT.UseVisualStyleBackColor = true;
            this.btnBEAMADJUSTCANSEL_INPUT.Click += new System.EventHandler(this.btnBEAMADJUSTCANSEL_INPUT_Click);
            this.comboBox_CRW_TARGET.AccessibleDescription = "ビーム調整の座標を選択\r\n（未定のものは最後の選択肢）";
            this.comboBox_CRW_TARGET.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CRW_TARGET.FormattingEnabled = true;
            this.comboBox_CRW_TARGET.Items.AddRange(new object[] {
            "",
            "MSC01",
            "MSA01",
            "MSA02",
            "MSA03A",
            "MSA03B",
            "MSU01",
            "MSU02A",
            "MSU02B",
            "MSU03A",
            "MSU03B",
            "MSU03C",
            "MSU03D",
            "MSU03E",
            "MSU03F",
            "MSU03G",
            "MSU03H",
            "MSU03I",
            "MSU03J",
            "MSU04A",
            "MSU04B",
            "MSU04C",
            "MSU05A",
            "MSU05B",
            "MSU06A",
            "MSU06B",
            "MSU06C",
            "MSU06D",
            "MSU07A",
            "MSU07B",
            "MSU08A",
            "MSU08B",
            "MSU08C",
            "MSU09A",
            "MSU09B",
            "MSU10",
            "MSU11",
            "MSU12",
            "MSU13",
            "MSU14",
            "MSU15",
            "MSU16A",
            "MSU16B",
            "MSU16C",
            "MSU17A",
            "MSU17B",
            "MSU17C",
            "MSU17D",
            "MSU18",
            "MSU19A",
            "MSU19B",
            "MSU20A",
            "MSU20B",
            "MSU20C",
            "MSU21A",
            "MSU21B",
            "MSU22",
            "MSU23",
            "MSU24",
            "MSU25",
            "MSU26",
            "MSU27",
            "MSU28A",
            "MSU28B",
            "MSU28C",
            "MSU29A",
            "MSU29B",
            "MSU29C",
            "MSU29D",
            "MSU30",
            "MSU31A",
            "MSU31B",
            "MSU32A",
            "MSU32B",
            "MSU32C",
            "MSU33A",
            "MSU33B",
            "MSU34",
            "MSU35A",
            "MSU35B",
            "MSU36A",
            "MSU36B",
            "MSU36C",
            "MSU37A",
            "MSU37B",
            "MSU38",
            "MSU39",
            "MSU40",
            "MSU41",
            "MSU42",
            "MSU43",
            "MSU44A",
            "MSU44B",
            "MSU44C",
            "MSU45A",
            "MSU45B",
            "MSU45C",
            "MSU45D",
            "MSU46A",
            "MSU46B"});
            this.comboBox_CRW_TARGET.Location = new System.Drawing.Point(485, 82);
            this.comboBox_CRW_TARGET.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.comboBox_CRW_TARGET.Name = "comboBox_CRW_TARGET";
            this.comboBox_CRW_TARGET.Size = new System.Drawing.Size(89, 22);
            this.comboBox_CRW_TARGET.TabIndex = 13;
            this.label_CRW_TARGET.AutoSize = true;
            this.label_CRW_TARGET.Location = new System.Drawing.Point(432, 85);
            this.label_CRW_TARGET.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_CRW_TARGET.Name = "label_CRW_TARGET";
            this.label_CRW_TARGET.Size = new System.Drawing.Size(33, 14);
            this.label_CRW_TARGET.TabIndex = 26;
            this.label_CRW_TARGET.Text = "TG名";
            this.textBox_CRW_BLDINOUT.AccessibleName = "TEXTBOXPARAM[8]";
            this.textBox_CRW_BLDINOUT.AllowedCharacters = "";
            this.textBox_CRW_BLDINOUT.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CRW_BLDINOUT.Location = new System.Drawing.Point(146, 107);
            this.textBox_CRW_BLDINOUT.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.textBox_CRW_BLDINOUT.Name = "textBox_CRW_BLDINOUT";
            this.textBox_CRW_BLDINOUT.Required = false;
            this.textBox_CRW_BLDINOUT.Size = new System.Drawing.Size(146, 22);
            this.textBox_CRW_BLDINOUT.TabIndex = 12;
            this.toolTip1.SetToolTip(this.textBox_CRW_BLDINOUT, "TEXTBOXPARAM[8]");
            this.textBox_CRW_BLDINOUT.Watermark = "建屋立入状態";
            this.label_CRW_PARAM8.AutoSize = true;
            this.label_CRW_PARAM8.Location = new System.Drawing.Point(10, 110);
            this.label_CRW_PARAM8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_CRW_PARAM8.Name = "label_CRW_PARAM8";
            this.label_CRW_PARAM8.Size = new System.Drawing.Size(58, 14);
            this.label_CRW_PARAM8.TabIndex = 24;
            this.label_CRW_PARAM8.Text = "_CRW_PARAM8";
            this.textBox_CRW_PARAM6.AccessibleName = "TEXTBOXPARAM[6]";
            this.textBox_CRW_PARAM6.AllowedCharacters = "";
            this.textBox_CRW_PARAM6.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CRW_PARAM6.Location = new System.Drawing.Point(146, 79);
            this.textBox_CRW_PARAM6.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.textBox_CRW_PARAM6.Name = "textBox_CRW_PARAM6";
            this.textBox_CRW_PARAM6.Required = false;
            this.textBox_CRW_PARAM6.Size = new System.Drawing.Size(146, 22);
            this.textBox_CRW_PARAM6.TabIndex = 11;
            this.toolTip1.SetToolTip(this.textBox_CRW_PARAM6, "TEXTBOXPARAM[6]");
            this.textBox_CRW_PARAM6.Watermark = "厚み補正1(有効/無効)";
            this.label_CRW_PARAM6.AutoSize = true;
            this.label_CRW_PARAM6.Location = new System.Drawing.Point(10, 82);
            this.label_CRW_PARAM6.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_CRW_PARAM6.Name = "label_CRW_PARAM6";
            this.label_CRW_PARAM6.Size = new System.Drawing.Size(79, 14);
            this.label_CRW_PARAM6.TabIndex = 22;
            this.label_CRW_PARAM6.Text = "_CRW_PARAM6";
            this.textBox_CRW_JUDGEMAIL.AccessibleName = "rtxtBEAMJUDGTMAIL_CRW";
            this.textBox_CRW_JUDGEMAIL.AllowedCharacters = "";
            this.textBox_CRW_JUDGEMAIL.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CRW_JUDGEMAIL.Location = new System.Drawing.Point(146, 25);
            this.textBox_CRW_JUDGEMAIL.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.textBox_CRW_JUDGEMAIL.Name = "textBox_CRW_JUDGEMAIL";
            this.textBox_CRW_JUDGEMAIL.Required = false;
            this.textBox_CRW_JUDGEMAIL.Size = new System.Drawing.Size(448, 22);
            this.textBox_CRW_JUDGEMAIL.TabIndex = 8;
            this.toolTip1.SetToolTip(this.textBox_CRW_JUDGEMAIL, "BEAMJUDGTMAIL_CRW");
            this.textBox_CRW_JUDGEMAIL.Watermark = "rtxtBEAMJUDGTMAIL_CRW";
            this.label_CRW_PARAM2.AutoSize = true;
            this.label_CRW_PARAM2.Location = new System.Drawing.Point(10, 28);
            this.label_CRW_PARAM2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_CRW_PARAM2.Name = "label_CRW_PARAM2";
            this.label_CRW_PARAM2.Size = new System.Drawing.Size(79, 14);
            this.label_CRW_PARAM2.TabIndex = 20;
            this.label_CRW_PARAM2.Text = "_CRW_PARAM2";
            this.label_CRW_PARAM9.AutoSize = true;
            this.label_CRW_PARAM9.Location = new System.Drawing.Point(10, 132);
            this.label_CRW_PARAM9.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_CRW_PARAM9.Name = "label_CRW_PARAM9";
            this.label_CRW_PARAM9.Size = new System.Drawing.Size(131, 14);
            this.label_CRW_PARAM9.TabIndex = 19;
            this.label_CRW_PARAM9.Text = "_CRW_EXPANSIONPARAM1";
            this.label_CRW_STATE.AutoSize = true;
            this.label_CRW_STATE.Location = new System.Drawing.Point(427, 54);
            this.label_CRW_STATE.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_CRW_STATE.Name = "label_CRW_STATE";
            this.label_CRW_STATE.Size = new System.Drawing.Size(30, 14);
            this.label_CRW_STATE.TabIndex = 16;
            this.label_CRW_STATE.Text = "状態";
            this.label_CRW_TOKAI.AutoSize = true;
            this.label_CRW_TOKAI.Location = new System.Drawing.Point(10, 54);
            this.label_CRW_TOKAI.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_CRW_TOKAI.Name = "label_CRW_TOKAI";
            this.label_CRW_TOKAI.Size = new System.Drawing.Size(32, 14);
            this.label_CRW_TOKAI.TabIndex = 15;
            this.label_CRW_TOKAI.Text = "ｽﾃｰｼﾞ";
            this.label_CRW_PARAM1.AutoSize = true;
            this.label_CRW_PARAM1.Location = new System.Drawing.Point(10, 3);
            this.label_CRW_PARAM1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_CRW_PARAM1.Name = "label_CRW_PARAM1";
            this.label_CRW_PARAM1.Size = new System.Drawing.Size(111, 14);
            this.label_CRW_PARAM1.TabIndex = 14;
            this.label_CRW_PARAM1.Text = "_CRW_EVENTTYPE_";
            this.label_CRW_PARAM.Location = new System.Drawing.Point(10, 248);
            this.label_CRW_PARAM.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_CRW_PARAM.Name = "label_CRW_PARAM";
            this.label_CRW_PARAM.Size = new System.Drawing.Size(416, 65);
            this.label_CRW_PARAM.TabIndex = 13;
            this.label_CRW_PARAM.Text = "CRW_PARAM (入力データ領域の内容)";
            this.btnOK_INPUT.AccessibleName = "btnOK_INPUT";
            this.btnOK_INPUT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK_INPUT.BackgroundImage = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.Ok));
            this.btnOK_INPUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnOK_INPUT.Location = new System.Drawing.Point(568, 282);
            this.btnOK_INPUT.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.btnOK_INPUT.Name = "btnOK_INPUT";
            this.btnOK_INPUT.Size = new System.Drawing.Size(28, 28);
            this.btnOK_INPUT.TabIndex = 17;
            this.toolTip1.SetToolTip(this.btnOK_INPUT, "btnOK_INPUT");
            this.btnOK_INPUT.UseVisualStyleBackColor = true;
            this.btnOK_INPUT.Click += new System.EventHandler(this.btnOK_INPUT_Click);
            this.textBox_CRW_PARAM9.AccessibleName = "TEXTBOXPARAM[9]";
            this.textBox_CRW_PARAM9.AllowedCharacters = "";
            this.textBox_CRW_PARAM9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_CRW_PARAM9.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CRW_PARAM9.Font = new System.Drawing.Font("MS Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_CRW_PARAM9.Location = new System.Drawing.Point(14, 150);
            this.textBox_CRW_PARAM9.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.textBox_CRW_PARAM9.Multiline = true;
            this.textBox_CRW_PARAM9.Name = "textBox_CRW_PARAM9";
            this.textBox_CRW_PARAM9.Required = false;
            this.textBox_CRW_PARAM9.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_CRW_PARAM9.Size = new System.Drawing.Size(580, 96);
            this.textBox_CRW_PARAM9.TabIndex = 16;
            this.toolTip1.SetToolTip(this.textBox_CRW_PARAM9, "TEXTBOXPARAM[9]");
            this.textBox_CRW_PARAM9.Watermark = "";
            this.numCRW_PARAM2.AccessibleName = "CRW_PARAM2";
            this.numCRW_PARAM2.Location = new System.Drawing.Point(485, 52);
            this.numCRW_PARAM2.Margin = new System.Windows.Forms.Padding(7, 2, 7, 2);
            this.numCRW_PARAM2.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.numCRW_PARAM2.Name = "numCRW_PARAM2";
            this.numCRW_PARAM2.Size = new System.Drawing.Size(110, 22);
            this.numCRW_PARAM2.TabIndex = 10;
            this.numCRW_PARAM2.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.textBox_CRW_PARAM1.AccessibleName = "TEXTBOXPARAM[1]";
            this.textBox_CRW_PARAM1.AllowedCharacters = "";
            this.textBox_CRW_PARAM1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_CRW_PARAM1.Location = new System.Drawing.Point(146, 51);
            this.textBox_CRW_PARAM1.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.textBox_CRW_PARAM1.Name = "textBox_CRW_PARAM1";
            this.textBox_CRW_PARAM1.Required = false;
            this.textBox_CRW_PARAM1.Size = new System.Drawing.Size(249, 22);
            this.textBox_CRW_PARAM1.TabIndex = 9;
            this.textBox_CRW_PARAM1.Watermark = "TEXTBOXPARAM[1]";
            this.btnINPUT_INPUT.AccessibleDescription = "入力者の入力したパラメータと入力パラメータを登録し、\r\nマルチビーム調整機能にアラーム受信時の連携パラメータを入力します。";
            this.btnINPUT_INPUT.BackgroundImage = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.Input));
            this.btnINPUT_INPUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnINPUT_INPUT.Location = new System.Drawing.Point(352, 271);
            this.btnINPUT_INPUT.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.btnINPUT_INPUT.Name = "btnINPUT_INPUT";
            this.btnINPUT_INPUT.Size = new System.Drawing.Size(28, 28);
            this.btnINPUT_INPUT.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btnINPUT_INPUT, "入力者の入力したパラメータと入力パラメータを登録し、\r\nマルチビーム調整機能にアラーム受信時の連携パラメータを入力します。");
            this.btnINPUT_INPUT.UseVisualStyleBackColor = true;
            this.btnINPUT_INPUT.Click += new System.EventHandler(this.btnINPUT_INPUT_Click);
            this.listControl_INPUTPARAM.AccessibleDescription = "マルチビーム調整機能へ渡すデータ";
            this.listControl_INPUTPARAM.AccessibleName = "マルチビーム調整機能へ渡すデータ";
            this.listControl_INPUTPARAM.AllowAdd = false;
            this.listControl_INPUTPARAM.AllowRemove = false;
            this.listControl_INPUTPARAM.Description = "・マルチビーム調整機能へ渡すデータ\r\n・クラスタ連携パラメーターの制御パラメーター";
            this.listControl_INPUTPARAM.Font = new System.Drawing.Font("MS Gothic", 9F);
            this.listControl_INPUTPARAM.Location = new System.Drawing.Point(6, 223);
            this.listControl_INPUTPARAM.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.listControl_INPUTPARAM.Name = "listControl_INPUTPARAM";
            this.listControl_INPUTPARAM.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.listControl_INPUTPARAM.Size = new System.Drawing.Size(345, 115);
            this.listControl_INPUTPARAM.TabIndex = 5;
            this.listControl_INPUTPARAM.TextCharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.listControl_INPUTPARAM.Watermark = "";
            this.listControl_CLUSTERPARAM.AccessibleDescription = "連携パラメータを生成するために利用する制御パラメータ一覧";
            this.listControl_CLUSTERPARAM.AccessibleName = "クラスタデータ";
            this.listControl_CLUSTERPARAM.Description = "・連携パラメータを生成するために利用する制御パラメータ一覧";
            this.listControl_CLUSTERPARAM.EventList = ((System.Collections.Generic.List<string>)(resources.GetObject("listControl_CLUSTERPARAM.EventList")));
            this.listControl_CLUSTERPARAM.Filter = "";
            this.listControl_CLUSTERPARAM.Font = new System.Drawing.Font("MS Gothic", 9F);
            this.listControl_CLUSTERPARAM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.listControl_CLUSTERPARAM.FullObjectSearch = false;
            this.listControl_CLUSTERPARAM.Limit = 5000;
            this.listControl_CLUSTERPARAM.ListBoxItems = null;
            this.listControl_CLUSTERPARAM.Location = new System.Drawing.Point(6, 5);
            this.listControl_CLUSTERPARAM.Margin = new System.Windows.Forms.Padding(6, 2, 6, 2);
            this.listControl_CLUSTERPARAM.Name = "listControl_CLUSTERPARAM";
            this.listControl_CLUSTERPARAM.SelectionMode = System.Windows.Forms.SelectionMode.One;
            this.listControl_CLUSTERPARAM.Size = new System.Drawing.Size(345, 213);
            this.listControl_CLUSTERPARAM.TabIndex = 0;
            this.listControl_CLUSTERPARAM.Watermark = "";
            this.listControl_CLUSTERPARAM.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listControl_CLUSTERPARAM_MouseDoubleClick);
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Refresh,
            this.toolStripButton_Save,
            this.toolStripButton_Load,
            this.toolStripButton_Exit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1078, 42);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton_Refresh.Image = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.Refresh));
            this.toolStripButton_Refresh.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.toolStripButton_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Refresh.Name = "toolStripButton_Refresh";
            this.toolStripButton_Refresh.Size = new System.Drawing.Size(56, 39);
            this.toolStripButton_Refresh.Text = "画面更新";
            this.toolStripButton_Refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Refresh.Click += new System.EventHandler(this.toolStripButton_Refresh_Click);
            this.toolStripButton_Save.Image = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.Cancel));
            this.toolStripButton_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Save.Name = "toolStripButton_Save";
            this.toolStripButton_Save.Size = new System.Drawing.Size(70, 39);
            this.toolStripButton_Save.Text = "保存処理";
            this.toolStripButton_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Save.Click += new System.EventHandler(this.toolStripButton_Save_Click);
            this.toolStripButton_Load.Image = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.Load));
            this.toolStripButton_Load.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Load.Name = "toolStripButton_Load";
            this.toolStripButton_Load.Size = new System.Drawing.Size(69, 39);
            this.toolStripButton_Load.Text = "参照処理";
            this.toolStripButton_Load.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Load.Click += new System.EventHandler(this.toolStripButton_Load_Click);
            this.toolStripButton_Exit.Image = ((System.Drawing.Image)(global::NORDABEX.Cluster.Properties.Resources.Exit));
            this.toolStripButton_Exit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Exit.Name = "toolStripButton_Exit";
            this.toolStripButton_Exit.Size = new System.Drawing.Size(70, 39);
            this.toolStripButton_Exit.Text = "終了";
            this.toolStripButton_Exit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton_Exit.Click += new System.EventHandler(this.toolStripButton_Exit_Click);
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 455);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(3, 0, 23, 0);
            this.statusStrip1.ShowItemToolTips = true;
            this.statusStrip1.Size = new System.Drawing.Size(1078, 24);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            this.toolStripStatusLabel1.ActiveLinkColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(48, 19);
            this.toolStripStatusLabel1.Text = "待受状態";
            this.toolStripStatusLabel2.ActiveLinkColor = System.Drawing.Color.Red;
            this.toolStripStatusLabel2.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
            this.toolStripStatusLabel2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Black;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(43, 19);
            this.toolStripStatusLabel2.Text = "status:";
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1078, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "과";
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "終了与";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.forceExitToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.toolsToolStripMenuItem.Text = "ワパ与";
            this.forceExitToolStripMenuItem.Name = "forceExitToolStripMenuItem";
            this.forceExitToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            this.forceExitToolStripMenuItem.Text = "生成物終了与";
            this.forceExitToolStripMenuItem.Click += new System.EventHandler(this.forceExitToolStripMenuItem_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 479);
            this.Controls.Add(this.myTabControl_CRW);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("MS Gothic", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(1094, 518);
            this.Name = "FormClusterManagement";
            this.StatisticId = 27;
            this.Text = "クラスターの起動";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClusterManagement_FormClosing);
            this.Load += new System.EventHandler(this.FormClusterManagement_Load);
            this.Shown += new System.EventHandler(this.FormClusterManagement_Shown);
            this.myTabControl_CRW.ResumeLayout(false);
            this.tabPage1_CRW.ResumeLayout(false);
            this.tableLayoutPanel1_CRW.ResumeLayout(false);
            this.tabControl_CRW_STATUS.ResumeLayout(false);
            this.tabPage_CRW_START.ResumeLayout(false);
            this.tabPage_CRW_START.PerformLayout();
            this.tabPage_CRW_FRONTENDPOWER.ResumeLayout(false);
            this.tabPage_CRW_FRONTENDPOWER.PerformLayout();
            this.tabPage2_CRW.ResumeLayout(false);
            this.tabPage3_CRW.ResumeLayout(false);
            this.tabPage4_CRW.ResumeLayout(false);
            this.panel_PARAM.ResumeLayout(false);
            this.panel_PARAM.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCRW_PARAM2)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
