/*
 * Builds the form's controls, nests them in tabs and panels, and wires their click and form events
 * to the form's handlers.
 */
using NORDABEX.BE;
using NORDABEX.BL.CAT;
using NORDABEX.BL.Cluster;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace NORDABEX.Cluster
{
    public partial class FormClusterManagement : NORDABEXFormBase
    {
        /// <summary>
        /// Layout stays suspended while properties are set, then resumes, so each container lays
        /// out its children once.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormClusterManagement));
            this.mainTabs = new TabControl();
            this.tabPageClusterList = new TabPage();
            this.layoutPanel = new TableLayoutPanel();
            this.eventLog = new UCAdvancedListbox();
            this.detailTabs = new TabControl();
            this.tabPageCommands = new TabPage();
            this.frequencyControl = new UCFrequency();
            this.clusterTypeCombo = new ComboBox();
            this.locationText = new UCText();
            this.ownerText = new UCText();
            this.spotCallsignText = new UCText();
            this.clearLogButton = new Button();
            this.reservedButton = new Button();
            this.saveLogButton = new Button();
            this.autoStartCheck = new CheckBox();
            this.enableLoggingCheck = new CheckBox();
            this.moveUpButton = new Button();
            this.moveDownButton = new Button();
            this.testButton = new Button();
            this.tabPageAdvanced = new TabPage();
            this.rxFrequency = new UCFrequency();
            this.titleText = new UCText();
            this.gridSquareText = new UCText();
            this.frequencyText = new UCText();
            this.runButton = new Button();
            this.tabPageLog = new TabPage();
            this.telnetLog = new UCAdvancedListbox();
            this.tabPageMonitor = new TabPage();
            this.clusterControl = new UCCluster();
            this.tabPageSettings = new TabPage();
            this.startButton = new Button();
            this.refreshListButton = new Button();
            this.stopServerButton = new Button();
            this.startServerButton = new Button();
            this.connectButton = new Button();
            this.detailsPanel = new Panel();
            this.closeButton = new Button();
            this.keepAliveCheckBox = new CheckBox();
            this.disconnectButton = new Button();
            this.searchCombo = new ComboBox();
            this.labelSearch = new Label();
            this.clusterLocationText = new UCText();
            this.labelLocation = new Label();
            this.callsignText = new UCText();
            this.labelCallsign = new Label();
            this.clusterNameText = new UCText();
            this.labelTitle = new Label();
            this.labelDescription = new Label();
            this.labelPort = new Label();
            this.labelHost = new Label();
            this.labelTimeout = new Label();
            this.labelName = new Label();
            this.refreshButton = new Button();
            this.emailText = new UCText();
            this.portNumeric = new NumericUpDown();
            this.hostAddressText = new UCText();
            this.saveButton = new Button();
            this.runningClustersList = new UCListBox();
            this.availableClustersList = new UCListBoxSearch();
            this.toolStrip = new ToolStrip();
            this.toolConnectButton = new ToolStripButton();
            this.toolDisconnectButton = new ToolStripButton();
            this.toolStartServerButton = new ToolStripButton();
            this.toolStopServerButton = new ToolStripButton();
            this.statusStrip = new StatusStrip();
            this.statusLabelPrimary = new ToolStripStatusLabel();
            this.statusLabelSecondary = new ToolStripStatusLabel();
            this.toolTip = new ToolTip();
            this.menuStrip = new MenuStrip();
            this.fileMenuItem = new ToolStripMenuItem();
            this.closeMenuItem = new ToolStripMenuItem();
            this.exportMenuItem = new ToolStripMenuItem();
            this.settingsMenuItem = new ToolStripMenuItem();
            this.mainTabs.SuspendLayout();
            this.tabPageClusterList.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.detailTabs.SuspendLayout();
            this.tabPageCommands.SuspendLayout();
            this.tabPageAdvanced.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.tabPageMonitor.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.detailsPanel.SuspendLayout();
            ((ISupportInitialize)this.portNumeric).BeginInit();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.SuspendLayout();
            // mainTabs
            this.mainTabs.Controls.Add(this.tabPageClusterList);
            this.mainTabs.Controls.Add(this.tabPageLog);
            this.mainTabs.Controls.Add(this.tabPageMonitor);
            this.mainTabs.Controls.Add(this.tabPageSettings);
            this.mainTabs.Dock = DockStyle.Fill;
            this.mainTabs.Location = new Point(0, 66);
            this.mainTabs.Margin = new Padding(6, 2, 6, 2);
            this.mainTabs.Name = StringTable.Get(-19420383);
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.Size = new Size(1078, 389);
            this.mainTabs.TabIndex = 0;
            // tabPageClusterList
            this.tabPageClusterList.Controls.Add(this.layoutPanel);
            this.tabPageClusterList.Location = new Point(4, 23);
            this.tabPageClusterList.Margin = new Padding(7, 2, 7, 2);
            this.tabPageClusterList.Name = StringTable.Get(-19420457);
            this.tabPageClusterList.Padding = new Padding(7, 2, 7, 2);
            this.tabPageClusterList.Size = new Size(1070, 362);
            this.tabPageClusterList.TabIndex = 0;
            this.tabPageClusterList.Text = StringTable.Get(-19420421);
            this.tabPageClusterList.UseVisualStyleBackColor = true;
            // layoutPanel
            this.layoutPanel.ColumnCount = 1;
            this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.layoutPanel.Controls.Add(this.eventLog, 0, 0);
            this.layoutPanel.Controls.Add(this.detailTabs, 0, 1);
            this.layoutPanel.Dock = DockStyle.Fill;
            this.layoutPanel.Location = new Point(7, 2);
            this.layoutPanel.Name = StringTable.Get(-19420438);
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.layoutPanel.RowStyles.Add(new RowStyle());
            this.layoutPanel.Size = new Size(1056, 358);
            this.layoutPanel.TabIndex = 1;
            // eventLog
            this.eventLog.AddDateInfo = false;
            this.eventLog.AddTimeInfo = false;
            this.eventLog.AllowClean = true;
            this.eventLog.AllowLock = true;
            this.eventLog.DisplayBackColor = Color.FromArgb(59, 59, 59);
            this.eventLog.DisplayForeColor = Color.FromArgb(251, 140, 11);
            this.eventLog.Dock = DockStyle.Fill;
            this.eventLog.Font = new Font(StringTable.Get(-19420757), 9f);
            this.eventLog.ListboxName = string.Empty;
            this.eventLog.Location = new Point(6, 2);
            this.eventLog.Margin = new Padding(6, 2, 6, 2);
            this.eventLog.MaxRows = 0;
            this.eventLog.Name = StringTable.Get(-19420514);
            this.eventLog.SaveOnLog = LogWriter.Level.None;
            this.eventLog.Size = new Size(1044, 212);
            this.eventLog.TabIndex = 0;
            // detailTabs
            this.detailTabs.Controls.Add(this.tabPageCommands);
            this.detailTabs.Controls.Add(this.tabPageAdvanced);
            this.detailTabs.Dock = DockStyle.Fill;
            this.detailTabs.Location = new Point(6, 218);
            this.detailTabs.Margin = new Padding(6, 2, 6, 2);
            this.detailTabs.Name = StringTable.Get(-19420543);
            this.detailTabs.SelectedIndex = 0;
            this.detailTabs.Size = new Size(1044, 138);
            this.detailTabs.TabIndex = 1;
            // tabPageCommands
            this.tabPageCommands.Controls.Add(this.frequencyControl);
            this.tabPageCommands.Controls.Add(this.clusterTypeCombo);
            this.tabPageCommands.Controls.Add(this.locationText);
            this.tabPageCommands.Controls.Add(this.ownerText);
            this.tabPageCommands.Controls.Add(this.spotCallsignText);
            this.tabPageCommands.Controls.Add(this.clearLogButton);
            this.tabPageCommands.Controls.Add(this.reservedButton);
            this.tabPageCommands.Controls.Add(this.saveLogButton);
            this.tabPageCommands.Controls.Add(this.autoStartCheck);
            this.tabPageCommands.Controls.Add(this.enableLoggingCheck);
            this.tabPageCommands.Controls.Add(this.moveUpButton);
            this.tabPageCommands.Controls.Add(this.moveDownButton);
            this.tabPageCommands.Controls.Add(this.testButton);
            this.tabPageCommands.Location = new Point(4, 23);
            this.tabPageCommands.Margin = new Padding(6, 2, 6, 2);
            this.tabPageCommands.Name = StringTable.Get(-19420489);
            this.tabPageCommands.Padding = new Padding(6, 2, 6, 2);
            this.tabPageCommands.Size = new Size(1036, 111);
            this.tabPageCommands.TabIndex = 0;
            this.tabPageCommands.Text = StringTable.Get(-19420512);
            this.tabPageCommands.UseVisualStyleBackColor = true;
            // frequencyControl
            this.frequencyControl.Font = new Font(StringTable.Get(-19420757), 9f);
            this.frequencyControl.LabelForeColor = SystemColors.ControlText;
            this.frequencyControl.Location = new Point(236, 29);
            this.frequencyControl.Margin = new Padding(0);
            this.frequencyControl.MaximumSize = new Size(177, 36);
            this.frequencyControl.MinimumSize = new Size(177, 29);
            this.frequencyControl.Name = StringTable.Get(-19420591);
            this.frequencyControl.Ro = false;
            this.frequencyControl.Size = new Size(177, 36);
            this.frequencyControl.TabIndex = 3;
            this.frequencyControl.Value = new decimal(new int[] { 0, 0, 0, 196608 });
            // clusterTypeCombo
            this.clusterTypeCombo.FormattingEnabled = true;
            this.clusterTypeCombo.Location = new Point(122, 6);
            this.clusterTypeCombo.Margin = new Padding(3, 2, 3, 2);
            this.clusterTypeCombo.MaxLength = 60000;
            this.clusterTypeCombo.Name = StringTable.Get(-19420603);
            this.clusterTypeCombo.Size = new Size(566, 22);
            this.clusterTypeCombo.TabIndex = 0;
            // locationText
            this.locationText.AllowedCharacters = string.Empty;
            this.locationText.BackColor = SystemColors.Window;
            this.locationText.Location = new Point(122, 77);
            this.locationText.Margin = new Padding(6, 2, 6, 2);
            this.locationText.Name = StringTable.Get(-19420556);
            this.locationText.Required = false;
            this.locationText.Size = new Size(385, 22);
            this.locationText.TabIndex = 6;
            this.locationText.Watermark = StringTable.Get(-19420645);
            // ownerText
            this.ownerText.AllowedCharacters = string.Empty;
            this.ownerText.BackColor = SystemColors.Window;
            this.ownerText.Location = new Point(419, 43);
            this.ownerText.Margin = new Padding(6, 2, 6, 2);
            this.ownerText.Name = StringTable.Get(-19420657);
            this.ownerText.Required = false;
            this.ownerText.Size = new Size(385, 22);
            this.ownerText.TabIndex = 4;
            this.ownerText.Watermark = StringTable.Get(-19420610);
            // spotCallsignText
            this.spotCallsignText.AllowedCharacters = string.Empty;
            this.spotCallsignText.BackColor = SystemColors.Window;
            this.spotCallsignText.CharacterCasing = CharacterCasing.Upper;
            this.spotCallsignText.Location = new Point(122, 42);
            this.spotCallsignText.Margin = new Padding(6, 2, 6, 2);
            this.spotCallsignText.Name = StringTable.Get(-19420633);
            this.spotCallsignText.Required = false;
            this.spotCallsignText.Size = new Size(105, 22);
            this.spotCallsignText.TabIndex = 2;
            this.spotCallsignText.Watermark = StringTable.Get(-19419702);
            // clearLogButton
            this.clearLogButton.ImeMode = ImeMode.NoControl;
            this.clearLogButton.Location = new Point(856, 69);
            this.clearLogButton.Margin = new Padding(6, 2, 6, 2);
            this.clearLogButton.Name = StringTable.Get(-19419653);
            this.clearLogButton.Size = new Size(169, 29);
            this.clearLogButton.TabIndex = 12;
            this.clearLogButton.Text = StringTable.Get(-19419669);
            this.clearLogButton.UseVisualStyleBackColor = true;
            this.clearLogButton.Click += new EventHandler(this.OnSendQueryClick);
            // reservedButton
            this.reservedButton.Enabled = false;
            this.reservedButton.ImeMode = ImeMode.NoControl;
            this.reservedButton.Location = new Point(856, 9);
            this.reservedButton.Margin = new Padding(6, 2, 6, 2);
            this.reservedButton.Name = StringTable.Get(-19419676);
            this.reservedButton.Size = new Size(169, 29);
            this.reservedButton.TabIndex = 10;
            this.reservedButton.Text = StringTable.Get(-19419764);
            this.reservedButton.UseVisualStyleBackColor = true;
            this.reservedButton.Click += new EventHandler(this.OnNoOpEvent);
            // saveLogButton
            this.saveLogButton.ImeMode = ImeMode.NoControl;
            this.saveLogButton.Location = new Point(856, 39);
            this.saveLogButton.Margin = new Padding(6, 2, 6, 2);
            this.saveLogButton.Name = StringTable.Get(-19419724);
            this.saveLogButton.Size = new Size(169, 29);
            this.saveLogButton.TabIndex = 11;
            this.saveLogButton.Text = StringTable.Get(-19419813);
            this.saveLogButton.UseVisualStyleBackColor = true;
            this.saveLogButton.Click += new EventHandler(this.OnSendStatusClick);
            // autoStartCheck
            this.autoStartCheck.AccessibleName = StringTable.Get(-19419829);
            this.autoStartCheck.AutoSize = true;
            this.autoStartCheck.ImeMode = ImeMode.NoControl;
            this.autoStartCheck.Location = new Point(700, 6);
            this.autoStartCheck.Margin = new Padding(6, 2, 6, 2);
            this.autoStartCheck.Name = StringTable.Get(-19419799);
            this.autoStartCheck.Size = new Size(126, 18);
            this.autoStartCheck.TabIndex = 5;
            this.autoStartCheck.Text = StringTable.Get(-19419888);
            this.autoStartCheck.UseVisualStyleBackColor = true;
            // enableLoggingCheck
            this.enableLoggingCheck.AccessibleName = StringTable.Get(-19419842);
            this.enableLoggingCheck.AutoSize = true;
            this.enableLoggingCheck.ImeMode = ImeMode.NoControl;
            this.enableLoggingCheck.Location = new Point(520, 78);
            this.enableLoggingCheck.Margin = new Padding(6, 2, 6, 2);
            this.enableLoggingCheck.Name = StringTable.Get(-19419867);
            this.enableLoggingCheck.Size = new Size(79, 18);
            this.enableLoggingCheck.TabIndex = 7;
            this.enableLoggingCheck.Text = StringTable.Get(-19419957);
            this.enableLoggingCheck.UseVisualStyleBackColor = true;
            // moveUpButton
            this.moveUpButton.AccessibleName = StringTable.Get(-19419909);
            this.moveUpButton.ImeMode = ImeMode.NoControl;
            this.moveUpButton.Location = new Point(6, 76);
            this.moveUpButton.Margin = new Padding(6, 2, 6, 2);
            this.moveUpButton.Name = StringTable.Get(-19419921);
            this.moveUpButton.Size = new Size(106, 24);
            this.moveUpButton.TabIndex = 8;
            this.moveUpButton.Text = StringTable.Get(-19420002);
            this.moveUpButton.UseVisualStyleBackColor = true;
            this.moveUpButton.Click += new EventHandler(this.OnSendTextClick);
            // moveDownButton
            this.moveDownButton.AccessibleName = StringTable.Get(-19420031);
            this.moveDownButton.ImeMode = ImeMode.NoControl;
            this.moveDownButton.Location = new Point(6, 41);
            this.moveDownButton.Margin = new Padding(6, 2, 6, 2);
            this.moveDownButton.Name = StringTable.Get(-19419983);
            this.moveDownButton.Size = new Size(106, 24);
            this.moveDownButton.TabIndex = 5;
            this.moveDownButton.Text = StringTable.Get(-19420000);
            this.moveDownButton.UseVisualStyleBackColor = true;
            this.moveDownButton.Click += new EventHandler(this.OnSendSpotClick);
            // testButton
            this.testButton.AccessibleName = StringTable.Get(-19420073);
            this.testButton.ImeMode = ImeMode.NoControl;
            this.testButton.Location = new Point(6, 5);
            this.testButton.Margin = new Padding(6, 2, 6, 2);
            this.testButton.Name = StringTable.Get(-19420092);
            this.testButton.Size = new Size(106, 25);
            this.testButton.TabIndex = 1;
            this.testButton.Text = StringTable.Get(-19420041);
            this.testButton.UseVisualStyleBackColor = true;
            this.testButton.Click += new EventHandler(this.OnSendCommandClick);
            // tabPageAdvanced
            this.tabPageAdvanced.Controls.Add(this.rxFrequency);
            this.tabPageAdvanced.Controls.Add(this.titleText);
            this.tabPageAdvanced.Controls.Add(this.gridSquareText);
            this.tabPageAdvanced.Controls.Add(this.frequencyText);
            this.tabPageAdvanced.Controls.Add(this.runButton);
            this.tabPageAdvanced.Location = new Point(4, 23);
            this.tabPageAdvanced.Margin = new Padding(6, 2, 6, 2);
            this.tabPageAdvanced.Name = StringTable.Get(-19420133);
            this.tabPageAdvanced.Padding = new Padding(6, 2, 6, 2);
            this.tabPageAdvanced.Size = new Size(1036, 111);
            this.tabPageAdvanced.TabIndex = 1;
            this.tabPageAdvanced.Text = StringTable.Get(-19420140);
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // rxFrequency
            this.rxFrequency.Font = new Font(StringTable.Get(-19420757), 9f);
            this.rxFrequency.LabelForeColor = SystemColors.ControlText;
            this.rxFrequency.Location = new Point(306, 3);
            this.rxFrequency.Margin = new Padding(0);
            this.rxFrequency.MaximumSize = new Size(177, 36);
            this.rxFrequency.MinimumSize = new Size(177, 29);
            this.rxFrequency.Name = StringTable.Get(-19420098);
            this.rxFrequency.Ro = false;
            this.rxFrequency.Size = new Size(177, 36);
            this.rxFrequency.TabIndex = 2;
            this.rxFrequency.Value = new decimal(new int[] { 0, 0, 0, 196608 });
            // titleText
            this.titleText.AllowedCharacters = string.Empty;
            this.titleText.BackColor = SystemColors.Window;
            this.titleText.CharacterCasing = CharacterCasing.Upper;
            this.titleText.Location = new Point(842, 16);
            this.titleText.Margin = new Padding(6, 2, 6, 2);
            this.titleText.Name = StringTable.Get(-19420121);
            this.titleText.Required = false;
            this.titleText.Size = new Size(105, 22);
            this.titleText.TabIndex = 4;
            this.titleText.Watermark = StringTable.Get(-19419198);
            // gridSquareText
            this.gridSquareText.AllowedCharacters = string.Empty;
            this.gridSquareText.BackColor = SystemColors.Window;
            this.gridSquareText.CharacterCasing = CharacterCasing.Upper;
            this.gridSquareText.Location = new Point(489, 16);
            this.gridSquareText.Margin = new Padding(6, 2, 6, 2);
            this.gridSquareText.Name = StringTable.Get(-19419145);
            this.gridSquareText.Required = false;
            this.gridSquareText.Size = new Size(347, 22);
            this.gridSquareText.TabIndex = 3;
            this.gridSquareText.Watermark = StringTable.Get(-19419236);
            // frequencyText
            this.frequencyText.AllowedCharacters = string.Empty;
            this.frequencyText.BackColor = SystemColors.Window;
            this.frequencyText.CharacterCasing = CharacterCasing.Upper;
            this.frequencyText.Location = new Point(194, 16);
            this.frequencyText.Margin = new Padding(6, 2, 6, 2);
            this.frequencyText.Name = StringTable.Get(-19419252);
            this.frequencyText.Required = false;
            this.frequencyText.Size = new Size(105, 22);
            this.frequencyText.TabIndex = 1;
            this.frequencyText.Watermark = StringTable.Get(-19419702);
            // runButton
            this.runButton.BackColor = Color.LightGreen;
            this.runButton.ImeMode = ImeMode.NoControl;
            this.runButton.Location = new Point(7, 13);
            this.runButton.Margin = new Padding(6, 2, 6, 2);
            this.runButton.Name = StringTable.Get(-19419219);
            this.runButton.Size = new Size(175, 26);
            this.runButton.TabIndex = 5;
            this.runButton.Text = StringTable.Get(-19419318);
            this.runButton.UseVisualStyleBackColor = false;
            this.runButton.Click += new EventHandler(this.ButtonSendSimulatedSpot_Click);
            // tabPageLog
            this.tabPageLog.Controls.Add(this.telnetLog);
            this.tabPageLog.Location = new Point(4, 23);
            this.tabPageLog.Margin = new Padding(6, 2, 6, 2);
            this.tabPageLog.Name = StringTable.Get(-19419268);
            this.tabPageLog.Size = new Size(1070, 362);
            this.tabPageLog.TabIndex = 2;
            this.tabPageLog.Text = StringTable.Get(-19419292);
            this.tabPageLog.UseVisualStyleBackColor = true;
            // telnetLog
            this.telnetLog.AddDateInfo = false;
            this.telnetLog.AddTimeInfo = false;
            this.telnetLog.AllowClean = true;
            this.telnetLog.AllowLock = true;
            this.telnetLog.DisplayBackColor = Color.FromArgb(59, 59, 59);
            this.telnetLog.DisplayForeColor = Color.FromArgb(251, 140, 11);
            this.telnetLog.Dock = DockStyle.Fill;
            this.telnetLog.Font = new Font(StringTable.Get(-19420757), 9f);
            this.telnetLog.ListboxName = string.Empty;
            this.telnetLog.Location = new Point(0, 0);
            this.telnetLog.Margin = new Padding(2);
            this.telnetLog.MaxRows = 0;
            this.telnetLog.Name = StringTable.Get(-19419378);
            this.telnetLog.SaveOnLog = LogWriter.Level.None;
            this.telnetLog.Size = new Size(1070, 362);
            this.telnetLog.TabIndex = 1;
            // tabPageMonitor
            this.tabPageMonitor.Controls.Add(this.clusterControl);
            this.tabPageMonitor.Location = new Point(4, 23);
            this.tabPageMonitor.Margin = new Padding(3, 2, 3, 2);
            this.tabPageMonitor.Name = StringTable.Get(-19419342);
            this.tabPageMonitor.Padding = new Padding(3, 2, 3, 2);
            this.tabPageMonitor.Size = new Size(1070, 362);
            this.tabPageMonitor.TabIndex = 4;
            this.tabPageMonitor.Text = StringTable.Get(-19420807);
            this.tabPageMonitor.UseVisualStyleBackColor = true;
            // clusterControl
            this.clusterControl.ClusterKey = StringTable.Get(-19419359);
            this.clusterControl.ClusterTarget = EventSourceEnum.Cluster;
            this.clusterControl.CurrentBeam = ClusterBeamEnum.None;
            this.clusterControl.Dock = DockStyle.Fill;
            this.clusterControl.Font = new Font(StringTable.Get(-19420757), 9f);
            this.clusterControl.Location = new Point(3, 2);
            this.clusterControl.LongPath = false;
            this.clusterControl.Margin = new Padding(3, 2, 3, 2);
            this.clusterControl.Name = StringTable.Get(-19419426);
            this.clusterControl.Size = new Size(1064, 358);
            this.clusterControl.TabIndex = 0;
            // tabPageSettings
            this.tabPageSettings.Controls.Add(this.startButton);
            this.tabPageSettings.Controls.Add(this.refreshListButton);
            this.tabPageSettings.Controls.Add(this.stopServerButton);
            this.tabPageSettings.Controls.Add(this.startServerButton);
            this.tabPageSettings.Controls.Add(this.connectButton);
            this.tabPageSettings.Controls.Add(this.detailsPanel);
            this.tabPageSettings.Controls.Add(this.saveButton);
            this.tabPageSettings.Controls.Add(this.runningClustersList);
            this.tabPageSettings.Controls.Add(this.availableClustersList);
            this.tabPageSettings.Location = new Point(4, 23);
            this.tabPageSettings.Margin = new Padding(6, 2, 6, 2);
            this.tabPageSettings.Name = StringTable.Get(-19419454);
            this.tabPageSettings.Padding = new Padding(6, 2, 6, 2);
            this.tabPageSettings.Size = new Size(1070, 362);
            this.tabPageSettings.TabIndex = 1;
            this.tabPageSettings.Text = StringTable.Get(-19419402);
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // startButton
            this.startButton.AccessibleDescription = StringTable.Get(-19419419);
            this.startButton.BackgroundImage = Resources2.GetStartImage();
            this.startButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.startButton.Location = new Point(352, 54);
            this.startButton.Margin = new Padding(6, 2, 6, 2);
            this.startButton.Name = StringTable.Get(-19419460);
            this.startButton.Size = new Size(28, 28);
            this.startButton.TabIndex = 2;
            this.toolTip.SetToolTip(this.startButton, StringTable.Get(-19419419));
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new EventHandler(this.OnNewClick);
            // refreshListButton
            this.refreshListButton.AccessibleDescription = StringTable.Get(-19419487);
            this.refreshListButton.AccessibleName = StringTable.Get(-19419584);
            this.refreshListButton.BackgroundImage = Resources2.GetRefreshImage();
            this.refreshListButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.refreshListButton.Location = new Point(352, 24);
            this.refreshListButton.Margin = new Padding(6, 2, 6, 2);
            this.refreshListButton.Name = StringTable.Get(-19419530);
            this.refreshListButton.Size = new Size(28, 28);
            this.refreshListButton.TabIndex = 1;
            this.toolTip.SetToolTip(this.refreshListButton, StringTable.Get(-19419621));
            this.refreshListButton.UseVisualStyleBackColor = true;
            this.refreshListButton.Click += new EventHandler(this.OnRefreshClick);
            // stopServerButton
            this.stopServerButton.AccessibleDescription = StringTable.Get(-19419595);
            this.stopServerButton.BackgroundImage = Resources2.GetStopServerImage();
            this.stopServerButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.stopServerButton.Location = new Point(352, 241);
            this.stopServerButton.Margin = new Padding(6, 2, 6, 2);
            this.stopServerButton.Name = StringTable.Get(-19422775);
            this.stopServerButton.Size = new Size(28, 28);
            this.stopServerButton.TabIndex = 6;
            this.toolTip.SetToolTip(this.stopServerButton, StringTable.Get(-19419595));
            this.stopServerButton.UseVisualStyleBackColor = true;
            this.stopServerButton.Click += new EventHandler(this.OnMakePrimaryClick);
            // startServerButton
            this.startServerButton.AccessibleDescription = StringTable.Get(-19422723);
            this.startServerButton.BackgroundImage = Resources2.GetStartServerImage();
            this.startServerButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.startServerButton.Location = new Point(382, 54);
            this.startServerButton.Margin = new Padding(6, 2, 6, 2);
            this.startServerButton.Name = StringTable.Get(-19422823);
            this.startServerButton.Size = new Size(28, 28);
            this.startServerButton.TabIndex = 3;
            this.toolTip.SetToolTip(this.startServerButton, StringTable.Get(-19422723));
            this.startServerButton.UseVisualStyleBackColor = true;
            this.startServerButton.Click += new EventHandler(this.OnClusterSelected);
            // connectButton
            this.connectButton.AccessibleDescription = StringTable.Get(-19422835);
            this.connectButton.BackgroundImage = Resources2.GetConnectImage();
            this.connectButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.connectButton.Location = new Point(352, 84);
            this.connectButton.Margin = new Padding(6, 2, 6, 2);
            this.connectButton.Name = StringTable.Get(-19422812);
            this.connectButton.Size = new Size(28, 28);
            this.connectButton.TabIndex = 4;
            this.toolTip.SetToolTip(this.connectButton, StringTable.Get(-19422835));
            this.connectButton.UseVisualStyleBackColor = true;
            this.connectButton.Click += new EventHandler(this.OnRemoveAvailableClick);
            // detailsPanel
            this.detailsPanel.BackColor = Color.Gainsboro;
            this.detailsPanel.Controls.Add(this.closeButton);
            this.detailsPanel.Controls.Add(this.keepAliveCheckBox);
            this.detailsPanel.Controls.Add(this.disconnectButton);
            this.detailsPanel.Controls.Add(this.searchCombo);
            this.detailsPanel.Controls.Add(this.labelSearch);
            this.detailsPanel.Controls.Add(this.clusterLocationText);
            this.detailsPanel.Controls.Add(this.labelLocation);
            this.detailsPanel.Controls.Add(this.callsignText);
            this.detailsPanel.Controls.Add(this.labelCallsign);
            this.detailsPanel.Controls.Add(this.clusterNameText);
            this.detailsPanel.Controls.Add(this.labelTitle);
            this.detailsPanel.Controls.Add(this.labelDescription);
            this.detailsPanel.Controls.Add(this.labelPort);
            this.detailsPanel.Controls.Add(this.labelHost);
            this.detailsPanel.Controls.Add(this.labelTimeout);
            this.detailsPanel.Controls.Add(this.labelName);
            this.detailsPanel.Controls.Add(this.refreshButton);
            this.detailsPanel.Controls.Add(this.emailText);
            this.detailsPanel.Controls.Add(this.portNumeric);
            this.detailsPanel.Controls.Add(this.hostAddressText);
            this.detailsPanel.Enabled = false;
            this.detailsPanel.Location = new Point(429, 24);
            this.detailsPanel.Margin = new Padding(6, 2, 6, 2);
            this.detailsPanel.Name = StringTable.Get(-19422898);
            this.detailsPanel.Size = new Size(614, 314);
            this.detailsPanel.TabIndex = 6;
            // closeButton
            this.closeButton.AccessibleDescription = StringTable.Get(-19422850);
            this.closeButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.closeButton.BackgroundImage = Resources2.GetDefaultCommandsImage();
            this.closeButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.closeButton.Location = new Point(506, 282);
            this.closeButton.Margin = new Padding(6, 2, 6, 2);
            this.closeButton.Name = StringTable.Get(-19422875);
            this.closeButton.Size = new Size(28, 28);
            this.closeButton.TabIndex = 27;
            this.toolTip.SetToolTip(this.closeButton, StringTable.Get(-19422963));
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new EventHandler(this.OnDefaultCommandsClick);
            // keepAliveCheckBox
            this.keepAliveCheckBox.AccessibleDescription = StringTable.Get(-19422936);
            this.keepAliveCheckBox.AutoSize = true;
            this.keepAliveCheckBox.Location = new Point(302, 109);
            this.keepAliveCheckBox.Margin = new Padding(3, 2, 3, 2);
            this.keepAliveCheckBox.Name = StringTable.Get(-19423027);
            this.keepAliveCheckBox.Size = new Size(188, 18);
            this.keepAliveCheckBox.TabIndex = 15;
            this.keepAliveCheckBox.Text = StringTable.Get(-19422936);
            this.toolTip.SetToolTip(this.keepAliveCheckBox, StringTable.Get(-19422989));
            this.keepAliveCheckBox.UseVisualStyleBackColor = true;
            // disconnectButton
            this.disconnectButton.AccessibleDescription = StringTable.Get(-19422850);
            this.disconnectButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.disconnectButton.BackgroundImage = Resources2.GetDisconnectImage();
            this.disconnectButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.disconnectButton.Location = new Point(537, 282);
            this.disconnectButton.Margin = new Padding(6, 2, 6, 2);
            this.disconnectButton.Name = StringTable.Get(-19423075);
            this.disconnectButton.Size = new Size(28, 28);
            this.disconnectButton.TabIndex = 18;
            this.toolTip.SetToolTip(this.disconnectButton, StringTable.Get(-19423101));
            this.disconnectButton.UseVisualStyleBackColor = true;
            this.disconnectButton.Click += new EventHandler(this.OnCancelClick);
            // searchCombo
            this.searchCombo.AccessibleDescription = StringTable.Get(-19423063);
            this.searchCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.searchCombo.FormattingEnabled = true;
            this.searchCombo.Items.AddRange(new object[]
            {
                string.Empty,
                StringTable.Get(-19423138), StringTable.Get(-19423147), StringTable.Get(-19423156), StringTable.Get(-19423109),
                StringTable.Get(-19423118), StringTable.Get(-19423127), StringTable.Get(-19423136), StringTable.Get(-19423201),
                StringTable.Get(-19423210), StringTable.Get(-19423219), StringTable.Get(-19423173), StringTable.Get(-19423183),
                StringTable.Get(-19423185), StringTable.Get(-19423195), StringTable.Get(-19422253), StringTable.Get(-19422263),
                StringTable.Get(-19422265), StringTable.Get(-19422211), StringTable.Get(-19422229), StringTable.Get(-19422239),
                StringTable.Get(-19422305), StringTable.Get(-19422315), StringTable.Get(-19422333), StringTable.Get(-19422279),
                StringTable.Get(-19422281), StringTable.Get(-19422291), StringTable.Get(-19422373), StringTable.Get(-19422383),
                StringTable.Get(-19422385), StringTable.Get(-19422395), StringTable.Get(-19422349), StringTable.Get(-19422359),
                StringTable.Get(-19422361), StringTable.Get(-19422435), StringTable.Get(-19422453), StringTable.Get(-19422463),
                StringTable.Get(-19422401), StringTable.Get(-19422411), StringTable.Get(-19422429), StringTable.Get(-19422503),
                StringTable.Get(-19422505), StringTable.Get(-19422515), StringTable.Get(-19422469), StringTable.Get(-19422479),
                StringTable.Get(-19422481), StringTable.Get(-19422491), StringTable.Get(-19422573), StringTable.Get(-19422583),
                StringTable.Get(-19422585), StringTable.Get(-19422531), StringTable.Get(-19422549), StringTable.Get(-19422559),
                StringTable.Get(-19422625), StringTable.Get(-19422635), StringTable.Get(-19422653), StringTable.Get(-19422599),
                StringTable.Get(-19422601), StringTable.Get(-19422611), StringTable.Get(-19422693), StringTable.Get(-19422703),
                StringTable.Get(-19422705), StringTable.Get(-19422715), StringTable.Get(-19422669), StringTable.Get(-19422679),
                StringTable.Get(-19422681), StringTable.Get(-19421731), StringTable.Get(-19421749), StringTable.Get(-19421759),
                StringTable.Get(-19421697), StringTable.Get(-19421707), StringTable.Get(-19421725), StringTable.Get(-19421799),
                StringTable.Get(-19421801), StringTable.Get(-19421811), StringTable.Get(-19421765), StringTable.Get(-19421775),
                StringTable.Get(-19421777), StringTable.Get(-19421787), StringTable.Get(-19421869), StringTable.Get(-19421879),
                StringTable.Get(-19421881), StringTable.Get(-19421827), StringTable.Get(-19421845), StringTable.Get(-19421855),
                StringTable.Get(-19421921), StringTable.Get(-19421931), StringTable.Get(-19421949), StringTable.Get(-19421895),
                StringTable.Get(-19421897), StringTable.Get(-19421907), StringTable.Get(-19421989), StringTable.Get(-19421999),
                StringTable.Get(-19422001), StringTable.Get(-19422011), StringTable.Get(-19421965), StringTable.Get(-19421975),
                StringTable.Get(-19421977), StringTable.Get(-19422051), StringTable.Get(-19422069)
            });
            this.searchCombo.Location = new Point(485, 82);
            this.searchCombo.Margin = new Padding(3, 2, 3, 2);
            this.searchCombo.Name = StringTable.Get(-19422079);
            this.searchCombo.Size = new Size(89, 22);
            this.searchCombo.TabIndex = 13;
            // labelSearch
            this.labelSearch.AutoSize = true;
            this.labelSearch.Location = new Point(432, 85);
            this.labelSearch.Margin = new Padding(6, 0, 6, 0);
            this.labelSearch.Name = StringTable.Get(-19422026);
            this.labelSearch.Size = new Size(33, 14);
            this.labelSearch.TabIndex = 26;
            this.labelSearch.Text = StringTable.Get(-19422048);
            // clusterLocationText
            this.clusterLocationText.AccessibleName = StringTable.Get(-19422115);
            this.clusterLocationText.AllowedCharacters = string.Empty;
            this.clusterLocationText.BackColor = SystemColors.Window;
            this.clusterLocationText.Location = new Point(146, 107);
            this.clusterLocationText.Margin = new Padding(6, 2, 6, 2);
            this.clusterLocationText.Name = StringTable.Get(-19422089);
            this.clusterLocationText.Required = false;
            this.clusterLocationText.Size = new Size(146, 22);
            this.clusterLocationText.TabIndex = 12;
            this.toolTip.SetToolTip(this.clusterLocationText, StringTable.Get(-19422115));
            this.clusterLocationText.Watermark = StringTable.Get(-19422183);
            // labelLocation
            this.labelLocation.AutoSize = true;
            this.labelLocation.Location = new Point(10, 110);
            this.labelLocation.Margin = new Padding(6, 0, 6, 0);
            this.labelLocation.Name = StringTable.Get(-19422196);
            this.labelLocation.Size = new Size(58, 14);
            this.labelLocation.TabIndex = 24;
            this.labelLocation.Text = StringTable.Get(-19422146);
            // callsignText
            this.callsignText.AccessibleName = StringTable.Get(-19422161);
            this.callsignText.AllowedCharacters = string.Empty;
            this.callsignText.BackColor = SystemColors.Window;
            this.callsignText.Location = new Point(146, 79);
            this.callsignText.Margin = new Padding(6, 2, 6, 2);
            this.callsignText.Name = StringTable.Get(-19421237);
            this.callsignText.Required = false;
            this.callsignText.Size = new Size(146, 22);
            this.callsignText.TabIndex = 11;
            this.toolTip.SetToolTip(this.callsignText, StringTable.Get(-19422161));
            this.callsignText.Watermark = StringTable.Get(-19421187);
            // labelCallsign
            this.labelCallsign.AutoSize = true;
            this.labelCallsign.Location = new Point(10, 82);
            this.labelCallsign.Margin = new Padding(6, 0, 6, 0);
            this.labelCallsign.Name = StringTable.Get(-19421211);
            this.labelCallsign.Size = new Size(79, 14);
            this.labelCallsign.TabIndex = 22;
            this.labelCallsign.Text = StringTable.Get(-19421289);
            // clusterNameText
            this.clusterNameText.AccessibleName = StringTable.Get(-19421254);
            this.clusterNameText.AllowedCharacters = string.Empty;
            this.clusterNameText.BackColor = SystemColors.Window;
            this.clusterNameText.Location = new Point(146, 25);
            this.clusterNameText.Margin = new Padding(6, 2, 6, 2);
            this.clusterNameText.Name = StringTable.Get(-19421274);
            this.clusterNameText.Required = false;
            this.clusterNameText.Size = new Size(448, 22);
            this.clusterNameText.TabIndex = 8;
            this.toolTip.SetToolTip(this.clusterNameText, StringTable.Get(-19421366));
            this.clusterNameText.Watermark = StringTable.Get(-19421254);
            // labelTitle
            this.labelTitle.AutoSize = true;
            this.labelTitle.Location = new Point(10, 28);
            this.labelTitle.Margin = new Padding(6, 0, 6, 0);
            this.labelTitle.Name = StringTable.Get(-19421324);
            this.labelTitle.Size = new Size(79, 14);
            this.labelTitle.TabIndex = 20;
            this.labelTitle.Text = StringTable.Get(-19421337);
            // labelDescription
            this.labelDescription.AutoSize = true;
            this.labelDescription.Location = new Point(10, 132);
            this.labelDescription.Margin = new Padding(6, 0, 6, 0);
            this.labelDescription.Name = StringTable.Get(-19421420);
            this.labelDescription.Size = new Size(131, 14);
            this.labelDescription.TabIndex = 19;
            this.labelDescription.Text = StringTable.Get(-19421433);
            // labelPort
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new Point(427, 54);
            this.labelPort.Margin = new Padding(6, 0, 6, 0);
            this.labelPort.Name = StringTable.Get(-19421407);
            this.labelPort.Size = new Size(30, 14);
            this.labelPort.TabIndex = 16;
            this.labelPort.Text = StringTable.Get(-19421476);
            // labelHost
            this.labelHost.AutoSize = true;
            this.labelHost.Location = new Point(10, 54);
            this.labelHost.Margin = new Padding(6, 0, 6, 0);
            this.labelHost.Name = StringTable.Get(-19421495);
            this.labelHost.Size = new Size(32, 14);
            this.labelHost.TabIndex = 15;
            this.labelHost.Text = StringTable.Get(-19421500);
            // labelTimeout
            this.labelTimeout.AutoSize = true;
            this.labelTimeout.Location = new Point(10, 3);
            this.labelTimeout.Margin = new Padding(6, 0, 6, 0);
            this.labelTimeout.Name = StringTable.Get(-19421455);
            this.labelTimeout.Size = new Size(111, 14);
            this.labelTimeout.TabIndex = 14;
            this.labelTimeout.Text = StringTable.Get(-19421460);
            // labelName
            this.labelName.Location = new Point(10, 248);
            this.labelName.Margin = new Padding(6, 0, 6, 0);
            this.labelName.Name = StringTable.Get(-19421558);
            this.labelName.Size = new Size(416, 65);
            this.labelName.TabIndex = 13;
            this.labelName.Text = StringTable.Get(-19421563);
            // refreshButton
            this.refreshButton.AccessibleName = StringTable.Get(-19416613);
            this.refreshButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.refreshButton.BackgroundImage = Resources2.GetSaveImage();
            this.refreshButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.refreshButton.Location = new Point(568, 282);
            this.refreshButton.Margin = new Padding(6, 2, 6, 2);
            this.refreshButton.Name = StringTable.Get(-19416581);
            this.refreshButton.Size = new Size(28, 28);
            this.refreshButton.TabIndex = 17;
            this.toolTip.SetToolTip(this.refreshButton, StringTable.Get(-19416613));
            this.refreshButton.UseVisualStyleBackColor = true;
            this.refreshButton.Click += new EventHandler(this.OnSaveClick);
            // emailText
            this.emailText.AccessibleName = StringTable.Get(-19416604);
            this.emailText.AllowedCharacters = string.Empty;
            this.emailText.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.emailText.BackColor = SystemColors.Window;
            this.emailText.Font = new Font(StringTable.Get(-19416704), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.emailText.Location = new Point(14, 150);
            this.emailText.Margin = new Padding(6, 2, 6, 2);
            this.emailText.Multiline = true;
            this.emailText.Name = StringTable.Get(-19416650);
            this.emailText.Required = false;
            this.emailText.ScrollBars = ScrollBars.Vertical;
            this.emailText.Size = new Size(580, 96);
            this.emailText.TabIndex = 16;
            this.toolTip.SetToolTip(this.emailText, StringTable.Get(-19416604));
            this.emailText.Watermark = string.Empty;
            // portNumeric
            this.portNumeric.AccessibleName = StringTable.Get(-19416738);
            this.portNumeric.Location = new Point(485, 52);
            this.portNumeric.Margin = new Padding(7, 2, 7, 2);
            this.portNumeric.Maximum = new decimal(new int[] { 999999, 0, 0, 0 });
            this.portNumeric.Name = StringTable.Get(-19416765);
            this.portNumeric.Size = new Size(110, 22);
            this.portNumeric.TabIndex = 10;
            this.portNumeric.Value = new decimal(new int[] { 23, 0, 0, 0 });
            // hostAddressText
            this.hostAddressText.AccessibleName = StringTable.Get(-19416707);
            this.hostAddressText.AllowedCharacters = string.Empty;
            this.hostAddressText.BackColor = SystemColors.Window;
            this.hostAddressText.Location = new Point(146, 51);
            this.hostAddressText.Margin = new Padding(6, 2, 6, 2);
            this.hostAddressText.Name = StringTable.Get(-19416804);
            this.hostAddressText.Required = false;
            this.hostAddressText.Size = new Size(249, 22);
            this.hostAddressText.TabIndex = 9;
            this.hostAddressText.Watermark = StringTable.Get(-19416707);
            // saveButton
            this.saveButton.AccessibleDescription = StringTable.Get(-19416832);
            this.saveButton.BackgroundImage = Resources2.GetRemoveImage();
            this.saveButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.saveButton.Location = new Point(352, 271);
            this.saveButton.Margin = new Padding(6, 2, 6, 2);
            this.saveButton.Name = StringTable.Get(-19416879);
            this.saveButton.Size = new Size(28, 28);
            this.saveButton.TabIndex = 7;
            this.toolTip.SetToolTip(this.saveButton, StringTable.Get(-19416832));
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new EventHandler(this.OnRemoveRunningClick);
            // runningClustersList
            this.runningClustersList.AccessibleDescription = StringTable.Get(-19416837);
            this.runningClustersList.AccessibleName = StringTable.Get(-19416938);
            this.runningClustersList.AllowAdd = false;
            this.runningClustersList.AllowRemove = false;
            this.runningClustersList.Description = StringTable.Get(-19416898);
            this.runningClustersList.Font = new Font(StringTable.Get(-19420757), 9f);
            this.runningClustersList.Location = new Point(6, 223);
            this.runningClustersList.Margin = new Padding(6, 2, 6, 2);
            this.runningClustersList.Name = StringTable.Get(-19416927);
            this.runningClustersList.SelectionMode = SelectionMode.One;
            this.runningClustersList.Size = new Size(345, 115);
            this.runningClustersList.TabIndex = 5;
            this.runningClustersList.TextCharacterCasing = CharacterCasing.Normal;
            this.runningClustersList.Watermark = string.Empty;
            // availableClustersList
            this.availableClustersList.AccessibleDescription = StringTable.Get(-19417016);
            this.availableClustersList.AccessibleName = StringTable.Get(-19416989);
            this.availableClustersList.Description = StringTable.Get(-19417078);
            this.availableClustersList.EventList = (List<string>)resources.GetObject(StringTable.Get(-19417026));
            this.availableClustersList.Filter = string.Empty;
            this.availableClustersList.Font = new Font(StringTable.Get(-19420757), 9f);
            this.availableClustersList.ForeColor = SystemColors.WindowText;
            this.availableClustersList.FullObjectSearch = false;
            this.availableClustersList.Limit = 5000;
            this.availableClustersList.ListBoxItems = null;
            this.availableClustersList.Location = new Point(6, 5);
            this.availableClustersList.Margin = new Padding(6, 2, 6, 2);
            this.availableClustersList.Name = StringTable.Get(-19416110);
            this.availableClustersList.SelectionMode = SelectionMode.One;
            this.availableClustersList.Size = new Size(345, 213);
            this.availableClustersList.TabIndex = 0;
            this.availableClustersList.Watermark = string.Empty;
            this.availableClustersList.MouseDoubleClick += new MouseEventHandler(this.OnListMouseDoubleClick);
            // toolStrip
            this.toolStrip.ImageScalingSize = new Size(20, 20);
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.toolConnectButton, this.toolDisconnectButton, this.toolStartServerButton, this.toolStopServerButton });
            this.toolStrip.Location = new Point(0, 24);
            this.toolStrip.Name = StringTable.Get(-19416072);
            this.toolStrip.Size = new Size(1078, 42);
            this.toolStrip.TabIndex = 4;
            this.toolStrip.Text = StringTable.Get(-19416072);
            // toolConnectButton
            this.toolConnectButton.Image = Resources2.GetToolConnectImage();
            this.toolConnectButton.ImageAlign = ContentAlignment.TopCenter;
            this.toolConnectButton.ImageTransparentColor = Color.Magenta;
            this.toolConnectButton.Name = StringTable.Get(-19416081);
            this.toolConnectButton.Size = new Size(56, 39);
            this.toolConnectButton.Text = StringTable.Get(-19416161);
            this.toolConnectButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolConnectButton.Click += new EventHandler(this.OnStatusTimerTick);
            // toolDisconnectButton
            this.toolDisconnectButton.Image = Resources2.GetDisconnectImage();
            this.toolDisconnectButton.ImageTransparentColor = Color.Magenta;
            this.toolDisconnectButton.Name = StringTable.Get(-19416183);
            this.toolDisconnectButton.Size = new Size(70, 39);
            this.toolDisconnectButton.Text = StringTable.Get(-19416130);
            this.toolDisconnectButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolDisconnectButton.Click += new EventHandler(this.OnUpdateTimerTick);
            // toolStartServerButton
            this.toolStartServerButton.Image = Resources2.GetToolStartServerImage();
            this.toolStartServerButton.ImageTransparentColor = Color.Magenta;
            this.toolStartServerButton.Name = StringTable.Get(-19416147);
            this.toolStartServerButton.Size = new Size(69, 39);
            this.toolStartServerButton.Text = StringTable.Get(-19416239);
            this.toolStartServerButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStartServerButton.Click += new EventHandler(this.OnDisconnectedTick);
            // toolStopServerButton
            this.toolStopServerButton.Image = Resources2.GetToolStopServerImage();
            this.toolStopServerButton.ImageTransparentColor = Color.Magenta;
            this.toolStopServerButton.Name = StringTable.Get(-19416250);
            this.toolStopServerButton.Size = new Size(70, 39);
            this.toolStopServerButton.Text = StringTable.Get(-19416213);
            this.toolStopServerButton.TextImageRelation = TextImageRelation.ImageAboveText;
            this.toolStopServerButton.Click += new EventHandler(this.OnConnectedTick);
            // statusStrip
            this.statusStrip.ImageScalingSize = new Size(20, 20);
            this.statusStrip.Items.AddRange(new ToolStripItem[] { this.statusLabelPrimary, this.statusLabelSecondary });
            this.statusStrip.Location = new Point(0, 455);
            this.statusStrip.Name = StringTable.Get(-19416295);
            this.statusStrip.Padding = new Padding(3, 0, 23, 0);
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new Size(1078, 24);
            this.statusStrip.TabIndex = 0;
            this.statusStrip.Text = StringTable.Get(-19416295);
            // statusLabelPrimary
            this.statusLabelPrimary.ActiveLinkColor = Color.Red;
            this.statusLabelPrimary.BackColor = SystemColors.Control;
            this.statusLabelPrimary.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.statusLabelPrimary.BorderStyle = Border3DStyle.RaisedInner;
            this.statusLabelPrimary.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.statusLabelPrimary.ForeColor = Color.Black;
            this.statusLabelPrimary.Name = StringTable.Get(-19416306);
            this.statusLabelPrimary.Size = new Size(48, 19);
            this.statusLabelPrimary.Text = StringTable.Get(-19420807);
            // statusLabelSecondary
            this.statusLabelSecondary.ActiveLinkColor = Color.Red;
            this.statusLabelSecondary.BackColor = SystemColors.Control;
            this.statusLabelSecondary.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.statusLabelSecondary.BorderStyle = Border3DStyle.RaisedInner;
            this.statusLabelSecondary.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.statusLabelSecondary.ForeColor = Color.Black;
            this.statusLabelSecondary.Name = StringTable.Get(-19416265);
            this.statusLabelSecondary.Size = new Size(43, 19);
            this.statusLabelSecondary.Text = StringTable.Get(-19416359);
            // menuStrip
            this.menuStrip.ImageScalingSize = new Size(20, 20);
            this.menuStrip.Items.AddRange(new ToolStripItem[] { this.fileMenuItem, this.exportMenuItem });
            this.menuStrip.Location = new Point(0, 0);
            this.menuStrip.Name = StringTable.Get(-19416364);
            this.menuStrip.Padding = new Padding(7, 2, 0, 2);
            this.menuStrip.Size = new Size(1078, 24);
            this.menuStrip.TabIndex = 2;
            this.menuStrip.Text = StringTable.Get(-19416364);
            // fileMenuItem
            this.fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.closeMenuItem });
            this.fileMenuItem.Name = StringTable.Get(-19416325);
            this.fileMenuItem.Size = new Size(37, 20);
            this.fileMenuItem.Text = StringTable.Get(-19416345);
            // closeMenuItem
            this.closeMenuItem.Name = StringTable.Get(-19416429);
            this.closeMenuItem.Size = new Size(93, 22);
            this.closeMenuItem.Text = StringTable.Get(-19416385);
            this.closeMenuItem.Click += new EventHandler(this.OnCloseClick);
            // exportMenuItem
            this.exportMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.settingsMenuItem });
            this.exportMenuItem.Name = StringTable.Get(-19416405);
            this.exportMenuItem.Size = new Size(61, 20);
            this.exportMenuItem.Text = StringTable.Get(-19416492);
            // settingsMenuItem
            this.settingsMenuItem.Name = StringTable.Get(-19416506);
            this.settingsMenuItem.Size = new Size(168, 22);
            this.settingsMenuItem.Text = StringTable.Get(-19416547);
            this.settingsMenuItem.Click += new EventHandler(this.RegisterContactButton_Click);
            // FormClusterManagement
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1078, 479);
            this.Controls.Add(this.mainTabs);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Font = new Font(StringTable.Get(-19420757), 9f);
            this.FormId = StringTable.Get(-19416517);
            this.Icon = (Icon)resources.GetObject(StringTable.Get(-19420854));
            this.MainMenuStrip = this.menuStrip;
            this.Margin = new Padding(3, 2, 3, 2);
            this.MinimumSize = new Size(1094, 518);
            this.Name = StringTable.Get(-19416517);
            this.StatisticId = 27;
            this.Text = StringTable.Get(-19416537);
            this.FormClosing += new FormClosingEventHandler(this.HandleFormClosing);
            this.Load += new EventHandler(this.LoadClusterForm);
            this.Shown += new EventHandler(this.FormClusterManagement_Load);
            this.mainTabs.ResumeLayout(false);
            this.tabPageClusterList.ResumeLayout(false);
            this.layoutPanel.ResumeLayout(false);
            this.detailTabs.ResumeLayout(false);
            this.tabPageCommands.ResumeLayout(false);
            this.tabPageCommands.PerformLayout();
            this.tabPageAdvanced.ResumeLayout(false);
            this.tabPageAdvanced.PerformLayout();
            this.tabPageLog.ResumeLayout(false);
            this.tabPageMonitor.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.detailsPanel.ResumeLayout(false);
            this.detailsPanel.PerformLayout();
            ((ISupportInitialize)this.portNumeric).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
