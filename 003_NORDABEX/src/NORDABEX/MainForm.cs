/*
 * Builds the main window's menus, toolbars, status strip, tabbed views and layout grid, and wires
 * item clicks and form events to their handlers.
 */
using NORDABEX.BL;
using NORDABEX.BL.CLUSTER;
using NORDABEX.BL.INIT;
using NORDABEX.BL.VOACAP;
using NORDABEX.CAT;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.INTERFACES;
using NORDABEX.OUTPUT;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace NORDABEX
{
    public sealed partial class MainForm : NORDABEXFormBase
    {
        /// <summary>
        /// Layout is suspended on each container before children are added and resumed only
        /// afterwards, so sizes are not recomputed after every property change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.mainMenu = new MenuStrip();
            this.fileMenu = new ToolStripMenuItem();
            this.qsoEditMenu = new ToolStripMenuItem();
            this.qsoExportMenu = new ToolStripMenuItem();
            this.mapCenterMenu = new ToolStripMenuItem();
            this.qsoSeparator = new ToolStripSeparator();
            this.aboutMenu = new ToolStripMenuItem();
            this.bandsMenu = new ToolStripMenuItem();
            this.updateSeparator = new ToolStripSeparator();
            this.wkdMenu = new ToolStripMenuItem();
            this.wkdSeparator = new ToolStripSeparator();
            this.exportMenu = new ToolStripMenuItem();
            this.windowMenu = new ToolStripMenuItem();
            this.optionsMenu = new ToolStripMenuItem();
            this.colorMenu = new ToolStripMenuItem();
            this.clusterSeparator = new ToolStripSeparator();
            this.catMenu = new ToolStripMenuItem();
            this.clusterClearMenu = new ToolStripMenuItem();
            this.clusterConnectMenu = new ToolStripMenuItem();
            this.catStopMenu = new ToolStripMenuItem();
            this.clusterSeparatorTwo = new ToolStripSeparator();
            this.spotMenu = new ToolStripMenuItem();
            this.catSeparator = new ToolStripSeparator();
            this.modeMenu = new ToolStripMenuItem();
            this.rulerHelpMenu = new ToolStripMenuItem();
            this.exitMenu = new ToolStripMenuItem();
            this.restartMenu = new ToolStripMenuItem();
            this.statisticsMenu = new ToolStripMenuItem();
            this.fontMenu = new ToolStripMenuItem();
            this.customReportsMenu = new ToolStripMenuItem();
            this.propagationMenu = new ToolStripMenuItem();
            this.checkUpdatesMenu = new ToolStripMenuItem();
            this.mapSettingsMenu = new ToolStripMenuItem();
            this.floatingPanelMenu = new ToolStripMenuItem();
            this.floatingMapMenu = new ToolStripMenuItem();
            this.layoutSeparator = new ToolStripSeparator();
            this.backupMenu = new ToolStripMenuItem();
            this.voacapMenu = new ToolStripMenuItem();
            this.layoutMenu = new ToolStripMenuItem();
            this.weatherMenu = new ToolStripMenuItem();
            this.weatherSettingsMenu = new ToolStripMenuItem();
            this.languageMenu = new ToolStripMenuItem();
            this.mapLayerMenu = new ToolStripMenuItem();
            this.backgroundMenu = new ToolStripMenuItem();
            this.bandPlanMenu = new ToolStripMenuItem();
            this.propagationLogMenu = new ToolStripMenuItem();
            this.wkdFilterMenu = new ToolStripMenuItem();
            this.propagationSeparator = new ToolStripSeparator();
            this.qsoMenu = new ToolStripMenuItem();
            this.toolsImportMenu = new ToolStripMenuItem();
            this.toolsSeparator = new ToolStripSeparator();
            this.propagationLoadMenu = new ToolStripMenuItem();
            this.toolsHelpMenu = new ToolStripMenuItem();
            this.propagationClearMenu = new ToolStripMenuItem();
            this.wkdSeparatorTwo = new ToolStripSeparator();
            this.rulerMenu = new ToolStripMenuItem();
            this.rulerSeparator = new ToolStripSeparator();
            this.rulerExportMenu = new ToolStripMenuItem();
            this.weatherSeparator = new ToolStripSeparator();
            this.weatherRefreshButton = new ToolStripMenuItem();
            this.toolsCalcMenu = new ToolStripMenuItem();
            this.toolsConvertMenu = new ToolStripMenuItem();
            this.importMenu = new ToolStripMenuItem();
            this.solarMenu = new ToolStripMenuItem();
            this.noiseMenu = new ToolStripMenuItem();
            this.pathMenu = new ToolStripMenuItem();
            this.reportMenu = new ToolStripMenuItem();
            this.solarReportMenu = new ToolStripMenuItem();
            this.weatherAlertMenu = new ToolStripMenuItem();
            this.weatherExportMenu = new ToolStripMenuItem();
            this.printSeparator = new ToolStripSeparator();
            this.previewMenu = new ToolStripMenuItem();
            this.pageSetupMenu = new ToolStripMenuItem();
            this.rulerClearMenu = new ToolStripMenuItem();
            this.bandPlanEditMenu = new ToolStripMenuItem();
            this.fontSeparator = new ToolStripSeparator();
            this.fontSizeMenu = new ToolStripMenuItem();
            this.sunMenu = new ToolStripMenuItem();
            this.moonMenu = new ToolStripMenuItem();
            this.fontBoldMenu = new ToolStripMenuItem();
            this.fontItalicMenu = new ToolStripMenuItem();
            this.gridMenu = new ToolStripMenuItem();
            this.gridLinesMenu = new ToolStripMenuItem();
            this.rulerImportMenu = new ToolStripMenuItem();
            this.bandPlanSaveMenu = new ToolStripMenuItem();
            this.weatherHistoryMenu = new ToolStripMenuItem();
            this.beaconMenu = new ToolStripMenuItem();
            this.rulerSettingsMenu = new ToolStripMenuItem();
            this.contestMenu = new ToolStripMenuItem();
            this.logMenu = new ToolStripMenuItem();
            this.mapSeparator = new ToolStripSeparator();
            this.toolsMenu = new ToolStripMenuItem();
            this.helpMenu = new ToolStripMenuItem();
            this.logLevelComboBox = new ToolStripComboBox();
            this.catLogMenuItem = new ToolStripMenuItem();
            this.utilitiesMenu = new ToolStripMenuItem();
            this.toolsLogMenu = new ToolStripMenuItem();
            this.toolsQueryMenu = new ToolStripMenuItem();
            this.toolsSettingsMenu = new ToolStripMenuItem();
            this.mapMenu = new ToolStripMenuItem();
            this.spotAlertMenu = new ToolStripMenuItem();
            this.spotSeparator = new ToolStripSeparator();
            this.spotHistoryMenu = new ToolStripMenuItem();
            this.weatherClearMenu = new ToolStripMenuItem();
            this.backupSeparator = new ToolStripSeparator();
            this.propagationSaveMenu = new ToolStripMenuItem();
            this.deleteMenu = new ToolStripMenuItem();
            this.statusTextBox = new ToolStripTextBox();
            this.weatherHelpMenu = new ToolStripMenuItem();
            this.mapZoomOutMenu = new ToolStripMenuItem();
            this.aboutSeparator = new ToolStripSeparator();
            this.exportCsvMenu = new ToolStripMenuItem();
            this.exportAdifMenu = new ToolStripMenuItem();
            this.toolsMapMenu = new ToolStripMenuItem();
            this.importAdifMenu = new ToolStripMenuItem();
            this.toolsLookupMenu = new ToolStripMenuItem();
            this.helpManualMenu = new ToolStripMenuItem();
            this.deleteAllMenu = new ToolStripMenuItem();
            this.weatherOptionsSeparator = new ToolStripSeparator();
            this.restoreMenu = new ToolStripMenuItem();
            this.weatherRefreshMenu = new ToolStripMenuItem();
            this.supportMenu = new ToolStripMenuItem();
            this.weatherImportMenu = new ToolStripMenuItem();
            this.statusStrip = new StatusStrip();
            this.mapStatusLabel = new ToolStripStatusLabel();
            this.bandStatusLabel = new ToolStripStatusLabel();
            this.distanceLabel = new ToolStripStatusLabel();
            this.messageLabel = new ToolStripStatusLabel();
            this.gridStatusLabel = new ToolStripStatusLabel();
            this.qsoCountLabel = new ToolStripStatusLabel();
            this.beaconStatusLabel = new ToolStripStatusLabel();
            this.statusIconLabel = new ToolStripStatusLabel();
            this.catStatusLabel = new ToolStripStatusLabel();
            this.callsignLabel = new ToolStripStatusLabel();
            this.utcLabel = new ToolStripStatusLabel();
            this.clockLabel = new ToolStripStatusLabel();
            this.toolTip = new ToolTip(this.components);
            this.mainToolStrip = new ToolStrip();
            this.bandsRefreshButton = new ToolStripButton();
            this.mapZoomInButton = new ToolStripButton();
            this.voacapRunButton = new ToolStripButton();
            this.printButton = new ToolStripButton();
            this.colorButton = new ToolStripButton();
            this.exportButton = new ToolStripButton();
            this.propagationGoButton = new ToolStripButton();
            this.weatherPlayButton = new ToolStripButton();
            this.secondToolStrip = new ToolStrip();
            this.newQsoButton = new ToolStripButton();
            this.lockButton = new ToolStripButton();
            this.layoutToggleButton = new ToolStripButton();
            this.rightPanelButton = new ToolStripButton();
            this.saveQsoButton = new ToolStripButton();
            this.mainTabs = new TabControl();
            this.mapTab = new TabPage();
            this.propagationPanel = new TableLayoutPanel();
            this.mapControl = new Controls.MapControl.UCMapControl();
            this.mapImage = new Controls.MapControl.UCMapImage();
            this.mapInfoLabel = new Label();
            this.bandsGrid = new Controls.Statistics.UCBandsGrid();
            this.qsoTab = new TabPage();
            this.qsoGrid = new Controls.QsoControl.UCQsoGrid();
            this.clusterTab = new TabPage();
            this.clusterView = new NORDABEX.Cluster.UCCluster();
            this.propagationTab = new TabPage();
            this.voacapControl = new VOACAP.UCVoacap();
            this.wkdTab = new TabPage();
            this.wkdView = new Controls.QSOControl.UCWkdBefore();
            this.weatherTab = new TabPage();
            this.weatherView = new Controls.UCWeatherInfo();
            this.bandsHeaderLabel = new Label();
            this.layoutPanel = new TableLayoutPanel();
            this.rulerView = new Cluster.UCClusterRuler();
            this.statusBanner = new QsoEntryControl();
            this.mainMenu.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.mainToolStrip.SuspendLayout();
            this.secondToolStrip.SuspendLayout();
            this.mainTabs.SuspendLayout();
            this.mapTab.SuspendLayout();
            this.propagationPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapImage)).BeginInit();
            this.qsoTab.SuspendLayout();
            this.clusterTab.SuspendLayout();
            this.propagationTab.SuspendLayout();
            this.wkdTab.SuspendLayout();
            this.weatherTab.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.SuspendLayout();
            // mainMenu
            this.mainMenu.Items.AddRange(new ToolStripItem[] {
            this.fileMenu,
            this.windowMenu,
            this.modeMenu,
            this.restartMenu,
            this.languageMenu,
            this.toolsCalcMenu,
            this.importMenu,
            this.logMenu,
            this.statusTextBox,
            this.weatherHelpMenu});
            this.mainMenu.Location = new Point(0, 0);
            this.mainMenu.Name = "dje_zQld666KQaO0N";
            this.mainMenu.Padding = new Padding(8, 2, 0, 2);
            this.mainMenu.Size = new Size(1164, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "dje_zQld666KQaO0N";
            // fileMenu
            this.fileMenu.AccessibleDescription = "dje_zNeDjaHjQumI4";
            this.fileMenu.AccessibleName = "dje_zNeDjaHjQumI4";
            this.fileMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.qsoEditMenu,
            this.qsoExportMenu,
            this.mapCenterMenu,
            this.qsoSeparator,
            this.aboutMenu,
            this.bandsMenu,
            this.updateSeparator,
            this.wkdMenu,
            this.wkdSeparator,
            this.exportMenu});
            this.fileMenu.Name = "dje_zqY7amLtiDOKS";
            this.fileMenu.Size = new Size(37, 20);
            this.fileMenu.Text = "dje_z3QD1KKX3zbQg";
            // qsoEditMenu
            this.qsoEditMenu.AccessibleDescription = "dje_z5tZIWO7jKoEA";
            this.qsoEditMenu.AccessibleName = "dje_z5tZIWO7jKoEA";
            this.qsoEditMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap29();
            this.qsoEditMenu.Name = "dje_zveERtwXYP0Zb";
            this.qsoEditMenu.Size = new Size(183, 22);
            this.qsoEditMenu.Text = "dje_zKzsfb9qLv3gD";
            this.qsoEditMenu.Click += new EventHandler(this.OnRefreshClick);
            // qsoExportMenu
            this.qsoExportMenu.AccessibleDescription = "dje_zxFejVnlmfuvD";
            this.qsoExportMenu.AccessibleName = "dje_zxFejVnlmfuvD";
            this.qsoExportMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetExportBitmap();
            this.qsoExportMenu.Name = "dje_zWOJgXriqxLhC";
            this.qsoExportMenu.Size = new Size(183, 22);
            this.qsoExportMenu.Text = "dje_z04gkhx41VK3e";
            this.qsoExportMenu.Click += new EventHandler(this.OnQsoExportClick);
            // mapCenterMenu
            this.mapCenterMenu.AccessibleDescription = "dje_zZvqJHxP9zKGz";
            this.mapCenterMenu.AccessibleName = "dje_zZvqJHxP9zKGz";
            this.mapCenterMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap141();
            this.mapCenterMenu.Name = "dje_zR0cG5ILk9WxY";
            this.mapCenterMenu.Size = new Size(183, 22);
            this.mapCenterMenu.Text = "dje_z3qAGPwI9bnMn";
            this.mapCenterMenu.Click += new EventHandler(this.OnBackupClick);
            // qsoSeparator
            this.qsoSeparator.Name = "dje_zt1U19hhr2N7P";
            this.qsoSeparator.Size = new Size(180, 6);
            // aboutMenu
            this.aboutMenu.AccessibleDescription = "dje_z32R5XAFaY1Un";
            this.aboutMenu.AccessibleName = "dje_z32R5XAFaY1Un";
            this.aboutMenu.Name = "dje_zOLES4cxdPZAj";
            this.aboutMenu.Size = new Size(183, 22);
            this.aboutMenu.Text = "dje_zLSxxwLb5WvHR";
            this.aboutMenu.Click += new EventHandler(this.OnAboutClick);
            // bandsMenu
            this.bandsMenu.AccessibleDescription = "dje_zYAJEtobfGUjR";
            this.bandsMenu.AccessibleName = "dje_zYAJEtobfGUjR";
            this.bandsMenu.Name = "dje_z3JRbd4ZCZ6av";
            this.bandsMenu.Size = new Size(183, 22);
            this.bandsMenu.Text = "dje_zzCWYaQZPx6TE";
            this.bandsMenu.Click += new EventHandler(this.OnBandsClick);
            // updateSeparator
            this.updateSeparator.Name = "dje_zLrBbi4Do1Hic";
            this.updateSeparator.Size = new Size(180, 6);
            // wkdMenu
            this.wkdMenu.AccessibleDescription = "dje_zH9r9cCDfEW76";
            this.wkdMenu.AccessibleName = "dje_zH9r9cCDfEW76";
            this.wkdMenu.Name = "dje_zJGsfcKDljrLG";
            this.wkdMenu.Size = new Size(183, 22);
            this.wkdMenu.Text = "dje_z2lfWPB3HUZO6";
            this.wkdMenu.Click += new EventHandler(this.OnExportCsvClick);
            // wkdSeparator
            this.wkdSeparator.Name = "dje_zMwHi7U8YzxG8O";
            this.wkdSeparator.Size = new Size(180, 6);
            // exportMenu
            this.exportMenu.AccessibleDescription = "dje_zmVSmbRJ6y5TU";
            this.exportMenu.AccessibleName = "dje_zmVSmbRJ6y5TU";
            this.exportMenu.Name = "dje_zLp0cnHS02nrj";
            this.exportMenu.Size = new Size(183, 22);
            this.exportMenu.Text = "dje_z443x4LilRumO";
            this.exportMenu.Click += new EventHandler(this.OnExitClick);
            // windowMenu
            this.windowMenu.AccessibleDescription = "dje_zqbbpNmOSArMi";
            this.windowMenu.AccessibleName = "dje_zqbbpNmOSArMi";
            this.windowMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.optionsMenu,
            this.colorMenu,
            this.clusterSeparator,
            this.catMenu,
            this.catSeparator});
            this.windowMenu.Enabled = false;
            this.windowMenu.Name = "dje_zMYIZONzxCkw4";
            this.windowMenu.Size = new Size(64, 20);
            this.windowMenu.Text = "dje_z0XuGSmUtx4Lo";
            // optionsMenu
            this.optionsMenu.AccessibleDescription = "dje_zdxIAxWWLZS6e";
            this.optionsMenu.AccessibleName = "dje_zdxIAxWWLZS6e";
            this.optionsMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap139();
            this.optionsMenu.Name = "dje_zpoiF6VAc1jgZ";
            this.optionsMenu.Size = new Size(144, 22);
            this.optionsMenu.Text = "dje_zdxIAxWWLZS6e";
            this.optionsMenu.Click += new EventHandler(this.OnToggleLayoutClick);
            // colorMenu
            this.colorMenu.AccessibleDescription = "dje_zIqVI1MFwoVc2";
            this.colorMenu.AccessibleName = "dje_zIqVI1MFwoVc2";
            this.colorMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap43();
            this.colorMenu.Name = "dje_zMTQpUVOSuPXk";
            this.colorMenu.Size = new Size(144, 22);
            this.colorMenu.Text = "dje_zIqVI1MFwoVc2";
            this.colorMenu.Click += new EventHandler(this.OnShowClusterRulerClick);
            // clusterSeparator
            this.clusterSeparator.Name = "dje_zGQq805aKj9fp";
            this.clusterSeparator.Size = new Size(141, 6);
            // catMenu
            this.catMenu.AccessibleDescription = "dje_z7ACdGy48asLX";
            this.catMenu.AccessibleName = "dje_z7ACdGy48asLX";
            this.catMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.clusterClearMenu,
            this.clusterConnectMenu,
            this.catStopMenu,
            this.clusterSeparatorTwo,
            this.spotMenu});
            this.catMenu.Name = "dje_zXsIPCGFqLni9";
            this.catMenu.Size = new Size(144, 22);
            this.catMenu.Text = "dje_z174i3gSZCnwN";
            // clusterClearMenu
            this.clusterClearMenu.AccessibleDescription = "dje_zlcsUpP1FzHmO";
            this.clusterClearMenu.AccessibleName = "dje_zlcsUpP1FzHmO";
            this.clusterClearMenu.Name = "dje_zP7BcGujlarrs";
            this.clusterClearMenu.Size = new Size(177, 22);
            this.clusterClearMenu.Text = "dje_zpIh6FdWTj3NI";
            this.clusterClearMenu.Click += new EventHandler(this.OnShowCatClick);
            // clusterConnectMenu
            this.clusterConnectMenu.AccessibleDescription = "dje_zI8LwvmH5bGax";
            this.clusterConnectMenu.AccessibleName = "dje_zI8LwvmH5bGax";
            this.clusterConnectMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap29();
            this.clusterConnectMenu.Name = "dje_zHAUDiaZ6f0IX";
            this.clusterConnectMenu.Size = new Size(177, 22);
            this.clusterConnectMenu.Text = "dje_zk1Roqp50HOeG";
            this.clusterConnectMenu.Click += new EventHandler(this.OnStartCatClick);
            // catStopMenu
            this.catStopMenu.AccessibleDescription = "dje_zebW8xKeitkzk";
            this.catStopMenu.AccessibleName = "dje_zebW8xKeitkzk";
            this.catStopMenu.Enabled = false;
            this.catStopMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetExportBitmap();
            this.catStopMenu.Name = "dje_zPTLLOwBADY8l";
            this.catStopMenu.Size = new Size(177, 22);
            this.catStopMenu.Text = "dje_zA3jbBZ3XLkwY";
            this.catStopMenu.Click += new EventHandler(this.OnStopCatClick);
            // clusterSeparatorTwo
            this.clusterSeparatorTwo.Name = "dje_z5hXTEHTF9XDM";
            this.clusterSeparatorTwo.Size = new Size(174, 6);
            // spotMenu
            this.spotMenu.AccessibleDescription = "dje_z7wRZL6uVkk3d";
            this.spotMenu.AccessibleName = "dje_z7wRZL6uVkk3d";
            this.spotMenu.Name = "dje_z0XXLHvOlHgxy";
            this.spotMenu.Size = new Size(177, 22);
            this.spotMenu.Text = "dje_z7wRZL6uVkk3d";
            this.spotMenu.Click += new EventHandler(this.OnOpenExternalCatClick);
            // catSeparator
            this.catSeparator.Name = "dje_zsQnFYrcLq44i";
            this.catSeparator.Size = new Size(141, 6);
            // modeMenu
            this.modeMenu.AccessibleDescription = "dje_zjv33sAscJrH7";
            this.modeMenu.AccessibleName = "dje_zjv33sAscJrH7";
            this.modeMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.rulerHelpMenu,
            this.exitMenu});
            this.modeMenu.Name = "dje_zwH03hj8LQIFQ";
            this.modeMenu.Size = new Size(60, 20);
            this.modeMenu.Text = "dje_zp0Ic60ekGsdO";
            // rulerHelpMenu
            this.rulerHelpMenu.AccessibleDescription = "dje_zvd0cvjDllwf5";
            this.rulerHelpMenu.AccessibleName = "dje_zvd0cvjDllwf5";
            this.rulerHelpMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetPrintBitmap();
            this.rulerHelpMenu.Name = "dje_zkK7V0dsaZxsp";
            this.rulerHelpMenu.Size = new Size(159, 22);
            this.rulerHelpMenu.Text = "dje_zvd0cvjDllwf5";
            this.rulerHelpMenu.Click += new EventHandler(this.OnToggleContestModeClick);
            // exitMenu
            this.exitMenu.AccessibleDescription = "dje_zYVOijYPUNJaS";
            this.exitMenu.AccessibleName = "dje_zYVOijYPUNJaS";
            this.exitMenu.Name = "dje_z6oWxIX5AuU45";
            this.exitMenu.Size = new Size(159, 22);
            this.exitMenu.Text = "dje_zYVOijYPUNJaS";
            this.exitMenu.Click += new EventHandler(this.OnOpenStayOnTopFormClick);
            // restartMenu
            this.restartMenu.AccessibleDescription = "dje_zX0OK1gEtd43U";
            this.restartMenu.AccessibleName = "dje_zX0OK1gEtd43U";
            this.restartMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.statisticsMenu,
            this.fontMenu,
            this.customReportsMenu,
            this.propagationMenu,
            this.checkUpdatesMenu,
            this.mapSettingsMenu,
            this.floatingPanelMenu,
            this.floatingMapMenu,
            this.layoutSeparator,
            this.backupMenu,
            this.voacapMenu,
            this.layoutMenu,
            this.weatherMenu,
            this.weatherSettingsMenu});
            this.restartMenu.Name = "dje_zAxfXDKFHXoWv";
            this.restartMenu.Size = new Size(44, 20);
            this.restartMenu.Text = "dje_z1lcmxtuANSaL";
            // statisticsMenu
            this.statisticsMenu.AccessibleDescription = "dje_zEvGzDkUB5SOL";
            this.statisticsMenu.AccessibleName = "dje_zEvGzDkUB5SOL";
            this.statisticsMenu.Name = "dje_zJ66EFBscidEA";
            this.statisticsMenu.Size = new Size(170, 22);
            this.statisticsMenu.Text = "dje_zEvGzDkUB5SOL";
            this.statisticsMenu.Click += new EventHandler(this.OpenFilteredStatistics);
            // fontMenu
            this.fontMenu.AccessibleDescription = "dje_zOvH7SvyVZCAj";
            this.fontMenu.AccessibleName = "dje_zOvH7SvyVZCAj";
            this.fontMenu.Name = "dje_zl96B5eeJDxcm";
            this.fontMenu.Size = new Size(170, 22);
            this.fontMenu.Text = "dje_zrqpYefBrqrE2";
            this.fontMenu.Click += new EventHandler(this.OpenSchedule);
            // customReportsMenu
            this.customReportsMenu.Name = "dje_zQmPsNo3DepnU";
            this.customReportsMenu.Size = new Size(170, 22);
            this.customReportsMenu.Text = "dje_zoTk9naRJyXfU";
            this.customReportsMenu.Click += new EventHandler(this.OpenCustomReports);
            // propagationMenu
            this.propagationMenu.AccessibleDescription = "dje_zZ7KAoIoYskL5";
            this.propagationMenu.AccessibleName = "dje_zZ7KAoIoYskL5";
            this.propagationMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetVoacapBitmap();
            this.propagationMenu.Name = "dje_zEY71Pqxa4graZi";
            this.propagationMenu.ShowShortcutKeys = false;
            this.propagationMenu.Size = new Size(170, 22);
            this.propagationMenu.Text = "dje_zZ7KAoIoYskL5";
            this.propagationMenu.Click += new EventHandler(this.OpenPropagation);
            // checkUpdatesMenu
            this.checkUpdatesMenu.AccessibleDescription = "dje_zwJ7xW3lwNpQf";
            this.checkUpdatesMenu.AccessibleName = "dje_zwJ7xW3lwNpQf";
            this.checkUpdatesMenu.Name = "dje_zSYRecF38R1iW";
            this.checkUpdatesMenu.Size = new Size(170, 22);
            this.checkUpdatesMenu.Text = "dje_zwJ7xW3lwNpQf";
            this.checkUpdatesMenu.Click += new EventHandler(this.RefreshStatus);
            // mapSettingsMenu
            this.mapSettingsMenu.AccessibleDescription = "dje_zb4Sx5HJ8f89F";
            this.mapSettingsMenu.AccessibleName = "dje_zb4Sx5HJ8f89F";
            this.mapSettingsMenu.Name = "dje_zEShBEu195hSo";
            this.mapSettingsMenu.Size = new Size(170, 22);
            this.mapSettingsMenu.Text = "dje_zxjgxNY2juwNS";
            this.mapSettingsMenu.Click += new EventHandler(this.OpenFloatingLog);
            // floatingPanelMenu
            this.floatingPanelMenu.AccessibleDescription = "dje_zDZnqi0BzBnwi";
            this.floatingPanelMenu.AccessibleName = "dje_zDZnqi0BzBnwi";
            this.floatingPanelMenu.Name = "dje_zNhAFwzQaywTa";
            this.floatingPanelMenu.Size = new Size(170, 22);
            this.floatingPanelMenu.Text = "dje_zDZnqi0BzBnwi";
            this.floatingPanelMenu.Click += new EventHandler(this.OpenFloatingPanel);
            // floatingMapMenu
            this.floatingMapMenu.AccessibleDescription = "dje_zOP5BTQq8EuWn";
            this.floatingMapMenu.AccessibleName = "dje_zOP5BTQq8EuWn";
            this.floatingMapMenu.Name = "dje_zCG6XjeENFWOP";
            this.floatingMapMenu.Size = new Size(170, 22);
            this.floatingMapMenu.Text = "dje_zOP5BTQq8EuWn";
            this.floatingMapMenu.Click += new EventHandler(this.OpenFloatingMap);
            // layoutSeparator
            this.layoutSeparator.Name = "dje_zdLh2lCEibkNO";
            this.layoutSeparator.Size = new Size(167, 6);
            // backupMenu
            this.backupMenu.AccessibleDescription = "dje_zDT4wXxAp9Z0P";
            this.backupMenu.AccessibleName = "dje_zDT4wXxAp9Z0P";
            this.backupMenu.Name = "dje_zQedXbTfyCEWM";
            this.backupMenu.Size = new Size(170, 22);
            this.backupMenu.Text = "dje_zDT4wXxAp9Z0P";
            this.backupMenu.Click += new EventHandler(this.OpenContestLog);
            // voacapMenu
            this.voacapMenu.AccessibleDescription = "dje_z27eeWUo2qPzf";
            this.voacapMenu.AccessibleName = "dje_z27eeWUo2qPzf";
            this.voacapMenu.Name = "dje_zk2WYxaUhnXXW";
            this.voacapMenu.Size = new Size(170, 22);
            this.voacapMenu.Text = "dje_z27eeWUo2qPzf";
            this.voacapMenu.Click += new EventHandler(this.OpenVoacapWindow);
            // layoutMenu
            this.layoutMenu.AccessibleDescription = "dje_zp8Y3RfJ3dc7i";
            this.layoutMenu.AccessibleName = "dje_zp8Y3RfJ3dc7i";
            this.layoutMenu.Name = "dje_zIduRnesNbVDk";
            this.layoutMenu.Size = new Size(170, 22);
            this.layoutMenu.Text = "dje_zp8Y3RfJ3dc7i";
            this.layoutMenu.Click += new EventHandler(this.OpenLayoutWindow);
            // weatherMenu
            this.weatherMenu.Name = "dje_zBs6mt3zwgRLM";
            this.weatherMenu.Size = new Size(170, 22);
            this.weatherMenu.Text = "dje_zX7ohtzyocxsj";
            this.weatherMenu.Click += new EventHandler(this.OpenWorkspaceForm);
            // weatherSettingsMenu
            this.weatherSettingsMenu.Name = "dje_zsr3Yd8VaH5EY";
            this.weatherSettingsMenu.Size = new Size(170, 22);
            this.weatherSettingsMenu.Text = "dje_zij8r8tW8Z3U2";
            this.weatherSettingsMenu.Click += new EventHandler(this.OnShowGeoClockClick);
            // languageMenu
            this.languageMenu.AccessibleDescription = "dje_zyDP5WrnXNcEs";
            this.languageMenu.AccessibleName = "dje_zyDP5WrnXNcEs";
            this.languageMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.mapLayerMenu,
            this.backgroundMenu,
            this.bandPlanMenu,
            this.propagationLogMenu,
            this.wkdFilterMenu,
            this.propagationSeparator,
            this.qsoMenu,
            this.toolsImportMenu,
            this.toolsSeparator,
            this.propagationLoadMenu,
            this.toolsHelpMenu,
            this.propagationClearMenu,
            this.wkdSeparatorTwo,
            this.rulerMenu,
            this.rulerSeparator,
            this.rulerExportMenu,
            this.weatherSeparator,
            this.weatherRefreshButton});
            this.languageMenu.Name = "dje_zkD84IMuNKB4v";
            this.languageMenu.Size = new Size(58, 20);
            this.languageMenu.Text = "dje_zxGuuWDftxkSc";
            // mapLayerMenu
            this.mapLayerMenu.AccessibleDescription = "dje_zEEcGyvlnlLAS";
            this.mapLayerMenu.AccessibleName = "dje_zEEcGyvlnlLAS";
            this.mapLayerMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap104();
            this.mapLayerMenu.Name = "dje_zxwPyamu4B3i7";
            this.mapLayerMenu.Size = new Size(213, 22);
            this.mapLayerMenu.Text = "dje_zEEcGyvlnlLAS";
            this.mapLayerMenu.Click += new EventHandler(this.OpenFloatingTrainer);
            // backgroundMenu
            this.backgroundMenu.AccessibleDescription = "dje_zCCA9NfSCavQ9";
            this.backgroundMenu.AccessibleName = "dje_zCCA9NfSCavQ9";
            this.backgroundMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap112();
            this.backgroundMenu.Name = "dje_zyQMCRgJIG9wS";
            this.backgroundMenu.Size = new Size(213, 22);
            this.backgroundMenu.Text = "dje_zCCA9NfSCavQ9";
            this.backgroundMenu.Click += new EventHandler(this.OpenFloatingBeacon);
            // bandPlanMenu
            this.bandPlanMenu.AccessibleDescription = "dje_z1ZxcPUTAhyjY";
            this.bandPlanMenu.AccessibleName = "dje_z1ZxcPUTAhyjY";
            this.bandPlanMenu.Name = "dje_zjiEGhnUxEj25";
            this.bandPlanMenu.Size = new Size(213, 22);
            this.bandPlanMenu.Text = "dje_z6JsZuOvwDCtg";
            this.bandPlanMenu.Click += new EventHandler(this.OpenFloatingStats);
            // propagationLogMenu
            this.propagationLogMenu.AccessibleDescription = "dje_z8Mb5b1tXrBFz";
            this.propagationLogMenu.AccessibleName = "dje_z8Mb5b1tXrBFz";
            this.propagationLogMenu.Name = "dje_zQ2otSF8NPRbf";
            this.propagationLogMenu.Size = new Size(213, 22);
            this.propagationLogMenu.Text = "dje_zWSOn0waJUzAx";
            this.propagationLogMenu.Click += new EventHandler(this.OpenPrintLogbook);
            // wkdFilterMenu
            this.wkdFilterMenu.AccessibleDescription = "dje_zbCN7WpdiQrHz";
            this.wkdFilterMenu.AccessibleName = "dje_zbCN7WpdiQrHz";
            this.wkdFilterMenu.Name = "dje_zy9mYeaSQC7J4";
            this.wkdFilterMenu.Size = new Size(213, 22);
            this.wkdFilterMenu.Text = "dje_zbCN7WpdiQrHz";
            this.wkdFilterMenu.Click += new EventHandler(this.OpenFloatingLabel);
            // propagationSeparator
            this.propagationSeparator.Name = "dje_z0zDa9UiEzUjo";
            this.propagationSeparator.Size = new Size(210, 6);
            // qsoMenu
            this.qsoMenu.AccessibleDescription = "dje_zmuRJmZ4JjcRF";
            this.qsoMenu.AccessibleName = "dje_zmuRJmZ4JjcRF";
            this.qsoMenu.Name = "dje_zdDi1p9RVwj9Y";
            this.qsoMenu.Size = new Size(213, 22);
            this.qsoMenu.Text = "dje_zmuRJmZ4JjcRF";
            this.qsoMenu.Click += new EventHandler(this.OpenReportDesigner);
            // toolsImportMenu
            this.toolsImportMenu.Name = "dje_zRQRjx1ksZ7YK";
            this.toolsImportMenu.Size = new Size(213, 22);
            this.toolsImportMenu.Text = "dje_zMpTIu4BIrcAY";
            this.toolsImportMenu.Click += new EventHandler(this.OpenCustomReportManager);
            // toolsSeparator
            this.toolsSeparator.Name = "dje_zBprQpALFBsET";
            this.toolsSeparator.Size = new Size(210, 6);
            // propagationLoadMenu
            this.propagationLoadMenu.Name = "dje_zWg85p0qnaC1m";
            this.propagationLoadMenu.Size = new Size(213, 22);
            this.propagationLoadMenu.Text = "dje_z0sGKSZQLKB3M";
            this.propagationLoadMenu.Click += new EventHandler(this.OpenLabelDefinition);
            // toolsHelpMenu
            this.toolsHelpMenu.Name = "dje_zf4JTthpGO56A";
            this.toolsHelpMenu.Size = new Size(213, 22);
            this.toolsHelpMenu.Text = "dje_zLoCYLjvwGFRs";
            this.toolsHelpMenu.Click += new EventHandler(this.OpenQslCardDefinition);
            // propagationClearMenu
            this.propagationClearMenu.Name = "dje_zdnSiCoFJ5Ldc";
            this.propagationClearMenu.Size = new Size(213, 22);
            this.propagationClearMenu.Text = "dje_zyRin2yfEHl8M";
            this.propagationClearMenu.Click += new EventHandler(this.OpenLabelPrint);
            // wkdSeparatorTwo
            this.wkdSeparatorTwo.Name = "dje_zN3UBmPvzOBtn";
            this.wkdSeparatorTwo.Size = new Size(210, 6);
            // rulerMenu
            this.rulerMenu.Name = "dje_zhG27VBDC7axh";
            this.rulerMenu.Size = new Size(213, 22);
            this.rulerMenu.Text = "dje_zYXgmfiQxPg0d";
            this.rulerMenu.Click += new EventHandler(this.OpenExport);
            // rulerSeparator
            this.rulerSeparator.Name = "dje_z0tFqndl7bRIG";
            this.rulerSeparator.Size = new Size(210, 6);
            // rulerExportMenu
            this.rulerExportMenu.Name = "dje_zFofU9w2S9N8f";
            this.rulerExportMenu.Size = new Size(213, 22);
            this.rulerExportMenu.Text = "dje_zC0grc5F6Udmw";
            this.rulerExportMenu.Click += new EventHandler(this.OnRulerExportClick);
            // weatherSeparator
            this.weatherSeparator.Name = "dje_z7GPx4ui2F1Xq";
            this.weatherSeparator.Size = new Size(210, 6);
            // weatherRefreshButton
            this.weatherRefreshButton.Name = "dje_zc00uwxtMQB7s";
            this.weatherRefreshButton.Size = new Size(213, 22);
            this.weatherRefreshButton.Text = "dje_zrXKN5ttNf35y";
            this.weatherRefreshButton.Click += new EventHandler(this.OpenCwTrainer);
            // toolsCalcMenu
            this.toolsCalcMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolsConvertMenu});
            this.toolsCalcMenu.Name = "dje_zVyshpgE45p6m";
            this.toolsCalcMenu.Size = new Size(91, 20);
            this.toolsCalcMenu.Text = "dje_zP5kf4pYPw5Gk";
            // toolsConvertMenu
            this.toolsConvertMenu.Name = "dje_zLgDoHhY3OVPv";
            this.toolsConvertMenu.Size = new Size(137, 22);
            this.toolsConvertMenu.Text = "dje_zDR0byOTaBZMQ";
            this.toolsConvertMenu.Click += new EventHandler(this.OnConvertClick);
            // importMenu
            this.importMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.solarMenu,
            this.fontBoldMenu,
            this.beaconMenu,
            this.rulerSettingsMenu,
            this.contestMenu});
            this.importMenu.Name = "dje_zUKPJctQoN2rN";
            this.importMenu.Size = new Size(61, 20);
            this.importMenu.Text = "dje_zCXHLTmKyAY3P";
            // solarMenu
            this.solarMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.noiseMenu,
            this.pathMenu,
            this.reportMenu,
            this.solarReportMenu,
            this.weatherAlertMenu,
            this.weatherExportMenu,
            this.printSeparator,
            this.previewMenu,
            this.pageSetupMenu,
            this.rulerClearMenu,
            this.bandPlanEditMenu,
            this.fontSeparator,
            this.fontSizeMenu,
            this.sunMenu,
            this.moonMenu});
            this.solarMenu.Name = "dje_za0dLFZHgqIBz";
            this.solarMenu.Size = new Size(197, 22);
            this.solarMenu.Text = "dje_z90kIegPCJINO";
            // noiseMenu
            this.noiseMenu.Name = "dje_zpoTEGVSoeVHv";
            this.noiseMenu.Size = new Size(253, 22);
            this.noiseMenu.Text = "dje_zV6wU8q00cje8";
            this.noiseMenu.Click += new EventHandler(this.OnNoiseClick);
            // pathMenu
            this.pathMenu.Name = "dje_z3D8Q1E6wMvD8";
            this.pathMenu.Size = new Size(253, 22);
            this.pathMenu.Text = "dje_zFZl35NSPwNZF";
            this.pathMenu.Click += new EventHandler(this.OnPathClick);
            // reportMenu
            this.reportMenu.Name = "dje_zmtddxlafh0co";
            this.reportMenu.Size = new Size(253, 22);
            this.reportMenu.Text = "dje_zZPCuFa051cW7";
            this.reportMenu.Click += new EventHandler(this.OnReportClick);
            // solarReportMenu
            this.solarReportMenu.Name = "dje_zyhwMQCYT9bCL";
            this.solarReportMenu.Size = new Size(253, 22);
            this.solarReportMenu.Text = "dje_zUC9F6J5UTmTA";
            this.solarReportMenu.Click += new EventHandler(this.OnSolarReportClick);
            // weatherAlertMenu
            this.weatherAlertMenu.Name = "dje_z21ma1ZFfTh0I";
            this.weatherAlertMenu.Size = new Size(253, 22);
            this.weatherAlertMenu.Text = "dje_zwNEdHCYCcjuS";
            this.weatherAlertMenu.Click += new EventHandler(this.OnWeatherAlertClick);
            // weatherExportMenu
            this.weatherExportMenu.Name = "dje_zEUQ0E60WgZFg";
            this.weatherExportMenu.Size = new Size(253, 22);
            this.weatherExportMenu.Text = "dje_zGaJ4FA8kxOky";
            this.weatherExportMenu.Click += new EventHandler(this.OnWeatherExportClick);
            // printSeparator
            this.printSeparator.Name = "dje_z09puEhn9Bom3";
            this.printSeparator.Size = new Size(250, 6);
            // previewMenu
            this.previewMenu.Name = "dje_zQTJH0RLvbFmL";
            this.previewMenu.Size = new Size(253, 22);
            this.previewMenu.Text = "dje_zHC5uSQTGRlZ3";
            this.previewMenu.Click += new EventHandler(this.OnPreviewClick);
            // pageSetupMenu
            this.pageSetupMenu.Name = "dje_zf6qYf2qlDIJf";
            this.pageSetupMenu.Size = new Size(253, 22);
            this.pageSetupMenu.Text = "dje_zLssBoAlgfLEP";
            this.pageSetupMenu.Click += new EventHandler(this.OnPageSetupClick);
            // rulerClearMenu
            this.rulerClearMenu.Name = "dje_zA0MI25388ipC";
            this.rulerClearMenu.Size = new Size(253, 22);
            this.rulerClearMenu.Text = "dje_zVFfOO7ZOL8Ca";
            this.rulerClearMenu.Click += new EventHandler(this.OnRulerClearClick);
            // bandPlanEditMenu
            this.bandPlanEditMenu.Name = "dje_z2u2E6vlKIbLM";
            this.bandPlanEditMenu.Size = new Size(253, 22);
            this.bandPlanEditMenu.Text = "dje_zj6PLbb0d7IYW";
            this.bandPlanEditMenu.Click += new EventHandler(this.OnBandPlanEditClick);
            // fontSeparator
            this.fontSeparator.Name = "dje_ziaFpOYQfiRNO";
            this.fontSeparator.Size = new Size(250, 6);
            // fontSizeMenu
            this.fontSizeMenu.Name = "dje_zhz9Ufkf8YMU6";
            this.fontSizeMenu.Size = new Size(253, 22);
            this.fontSizeMenu.Text = "dje_zf8uyspBMQXmQ";
            this.fontSizeMenu.Click += new EventHandler(this.OnFontSizeClick);
            // sunMenu
            this.sunMenu.Name = "dje_z4mRbg5k2Ahk1";
            this.sunMenu.Size = new Size(253, 22);
            this.sunMenu.Text = "dje_zSVCPF3VslFRU";
            this.sunMenu.Click += new EventHandler(this.OnSunClick);
            // moonMenu
            this.moonMenu.Name = "dje_zFGejsMnKQUDo";
            this.moonMenu.Size = new Size(253, 22);
            this.moonMenu.Text = "dje_zSD16McEYG39K";
            this.moonMenu.Click += new EventHandler(this.OnMoonClick);
            // fontBoldMenu
            this.fontBoldMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.fontItalicMenu,
            this.gridMenu,
            this.gridLinesMenu,
            this.rulerImportMenu,
            this.bandPlanSaveMenu,
            this.weatherHistoryMenu});
            this.fontBoldMenu.Name = "dje_z0iDxfmev8lUD";
            this.fontBoldMenu.Size = new Size(197, 22);
            this.fontBoldMenu.Text = "dje_zPa1jftKmkKCF";
            // fontItalicMenu
            this.fontItalicMenu.Name = "dje_z54gmJHBslW8W";
            this.fontItalicMenu.Size = new Size(207, 22);
            this.fontItalicMenu.Text = "dje_zXhCxMUJoNoqs";
            this.fontItalicMenu.Click += new EventHandler(this.StartupAsync);
            // gridMenu
            this.gridMenu.Name = "dje_zm10mo7OpWOdy";
            this.gridMenu.Size = new Size(207, 22);
            this.gridMenu.Text = "dje_zyJYbqiEEDpXd";
            this.gridMenu.Click += new EventHandler(this.ReportAsync);
            // gridLinesMenu
            this.gridLinesMenu.Name = "dje_zvqDMWRp61sy5";
            this.gridLinesMenu.Size = new Size(207, 22);
            this.gridLinesMenu.Text = "dje_zLoEzoS6L0Ks0";
            this.gridLinesMenu.Click += new EventHandler(this.OnGridLinesClick);
            // rulerImportMenu
            this.rulerImportMenu.Name = "dje_zJyLsdbk5Qb21";
            this.rulerImportMenu.Size = new Size(207, 22);
            this.rulerImportMenu.Text = "dje_zIntidbAtOix7";
            this.rulerImportMenu.Click += new EventHandler(this.OnRulerImportClick);
            // bandPlanSaveMenu
            this.bandPlanSaveMenu.Name = "dje_zmOoiztHeYf7k";
            this.bandPlanSaveMenu.Size = new Size(207, 22);
            this.bandPlanSaveMenu.Text = "dje_zpxBr42cERFrt";
            this.bandPlanSaveMenu.Click += new EventHandler(this.UpdateAsync);
            // weatherHistoryMenu
            this.weatherHistoryMenu.Name = "dje_zRoj7fefcuzWE";
            this.weatherHistoryMenu.Size = new Size(207, 22);
            this.weatherHistoryMenu.Text = "dje_zNpVIq6peo1w3";
            this.weatherHistoryMenu.Click += new EventHandler(this.OnWeatherHistoryClick);
            // beaconMenu
            this.beaconMenu.Name = "dje_zCegr5WeKlguk";
            this.beaconMenu.Size = new Size(197, 22);
            this.beaconMenu.Text = "dje_zL80RBHPG895B";
            this.beaconMenu.Click += new EventHandler(this.OnBeaconClick);
            // rulerSettingsMenu
            this.rulerSettingsMenu.Name = "dje_zM6r4JNqhQTM3";
            this.rulerSettingsMenu.Size = new Size(197, 22);
            this.rulerSettingsMenu.Text = "dje_zxglzkzb0lGU8";
            this.rulerSettingsMenu.Click += new EventHandler(this.OnRulerSettingsClick);
            // contestMenu
            this.contestMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap144();
            this.contestMenu.Name = "dje_zW1pSxIiuORsy";
            this.contestMenu.Size = new Size(197, 22);
            this.contestMenu.Text = "dje_zB8gdVVhHwis1";
            this.contestMenu.Click += new EventHandler(this.OnContestClick);
            // logMenu
            this.logMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.mapSeparator,
            this.toolsMenu,
            this.helpMenu,
            this.utilitiesMenu,
            this.mapMenu,
            this.spotAlertMenu,
            this.spotSeparator,
            this.spotHistoryMenu,
            this.weatherClearMenu,
            this.backupSeparator,
            this.propagationSaveMenu,
            this.deleteMenu});
            this.logMenu.Name = "dje_z31cuN2aR4d8O";
            this.logMenu.Size = new Size(44, 20);
            this.logMenu.Text = "dje_zFnbiHlDWBfZ1";
            // mapSeparator
            this.mapSeparator.Name = "dje_zXP9u3WeW7WSD";
            this.mapSeparator.Size = new Size(223, 6);
            // toolsMenu
            this.toolsMenu.Name = "dje_zr8FmaNah2r7g";
            this.toolsMenu.Size = new Size(226, 22);
            this.toolsMenu.Text = "dje_zcUNIRalCm38K";
            this.toolsMenu.Click += new EventHandler(this.OnToolsClick);
            // helpMenu
            this.helpMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.logLevelComboBox,
            this.catLogMenuItem});
            this.helpMenu.Name = "dje_zz5DqFBQXwcPK";
            this.helpMenu.Size = new Size(226, 22);
            this.helpMenu.Text = "dje_zgA9kAGsp3NhA";
            // logLevelComboBox
            this.logLevelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.logLevelComboBox.Items.AddRange(new object[] {
            "dje_zrL1RN61KICAJ",
            "dje_zZrK9ErwOA3iY",
            "dje_zRWjji11pqLC6"});
            this.logLevelComboBox.Name = "dje_zMuj1Ah6jHHtV";
            this.logLevelComboBox.Size = new Size(121, 23);
            // catLogMenuItem
            this.catLogMenuItem.CheckOnClick = true;
            this.catLogMenuItem.Name = "dje_zLRESZOB2FA1y";
            this.catLogMenuItem.Size = new Size(181, 22);
            this.catLogMenuItem.Text = "dje_zFmKyAiE1CpFP";
            this.catLogMenuItem.CheckedChanged += new EventHandler(this.OnCatLogCheckedChanged);
            // utilitiesMenu
            this.utilitiesMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.toolsLogMenu,
            this.toolsQueryMenu,
            this.toolsSettingsMenu});
            this.utilitiesMenu.Name = "dje_zQRMXHCLuXPsD";
            this.utilitiesMenu.Size = new Size(226, 22);
            this.utilitiesMenu.Text = "dje_zFMfjRpexEC6X";
            this.utilitiesMenu.Click += new EventHandler(this.OnUtilitiesClick);
            // toolsLogMenu
            this.toolsLogMenu.Name = "dje_zo2vVeU2BfbVi";
            this.toolsLogMenu.Size = new Size(176, 22);
            this.toolsLogMenu.Text = "dje_zQ8lknm0Xq881";
            this.toolsLogMenu.Click += new EventHandler(this.OnToolsLogClick);
            // toolsQueryMenu
            this.toolsQueryMenu.Name = "dje_zRqIutgMgeriM";
            this.toolsQueryMenu.Size = new Size(176, 22);
            this.toolsQueryMenu.Text = "dje_zjcnTaXm6vk2N";
            this.toolsQueryMenu.Click += new EventHandler(this.OnToolsQueryClick);
            // toolsSettingsMenu
            this.toolsSettingsMenu.Name = "dje_z7ADiXUt7E6P6";
            this.toolsSettingsMenu.Size = new Size(176, 22);
            this.toolsSettingsMenu.Text = "dje_zhtNJcKIuoqG9";
            this.toolsSettingsMenu.Click += new EventHandler(this.OnToolsSettingsClick);
            // mapMenu
            this.mapMenu.Name = "dje_zAcJCIuLy8Hei";
            this.mapMenu.Size = new Size(226, 22);
            this.mapMenu.Text = "dje_zK2aOF31G3rtX";
            this.mapMenu.Click += new EventHandler(this.OnMapClick);
            // spotAlertMenu
            this.spotAlertMenu.Name = "dje_z4wfHoJUvHg3u";
            this.spotAlertMenu.Size = new Size(226, 22);
            this.spotAlertMenu.Text = "dje_zRgqN2x00YLjC";
            this.spotAlertMenu.Click += new EventHandler(this.OnSpotAlertClick);
            // spotSeparator
            this.spotSeparator.Name = "dje_zWr43CB2uRhJ3";
            this.spotSeparator.Size = new Size(223, 6);
            // spotHistoryMenu
            this.spotHistoryMenu.Name = "dje_zqBVH4QY0W2v3";
            this.spotHistoryMenu.Size = new Size(226, 22);
            this.spotHistoryMenu.Text = "dje_zxsv2DmpJbfwp";
            this.spotHistoryMenu.Click += new EventHandler(this.OnSpotHistoryClick);
            // weatherClearMenu
            this.weatherClearMenu.BackColor = Color.FromArgb(128, 255, 128);
            this.weatherClearMenu.Name = "dje_zsMxMiShssb3s";
            this.weatherClearMenu.Size = new Size(226, 22);
            this.weatherClearMenu.Text = "dje_zxrajHP7RxVNg";
            this.weatherClearMenu.Click += new EventHandler(this.OnWeatherClearClick);
            // backupSeparator
            this.backupSeparator.Name = "dje_zQgrjRYGQdYgW";
            this.backupSeparator.Size = new Size(223, 6);
            // propagationSaveMenu
            this.propagationSaveMenu.Name = "dje_zajgxu1cAnoz4";
            this.propagationSaveMenu.Size = new Size(226, 22);
            this.propagationSaveMenu.Text = "dje_ztHfGWeZshUz0";
            this.propagationSaveMenu.Click += new EventHandler(this.OnPropagationSaveClick);
            // deleteMenu
            this.deleteMenu.BackColor = Color.PowderBlue;
            this.deleteMenu.Font = new Font("dje_zpzqdPH53bnCY", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.deleteMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetSupportBitmap();
            this.deleteMenu.Name = "dje_zImtgrZbkozvX";
            this.deleteMenu.Size = new Size(226, 22);
            this.deleteMenu.Text = "dje_zXeIbqAWVxNzL";
            this.deleteMenu.Click += new EventHandler(this.OnDeleteClick);
            // statusTextBox
            this.statusTextBox.Alignment = ToolStripItemAlignment.Right;
            this.statusTextBox.AutoSize = false;
            this.statusTextBox.AutoToolTip = true;
            this.statusTextBox.BackColor = SystemColors.ControlLightLight;
            this.statusTextBox.BorderStyle = BorderStyle.None;
            this.statusTextBox.Font = new Font("dje_zpzqdPH53bnCY", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.statusTextBox.Name = "dje_zNGNea4O32eaH";
            this.statusTextBox.Padding = new Padding(0, 0, 5, 0);
            this.statusTextBox.ReadOnly = true;
            this.statusTextBox.Size = new Size(500, 20);
            this.statusTextBox.TextBoxTextAlign = HorizontalAlignment.Center;
            // weatherHelpMenu
            this.weatherHelpMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.mapZoomOutMenu,
            this.aboutSeparator,
            this.exportCsvMenu,
            this.helpManualMenu,
            this.deleteAllMenu,
            this.weatherOptionsSeparator,
            this.restoreMenu,
            this.weatherRefreshMenu,
            this.supportMenu});
            this.weatherHelpMenu.Name = "dje_zPN1ry3FuwneF";
            this.weatherHelpMenu.Size = new Size(61, 20);
            this.weatherHelpMenu.Text = "dje_ztWM84HeUgskS";
            // mapZoomOutMenu
            this.mapZoomOutMenu.Name = "dje_zEw30FnvM0AHf";
            this.mapZoomOutMenu.Size = new Size(226, 22);
            this.mapZoomOutMenu.Text = "dje_zarGQaR0MNUu1";
            this.mapZoomOutMenu.Click += new EventHandler(this.OnMapZoomOutClick);
            // aboutSeparator
            this.aboutSeparator.Name = "dje_zU9thRxEeNSmq";
            this.aboutSeparator.Size = new Size(223, 6);
            // exportCsvMenu
            this.exportCsvMenu.DropDownItems.AddRange(new ToolStripItem[] {
            this.exportAdifMenu,
            this.toolsMapMenu,
            this.importAdifMenu,
            this.toolsLookupMenu});
            this.exportCsvMenu.Name = "dje_zZhK8x5UwbAx4";
            this.exportCsvMenu.Size = new Size(226, 22);
            this.exportCsvMenu.Text = "dje_ziT8sKTThXGtj";
            // exportAdifMenu
            this.exportAdifMenu.Name = "dje_z7fzG0CQTiNmL";
            this.exportAdifMenu.Size = new Size(190, 22);
            this.exportAdifMenu.Text = "dje_zSZal51IBOwjB";
            this.exportAdifMenu.Click += new EventHandler(this.OnExportAdifClick);
            // toolsMapMenu
            this.toolsMapMenu.Name = "dje_zWq3eR00Q8WUp";
            this.toolsMapMenu.Size = new Size(190, 22);
            this.toolsMapMenu.Text = "dje_zNgpASHr5CENl";
            this.toolsMapMenu.Click += new EventHandler(this.OnToolsMapClick);
            // importAdifMenu
            this.importAdifMenu.Name = "dje_zHdmY5qo6Ychy";
            this.importAdifMenu.Size = new Size(190, 22);
            this.importAdifMenu.Text = "dje_zqzeqtzgbhEib";
            this.importAdifMenu.Click += new EventHandler(this.OnImportAdifClick);
            // toolsLookupMenu
            this.toolsLookupMenu.Name = "dje_z4weweUp4c627";
            this.toolsLookupMenu.Size = new Size(190, 22);
            this.toolsLookupMenu.Text = "dje_zzIB4dEYKBVQw";
            this.toolsLookupMenu.Click += new EventHandler(this.OnToolsLookupClick);
            // helpManualMenu
            this.helpManualMenu.Name = "dje_zpSFEDFNWRNkU";
            this.helpManualMenu.Size = new Size(226, 22);
            this.helpManualMenu.Text = "dje_zS8DRAMz8WJzK";
            this.helpManualMenu.Click += new EventHandler(this.OnHelpManualClick);
            // deleteAllMenu
            this.deleteAllMenu.Name = "dje_zMGBD5RDN3nVh";
            this.deleteAllMenu.Size = new Size(226, 22);
            this.deleteAllMenu.Text = "dje_zXG1cNpNayMfw";
            this.deleteAllMenu.Click += new EventHandler(this.OnDeleteAllClick);
            // weatherOptionsSeparator
            this.weatherOptionsSeparator.Name = "dje_zPIeF3qPczcEa";
            this.weatherOptionsSeparator.Size = new Size(223, 6);
            // restoreMenu
            this.restoreMenu.BackColor = Color.Tan;
            this.restoreMenu.Name = "dje_zW6siT5eOXYwP";
            this.restoreMenu.Size = new Size(226, 22);
            this.restoreMenu.Text = "dje_zxQahyPdDSd5Y";
            this.restoreMenu.Click += new EventHandler(this.OnRestoreClick);
            // weatherRefreshMenu
            this.weatherRefreshMenu.BackColor = Color.Tan;
            this.weatherRefreshMenu.Name = "dje_z2mUX8Hew6JdI";
            this.weatherRefreshMenu.Size = new Size(226, 22);
            this.weatherRefreshMenu.Text = "dje_zFvGKTraUAAaN";
            this.weatherRefreshMenu.Click += new EventHandler(this.OnWeatherRefreshClick);
            // supportMenu
            this.supportMenu.BackColor = Color.PowderBlue;
            this.supportMenu.Font = new Font("dje_zpzqdPH53bnCY", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.supportMenu.Image = (global::System.Drawing.Image)LocalizedResources.GetSupportBitmap();
            this.supportMenu.Name = "dje_zLwfmzvwCoOjU";
            this.supportMenu.Size = new Size(226, 22);
            this.supportMenu.Text = "dje_zXeIbqAWVxNzL";
            this.supportMenu.Click += new EventHandler(this.OnDeleteClick);
            // weatherImportMenu
            this.weatherImportMenu.Name = "dje_zrVHDrhk5cfop";
            this.weatherImportMenu.Size = new Size(32, 19);
            // statusStrip
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.mapStatusLabel,
            this.bandStatusLabel,
            this.distanceLabel,
            this.messageLabel,
            this.gridStatusLabel,
            this.qsoCountLabel,
            this.beaconStatusLabel,
            this.statusIconLabel,
            this.catStatusLabel,
            this.callsignLabel,
            this.utcLabel,
            this.clockLabel});
            this.statusStrip.Location = new Point(0, 634);
            this.statusStrip.Name = "dje_zgdFMf1Gtrjgj";
            this.statusStrip.Padding = new Padding(1, 0, 16, 0);
            this.statusStrip.ShowItemToolTips = true;
            this.statusStrip.Size = new Size(1164, 24);
            this.statusStrip.TabIndex = 1;
            this.statusStrip.Text = "dje_zgdFMf1Gtrjgj";
            // mapStatusLabel
            this.mapStatusLabel.Name = "dje_zWYGdU2jjFB9C";
            this.mapStatusLabel.Size = new Size(67, 19);
            this.mapStatusLabel.Text = "dje_zr7rEeMGqFl1j";
            // bandStatusLabel
            this.bandStatusLabel.Name = "dje_zTBVskXn2Qr7N";
            this.bandStatusLabel.Size = new Size(12, 19);
            this.bandStatusLabel.Text = "dje_zN5HntIa94l2B";
            // distanceLabel
            this.distanceLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.distanceLabel.BorderStyle = Border3DStyle.RaisedInner;
            this.distanceLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.distanceLabel.Name = "dje_zVK9VEbEd0ABF";
            this.distanceLabel.Size = new Size(48, 19);
            this.distanceLabel.Text = "dje_zQxNQOmctHOkq";
            this.distanceLabel.ToolTipText = "dje_zgWs5qJ9hwJgJ";
            // messageLabel
            this.messageLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.messageLabel.BorderStyle = Border3DStyle.RaisedInner;
            this.messageLabel.Name = "dje_zhvd2drtoCONc";
            this.messageLabel.Size = new Size(82, 19);
            this.messageLabel.Text = "dje_zhdZIwxNeATNp";
            this.messageLabel.ToolTipText = "dje_zgLSWBoWvfiXV";
            // gridStatusLabel
            this.gridStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.gridStatusLabel.BorderStyle = Border3DStyle.RaisedInner;
            this.gridStatusLabel.Name = "dje_z4Ag3BX5IOeaN";
            this.gridStatusLabel.Size = new Size(81, 19);
            this.gridStatusLabel.Text = "dje_z8fdTB2HFz952";
            this.gridStatusLabel.ToolTipText = "dje_zmmlHG6TAiQKH";
            // qsoCountLabel
            this.qsoCountLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.qsoCountLabel.BorderStyle = Border3DStyle.RaisedInner;
            this.qsoCountLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.qsoCountLabel.Name = "dje_z7hibIDsO9w0A";
            this.qsoCountLabel.Size = new Size(33, 19);
            this.qsoCountLabel.Text = "dje_z174i3gSZCnwN";
            this.qsoCountLabel.ToolTipText = "dje_z9GjGaz7NIsMc";
            // beaconStatusLabel
            this.beaconStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.beaconStatusLabel.BorderStyle = Border3DStyle.RaisedInner;
            this.beaconStatusLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.beaconStatusLabel.Name = "dje_zicjBx4IFXqSR";
            this.beaconStatusLabel.Size = new Size(44, 19);
            this.beaconStatusLabel.Text = "dje_zNUttUcDdP9AL";
            this.beaconStatusLabel.ToolTipText = "dje_zI2dluSs7WYi3";
            // statusIconLabel
            this.statusIconLabel.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap93();
            this.statusIconLabel.Name = "dje_zH5VMRDnSUtCe";
            this.statusIconLabel.Size = new Size(16, 19);
            // catStatusLabel
            this.catStatusLabel.BackColor = Color.Red;
            this.catStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.catStatusLabel.BorderStyle = Border3DStyle.Raised;
            this.catStatusLabel.ForeColor = Color.White;
            this.catStatusLabel.Name = "dje_zH8w3XgCLYb56";
            this.catStatusLabel.Size = new Size(74, 19);
            this.catStatusLabel.Text = "dje_z5XsXIsLN1i1m";
            this.catStatusLabel.Visible = false;
            // callsignLabel
            this.callsignLabel.Name = "dje_zwx9YXQ5jo3IN";
            this.callsignLabel.Size = new Size(640, 19);
            this.callsignLabel.Spring = true;
            // utcLabel
            this.utcLabel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.utcLabel.Image = (global::System.Drawing.Image)resources.GetObject("$this.dje_zLYK4CM72BJTCW2Y9VX9W4_ejd.Image");
            this.utcLabel.Name = "dje_zvXuH7ohXoIK2";
            this.utcLabel.Size = new Size(16, 19);
            this.utcLabel.ToolTipText = "dje_z1EfiYyb2LD4I";
            // clockLabel
            this.clockLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.clockLabel.BorderStyle = Border3DStyle.Raised;
            this.clockLabel.Name = "dje_zFwjfrQapsucf";
            this.clockLabel.Size = new Size(108, 19);
            this.clockLabel.Text = "dje_zwLrneH6mCIUC";
            this.clockLabel.ToolTipText = "dje_zI0yZCBgnnM79";
            this.clockLabel.Click += new EventHandler(this.OnClockLabelClick);
            this.clockLabel.MouseEnter += new EventHandler(this.OnClockLabelMouseEnter);
            this.clockLabel.MouseLeave += new EventHandler(this.OnClockLabelMouseLeave);
            // mainToolStrip
            this.mainToolStrip.BackColor = Color.DarkGray;
            this.mainToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.mainToolStrip.ImageScalingSize = new Size(24, 24);
            this.mainToolStrip.Items.AddRange(new ToolStripItem[] {
            this.bandsRefreshButton,
            this.mapZoomInButton,
            this.voacapRunButton,
            this.printButton,
            this.colorButton,
            this.exportButton,
            this.propagationGoButton,
            this.weatherPlayButton});
            this.mainToolStrip.Location = new Point(0, 24);
            this.mainToolStrip.Name = "dje_zIgZSyPV3cYJx";
            this.mainToolStrip.Size = new Size(1164, 31);
            this.mainToolStrip.TabIndex = 3;
            // bandsRefreshButton
            this.bandsRefreshButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bandsRefreshButton.Image = (global::System.Drawing.Image)resources.GetObject("$this.dje_zQT6K4Z6DXU8WULQ_ejd.Image");
            this.bandsRefreshButton.ImageTransparentColor = Color.Magenta;
            this.bandsRefreshButton.Name = "dje_zTnoCTtsN4tsD";
            this.bandsRefreshButton.Size = new Size(28, 28);
            this.bandsRefreshButton.ToolTipText = "dje_zGzBfdi6kAwEr";
            this.bandsRefreshButton.Click += new EventHandler(this.OnBandsRefreshClick);
            // mapZoomInButton
            this.mapZoomInButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.mapZoomInButton.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap62();
            this.mapZoomInButton.ImageTransparentColor = Color.Magenta;
            this.mapZoomInButton.Name = "dje_zEWTtF5Cq89eo";
            this.mapZoomInButton.Size = new Size(28, 28);
            this.mapZoomInButton.ToolTipText = "dje_zy8NyIAskSKzM";
            this.mapZoomInButton.Click += new EventHandler(this.OnMapZoomInClick);
            // voacapRunButton
            this.voacapRunButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.voacapRunButton.Image = (global::System.Drawing.Image)LocalizedResources.GetVoacapBitmap();
            this.voacapRunButton.ImageTransparentColor = Color.Magenta;
            this.voacapRunButton.Name = "dje_zv662sGrpM5lO";
            this.voacapRunButton.Size = new Size(28, 28);
            this.voacapRunButton.ToolTipText = "dje_zZ7KAoIoYskL5";
            this.voacapRunButton.Click += new EventHandler(this.OnVoacapRunClick);
            // printButton
            this.printButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.printButton.Image = (global::System.Drawing.Image)LocalizedResources.GetPrintBitmap();
            this.printButton.ImageTransparentColor = Color.Magenta;
            this.printButton.Name = "dje_zaIyXh4LLGtUn";
            this.printButton.Size = new Size(28, 28);
            this.printButton.ToolTipText = "dje_zKOuBUXMiFD51";
            this.printButton.Click += new EventHandler(this.OnPrintClick);
            // colorButton
            this.colorButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.colorButton.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap43();
            this.colorButton.ImageTransparentColor = Color.Magenta;
            this.colorButton.Name = "dje_zNmahO71DqyFK";
            this.colorButton.Size = new Size(28, 28);
            this.colorButton.ToolTipText = "dje_zIqVI1MFwoVc2";
            this.colorButton.Click += new EventHandler(this.OnColorClick);
            // exportButton
            this.exportButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.exportButton.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap125();
            this.exportButton.ImageTransparentColor = Color.Magenta;
            this.exportButton.Name = "dje_zIUjhqKUzmeCB";
            this.exportButton.Size = new Size(28, 28);
            this.exportButton.Text = "dje_z8fdTB2HFz952";
            this.exportButton.Click += new EventHandler(this.OnExportButtonClick);
            // propagationGoButton
            this.propagationGoButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.propagationGoButton.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap113();
            this.propagationGoButton.ImageTransparentColor = Color.Magenta;
            this.propagationGoButton.Name = "dje_zmoJfXVvbFK3N";
            this.propagationGoButton.Size = new Size(28, 28);
            this.propagationGoButton.ToolTipText = "dje_zlcsUpP1FzHmO";
            this.propagationGoButton.Click += new EventHandler(this.OnPropagationGoClick);
            // weatherPlayButton
            this.weatherPlayButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.weatherPlayButton.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap84();
            this.weatherPlayButton.ImageTransparentColor = Color.Magenta;
            this.weatherPlayButton.Name = "dje_zlUKsQUvLFAyK";
            this.weatherPlayButton.Size = new Size(28, 28);
            this.weatherPlayButton.Text = "toolStripButton1";
            this.weatherPlayButton.Click += new EventHandler(this.OnWeatherPlayClick);
            // secondToolStrip
            this.secondToolStrip.BackColor = Color.DarkGray;
            this.secondToolStrip.Dock = DockStyle.Right;
            this.secondToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            this.secondToolStrip.ImageScalingSize = new Size(24, 24);
            this.secondToolStrip.Items.AddRange(new ToolStripItem[] {
            this.newQsoButton,
            this.lockButton,
            this.layoutToggleButton,
            this.rightPanelButton,
            this.saveQsoButton});
            this.secondToolStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.secondToolStrip.Location = new Point(1135, 55);
            this.secondToolStrip.Name = "dje_zViN0mt6vi4SG";
            this.secondToolStrip.Size = new Size(29, 579);
            this.secondToolStrip.TabIndex = 4;
            // newQsoButton
            this.newQsoButton.BackColor = Color.FromArgb(192, 255, 192);
            this.newQsoButton.CheckOnClick = true;
            this.newQsoButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.newQsoButton.Image = (global::System.Drawing.Image)resources.GetObject("$this.dje_zNC8CD3XMDZYS45A_ejd.Image");
            this.newQsoButton.ImageTransparentColor = Color.Magenta;
            this.newQsoButton.Name = "dje_zJL4cfGl9uyBg";
            this.newQsoButton.Size = new Size(26, 28);
            this.newQsoButton.ToolTipText = "dje_zWbiyfTt5XM2G";
            this.newQsoButton.Click += new EventHandler(this.OnNewQsoClick);
            // lockButton
            this.lockButton.Alignment = ToolStripItemAlignment.Right;
            this.lockButton.BackColor = Color.FromArgb(192, 255, 192);
            this.lockButton.CheckOnClick = true;
            this.lockButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.lockButton.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap30();
            this.lockButton.ImageTransparentColor = Color.Magenta;
            this.lockButton.Name = "dje_zzK4KMFWDFECt";
            this.lockButton.Size = new Size(26, 28);
            this.lockButton.ToolTipText = "dje_zVFbRe3P1P23K";
            this.lockButton.Click += new EventHandler(this.OnLockClick);
            // layoutToggleButton
            this.layoutToggleButton.Alignment = ToolStripItemAlignment.Right;
            this.layoutToggleButton.BackColor = Color.FromArgb(192, 255, 192);
            this.layoutToggleButton.CheckOnClick = true;
            this.layoutToggleButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.layoutToggleButton.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap43();
            this.layoutToggleButton.ImageTransparentColor = Color.Magenta;
            this.layoutToggleButton.Name = "dje_zXTc2EANT7nlj";
            this.layoutToggleButton.Size = new Size(26, 28);
            this.layoutToggleButton.ToolTipText = "dje_zIVlf0qgyJ7va";
            this.layoutToggleButton.Click += new EventHandler(this.OnLayoutToggleClick);
            // rightPanelButton
            this.rightPanelButton.BackColor = Color.FromArgb(192, 255, 192);
            this.rightPanelButton.CheckOnClick = true;
            this.rightPanelButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.rightPanelButton.Image = (global::System.Drawing.Image)LocalizedResources.GetBitmap50();
            this.rightPanelButton.ImageTransparentColor = Color.Magenta;
            this.rightPanelButton.Margin = new Padding(0, 1, 0, 0);
            this.rightPanelButton.Name = "dje_zSTFbQIRtVpsW";
            this.rightPanelButton.Size = new Size(26, 28);
            this.rightPanelButton.Text = "dje_zKBBq8aEoK6FJ";
            this.rightPanelButton.Click += new EventHandler(this.OnRightPanelClick);
            // saveQsoButton
            this.saveQsoButton.BackColor = Color.Khaki;
            this.saveQsoButton.CheckOnClick = true;
            this.saveQsoButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.saveQsoButton.Image = (global::System.Drawing.Image)resources.GetObject("$this.dje_z4B99WHX6WB92DTQ_ejd.Image");
            this.saveQsoButton.ImageTransparentColor = Color.Magenta;
            this.saveQsoButton.Margin = new Padding(0, 20, 0, 2);
            this.saveQsoButton.Name = "dje_zUuTO2LPJ3C6s";
            this.saveQsoButton.Size = new Size(26, 28);
            this.saveQsoButton.Text = "dje_zLvSsubeMyJy8";
            this.saveQsoButton.Click += new EventHandler(this.OnSaveQsoClick);
            // mainTabs
            this.mainTabs.Appearance = TabAppearance.Buttons;
            this.layoutPanel.SetColumnSpan(this.mainTabs, 2);
            this.mainTabs.Controls.Add(this.mapTab);
            this.mainTabs.Controls.Add(this.qsoTab);
            this.mainTabs.Controls.Add(this.clusterTab);
            this.mainTabs.Controls.Add(this.propagationTab);
            this.mainTabs.Controls.Add(this.wkdTab);
            this.mainTabs.Controls.Add(this.weatherTab);
            this.mainTabs.Dock = DockStyle.Fill;
            this.mainTabs.HotTrack = true;
            this.mainTabs.Location = new Point(3, 249);
            this.mainTabs.Name = "dje_zHV328Cgv8lJg";
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.Size = new Size(861, 327);
            this.mainTabs.TabIndex = 15;
            this.mainTabs.SelectedIndexChanged += new EventHandler(this.OnMainTabsSelectedIndexChanged);
            // mapTab
            this.mapTab.Controls.Add(this.propagationPanel);
            this.mapTab.Controls.Add(this.bandsGrid);
            this.mapTab.Location = new Point(4, 26);
            this.mapTab.Name = "dje_zBUxAGdn5g1ad";
            this.mapTab.Padding = new Padding(3);
            this.mapTab.Size = new Size(853, 297);
            this.mapTab.TabIndex = 2;
            this.mapTab.Text = "dje_zzR0iKxinfy7H";
            this.mapTab.UseVisualStyleBackColor = true;
            // propagationPanel
            this.propagationPanel.ColumnCount = 2;
            this.propagationPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.propagationPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.propagationPanel.Controls.Add(this.mapControl, 1, 0);
            this.propagationPanel.Controls.Add(this.mapImage, 0, 0);
            this.propagationPanel.Controls.Add(this.mapInfoLabel, 0, 1);
            this.propagationPanel.Dock = DockStyle.Fill;
            this.propagationPanel.Location = new Point(200, 3);
            this.propagationPanel.Name = "dje_zrNy0gobv3lC9";
            this.propagationPanel.RowCount = 2;
            this.propagationPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.propagationPanel.RowStyles.Add(new RowStyle());
            this.propagationPanel.Size = new Size(650, 291);
            this.propagationPanel.TabIndex = 3;
            // mapControl
            this.mapControl.Cursor = Cursors.Default;
            this.mapControl.Dock = DockStyle.Fill;
            this.mapControl.Font = new Font("dje_zpzqdPH53bnCY", 9F);
            this.mapControl.GridSquare = string.Empty;
            this.mapControl.GridsquarePrecision = 1;
            this.mapControl.Location = new Point(329, 3);
            this.mapControl.Margin = new Padding(4, 3, 4, 3);
            this.mapControl.MaxZoom = 18;
            this.mapControl.MinimumSize = new Size(385, 100);
            this.mapControl.MinZoom = 0;
            this.mapControl.Name = "dje_zqr45zcBPMuDn";
            this.propagationPanel.SetRowSpan(this.mapControl, 2);
            this.mapControl.Size = new Size(385, 285);
            this.mapControl.TabIndex = 2;
            this.mapControl.Zoom = 2D;
            // mapImage
            this.mapImage.AutoUpdate = true;
            this.mapImage.BorderStyle = BorderStyle.FixedSingle;
            this.mapImage.Dock = DockStyle.Fill;
            this.mapImage.HomeStation = (global::NORDABEX.Common.LatLong)resources.GetObject("$this.dje_zNJWGLLCU3PY995A_ejd.HomeStation");
            this.mapImage.Image = (global::System.Drawing.Image)resources.GetObject("$this.dje_zNJWGLLCU3PY995A_ejd.Image");
            this.mapImage.Location = new Point(3, 3);
            this.mapImage.MapMode = global::NORDABEX.Common.MapModeEnum.DX;
            this.mapImage.Name = "dje_z7LJIKKb50s3N";
            this.mapImage.Size = new Size(319, 264);
            this.mapImage.SizeMode = PictureBoxSizeMode.StretchImage;
            this.mapImage.TabIndex = 0;
            this.mapImage.TabStop = false;
            // mapInfoLabel
            this.mapInfoLabel.AutoSize = true;
            this.mapInfoLabel.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.mapInfoLabel.BorderStyle = BorderStyle.FixedSingle;
            this.mapInfoLabel.Dock = DockStyle.Fill;
            this.mapInfoLabel.Font = new Font("dje_zKl6sqoltiBbU", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.mapInfoLabel.ForeColor = Color.White;
            this.mapInfoLabel.Location = new Point(3, 270);
            this.mapInfoLabel.Name = "dje_zcnhZ0dcG1rYf";
            this.mapInfoLabel.Size = new Size(319, 21);
            this.mapInfoLabel.TabIndex = 3;
            // bandsGrid
            this.bandsGrid.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.bandsGrid.Dock = DockStyle.Left;
            this.bandsGrid.Font = new Font("dje_zpzqdPH53bnCY", 9F);
            this.bandsGrid.FontColor = Color.White;
            this.bandsGrid.Location = new Point(3, 3);
            this.bandsGrid.Margin = new Padding(4, 3, 4, 3);
            this.bandsGrid.Name = "dje_znq7DVqJx4Hni";
            this.bandsGrid.ShowDetach = false;
            this.bandsGrid.Size = new Size(197, 291);
            this.bandsGrid.TabIndex = 1;
            // qsoTab
            this.qsoTab.Controls.Add(this.qsoGrid);
            this.qsoTab.Location = new Point(4, 26);
            this.qsoTab.Name = "dje_zH5Zn4n2cigYY";
            this.qsoTab.Padding = new Padding(3);
            this.qsoTab.Size = new Size(853, 297);
            this.qsoTab.TabIndex = 0;
            this.qsoTab.Text = "dje_zBuuJRozpW3jn";
            this.qsoTab.UseVisualStyleBackColor = true;
            // qsoGrid
            this.qsoGrid.AllowDetach = false;
            this.qsoGrid.AllowUpdates = true;
            this.qsoGrid.AllowUserToDeleteRows = true;
            this.qsoGrid.AllowUserToRefresh = true;
            this.qsoGrid.AutonomousGrid = true;
            this.qsoGrid.Dock = DockStyle.Fill;
            this.qsoGrid.FixedQueryParameters = null;
            this.qsoGrid.FixedSortParameters = null;
            this.qsoGrid.Font = new Font("dje_zpzqdPH53bnCY", 9F);
            this.qsoGrid.GridName = "dje_zqY9TTZse3uz0";
            this.qsoGrid.Location = new Point(3, 3);
            this.qsoGrid.Margin = new Padding(4, 3, 4, 3);
            this.qsoGrid.Name = "dje_zJlYAfZQBv5Ex";
            this.qsoGrid.PreserveSelectionOnUpdate = false;
            this.qsoGrid.Size = new Size(847, 291);
            this.qsoGrid.StoreDataObject = false;
            this.qsoGrid.TabIndex = 0;
            this.qsoGrid.ToolStripBackColor = SystemColors.Control;
            this.qsoGrid.ToolStripForeColor = SystemColors.ControlText;
            // clusterTab
            this.clusterTab.Controls.Add(this.clusterView);
            this.clusterTab.Location = new Point(4, 26);
            this.clusterTab.Name = "dje_zkLESfXEJlEW2";
            this.clusterTab.Padding = new Padding(3);
            this.clusterTab.Size = new Size(853, 297);
            this.clusterTab.TabIndex = 1;
            this.clusterTab.Text = "dje_z3pYIZFrGivXT";
            this.clusterTab.UseVisualStyleBackColor = true;
            // clusterView
            this.clusterView.ClusterKey = "dje_zqY9TTZse3uz0";
            this.clusterView.ClusterTarget = EventSourceEnum.All;
            this.clusterView.CurrentBeam = ClusterBeamEnum.Unknown;
            this.clusterView.Dock = DockStyle.Fill;
            this.clusterView.Font = new Font("dje_zpzqdPH53bnCY", 9F);
            this.clusterView.Location = new Point(3, 3);
            this.clusterView.LongPath = true;
            this.clusterView.Margin = new Padding(4, 3, 4, 3);
            this.clusterView.Name = "dje_zkXaZ9YPIUPN7";
            this.clusterView.Size = new Size(847, 291);
            this.clusterView.TabIndex = 0;
            // propagationTab
            this.propagationTab.Controls.Add(this.voacapControl);
            this.propagationTab.Location = new Point(4, 26);
            this.propagationTab.Name = "dje_zetaGr3X6KWHQ";
            this.propagationTab.Padding = new Padding(3);
            this.propagationTab.Size = new Size(853, 297);
            this.propagationTab.TabIndex = 3;
            this.propagationTab.Text = "dje_zSLxzuThm71eK";
            this.propagationTab.UseVisualStyleBackColor = true;
            // voacapControl
            this.voacapControl.Dock = DockStyle.Fill;
            this.voacapControl.Font = new Font("dje_zpzqdPH53bnCY", 9F);
            this.voacapControl.Location = new Point(3, 3);
            this.voacapControl.Margin = new Padding(4, 3, 4, 3);
            this.voacapControl.MinimumSize = new Size(30, 30);
            this.voacapControl.Name = "dje_zRbH2nUxzAsJ2";
            this.voacapControl.Size = new Size(847, 291);
            this.voacapControl.TabIndex = 0;
            this.voacapControl.VoacapSource = VoacapSourceEnum.RemoteRig;
            // wkdTab
            this.wkdTab.Controls.Add(this.wkdView);
            this.wkdTab.Location = new Point(4, 26);
            this.wkdTab.Name = "dje_zdi8KdqhfucHZ";
            this.wkdTab.Padding = new Padding(3);
            this.wkdTab.Size = new Size(853, 297);
            this.wkdTab.TabIndex = 4;
            this.wkdTab.Text = "dje_zKoMu1eQ9MGzj";
            this.wkdTab.UseVisualStyleBackColor = true;
            // wkdView
            this.wkdView.AllowDetach = false;
            this.wkdView.AllowUpdates = true;
            this.wkdView.AllowUserToDeleteRows = false;
            this.wkdView.AllowUserToRefresh = false;
            this.wkdView.AutonomousGrid = false;
            this.wkdView.Dock = DockStyle.Fill;
            this.wkdView.FixedQueryParameters = null;
            this.wkdView.FixedSortParameters = null;
            this.wkdView.Font = new Font("dje_zpzqdPH53bnCY", 9F);
            this.wkdView.GridName = "dje_z3WajOs7YL7IF";
            this.wkdView.Location = new Point(3, 3);
            this.wkdView.Margin = new Padding(4, 3, 4, 3);
            this.wkdView.Name = "dje_zeGanZJvFD49c";
            this.wkdView.PreserveSelectionOnUpdate = false;
            this.wkdView.Size = new Size(847, 291);
            this.wkdView.StoreDataObject = false;
            this.wkdView.TabIndex = 0;
            this.wkdView.ToolStripBackColor = Color.SteelBlue;
            this.wkdView.ToolStripForeColor = Color.White;
            // weatherTab
            this.weatherTab.Controls.Add(this.weatherView);
            this.weatherTab.Location = new Point(4, 26);
            this.weatherTab.Name = "dje_zXdkJFQ21ljmm";
            this.weatherTab.Padding = new Padding(3);
            this.weatherTab.Size = new Size(853, 297);
            this.weatherTab.TabIndex = 5;
            this.weatherTab.Text = "dje_zbW3Pn5RIjWd2";
            this.weatherTab.UseVisualStyleBackColor = true;
            // weatherView
            this.weatherView.Dock = DockStyle.Fill;
            this.weatherView.EventBounded = true;
            this.weatherView.Font = new Font("dje_zpzqdPH53bnCY", 9F);
            this.weatherView.Location = new Point(3, 3);
            this.weatherView.Margin = new Padding(5, 3, 5, 3);
            this.weatherView.Name = "dje_zBsIY0YJy3fNm";
            this.weatherView.Size = new Size(847, 291);
            this.weatherView.TabIndex = 0;
            // bandsHeaderLabel
            this.bandsHeaderLabel.AutoSize = true;
            this.bandsHeaderLabel.ImeMode = ImeMode.NoControl;
            this.bandsHeaderLabel.Location = new Point(8, 77);
            this.bandsHeaderLabel.Name = "dje_z9XExt5jvnC6W";
            this.bandsHeaderLabel.Size = new Size(73, 14);
            this.bandsHeaderLabel.TabIndex = 58;
            this.bandsHeaderLabel.Text = "dje_zaswbQhsgEFC2";
            // layoutPanel
            this.layoutPanel.ColumnCount = 3;
            this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.layoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.layoutPanel.ColumnStyles.Add(new ColumnStyle());
            this.layoutPanel.Controls.Add(this.mainTabs, 0, 1);
            this.layoutPanel.Controls.Add(this.rulerView, 2, 1);
            this.layoutPanel.Controls.Add(this.statusBanner, 0, 0);
            this.layoutPanel.Dock = DockStyle.Fill;
            this.layoutPanel.Location = new Point(0, 55);
            this.layoutPanel.Name = "dje_z1y9q2CxeZs2H";
            this.layoutPanel.RowCount = 2;
            this.layoutPanel.RowStyles.Add(new RowStyle());
            this.layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.layoutPanel.Size = new Size(1135, 579);
            this.layoutPanel.TabIndex = 5;
            // rulerView
            this.rulerView.ActualBand = "dje_zlQD6nfDNPnit";
            this.rulerView.AutoScroll = true;
            this.rulerView.BandMapId = "dje_zqY9TTZse3uz0";
            this.rulerView.CenterFrequency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rulerView.ClusterTarget = EventSourceEnum.Both;
            this.rulerView.Dock = DockStyle.Fill;
            this.rulerView.Font = new Font("dje_zpzqdPH53bnCY", 9F);
            this.rulerView.Location = new Point(871, 249);
            this.rulerView.Margin = new Padding(4, 3, 4, 3);
            this.rulerView.MinimumSize = new Size(260, 30);
            this.rulerView.Name = "dje_zPkCfI3ExQvc4";
            this.rulerView.RigLocked = false;
            this.rulerView.RulerScale = 1;
            this.rulerView.Size = new Size(260, 327);
            this.rulerView.TabIndex = 22;
            // statusBanner
            this.statusBanner.CallsignTip = "dje_zaHGeaC0BGoAL";
            this.statusBanner.SetPower(0);
            this.statusBanner.SetCallsign(string.Empty);
            this.statusBanner.TitleText = "dje_zUg5to7cmtH5x";
            this.layoutPanel.SetColumnSpan(this.statusBanner, 3);
            this.statusBanner.Dock = DockStyle.Fill;
            this.statusBanner.Font = new Font("dje_zpzqdPH53bnCY", 9F);
            this.statusBanner.Location = new Point(4, 3);
            this.statusBanner.Margin = new Padding(4, 3, 4, 3);
            this.statusBanner.MinimumSize = new Size(0, 240);
            this.statusBanner.Name = "dje_zGRCBEJeJHBB9";
            this.statusBanner.EventSource = EventSourceEnum.All;
            this.statusBanner.ButtonsVisible = false;
            statusBanner.RightPanelVisible = true;
            this.statusBanner.Size = new Size(1127, 240);
            this.statusBanner.Tab1Text = "dje_zoZEOqg1WcO50";
            this.statusBanner.Tab2Text = "dje_zhDQegy6Vr7Qh";
            this.statusBanner.Tab3Text = "dje_zhWccfSEibvbe";
            this.statusBanner.Tab4Text = "dje_zdQm5fwPfrIRv";
            this.statusBanner.Tab5Text = StringLookup.GetString(-1050746153);
            this.statusBanner.TabIndex = 23;
            this.statusBanner.TabStop = false;
            statusBanner.SetSoftLock(false);
            // MainForm
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1164, 658);
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.secondToolStrip);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.mainMenu);
            this.Controls.Add(this.statusStrip);
            this.Font = new Font("dje_zpzqdPH53bnCY", 9F);
            this.Icon = (global::System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MainMenuStrip = this.mainMenu;
            this.Margin = new Padding(4, 3, 4, 3);
            this.MinimumSize = new Size(800, 500);
            this.Name = "dje_zz0M6DNExYCfo";
            this.Text = "dje_zW6Pld46hTuBW";
            this.Activated += new EventHandler(this.OnFocusedEntryChanged);
            this.FormClosing += new FormClosingEventHandler(this.HandleFormClosing);
            this.Load += new EventHandler(this.CheckProgramConfiguration);
            this.Shown += new EventHandler(this.OpenStartupWindows);
            this.KeyDown += new KeyEventHandler(this.OnMainFormKeyDown);
            this.KeyUp += new KeyEventHandler(this.OnMainFormKeyUp);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.secondToolStrip.ResumeLayout(false);
            this.secondToolStrip.PerformLayout();
            this.mainTabs.ResumeLayout(false);
            this.mapTab.ResumeLayout(false);
            this.propagationPanel.ResumeLayout(false);
            this.propagationPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mapImage)).EndInit();
            this.qsoTab.ResumeLayout(false);
            this.clusterTab.ResumeLayout(false);
            this.propagationTab.ResumeLayout(false);
            this.wkdTab.ResumeLayout(false);
            this.weatherTab.ResumeLayout(false);
            this.layoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
