/*
 * Builds the main window's menus, toolbars, status strip, tabs and layout, and wires their events;
 * several menu handlers bring an already open form of the same type forward instead of creating
 * another.
 */
#region Using Directives

using NORDABEX.AW;
using NORDABEX.Cluster;
using NORDABEX.Common;
using NORDABEX.VOACAP;
using NORDABEX.Controls;
using NORDABEX.Controls.ExportControl;
using NORDABEX.Controls.UtilityControl;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BL;
using NORDABEX.BL.CAT;
using NORDABEX.BL.INIT;

#endregion

public sealed partial class MainForm : NORDABEXFormBase
{
    #region Methods

    /// <summary>
    /// Layout stays suspended until every child is configured. On Load, an invalid or missing
    /// RunningConfig opens the profile dialog. KeyDown, when the PTT key is enabled and matches,
    /// turns PTT on, or in toggle mode flips it by OnAir.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
        this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.qsoDeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.qsoExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.mapOptionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.qsoSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.windowsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.mapRefreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.tileSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.wkdFileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.wkdFirstSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.contestMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.catDisconnectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.clusterSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.clusterConnectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.clusterFilterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.clusterDisconnectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.clusterSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.clusterFirstSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.clusterLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.wkdSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.wkdMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.wkdRefreshMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.wkdSearchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.rotatorHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.languageMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.rotatorCommandMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.bearingMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.elevationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.trackMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.sunMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.tileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.beamMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.logbookImportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.mapMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.audioRecordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.mapSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.mapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.azimuthMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.mapExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.catStatusMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.qsoEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.wkdExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.voacapHelpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapButton = new System.Windows.Forms.ToolStripMenuItem();
        this.wkdSecondSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.wkdFilterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.helpContentsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.exitSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.quitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.bandMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.moonMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.beaconMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.propagationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.solarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.solarSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.rotatorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.rotatorSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.rulerSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.trackSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.catMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapOpenMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapSaveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.catSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.catConnectMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.catLogMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapRunMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.restartMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapCloseMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.rulerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.modeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.viewMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.mapZoomMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.mapSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.LogLevelComboBox = new System.Windows.Forms.ToolStripComboBox();
        this.LogUdpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.updateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.LogTalkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.logLevelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.spotMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.clusterClearMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.windowsSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.logbookMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.audioMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.audioSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.all = new System.Windows.Forms.ToolStripMenuItem();
        this.cascadeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.logbookExportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.clusterSecondSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.audioPlayMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.clusterWindowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.audioSeparator = new System.Windows.Forms.ToolStripSeparator();
        this.voacapPrintMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.commandTextBox = new System.Windows.Forms.ToolStripTextBox();
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.mapStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.mapCoordLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.frequencyLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.modeLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.catStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.qsoCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.voacapStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.networkStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.wkdCountLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.pttStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.clockLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusTextLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.PathStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.mainToolStrip = new System.Windows.Forms.ToolStrip();
        this.connectButton = new System.Windows.Forms.ToolStripButton();
        this.mapZoomButton = new System.Windows.Forms.ToolStripButton();
        this.mapToggleButton = new System.Windows.Forms.ToolStripButton();
        this.rotatorButton = new System.Windows.Forms.ToolStripButton();
        this.catButton = new System.Windows.Forms.ToolStripButton();
        this.connectionIndicatorButton = new System.Windows.Forms.ToolStripButton();
        this.voacapToolButton = new System.Windows.Forms.ToolStripButton();
        this.secondaryToolStrip = new System.Windows.Forms.ToolStrip();
        this.pttButton = new System.Windows.Forms.ToolStripButton();
        this.MapToolButton = new System.Windows.Forms.ToolStripButton();
        this.rulerButton = new System.Windows.Forms.ToolStripButton();
        this.catToggleButton = new System.Windows.Forms.ToolStripButton();
        this.tuneButton = new System.Windows.Forms.ToolStripButton();
        this.MainTabControl = new System.Windows.Forms.TabControl();
        this.mapTabPage = new System.Windows.Forms.TabPage();
        this.voacapLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.MapControl = new NORDABEX.Controls.MapControl.UCMapControl();
        this.MapImage = new NORDABEX.Controls.MapControl.UCMapImage();
        this.SunTimesLabel = new System.Windows.Forms.Label();
        this.bandsGrid = new NORDABEX.Controls.Statistics.UCBandsGrid();
        this.qsoTabPage = new System.Windows.Forms.TabPage();
        this.qsoGrid = new NORDABEX.Controls.QsoControl.UCQsoGrid();
        this.clusterTabPage = new System.Windows.Forms.TabPage();
        this.clusterPanel = new NORDABEX.Cluster.UCCluster();
        this.voacapTabPage = new System.Windows.Forms.TabPage();
        this.VoacapControl = new NORDABEX.VOACAP.UCVoacap();
        this.wkdTabPage = new System.Windows.Forms.TabPage();
        this.wkdPanel = new NORDABEX.Controls.QSOControl.UCWkdBefore();
        this.mapInfoLabel = new System.Windows.Forms.Label();
        this.mainLayout = new System.Windows.Forms.TableLayoutPanel();
        this.clusterRuler = new NORDABEX.Cluster.UCClusterRuler();
        this.StationData = new QsoEntryControl();
        this.mainMenuStrip.SuspendLayout();
        this.statusStrip.SuspendLayout();
        this.mainToolStrip.SuspendLayout();
        this.secondaryToolStrip.SuspendLayout();
        this.MainTabControl.SuspendLayout();
        this.mapTabPage.SuspendLayout();
        this.voacapLayoutPanel.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.MapImage)).BeginInit();
        this.qsoTabPage.SuspendLayout();
        this.clusterTabPage.SuspendLayout();
        this.voacapTabPage.SuspendLayout();
        this.wkdTabPage.SuspendLayout();
        this.mainLayout.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainMenuStrip
        // 
        this.mainMenuStrip.Items.AddRange(new ToolStripItem[] {
        this.fileMenuItem,
        this.contestMenuItem,
        this.rotatorHelpMenuItem,
        this.bearingMenuItem,
        this.azimuthMenuItem,
        this.bandMenuItem,
        this.viewMenuItem,
        this.commandTextBox});
        this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
        this.mainMenuStrip.Name = "MainMenu";
        this.mainMenuStrip.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
        this.mainMenuStrip.Size = new System.Drawing.Size(1164, 24);
        this.mainMenuStrip.TabIndex = 0;
        this.mainMenuStrip.Text = "MainMenu";
        // 
        // fileMenuItem
        // 
        this.fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.qsoDeleteMenuItem,
        this.qsoExportMenuItem,
        this.mapOptionsMenuItem,
        this.qsoSeparator,
        this.windowsMenuItem,
        this.mapRefreshMenuItem,
        this.tileSeparator,
        this.wkdFileMenuItem,
        this.wkdFirstSeparator,
        this.exitMenuItem});
        this.fileMenuItem.Name = "openToolStripMenuItem";
        this.fileMenuItem.Size = new System.Drawing.Size(37, 20);
        this.fileMenuItem.Text = "FILE";
        // 
        // qsoDeleteMenuItem
        // 
        this.qsoDeleteMenuItem.Image = Resources2.StartIcon;
        this.qsoDeleteMenuItem.Name = "profileManagerToolStripMenuItem";
        this.qsoDeleteMenuItem.Size = new System.Drawing.Size(183, 22);
        this.qsoDeleteMenuItem.Text = "Profile Manager";
        this.qsoDeleteMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            ShowUserProfileDialog("ProfileManager");
        });
        // 
        // qsoExportMenuItem
        // 
        this.qsoExportMenuItem.Image = Resources2.StopIcon;
        this.qsoExportMenuItem.Name = "configurationHistoryToolStripMenuItem";
        this.qsoExportMenuItem.Size = new System.Drawing.Size(183, 22);
        this.qsoExportMenuItem.Text = "Configuration History";
        this.qsoExportMenuItem.Click += new System.EventHandler(DisconnectDatabase_Click);
        // 
        // mapOptionsMenuItem
        // 
        this.mapOptionsMenuItem.Image = Resources2.BackupIcon;
        this.mapOptionsMenuItem.Name = "calculatorToolStripMenuItem";
        this.mapOptionsMenuItem.Size = new System.Drawing.Size(183, 22);
        this.mapOptionsMenuItem.Text = "Calculator";
        this.mapOptionsMenuItem.Click += new System.EventHandler(BackupDatabase_Click);
        // 
        // qsoSeparator
        // 
        this.qsoSeparator.Name = "FL";
        this.qsoSeparator.Size = new System.Drawing.Size(180, 6);
        // 
        // windowsMenuItem
        // 
        this.windowsMenuItem.Name = "exportToolStripMenuItem";
        this.windowsMenuItem.Size = new System.Drawing.Size(183, 22);
        this.windowsMenuItem.Text = "Export log in CSV";
        this.windowsMenuItem.Click += new System.EventHandler(OpenSecondaryForm_Click);
        // 
        // mapRefreshMenuItem
        // 
        this.mapRefreshMenuItem.Name = "importFormatToolStripMenuItem";
        this.mapRefreshMenuItem.Size = new System.Drawing.Size(183, 22);
        this.mapRefreshMenuItem.Text = "Import log from CSV";
        this.mapRefreshMenuItem.Click += new System.EventHandler(OpenExportAdifForm_Click);
        // 
        // tileSeparator
        // 
        this.tileSeparator.Name = "toolStripSeparator10";
        this.tileSeparator.Size = new System.Drawing.Size(180, 6);
        // 
        // wkdFileMenuItem
        // 
        this.wkdFileMenuItem.Name = "wkdFileMenuItem";
        this.wkdFileMenuItem.Size = new System.Drawing.Size(183, 22);
        this.wkdFileMenuItem.Text = "CSV Export";
        this.wkdFileMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            try
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.GetType() == typeof(ExportCSVForm))
                    {
                        openForm.Show();
                        openForm.Activate();
                        openForm.BringToFront();
                        openForm.TopLevel = true;
                        return;
                    }
                }
                ExportCSVForm exportForm = new ExportCSVForm();
                exportForm.Show();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        });
        // 
        // wkdFirstSeparator
        // 
        this.wkdFirstSeparator.Name = "wkdFirstSeparator";
        this.wkdFirstSeparator.Size = new System.Drawing.Size(180, 6);
        // 
        // exitMenuItem
        // 
        this.exitMenuItem.Name = "quitToolStripMenuItem";
        this.exitMenuItem.Size = new System.Drawing.Size(183, 22);
        this.exitMenuItem.Text = "Quit";
        this.exitMenuItem.Click += new System.EventHandler(Exit_Click);
        // 
        // contestMenuItem
        // 
        this.contestMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.aboutMenuItem,
        this.catDisconnectMenuItem,
        this.clusterSeparator,
        this.clusterConnectMenuItem,
        this.wkdSeparator,
        this.wkdMenuItem});
        this.contestMenuItem.Enabled = false;
        this.contestMenuItem.Name = "toolsToolStripMenuItem";
        this.contestMenuItem.Size = new System.Drawing.Size(64, 20);
        this.contestMenuItem.Text = "TOOLS";
        // 
        // aboutMenuItem
        // 
        this.aboutMenuItem.Image = Resources2.ReloadIcon;
        this.aboutMenuItem.Name = "aboutMenuItem";
        this.aboutMenuItem.Size = new System.Drawing.Size(143, 22);
        this.aboutMenuItem.Text = "Reload";
        this.aboutMenuItem.Click += new System.EventHandler(Reload_Click);
        // 
        // catDisconnectMenuItem
        // 
        this.catDisconnectMenuItem.Image = Resources2.ClusterRulerIcon;
        this.catDisconnectMenuItem.Name = "clusterRulerToolstripButton";
        this.catDisconnectMenuItem.Size = new System.Drawing.Size(143, 22);
        this.catDisconnectMenuItem.Text = "Cluster Ruler Window";
        this.catDisconnectMenuItem.Click += new System.EventHandler(OpenClusterRulerForm_Click);
        // 
        // clusterSeparator
        // 
        this.clusterSeparator.Name = "clusterSeparator";
        this.clusterSeparator.Size = new System.Drawing.Size(140, 6);
        // 
        // clusterConnectMenuItem
        // 
        this.clusterConnectMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.clusterFilterMenuItem,
        this.clusterDisconnectMenuItem,
        this.clusterSettingsMenuItem,
        this.clusterFirstSeparator,
        this.clusterLogMenuItem});
        this.clusterConnectMenuItem.Name = "CATToolStripMenuItem";
        this.clusterConnectMenuItem.Size = new System.Drawing.Size(143, 22);
        this.clusterConnectMenuItem.Text = "Radio";
        // 
        // clusterFilterMenuItem
        // 
        this.clusterFilterMenuItem.Name = "clusterFilterMenuItem";
        this.clusterFilterMenuItem.Size = new System.Drawing.Size(176, 22);
        this.clusterFilterMenuItem.Text = "Show CAT";
        this.clusterFilterMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => { CatManagementHub.ShowCAT(); });
        // 
        // clusterDisconnectMenuItem
        // 
        this.clusterDisconnectMenuItem.Image = Resources2.StartIcon;
        this.clusterDisconnectMenuItem.Name = "toolStripMenuItem2";
        this.clusterDisconnectMenuItem.Size = new System.Drawing.Size(176, 22);
        this.clusterDisconnectMenuItem.Text = "CAT Start";
        this.clusterDisconnectMenuItem.Click += new System.EventHandler(StartCatAsync_Click);
        // 
        // clusterSettingsMenuItem
        // 
        this.clusterSettingsMenuItem.Enabled = false;
        this.clusterSettingsMenuItem.Image = Resources2.StopIcon;
        this.clusterSettingsMenuItem.Name = "stopCATToolStripMenuItem";
        this.clusterSettingsMenuItem.Size = new System.Drawing.Size(176, 22);
        this.clusterSettingsMenuItem.Text = "CAT Stop";
        this.clusterSettingsMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => { CatManagementHub.StopCAT("19ba848c-d93a-48c2-9a35-1b0254606e0f"); });
        // 
        // clusterFirstSeparator
        // 
        this.clusterFirstSeparator.Name = "clusterFirstSeparator";
        this.clusterFirstSeparator.Size = new System.Drawing.Size(173, 6);
        // 
        // clusterLogMenuItem
        // 
        this.clusterLogMenuItem.Name = "clusterLogMenuItem";
        this.clusterLogMenuItem.Size = new System.Drawing.Size(176, 22);
        this.clusterLogMenuItem.Text = "External CAT";
        this.clusterLogMenuItem.Click += new System.EventHandler(OpenExternalCatForm_Click);
        // 
        // wkdSeparator
        // 
        this.wkdSeparator.Name = "wkdSeparator";
        this.wkdSeparator.Size = new System.Drawing.Size(140, 6);
        // 
        // wkdMenuItem
        // 
        this.wkdMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.wkdRefreshMenuItem,
        this.wkdSearchMenuItem});
        this.wkdMenuItem.Name = "fldigiToolStripMenuItem";
        this.wkdMenuItem.Size = new System.Drawing.Size(143, 22);
        this.wkdMenuItem.Text = "Fldigi";
        // 
        // wkdRefreshMenuItem
        // 
        this.wkdRefreshMenuItem.Name = "wkdRefreshMenuItem";
        this.wkdRefreshMenuItem.Size = new System.Drawing.Size(133, 22);
        this.wkdRefreshMenuItem.Text = "Start Fldigi";
        this.wkdRefreshMenuItem.Click += new System.EventHandler(StartFldigi_Click);
        // 
        // wkdSearchMenuItem
        // 
        this.wkdSearchMenuItem.Enabled = false;
        this.wkdSearchMenuItem.Name = "wkdSearchMenuItem";
        this.wkdSearchMenuItem.Size = new System.Drawing.Size(133, 22);
        this.wkdSearchMenuItem.Text = "Stop Fldigi";
        this.wkdSearchMenuItem.Click += new System.EventHandler(StopFldigi_Click);
        // 
        // rotatorHelpMenuItem
        // 
        this.rotatorHelpMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.languageMenuItem,
        this.rotatorCommandMenuItem});
        this.rotatorHelpMenuItem.Name = "viewToolStripMenuItem";
        this.rotatorHelpMenuItem.Size = new System.Drawing.Size(60, 20);
        this.rotatorHelpMenuItem.Text = "UTILS";
        // 
        // languageMenuItem
        // 
        this.languageMenuItem.Image = Resources2.ContestIcon;
        this.languageMenuItem.Name = "languageMenuItem";
        this.languageMenuItem.Size = new System.Drawing.Size(159, 22);
        this.languageMenuItem.Text = "Contest Mode";
        this.languageMenuItem.Click += new System.EventHandler(ToggleContestMode_Click);
        // 
        // rotatorCommandMenuItem
        // 
        this.rotatorCommandMenuItem.Name = "rotatorCommandMenuItem";
        this.rotatorCommandMenuItem.Size = new System.Drawing.Size(159, 22);
        this.rotatorCommandMenuItem.Text = "Grid Tools";
        this.rotatorCommandMenuItem.Click += new System.EventHandler(OpenGgForm_Click);
        // 
        // bearingMenuItem
        // 
        this.bearingMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.elevationMenuItem,
        this.trackMenuItem,
        this.sunMenuItem,
        this.tileMenuItem,
        this.beamMenuItem,
        this.voacapSettingsMenuItem,
        this.logbookImportMenuItem,
        this.mapMenuSeparator,
        this.audioRecordMenuItem,
        this.mapSettingsMenuItem,
        this.mapMenuItem});
        this.bearingMenuItem.Name = "bearingMenuItem";
        this.bearingMenuItem.Size = new System.Drawing.Size(44, 20);
        this.bearingMenuItem.Text = "VIEW";
        // 
        // elevationMenuItem
        // 
        this.elevationMenuItem.Name = "elevationMenuItem";
        this.elevationMenuItem.Size = new System.Drawing.Size(170, 22);
        this.elevationMenuItem.Text = "Filtered Statistics";
        this.elevationMenuItem.Click += new System.EventHandler(OpenFilteredStatistics_Click);
        // 
        // trackMenuItem
        // 
        this.trackMenuItem.Name = "trackMenuItem";
        this.trackMenuItem.Size = new System.Drawing.Size(170, 22);
        this.trackMenuItem.Text = "Band Statistics";
        this.trackMenuItem.Click += new System.EventHandler(OpenYForm_Click);
        // 
        // sunMenuItem
        // 
        this.sunMenuItem.Image = Resources2.ConfigurationIcon;
        this.sunMenuItem.Name = "sunMenuItem";
        this.sunMenuItem.Size = new System.Drawing.Size(170, 22);
        this.sunMenuItem.Text = "Configuration";
        this.sunMenuItem.Click += new System.EventHandler(RunAssCommand_Click);
        // 
        // tileMenuItem
        // 
        this.tileMenuItem.Name = "tileMenuItem";
        this.tileMenuItem.Size = new System.Drawing.Size(170, 22);
        this.tileMenuItem.Text = "Queue Commands";
        this.tileMenuItem.Click += new System.EventHandler(RunAsqCommand_Click);
        // 
        // beamMenuItem
        // 
        this.beamMenuItem.Name = "beamMenuItem";
        this.beamMenuItem.Size = new System.Drawing.Size(170, 22);
        this.beamMenuItem.Text = "Grid Info";
        this.beamMenuItem.Click += new System.EventHandler(OpenGiForm_Click);
        // 
        // voacapSettingsMenuItem
        // 
        this.voacapSettingsMenuItem.Name = "voacapSettingsMenuItem";
        this.voacapSettingsMenuItem.Size = new System.Drawing.Size(170, 22);
        this.voacapSettingsMenuItem.Text = "Frequency List";
        this.voacapSettingsMenuItem.Click += new System.EventHandler(OpenFlForm_Click);
        // 
        // logbookImportMenuItem
        // 
        this.logbookImportMenuItem.Name = "logbookImportMenuItem";
        this.logbookImportMenuItem.Size = new System.Drawing.Size(170, 22);
        this.logbookImportMenuItem.Text = "Memory Reminder";
        this.logbookImportMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            try
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.GetType() == typeof(MemoryReminderForm))
                    {
                        openForm.Show();
                        openForm.Activate();
                        openForm.BringToFront();
                        openForm.TopLevel = true;
                        return;
                    }
                }
                MemoryReminderForm reminderForm = new MemoryReminderForm();
                reminderForm.Show();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        });
        // 
        // mapMenuSeparator
        // 
        this.mapMenuSeparator.Name = "mapMenuSeparator";
        this.mapMenuSeparator.Size = new System.Drawing.Size(167, 6);
        // 
        // audioRecordMenuItem
        // 
        this.audioRecordMenuItem.Name = "audioRecordMenuItem";
        this.audioRecordMenuItem.Size = new System.Drawing.Size(170, 22);
        this.audioRecordMenuItem.Text = "Cross Check";
        this.audioRecordMenuItem.Click += new System.EventHandler(OpenXForm_Click);
        // 
        // mapSettingsMenuItem
        // 
        this.mapSettingsMenuItem.Name = "wkdBeforeDisplayBarButtonItem";
        this.mapSettingsMenuItem.Size = new System.Drawing.Size(170, 22);
        this.mapSettingsMenuItem.Text = "Worked Before";
        this.mapSettingsMenuItem.Click += new System.EventHandler(OpenWorkedBeforeForm_Click);
        // 
        // mapMenuItem
        // 
        this.mapMenuItem.Name = "clusterToolStripMenuItem";
        this.mapMenuItem.Size = new System.Drawing.Size(170, 22);
        this.mapMenuItem.Text = "Cluster";
        this.mapMenuItem.Click += new System.EventHandler(OpenClusterForm_Click);
        // 
        // azimuthMenuItem
        // 
        this.azimuthMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.mapExportMenuItem,
        this.catStatusMenuItem,
        this.qsoEditMenuItem,
        this.voacapExportMenuItem,
        this.wkdExportMenuItem,
        this.voacapSeparator,
        this.voacapHelpMenuItem,
        this.voacapButton,
        this.wkdSecondSeparator,
        this.wkdFilterMenuItem,
        this.helpContentsMenuItem,
        this.exitSeparator,
        this.quitMenuItem});
        this.azimuthMenuItem.Name = "azimuthMenuItem";
        this.azimuthMenuItem.Size = new System.Drawing.Size(58, 20);
        this.azimuthMenuItem.Text = "EXTRAS";
        // 
        // mapExportMenuItem
        // 
        this.mapExportMenuItem.Image = Resources2.GridIcon;
        this.mapExportMenuItem.Name = "mapExportMenuItem";
        this.mapExportMenuItem.Size = new System.Drawing.Size(203, 22);
        this.mapExportMenuItem.Text = "Gridsquare Viewer";
        this.mapExportMenuItem.Click += new System.EventHandler(OpenGvForm_Click);
        // 
        // catStatusMenuItem
        // 
        this.catStatusMenuItem.Image = Resources2.ToolsIcon;
        this.catStatusMenuItem.Name = "catStatusMenuItem";
        this.catStatusMenuItem.Size = new System.Drawing.Size(203, 22);
        this.catStatusMenuItem.Text = "Analysis";
        this.catStatusMenuItem.Click += new System.EventHandler(OpenAaForm_Click);
        // 
        // qsoEditMenuItem
        // 
        this.qsoEditMenuItem.Name = "awardsManagerFaltBarButtonItem";
        this.qsoEditMenuItem.Size = new System.Drawing.Size(203, 22);
        this.qsoEditMenuItem.Text = "Awards Manager";
        this.qsoEditMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            try
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.GetType() == typeof(FormAwardManager))
                    {
                        openForm.Show();
                        openForm.Activate();
                        openForm.BringToFront();
                        return;
                    }
                }
                FormAwardManager awardManager = new FormAwardManager();
                awardManager.Show();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        });
        // 
        // voacapExportMenuItem
        // 
        this.voacapExportMenuItem.Name = "voacapExportMenuItem";
        this.voacapExportMenuItem.Size = new System.Drawing.Size(203, 22);
        this.voacapExportMenuItem.Text = "Print Logbook";
        this.voacapExportMenuItem.Click += new System.EventHandler(OpenPrintLogbook_Click);
        // 
        // wkdExportMenuItem
        // 
        this.wkdExportMenuItem.Name = "wkdExportMenuItem";
        this.wkdExportMenuItem.Size = new System.Drawing.Size(203, 22);
        this.wkdExportMenuItem.Text = "Band Notes";
        this.wkdExportMenuItem.Click += new System.EventHandler(OpenBnForm_Click);
        // 
        // voacapSeparator
        // 
        this.voacapSeparator.Name = "voacapSeparator";
        this.voacapSeparator.Size = new System.Drawing.Size(200, 6);
        // 
        // voacapHelpMenuItem
        // 
        this.voacapHelpMenuItem.Name = "voacapHelpMenuItem";
        this.voacapHelpMenuItem.Size = new System.Drawing.Size(203, 22);
        this.voacapHelpMenuItem.Text = "Label Definition";
        this.voacapHelpMenuItem.Click += new System.EventHandler(OpenLabelDefinition_Click);
        // 
        // voacapButton
        // 
        this.voacapButton.Name = "voacapButton";
        this.voacapButton.Size = new System.Drawing.Size(203, 22);
        this.voacapButton.Text = "Print Labels";
        this.voacapButton.Click += new System.EventHandler(OpenLabelPrintForm);
        // 
        // wkdSecondSeparator
        // 
        this.wkdSecondSeparator.Name = "wkdSecondSeparator";
        this.wkdSecondSeparator.Size = new System.Drawing.Size(200, 6);
        // 
        // wkdFilterMenuItem
        // 
        this.wkdFilterMenuItem.Name = "wkdFilterMenuItem";
        this.wkdFilterMenuItem.Size = new System.Drawing.Size(203, 22);
        this.wkdFilterMenuItem.Text = "Program Panel";
        this.wkdFilterMenuItem.Click += new System.EventHandler(OpenProgramPanel);
        // 
        // helpContentsMenuItem
        // 
        this.helpContentsMenuItem.Name = "helpContentsMenuItem";
        this.helpContentsMenuItem.Size = new System.Drawing.Size(203, 22);
        this.helpContentsMenuItem.Text = "Talk";
        this.helpContentsMenuItem.Click += new System.EventHandler(OpenTalkForm);
        // 
        // exitSeparator
        // 
        this.exitSeparator.Name = "exitSeparator";
        this.exitSeparator.Size = new System.Drawing.Size(200, 6);
        // 
        // quitMenuItem
        // 
        this.quitMenuItem.Name = "quitMenuItem";
        this.quitMenuItem.Size = new System.Drawing.Size(203, 22);
        this.quitMenuItem.Text = "Generate Web Pages";
        this.quitMenuItem.Click += new System.EventHandler(GenerateWebPages);
        // 
        // bandMenuItem
        // 
        this.bandMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.moonMenuItem,
        this.catSettingsMenuItem,
        this.voacapCloseMenuItem,
        this.rulerMenuItem,
        this.modeMenuItem});
        this.bandMenuItem.Name = "bandMenuItem";
        this.bandMenuItem.Size = new System.Drawing.Size(61, 20);
        this.bandMenuItem.Text = "ONLINE";
        // 
        // moonMenuItem
        // 
        this.moonMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.beaconMenuItem,
        this.propagationMenuItem,
        this.voacapMenuItem,
        this.solarMenuItem,
        this.solarSeparator,
        this.rotatorMenuItem,
        this.rotatorSettingsMenuItem,
        this.rulerSettingsMenuItem,
        this.trackSeparator,
        this.catMenuItem,
        this.voacapOpenMenuItem,
        this.voacapSaveMenuItem});
        this.moonMenuItem.Name = "moonMenuItem";
        this.moonMenuItem.Size = new System.Drawing.Size(197, 22);
        this.moonMenuItem.Text = "Scheduler";
        // 
        // beaconMenuItem
        // 
        this.beaconMenuItem.Name = "beaconMenuItem";
        this.beaconMenuItem.Size = new System.Drawing.Size(172, 22);
        this.beaconMenuItem.Text = "Update Clublog";
        this.beaconMenuItem.Click += new System.EventHandler(UpdateClublog);
        // 
        // propagationMenuItem
        // 
        this.propagationMenuItem.Name = "propagationMenuItem";
        this.propagationMenuItem.Size = new System.Drawing.Size(172, 22);
        this.propagationMenuItem.Text = "Force Task 200";
        this.propagationMenuItem.Click += new System.EventHandler(ForceScheduleActivity200);
        // 
        // voacapMenuItem
        // 
        this.voacapMenuItem.Name = "voacapMenuItem";
        this.voacapMenuItem.Size = new System.Drawing.Size(172, 22);
        this.voacapMenuItem.Text = "Force Task 500";
        this.voacapMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            if (ProgramStorage.IsProcessRunning("voacapw", string.Empty))
                return;

            try
            {
                ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.UpdatePropagation);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        });
        // 
        // solarMenuItem
        // 
        this.solarMenuItem.Name = "solarMenuItem";
        this.solarMenuItem.Size = new System.Drawing.Size(172, 22);
        this.solarMenuItem.Text = "Force Task 600";
        this.solarMenuItem.Click += new System.EventHandler(ForceScheduleActivity600);
        // 
        // solarSeparator
        // 
        this.solarSeparator.Name = "solarSeparator";
        this.solarSeparator.Size = new System.Drawing.Size(169, 6);
        // 
        // rotatorMenuItem
        // 
        this.rotatorMenuItem.Name = "rotatorMenuItem";
        this.rotatorMenuItem.Size = new System.Drawing.Size(172, 22);
        this.rotatorMenuItem.Text = "Force Task 1100";
        this.rotatorMenuItem.Click += new System.EventHandler(ForceScheduleActivity1100);
        // 
        // rotatorSettingsMenuItem
        // 
        this.rotatorSettingsMenuItem.Name = "rotatorSettingsMenuItem";
        this.rotatorSettingsMenuItem.Size = new System.Drawing.Size(172, 22);
        this.rotatorSettingsMenuItem.Text = "Force Task 1000";
        this.rotatorSettingsMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            try
            {
                ProgramStorage.ProgramScheduler.ForcedSchedules.Enqueue(ScheduleActivityEnum.UpdateDatabases);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        });
        // 
        // rulerSettingsMenuItem
        // 
        this.rulerSettingsMenuItem.Name = "rulerSettingsMenuItem";
        this.rulerSettingsMenuItem.Size = new System.Drawing.Size(172, 22);
        this.rulerSettingsMenuItem.Text = "Force Task 1800";
        this.rulerSettingsMenuItem.Click += new System.EventHandler(ForceScheduleActivity1800);
        // 
        // trackSeparator
        // 
        this.trackSeparator.Name = "trackSeparator";
        this.trackSeparator.Size = new System.Drawing.Size(169, 6);
        // 
        // catMenuItem
        // 
        this.catMenuItem.Name = "catMenuItem";
        this.catMenuItem.Size = new System.Drawing.Size(172, 22);
        this.catMenuItem.Text = "Force Task 700";
        this.catMenuItem.Click += new System.EventHandler(ForceScheduleActivity700);
        // 
        // voacapOpenMenuItem
        // 
        this.voacapOpenMenuItem.Name = "voacapOpenMenuItem";
        this.voacapOpenMenuItem.Size = new System.Drawing.Size(172, 22);
        this.voacapOpenMenuItem.Text = "Update IOTA";
        this.voacapOpenMenuItem.Click += new System.EventHandler(UpdateIota);
        // 
        // voacapSaveMenuItem
        // 
        this.voacapSaveMenuItem.Name = "voacapSaveMenuItem";
        this.voacapSaveMenuItem.Size = new System.Drawing.Size(172, 22);
        this.voacapSaveMenuItem.Text = "Update SOTA";
        this.voacapSaveMenuItem.Click += new System.EventHandler(UpdateSota);
        // 
        // catSettingsMenuItem
        // 
        this.catSettingsMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.catConnectMenuItem,
        this.catLogMenuItem,
        this.voacapRunMenuItem,
        this.restartMenuItem});
        this.catSettingsMenuItem.Name = "catSettingsMenuItem";
        this.catSettingsMenuItem.Size = new System.Drawing.Size(197, 22);
        this.catSettingsMenuItem.Text = "Synchronization";
        // 
        // catConnectMenuItem
        // 
        this.catConnectMenuItem.Name = "catConnectMenuItem";
        this.catConnectMenuItem.Size = new System.Drawing.Size(198, 22);
        this.catConnectMenuItem.Text = "Run Background Task";
        this.catConnectMenuItem.Click += new System.EventHandler(RunBackgroundTask_Click);
        // 
        // catLogMenuItem
        // 
        this.catLogMenuItem.Name = "catLogMenuItem";
        this.catLogMenuItem.Size = new System.Drawing.Size(198, 22);
        this.catLogMenuItem.Text = "Refresh";
        this.catLogMenuItem.Click += new System.EventHandler(RefreshApplication);
        // 
        // voacapRunMenuItem
        // 
        this.voacapRunMenuItem.Name = "voacapRunMenuItem";
        this.voacapRunMenuItem.Size = new System.Drawing.Size(198, 22);
        this.voacapRunMenuItem.Text = "Synchronize";
        this.voacapRunMenuItem.Click += new System.EventHandler(SyncAsync_Click);
        // 
        // restartMenuItem
        // 
        this.restartMenuItem.Name = "restartMenuItem";
        this.restartMenuItem.Size = new System.Drawing.Size(198, 22);
        this.restartMenuItem.Text = "Reset Cache";
        this.restartMenuItem.Click += new System.EventHandler(ResetCache);
        // 
        // voacapCloseMenuItem
        // 
        this.voacapCloseMenuItem.Name = "voacapCloseMenuItem";
        this.voacapCloseMenuItem.Size = new System.Drawing.Size(197, 22);
        this.voacapCloseMenuItem.Text = "Alerts";
        this.voacapCloseMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            try
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.GetType() == typeof(AlertsForm))
                    {
                        openForm.Show();
                        openForm.Activate();
                        openForm.BringToFront();
                        return;
                    }
                }
                AlertsForm alertsForm = new AlertsForm();
                alertsForm.Show();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        });
        // 
        // rulerMenuItem
        // 
        this.rulerMenuItem.Name = "rulerMenuItem";
        this.rulerMenuItem.Size = new System.Drawing.Size(197, 22);
        this.rulerMenuItem.Text = "File Manager";
        this.rulerMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            try
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.GetType() == typeof(FileManagerForm))
                    {
                        openForm.Show();
                        openForm.Activate();
                        openForm.BringToFront();
                        return;
                    }
                }
                FileManagerForm fileManager = new FileManagerForm();
                fileManager.Show();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        });
        // 
        // modeMenuItem
        // 
        this.modeMenuItem.Image = Resources2.ProfileIcon;
        this.modeMenuItem.Name = "modeMenuItem";
        this.modeMenuItem.Size = new System.Drawing.Size(197, 22);
        this.modeMenuItem.Text = "User Profile";
        this.modeMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            ShowUserProfileDialog("UserProfile");
        });
        // 
        // viewMenuItem
        // 
        this.viewMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.mapZoomMenuItem,
        this.mapSeparator,
        this.toolsMenuItem,
        this.helpMenuItem,
        this.logLevelMenuItem,
        this.spotMenuItem,
        this.clusterClearMenuItem,
        this.windowsSeparator,
        this.logbookMenuItem,
        this.audioMenuItem,
        this.cascadeMenuItem,
        this.logbookExportMenuItem,
        this.clusterSecondSeparator,
        this.audioPlayMenuItem,
        this.clusterWindowMenuItem,
        this.audioSeparator,
        this.voacapPrintMenuItem});
        this.viewMenuItem.Name = "helpToolStripMenuItem";
        this.viewMenuItem.Size = new System.Drawing.Size(44, 20);
        this.viewMenuItem.Text = "ABOUT";
        // 
        // mapZoomMenuItem
        // 
        this.mapZoomMenuItem.Name = "aboutProductSubMenu";
        this.mapZoomMenuItem.Size = new System.Drawing.Size(207, 22);
        this.mapZoomMenuItem.Text = "About";
        this.mapZoomMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            try
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.GetType() == typeof(AboutForm))
                    {
                        openForm.Show();
                        openForm.Owner = this;
                        openForm.TopMost = true;
                        openForm.Activate();
                        openForm.BringToFront();
                        return;
                    }
                }
                AboutForm aboutForm = new AboutForm();
                aboutForm.Show();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        });
        // 
        // mapSeparator
        // 
        this.mapSeparator.Name = "toolStripSeparator8";
        this.mapSeparator.Size = new System.Drawing.Size(204, 6);
        // 
        // toolsMenuItem
        // 
        this.toolsMenuItem.Name = "traceLoggerWindowToolStripMenuItem";
        this.toolsMenuItem.Size = new System.Drawing.Size(207, 22);
        this.toolsMenuItem.Text = "Log Viewer Window";
        this.toolsMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            try
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.GetType() == typeof(LogViewerForm))
                    {
                        openForm.Show();
                        openForm.Owner = this;
                        openForm.TopMost = true;
                        openForm.Activate();
                        openForm.BringToFront();
                        return;
                    }
                }
                LogViewerForm logViewer = new LogViewerForm();
                logViewer.Show();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        });
        // 
        // helpMenuItem
        // 
        this.helpMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.LogLevelComboBox,
        this.LogUdpMenuItem,
        this.updateMenuItem,
        this.LogTalkMenuItem});
        this.helpMenuItem.Name = "loggingToolStripMenuItem";
        this.helpMenuItem.Size = new System.Drawing.Size(207, 22);
        this.helpMenuItem.Text = "Logging";
        // 
        // LogLevelComboBox
        // 
        this.LogLevelComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
        this.LogLevelComboBox.Items.AddRange(new object[] {
        "EN",
        "ES",
        "PT"});
        this.LogLevelComboBox.Name = "languageToolStripMenuItem";
        this.LogLevelComboBox.Size = new System.Drawing.Size(121, 23);
        // 
        // LogUdpMenuItem
        // 
        this.LogUdpMenuItem.CheckOnClick = true;
        this.LogUdpMenuItem.Name = "traceLogEnabledBarButton";
        this.LogUdpMenuItem.Size = new System.Drawing.Size(212, 22);
        this.LogUdpMenuItem.Text = "Trace Log Enabled";
        this.LogUdpMenuItem.CheckedChanged += new System.EventHandler(SetLogUdp);
        // 
        // updateMenuItem
        // 
        this.updateMenuItem.CheckOnClick = true;
        this.updateMenuItem.Name = "catLoggingEnabledBarButton";
        this.updateMenuItem.Size = new System.Drawing.Size(212, 22);
        this.updateMenuItem.Text = "CAT Logging Enabled";
        this.updateMenuItem.CheckedChanged += new System.EventHandler((object sender, EventArgs a) => { LogWriter.LogCat = updateMenuItem.Checked; });
        // 
        // LogTalkMenuItem
        // 
        this.LogTalkMenuItem.Name = "LogTalkMenuItem";
        this.LogTalkMenuItem.Size = new System.Drawing.Size(212, 22);
        this.LogTalkMenuItem.Text = "Talk Logging";
        this.LogTalkMenuItem.Click += new System.EventHandler(SetLogTalk);
        // 
        // logLevelMenuItem
        // 
        this.logLevelMenuItem.Name = "openTraceLogBarButton";
        this.logLevelMenuItem.Size = new System.Drawing.Size(207, 22);
        this.logLevelMenuItem.Text = "Open Log file in Notepad";
        this.logLevelMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            try
            {
                Process.Start(LogWriter.CurrentLogFile);
            }
            catch (Exception exc)
            {
                LogWriter.Write("Error while opening Log file: ", exc);
            }
        });
        // 
        // spotMenuItem
        // 
        this.spotMenuItem.Name = "spotMenuItem";
        this.spotMenuItem.Size = new System.Drawing.Size(207, 22);
        this.spotMenuItem.Text = "Report";
        this.spotMenuItem.Click += new System.EventHandler(OpenReportForm);
        // 
        // clusterClearMenuItem
        // 
        this.clusterClearMenuItem.Name = "clusterClearMenuItem";
        this.clusterClearMenuItem.Size = new System.Drawing.Size(207, 22);
        this.clusterClearMenuItem.Text = "Open Log Folder";
        this.clusterClearMenuItem.Click += new System.EventHandler(OpenLogFolder);
        // 
        // windowsSeparator
        // 
        this.windowsSeparator.Name = "donationToolStripSeparator";
        this.windowsSeparator.Size = new System.Drawing.Size(204, 6);
        // 
        // logbookMenuItem
        // 
        this.logbookMenuItem.BackColor = System.Drawing.Color.PowderBlue;
        this.logbookMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
        this.logbookMenuItem.Image = Resources2.DonationIcon;
        this.logbookMenuItem.Name = "donationBarButtonItem";
        this.logbookMenuItem.Size = new System.Drawing.Size(207, 22);
        this.logbookMenuItem.Text = "Donation ";
        this.logbookMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            try
            {
                Process.Start(Constants.DonationLink);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        });
        // 
        // audioMenuItem
        // 
        this.audioMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
        this.audioSettingsMenuItem,
        this.all});
        this.audioMenuItem.Name = "aboutProductToolStripMenuItem";
        this.audioMenuItem.Size = new System.Drawing.Size(207, 22);
        this.audioMenuItem.Text = "Online Services";
        // 
        // audioSettingsMenuItem
        // 
        this.audioSettingsMenuItem.Name = "manageRegistrationToolStripMenuItem";
        this.audioSettingsMenuItem.Size = new System.Drawing.Size(190, 22);
        this.audioSettingsMenuItem.Text = "Manage Registration";
        this.audioSettingsMenuItem.Click += new System.EventHandler(RunDeferredAction);
        // 
        // all
        // 
        this.all.Name = "submitListenerToolStripMenuItem";
        this.all.Size = new System.Drawing.Size(190, 22);
        this.all.Text = "Submit Listener";
        this.all.Click += new System.EventHandler(RunBackgroundAction);
        // 
        // cascadeMenuItem
        // 
        this.cascadeMenuItem.Name = "cascadeMenuItem";
        this.cascadeMenuItem.Size = new System.Drawing.Size(207, 22);
        this.cascadeMenuItem.Text = "Open Config Folder";
        this.cascadeMenuItem.Click += new System.EventHandler(OpenConfigFolder);
        // 
        // logbookExportMenuItem
        // 
        this.logbookExportMenuItem.Name = "logbookExportMenuItem";
        this.logbookExportMenuItem.Size = new System.Drawing.Size(207, 22);
        this.logbookExportMenuItem.Text = "Open Config File";
        this.logbookExportMenuItem.Click += new System.EventHandler(OpenConfigFile);
        // 
        // clusterSecondSeparator
        // 
        this.clusterSecondSeparator.Name = "toolStripSeparator2";
        this.clusterSecondSeparator.Size = new System.Drawing.Size(204, 6);
        // 
        // audioPlayMenuItem
        // 
        this.audioPlayMenuItem.BackColor = System.Drawing.Color.Tan;
        this.audioPlayMenuItem.Name = "audioPlayMenuItem";
        this.audioPlayMenuItem.Size = new System.Drawing.Size(207, 22);
        this.audioPlayMenuItem.Text = "System Information";
        this.audioPlayMenuItem.Click += new System.EventHandler((object sender, EventArgs a) => {
            try
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.GetType() == typeof(SystemInfoForm))
                    {
                        openForm.Show();
                        openForm.Activate();
                        openForm.BringToFront();
                        return;
                    }
                }
                SystemInfoForm systemInfo = new SystemInfoForm();
                systemInfo.Show();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        });
        // 
        // clusterWindowMenuItem
        // 
        this.clusterWindowMenuItem.Name = "productContentsMenuItem";
        this.clusterWindowMenuItem.Size = new System.Drawing.Size(207, 22);
        this.clusterWindowMenuItem.Text = "Check Updates";
        this.clusterWindowMenuItem.Click += new System.EventHandler(OpenOwnedDialog);
        // 
        // audioSeparator
        // 
        this.audioSeparator.Name = "toolStripSeparator21";
        this.audioSeparator.Size = new System.Drawing.Size(204, 6);
        // 
        // voacapPrintMenuItem
        // 
        this.voacapPrintMenuItem.Name = "voacapPrintMenuItem";
        this.voacapPrintMenuItem.Size = new System.Drawing.Size(207, 22);
        this.voacapPrintMenuItem.Text = "Messages";
        this.voacapPrintMenuItem.Click += new System.EventHandler(ShowMessages);
        // 
        // commandTextBox
        // 
        this.commandTextBox.Alignment = ToolStripItemAlignment.Right;
        this.commandTextBox.AutoToolTip = true;
        this.commandTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
        this.commandTextBox.BorderStyle = BorderStyle.None;
        this.commandTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.commandTextBox.Name = "productSerialTextBox";
        this.commandTextBox.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
        this.commandTextBox.ReadOnly = true;
        this.commandTextBox.Size = new System.Drawing.Size(325, 20);
        this.commandTextBox.TextBoxTextAlign = HorizontalAlignment.Center;
        // 
        // statusStrip
        // 
        this.statusStrip.Items.AddRange(new ToolStripItem[] {
        this.mapStatusLabel,
        this.mapCoordLabel,
        this.frequencyLabel,
        this.modeLabel,
        this.catStatusLabel,
        this.qsoCountLabel,
        this.voacapStatusLabel,
        this.networkStatusLabel,
        this.wkdCountLabel,
        this.pttStatusLabel,
        this.clockLabel,
        this.statusTextLabel,
        this.PathStatusLabel});
        this.statusStrip.Location = new System.Drawing.Point(0, 634);
        this.statusStrip.Name = "MainStatusStrip";
        this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
        this.statusStrip.ShowItemToolTips = true;
        this.statusStrip.Size = new System.Drawing.Size(1164, 24);
        this.statusStrip.TabIndex = 1;
        this.statusStrip.Text = "MainStatusStrip";
        // 
        // mapStatusLabel
        // 
        this.mapStatusLabel.Name = "lblCatLogedStatus";
        this.mapStatusLabel.Size = new System.Drawing.Size(67, 19);
        this.mapStatusLabel.Text = "Radio: ";
        // 
        // mapCoordLabel
        // 
        this.mapCoordLabel.Name = "mapCoordLabel";
        this.mapCoordLabel.Size = new System.Drawing.Size(12, 19);
        this.mapCoordLabel.Text = "-";
        // 
        // frequencyLabel
        // 
        this.frequencyLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.frequencyLabel.BorderStyle = Border3DStyle.RaisedInner;
        this.frequencyLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.frequencyLabel.Name = "lblCatLogedValue";
        this.frequencyLabel.Size = new System.Drawing.Size(48, 19);
        this.frequencyLabel.Text = "Logged";
        this.frequencyLabel.ToolTipText = "Radio Frequency";
        // 
        // modeLabel
        // 
        this.modeLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.modeLabel.BorderStyle = Border3DStyle.RaisedInner;
        this.modeLabel.Name = "lblRadioModeStatus";
        this.modeLabel.Size = new System.Drawing.Size(82, 19);
        this.modeLabel.Text = "No CAT";
        this.modeLabel.ToolTipText = "Radio Mode";
        // 
        // catStatusLabel
        // 
        this.catStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.catStatusLabel.BorderStyle = Border3DStyle.RaisedInner;
        this.catStatusLabel.Name = "catStatusLabel";
        this.catStatusLabel.Size = new System.Drawing.Size(81, 19);
        this.catStatusLabel.Text = "Super Cluster";
        this.catStatusLabel.ToolTipText = "Super Cluster Status";
        // 
        // qsoCountLabel
        // 
        this.qsoCountLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.qsoCountLabel.BorderStyle = Border3DStyle.RaisedInner;
        this.qsoCountLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.qsoCountLabel.Name = "lblDatabaseMode";
        this.qsoCountLabel.Size = new System.Drawing.Size(32, 19);
        this.qsoCountLabel.Text = "Radio";
        this.qsoCountLabel.ToolTipText = "Radio connection";
        // 
        // voacapStatusLabel
        // 
        this.voacapStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.voacapStatusLabel.BorderStyle = Border3DStyle.RaisedInner;
        this.voacapStatusLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.voacapStatusLabel.Name = "lblPskReporterStatus";
        this.voacapStatusLabel.Size = new System.Drawing.Size(44, 19);
        this.voacapStatusLabel.Text = "Fldigi";
        this.voacapStatusLabel.ToolTipText = "Connection status";
        // 
        // networkStatusLabel
        // 
        this.networkStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.networkStatusLabel.BorderStyle = Border3DStyle.RaisedInner;
        this.networkStatusLabel.DisplayStyle = ToolStripItemDisplayStyle.Text;
        this.networkStatusLabel.Name = "lblCallStatus";
        this.networkStatusLabel.Size = new System.Drawing.Size(36, 19);
        this.networkStatusLabel.Text = "EA4XXX";
        // 
        // wkdCountLabel
        // 
        this.wkdCountLabel.Image = Resources2.IndicatorIcon;
        this.wkdCountLabel.Name = "lblLocatorStatus";
        this.wkdCountLabel.Size = new System.Drawing.Size(16, 19);
        // 
        // pttStatusLabel
        // 
        this.pttStatusLabel.BackColor = System.Drawing.Color.Red;
        this.pttStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.pttStatusLabel.BorderStyle = Border3DStyle.Raised;
        this.pttStatusLabel.ForeColor = System.Drawing.Color.White;
        this.pttStatusLabel.Name = "lblClusterLogged";
        this.pttStatusLabel.Size = new System.Drawing.Size(73, 19);
        this.pttStatusLabel.Text = "NOT LOGGED";
        this.pttStatusLabel.Visible = false;
        // 
        // clockLabel
        // 
        this.clockLabel.Name = "clockLabel";
        this.clockLabel.Size = new System.Drawing.Size(607, 19);
        this.clockLabel.Spring = true;
        // 
        // statusTextLabel
        // 
        this.statusTextLabel.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.statusTextLabel.Image = ((System.Drawing.Image)(resources.GetObject("lblClusterLoggedValue.Image")));
        this.statusTextLabel.Name = "lblClusterLoggedValue";
        this.statusTextLabel.Size = new System.Drawing.Size(16, 19);
        this.statusTextLabel.ToolTipText = "DX-Cluster Status";
        // 
        // PathStatusLabel
        // 
        this.PathStatusLabel.BorderSides = ToolStripStatusLabelBorderSides.All;
        this.PathStatusLabel.BorderStyle = Border3DStyle.Raised;
        this.PathStatusLabel.Name = "lblGMTDate";
        this.PathStatusLabel.Size = new System.Drawing.Size(106, 19);
        this.PathStatusLabel.Text = "sabado, 01-ene-2022";
        this.PathStatusLabel.ToolTipText = "UTC date";
        this.PathStatusLabel.Click += new System.EventHandler(OpenStatusFolder);
        this.PathStatusLabel.MouseEnter += new System.EventHandler(SetWaitCursor);
        this.PathStatusLabel.MouseLeave += new System.EventHandler(ClearWaitCursor);
        // 
        // mainToolStrip
        // 
        this.mainToolStrip.BackColor = System.Drawing.Color.DarkGray;
        this.mainToolStrip.GripStyle = ToolStripGripStyle.Hidden;
        this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
        this.mainToolStrip.Items.AddRange(new ToolStripItem[] {
        this.connectButton,
        this.mapZoomButton,
        this.mapToggleButton,
        this.rotatorButton,
        this.catButton,
        this.connectionIndicatorButton,
        this.voacapToolButton});
        this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
        this.mainToolStrip.Name = "MainToolStrip";
        this.mainToolStrip.Size = new System.Drawing.Size(1164, 31);
        this.mainToolStrip.TabIndex = 3;
        // 
        // connectButton
        // 
        this.connectButton.CheckOnClick = true;
        this.connectButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.connectButton.Image = ((System.Drawing.Image)(resources.GetObject("CatBtn.Image")));
        this.connectButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.connectButton.Name = "CAT";
        this.connectButton.Size = new System.Drawing.Size(28, 28);
        this.connectButton.ToolTipText = "CAT Start";
        this.connectButton.Click += new System.EventHandler(ToggleCluster);
        // 
        // mapZoomButton
        // 
        this.mapZoomButton.CheckOnClick = true;
        this.mapZoomButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.mapZoomButton.Image = Resources2.ClusterIcon;
        this.mapZoomButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.mapZoomButton.Name = "FLD";
        this.mapZoomButton.Size = new System.Drawing.Size(28, 28);
        this.mapZoomButton.ToolTipText = "Open DX Links";
        this.mapZoomButton.Click += new System.EventHandler(OpenClusterForm);
        // 
        // mapToggleButton
        // 
        this.mapToggleButton.CheckOnClick = true;
        this.mapToggleButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.mapToggleButton.Image = Resources2.ConfigurationIcon;
        this.mapToggleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.mapToggleButton.Name = "WKR";
        this.mapToggleButton.Size = new System.Drawing.Size(28, 28);
        this.mapToggleButton.ToolTipText = "Configuration";
        this.mapToggleButton.Click += new System.EventHandler(OpenConfiguration);
        // 
        // rotatorButton
        // 
        this.rotatorButton.CheckOnClick = true;
        this.rotatorButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.rotatorButton.Image = Resources2.ContestIcon;
        this.rotatorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.rotatorButton.Name = "rotatorButton";
        this.rotatorButton.Size = new System.Drawing.Size(28, 28);
        this.rotatorButton.ToolTipText = "Contest Mode";
        this.rotatorButton.Click += new System.EventHandler(ToggleContestMode);
        // 
        // catButton
        // 
        this.catButton.CheckOnClick = true;
        this.catButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.catButton.Image = Resources2.ClusterRulerIcon;
        this.catButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.catButton.Name = "CluRul";
        this.catButton.Size = new System.Drawing.Size(28, 28);
        this.catButton.ToolTipText = "Cluster Ruler Window";
        this.catButton.Click += new System.EventHandler((object sender, EventArgs a) => {
            try
            {
                ClusterRulerForm clRul = new ClusterRulerForm(Application.OpenForms.Cast<Form>().Where(f => f.GetType() == typeof(ClusterRulerForm)).Count() + 1);
                clRul.Show();
                clRul.Parent = this;
                clRul.BringToFront();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        });
        // 
        // connectionIndicatorButton
        // 
        this.connectionIndicatorButton.CheckOnClick = true;
        this.connectionIndicatorButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.connectionIndicatorButton.Image = Resources2.SuperClusterIcon;
        this.connectionIndicatorButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.connectionIndicatorButton.Name = "NetMonitoringButtonItem";
        this.connectionIndicatorButton.Size = new System.Drawing.Size(28, 28);
        this.connectionIndicatorButton.Text = "Super Cluster";
        this.connectionIndicatorButton.Click += new System.EventHandler(RunSuperClusterToggle);
        // 
        // voacapToolButton
        // 
        this.voacapToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.voacapToolButton.Image = Resources2.CatIcon;
        this.voacapToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.voacapToolButton.Name = "stationLogMonitoring";
        this.voacapToolButton.Size = new System.Drawing.Size(28, 28);
        this.voacapToolButton.ToolTipText = "CAT Window";
        this.voacapToolButton.Click += new System.EventHandler(ShowCat);
        // 
        // secondaryToolStrip
        // 
        this.secondaryToolStrip.BackColor = System.Drawing.Color.DarkGray;
        this.secondaryToolStrip.Dock = DockStyle.Right;
        this.secondaryToolStrip.GripStyle = ToolStripGripStyle.Hidden;
        this.secondaryToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
        this.secondaryToolStrip.Items.AddRange(new ToolStripItem[] {
        this.pttButton,
        this.MapToolButton,
        this.rulerButton,
        this.catToggleButton,
        this.tuneButton});
        this.secondaryToolStrip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
        this.secondaryToolStrip.Location = new System.Drawing.Point(1135, 55);
        this.secondaryToolStrip.Name = "RightStrip";
        this.secondaryToolStrip.Size = new System.Drawing.Size(29, 579);
        this.secondaryToolStrip.TabIndex = 4;
        // 
        // pttButton
        // 
        this.pttButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.pttButton.CheckOnClick = true;
        this.pttButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.pttButton.Image = ((System.Drawing.Image)(resources.GetObject("ToolstripOpenFolderItem.Image")));
        this.pttButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.pttButton.Name = "ToolstripOpenFolder";
        this.pttButton.Size = new System.Drawing.Size(26, 28);
        this.pttButton.ToolTipText = "Open User Folder";
        this.pttButton.Click += new System.EventHandler(RunBackgroundJob);
        // 
        // MapToolButton
        // 
        this.MapToolButton.Alignment = ToolStripItemAlignment.Right;
        this.MapToolButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.MapToolButton.CheckOnClick = true;
        this.MapToolButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.MapToolButton.Image = Resources2.RefreshIcon;
        this.MapToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.MapToolButton.Name = "BarButtonToogle2";
        this.MapToolButton.Size = new System.Drawing.Size(26, 28);
        this.MapToolButton.ToolTipText = "Toggle Map mode";
        this.MapToolButton.Click += new System.EventHandler(RefreshView);
        // 
        // rulerButton
        // 
        this.rulerButton.Alignment = ToolStripItemAlignment.Right;
        this.rulerButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.rulerButton.CheckOnClick = true;
        this.rulerButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.rulerButton.Image = Resources2.ClusterRulerIcon;
        this.rulerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.rulerButton.Name = "BarButtonToogle3";
        this.rulerButton.Size = new System.Drawing.Size(26, 28);
        this.rulerButton.ToolTipText = "Toggle ruler width";
        this.rulerButton.Click += new System.EventHandler((object sender, EventArgs a) => { ToggleColumnWidth(); });
        // 
        // catToggleButton
        // 
        this.catToggleButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.catToggleButton.CheckOnClick = true;
        this.catToggleButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.catToggleButton.Image = Resources2.ExternalIcon;
        this.catToggleButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.catToggleButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
        this.catToggleButton.Name = "BarButtonToogle4";
        this.catToggleButton.Size = new System.Drawing.Size(26, 28);
        this.catToggleButton.Text = "barButtonItem11";
        this.catToggleButton.Click += new System.EventHandler(OpenExternalSource);
        // 
        // tuneButton
        // 
        this.tuneButton.BackColor = System.Drawing.Color.Khaki;
        this.tuneButton.CheckOnClick = true;
        this.tuneButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        this.tuneButton.Image = ((System.Drawing.Image)(resources.GetObject("quickQSYToolstripItem.Image")));
        this.tuneButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tuneButton.Margin = new System.Windows.Forms.Padding(0, 20, 0, 2);
        this.tuneButton.Name = "quickQSYToolstripItem";
        this.tuneButton.Size = new System.Drawing.Size(26, 28);
        this.tuneButton.Text = "barButtonItem13";
        this.tuneButton.Click += new System.EventHandler(RefreshStation);
        // 
        // MainTabControl
        // 
        this.MainTabControl.Appearance = TabAppearance.Buttons;
        this.mainLayout.SetColumnSpan(this.MainTabControl, 2);
        this.MainTabControl.Controls.Add(this.mapTabPage);
        this.MainTabControl.Controls.Add(this.qsoTabPage);
        this.MainTabControl.Controls.Add(this.clusterTabPage);
        this.MainTabControl.Controls.Add(this.voacapTabPage);
        this.MainTabControl.Controls.Add(this.wkdTabPage);
        this.MainTabControl.Dock = DockStyle.Fill;
        this.MainTabControl.HotTrack = true;
        this.MainTabControl.Location = new System.Drawing.Point(3, 249);
        this.MainTabControl.Name = "MainTabControl";
        this.MainTabControl.SelectedIndex = 0;
        this.MainTabControl.Size = new System.Drawing.Size(863, 327);
        this.MainTabControl.TabIndex = 15;
        this.MainTabControl.SelectedIndexChanged += new System.EventHandler(UpdateToolButtonVisibility);
        // 
        // mapTabPage
        // 
        this.mapTabPage.Controls.Add(this.voacapLayoutPanel);
        this.mapTabPage.Controls.Add(this.bandsGrid);
        this.mapTabPage.Location = new System.Drawing.Point(4, 26);
        this.mapTabPage.Name = "MapTabPage";
        this.mapTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.mapTabPage.Size = new System.Drawing.Size(855, 297);
        this.mapTabPage.TabIndex = 2;
        this.mapTabPage.Text = "Stations Map";
        this.mapTabPage.UseVisualStyleBackColor = true;
        // 
        // voacapLayoutPanel
        // 
        this.voacapLayoutPanel.ColumnCount = 2;
        this.voacapLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.voacapLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
        this.voacapLayoutPanel.Controls.Add(this.MapControl, 1, 0);
        this.voacapLayoutPanel.Controls.Add(this.MapImage, 0, 0);
        this.voacapLayoutPanel.Controls.Add(this.SunTimesLabel, 0, 1);
        this.voacapLayoutPanel.Dock = DockStyle.Fill;
        this.voacapLayoutPanel.Location = new System.Drawing.Point(200, 3);
        this.voacapLayoutPanel.Name = "mapTableLayoutPanel";
        this.voacapLayoutPanel.RowCount = 2;
        this.voacapLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.voacapLayoutPanel.RowStyles.Add(new RowStyle());
        this.voacapLayoutPanel.Size = new System.Drawing.Size(652, 291);
        this.voacapLayoutPanel.TabIndex = 3;
        // 
        // MapControl
        // 
        this.MapControl.Cursor = Cursors.Default;
        this.MapControl.Dock = DockStyle.Fill;
        this.MapControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.MapControl.GridSquare = string.Empty;
        this.MapControl.GridsquarePrecision = 1;
        this.MapControl.Location = new System.Drawing.Point(329, 3);
        this.MapControl.MaxZoom = 18;
        this.MapControl.MinimumSize = new System.Drawing.Size(385, 100);
        this.MapControl.MinZoom = 0;
        this.MapControl.Name = "mapControlActual";
        this.voacapLayoutPanel.SetRowSpan(this.MapControl, 2);
        this.MapControl.Size = new System.Drawing.Size(385, 285);
        this.MapControl.TabIndex = 2;
        this.MapControl.Zoom = 2D;
        // 
        // MapImage
        // 
        this.MapImage.AutoUpdate = true;
        this.MapImage.BorderStyle = BorderStyle.FixedSingle;
        this.MapImage.Dock = DockStyle.Fill;
        this.MapImage.Image = ((System.Drawing.Image)(resources.GetObject("Image_Actual.Image")));
        this.MapImage.Location = new System.Drawing.Point(3, 3);
        this.MapImage.MapMode = MapModeEnum.Azimuthal;
        this.MapImage.Name = "Image_Actual";
        this.MapImage.Size = new System.Drawing.Size(320, 264);
        this.MapImage.SizeMode = PictureBoxSizeMode.StretchImage;
        this.MapImage.TabIndex = 0;
        this.MapImage.TabStop = false;
        // 
        // SunTimesLabel
        // 
        this.SunTimesLabel.AutoSize = true;
        this.SunTimesLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.SunTimesLabel.BorderStyle = BorderStyle.FixedSingle;
        this.SunTimesLabel.Dock = DockStyle.Fill;
        this.SunTimesLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        this.SunTimesLabel.ForeColor = System.Drawing.Color.White;
        this.SunTimesLabel.Location = new System.Drawing.Point(3, 270);
        this.SunTimesLabel.Name = "Lbl_POS2";
        this.SunTimesLabel.Size = new System.Drawing.Size(320, 21);
        this.SunTimesLabel.TabIndex = 3;
        // 
        // bandsGrid
        // 
        this.bandsGrid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.bandsGrid.Dock = DockStyle.Left;
        this.bandsGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.bandsGrid.FontColor = System.Drawing.Color.White;
        this.bandsGrid.Location = new System.Drawing.Point(3, 3);
        this.bandsGrid.Name = "ucBandGrid";
        this.bandsGrid.ShowDetach = false;
        this.bandsGrid.Size = new System.Drawing.Size(197, 291);
        this.bandsGrid.TabIndex = 1;
        // 
        // qsoTabPage
        // 
        this.qsoTabPage.Controls.Add(this.qsoGrid);
        this.qsoTabPage.Location = new System.Drawing.Point(4, 26);
        this.qsoTabPage.Name = "LogTabPage";
        this.qsoTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.qsoTabPage.Size = new System.Drawing.Size(855, 297);
        this.qsoTabPage.TabIndex = 0;
        this.qsoTabPage.Text = "QSO List";
        this.qsoTabPage.UseVisualStyleBackColor = true;
        // 
        // qsoGrid
        // 
        this.qsoGrid.AllowDetach = false;
        this.qsoGrid.AllowUpdates = true;
        this.qsoGrid.AllowUserToDeleteRows = true;
        this.qsoGrid.AllowUserToRefresh = true;
        this.qsoGrid.AutonomousGrid = true;
        this.qsoGrid.Dock = DockStyle.Fill;
        this.qsoGrid.FixedQueryParameters = null;
        this.qsoGrid.FixedSortParameters = null;
        this.qsoGrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.qsoGrid.GridName = "Logbook";
        this.qsoGrid.Location = new System.Drawing.Point(3, 3);
        this.qsoGrid.Name = "StationLog";
        this.qsoGrid.Size = new System.Drawing.Size(849, 292);
        this.qsoGrid.StoreDataObject = false;
        this.qsoGrid.TabIndex = 0;
        this.qsoGrid.ToolStripBackColor = System.Drawing.SystemColors.Control;
        this.qsoGrid.ToolStripForeColor = System.Drawing.SystemColors.ControlText;
        // 
        // clusterTabPage
        // 
        this.clusterTabPage.Controls.Add(this.clusterPanel);
        this.clusterTabPage.Location = new System.Drawing.Point(4, 26);
        this.clusterTabPage.Name = "CluPag";
        this.clusterTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.clusterTabPage.Size = new System.Drawing.Size(855, 297);
        this.clusterTabPage.TabIndex = 1;
        this.clusterTabPage.Text = "DX Cluster";
        this.clusterTabPage.UseVisualStyleBackColor = true;
        // 
        // clusterPanel
        // 
        this.clusterPanel.ClusterKey = "Logbook";
        this.clusterPanel.ClusterTarget = EventSourceEnum.LocalLog;
        this.clusterPanel.CurrentBeam = ClusterBeamEnum.None;
        this.clusterPanel.Dock = DockStyle.Fill;
        this.clusterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.clusterPanel.Location = new System.Drawing.Point(3, 3);
        this.clusterPanel.LongPath = true;
        this.clusterPanel.Name = "ucCluster";
        this.clusterPanel.Size = new System.Drawing.Size(849, 292);
        this.clusterPanel.TabIndex = 0;
        // 
        // voacapTabPage
        // 
        this.voacapTabPage.Controls.Add(this.VoacapControl);
        this.voacapTabPage.Location = new System.Drawing.Point(4, 26);
        this.voacapTabPage.Name = "Voaca";
        this.voacapTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.voacapTabPage.Size = new System.Drawing.Size(855, 297);
        this.voacapTabPage.TabIndex = 3;
        this.voacapTabPage.Text = "VOACAP";
        this.voacapTabPage.UseVisualStyleBackColor = true;
        // 
        // VoacapControl
        // 
        this.VoacapControl.Dock = DockStyle.Fill;
        this.VoacapControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.VoacapControl.Location = new System.Drawing.Point(3, 3);
        this.VoacapControl.MinimumSize = new System.Drawing.Size(30, 30);
        this.VoacapControl.Name = "ucVoacap";
        this.VoacapControl.Size = new System.Drawing.Size(849, 292);
        this.VoacapControl.TabIndex = 0;
        this.VoacapControl.VoacapSource = VoacapSourceEnum.MapSelect;
        // 
        // wkdTabPage
        // 
        this.wkdTabPage.Controls.Add(this.wkdPanel);
        this.wkdTabPage.Location = new System.Drawing.Point(4, 26);
        this.wkdTabPage.Name = "WorkedBefore";
        this.wkdTabPage.Padding = new System.Windows.Forms.Padding(3);
        this.wkdTabPage.Size = new System.Drawing.Size(855, 297);
        this.wkdTabPage.TabIndex = 4;
        this.wkdTabPage.Text = "Worked Before";
        this.wkdTabPage.UseVisualStyleBackColor = true;
        // 
        // wkdPanel
        // 
        this.wkdPanel.AllowDetach = false;
        this.wkdPanel.AllowUpdates = true;
        this.wkdPanel.AllowUserToDeleteRows = false;
        this.wkdPanel.AllowUserToRefresh = false;
        this.wkdPanel.AutonomousGrid = false;
        this.wkdPanel.Dock = DockStyle.Fill;
        this.wkdPanel.FixedQueryParameters = null;
        this.wkdPanel.FixedSortParameters = null;
        this.wkdPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.wkdPanel.GridName = "Logbook";
        this.wkdPanel.Location = new System.Drawing.Point(3, 3);
        this.wkdPanel.Name = "ucWorkedBefore";
        this.wkdPanel.Size = new System.Drawing.Size(849, 292);
        this.wkdPanel.StoreDataObject = false;
        this.wkdPanel.TabIndex = 0;
        this.wkdPanel.ToolStripBackColor = System.Drawing.Color.SteelBlue;
        this.wkdPanel.ToolStripForeColor = System.Drawing.Color.White;
        // 
        // mapInfoLabel
        // 
        this.mapInfoLabel.AutoSize = true;
        this.mapInfoLabel.ImeMode = ImeMode.NoControl;
        this.mapInfoLabel.Location = new System.Drawing.Point(8, 77);
        this.mapInfoLabel.Name = "lblStationCaptionBottom";
        this.mapInfoLabel.Size = new System.Drawing.Size(73, 14);
        this.mapInfoLabel.TabIndex = 58;
        this.mapInfoLabel.Text = "N0CALL - AA00";
        // 
        // mainLayout
        // 
        this.mainLayout.ColumnCount = 3;
        this.mainLayout.ColumnStyles.Add(new ColumnStyle());
        this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.mainLayout.ColumnStyles.Add(new ColumnStyle());
        this.mainLayout.Controls.Add(this.MainTabControl, 0, 1);
        this.mainLayout.Controls.Add(this.clusterRuler, 2, 1);
        this.mainLayout.Controls.Add(this.StationData, 0, 0);
        this.mainLayout.Dock = DockStyle.Fill;
        this.mainLayout.Location = new System.Drawing.Point(0, 55);
        this.mainLayout.Name = "mainLayoutPanel";
        this.mainLayout.RowCount = 2;
        this.mainLayout.RowStyles.Add(new RowStyle());
        this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.mainLayout.Size = new System.Drawing.Size(1135, 579);
        this.mainLayout.TabIndex = 5;
        // 
        // clusterRuler
        // 
        this.clusterRuler.ActualBand = "20";
        this.clusterRuler.AutoScroll = true;
        this.clusterRuler.BandMapId = "Logbook";
        this.clusterRuler.CenterFrequency = new decimal(new int[] {
        0,
        0,
        0,
        0});
        this.clusterRuler.ClusterTarget = EventSourceEnum.OutbandWithWorkedBefore;
        this.clusterRuler.Dock = DockStyle.Fill;
        this.clusterRuler.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.clusterRuler.Location = new System.Drawing.Point(872, 249);
        this.clusterRuler.MaximumSize = new System.Drawing.Size(260, 0);
        this.clusterRuler.MinimumSize = new System.Drawing.Size(260, 0);
        this.clusterRuler.Name = "ucClusterRuler";
        this.clusterRuler.RigLocked = false;
        this.clusterRuler.RulerScale = 1;
        this.clusterRuler.Size = new System.Drawing.Size(260, 327);
        this.clusterRuler.TabIndex = 22;
        // 
        // StationData
        // 
        this.StationData.AddButtonTip = "Add QSO";
        this.StationData.SetTxPower(new decimal(new int[] {
        0,
        0,
        0,
        0}));
        this.StationData.SetCallsign(string.Empty);
        this.StationData.ClearButtonTip = "Clear";
        this.mainLayout.SetColumnSpan(this.StationData, 3);
        this.StationData.Dock = DockStyle.Fill;
        this.StationData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.StationData.Location = new System.Drawing.Point(3, 3);
        this.StationData.MinimumSize = new System.Drawing.Size(0, 240);
        this.StationData.Name = "ucLogSubHeader";
        this.StationData.EventSource = EventSourceEnum.LocalLog;
        this.StationData.ButtonsVisible = false;
        this.StationData.RightPanelVisible = true;
        this.StationData.Size = new System.Drawing.Size(1129, 240);
        this.StationData.FirstTabTitle = "QSO";
        this.StationData.SecondTabTitle = "Station";
        this.StationData.ThirdTabTitle = "Awards";
        this.StationData.FourthTabTitle = "Propagation";
        this.StationData.FifthTabTitle = "Notes";
        this.StationData.TabIndex = 23;
        this.StationData.TabStop = false;
        // 
        // MainWindow
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1164, 658);
        this.Controls.Add(this.mainLayout);
        this.Controls.Add(this.secondaryToolStrip);
        this.Controls.Add(this.mainToolStrip);
        this.Controls.Add(this.mainMenuStrip);
        this.Controls.Add(this.statusStrip);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        this.FormId = "MainWindow";
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.KeyPreview = true;
        this.MainMenuStrip = this.mainMenuStrip;
        this.MinimumSize = new System.Drawing.Size(800, 500);
        this.Name = "MainWindow";
        this.Text = "NORDABEX";
        this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
        this.Load += new System.EventHandler((object sender, EventArgs a) =>
        {

            try
            {


                ProgramStorage.ProgramInitializated = formLoaded;


                if (!ProgramStorage.ProgramInitializated)
                {

                    MessageBox.Show("Something failed on the initialization process. Please refer to the log file.", "Initialization", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                SplashScreen.UpdateStatusText("Main Show");

                if (ProgramStorage.RunningConfig == null || !ProgramStorage.RunningConfig.Valid)
                {
                    SplashScreen.CloseSplashScreen();
                    Form aForm = new RtfViewForm()
                    {
                        StartPosition = FormStartPosition.CenterScreen,
                        ShowInTaskbar = true,
                        TopMost = true
                    };

                    aForm.ShowDialog();

                    ShowUserProfileDialog("DefaultProfile");
                }
                else
                {
                    var openDefault = new Initialization();
                    openDefault.OpenUserProfileAsync(true);
                }
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
            }
            finally
            {
                mainToolStrip.ResumeLayout();

                Task.Run(NORDABEX.BL.DataSearch.Flags.DownloadFlags);
            }
        });
        this.Shown += new EventHandler(RestoreWindowState);
        this.KeyDown += new KeyEventHandler((object sender, KeyEventArgs e) =>
        {
            if (!ProgramStorage.RunningConfig.EnablePttKey || e.KeyCode.ToString() != ProgramStorage.RunningConfig.PttKeyValue)
                return;

            if (ProgramStorage.ActualCatStatus.OnAir && !ProgramStorage.RunningConfig.PttToggleMode)
                    return;

            try
            {

                if (!ProgramStorage.RunningConfig.PttToggleMode)
                {
                    if (e.KeyCode.ToString() == ProgramStorage.RunningConfig.PttKeyValue)
                    {
                        if (e.Control && !audioPlaying)
                        {
                            LogWriter.Write("Begin audio sample playing.", LogWriter.Level.Information);
                            NORDABEX.BL.AudioManagement.BeginTune(ProgramStorage.RunningConfig.TransmitDevice);
                        }
                        if (ProgramStorage.CATRunning)
                            CatManagementHub.PTT(true);
                    }
                }
                else
                {
                    if (!ProgramStorage.ActualCatStatus.OnAir)
                    {
                        if (e.Control)
                        {
                            if (!audioPlaying)
                            {
                                LogWriter.Write("Begin audio sample playing.", LogWriter.Level.Information);
                                NORDABEX.BL.AudioManagement.BeginTune(ProgramStorage.RunningConfig.TransmitDevice);
                            }
                            else
                            {
                                LogWriter.Write("Stopped audio sample playing.", LogWriter.Level.Information);
                                NORDABEX.BL.AudioManagement.StopPlay();
                            }
                        }

                        if (ProgramStorage.CATRunning)
                            CatManagementHub.PTT(true);
                    }
                    else
                    {
                        if (ProgramStorage.CATRunning)
                            CatManagementHub.PTT(false);

                        if (audioPlaying)
                        {
                            LogWriter.Write("Stopped audio sample playing.", LogWriter.Level.Information);
                            NORDABEX.BL.AudioManagement.StopPlay();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
            }

        });
        this.KeyUp += new KeyEventHandler(OnPttKeyUp);
        this.mainMenuStrip.ResumeLayout(false);
        this.mainMenuStrip.PerformLayout();
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.mainToolStrip.ResumeLayout(false);
        this.mainToolStrip.PerformLayout();
        this.secondaryToolStrip.ResumeLayout(false);
        this.secondaryToolStrip.PerformLayout();
        this.MainTabControl.ResumeLayout(false);
        this.mapTabPage.ResumeLayout(false);
        this.voacapLayoutPanel.ResumeLayout(false);
        this.voacapLayoutPanel.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.MapImage)).EndInit();
        this.qsoTabPage.ResumeLayout(false);
        this.clusterTabPage.ResumeLayout(false);
        this.voacapTabPage.ResumeLayout(false);
        this.wkdTabPage.ResumeLayout(false);
        this.mainLayout.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    #endregion
}
