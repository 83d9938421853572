namespace NORDABEX.ConfigManager
{
    partial class FormConfigManager
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConfigManager));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.countriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadCountriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeCountryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadClublogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.treeViewCountries = new System.Windows.Forms.TreeView();
            this.btCancelCountry = new System.Windows.Forms.Button();
            this.btNewPeriod = new System.Windows.Forms.Button();
            this.btDeletePeriod = new System.Windows.Forms.Button();
            this.btSaveRules = new System.Windows.Forms.Button();
            this.lbPeriods = new System.Windows.Forms.ListBox();
            this.btCloneCountry = new System.Windows.Forms.Button();
            this.ucAdditionalITUZone = new NORDABEX.Controls.UCText();
            this.ucAdditionalCQZone = new NORDABEX.Controls.UCText();
            this.nudIaruRegion = new System.Windows.Forms.NumericUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.btRestart = new System.Windows.Forms.Button();
            this.btDown = new System.Windows.Forms.Button();
            this.btUp = new System.Windows.Forms.Button();
            this.btDel = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.tbRule = new System.Windows.Forms.TextBox();
            this.btDeleteCountry = new System.Windows.Forms.Button();
            this.btNewCountry = new System.Windows.Forms.Button();
            this.btSaveCountry = new System.Windows.Forms.Button();
            this.lbRules = new System.Windows.Forms.ListBox();
            this.tbComment = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.label15 = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbE = new System.Windows.Forms.RadioButton();
            this.rbW = new System.Windows.Forms.RadioButton();
            this.nudLongitude = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbS = new System.Windows.Forms.RadioButton();
            this.rbN = new System.Windows.Forms.RadioButton();
            this.nudLatitude = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.tbArrlPrefix = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cboContinent = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.nudITU = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.nudCQ = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.nudDXCC = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.cbActive = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbCountryName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.tbRegexp = new System.Windows.Forms.TextBox();
            this.tbFoundString = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbCountry = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbForce = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dtpQsoDate = new System.Windows.Forms.DateTimePicker();
            this.tbCall = new System.Windows.Forms.TextBox();
            this.tbPrefix = new System.Windows.Forms.TextBox();
            this.tbTestCall = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.treeViewOnline = new System.Windows.Forms.TreeView();
            this.label22 = new System.Windows.Forms.Label();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.treeViewAvailable = new System.Windows.Forms.TreeView();
            this.label23 = new System.Windows.Forms.Label();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lbValidation = new NORDABEX.Controls.UCListBox();
            this.lblReferenceCount = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.btApplyChanges = new System.Windows.Forms.Button();
            this.tbAwardCode = new System.Windows.Forms.TextBox();
            this.tbAwardFile = new System.Windows.Forms.TextBox();
            this.btLoadAward = new System.Windows.Forms.Button();
            this.dtpLastUpdate = new System.Windows.Forms.DateTimePicker();
            this.label26 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.tbAwardName = new System.Windows.Forms.TextBox();
            this.lbEmission = new NORDABEX.Controls.UCListBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lbConfirmation = new NORDABEX.Controls.UCListBox();
            this.tbAwardDescription = new System.Windows.Forms.TextBox();
            this.cbProtected = new System.Windows.Forms.CheckBox();
            this.cboAwardType = new System.Windows.Forms.ComboBox();
            this.lbDxcc = new NORDABEX.Controls.UCSelectionCheckbox();
            this.label28 = new System.Windows.Forms.Label();
            this.lbBands = new NORDABEX.Controls.UCSelectionCheckbox();
            this.tbAwardUrl = new System.Windows.Forms.TextBox();
            this.cbValid = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.dtpTo = new System.Windows.Forms.DateTimePicker();
            this.dtpFrom = new System.Windows.Forms.DateTimePicker();
            this.label30 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pgAward = new System.Windows.Forms.PropertyGrid();
            this.hScrollBarRef = new System.Windows.Forms.HScrollBar();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.lbClublog = new NORDABEX.Controls.UCAdvancedListbox();
            this.cboMassiveUpdate = new System.Windows.Forms.CheckBox();
            this.btClublogSaveRules = new System.Windows.Forms.Button();
            this.btClublogDel = new System.Windows.Forms.Button();
            this.btClublogOk = new System.Windows.Forms.Button();
            this.tbClublogRule = new System.Windows.Forms.TextBox();
            this.lbClublogPeriods = new System.Windows.Forms.ListBox();
            this.lbClublogRules = new System.Windows.Forms.ListBox();
            this.btClublogSearch = new System.Windows.Forms.Button();
            this.nudClublogDxcc = new System.Windows.Forms.NumericUpDown();
            this.imageListCountries = new System.Windows.Forms.ImageList();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIaruRegion)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLongitude)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLatitude)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudITU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCQ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDXCC)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudClublogDxcc)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemFile,
            this.countriesToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1033, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // toolStripMenuItemFile
            // 
            this.toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            this.toolStripMenuItemFile.Size = new System.Drawing.Size(37, 20);
            this.toolStripMenuItemFile.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(93, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // countriesToolStripMenuItem
            // 
            this.countriesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadCountriesToolStripMenuItem,
            this.closeCountryToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveToFileToolStripMenuItem,
            this.loadClublogToolStripMenuItem});
            this.countriesToolStripMenuItem.Name = "countriesToolStripMenuItem";
            this.countriesToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
            this.countriesToolStripMenuItem.Text = "Countries";
            // 
            // loadCountriesToolStripMenuItem
            // 
            this.loadCountriesToolStripMenuItem.Name = "loadCountriesToolStripMenuItem";
            this.loadCountriesToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.loadCountriesToolStripMenuItem.Text = "&Load countries";
            this.loadCountriesToolStripMenuItem.Click += new System.EventHandler(this.loadCountriesToolStripMenuItem_Click);
            // 
            // closeCountryToolStripMenuItem
            // 
            this.closeCountryToolStripMenuItem.Enabled = false;
            this.closeCountryToolStripMenuItem.Name = "closeCountryToolStripMenuItem";
            this.closeCountryToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.closeCountryToolStripMenuItem.Text = "Close country";
            this.closeCountryToolStripMenuItem.Click += new System.EventHandler(this.closeCountryToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Enabled = false;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveToFileToolStripMenuItem
            // 
            this.saveToFileToolStripMenuItem.Enabled = false;
            this.saveToFileToolStripMenuItem.Name = "saveToFileToolStripMenuItem";
            this.saveToFileToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.saveToFileToolStripMenuItem.Text = "S&ave to file";
            this.saveToFileToolStripMenuItem.Click += new System.EventHandler(this.saveToFileToolStripMenuItem_Click);
            // 
            // loadClublogToolStripMenuItem
            // 
            this.loadClublogToolStripMenuItem.Name = "loadClublogToolStripMenuItem";
            this.loadClublogToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.loadClublogToolStripMenuItem.Text = "Load Clublog";
            this.loadClublogToolStripMenuItem.Click += new System.EventHandler(this.LoadClublogToolStripMenuItem_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1033, 489);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1025, 462);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Country File";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Silver;
            this.splitContainer1.Panel2.Controls.Add(this.label20);
            this.splitContainer1.Panel2.Controls.Add(this.label21);
            this.splitContainer1.Panel2.Controls.Add(this.tbRegexp);
            this.splitContainer1.Panel2.Controls.Add(this.tbFoundString);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.tbCountry);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.cbForce);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.dtpQsoDate);
            this.splitContainer1.Panel2.Controls.Add(this.tbCall);
            this.splitContainer1.Panel2.Controls.Add(this.tbPrefix);
            this.splitContainer1.Panel2.Controls.Add(this.tbTestCall);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Size = new System.Drawing.Size(1019, 456);
            this.splitContainer1.SplitterDistance = 354;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.treeViewCountries);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.btCancelCountry);
            this.splitContainer2.Panel2.Controls.Add(this.btNewPeriod);
            this.splitContainer2.Panel2.Controls.Add(this.btDeletePeriod);
            this.splitContainer2.Panel2.Controls.Add(this.btSaveRules);
            this.splitContainer2.Panel2.Controls.Add(this.lbPeriods);
            this.splitContainer2.Panel2.Controls.Add(this.btCloneCountry);
            this.splitContainer2.Panel2.Controls.Add(this.ucAdditionalITUZone);
            this.splitContainer2.Panel2.Controls.Add(this.ucAdditionalCQZone);
            this.splitContainer2.Panel2.Controls.Add(this.nudIaruRegion);
            this.splitContainer2.Panel2.Controls.Add(this.label19);
            this.splitContainer2.Panel2.Controls.Add(this.btRestart);
            this.splitContainer2.Panel2.Controls.Add(this.btDown);
            this.splitContainer2.Panel2.Controls.Add(this.btUp);
            this.splitContainer2.Panel2.Controls.Add(this.btDel);
            this.splitContainer2.Panel2.Controls.Add(this.btCancel);
            this.splitContainer2.Panel2.Controls.Add(this.btOk);
            this.splitContainer2.Panel2.Controls.Add(this.tbRule);
            this.splitContainer2.Panel2.Controls.Add(this.btDeleteCountry);
            this.splitContainer2.Panel2.Controls.Add(this.btNewCountry);
            this.splitContainer2.Panel2.Controls.Add(this.btSaveCountry);
            this.splitContainer2.Panel2.Controls.Add(this.lbRules);
            this.splitContainer2.Panel2.Controls.Add(this.tbComment);
            this.splitContainer2.Panel2.Controls.Add(this.label17);
            this.splitContainer2.Panel2.Controls.Add(this.label16);
            this.splitContainer2.Panel2.Controls.Add(this.dtpEnd);
            this.splitContainer2.Panel2.Controls.Add(this.label15);
            this.splitContainer2.Panel2.Controls.Add(this.dtpStart);
            this.splitContainer2.Panel2.Controls.Add(this.panel2);
            this.splitContainer2.Panel2.Controls.Add(this.nudLongitude);
            this.splitContainer2.Panel2.Controls.Add(this.label14);
            this.splitContainer2.Panel2.Controls.Add(this.panel1);
            this.splitContainer2.Panel2.Controls.Add(this.nudLatitude);
            this.splitContainer2.Panel2.Controls.Add(this.label13);
            this.splitContainer2.Panel2.Controls.Add(this.tbArrlPrefix);
            this.splitContainer2.Panel2.Controls.Add(this.label12);
            this.splitContainer2.Panel2.Controls.Add(this.cboContinent);
            this.splitContainer2.Panel2.Controls.Add(this.label11);
            this.splitContainer2.Panel2.Controls.Add(this.nudITU);
            this.splitContainer2.Panel2.Controls.Add(this.label10);
            this.splitContainer2.Panel2.Controls.Add(this.nudCQ);
            this.splitContainer2.Panel2.Controls.Add(this.label9);
            this.splitContainer2.Panel2.Controls.Add(this.nudDXCC);
            this.splitContainer2.Panel2.Controls.Add(this.label8);
            this.splitContainer2.Panel2.Controls.Add(this.cbActive);
            this.splitContainer2.Panel2.Controls.Add(this.label7);
            this.splitContainer2.Panel2.Controls.Add(this.tbCountryName);
            this.splitContainer2.Panel2.Controls.Add(this.label6);
            this.splitContainer2.Size = new System.Drawing.Size(1019, 354);
            this.splitContainer2.SplitterDistance = 233;
            this.splitContainer2.TabIndex = 0;
            // 
            // treeViewCountries
            // 
            this.treeViewCountries.BackColor = System.Drawing.Color.Gainsboro;
            this.treeViewCountries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewCountries.Location = new System.Drawing.Point(0, 0);
            this.treeViewCountries.Name = "treeViewCountries";
            this.treeViewCountries.Size = new System.Drawing.Size(233, 354);
            this.treeViewCountries.TabIndex = 0;
            this.treeViewCountries.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCountries_AfterSelect);
            this.treeViewCountries.DoubleClick += new System.EventHandler(this.TreeViewCountries_DoubleClick);
            this.treeViewCountries.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCountries_MouseDown);
            // 
            // btCancelCountry
            // 
            this.btCancelCountry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCancelCountry.Location = new System.Drawing.Point(94, 324);
            this.btCancelCountry.Name = "btCancelCountry";
            this.btCancelCountry.Size = new System.Drawing.Size(75, 23);
            this.btCancelCountry.TabIndex = 47;
            this.btCancelCountry.Text = "Cancel";
            this.btCancelCountry.UseVisualStyleBackColor = true;
            this.btCancelCountry.Click += new System.EventHandler(this.BtCancelCountry_Click);
            // 
            // btNewPeriod
            // 
            this.btNewPeriod.Location = new System.Drawing.Point(412, 11);
            this.btNewPeriod.Name = "btNewPeriod";
            this.btNewPeriod.Size = new System.Drawing.Size(75, 23);
            this.btNewPeriod.TabIndex = 46;
            this.btNewPeriod.Text = "New";
            this.btNewPeriod.UseVisualStyleBackColor = true;
            this.btNewPeriod.Click += new System.EventHandler(this.BtNewPeriod_Click);
            // 
            // btDeletePeriod
            // 
            this.btDeletePeriod.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDeletePeriod.Image = global::NORDABEX.ConfigManager.Properties.Resources._false;
            this.btDeletePeriod.Location = new System.Drawing.Point(378, 11);
            this.btDeletePeriod.Name = "btDeletePeriod";
            this.btDeletePeriod.Size = new System.Drawing.Size(28, 23);
            this.btDeletePeriod.TabIndex = 45;
            this.btDeletePeriod.UseVisualStyleBackColor = true;
            this.btDeletePeriod.Click += new System.EventHandler(this.BtDeletePeriod_Click);
            // 
            // btSaveRules
            // 
            this.btSaveRules.BackgroundImage = global::NORDABEX.ConfigManager.Properties.Resources.save;
            this.btSaveRules.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btSaveRules.Location = new System.Drawing.Point(517, 263);
            this.btSaveRules.Name = "btSaveRules";
            this.btSaveRules.Size = new System.Drawing.Size(32, 32);
            this.btSaveRules.TabIndex = 44;
            this.btSaveRules.UseVisualStyleBackColor = true;
            this.btSaveRules.Click += new System.EventHandler(this.BtSaveRules_Click);
            // 
            // lbPeriods
            // 
            this.lbPeriods.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPeriods.FormattingEnabled = true;
            this.lbPeriods.ItemHeight = 16;
            this.lbPeriods.Location = new System.Drawing.Point(555, 10);
            this.lbPeriods.Name = "lbPeriods";
            this.lbPeriods.Size = new System.Drawing.Size(222, 100);
            this.lbPeriods.TabIndex = 43;
            this.lbPeriods.SelectedIndexChanged += new System.EventHandler(this.LbPeriods_SelectedIndexChanged);
            // 
            // btCloneCountry
            // 
            this.btCloneCountry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btCloneCountry.Location = new System.Drawing.Point(391, 324);
            this.btCloneCountry.Name = "btCloneCountry";
            this.btCloneCountry.Size = new System.Drawing.Size(83, 23);
            this.btCloneCountry.TabIndex = 42;
            this.btCloneCountry.Text = "Clone";
            this.btCloneCountry.UseVisualStyleBackColor = true;
            this.btCloneCountry.Click += new System.EventHandler(this.BtCloneCountry_Click);
            // 
            // ucAdditionalITUZone
            // 
            this.ucAdditionalITUZone.AllowedCharacters = "";
            this.ucAdditionalITUZone.BackColor = System.Drawing.SystemColors.Window;
            this.ucAdditionalITUZone.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucAdditionalITUZone.Location = new System.Drawing.Point(149, 271);
            this.ucAdditionalITUZone.Name = "ucAdditionalITUZone";
            this.ucAdditionalITUZone.Required = false;
            this.ucAdditionalITUZone.Size = new System.Drawing.Size(259, 22);
            this.ucAdditionalITUZone.TabIndex = 41;
            this.ucAdditionalITUZone.Watermark = "Additional ITU Zone (separated by comma \",\")";
            // 
            // ucAdditionalCQZone
            // 
            this.ucAdditionalCQZone.AllowedCharacters = "";
            this.ucAdditionalCQZone.BackColor = System.Drawing.SystemColors.Window;
            this.ucAdditionalCQZone.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucAdditionalCQZone.Location = new System.Drawing.Point(149, 244);
            this.ucAdditionalCQZone.Name = "ucAdditionalCQZone";
            this.ucAdditionalCQZone.Required = false;
            this.ucAdditionalCQZone.Size = new System.Drawing.Size(259, 22);
            this.ucAdditionalCQZone.TabIndex = 40;
            this.ucAdditionalCQZone.Watermark = "Additional CQ Zone (separated by comma \",\")";
            // 
            // nudIaruRegion
            // 
            this.nudIaruRegion.Location = new System.Drawing.Point(236, 60);
            this.nudIaruRegion.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudIaruRegion.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudIaruRegion.Name = "nudIaruRegion";
            this.nudIaruRegion.Size = new System.Drawing.Size(47, 22);
            this.nudIaruRegion.TabIndex = 39;
            this.nudIaruRegion.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(155, 60);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 14);
            this.label19.TabIndex = 38;
            this.label19.Text = "IARU Region";
            // 
            // btRestart
            // 
            this.btRestart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btRestart.Location = new System.Drawing.Point(493, 11);
            this.btRestart.Name = "btRestart";
            this.btRestart.Size = new System.Drawing.Size(56, 23);
            this.btRestart.TabIndex = 37;
            this.btRestart.Text = "UNDO";
            this.btRestart.UseVisualStyleBackColor = true;
            this.btRestart.Click += new System.EventHandler(this.btRestart_Click);
            // 
            // btDown
            // 
            this.btDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDown.Location = new System.Drawing.Point(493, 192);
            this.btDown.Name = "btDown";
            this.btDown.Size = new System.Drawing.Size(56, 23);
            this.btDown.TabIndex = 36;
            this.btDown.Text = "DOWN";
            this.btDown.UseVisualStyleBackColor = true;
            this.btDown.Click += new System.EventHandler(this.btDown_Click);
            // 
            // btUp
            // 
            this.btUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btUp.Location = new System.Drawing.Point(493, 163);
            this.btUp.Name = "btUp";
            this.btUp.Size = new System.Drawing.Size(56, 23);
            this.btUp.TabIndex = 35;
            this.btUp.Text = "UP";
            this.btUp.UseVisualStyleBackColor = true;
            this.btUp.Click += new System.EventHandler(this.btUp_Click);
            // 
            // btDel
            // 
            this.btDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btDel.Image = global::NORDABEX.ConfigManager.Properties.Resources._false;
            this.btDel.Location = new System.Drawing.Point(521, 134);
            this.btDel.Name = "btDel";
            this.btDel.Size = new System.Drawing.Size(28, 23);
            this.btDel.TabIndex = 34;
            this.btDel.UseVisualStyleBackColor = true;
            this.btDel.Click += new System.EventHandler(this.btDel_Click);
            // 
            // btCancel
            // 
            this.btCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btCancel.Location = new System.Drawing.Point(721, 324);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(56, 23);
            this.btCancel.TabIndex = 33;
            this.btCancel.Text = "CLEAR";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btOk.Image = global::NORDABEX.ConfigManager.Properties.Resources._true;
            this.btOk.Location = new System.Drawing.Point(686, 324);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(28, 23);
            this.btOk.TabIndex = 32;
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // tbRule
            // 
            this.tbRule.BackColor = System.Drawing.Color.Khaki;
            this.tbRule.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbRule.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRule.Location = new System.Drawing.Point(555, 294);
            this.tbRule.Name = "tbRule";
            this.tbRule.Size = new System.Drawing.Size(222, 26);
            this.tbRule.TabIndex = 31;
            // 
            // btDeleteCountry
            // 
            this.btDeleteCountry.Image = global::NORDABEX.ConfigManager.Properties.Resources._false;
            this.btDeleteCountry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btDeleteCountry.Location = new System.Drawing.Point(302, 324);
            this.btDeleteCountry.Name = "btDeleteCountry";
            this.btDeleteCountry.Size = new System.Drawing.Size(83, 23);
            this.btDeleteCountry.TabIndex = 29;
            this.btDeleteCountry.Text = "Delete";
            this.btDeleteCountry.UseVisualStyleBackColor = true;
            this.btDeleteCountry.Click += new System.EventHandler(this.btDeleteCountry_Click);
            // 
            // btNewCountry
            // 
            this.btNewCountry.Location = new System.Drawing.Point(221, 324);
            this.btNewCountry.Name = "btNewCountry";
            this.btNewCountry.Size = new System.Drawing.Size(75, 23);
            this.btNewCountry.TabIndex = 28;
            this.btNewCountry.Text = "New";
            this.btNewCountry.UseVisualStyleBackColor = true;
            this.btNewCountry.Click += new System.EventHandler(this.btNewCountry_Click);
            // 
            // btSaveCountry
            // 
            this.btSaveCountry.Image = global::NORDABEX.ConfigManager.Properties.Resources._true;
            this.btSaveCountry.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSaveCountry.Location = new System.Drawing.Point(17, 324);
            this.btSaveCountry.Name = "btSaveCountry";
            this.btSaveCountry.Size = new System.Drawing.Size(75, 23);
            this.btSaveCountry.TabIndex = 27;
            this.btSaveCountry.Text = "Save";
            this.btSaveCountry.UseVisualStyleBackColor = true;
            this.btSaveCountry.Click += new System.EventHandler(this.btSaveCountry_Click);
            // 
            // lbRules
            // 
            this.lbRules.BackColor = System.Drawing.Color.Gainsboro;
            this.lbRules.FormattingEnabled = true;
            this.lbRules.ItemHeight = 14;
            this.lbRules.Location = new System.Drawing.Point(555, 134);
            this.lbRules.Name = "lbRules";
            this.lbRules.Size = new System.Drawing.Size(222, 158);
            this.lbRules.TabIndex = 26;
            this.lbRules.SelectedIndexChanged += new System.EventHandler(this.lbRules_SelectedIndexChanged);
            // 
            // tbComment
            // 
            this.tbComment.Location = new System.Drawing.Point(87, 298);
            this.tbComment.Name = "tbComment";
            this.tbComment.Size = new System.Drawing.Size(231, 22);
            this.tbComment.TabIndex = 25;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(14, 301);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 14);
            this.label17.TabIndex = 24;
            this.label17.Text = "Comment";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(434, 87);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(57, 14);
            this.label16.TabIndex = 23;
            this.label16.Text = "End date";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Checked = false;
            this.dtpEnd.CustomFormat = "yyyy/mm/dd hh:mm:ss";
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpEnd.Location = new System.Drawing.Point(370, 104);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.ShowCheckBox = true;
            this.dtpEnd.Size = new System.Drawing.Size(179, 22);
            this.dtpEnd.TabIndex = 22;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(434, 47);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 14);
            this.label15.TabIndex = 21;
            this.label15.Text = "Start date";
            // 
            // dtpStart
            // 
            this.dtpStart.Checked = false;
            this.dtpStart.CustomFormat = "yyyy/mm/dd hh:mm:ss";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStart.Location = new System.Drawing.Point(370, 64);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.ShowCheckBox = true;
            this.dtpStart.Size = new System.Drawing.Size(179, 22);
            this.dtpStart.TabIndex = 20;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbE);
            this.panel2.Controls.Add(this.rbW);
            this.panel2.Location = new System.Drawing.Point(205, 160);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(91, 25);
            this.panel2.TabIndex = 19;
            // 
            // rbE
            // 
            this.rbE.AutoSize = true;
            this.rbE.Checked = true;
            this.rbE.Location = new System.Drawing.Point(3, 4);
            this.rbE.Name = "rbE";
            this.rbE.Size = new System.Drawing.Size(32, 18);
            this.rbE.TabIndex = 1;
            this.rbE.TabStop = true;
            this.rbE.Text = "E";
            this.rbE.UseVisualStyleBackColor = true;
            // 
            // rbW
            // 
            this.rbW.AutoSize = true;
            this.rbW.Location = new System.Drawing.Point(42, 4);
            this.rbW.Name = "rbW";
            this.rbW.Size = new System.Drawing.Size(37, 18);
            this.rbW.TabIndex = 0;
            this.rbW.Text = "W";
            this.rbW.UseVisualStyleBackColor = true;
            // 
            // nudLongitude
            // 
            this.nudLongitude.DecimalPlaces = 4;
            this.nudLongitude.Location = new System.Drawing.Point(87, 164);
            this.nudLongitude.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudLongitude.Name = "nudLongitude";
            this.nudLongitude.Size = new System.Drawing.Size(112, 22);
            this.nudLongitude.TabIndex = 18;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(14, 166);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 14);
            this.label14.TabIndex = 17;
            this.label14.Text = "Longitude";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbS);
            this.panel1.Controls.Add(this.rbN);
            this.panel1.Location = new System.Drawing.Point(205, 134);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(91, 25);
            this.panel1.TabIndex = 16;
            // 
            // rbS
            // 
            this.rbS.AutoSize = true;
            this.rbS.Location = new System.Drawing.Point(42, 5);
            this.rbS.Name = "rbS";
            this.rbS.Size = new System.Drawing.Size(32, 18);
            this.rbS.TabIndex = 1;
            this.rbS.Text = "S";
            this.rbS.UseVisualStyleBackColor = true;
            // 
            // rbN
            // 
            this.rbN.AutoSize = true;
            this.rbN.Checked = true;
            this.rbN.Location = new System.Drawing.Point(3, 5);
            this.rbN.Name = "rbN";
            this.rbN.Size = new System.Drawing.Size(33, 18);
            this.rbN.TabIndex = 0;
            this.rbN.TabStop = true;
            this.rbN.Text = "N";
            this.rbN.UseVisualStyleBackColor = true;
            // 
            // nudLatitude
            // 
            this.nudLatitude.DecimalPlaces = 4;
            this.nudLatitude.Location = new System.Drawing.Point(87, 138);
            this.nudLatitude.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudLatitude.Name = "nudLatitude";
            this.nudLatitude.Size = new System.Drawing.Size(112, 22);
            this.nudLatitude.TabIndex = 15;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 140);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 14);
            this.label13.TabIndex = 14;
            this.label13.Text = "Latitude";
            // 
            // tbArrlPrefix
            // 
            this.tbArrlPrefix.Location = new System.Drawing.Point(87, 111);
            this.tbArrlPrefix.Name = "tbArrlPrefix";
            this.tbArrlPrefix.Size = new System.Drawing.Size(196, 22);
            this.tbArrlPrefix.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(14, 114);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 14);
            this.label12.TabIndex = 12;
            this.label12.Text = "ARRL Prefix";
            // 
            // cboContinent
            // 
            this.cboContinent.FormattingEnabled = true;
            this.cboContinent.Items.AddRange(new object[] {
            "AF AFRICA",
            "AN ANTARCTICA",
            "AS ASIA",
            "EU EUROPE",
            "NA NORTH AMERICA",
            "OC OCEANIA",
            "SA SOUTH AMERICA"});
            this.cboContinent.Location = new System.Drawing.Point(87, 84);
            this.cboContinent.Name = "cboContinent";
            this.cboContinent.Size = new System.Drawing.Size(112, 22);
            this.cboContinent.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 87);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 14);
            this.label11.TabIndex = 10;
            this.label11.Text = "Continent";
            // 
            // nudITU
            // 
            this.nudITU.Location = new System.Drawing.Point(87, 271);
            this.nudITU.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.nudITU.Name = "nudITU";
            this.nudITU.Size = new System.Drawing.Size(56, 22);
            this.nudITU.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 273);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(59, 14);
            this.label10.TabIndex = 8;
            this.label10.Text = "ITU Zone";
            // 
            // nudCQ
            // 
            this.nudCQ.Location = new System.Drawing.Point(87, 244);
            this.nudCQ.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCQ.Name = "nudCQ";
            this.nudCQ.Size = new System.Drawing.Size(56, 22);
            this.nudCQ.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 247);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 14);
            this.label9.TabIndex = 6;
            this.label9.Text = "CQ Zone";
            // 
            // nudDXCC
            // 
            this.nudDXCC.Location = new System.Drawing.Point(87, 58);
            this.nudDXCC.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudDXCC.Name = "nudDXCC";
            this.nudDXCC.Size = new System.Drawing.Size(56, 22);
            this.nudDXCC.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 60);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 14);
            this.label8.TabIndex = 4;
            this.label8.Text = "DXCC";
            // 
            // cbActive
            // 
            this.cbActive.AutoSize = true;
            this.cbActive.Location = new System.Drawing.Point(87, 35);
            this.cbActive.Name = "cbActive";
            this.cbActive.Size = new System.Drawing.Size(60, 18);
            this.cbActive.TabIndex = 3;
            this.cbActive.Text = "Active";
            this.cbActive.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 36);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 14);
            this.label7.TabIndex = 2;
            this.label7.Text = "Status";
            // 
            // tbCountryName
            // 
            this.tbCountryName.Location = new System.Drawing.Point(87, 10);
            this.tbCountryName.Name = "tbCountryName";
            this.tbCountryName.Size = new System.Drawing.Size(196, 22);
            this.tbCountryName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "Country";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(551, 34);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 14);
            this.label20.TabIndex = 16;
            this.label20.Text = "Regexp";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(551, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 14);
            this.label21.TabIndex = 15;
            this.label21.Text = "Found";
            // 
            // tbRegexp
            // 
            this.tbRegexp.Location = new System.Drawing.Point(607, 31);
            this.tbRegexp.Name = "tbRegexp";
            this.tbRegexp.ReadOnly = true;
            this.tbRegexp.Size = new System.Drawing.Size(301, 22);
            this.tbRegexp.TabIndex = 14;
            // 
            // tbFoundString
            // 
            this.tbFoundString.Location = new System.Drawing.Point(607, 7);
            this.tbFoundString.Name = "tbFoundString";
            this.tbFoundString.ReadOnly = true;
            this.tbFoundString.Size = new System.Drawing.Size(102, 22);
            this.tbFoundString.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(275, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(50, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = "Country";
            // 
            // tbCountry
            // 
            this.tbCountry.Location = new System.Drawing.Point(331, 55);
            this.tbCountry.Name = "tbCountry";
            this.tbCountry.ReadOnly = true;
            this.tbCountry.Size = new System.Drawing.Size(182, 22);
            this.tbCountry.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(275, 34);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 14);
            this.label4.TabIndex = 10;
            this.label4.Text = "Call";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(275, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 14);
            this.label3.TabIndex = 9;
            this.label3.Text = "Prefix";
            // 
            // cbForce
            // 
            this.cbForce.AutoSize = true;
            this.cbForce.Location = new System.Drawing.Point(75, 57);
            this.cbForce.Name = "cbForce";
            this.cbForce.Size = new System.Drawing.Size(56, 18);
            this.cbForce.TabIndex = 8;
            this.cbForce.Text = "Force";
            this.cbForce.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "QSO Date";
            // 
            // dtpQsoDate
            // 
            this.dtpQsoDate.CustomFormat = "yyyy/mm/dd hh:mm:ss";
            this.dtpQsoDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpQsoDate.Location = new System.Drawing.Point(75, 31);
            this.dtpQsoDate.Name = "dtpQsoDate";
            this.dtpQsoDate.Size = new System.Drawing.Size(158, 22);
            this.dtpQsoDate.TabIndex = 6;
            this.dtpQsoDate.ValueChanged += new System.EventHandler(this.DtpQsoDate_ValueChanged);
            // 
            // tbCall
            // 
            this.tbCall.Location = new System.Drawing.Point(331, 31);
            this.tbCall.Name = "tbCall";
            this.tbCall.ReadOnly = true;
            this.tbCall.Size = new System.Drawing.Size(102, 22);
            this.tbCall.TabIndex = 5;
            // 
            // tbPrefix
            // 
            this.tbPrefix.Location = new System.Drawing.Point(331, 7);
            this.tbPrefix.Name = "tbPrefix";
            this.tbPrefix.ReadOnly = true;
            this.tbPrefix.Size = new System.Drawing.Size(102, 22);
            this.tbPrefix.TabIndex = 4;
            // 
            // tbTestCall
            // 
            this.tbTestCall.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbTestCall.Location = new System.Drawing.Point(75, 7);
            this.tbTestCall.Name = "tbTestCall";
            this.tbTestCall.Size = new System.Drawing.Size(158, 22);
            this.tbTestCall.TabIndex = 3;
            this.tbTestCall.TextChanged += new System.EventHandler(this.tbTestCall_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Test Call";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.splitContainer3);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1025, 462);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Import Awards";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(3, 3);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.treeViewOnline);
            this.splitContainer3.Panel1.Controls.Add(this.label22);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer3.Size = new System.Drawing.Size(1019, 456);
            this.splitContainer3.SplitterDistance = 200;
            this.splitContainer3.TabIndex = 0;
            // 
            // treeViewOnline
            // 
            this.treeViewOnline.BackColor = System.Drawing.Color.Gainsboro;
            this.treeViewOnline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewOnline.Location = new System.Drawing.Point(0, 15);
            this.treeViewOnline.Name = "treeViewOnline";
            this.treeViewOnline.Size = new System.Drawing.Size(200, 441);
            this.treeViewOnline.TabIndex = 1;
            this.treeViewOnline.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewOnline_AfterSelect);
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(200, 15);
            this.label22.TabIndex = 0;
            this.label22.Text = "Log4OM V1 online awards";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.treeViewAvailable);
            this.splitContainer4.Panel1.Controls.Add(this.label23);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.tabControl2);
            this.splitContainer4.Size = new System.Drawing.Size(815, 456);
            this.splitContainer4.SplitterDistance = 200;
            this.splitContainer4.TabIndex = 0;
            // 
            // treeViewAvailable
            // 
            this.treeViewAvailable.BackColor = System.Drawing.Color.Gainsboro;
            this.treeViewAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewAvailable.Location = new System.Drawing.Point(0, 15);
            this.treeViewAvailable.Name = "treeViewAvailable";
            this.treeViewAvailable.Size = new System.Drawing.Size(200, 441);
            this.treeViewAvailable.TabIndex = 2;
            this.treeViewAvailable.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewAvailable_AfterSelect);
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Top;
            this.label23.Location = new System.Drawing.Point(0, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(200, 15);
            this.label23.TabIndex = 1;
            this.label23.Text = "Log4OM2 Available awards";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage3);
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(611, 456);
            this.tabControl2.TabIndex = 32;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lbValidation);
            this.tabPage3.Controls.Add(this.lblReferenceCount);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.label24);
            this.tabPage3.Controls.Add(this.btApplyChanges);
            this.tabPage3.Controls.Add(this.tbAwardCode);
            this.tabPage3.Controls.Add(this.tbAwardFile);
            this.tabPage3.Controls.Add(this.btLoadAward);
            this.tabPage3.Controls.Add(this.dtpLastUpdate);
            this.tabPage3.Controls.Add(this.label26);
            this.tabPage3.Controls.Add(this.label31);
            this.tabPage3.Controls.Add(this.tbAwardName);
            this.tabPage3.Controls.Add(this.lbEmission);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.lbConfirmation);
            this.tabPage3.Controls.Add(this.tbAwardDescription);
            this.tabPage3.Controls.Add(this.cbProtected);
            this.tabPage3.Controls.Add(this.cboAwardType);
            this.tabPage3.Controls.Add(this.lbDxcc);
            this.tabPage3.Controls.Add(this.label28);
            this.tabPage3.Controls.Add(this.lbBands);
            this.tabPage3.Controls.Add(this.tbAwardUrl);
            this.tabPage3.Controls.Add(this.cbValid);
            this.tabPage3.Controls.Add(this.label29);
            this.tabPage3.Controls.Add(this.dtpTo);
            this.tabPage3.Controls.Add(this.dtpFrom);
            this.tabPage3.Controls.Add(this.label30);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(603, 429);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Award Properties";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lbValidation
            // 
            this.lbValidation.Description = "Validation";
            this.lbValidation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbValidation.Location = new System.Drawing.Point(105, 242);
            this.lbValidation.Name = "lbValidation";
            this.lbValidation.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbValidation.Size = new System.Drawing.Size(90, 143);
            this.lbValidation.TabIndex = 34;
            this.lbValidation.Watermark = "";
            // 
            // lblReferenceCount
            // 
            this.lblReferenceCount.AutoSize = true;
            this.lblReferenceCount.Location = new System.Drawing.Point(407, 400);
            this.lblReferenceCount.Name = "lblReferenceCount";
            this.lblReferenceCount.Size = new System.Drawing.Size(11, 14);
            this.lblReferenceCount.TabIndex = 33;
            this.lblReferenceCount.Text = "-";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(305, 399);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(99, 14);
            this.label32.TabIndex = 32;
            this.label32.Text = "Reference count";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(74, 14);
            this.label24.TabIndex = 0;
            this.label24.Text = "Award Code";
            // 
            // btApplyChanges
            // 
            this.btApplyChanges.BackgroundImage = global::NORDABEX.ConfigManager.Properties.Resources._true;
            this.btApplyChanges.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btApplyChanges.Location = new System.Drawing.Point(9, 391);
            this.btApplyChanges.Name = "btApplyChanges";
            this.btApplyChanges.Size = new System.Drawing.Size(32, 32);
            this.btApplyChanges.TabIndex = 31;
            this.toolTip1.SetToolTip(this.btApplyChanges, "Save award");
            this.btApplyChanges.UseVisualStyleBackColor = true;
            this.btApplyChanges.Click += new System.EventHandler(this.btApplyChanges_Click);
            // 
            // tbAwardCode
            // 
            this.tbAwardCode.Location = new System.Drawing.Point(85, 5);
            this.tbAwardCode.Name = "tbAwardCode";
            this.tbAwardCode.Size = new System.Drawing.Size(257, 22);
            this.tbAwardCode.TabIndex = 1;
            // 
            // tbAwardFile
            // 
            this.tbAwardFile.Location = new System.Drawing.Point(122, 34);
            this.tbAwardFile.Name = "tbAwardFile";
            this.tbAwardFile.ReadOnly = true;
            this.tbAwardFile.Size = new System.Drawing.Size(220, 22);
            this.tbAwardFile.TabIndex = 30;
            // 
            // btLoadAward
            // 
            this.btLoadAward.BackgroundImage = global::NORDABEX.ConfigManager.Properties.Resources.cloud122;
            this.btLoadAward.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btLoadAward.Location = new System.Drawing.Point(84, 28);
            this.btLoadAward.Name = "btLoadAward";
            this.btLoadAward.Size = new System.Drawing.Size(32, 32);
            this.btLoadAward.TabIndex = 29;
            this.toolTip1.SetToolTip(this.btLoadAward, "Download from web");
            this.btLoadAward.UseVisualStyleBackColor = true;
            this.btLoadAward.Click += new System.EventHandler(this.btLoadAward_Click);
            // 
            // dtpLastUpdate
            // 
            this.dtpLastUpdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpLastUpdate.Location = new System.Drawing.Point(259, 186);
            this.dtpLastUpdate.Name = "dtpLastUpdate";
            this.dtpLastUpdate.Size = new System.Drawing.Size(99, 22);
            this.dtpLastUpdate.TabIndex = 28;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 94);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 14);
            this.label26.TabIndex = 4;
            this.label26.Text = "Award Name";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(180, 191);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(79, 14);
            this.label31.TabIndex = 27;
            this.label31.Text = "Last updated";
            // 
            // tbAwardName
            // 
            this.tbAwardName.Location = new System.Drawing.Point(85, 91);
            this.tbAwardName.Name = "tbAwardName";
            this.tbAwardName.Size = new System.Drawing.Size(257, 22);
            this.tbAwardName.TabIndex = 5;
            // 
            // lbEmission
            // 
            this.lbEmission.Description = "Emission";
            this.lbEmission.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbEmission.Location = new System.Drawing.Point(209, 242);
            this.lbEmission.Name = "lbEmission";
            this.lbEmission.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbEmission.Size = new System.Drawing.Size(90, 87);
            this.lbEmission.TabIndex = 26;
            this.lbEmission.Watermark = "";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 118);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 14);
            this.label27.TabIndex = 6;
            this.label27.Text = "Description";
            // 
            // lbConfirmation
            // 
            this.lbConfirmation.Description = "Confirmation";
            this.lbConfirmation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbConfirmation.Location = new System.Drawing.Point(9, 242);
            this.lbConfirmation.Name = "lbConfirmation";
            this.lbConfirmation.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbConfirmation.Size = new System.Drawing.Size(90, 143);
            this.lbConfirmation.TabIndex = 25;
            this.lbConfirmation.Watermark = "";
            // 
            // tbAwardDescription
            // 
            this.tbAwardDescription.Location = new System.Drawing.Point(85, 115);
            this.tbAwardDescription.Name = "tbAwardDescription";
            this.tbAwardDescription.Size = new System.Drawing.Size(409, 22);
            this.tbAwardDescription.TabIndex = 7;
            // 
            // cbProtected
            // 
            this.cbProtected.AutoSize = true;
            this.cbProtected.ForeColor = System.Drawing.Color.Red;
            this.cbProtected.Location = new System.Drawing.Point(9, 191);
            this.cbProtected.Name = "cbProtected";
            this.cbProtected.Size = new System.Drawing.Size(81, 18);
            this.cbProtected.TabIndex = 24;
            this.cbProtected.Text = "Protected";
            this.cbProtected.UseVisualStyleBackColor = true;
            // 
            // cboAwardType
            // 
            this.cboAwardType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAwardType.FormattingEnabled = true;
            this.cboAwardType.Location = new System.Drawing.Point(348, 5);
            this.cboAwardType.Name = "cboAwardType";
            this.cboAwardType.Size = new System.Drawing.Size(121, 22);
            this.cboAwardType.TabIndex = 8;
            // 
            // lbDxcc
            // 
            this.lbDxcc.AllowDelete = false;
            this.lbDxcc.Description = "DXCC";
            this.lbDxcc.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbDxcc.Location = new System.Drawing.Point(410, 217);
            this.lbDxcc.Name = "lbDxcc";
            this.lbDxcc.AllowUpDown = false;
            this.lbDxcc.Size = new System.Drawing.Size(188, 175);
            this.lbDxcc.TabIndex = 20;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 142);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(28, 14);
            this.label28.TabIndex = 9;
            this.label28.Text = "URL";
            // 
            // lbBands
            // 
            this.lbBands.AllowDelete = false;
            this.lbBands.Description = "Valid bands";
            this.lbBands.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbBands.Location = new System.Drawing.Point(305, 217);
            this.lbBands.Name = "lbBands";
            this.lbBands.AllowUpDown = false;
            this.lbBands.Size = new System.Drawing.Size(99, 175);
            this.lbBands.TabIndex = 18;
            // 
            // tbAwardUrl
            // 
            this.tbAwardUrl.Location = new System.Drawing.Point(85, 139);
            this.tbAwardUrl.Name = "tbAwardUrl";
            this.tbAwardUrl.Size = new System.Drawing.Size(409, 22);
            this.tbAwardUrl.TabIndex = 10;
            // 
            // cbValid
            // 
            this.cbValid.AutoSize = true;
            this.cbValid.Location = new System.Drawing.Point(364, 167);
            this.cbValid.Name = "cbValid";
            this.cbValid.Size = new System.Drawing.Size(51, 18);
            this.cbValid.TabIndex = 15;
            this.cbValid.Text = "Valid";
            this.cbValid.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 168);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(61, 14);
            this.label29.TabIndex = 11;
            this.label29.Text = "Valid from";
            // 
            // dtpTo
            // 
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpTo.Location = new System.Drawing.Point(259, 163);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(99, 22);
            this.dtpTo.TabIndex = 14;
            // 
            // dtpFrom
            // 
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFrom.Location = new System.Drawing.Point(85, 163);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(99, 22);
            this.dtpFrom.TabIndex = 12;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(206, 168);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(48, 14);
            this.label30.TabIndex = 13;
            this.label30.Text = "Valid to";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.pgAward);
            this.tabPage4.Controls.Add(this.hScrollBarRef);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(603, 429);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Award References";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // pgAward
            // 
            this.pgAward.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgAward.Location = new System.Drawing.Point(3, 3);
            this.pgAward.Name = "pgAward";
            this.pgAward.Size = new System.Drawing.Size(597, 406);
            this.pgAward.TabIndex = 0;
            // 
            // hScrollBarRef
            // 
            this.hScrollBarRef.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.hScrollBarRef.LargeChange = 1;
            this.hScrollBarRef.Location = new System.Drawing.Point(3, 409);
            this.hScrollBarRef.Name = "hScrollBarRef";
            this.hScrollBarRef.Size = new System.Drawing.Size(597, 17);
            this.hScrollBarRef.TabIndex = 1;
            this.hScrollBarRef.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBarRef_Scroll);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.lbClublog);
            this.tabPage5.Controls.Add(this.cboMassiveUpdate);
            this.tabPage5.Controls.Add(this.btClublogSaveRules);
            this.tabPage5.Controls.Add(this.btClublogDel);
            this.tabPage5.Controls.Add(this.btClublogOk);
            this.tabPage5.Controls.Add(this.tbClublogRule);
            this.tabPage5.Controls.Add(this.lbClublogPeriods);
            this.tabPage5.Controls.Add(this.lbClublogRules);
            this.tabPage5.Controls.Add(this.btClublogSearch);
            this.tabPage5.Controls.Add(this.nudClublogDxcc);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(1025, 462);
            this.tabPage5.TabIndex = 2;
            this.tabPage5.Text = "Clublog analysis";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // lbClublog
            // 
            this.lbClublog.AddDateInfo = false;
            this.lbClublog.AddTimeInfo = false;
            this.lbClublog.AllowClean = false;
            this.lbClublog.AllowLock = false;
            this.lbClublog.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbClublog.ListboxName = "";
            this.lbClublog.Location = new System.Drawing.Point(9, 42);
            this.lbClublog.MaxRows = 0;
            this.lbClublog.Name = "lbClublog";
            this.lbClublog.SaveOnLog = NORDABEX.Logger.LogWriter.Level.NONE;
            this.lbClublog.Size = new System.Drawing.Size(733, 363);
            this.lbClublog.TabIndex = 51;
            // 
            // cboMassiveUpdate
            // 
            this.cboMassiveUpdate.AutoSize = true;
            this.cboMassiveUpdate.Location = new System.Drawing.Point(168, 16);
            this.cboMassiveUpdate.Name = "cboMassiveUpdate";
            this.cboMassiveUpdate.Size = new System.Drawing.Size(106, 18);
            this.cboMassiveUpdate.TabIndex = 50;
            this.cboMassiveUpdate.Text = "MassiveUpdate";
            this.cboMassiveUpdate.UseVisualStyleBackColor = true;
            // 
            // btClublogSaveRules
            // 
            this.btClublogSaveRules.BackgroundImage = global::NORDABEX.ConfigManager.Properties.Resources.save;
            this.btClublogSaveRules.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btClublogSaveRules.Location = new System.Drawing.Point(752, 253);
            this.btClublogSaveRules.Name = "btClublogSaveRules";
            this.btClublogSaveRules.Size = new System.Drawing.Size(32, 32);
            this.btClublogSaveRules.TabIndex = 49;
            this.btClublogSaveRules.UseVisualStyleBackColor = true;
            this.btClublogSaveRules.Click += new System.EventHandler(this.BtClublogSaveRules_Click);
            // 
            // btClublogDel
            // 
            this.btClublogDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btClublogDel.Image = global::NORDABEX.ConfigManager.Properties.Resources._false;
            this.btClublogDel.Location = new System.Drawing.Point(752, 215);
            this.btClublogDel.Name = "btClublogDel";
            this.btClublogDel.Size = new System.Drawing.Size(32, 32);
            this.btClublogDel.TabIndex = 48;
            this.btClublogDel.UseVisualStyleBackColor = true;
            this.btClublogDel.Click += new System.EventHandler(this.BtClublogDel_Click);
            // 
            // btClublogOk
            // 
            this.btClublogOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btClublogOk.Image = global::NORDABEX.ConfigManager.Properties.Resources._true;
            this.btClublogOk.Location = new System.Drawing.Point(748, 373);
            this.btClublogOk.Name = "btClublogOk";
            this.btClublogOk.Size = new System.Drawing.Size(32, 32);
            this.btClublogOk.TabIndex = 47;
            this.btClublogOk.UseVisualStyleBackColor = true;
            this.btClublogOk.Click += new System.EventHandler(this.BtClublogOk_Click);
            // 
            // tbClublogRule
            // 
            this.tbClublogRule.BackColor = System.Drawing.Color.Khaki;
            this.tbClublogRule.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbClublogRule.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbClublogRule.Location = new System.Drawing.Point(786, 379);
            this.tbClublogRule.Name = "tbClublogRule";
            this.tbClublogRule.Size = new System.Drawing.Size(222, 26);
            this.tbClublogRule.TabIndex = 46;
            // 
            // lbClublogPeriods
            // 
            this.lbClublogPeriods.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbClublogPeriods.FormattingEnabled = true;
            this.lbClublogPeriods.ItemHeight = 16;
            this.lbClublogPeriods.Location = new System.Drawing.Point(786, 13);
            this.lbClublogPeriods.Name = "lbClublogPeriods";
            this.lbClublogPeriods.Size = new System.Drawing.Size(222, 196);
            this.lbClublogPeriods.TabIndex = 45;
            this.lbClublogPeriods.SelectedIndexChanged += new System.EventHandler(this.LbClublogPeriods_SelectedIndexChanged);
            // 
            // lbClublogRules
            // 
            this.lbClublogRules.BackColor = System.Drawing.Color.Gainsboro;
            this.lbClublogRules.FormattingEnabled = true;
            this.lbClublogRules.ItemHeight = 14;
            this.lbClublogRules.Location = new System.Drawing.Point(786, 215);
            this.lbClublogRules.Name = "lbClublogRules";
            this.lbClublogRules.Size = new System.Drawing.Size(222, 158);
            this.lbClublogRules.TabIndex = 44;
            this.lbClublogRules.SelectedIndexChanged += new System.EventHandler(this.LbClublogRules_SelectedIndexChanged);
            // 
            // btClublogSearch
            // 
            this.btClublogSearch.Location = new System.Drawing.Point(87, 13);
            this.btClublogSearch.Name = "btClublogSearch";
            this.btClublogSearch.Size = new System.Drawing.Size(75, 23);
            this.btClublogSearch.TabIndex = 2;
            this.btClublogSearch.Text = "Search Clublog";
            this.btClublogSearch.UseVisualStyleBackColor = true;
            this.btClublogSearch.Click += new System.EventHandler(this.BtClublogSearch_Click);
            // 
            // nudClublogDxcc
            // 
            this.nudClublogDxcc.Location = new System.Drawing.Point(9, 13);
            this.nudClublogDxcc.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudClublogDxcc.Name = "nudClublogDxcc";
            this.nudClublogDxcc.Size = new System.Drawing.Size(72, 22);
            this.nudClublogDxcc.TabIndex = 1;
            // 
            // imageListCountries
            // 
            this.imageListCountries.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCountries.ImageStream")));
            this.imageListCountries.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListCountries.Images.SetKeyName(0, "home.ico");
            // 
            // FormConfigManager
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(1033, 513);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormConfigManager";
            this.Text = "Log4OM NG Config Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConfigManager_FormClosing);
            this.Load += new System.EventHandler(this.FormConfigManager_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudIaruRegion)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLongitude)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudLatitude)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudITU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCQ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDXCC)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudClublogDxcc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView treeViewCountries;
        private System.Windows.Forms.ImageList imageListCountries;
        private System.Windows.Forms.TextBox tbCall;
        private System.Windows.Forms.TextBox tbPrefix;
        private System.Windows.Forms.TextBox tbTestCall;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpQsoDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbForce;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbCountry;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.ListBox lbRules;
        private System.Windows.Forms.TextBox tbComment;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbE;
        private System.Windows.Forms.RadioButton rbW;
        private System.Windows.Forms.NumericUpDown nudLongitude;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbS;
        private System.Windows.Forms.RadioButton rbN;
        private System.Windows.Forms.NumericUpDown nudLatitude;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbArrlPrefix;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboContinent;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown nudITU;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudCQ;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown nudDXCC;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox cbActive;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btNewCountry;
        private System.Windows.Forms.Button btSaveCountry;
        private System.Windows.Forms.Button btDeleteCountry;
        private System.Windows.Forms.TextBox tbRule;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btDown;
        private System.Windows.Forms.Button btUp;
        private System.Windows.Forms.Button btDel;
        private System.Windows.Forms.Button btRestart;
        private System.Windows.Forms.NumericUpDown nudIaruRegion;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem countriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadCountriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToFileToolStripMenuItem;
        private Controls.UCText ucAdditionalITUZone;
        private Controls.UCText ucAdditionalCQZone;
        private System.Windows.Forms.TextBox tbCountryName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbRegexp;
        private System.Windows.Forms.TextBox tbFoundString;
        private System.Windows.Forms.ToolStripMenuItem closeCountryToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.TreeView treeViewOnline;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.TreeView treeViewAvailable;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbAwardCode;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox cbValid;
        private System.Windows.Forms.DateTimePicker dtpTo;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.DateTimePicker dtpFrom;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbAwardUrl;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cboAwardType;
        private System.Windows.Forms.TextBox tbAwardDescription;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbAwardName;
        private System.Windows.Forms.Label label26;
        private Controls.UCSelectionCheckbox lbBands;
        private Controls.UCSelectionCheckbox lbDxcc;
        private System.Windows.Forms.CheckBox cbProtected;
        private Controls.UCListBox lbEmission;
        private Controls.UCListBox lbConfirmation;
        private System.Windows.Forms.DateTimePicker dtpLastUpdate;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Button btLoadAward;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox tbAwardFile;
        private System.Windows.Forms.Button btApplyChanges;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.PropertyGrid pgAward;
        private System.Windows.Forms.HScrollBar hScrollBarRef;
        private System.Windows.Forms.Label lblReferenceCount;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btCloneCountry;
        private System.Windows.Forms.ListBox lbPeriods;
        private System.Windows.Forms.Button btSaveRules;
        private System.Windows.Forms.Button btDeletePeriod;
        private System.Windows.Forms.Button btNewPeriod;
        private System.Windows.Forms.Button btCancelCountry;
        private System.Windows.Forms.ToolStripMenuItem loadClublogToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btClublogSearch;
        private System.Windows.Forms.CheckBox cboMassiveUpdate;
        private System.Windows.Forms.NumericUpDown nudClublogDxcc;
        private System.Windows.Forms.ListBox lbClublogPeriods;
        private System.Windows.Forms.ListBox lbClublogRules;
        private System.Windows.Forms.Button btClublogSaveRules;
        private System.Windows.Forms.Button btClublogDel;
        private System.Windows.Forms.Button btClublogOk;
        private System.Windows.Forms.TextBox tbClublogRule;
        private Controls.UCAdvancedListbox lbClublog;
        private Controls.UCListBox lbValidation;
    }
}
