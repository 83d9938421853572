/*
 * Builds the form's menus, two tabs and controls, and wires their events to handlers.
 */
using NORDABEX.BE;
using System;
using System.Windows.Forms;
using DLOG = NORDABEX.Logger.LogWriter;
using NORDABEX.Logger;

public sealed partial class ClublogManagerForm : NORDABEX.Controls.NORDABEXFormBase { 
  private void InitializeComponent() {
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ClublogManagerForm));
    this.mainMenu = new System.Windows.Forms.MenuStrip();
    this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.dataMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.loadMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.applyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.languageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.saveMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
    this.loadConfigMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.mainTabs = new System.Windows.Forms.TabControl();
    this.mainTabPage = new System.Windows.Forms.TabPage();
    this.outerSplit = new System.Windows.Forms.SplitContainer();
    this.innerSplit = new System.Windows.Forms.SplitContainer();
    this.countryTree = new System.Windows.Forms.TreeView();
    this.pasteButton = new System.Windows.Forms.Button();
    this.copyButton = new System.Windows.Forms.Button();
    this.browseButton = new System.Windows.Forms.Button();
    this.cancelButton = new System.Windows.Forms.Button();
    this.countryListBox = new System.Windows.Forms.ListBox();
    this.browseButton2 = new System.Windows.Forms.Button();
    this.prefixText = new NORDABEX.Controls.UCText();
    this.commentText = new NORDABEX.Controls.UCText();
    this.yearUpDown = new System.Windows.Forms.NumericUpDown();
    this.yearLabel = new System.Windows.Forms.Label();
    this.applyButton = new System.Windows.Forms.Button();
    this.clearFieldsButton = new System.Windows.Forms.Button();
    this.exportButton = new System.Windows.Forms.Button();
    this.confirmButton = new System.Windows.Forms.Button();
    this.addPrefixButton = new System.Windows.Forms.Button();
    this.refreshPrefixButton = new System.Windows.Forms.Button();
    this.callsignEditor = new System.Windows.Forms.TextBox();
    this.clearButton = new System.Windows.Forms.Button();
    this.loadButton = new System.Windows.Forms.Button();
    this.deleteButton = new System.Windows.Forms.Button();
    this.countryListBox2 = new System.Windows.Forms.ListBox();
    this.searchBox = new System.Windows.Forms.TextBox();
    this.searchLabel = new System.Windows.Forms.Label();
    this.dxccLabel = new System.Windows.Forms.Label();
    this.endDatePicker = new System.Windows.Forms.DateTimePicker();
    this.startLabel = new System.Windows.Forms.Label();
    this.startDatePicker = new System.Windows.Forms.DateTimePicker();
    this.optionsPanel = new System.Windows.Forms.Panel();
    this.allRadio = new System.Windows.Forms.RadioButton();
    this.filterRadio = new System.Windows.Forms.RadioButton();
    this.zoneUpDown = new System.Windows.Forms.NumericUpDown();
    this.zoneLabel = new System.Windows.Forms.Label();
    this.modePanel = new System.Windows.Forms.Panel();
    this.manualRadio = new System.Windows.Forms.RadioButton();
    this.autoRadio = new System.Windows.Forms.RadioButton();
    this.ituUpDown = new System.Windows.Forms.NumericUpDown();
    this.ituLabel = new System.Windows.Forms.Label();
    this.remarksBox = new System.Windows.Forms.TextBox();
    this.remarksLabel = new System.Windows.Forms.Label();
    this.continentCombo = new System.Windows.Forms.ComboBox();
    this.continentLabel = new System.Windows.Forms.Label();
    this.latUpDown = new System.Windows.Forms.NumericUpDown();
    this.latLabel = new System.Windows.Forms.Label();
    this.lonUpDown = new System.Windows.Forms.NumericUpDown();
    this.lonLabel = new System.Windows.Forms.Label();
    this.gmtUpDown = new System.Windows.Forms.NumericUpDown();
    this.gmtLabel = new System.Windows.Forms.Label();
    this.deletedCheck = new System.Windows.Forms.CheckBox();
    this.deletedLabel = new System.Windows.Forms.Label();
    this.statusBox = new System.Windows.Forms.TextBox();
    this.statusLabel = new System.Windows.Forms.Label();
    this.infoLabel = new System.Windows.Forms.Label();
    this.sourceLabel = new System.Windows.Forms.Label();
    this.callsignTextBox = new System.Windows.Forms.TextBox();
    this.countryTextBox = new System.Windows.Forms.TextBox();
    this.activeLabel = new System.Windows.Forms.Label();
    this.prefixBox = new System.Windows.Forms.TextBox();
    this.startDateLabel = new System.Windows.Forms.Label();
    this.endLabel = new System.Windows.Forms.Label();
    this.activeCheck = new System.Windows.Forms.CheckBox();
    this.callLabel = new System.Windows.Forms.Label();
    this.lastUpdatedPicker = new System.Windows.Forms.DateTimePicker();
    this.startDateBox = new System.Windows.Forms.TextBox();
    this.callBox = new System.Windows.Forms.TextBox();
    this.notesBox = new System.Windows.Forms.TextBox();
    this.nameLabel = new System.Windows.Forms.Label();
    this.prefixTab = new System.Windows.Forms.TabPage();
    this.advancedList = new NORDABEX.Controls.UCAdvancedListbox();
    this.mergeCheck = new System.Windows.Forms.CheckBox();
    this.addEntityButton = new System.Windows.Forms.Button();
    this.moveDownButton = new System.Windows.Forms.Button();
    this.resetButton = new System.Windows.Forms.Button();
    this.callsignInput = new System.Windows.Forms.TextBox();
    this.prefixEntriesBox = new System.Windows.Forms.ListBox();
    this.entityListBox = new System.Windows.Forms.ListBox();
    this.importButton = new System.Windows.Forms.Button();
    this.dxccUpDown = new System.Windows.Forms.NumericUpDown();
    this.imageList = new System.Windows.Forms.ImageList(this.components);
    this.colorDialog = new System.Windows.Forms.ColorDialog();
    this.tooltips = new System.Windows.Forms.ToolTip(this.components);
    this.resetMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    this.mainMenu.SuspendLayout();
    this.mainTabs.SuspendLayout();
    this.mainTabPage.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.outerSplit)).BeginInit();
    this.outerSplit.Panel1.SuspendLayout();
    this.outerSplit.Panel2.SuspendLayout();
    this.outerSplit.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.innerSplit)).BeginInit();
    this.innerSplit.Panel1.SuspendLayout();
    this.innerSplit.Panel2.SuspendLayout();
    this.innerSplit.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.yearUpDown)).BeginInit();
    this.optionsPanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.zoneUpDown)).BeginInit();
    this.modePanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.ituUpDown)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.latUpDown)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.lonUpDown)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.gmtUpDown)).BeginInit();
    this.prefixTab.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.dxccUpDown)).BeginInit();
    this.SuspendLayout();
    // 
    // mainMenu
    // 
    this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.dataMenuItem,
            this.saveMenuItem2});
    this.mainMenu.Location = new System.Drawing.Point(0, 0);
    this.mainMenu.Name = StringLookup.GetString(-1201772156);
    this.mainMenu.Size = new System.Drawing.Size(1033, 24);
    this.mainMenu.TabIndex = 0;
    this.mainMenu.Text = StringLookup.GetString(-1201772156);
    // 
    // fileMenuItem
    // 
    this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editMenuItem});
    this.fileMenuItem.Name = StringLookup.GetString(-1201772105);
    this.fileMenuItem.Size = new System.Drawing.Size(37, 20);
    this.fileMenuItem.Text = StringLookup.GetString(-1201772117);
    // 
    // editMenuItem
    // 
    this.editMenuItem.Name = StringLookup.GetString(-1201772068);
    this.editMenuItem.Size = new System.Drawing.Size(93, 22);
    this.editMenuItem.Text = StringLookup.GetString(-1201772048);
    this.editMenuItem.Click += new System.EventHandler(this.ExitApplication);
    // 
    // dataMenuItem
    // 
    this.dataMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadMenuItem,
            this.optionsMenuItem,
            this.saveMenuItem,
            this.applyMenuItem,
            this.languageMenuItem});
    this.dataMenuItem.Name = StringLookup.GetString(-1201772060);
    this.dataMenuItem.Size = new System.Drawing.Size(70, 20);
    this.dataMenuItem.Text = StringLookup.GetString(-1201772281);
    // 
    // loadMenuItem
    // 
    this.loadMenuItem.Name = StringLookup.GetString(-1201772233);
    this.loadMenuItem.Size = new System.Drawing.Size(152, 22);
    this.loadMenuItem.Text = StringLookup.GetString(-1201772206);
    this.loadMenuItem.Click += new System.EventHandler(this.LoadCountriesClick);
    // 
    // optionsMenuItem
    // 
    this.optionsMenuItem.Enabled = false;
    this.optionsMenuItem.Name = StringLookup.GetString(-1201772216);
    this.optionsMenuItem.Size = new System.Drawing.Size(152, 22);
    this.optionsMenuItem.Text = StringLookup.GetString(-1201772396);
    this.optionsMenuItem.Click += new System.EventHandler(this.ResetCountries);
    // 
    // saveMenuItem
    // 
    this.saveMenuItem.Enabled = false;
    this.saveMenuItem.Name = StringLookup.GetString(-1201772416);
    this.saveMenuItem.Size = new System.Drawing.Size(152, 22);
    this.saveMenuItem.Text = StringLookup.GetString(-1201772380);
    this.saveMenuItem.Click += new System.EventHandler(this.SaveCountriesClick);
    // 
    // applyMenuItem
    // 
    this.applyMenuItem.Enabled = false;
    this.applyMenuItem.Name = StringLookup.GetString(-1201772376);
    this.applyMenuItem.Size = new System.Drawing.Size(152, 22);
    this.applyMenuItem.Text = StringLookup.GetString(-1201772342);
    this.applyMenuItem.Click += new System.EventHandler(this.SaveCountriesAsClick);
    // 
    // languageMenuItem
    // 
    this.languageMenuItem.Name = StringLookup.GetString(-1201772314);
    this.languageMenuItem.Size = new System.Drawing.Size(152, 22);
    this.languageMenuItem.Text = StringLookup.GetString(-1201772541);
    this.languageMenuItem.Click += new System.EventHandler(this.LoadClublogClick);
    // 
    // saveMenuItem2
    // 
    this.saveMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadConfigMenuItem,
            this.resetMenuItem});
    this.saveMenuItem2.Name = StringLookup.GetString(-1201772484);
    this.saveMenuItem2.Size = new System.Drawing.Size(45, 20);
    this.saveMenuItem2.Text = StringLookup.GetString(-1201772464);
    // 
    // loadConfigMenuItem
    // 
    this.loadConfigMenuItem.Name = StringLookup.GetString(-1201772476);
    this.loadConfigMenuItem.Size = new System.Drawing.Size(199, 22);
    this.loadConfigMenuItem.Text = StringLookup.GetString(-1201772435);
    this.loadConfigMenuItem.Click += new System.EventHandler(this.DownloadStateMachine);
    // 
    // mainTabs
    // 
    this.mainTabs.Controls.Add(this.mainTabPage);
    this.mainTabs.Controls.Add(this.prefixTab);
    this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
    this.mainTabs.Location = new System.Drawing.Point(0, 24);
    this.mainTabs.Name = StringLookup.GetString(-1201772666);
    this.mainTabs.SelectedIndex = 0;
    this.mainTabs.Size = new System.Drawing.Size(1033, 489);
    this.mainTabs.TabIndex = 1;
    // 
    // mainTabPage
    // 
    this.mainTabPage.Controls.Add(this.outerSplit);
    this.mainTabPage.Location = new System.Drawing.Point(4, 23);
    this.mainTabPage.Name = StringLookup.GetString(-1201772624);
    this.mainTabPage.Padding = new System.Windows.Forms.Padding(3);
    this.mainTabPage.Size = new System.Drawing.Size(1025, 462);
    this.mainTabPage.TabIndex = 0;
    this.mainTabPage.Text = StringLookup.GetString(-1201772639);
    this.mainTabPage.UseVisualStyleBackColor = true;
    // 
    // outerSplit
    // 
    this.outerSplit.Dock = System.Windows.Forms.DockStyle.Fill;
    this.outerSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
    this.outerSplit.IsSplitterFixed = true;
    this.outerSplit.Location = new System.Drawing.Point(3, 3);
    this.outerSplit.Name = StringLookup.GetString(-1201772590);
    this.outerSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
    // 
    // outerSplit.Panel1
    // 
    this.outerSplit.Panel1.Controls.Add(this.innerSplit);
    // 
    // outerSplit.Panel2
    // 
    this.outerSplit.Panel2.BackColor = System.Drawing.Color.Silver;
    this.outerSplit.Panel2.Controls.Add(this.infoLabel);
    this.outerSplit.Panel2.Controls.Add(this.sourceLabel);
    this.outerSplit.Panel2.Controls.Add(this.callsignTextBox);
    this.outerSplit.Panel2.Controls.Add(this.countryTextBox);
    this.outerSplit.Panel2.Controls.Add(this.activeLabel);
    this.outerSplit.Panel2.Controls.Add(this.prefixBox);
    this.outerSplit.Panel2.Controls.Add(this.startDateLabel);
    this.outerSplit.Panel2.Controls.Add(this.endLabel);
    this.outerSplit.Panel2.Controls.Add(this.activeCheck);
    this.outerSplit.Panel2.Controls.Add(this.callLabel);
    this.outerSplit.Panel2.Controls.Add(this.lastUpdatedPicker);
    this.outerSplit.Panel2.Controls.Add(this.startDateBox);
    this.outerSplit.Panel2.Controls.Add(this.callBox);
    this.outerSplit.Panel2.Controls.Add(this.notesBox);
    this.outerSplit.Panel2.Controls.Add(this.nameLabel);
    this.outerSplit.Size = new System.Drawing.Size(1019, 456);
    this.outerSplit.SplitterDistance = 354;
    this.outerSplit.TabIndex = 0;
    // 
    // innerSplit
    // 
    this.innerSplit.Dock = System.Windows.Forms.DockStyle.Fill;
    this.innerSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
    this.innerSplit.IsSplitterFixed = true;
    this.innerSplit.Location = new System.Drawing.Point(0, 0);
    this.innerSplit.Name = StringLookup.GetString(-1201772600);
    // 
    // innerSplit.Panel1
    // 
    this.innerSplit.Panel1.Controls.Add(this.countryTree);
    // 
    // innerSplit.Panel2
    // 
    this.innerSplit.Panel2.Controls.Add(this.pasteButton);
    this.innerSplit.Panel2.Controls.Add(this.copyButton);
    this.innerSplit.Panel2.Controls.Add(this.browseButton);
    this.innerSplit.Panel2.Controls.Add(this.cancelButton);
    this.innerSplit.Panel2.Controls.Add(this.countryListBox);
    this.innerSplit.Panel2.Controls.Add(this.browseButton2);
    this.innerSplit.Panel2.Controls.Add(this.prefixText);
    this.innerSplit.Panel2.Controls.Add(this.commentText);
    this.innerSplit.Panel2.Controls.Add(this.yearUpDown);
    this.innerSplit.Panel2.Controls.Add(this.yearLabel);
    this.innerSplit.Panel2.Controls.Add(this.applyButton);
    this.innerSplit.Panel2.Controls.Add(this.clearFieldsButton);
    this.innerSplit.Panel2.Controls.Add(this.exportButton);
    this.innerSplit.Panel2.Controls.Add(this.confirmButton);
    this.innerSplit.Panel2.Controls.Add(this.addPrefixButton);
    this.innerSplit.Panel2.Controls.Add(this.refreshPrefixButton);
    this.innerSplit.Panel2.Controls.Add(this.callsignEditor);
    this.innerSplit.Panel2.Controls.Add(this.clearButton);
    this.innerSplit.Panel2.Controls.Add(this.loadButton);
    this.innerSplit.Panel2.Controls.Add(this.deleteButton);
    this.innerSplit.Panel2.Controls.Add(this.countryListBox2);
    this.innerSplit.Panel2.Controls.Add(this.searchBox);
    this.innerSplit.Panel2.Controls.Add(this.searchLabel);
    this.innerSplit.Panel2.Controls.Add(this.dxccLabel);
    this.innerSplit.Panel2.Controls.Add(this.endDatePicker);
    this.innerSplit.Panel2.Controls.Add(this.startLabel);
    this.innerSplit.Panel2.Controls.Add(this.startDatePicker);
    this.innerSplit.Panel2.Controls.Add(this.optionsPanel);
    this.innerSplit.Panel2.Controls.Add(this.zoneUpDown);
    this.innerSplit.Panel2.Controls.Add(this.zoneLabel);
    this.innerSplit.Panel2.Controls.Add(this.modePanel);
    this.innerSplit.Panel2.Controls.Add(this.ituUpDown);
    this.innerSplit.Panel2.Controls.Add(this.ituLabel);
    this.innerSplit.Panel2.Controls.Add(this.remarksBox);
    this.innerSplit.Panel2.Controls.Add(this.remarksLabel);
    this.innerSplit.Panel2.Controls.Add(this.continentCombo);
    this.innerSplit.Panel2.Controls.Add(this.continentLabel);
    this.innerSplit.Panel2.Controls.Add(this.latUpDown);
    this.innerSplit.Panel2.Controls.Add(this.latLabel);
    this.innerSplit.Panel2.Controls.Add(this.lonUpDown);
    this.innerSplit.Panel2.Controls.Add(this.lonLabel);
    this.innerSplit.Panel2.Controls.Add(this.gmtUpDown);
    this.innerSplit.Panel2.Controls.Add(this.gmtLabel);
    this.innerSplit.Panel2.Controls.Add(this.deletedCheck);
    this.innerSplit.Panel2.Controls.Add(this.deletedLabel);
    this.innerSplit.Panel2.Controls.Add(this.statusBox);
    this.innerSplit.Panel2.Controls.Add(this.statusLabel);
    this.innerSplit.Size = new System.Drawing.Size(1019, 354);
    this.innerSplit.SplitterDistance = 233;
    this.innerSplit.TabIndex = 0;
    // 
    // countryTree
    // 
    this.countryTree.BackColor = System.Drawing.Color.Gainsboro;
    this.countryTree.Dock = System.Windows.Forms.DockStyle.Fill;
    this.countryTree.Location = new System.Drawing.Point(0, 0);
    this.countryTree.Name = StringLookup.GetString(-1201772570);
    this.countryTree.Size = new System.Drawing.Size(233, 354);
    this.countryTree.TabIndex = 0;
    this.countryTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCountryList_AfterSelect);
    this.countryTree.DoubleClick += new System.EventHandler(this.tvCountryList_DoubleClick);
    this.countryTree.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvCountryList_MouseDown);
    // 
    // pasteButton
    // 
    this.pasteButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.pasteButton.Location = new System.Drawing.Point(94, 324);
    this.pasteButton.Name = StringLookup.GetString(-1201772770);
    this.pasteButton.Size = new System.Drawing.Size(75, 23);
    this.pasteButton.TabIndex = 47;
    this.pasteButton.Text = StringLookup.GetString(-1201772748);
    this.pasteButton.UseVisualStyleBackColor = true;
    this.pasteButton.Click += new System.EventHandler(this.btnReBinding_Click);
    // 
    // copyButton
    // 
    this.copyButton.Location = new System.Drawing.Point(412, 11);
    this.copyButton.Name = StringLookup.GetString(-1201772741);
    this.copyButton.Size = new System.Drawing.Size(75, 23);
    this.copyButton.TabIndex = 46;
    this.copyButton.Text = StringLookup.GetString(-1201772715);
    this.copyButton.UseVisualStyleBackColor = true;
    this.copyButton.Click += new System.EventHandler(this.BeginWork);
    // 
    // browseButton
    // 
    this.browseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.browseButton.Image = (System.Drawing.Image)LocalizedResources.GetBitmapOne();
    this.browseButton.Location = new System.Drawing.Point(378, 11);
    this.browseButton.Name = StringLookup.GetString(-1201772705);
    this.browseButton.Size = new System.Drawing.Size(28, 23);
    this.browseButton.TabIndex = 45;
    this.browseButton.UseVisualStyleBackColor = true;
    this.browseButton.Click += new System.EventHandler(this.DeleteCountryPrefix);
    // 
    // cancelButton
    // 
    this.cancelButton.BackgroundImage = (System.Drawing.Image)LocalizedResources.GetBitmapThree();
    this.cancelButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
    this.cancelButton.Location = new System.Drawing.Point(517, 263);
    this.cancelButton.Name = StringLookup.GetString(-1201772726);
    this.cancelButton.Size = new System.Drawing.Size(32, 32);
    this.cancelButton.TabIndex = 44;
    this.cancelButton.UseVisualStyleBackColor = true;
    this.cancelButton.Click += new System.EventHandler(this.SaveCountryPrefix);
    // 
    // countryListBox
    // 
    this.countryListBox.Font = new System.Drawing.Font(StringLookup.GetString(-1201772700), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.countryListBox.FormattingEnabled = true;
    this.countryListBox.ItemHeight = 16;
    this.countryListBox.Location = new System.Drawing.Point(555, 10);
    this.countryListBox.Name = StringLookup.GetString(-1201772903);
    this.countryListBox.Size = new System.Drawing.Size(222, 100);
    this.countryListBox.TabIndex = 43;
    this.countryListBox.SelectedIndexChanged += new System.EventHandler(this.CountryListBox_SelectedIndexChanged);
    // 
    // browseButton2
    // 
    this.browseButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.browseButton2.Location = new System.Drawing.Point(391, 324);
    this.browseButton2.Name = StringLookup.GetString(-1201772919);
    this.browseButton2.Size = new System.Drawing.Size(83, 23);
    this.browseButton2.TabIndex = 42;
    this.browseButton2.Text = StringLookup.GetString(-1201772892);
    this.browseButton2.UseVisualStyleBackColor = true;
    this.browseButton2.Click += new System.EventHandler(this.btnDisableCountry_Click);
    // 
    // prefixText
    // 
    this.prefixText.AllowedCharacters = "";
    this.prefixText.BackColor = System.Drawing.SystemColors.Window;
    this.prefixText.ForeColor = System.Drawing.SystemColors.WindowText;
    this.prefixText.Location = new System.Drawing.Point(149, 271);
    this.prefixText.Name = StringLookup.GetString(-1201772888);
    this.prefixText.Required = false;
    this.prefixText.Size = new System.Drawing.Size(259, 22);
    this.prefixText.TabIndex = 41;
    this.prefixText.Watermark = StringLookup.GetString(-1201772862);
    // 
    // commentText
    // 
    this.commentText.AllowedCharacters = "";
    this.commentText.BackColor = System.Drawing.SystemColors.Window;
    this.commentText.ForeColor = System.Drawing.SystemColors.WindowText;
    this.commentText.Location = new System.Drawing.Point(149, 244);
    this.commentText.Name = StringLookup.GetString(-1201773025);
    this.commentText.Required = false;
    this.commentText.Size = new System.Drawing.Size(259, 22);
    this.commentText.TabIndex = 40;
    this.commentText.Watermark = StringLookup.GetString(-1201773002);
    // 
    // yearUpDown
    // 
    this.yearUpDown.Location = new System.Drawing.Point(236, 60);
    this.yearUpDown.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
    this.yearUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
    this.yearUpDown.Name = StringLookup.GetString(-1201772992);
    this.yearUpDown.Size = new System.Drawing.Size(47, 22);
    this.yearUpDown.TabIndex = 39;
    this.yearUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
    // 
    // yearLabel
    // 
    this.yearLabel.AutoSize = true;
    this.yearLabel.Location = new System.Drawing.Point(155, 60);
    this.yearLabel.Name = StringLookup.GetString(-1201772932);
    this.yearLabel.Size = new System.Drawing.Size(75, 14);
    this.yearLabel.TabIndex = 38;
    this.yearLabel.Text = StringLookup.GetString(-1201772958);
    // 
    // applyButton
    // 
    this.applyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.applyButton.Location = new System.Drawing.Point(493, 11);
    this.applyButton.Name = StringLookup.GetString(-1201773156);
    this.applyButton.Size = new System.Drawing.Size(56, 23);
    this.applyButton.TabIndex = 37;
    this.applyButton.Text = StringLookup.GetString(-1201773172);
    this.applyButton.UseVisualStyleBackColor = true;
    this.applyButton.Click += new System.EventHandler(this.ShowTagPrefixes);
    // 
    // clearFieldsButton
    // 
    this.clearFieldsButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.clearFieldsButton.Location = new System.Drawing.Point(493, 192);
    this.clearFieldsButton.Name = StringLookup.GetString(-1201773135);
    this.clearFieldsButton.Size = new System.Drawing.Size(56, 23);
    this.clearFieldsButton.TabIndex = 36;
    this.clearFieldsButton.Text = StringLookup.GetString(-1201773148);
    this.clearFieldsButton.UseVisualStyleBackColor = true;
    this.clearFieldsButton.Click += new System.EventHandler(this.MoveDown_Click);
    // 
    // exportButton
    // 
    this.exportButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.exportButton.Location = new System.Drawing.Point(493, 163);
    this.exportButton.Name = StringLookup.GetString(-1201773143);
    this.exportButton.Size = new System.Drawing.Size(56, 23);
    this.exportButton.TabIndex = 35;
    this.exportButton.Text = StringLookup.GetString(-1201773102);
    this.exportButton.UseVisualStyleBackColor = true;
    this.exportButton.Click += new System.EventHandler(this.MoveUp_Click);
    // 
    // confirmButton
    // 
    this.confirmButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.confirmButton.Image = (System.Drawing.Image)LocalizedResources.GetBitmapOne();
    this.confirmButton.Location = new System.Drawing.Point(521, 134);
    this.confirmButton.Name = StringLookup.GetString(-1201773115);
    this.confirmButton.Size = new System.Drawing.Size(28, 23);
    this.confirmButton.TabIndex = 34;
    this.confirmButton.UseVisualStyleBackColor = true;
    this.confirmButton.Click += new System.EventHandler(this.ClearPrefixMenuItem_Click);
    // 
    // addPrefixButton
    // 
    this.addPrefixButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.addPrefixButton.Location = new System.Drawing.Point(721, 324);
    this.addPrefixButton.Name = StringLookup.GetString(-1201773111);
    this.addPrefixButton.Size = new System.Drawing.Size(56, 23);
    this.addPrefixButton.TabIndex = 33;
    this.addPrefixButton.Text = StringLookup.GetString(-1201773058);
    this.addPrefixButton.UseVisualStyleBackColor = true;
    this.addPrefixButton.Click += new System.EventHandler(this.BtnMakeGrey_Click);
    // 
    // refreshPrefixButton
    // 
    this.refreshPrefixButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.refreshPrefixButton.Image = (System.Drawing.Image)LocalizedResources.GetBitmapTwo();
    this.refreshPrefixButton.Location = new System.Drawing.Point(686, 324);
    this.refreshPrefixButton.Name = StringLookup.GetString(-1201773086);
    this.refreshPrefixButton.Size = new System.Drawing.Size(28, 23);
    this.refreshPrefixButton.TabIndex = 32;
    this.refreshPrefixButton.UseVisualStyleBackColor = true;
    this.refreshPrefixButton.Click += new System.EventHandler(this.AddOrUpdatePrefix);
    // 
    // callsignEditor
    // 
    this.callsignEditor.BackColor = System.Drawing.Color.Khaki;
    this.callsignEditor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.callsignEditor.Font = new System.Drawing.Font(StringLookup.GetString(-1201773289), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.callsignEditor.Location = new System.Drawing.Point(555, 294);
    this.callsignEditor.Name = StringLookup.GetString(-1201773286);
    this.callsignEditor.Size = new System.Drawing.Size(222, 26);
    this.callsignEditor.TabIndex = 31;
    // 
    // clearButton
    // 
    this.clearButton.Image = (System.Drawing.Image)LocalizedResources.GetBitmapOne();
    this.clearButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.clearButton.Location = new System.Drawing.Point(302, 324);
    this.clearButton.Name = StringLookup.GetString(-1201773303);
    this.clearButton.Size = new System.Drawing.Size(83, 23);
    this.clearButton.TabIndex = 29;
    this.clearButton.Text = StringLookup.GetString(-1201773273);
    this.clearButton.UseVisualStyleBackColor = true;
    this.clearButton.Click += new System.EventHandler(this.toolDeleteCountry_Click);
    // 
    // loadButton
    // 
    this.loadButton.Location = new System.Drawing.Point(221, 324);
    this.loadButton.Name = StringLookup.GetString(-1201773270);
    this.loadButton.Size = new System.Drawing.Size(75, 23);
    this.loadButton.TabIndex = 28;
    this.loadButton.Text = StringLookup.GetString(-1201772715);
    this.loadButton.UseVisualStyleBackColor = true;
    this.loadButton.Click += new System.EventHandler(this.btnInitializeCountry_Click);
    // 
    // deleteButton
    // 
    this.deleteButton.Image = (System.Drawing.Image)LocalizedResources.GetBitmapTwo();
    this.deleteButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
    this.deleteButton.Location = new System.Drawing.Point(17, 324);
    this.deleteButton.Name = StringLookup.GetString(-1201773241);
    this.deleteButton.Size = new System.Drawing.Size(75, 23);
    this.deleteButton.TabIndex = 27;
    this.deleteButton.Text = StringLookup.GetString(-1201773197);
    this.deleteButton.UseVisualStyleBackColor = true;
    this.deleteButton.Click += new System.EventHandler(this.btnCreateCountry_Click);
    // 
    // countryListBox2
    // 
    this.countryListBox2.BackColor = System.Drawing.Color.Gainsboro;
    this.countryListBox2.FormattingEnabled = true;
    this.countryListBox2.ItemHeight = 14;
    this.countryListBox2.Location = new System.Drawing.Point(555, 134);
    this.countryListBox2.Name = StringLookup.GetString(-1201773212);
    this.countryListBox2.Size = new System.Drawing.Size(222, 158);
    this.countryListBox2.TabIndex = 26;
    this.countryListBox2.SelectedIndexChanged += new System.EventHandler(this.CountryListBox2_SelectedIndexChanged);
    // 
    // searchBox
    // 
    this.searchBox.Location = new System.Drawing.Point(87, 298);
    this.searchBox.Name = StringLookup.GetString(-1201773206);
    this.searchBox.Size = new System.Drawing.Size(231, 22);
    this.searchBox.TabIndex = 25;
    // 
    // searchLabel
    // 
    this.searchLabel.AutoSize = true;
    this.searchLabel.Location = new System.Drawing.Point(14, 301);
    this.searchLabel.Name = StringLookup.GetString(-1201773414);
    this.searchLabel.Size = new System.Drawing.Size(60, 14);
    this.searchLabel.TabIndex = 24;
    this.searchLabel.Text = StringLookup.GetString(-1201773432);
    // 
    // dxccLabel
    // 
    this.dxccLabel.AutoSize = true;
    this.dxccLabel.Location = new System.Drawing.Point(434, 87);
    this.dxccLabel.Name = StringLookup.GetString(-1201773378);
    this.dxccLabel.Size = new System.Drawing.Size(57, 14);
    this.dxccLabel.TabIndex = 23;
    this.dxccLabel.Text = StringLookup.GetString(-1201773396);
    // 
    // endDatePicker
    // 
    this.endDatePicker.Checked = false;
    this.endDatePicker.CustomFormat = StringLookup.GetString(-1201773347);
    this.endDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
    this.endDatePicker.Location = new System.Drawing.Point(370, 104);
    this.endDatePicker.Name = StringLookup.GetString(-1201773321);
    this.endDatePicker.ShowCheckBox = true;
    this.endDatePicker.Size = new System.Drawing.Size(179, 22);
    this.endDatePicker.TabIndex = 22;
    // 
    // startLabel
    // 
    this.startLabel.AutoSize = true;
    this.startLabel.Location = new System.Drawing.Point(434, 47);
    this.startLabel.Name = StringLookup.GetString(-1201773318);
    this.startLabel.Size = new System.Drawing.Size(63, 14);
    this.startLabel.TabIndex = 21;
    this.startLabel.Text = StringLookup.GetString(-1201773336);
    // 
    // startDatePicker
    // 
    this.startDatePicker.Checked = false;
    this.startDatePicker.CustomFormat = StringLookup.GetString(-1201773347);
    this.startDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
    this.startDatePicker.Location = new System.Drawing.Point(370, 64);
    this.startDatePicker.Name = StringLookup.GetString(-1201773541);
    this.startDatePicker.ShowCheckBox = true;
    this.startDatePicker.Size = new System.Drawing.Size(179, 22);
    this.startDatePicker.TabIndex = 20;
    // 
    // optionsPanel
    // 
    this.optionsPanel.Controls.Add(this.allRadio);
    this.optionsPanel.Controls.Add(this.filterRadio);
    this.optionsPanel.Location = new System.Drawing.Point(205, 160);
    this.optionsPanel.Name = StringLookup.GetString(-1201773560);
    this.optionsPanel.Size = new System.Drawing.Size(91, 25);
    this.optionsPanel.TabIndex = 19;
    // 
    // allRadio
    // 
    this.allRadio.AutoSize = true;
    this.allRadio.Checked = true;
    this.allRadio.Location = new System.Drawing.Point(3, 4);
    this.allRadio.Name = StringLookup.GetString(-1201773505);
    this.allRadio.Size = new System.Drawing.Size(32, 18);
    this.allRadio.TabIndex = 1;
    this.allRadio.TabStop = true;
    this.allRadio.Text = StringLookup.GetString(-1201773535);
    this.allRadio.UseVisualStyleBackColor = true;
    // 
    // filterRadio
    // 
    this.filterRadio.AutoSize = true;
    this.filterRadio.Location = new System.Drawing.Point(42, 4);
    this.filterRadio.Name = StringLookup.GetString(-1201773527);
    this.filterRadio.Size = new System.Drawing.Size(37, 18);
    this.filterRadio.TabIndex = 0;
    this.filterRadio.Text = StringLookup.GetString(-1201773485);
    this.filterRadio.UseVisualStyleBackColor = true;
    // 
    // zoneUpDown
    // 
    this.zoneUpDown.DecimalPlaces = 4;
    this.zoneUpDown.Location = new System.Drawing.Point(87, 164);
    this.zoneUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
    this.zoneUpDown.Name = StringLookup.GetString(-1201773477);
    this.zoneUpDown.Size = new System.Drawing.Size(112, 22);
    this.zoneUpDown.TabIndex = 18;
    // 
    // zoneLabel
    // 
    this.zoneLabel.AutoSize = true;
    this.zoneLabel.Location = new System.Drawing.Point(14, 166);
    this.zoneLabel.Name = StringLookup.GetString(-1201773452);
    this.zoneLabel.Size = new System.Drawing.Size(62, 14);
    this.zoneLabel.TabIndex = 17;
    this.zoneLabel.Text = StringLookup.GetString(-1201773446);
    // 
    // modePanel
    // 
    this.modePanel.Controls.Add(this.manualRadio);
    this.modePanel.Controls.Add(this.autoRadio);
    this.modePanel.Location = new System.Drawing.Point(205, 134);
    this.modePanel.Name = StringLookup.GetString(-1201773462);
    this.modePanel.Size = new System.Drawing.Size(91, 25);
    this.modePanel.TabIndex = 16;
    // 
    // manualRadio
    // 
    this.manualRadio.AutoSize = true;
    this.manualRadio.Location = new System.Drawing.Point(42, 5);
    this.manualRadio.Name = StringLookup.GetString(-1201773671);
    this.manualRadio.Size = new System.Drawing.Size(32, 18);
    this.manualRadio.TabIndex = 1;
    this.manualRadio.Text = StringLookup.GetString(-1201773693);
    this.manualRadio.UseVisualStyleBackColor = true;
    // 
    // autoRadio
    // 
    this.autoRadio.AutoSize = true;
    this.autoRadio.Checked = true;
    this.autoRadio.Location = new System.Drawing.Point(3, 5);
    this.autoRadio.Name = StringLookup.GetString(-1201773685);
    this.autoRadio.Size = new System.Drawing.Size(33, 18);
    this.autoRadio.TabIndex = 0;
    this.autoRadio.TabStop = true;
    this.autoRadio.Text = StringLookup.GetString(-1201773635);
    this.autoRadio.UseVisualStyleBackColor = true;
    // 
    // ituUpDown
    // 
    this.ituUpDown.DecimalPlaces = 4;
    this.ituUpDown.Location = new System.Drawing.Point(87, 138);
    this.ituUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
    this.ituUpDown.Name = StringLookup.GetString(-1201773659);
    this.ituUpDown.Size = new System.Drawing.Size(112, 22);
    this.ituUpDown.TabIndex = 15;
    // 
    // ituLabel
    // 
    this.ituLabel.AutoSize = true;
    this.ituLabel.Location = new System.Drawing.Point(14, 140);
    this.ituLabel.Name = StringLookup.GetString(-1201773609);
    this.ituLabel.Size = new System.Drawing.Size(52, 14);
    this.ituLabel.TabIndex = 14;
    this.ituLabel.Text = StringLookup.GetString(-1201773627);
    // 
    // remarksBox
    // 
    this.remarksBox.Location = new System.Drawing.Point(87, 111);
    this.remarksBox.Name = StringLookup.GetString(-1201773622);
    this.remarksBox.Size = new System.Drawing.Size(196, 22);
    this.remarksBox.TabIndex = 13;
    // 
    // remarksLabel
    // 
    this.remarksLabel.AutoSize = true;
    this.remarksLabel.Location = new System.Drawing.Point(14, 114);
    this.remarksLabel.Name = StringLookup.GetString(-1201773593);
    this.remarksLabel.Size = new System.Drawing.Size(69, 14);
    this.remarksLabel.TabIndex = 12;
    this.remarksLabel.Text = StringLookup.GetString(-1201773803);
    // 
    // continentCombo
    // 
    this.continentCombo.FormattingEnabled = true;
    this.continentCombo.Items.AddRange(new object[] {
            StringLookup.GetString(-1201773817),
            StringLookup.GetString(-1201773769),
            StringLookup.GetString(-1201773789),
            StringLookup.GetString(-1201773743),
            StringLookup.GetString(-1201773759),
            StringLookup.GetString(-1201773698),
            StringLookup.GetString(-1201773719)});
    this.continentCombo.Location = new System.Drawing.Point(87, 84);
    this.continentCombo.Name = StringLookup.GetString(-1201773946);
    this.continentCombo.Size = new System.Drawing.Size(112, 22);
    this.continentCombo.TabIndex = 11;
    // 
    // continentLabel
    // 
    this.continentLabel.AutoSize = true;
    this.continentLabel.Location = new System.Drawing.Point(14, 87);
    this.continentLabel.Name = StringLookup.GetString(-1201773901);
    this.continentLabel.Size = new System.Drawing.Size(61, 14);
    this.continentLabel.TabIndex = 10;
    this.continentLabel.Text = StringLookup.GetString(-1201773919);
    // 
    // latUpDown
    // 
    this.latUpDown.Location = new System.Drawing.Point(87, 271);
    this.latUpDown.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
    this.latUpDown.Name = StringLookup.GetString(-1201773871);
    this.latUpDown.Size = new System.Drawing.Size(56, 22);
    this.latUpDown.TabIndex = 9;
    // 
    // latLabel
    // 
    this.latLabel.AutoSize = true;
    this.latLabel.Location = new System.Drawing.Point(14, 273);
    this.latLabel.Name = StringLookup.GetString(-1201773884);
    this.latLabel.Size = new System.Drawing.Size(59, 14);
    this.latLabel.TabIndex = 8;
    this.latLabel.Text = StringLookup.GetString(-1201773878);
    // 
    // lonUpDown
    // 
    this.lonUpDown.Location = new System.Drawing.Point(87, 244);
    this.lonUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
    this.lonUpDown.Name = StringLookup.GetString(-1201773829);
    this.lonUpDown.Size = new System.Drawing.Size(56, 22);
    this.lonUpDown.TabIndex = 7;
    // 
    // lonLabel
    // 
    this.lonLabel.AutoSize = true;
    this.lonLabel.Location = new System.Drawing.Point(14, 247);
    this.lonLabel.Name = StringLookup.GetString(-1201773841);
    this.lonLabel.Size = new System.Drawing.Size(55, 14);
    this.lonLabel.TabIndex = 6;
    this.lonLabel.Text = StringLookup.GetString(-1201774062);
    // 
    // gmtUpDown
    // 
    this.gmtUpDown.Location = new System.Drawing.Point(87, 58);
    this.gmtUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
    this.gmtUpDown.Name = StringLookup.GetString(-1201774080);
    this.gmtUpDown.Size = new System.Drawing.Size(56, 22);
    this.gmtUpDown.TabIndex = 5;
    // 
    // gmtLabel
    // 
    this.gmtLabel.AutoSize = true;
    this.gmtLabel.Location = new System.Drawing.Point(14, 60);
    this.gmtLabel.Name = StringLookup.GetString(-1201774026);
    this.gmtLabel.Size = new System.Drawing.Size(36, 14);
    this.gmtLabel.TabIndex = 4;
    this.gmtLabel.Text = StringLookup.GetString(-1201774043);
    // 
    // deletedCheck
    // 
    this.deletedCheck.AutoSize = true;
    this.deletedCheck.Location = new System.Drawing.Point(87, 35);
    this.deletedCheck.Name = StringLookup.GetString(-1201774034);
    this.deletedCheck.Size = new System.Drawing.Size(60, 18);
    this.deletedCheck.TabIndex = 3;
    this.deletedCheck.Text = StringLookup.GetString(-1201773985);
    this.deletedCheck.UseVisualStyleBackColor = true;
    // 
    // deletedLabel
    // 
    this.deletedLabel.AutoSize = true;
    this.deletedLabel.Location = new System.Drawing.Point(14, 36);
    this.deletedLabel.Name = StringLookup.GetString(-1201774014);
    this.deletedLabel.Size = new System.Drawing.Size(42, 14);
    this.deletedLabel.TabIndex = 2;
    this.deletedLabel.Text = StringLookup.GetString(-1201773967);
    // 
    // statusBox
    // 
    this.statusBox.Location = new System.Drawing.Point(87, 10);
    this.statusBox.Name = StringLookup.GetString(-1201773980);
    this.statusBox.Size = new System.Drawing.Size(196, 22);
    this.statusBox.TabIndex = 1;
    // 
    // statusLabel
    // 
    this.statusLabel.AutoSize = true;
    this.statusLabel.Location = new System.Drawing.Point(14, 13);
    this.statusLabel.Name = StringLookup.GetString(-1201774192);
    this.statusLabel.Size = new System.Drawing.Size(50, 14);
    this.statusLabel.TabIndex = 0;
    this.statusLabel.Text = StringLookup.GetString(-1201774201);
    // 
    // infoLabel
    // 
    this.infoLabel.AutoSize = true;
    this.infoLabel.Location = new System.Drawing.Point(551, 34);
    this.infoLabel.Name = StringLookup.GetString(-1201774155);
    this.infoLabel.Size = new System.Drawing.Size(48, 14);
    this.infoLabel.TabIndex = 16;
    this.infoLabel.Text = StringLookup.GetString(-1201774149);
    // 
    // sourceLabel
    // 
    this.sourceLabel.AutoSize = true;
    this.sourceLabel.Location = new System.Drawing.Point(551, 10);
    this.sourceLabel.Name = StringLookup.GetString(-1201774162);
    this.sourceLabel.Size = new System.Drawing.Size(41, 14);
    this.sourceLabel.TabIndex = 15;
    this.sourceLabel.Text = StringLookup.GetString(-1201774116);
    // 
    // callsignTextBox
    // 
    this.callsignTextBox.Location = new System.Drawing.Point(607, 31);
    this.callsignTextBox.Name = StringLookup.GetString(-1201774144);
    this.callsignTextBox.ReadOnly = true;
    this.callsignTextBox.Size = new System.Drawing.Size(301, 22);
    this.callsignTextBox.TabIndex = 14;
    // 
    // countryTextBox
    // 
    this.countryTextBox.Location = new System.Drawing.Point(607, 7);
    this.countryTextBox.Name = StringLookup.GetString(-1201774095);
    this.countryTextBox.ReadOnly = true;
    this.countryTextBox.Size = new System.Drawing.Size(102, 22);
    this.countryTextBox.TabIndex = 13;
    // 
    // activeLabel
    // 
    this.activeLabel.AutoSize = true;
    this.activeLabel.Location = new System.Drawing.Point(275, 58);
    this.activeLabel.Name = StringLookup.GetString(-1201774099);
    this.activeLabel.Size = new System.Drawing.Size(50, 14);
    this.activeLabel.TabIndex = 12;
    this.activeLabel.Text = StringLookup.GetString(-1201774201);
    // 
    // prefixBox
    // 
    this.prefixBox.Location = new System.Drawing.Point(331, 55);
    this.prefixBox.Name = StringLookup.GetString(-1201774320);
    this.prefixBox.ReadOnly = true;
    this.prefixBox.Size = new System.Drawing.Size(182, 22);
    this.prefixBox.TabIndex = 11;
    // 
    // startDateLabel
    // 
    this.startDateLabel.AutoSize = true;
    this.startDateLabel.Location = new System.Drawing.Point(275, 34);
    this.startDateLabel.Name = StringLookup.GetString(-1201774336);
    this.startDateLabel.Size = new System.Drawing.Size(24, 14);
    this.startDateLabel.TabIndex = 10;
    this.startDateLabel.Text = StringLookup.GetString(-1201774281);
    // 
    // endLabel
    // 
    this.endLabel.AutoSize = true;
    this.endLabel.Location = new System.Drawing.Point(275, 10);
    this.endLabel.Name = StringLookup.GetString(-1201774280);
    this.endLabel.Size = new System.Drawing.Size(37, 14);
    this.endLabel.TabIndex = 9;
    this.endLabel.Text = StringLookup.GetString(-1201774289);
    // 
    // activeCheck
    // 
    this.activeCheck.AutoSize = true;
    this.activeCheck.Location = new System.Drawing.Point(75, 57);
    this.activeCheck.Name = StringLookup.GetString(-1201774254);
    this.activeCheck.Size = new System.Drawing.Size(56, 18);
    this.activeCheck.TabIndex = 8;
    this.activeCheck.Text = StringLookup.GetString(-1201774272);
    this.activeCheck.UseVisualStyleBackColor = true;
    // 
    // callLabel
    // 
    this.callLabel.AutoSize = true;
    this.callLabel.Location = new System.Drawing.Point(12, 37);
    this.callLabel.Name = StringLookup.GetString(-1201774220);
    this.callLabel.Size = new System.Drawing.Size(62, 14);
    this.callLabel.TabIndex = 7;
    this.callLabel.Text = StringLookup.GetString(-1201774213);
    // 
    // lastUpdatedPicker
    // 
    this.lastUpdatedPicker.CustomFormat = StringLookup.GetString(-1201773347);
    this.lastUpdatedPicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
    this.lastUpdatedPicker.Location = new System.Drawing.Point(75, 31);
    this.lastUpdatedPicker.Name = StringLookup.GetString(-1201774232);
    this.lastUpdatedPicker.Size = new System.Drawing.Size(158, 22);
    this.lastUpdatedPicker.TabIndex = 6;
    this.lastUpdatedPicker.ValueChanged += new System.EventHandler(this.toolAddCountry_Click);
    // 
    // startDateBox
    // 
    this.startDateBox.Location = new System.Drawing.Point(331, 31);
    this.startDateBox.Name = StringLookup.GetString(-1201774437);
    this.startDateBox.ReadOnly = true;
    this.startDateBox.Size = new System.Drawing.Size(102, 22);
    this.startDateBox.TabIndex = 5;
    // 
    // callBox
    // 
    this.callBox.Location = new System.Drawing.Point(331, 7);
    this.callBox.Name = StringLookup.GetString(-1201774450);
    this.callBox.ReadOnly = true;
    this.callBox.Size = new System.Drawing.Size(102, 22);
    this.callBox.TabIndex = 4;
    // 
    // notesBox
    // 
    this.notesBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.notesBox.Location = new System.Drawing.Point(75, 7);
    this.notesBox.Name = StringLookup.GetString(-1201774401);
    this.notesBox.Size = new System.Drawing.Size(158, 22);
    this.notesBox.TabIndex = 3;
    this.notesBox.TextChanged += new System.EventHandler(this.btnAddNewCountry_Click);
    // 
    // nameLabel
    // 
    this.nameLabel.AutoSize = true;
    this.nameLabel.Location = new System.Drawing.Point(21, 10);
    this.nameLabel.Name = StringLookup.GetString(-1201774418);
    this.nameLabel.Size = new System.Drawing.Size(53, 14);
    this.nameLabel.TabIndex = 2;
    this.nameLabel.Text = StringLookup.GetString(-1201774371);
    // 
    // prefixTab
    // 
    this.prefixTab.Controls.Add(this.advancedList);
    this.prefixTab.Controls.Add(this.mergeCheck);
    this.prefixTab.Controls.Add(this.addEntityButton);
    this.prefixTab.Controls.Add(this.moveDownButton);
    this.prefixTab.Controls.Add(this.resetButton);
    this.prefixTab.Controls.Add(this.callsignInput);
    this.prefixTab.Controls.Add(this.prefixEntriesBox);
    this.prefixTab.Controls.Add(this.entityListBox);
    this.prefixTab.Controls.Add(this.importButton);
    this.prefixTab.Controls.Add(this.dxccUpDown);
    this.prefixTab.Location = new System.Drawing.Point(4, 23);
    this.prefixTab.Name = StringLookup.GetString(-1201774387);
    this.prefixTab.Padding = new System.Windows.Forms.Padding(3);
    this.prefixTab.Size = new System.Drawing.Size(1025, 462);
    this.prefixTab.TabIndex = 2;
    this.prefixTab.Text = StringLookup.GetString(-1201774350);
    this.prefixTab.UseVisualStyleBackColor = true;
    // 
    // advancedList
    // 
    this.advancedList.AddDateInfo = false;
    this.advancedList.AddTimeInfo = false;
    this.advancedList.AllowClean = false;
    this.advancedList.AllowLock = false;
    this.advancedList.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
    this.advancedList.DisplayForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(140)))), ((int)(((byte)(11)))));
    this.advancedList.Font = new System.Drawing.Font(StringLookup.GetString(-1201773289), 9F);
    this.advancedList.ListboxName = "";
    this.advancedList.Location = new System.Drawing.Point(9, 42);
    this.advancedList.MaxRows = 0;
    this.advancedList.Name = StringLookup.GetString(-1201774357);
    this.advancedList.SaveOnLog = NORDABEX.Logger.LogWriter.Level.None;
    this.advancedList.Size = new System.Drawing.Size(733, 363);
    this.advancedList.TabIndex = 51;
    // 
    // mergeCheck
    // 
    this.mergeCheck.AutoSize = true;
    this.mergeCheck.Location = new System.Drawing.Point(168, 16);
    this.mergeCheck.Name = StringLookup.GetString(-1201774565);
    this.mergeCheck.Size = new System.Drawing.Size(106, 18);
    this.mergeCheck.TabIndex = 50;
    this.mergeCheck.Text = StringLookup.GetString(-1201774544);
    this.mergeCheck.UseVisualStyleBackColor = true;
    // 
    // addEntityButton
    // 
    this.addEntityButton.BackgroundImage = (System.Drawing.Image)LocalizedResources.GetBitmapThree();
    this.addEntityButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
    this.addEntityButton.Location = new System.Drawing.Point(752, 253);
    this.addEntityButton.Name = StringLookup.GetString(-1201774548);
    this.addEntityButton.Size = new System.Drawing.Size(32, 32);
    this.addEntityButton.TabIndex = 49;
    this.addEntityButton.UseVisualStyleBackColor = true;
    this.addEntityButton.Click += new System.EventHandler(this.ApplyPrefixGroup_Click);
    // 
    // moveDownButton
    // 
    this.moveDownButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.moveDownButton.Image = (System.Drawing.Image)LocalizedResources.GetBitmapOne();
    this.moveDownButton.Location = new System.Drawing.Point(752, 215);
    this.moveDownButton.Name = StringLookup.GetString(-1201774521);
    this.moveDownButton.Size = new System.Drawing.Size(32, 32);
    this.moveDownButton.TabIndex = 48;
    this.moveDownButton.UseVisualStyleBackColor = true;
    this.moveDownButton.Click += new System.EventHandler(this.RemovePrefixMenuItem_Click);
    // 
    // resetButton
    // 
    this.resetButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
    this.resetButton.Image = (System.Drawing.Image)LocalizedResources.GetBitmapTwo();
    this.resetButton.Location = new System.Drawing.Point(748, 373);
    this.resetButton.Name = StringLookup.GetString(-1201774480);
    this.resetButton.Size = new System.Drawing.Size(32, 32);
    this.resetButton.TabIndex = 47;
    this.resetButton.UseVisualStyleBackColor = true;
    this.resetButton.Click += new System.EventHandler(this.AppendPrefix_Click);
    // 
    // callsignInput
    // 
    this.callsignInput.BackColor = System.Drawing.Color.Khaki;
    this.callsignInput.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
    this.callsignInput.Font = new System.Drawing.Font(StringLookup.GetString(-1201773289), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.callsignInput.Location = new System.Drawing.Point(786, 379);
    this.callsignInput.Name = StringLookup.GetString(-1201774494);
    this.callsignInput.Size = new System.Drawing.Size(222, 26);
    this.callsignInput.TabIndex = 46;
    // 
    // prefixEntriesBox
    // 
    this.prefixEntriesBox.Font = new System.Drawing.Font(StringLookup.GetString(-1201772700), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
    this.prefixEntriesBox.FormattingEnabled = true;
    this.prefixEntriesBox.ItemHeight = 16;
    this.prefixEntriesBox.Location = new System.Drawing.Point(786, 13);
    this.prefixEntriesBox.Name = StringLookup.GetString(-1201766498);
    this.prefixEntriesBox.Size = new System.Drawing.Size(222, 196);
    this.prefixEntriesBox.TabIndex = 45;
    this.prefixEntriesBox.SelectedIndexChanged += new System.EventHandler(this.PrefixEntriesBox_SelectedIndexChanged);
    // 
    // entityListBox
    // 
    this.entityListBox.BackColor = System.Drawing.Color.Gainsboro;
    this.entityListBox.FormattingEnabled = true;
    this.entityListBox.ItemHeight = 14;
    this.entityListBox.Location = new System.Drawing.Point(786, 215);
    this.entityListBox.Name = StringLookup.GetString(-1201766473);
    this.entityListBox.Size = new System.Drawing.Size(222, 158);
    this.entityListBox.TabIndex = 44;
    this.entityListBox.SelectedIndexChanged += new System.EventHandler(this.ShowSelectedItem);
    // 
    // importButton
    // 
    this.importButton.Location = new System.Drawing.Point(87, 13);
    this.importButton.Name = StringLookup.GetString(-1201766494);
    this.importButton.Size = new System.Drawing.Size(75, 23);
    this.importButton.TabIndex = 2;
    this.importButton.Text = StringLookup.GetString(-1201766440);
    this.importButton.UseVisualStyleBackColor = true;
    this.importButton.Click += new System.EventHandler(this.ImportClublogEntities);
    // 
    // dxccUpDown
    // 
    this.dxccUpDown.Location = new System.Drawing.Point(9, 13);
    this.dxccUpDown.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
    this.dxccUpDown.Name = StringLookup.GetString(-1201766409);
    this.dxccUpDown.Size = new System.Drawing.Size(72, 22);
    this.dxccUpDown.TabIndex = 1;
    // 
    // imageList
    // 
    this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject(StringLookup.GetString(-1201766430))));
    this.imageList.TransparentColor = System.Drawing.Color.Transparent;
    this.imageList.Images.SetKeyName(0, StringLookup.GetString(-1201766647));
    // 
    // resetMenuItem
    // 
    this.resetMenuItem.Name = StringLookup.GetString(-1201766594);
    this.resetMenuItem.Size = new System.Drawing.Size(199, 22);
    this.resetMenuItem.Text = StringLookup.GetString(-1201766585);
    this.resetMenuItem.Click += new System.EventHandler(this.ExportPrefixDictionary);
    // 
    // ClublogManagerForm
    // 
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
    this.ClientSize = new System.Drawing.Size(1033, 513);
    this.Controls.Add(this.mainTabs);
    this.Controls.Add(this.mainMenu);
    this.Font = new System.Drawing.Font(StringLookup.GetString(-1201773289), 9F);
    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-1201766556))));
    this.MainMenuStrip = this.mainMenu;
    this.Name = StringLookup.GetString(-1201766761);
    this.Text = StringLookup.GetString(-1201766769);
    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
    this.Load += new System.EventHandler(this.OnFormLoad);
    this.mainMenu.ResumeLayout(false);
    this.mainMenu.PerformLayout();
    this.mainTabs.ResumeLayout(false);
    this.mainTabPage.ResumeLayout(false);
    this.outerSplit.Panel1.ResumeLayout(false);
    this.outerSplit.Panel2.ResumeLayout(false);
    this.outerSplit.Panel2.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.outerSplit)).EndInit();
    this.outerSplit.ResumeLayout(false);
    this.innerSplit.Panel1.ResumeLayout(false);
    this.innerSplit.Panel2.ResumeLayout(false);
    this.innerSplit.Panel2.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.innerSplit)).EndInit();
    this.innerSplit.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.yearUpDown)).EndInit();
    this.optionsPanel.ResumeLayout(false);
    this.optionsPanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.zoneUpDown)).EndInit();
    this.modePanel.ResumeLayout(false);
    this.modePanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.ituUpDown)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.latUpDown)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.lonUpDown)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.gmtUpDown)).EndInit();
    this.prefixTab.ResumeLayout(false);
    this.prefixTab.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.dxccUpDown)).EndInit();
    this.ResumeLayout(false);
    this.PerformLayout();

   }
}
