/// <summary>
/// CLASS HEADER
/// </summary>
public sealed partial class MainForm : NORDABEX.Controls.NORDABEXFormBase
{
    /// <summary>
    /// METHOD HEADER
    /// BUILD ALL CONTROLS OF THE MAIN WINDOW
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
        this.mainMenu = new System.Windows.Forms.MenuStrip();
        this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.qsoExportMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.qsoFilterMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.qsoRulesMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorThree = new System.Windows.Forms.ToolStripSeparator();
        this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.bandsMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorTwo = new System.Windows.Forms.ToolStripSeparator();
        this.fileOptionsMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorEleven = new System.Windows.Forms.ToolStripSeparator();
        this.exportMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.reportMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.windowMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.radioSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorFour = new System.Windows.Forms.ToolStripSeparator();
        this.clusterMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.clusterAlertMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.clusterFilterMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.clusterSpotMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorFive = new System.Windows.Forms.ToolStripSeparator();
        this.spotMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorThirteen = new System.Windows.Forms.ToolStripSeparator();
        this.wkdMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.wkdFilterMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.wkdExportMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.syncMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.callsignExportMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.logImportMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.logExportMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.logRestoreMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.logPurgeMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.languageMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.logCompactMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.mapExtraMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.logCheckMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorFourteen = new System.Windows.Forms.ToolStripSeparator();
        this.logUploadMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.logDownloadMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.gridMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.weatherMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.weatherSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.logBackupMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.mapOverlayMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.rigMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.auxiliaryMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.qsoMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapSaveMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.wkdBeforeFilterMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorTwelve = new System.Windows.Forms.ToolStripSeparator();
        this.voacapPrintMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapExportMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorFifteen = new System.Windows.Forms.ToolStripSeparator();
        this.wkdBeforeExportMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorSixteen = new System.Windows.Forms.ToolStripSeparator();
        this.callsignMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorSeventeen = new System.Windows.Forms.ToolStripSeparator();
        this.weatherAlertMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.downloadMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.languageEnglishMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.languageGermanMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.languageFrenchMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.fontMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.colorMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.weatherForecastMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.weatherHistoryMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorEight = new System.Windows.Forms.ToolStripSeparator();
        this.backupMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.restoreMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.dxccFilterMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.auxiliaryOptionsMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorNine = new System.Windows.Forms.ToolStripSeparator();
        this.radioMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapHelpMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapOptionsMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.radioConnectMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.radioDisconnectMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.rigConfigMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapRunMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.callsignSearchMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.cacheRebuildMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.weatherRadarMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.voacapResetMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.contestFormMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.settingsMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.mapMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorSeven = new System.Windows.Forms.ToolStripSeparator();
        this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.loggingMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.bandComboBox = new System.Windows.Forms.ToolStripComboBox();
        this.dxccExportMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.categoryLoggingMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.dxccHelpMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.toolbarMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.spotFilterMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorOne = new System.Windows.Forms.ToolStripSeparator();
        this.sunMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.antennaMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.antennaSettingsMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.antennaTuneMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.contestMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.moonMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorSix = new System.Windows.Forms.ToolStripSeparator();
        this.propagationForecastMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.weatherRefreshMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.spotExportMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.separatorTen = new System.Windows.Forms.ToolStripSeparator();
        this.voacapLoadMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.searchTextBox = new System.Windows.Forms.ToolStripTextBox();
        this.weatherExportMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.weatherPrintMenu = new System.Windows.Forms.ToolStripMenuItem();
        this.statusBar = new System.Windows.Forms.StatusStrip();
        this.statusUtcLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusLocalLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusModeLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusGridLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusRigLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusQsoLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusVoacapLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusWkdLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.pttStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusTimeLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusCallLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.statusBandLabel = new System.Windows.Forms.ToolStripStatusLabel();
        this.hintToolTip = new System.Windows.Forms.ToolTip(this.components);
        this.mainToolStrip = new System.Windows.Forms.ToolStrip();
        this.bandsButton = new System.Windows.Forms.ToolStripButton();
        this.mapButton = new System.Windows.Forms.ToolStripButton();
        this.themeButton = new System.Windows.Forms.ToolStripButton();
        this.syncButton = new System.Windows.Forms.ToolStripButton();
        this.radioButton = new System.Windows.Forms.ToolStripButton();
        this.antennaButton = new System.Windows.Forms.ToolStripButton();
        this.voacapButton = new System.Windows.Forms.ToolStripButton();
        this.weatherButton = new System.Windows.Forms.ToolStripButton();
        this.secondaryToolStrip = new System.Windows.Forms.ToolStrip();
        this.qsoButton = new System.Windows.Forms.ToolStripButton();
        this.actionButton = new System.Windows.Forms.ToolStripButton();
        this.clusterRulerButton = new System.Windows.Forms.ToolStripButton();
        this.rigButton = new System.Windows.Forms.ToolStripButton();
        this.clusterButton = new System.Windows.Forms.ToolStripButton();
        this.bandTabs = new System.Windows.Forms.TabControl();
        this.mapPage = new System.Windows.Forms.TabPage();
        this.voacapLayout = new System.Windows.Forms.TableLayoutPanel();
        this.mapControl = new NORDABEX.Controls.MapControl.UCMapControl();
        this.mapImage = new NORDABEX.Controls.MapControl.UCMapImage();
        this.footerLabel = new System.Windows.Forms.Label();
        this.bandsGrid = new NORDABEX.Controls.Statistics.UCBandsGrid();
        this.qsoPage = new System.Windows.Forms.TabPage();
        this.qsoGrid2 = new NORDABEX.Controls.QsoControl.UCQsoGrid();
        this.clusterPage = new System.Windows.Forms.TabPage();
        this.clusterView = new NORDABEX.Cluster.UCCluster();
        this.propagationPage = new System.Windows.Forms.TabPage();
        this.propagationPanel = new NORDABEX.VOACAP.UCVoacap();
        this.wkdPage = new System.Windows.Forms.TabPage();
        this.qsoGrid = new NORDABEX.Controls.QSOControl.UCWkdBefore();
        this.weatherPage = new System.Windows.Forms.TabPage();
        this.weatherInfo = new NORDABEX.Controls.UCWeatherInfo();
        this.headerLabel = new System.Windows.Forms.Label();
        this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
        this.clusterRuler = new NORDABEX.Cluster.UCClusterRuler();
        this.auxiliaryPanel = new AuxiliaryPanel();
        this.mainMenu.SuspendLayout();
        this.statusBar.SuspendLayout();
        this.mainToolStrip.SuspendLayout();
        this.secondaryToolStrip.SuspendLayout();
        this.bandTabs.SuspendLayout();
        this.mapPage.SuspendLayout();
        this.voacapLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mapImage)).BeginInit();
        this.qsoPage.SuspendLayout();
        this.clusterPage.SuspendLayout();
        this.propagationPage.SuspendLayout();
        this.wkdPage.SuspendLayout();
        this.weatherPage.SuspendLayout();
        this.layoutPanel.SuspendLayout();
        this.SuspendLayout();
        //
        // mainMenu
        //
        this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.reportMenu,
            this.syncMenu,
            this.logExportMenu,
            this.logBackupMenu,
            this.downloadMenu,
            this.toolsMenu,
            this.searchTextBox,
            this.weatherExportMenu});
        this.mainMenu.Location = new System.Drawing.Point(0, 0);
        this.mainMenu.Name = ResourceStrings.Get(1581401275);
        this.mainMenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
        this.mainMenu.Size = new System.Drawing.Size(1164, 24);
        this.mainMenu.TabIndex = 0;
        this.mainMenu.Text = ResourceStrings.Get(1581401275);
        //
        // fileMenu
        //
        this.fileMenu.AccessibleDescription = ResourceStrings.Get(1581487273);
        this.fileMenu.AccessibleName = ResourceStrings.Get(1581487273);
        this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.qsoExportMenu,
            this.qsoFilterMenu,
            this.qsoRulesMenu,
            this.separatorThree,
            this.exitMenuItem,
            this.bandsMenu,
            this.separatorTwo,
            this.fileOptionsMenu,
            this.separatorEleven,
            this.exportMenu});
        this.fileMenu.Name = ResourceStrings.Get(1581487289);
        this.fileMenu.Size = new System.Drawing.Size(37, 20);
        this.fileMenu.Text = ResourceStrings.Get(1581487197);
        //
        // qsoExportMenu
        //
        this.qsoExportMenu.AccessibleDescription = ResourceStrings.Get(1581487201);
        this.qsoExportMenu.AccessibleName = ResourceStrings.Get(1581487104);
        this.qsoExportMenu.Image = ((System.Drawing.Image)(ImageResources.ExportImage()));
        this.qsoExportMenu.Name = ResourceStrings.Get(1581487132);
        this.qsoExportMenu.Size = new System.Drawing.Size(183, 22);
        this.qsoExportMenu.Text = ResourceStrings.Get(1581487160);
        this.qsoExportMenu.Click += new System.EventHandler(this.OnQsoExportClicked);
        //
        // qsoFilterMenu
        //
        this.qsoFilterMenu.AccessibleDescription = ResourceStrings.Get(1581487571);
        this.qsoFilterMenu.AccessibleName = ResourceStrings.Get(1581487606);
        this.qsoFilterMenu.Image = ((System.Drawing.Image)(ImageResources.FilterImage()));
        this.qsoFilterMenu.Name = ResourceStrings.Get(1581487501);
        this.qsoFilterMenu.Size = new System.Drawing.Size(183, 22);
        this.qsoFilterMenu.Text = ResourceStrings.Get(1581487528);
        this.qsoFilterMenu.Click += new System.EventHandler(this.OnQsoFilterClicked);
        //
        // qsoRulesMenu
        //
        this.qsoRulesMenu.AccessibleDescription = ResourceStrings.Get(1581487430);
        this.qsoRulesMenu.AccessibleName = ResourceStrings.Get(1581487430);
        this.qsoRulesMenu.Image = ((System.Drawing.Image)(ImageResources.AwardImage()));
        this.qsoRulesMenu.Name = ResourceStrings.Get(1581487453);
        this.qsoRulesMenu.Size = new System.Drawing.Size(183, 22);
        this.qsoRulesMenu.Text = ResourceStrings.Get(1581487480);
        this.qsoRulesMenu.Click += new System.EventHandler(this.OnQsoRulesClicked);
        //
        // separatorThree
        //
        this.separatorThree.Name = ResourceStrings.Get(1581487382);
        this.separatorThree.Size = new System.Drawing.Size(180, 6);
        //
        // exitMenuItem
        //
        this.exitMenuItem.AccessibleDescription = ResourceStrings.Get(1581487401);
        this.exitMenuItem.AccessibleName = ResourceStrings.Get(1581487401);
        this.exitMenuItem.Name = ResourceStrings.Get(1581487419);
        this.exitMenuItem.Size = new System.Drawing.Size(183, 22);
        this.exitMenuItem.Text = ResourceStrings.Get(1581487845);
        this.exitMenuItem.Click += new System.EventHandler(this.OnExitClicked);
        //
        // bandsMenu
        //
        this.bandsMenu.AccessibleDescription = ResourceStrings.Get(1581487862);
        this.bandsMenu.AccessibleName = ResourceStrings.Get(1581487862);
        this.bandsMenu.Name = ResourceStrings.Get(1581487744);
        this.bandsMenu.Size = new System.Drawing.Size(183, 22);
        this.bandsMenu.Text = ResourceStrings.Get(1581487778);
        this.bandsMenu.Click += new System.EventHandler(this.OnBandsMenuClicked);
        //
        // separatorTwo
        //
        this.separatorTwo.Name = ResourceStrings.Get(1581487807);
        this.separatorTwo.Size = new System.Drawing.Size(180, 6);
        //
        // fileOptionsMenu
        //
        this.fileOptionsMenu.AccessibleDescription = ResourceStrings.Get(1581487702);
        this.fileOptionsMenu.AccessibleName = ResourceStrings.Get(1581487702);
        this.fileOptionsMenu.Name = ResourceStrings.Get(1581487713);
        this.fileOptionsMenu.Size = new System.Drawing.Size(183, 22);
        this.fileOptionsMenu.Text = ResourceStrings.Get(1581487616);
        this.fileOptionsMenu.Click += new System.EventHandler(this.OnFileOptionsClicked);
        //
        // separatorEleven
        //
        this.separatorEleven.Name = ResourceStrings.Get(1581487634);
        this.separatorEleven.Size = new System.Drawing.Size(180, 6);
        //
        // exportMenu
        //
        this.exportMenu.AccessibleDescription = ResourceStrings.Get(1581487668);
        this.exportMenu.AccessibleName = ResourceStrings.Get(1581487668);
        this.exportMenu.Name = ResourceStrings.Get(1581488065);
        this.exportMenu.Size = new System.Drawing.Size(183, 22);
        this.exportMenu.Text = ResourceStrings.Get(1581488101);
        this.exportMenu.Click += new System.EventHandler(this.OnExportMenuClicked);
        //
        // reportMenu
        //
        this.reportMenu.AccessibleDescription = ResourceStrings.Get(1581488105);
        this.reportMenu.AccessibleName = ResourceStrings.Get(1581488105);
        this.reportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.windowMenu,
            this.radioSettingsMenu,
            this.separatorFour,
            this.clusterMenu,
            this.separatorThirteen,
            this.wkdMenu});
        this.reportMenu.Enabled = false;
        this.reportMenu.Name = ResourceStrings.Get(1581488122);
        this.reportMenu.Size = new System.Drawing.Size(64, 20);
        this.reportMenu.Text = ResourceStrings.Get(1581488026);
        //
        // windowMenu
        //
        this.windowMenu.AccessibleDescription = ResourceStrings.Get(1581488043);
        this.windowMenu.AccessibleName = ResourceStrings.Get(1581488043);
        this.windowMenu.Image = ((System.Drawing.Image)(ImageResources.WindowImage()));
        this.windowMenu.Name = ResourceStrings.Get(1581487942);
        this.windowMenu.Size = new System.Drawing.Size(144, 22);
        this.windowMenu.Text = ResourceStrings.Get(1581488043);
        this.windowMenu.Click += new System.EventHandler(this.OnWindowMenuClicked);
        //
        // radioSettingsMenu
        //
        this.radioSettingsMenu.AccessibleDescription = ResourceStrings.Get(1581487981);
        this.radioSettingsMenu.AccessibleName = ResourceStrings.Get(1581487981);
        this.radioSettingsMenu.Image = ((System.Drawing.Image)(ImageResources.RulerImage()));
        this.radioSettingsMenu.Name = ResourceStrings.Get(1581487986);
        this.radioSettingsMenu.Size = new System.Drawing.Size(144, 22);
        this.radioSettingsMenu.Text = ResourceStrings.Get(1581487981);
        this.radioSettingsMenu.Click += new System.EventHandler(this.OnRadioSettingsClicked);
        //
        // separatorFour
        //
        this.separatorFour.Name = ResourceStrings.Get(1581487899);
        this.separatorFour.Size = new System.Drawing.Size(141, 6);
        //
        // clusterMenu
        //
        this.clusterMenu.AccessibleDescription = ResourceStrings.Get(1581487922);
        this.clusterMenu.AccessibleName = ResourceStrings.Get(1581487922);
        this.clusterMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clusterAlertMenu,
            this.clusterFilterMenu,
            this.clusterSpotMenu,
            this.separatorFive,
            this.spotMenu});
        this.clusterMenu.Name = ResourceStrings.Get(1581488323);
        this.clusterMenu.Size = new System.Drawing.Size(144, 22);
        this.clusterMenu.Text = ResourceStrings.Get(1581432122);
        //
        // clusterAlertMenu
        //
        this.clusterAlertMenu.AccessibleDescription = ResourceStrings.Get(1581488356);
        this.clusterAlertMenu.AccessibleName = ResourceStrings.Get(1581488356);
        this.clusterAlertMenu.Name = ResourceStrings.Get(1581488383);
        this.clusterAlertMenu.Size = new System.Drawing.Size(177, 22);
        this.clusterAlertMenu.Text = ResourceStrings.Get(1581488295);
        this.clusterAlertMenu.Click += new System.EventHandler(this.OnClusterAlertClicked);
        //
        // clusterFilterMenu
        //
        this.clusterFilterMenu.AccessibleDescription = ResourceStrings.Get(1581488313);
        this.clusterFilterMenu.AccessibleName = ResourceStrings.Get(1581488313);
        this.clusterFilterMenu.Image = ((System.Drawing.Image)(ImageResources.ExportImage()));
        this.clusterFilterMenu.Name = ResourceStrings.Get(1581488201);
        this.clusterFilterMenu.Size = new System.Drawing.Size(177, 22);
        this.clusterFilterMenu.Text = ResourceStrings.Get(1581488233);
        this.clusterFilterMenu.Click += new System.EventHandler(this.OnClusterFilterClicked);
        //
        // clusterSpotMenu
        //
        this.clusterSpotMenu.AccessibleDescription = ResourceStrings.Get(1581488248);
        this.clusterSpotMenu.AccessibleName = ResourceStrings.Get(1581488248);
        this.clusterSpotMenu.Enabled = false;
        this.clusterSpotMenu.Image = ((System.Drawing.Image)(ImageResources.FilterImage()));
        this.clusterSpotMenu.Name = ResourceStrings.Get(1581488137);
        this.clusterSpotMenu.Size = new System.Drawing.Size(177, 22);
        this.clusterSpotMenu.Text = ResourceStrings.Get(1581488174);
        this.clusterSpotMenu.Click += new System.EventHandler(this.OnClusterSpotClicked);
        //
        // separatorFive
        //
        this.separatorFive.Name = ResourceStrings.Get(1581488190);
        this.separatorFive.Size = new System.Drawing.Size(174, 6);
        //
        // spotMenu
        //
        this.spotMenu.AccessibleDescription = ResourceStrings.Get(1581488593);
        this.spotMenu.AccessibleName = ResourceStrings.Get(1581488593);
        this.spotMenu.Name = ResourceStrings.Get(1581488608);
        this.spotMenu.Size = new System.Drawing.Size(177, 22);
        this.spotMenu.Text = ResourceStrings.Get(1581488593);
        this.spotMenu.Click += new System.EventHandler(this.OnSpotMenuClicked);
        //
        // separatorThirteen
        //
        this.separatorThirteen.Name = ResourceStrings.Get(1581488515);
        this.separatorThirteen.Size = new System.Drawing.Size(141, 6);
        //
        // wkdMenu
        //
        this.wkdMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wkdFilterMenu,
            this.wkdExportMenu});
        this.wkdMenu.Name = ResourceStrings.Get(1581488549);
        this.wkdMenu.Size = new System.Drawing.Size(144, 22);
        this.wkdMenu.Text = ResourceStrings.Get(1581431178);
        //
        // wkdFilterMenu
        //
        this.wkdFilterMenu.Name = ResourceStrings.Get(1581488564);
        this.wkdFilterMenu.Size = new System.Drawing.Size(133, 22);
        this.wkdFilterMenu.Text = ResourceStrings.Get(1581488460);
        this.wkdFilterMenu.Click += new System.EventHandler(this.OnWkdFilterClicked);
        //
        // wkdExportMenu
        //
        this.wkdExportMenu.Enabled = false;
        this.wkdExportMenu.Name = ResourceStrings.Get(1581488466);
        this.wkdExportMenu.Size = new System.Drawing.Size(133, 22);
        this.wkdExportMenu.Text = ResourceStrings.Get(1581488503);
        this.wkdExportMenu.Click += new System.EventHandler(this.OnWkdExportClicked);
        //
        // syncMenu
        //
        this.syncMenu.AccessibleDescription = ResourceStrings.Get(1581488390);
        this.syncMenu.AccessibleName = ResourceStrings.Get(1581488390);
        this.syncMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callsignExportMenu,
            this.logImportMenu});
        this.syncMenu.Name = ResourceStrings.Get(1581488403);
        this.syncMenu.Size = new System.Drawing.Size(60, 20);
        this.syncMenu.Text = ResourceStrings.Get(1581488445);
        //
        // callsignExportMenu
        //
        this.callsignExportMenu.AccessibleDescription = ResourceStrings.Get(1581421734);
        this.callsignExportMenu.AccessibleName = ResourceStrings.Get(1581421734);
        this.callsignExportMenu.Image = ((System.Drawing.Image)(ImageResources.SyncImage()));
        this.callsignExportMenu.Name = ResourceStrings.Get(1581488834);
        this.callsignExportMenu.Size = new System.Drawing.Size(159, 22);
        this.callsignExportMenu.Text = ResourceStrings.Get(1581488879);
        this.callsignExportMenu.Click += new System.EventHandler(this.OnCallsignExportClicked);
        //
        // logImportMenu
        //
        this.logImportMenu.AccessibleDescription = ResourceStrings.Get(1581488891);
        this.logImportMenu.AccessibleName = ResourceStrings.Get(1581488891);
        this.logImportMenu.Name = ResourceStrings.Get(1581488784);
        this.logImportMenu.Size = new System.Drawing.Size(159, 22);
        this.logImportMenu.Text = ResourceStrings.Get(1581488825);
        this.logImportMenu.Click += new System.EventHandler(this.OnLogImportClicked);
        //
        // logExportMenu
        //
        this.logExportMenu.AccessibleDescription = ResourceStrings.Get(1581488721);
        this.logExportMenu.AccessibleName = ResourceStrings.Get(1581488721);
        this.logExportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logRestoreMenu,
            this.logPurgeMenu,
            this.languageMenu,
            this.logCompactMenu,
            this.mapExtraMenu,
            this.voacapMenu,
            this.logCheckMenu,
            this.separatorFourteen,
            this.logUploadMenu,
            this.logDownloadMenu,
            this.gridMenu,
            this.weatherMenu,
            this.weatherSettingsMenu});
        this.logExportMenu.Name = ResourceStrings.Get(1581488737);
        this.logExportMenu.Size = new System.Drawing.Size(44, 20);
        this.logExportMenu.Text = ResourceStrings.Get(1581488645);
        //
        // logRestoreMenu
        //
        this.logRestoreMenu.AccessibleDescription = ResourceStrings.Get(1581488649);
        this.logRestoreMenu.AccessibleName = ResourceStrings.Get(1581488649);
        this.logRestoreMenu.Name = ResourceStrings.Get(1581488664);
        this.logRestoreMenu.Size = new System.Drawing.Size(170, 22);
        this.logRestoreMenu.Text = ResourceStrings.Get(1581488698);
        this.logRestoreMenu.Click += new System.EventHandler(this.OnLogRestoreClicked);
        //
        // logPurgeMenu
        //
        this.logPurgeMenu.AccessibleDescription = ResourceStrings.Get(1581489108);
        this.logPurgeMenu.AccessibleName = ResourceStrings.Get(1581489108);
        this.logPurgeMenu.Name = ResourceStrings.Get(1581489121);
        this.logPurgeMenu.Size = new System.Drawing.Size(170, 22);
        this.logPurgeMenu.Text = ResourceStrings.Get(1581489033);
        this.logPurgeMenu.Click += new System.EventHandler(this.OnLogPurgeClicked);
        //
        // languageMenu
        //
        this.languageMenu.AccessibleDescription = ResourceStrings.Get(1581405678);
        this.languageMenu.AccessibleName = ResourceStrings.Get(1581405678);
        this.languageMenu.Image = ((System.Drawing.Image)(ImageResources.ReportImage()));
        this.languageMenu.Name = ResourceStrings.Get(1581489061);
        this.languageMenu.ShowShortcutKeys = false;
        this.languageMenu.Size = new System.Drawing.Size(170, 22);
        this.languageMenu.Text = ResourceStrings.Get(1581488965);
        this.languageMenu.Click += new System.EventHandler(this.OnLanguageMenuClicked);
        //
        // logCompactMenu
        //
        this.logCompactMenu.AccessibleDescription = ResourceStrings.Get(1581488981);
        this.logCompactMenu.AccessibleName = ResourceStrings.Get(1581488981);
        this.logCompactMenu.Name = ResourceStrings.Get(1581488996);
        this.logCompactMenu.Size = new System.Drawing.Size(170, 22);
        this.logCompactMenu.Text = ResourceStrings.Get(1581488903);
        this.logCompactMenu.Click += new System.EventHandler(this.OnLogCompactClicked);
        //
        // mapExtraMenu
        //
        this.mapExtraMenu.AccessibleDescription = ResourceStrings.Get(1581488913);
        this.mapExtraMenu.AccessibleName = ResourceStrings.Get(1581488913);
        this.mapExtraMenu.Name = ResourceStrings.Get(1581488931);
        this.mapExtraMenu.Size = new System.Drawing.Size(170, 22);
        this.mapExtraMenu.Text = ResourceStrings.Get(1581489356);
        this.mapExtraMenu.Click += new System.EventHandler(this.OnMapExtraClicked);
        //
        // voacapMenu
        //
        this.voacapMenu.AccessibleDescription = ResourceStrings.Get(1581489369);
        this.voacapMenu.AccessibleName = ResourceStrings.Get(1581489369);
        this.voacapMenu.Name = ResourceStrings.Get(1581489399);
        this.voacapMenu.Size = new System.Drawing.Size(170, 22);
        this.voacapMenu.Text = ResourceStrings.Get(1581489309);
        this.voacapMenu.Click += new System.EventHandler(this.OnVoacapMenuClicked);
        //
        // logCheckMenu
        //
        this.logCheckMenu.AccessibleDescription = ResourceStrings.Get(1581489322);
        this.logCheckMenu.AccessibleName = ResourceStrings.Get(1581489322);
        this.logCheckMenu.Name = ResourceStrings.Get(1581489216);
        this.logCheckMenu.Size = new System.Drawing.Size(170, 22);
        this.logCheckMenu.Text = ResourceStrings.Get(1581489262);
        this.logCheckMenu.Click += new System.EventHandler(this.OnLogCheckClicked);
        //
        // separatorFourteen
        //
        this.separatorFourteen.Name = ResourceStrings.Get(1581489159);
        this.separatorFourteen.Size = new System.Drawing.Size(167, 6);
        //
        // logUploadMenu
        //
        this.logUploadMenu.AccessibleDescription = ResourceStrings.Get(1581489177);
        this.logUploadMenu.AccessibleName = ResourceStrings.Get(1581489177);
        this.logUploadMenu.Name = ResourceStrings.Get(1581489198);
        this.logUploadMenu.Size = new System.Drawing.Size(170, 22);
        this.logUploadMenu.Text = ResourceStrings.Get(1581489615);
        this.logUploadMenu.Click += new System.EventHandler(this.OnLogUploadClicked);
        //
        // logDownloadMenu
        //
        this.logDownloadMenu.AccessibleDescription = ResourceStrings.Get(1581489631);
        this.logDownloadMenu.AccessibleName = ResourceStrings.Get(1581489631);
        this.logDownloadMenu.Name = ResourceStrings.Get(1581489643);
        this.logDownloadMenu.Size = new System.Drawing.Size(170, 22);
        this.logDownloadMenu.Text = ResourceStrings.Get(1581489555);
        this.logDownloadMenu.Click += new System.EventHandler(this.OnLogDownloadClicked);
        //
        // gridMenu
        //
        this.gridMenu.AccessibleDescription = ResourceStrings.Get(1581489582);
        this.gridMenu.AccessibleName = ResourceStrings.Get(1581489582);
        this.gridMenu.Name = ResourceStrings.Get(1581489595);
        this.gridMenu.Size = new System.Drawing.Size(170, 22);
        this.gridMenu.Text = ResourceStrings.Get(1581489508);
        this.gridMenu.Click += new System.EventHandler(this.OnGridMenuClicked);
        //
        // weatherMenu
        //
        this.weatherMenu.Name = ResourceStrings.Get(1581489520);
        this.weatherMenu.Size = new System.Drawing.Size(170, 22);
        this.weatherMenu.Text = ResourceStrings.Get(1581489427);
        this.weatherMenu.Click += new System.EventHandler(this.OnWeatherMenuClicked);
        //
        // weatherSettingsMenu
        //
        this.weatherSettingsMenu.Name = ResourceStrings.Get(1581489442);
        this.weatherSettingsMenu.Size = new System.Drawing.Size(170, 22);
        this.weatherSettingsMenu.Text = ResourceStrings.Get(1581489868);
        this.weatherSettingsMenu.Click += new System.EventHandler(this.OnWeatherSettingsClicked);
        //
        // logBackupMenu
        //
        this.logBackupMenu.AccessibleDescription = ResourceStrings.Get(1581489886);
        this.logBackupMenu.AccessibleName = ResourceStrings.Get(1581489886);
        this.logBackupMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mapOverlayMenu,
            this.rigMenu,
            this.auxiliaryMenu,
            this.qsoMenuItem,
            this.voacapSaveMenu,
            this.wkdBeforeFilterMenu,
            this.separatorTwelve,
            this.voacapPrintMenu,
            this.voacapExportMenu,
            this.separatorFifteen,
            this.wkdBeforeExportMenu,
            this.separatorSixteen,
            this.callsignMenu,
            this.separatorSeventeen,
            this.weatherAlertMenu});
        this.logBackupMenu.Name = ResourceStrings.Get(1581489909);
        this.logBackupMenu.Size = new System.Drawing.Size(58, 20);
        this.logBackupMenu.Text = ResourceStrings.Get(1581489812);
        //
        // mapOverlayMenu
        //
        this.mapOverlayMenu.AccessibleDescription = ResourceStrings.Get(1581401432);
        this.mapOverlayMenu.AccessibleName = ResourceStrings.Get(1581401432);
        this.mapOverlayMenu.Image = ((System.Drawing.Image)(ImageResources.MapOverlayImage()));
        this.mapOverlayMenu.Name = ResourceStrings.Get(1581489831);
        this.mapOverlayMenu.Size = new System.Drawing.Size(203, 22);
        this.mapOverlayMenu.Text = ResourceStrings.Get(1581489729);
        this.mapOverlayMenu.Click += new System.EventHandler(this.OnMapOverlayClicked);
        //
        // rigMenu
        //
        this.rigMenu.AccessibleDescription = ResourceStrings.Get(1581489746);
        this.rigMenu.AccessibleName = ResourceStrings.Get(1581489746);
        this.rigMenu.Image = ((System.Drawing.Image)(ImageResources.RigImage()));
        this.rigMenu.Name = ResourceStrings.Get(1581489772);
        this.rigMenu.Size = new System.Drawing.Size(203, 22);
        this.rigMenu.Text = ResourceStrings.Get(1581489678);
        this.rigMenu.Click += new System.EventHandler(this.OnRigMenuClicked);
        //
        // auxiliaryMenu
        //
        this.auxiliaryMenu.AccessibleDescription = ResourceStrings.Get(1581489691);
        this.auxiliaryMenu.AccessibleName = ResourceStrings.Get(1581489691);
        this.auxiliaryMenu.Name = ResourceStrings.Get(1581489707);
        this.auxiliaryMenu.Size = new System.Drawing.Size(203, 22);
        this.auxiliaryMenu.Text = ResourceStrings.Get(1581490123);
        this.auxiliaryMenu.Click += new System.EventHandler(this.OnAuxiliaryMenuClicked);
        //
        // qsoMenuItem
        //
        this.qsoMenuItem.AccessibleDescription = ResourceStrings.Get(1581490138);
        this.qsoMenuItem.AccessibleName = ResourceStrings.Get(1581490138);
        this.qsoMenuItem.Name = ResourceStrings.Get(1581490166);
        this.qsoMenuItem.Size = new System.Drawing.Size(203, 22);
        this.qsoMenuItem.Text = ResourceStrings.Get(1581490068);
        this.qsoMenuItem.Click += new System.EventHandler(this.OpenAwardManager);
        //
        // voacapSaveMenu
        //
        this.voacapSaveMenu.AccessibleDescription = ResourceStrings.Get(1581490083);
        this.voacapSaveMenu.AccessibleName = ResourceStrings.Get(1581490083);
        this.voacapSaveMenu.Name = ResourceStrings.Get(1581490111);
        this.voacapSaveMenu.Size = new System.Drawing.Size(203, 22);
        this.voacapSaveMenu.Text = ResourceStrings.Get(1581490011);
        this.voacapSaveMenu.Click += new System.EventHandler(this.OnVoacapSaveClicked);
        //
        // wkdBeforeFilterMenu
        //
        this.wkdBeforeFilterMenu.AccessibleDescription = ResourceStrings.Get(1581490038);
        this.wkdBeforeFilterMenu.AccessibleName = ResourceStrings.Get(1581490038);
        this.wkdBeforeFilterMenu.Name = ResourceStrings.Get(1581489927);
        this.wkdBeforeFilterMenu.Size = new System.Drawing.Size(203, 22);
        this.wkdBeforeFilterMenu.Text = ResourceStrings.Get(1581489954);
        this.wkdBeforeFilterMenu.Click += new System.EventHandler(this.OpenReportForm);
        //
        // separatorTwelve
        //
        this.separatorTwelve.Name = ResourceStrings.Get(1581489971);
        this.separatorTwelve.Size = new System.Drawing.Size(200, 6);
        //
        // voacapPrintMenu
        //
        this.voacapPrintMenu.Name = ResourceStrings.Get(1581482197);
        this.voacapPrintMenu.Size = new System.Drawing.Size(203, 22);
        this.voacapPrintMenu.Text = ResourceStrings.Get(1581482226);
        this.voacapPrintMenu.Click += new System.EventHandler(this.OpenLabelDefinition);
        //
        // voacapExportMenu
        //
        this.voacapExportMenu.Name = ResourceStrings.Get(1581482123);
        this.voacapExportMenu.Size = new System.Drawing.Size(203, 22);
        this.voacapExportMenu.Text = ResourceStrings.Get(1581482165);
        this.voacapExportMenu.Click += new System.EventHandler(this.OpenLabelPrint);
        //
        // separatorFifteen
        //
        this.separatorFifteen.Name = ResourceStrings.Get(1581482055);
        this.separatorFifteen.Size = new System.Drawing.Size(200, 6);
        //
        // wkdBeforeExportMenu
        //
        this.wkdBeforeExportMenu.Name = ResourceStrings.Get(1581482073);
        this.wkdBeforeExportMenu.Size = new System.Drawing.Size(203, 22);
        this.wkdBeforeExportMenu.Text = ResourceStrings.Get(1581482107);
        this.wkdBeforeExportMenu.Click += new System.EventHandler(this.OpenStatisticsForm);
        //
        // separatorSixteen
        //
        this.separatorSixteen.Name = ResourceStrings.Get(1581482005);
        this.separatorSixteen.Size = new System.Drawing.Size(200, 6);
        //
        // callsignMenu
        //
        this.callsignMenu.Name = ResourceStrings.Get(1581482031);
        this.callsignMenu.Size = new System.Drawing.Size(203, 22);
        this.callsignMenu.Text = ResourceStrings.Get(1581482448);
        this.callsignMenu.Click += new System.EventHandler(this.RunAwardsAsync);
        //
        // separatorSeventeen
        //
        this.separatorSeventeen.Name = ResourceStrings.Get(1581482484);
        this.separatorSeventeen.Size = new System.Drawing.Size(200, 6);
        //
        // weatherAlertMenu
        //
        this.weatherAlertMenu.Name = ResourceStrings.Get(1581482383);
        this.weatherAlertMenu.Size = new System.Drawing.Size(203, 22);
        this.weatherAlertMenu.Text = ResourceStrings.Get(1581482414);
        this.weatherAlertMenu.Click += new System.EventHandler(this.OnWeatherAlertClicked);
        //
        // downloadMenu
        //
        this.downloadMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageEnglishMenu,
            this.radioConnectMenu,
            this.voacapResetMenu,
            this.contestFormMenu,
            this.settingsMenu});
        this.downloadMenu.Name = ResourceStrings.Get(1581482425);
        this.downloadMenu.Size = new System.Drawing.Size(61, 20);
        this.downloadMenu.Text = ResourceStrings.Get(1581482329);
        //
        // languageEnglishMenu
        //
        this.languageEnglishMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.languageGermanMenu,
            this.languageFrenchMenu,
            this.fontMenu,
            this.colorMenu,
            this.weatherForecastMenu,
            this.weatherHistoryMenu,
            this.separatorEight,
            this.backupMenu,
            this.restoreMenu,
            this.dxccFilterMenu,
            this.auxiliaryOptionsMenu,
            this.separatorNine,
            this.radioMenu,
            this.voacapHelpMenu,
            this.voacapOptionsMenu});
        this.languageEnglishMenu.Name = ResourceStrings.Get(1581482345);
        this.languageEnglishMenu.Size = new System.Drawing.Size(197, 22);
        this.languageEnglishMenu.Text = ResourceStrings.Get(1581482262);
        //
        // languageGermanMenu
        //
        this.languageGermanMenu.Name = ResourceStrings.Get(1581482286);
        this.languageGermanMenu.Size = new System.Drawing.Size(253, 22);
        this.languageGermanMenu.Text = ResourceStrings.Get(1581482709);
        this.languageGermanMenu.Click += new System.EventHandler(this.RunClublogUpdate);
        //
        // languageFrenchMenu
        //
        this.languageFrenchMenu.Name = ResourceStrings.Get(1581482714);
        this.languageFrenchMenu.Size = new System.Drawing.Size(253, 22);
        this.languageFrenchMenu.Text = ResourceStrings.Get(1581482637);
        this.languageFrenchMenu.Click += new System.EventHandler(this.EnqueueSchedule200);
        //
        // fontMenu
        //
        this.fontMenu.Name = ResourceStrings.Get(1581482649);
        this.fontMenu.Size = new System.Drawing.Size(253, 22);
        this.fontMenu.Text = ResourceStrings.Get(1581482566);
        this.fontMenu.Click += new System.EventHandler(this.OnFontMenuClicked);
        //
        // colorMenu
        //
        this.colorMenu.Name = ResourceStrings.Get(1581482576);
        this.colorMenu.Size = new System.Drawing.Size(253, 22);
        this.colorMenu.Text = ResourceStrings.Get(1581482503);
        this.colorMenu.Click += new System.EventHandler(this.EnqueueSchedule600);
        //
        // weatherForecastMenu
        //
        this.weatherForecastMenu.Name = ResourceStrings.Get(1581482521);
        this.weatherForecastMenu.Size = new System.Drawing.Size(253, 22);
        this.weatherForecastMenu.Text = ResourceStrings.Get(1581482947);
        this.weatherForecastMenu.Click += new System.EventHandler(this.RunLogSyncAsync);
        //
        // weatherHistoryMenu
        //
        this.weatherHistoryMenu.Name = ResourceStrings.Get(1581482980);
        this.weatherHistoryMenu.Size = new System.Drawing.Size(253, 22);
        this.weatherHistoryMenu.Text = ResourceStrings.Get(1581482897);
        this.weatherHistoryMenu.Click += new System.EventHandler(this.OnWeatherHistoryClicked);
        //
        // separatorEight
        //
        this.separatorEight.Name = ResourceStrings.Get(1581482940);
        this.separatorEight.Size = new System.Drawing.Size(250, 6);
        //
        // backupMenu
        //
        this.backupMenu.Name = ResourceStrings.Get(1581482839);
        this.backupMenu.Size = new System.Drawing.Size(253, 22);
        this.backupMenu.Text = ResourceStrings.Get(1581482864);
        this.backupMenu.Click += new System.EventHandler(this.EnqueueSchedule1100);
        //
        // restoreMenu
        //
        this.restoreMenu.Name = ResourceStrings.Get(1581482759);
        this.restoreMenu.Size = new System.Drawing.Size(253, 22);
        this.restoreMenu.Text = ResourceStrings.Get(1581482784);
        this.restoreMenu.Click += new System.EventHandler(this.EnqueueSchedule1000);
        //
        // dxccFilterMenu
        //
        this.dxccFilterMenu.Name = ResourceStrings.Get(1581482807);
        this.dxccFilterMenu.Size = new System.Drawing.Size(253, 22);
        this.dxccFilterMenu.Text = ResourceStrings.Get(1581483217);
        this.dxccFilterMenu.Click += new System.EventHandler(this.EnqueueSchedule1800);
        //
        // auxiliaryOptionsMenu
        //
        this.auxiliaryOptionsMenu.Name = ResourceStrings.Get(1581483235);
        this.auxiliaryOptionsMenu.Size = new System.Drawing.Size(253, 22);
        this.auxiliaryOptionsMenu.Text = ResourceStrings.Get(1581483150);
        this.auxiliaryOptionsMenu.Click += new System.EventHandler(this.OnAuxiliaryOptionsClicked);
        //
        // separatorNine
        //
        this.separatorNine.Name = ResourceStrings.Get(1581483167);
        this.separatorNine.Size = new System.Drawing.Size(250, 6);
        //
        // radioMenu
        //
        this.radioMenu.Name = ResourceStrings.Get(1581483185);
        this.radioMenu.Size = new System.Drawing.Size(253, 22);
        this.radioMenu.Text = ResourceStrings.Get(1581483101);
        this.radioMenu.Click += new System.EventHandler(this.EnqueueSchedule700);
        //
        // voacapHelpMenu
        //
        this.voacapHelpMenu.Name = ResourceStrings.Get(1581483113);
        this.voacapHelpMenu.Size = new System.Drawing.Size(253, 22);
        this.voacapHelpMenu.Text = ResourceStrings.Get(1581416716);
        this.voacapHelpMenu.Click += new System.EventHandler(this.RunIotaUpdate);
        //
        // voacapOptionsMenu
        //
        this.voacapOptionsMenu.Name = ResourceStrings.Get(1581483021);
        this.voacapOptionsMenu.Size = new System.Drawing.Size(253, 22);
        this.voacapOptionsMenu.Text = ResourceStrings.Get(1581416721);
        this.voacapOptionsMenu.Click += new System.EventHandler(this.RunSotaUpdate);
        //
        // radioConnectMenu
        //
        this.radioConnectMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.radioDisconnectMenu,
            this.rigConfigMenu,
            this.voacapRunMenu,
            this.callsignSearchMenu,
            this.cacheRebuildMenu,
            this.weatherRadarMenu});
        this.radioConnectMenu.Name = ResourceStrings.Get(1581483041);
        this.radioConnectMenu.Size = new System.Drawing.Size(197, 22);
        this.radioConnectMenu.Text = ResourceStrings.Get(1581483458);
        //
        // radioDisconnectMenu
        //
        this.radioDisconnectMenu.Name = ResourceStrings.Get(1581483484);
        this.radioDisconnectMenu.Size = new System.Drawing.Size(207, 22);
        this.radioDisconnectMenu.Text = ResourceStrings.Get(1581483393);
        this.radioDisconnectMenu.Click += new System.EventHandler(this.OnRadioDisconnectClicked);
        //
        // rigConfigMenu
        //
        this.rigConfigMenu.Name = ResourceStrings.Get(1581483429);
        this.rigConfigMenu.Size = new System.Drawing.Size(207, 22);
        this.rigConfigMenu.Text = ResourceStrings.Get(1581483340);
        this.rigConfigMenu.Click += new System.EventHandler(this.OnRigConfigClicked);
        //
        // voacapRunMenu
        //
        this.voacapRunMenu.Name = ResourceStrings.Get(1581483367);
        this.voacapRunMenu.Size = new System.Drawing.Size(207, 22);
        this.voacapRunMenu.Text = ResourceStrings.Get(1581483276);
        this.voacapRunMenu.Click += new System.EventHandler(this.RunStartupTasksAsync);
        //
        // callsignSearchMenu
        //
        this.callsignSearchMenu.Name = ResourceStrings.Get(1581483300);
        this.callsignSearchMenu.Size = new System.Drawing.Size(207, 22);
        this.callsignSearchMenu.Text = ResourceStrings.Get(1581483723);
        this.callsignSearchMenu.Click += new System.EventHandler(this.ResetApplicationCache);
        //
        // cacheRebuildMenu
        //
        this.cacheRebuildMenu.Name = ResourceStrings.Get(1581483753);
        this.cacheRebuildMenu.Size = new System.Drawing.Size(207, 22);
        this.cacheRebuildMenu.Text = ResourceStrings.Get(1581483670);
        this.cacheRebuildMenu.Click += new System.EventHandler(this.OnCacheRebuildClicked);
        //
        // weatherRadarMenu
        //
        this.weatherRadarMenu.Name = ResourceStrings.Get(1581483694);
        this.weatherRadarMenu.Size = new System.Drawing.Size(207, 22);
        this.weatherRadarMenu.Text = ResourceStrings.Get(1581483602);
        this.weatherRadarMenu.Click += new System.EventHandler(this.VacuumDatabases);
        //
        // voacapResetMenu
        //
        this.voacapResetMenu.Name = ResourceStrings.Get(1581483633);
        this.voacapResetMenu.Size = new System.Drawing.Size(197, 22);
        this.voacapResetMenu.Text = ResourceStrings.Get(1581483547);
        this.voacapResetMenu.Click += new System.EventHandler(this.OpenAwardsForm);
        //
        // contestFormMenu
        //
        this.contestFormMenu.Name = ResourceStrings.Get(1581483581);
        this.contestFormMenu.Size = new System.Drawing.Size(197, 22);
        this.contestFormMenu.Text = ResourceStrings.Get(1581483995);
        this.contestFormMenu.Click += new System.EventHandler(this.OpenContestForm);
        //
        // settingsMenu
        //
        this.settingsMenu.Image = ((System.Drawing.Image)(ImageResources.HelpImage()));
        this.settingsMenu.Name = ResourceStrings.Get(1581484016);
        this.settingsMenu.Size = new System.Drawing.Size(197, 22);
        this.settingsMenu.Text = ResourceStrings.Get(1581483940);
        this.settingsMenu.Click += new System.EventHandler(this.ShowHelpText);
        //
        // toolsMenu
        //
        this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mapMenu,
            this.separatorSeven,
            this.helpMenu,
            this.loggingMenu,
            this.viewMenu,
            this.toolbarMenu,
            this.spotFilterMenu,
            this.separatorOne,
            this.sunMenu,
            this.antennaMenu,
            this.contestMenu,
            this.moonMenu,
            this.separatorSix,
            this.propagationForecastMenu,
            this.weatherRefreshMenu,
            this.spotExportMenu,
            this.separatorTen,
            this.voacapLoadMenu});
        this.toolsMenu.Name = ResourceStrings.Get(1581483963);
        this.toolsMenu.Size = new System.Drawing.Size(44, 20);
        this.toolsMenu.Text = ResourceStrings.Get(1581483871);
        //
        // mapMenu
        //
        this.mapMenu.Name = ResourceStrings.Get(1581483875);
        this.mapMenu.Size = new System.Drawing.Size(207, 22);
        this.mapMenu.Text = ResourceStrings.Get(1581483782);
        this.mapMenu.Click += new System.EventHandler(this.OpenPinnedForm);
        //
        // separatorSeven
        //
        this.separatorSeven.Name = ResourceStrings.Get(1581483786);
        this.separatorSeven.Size = new System.Drawing.Size(204, 6);
        //
        // helpMenu
        //
        this.helpMenu.Name = ResourceStrings.Get(1581483821);
        this.helpMenu.Size = new System.Drawing.Size(207, 22);
        this.helpMenu.Text = ResourceStrings.Get(1581484232);
        this.helpMenu.Click += new System.EventHandler(this.OpenLogViewer);
        //
        // loggingMenu
        //
        this.loggingMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bandComboBox,
            this.dxccExportMenu,
            this.categoryLoggingMenu,
            this.dxccHelpMenu});
        this.loggingMenu.Name = ResourceStrings.Get(1581484261);
        this.loggingMenu.Size = new System.Drawing.Size(207, 22);
        this.loggingMenu.Text = ResourceStrings.Get(1581484165);
        //
        // bandComboBox
        //
        this.bandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.bandComboBox.Items.AddRange(new object[] {
            ResourceStrings.Get(1581420517),
            ResourceStrings.Get(1581484181),
            ResourceStrings.Get(1581484185)});
        this.bandComboBox.Name = ResourceStrings.Get(1581484205);
        this.bandComboBox.Size = new System.Drawing.Size(121, 23);
        //
        // dxccExportMenu
        //
        this.dxccExportMenu.CheckOnClick = true;
        this.dxccExportMenu.Name = ResourceStrings.Get(1581484217);
        this.dxccExportMenu.Size = new System.Drawing.Size(213, 22);
        this.dxccExportMenu.Text = ResourceStrings.Get(1581484129);
        this.dxccExportMenu.CheckedChanged += new System.EventHandler(this.SetUdpLogging);
        //
        // categoryLoggingMenu
        //
        this.categoryLoggingMenu.CheckOnClick = true;
        this.categoryLoggingMenu.Name = ResourceStrings.Get(1581484152);
        this.categoryLoggingMenu.Size = new System.Drawing.Size(213, 22);
        this.categoryLoggingMenu.Text = ResourceStrings.Get(1581484064);
        this.categoryLoggingMenu.CheckedChanged += new System.EventHandler(this.SetCategoryLogging);
        //
        // dxccHelpMenu
        //
        this.dxccHelpMenu.Name = ResourceStrings.Get(1581484091);
        this.dxccHelpMenu.Size = new System.Drawing.Size(213, 22);
        this.dxccHelpMenu.Text = ResourceStrings.Get(1581484526);
        this.dxccHelpMenu.Click += new System.EventHandler(this.SetTalkLogging);
        //
        // viewMenu
        //
        this.viewMenu.Name = ResourceStrings.Get(1581484431);
        this.viewMenu.Size = new System.Drawing.Size(207, 22);
        this.viewMenu.Text = ResourceStrings.Get(1581484456);
        this.viewMenu.Click += new System.EventHandler(this.OpenLogFile);
        //
        // toolbarMenu
        //
        this.toolbarMenu.Name = ResourceStrings.Get(1581484356);
        this.toolbarMenu.Size = new System.Drawing.Size(207, 22);
        this.toolbarMenu.Text = ResourceStrings.Get(1581484398);
        this.toolbarMenu.Click += new System.EventHandler(this.OnToolbarMenuClicked);
        //
        // spotFilterMenu
        //
        this.spotFilterMenu.Name = ResourceStrings.Get(1581484291);
        this.spotFilterMenu.Size = new System.Drawing.Size(207, 22);
        this.spotFilterMenu.Text = ResourceStrings.Get(1581484331);
        this.spotFilterMenu.Click += new System.EventHandler(this.OnSpotFilterClicked);
        //
        // separatorOne
        //
        this.separatorOne.Name = ResourceStrings.Get(1581484738);
        this.separatorOne.Size = new System.Drawing.Size(204, 6);
        //
        // sunMenu
        //
        this.sunMenu.BackColor = System.Drawing.Color.PowderBlue;
        this.sunMenu.Font = new System.Drawing.Font(ResourceStrings.Get(1581401005), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
        this.sunMenu.Image = ((System.Drawing.Image)(ImageResources.DonateImage()));
        this.sunMenu.Name = ResourceStrings.Get(1581484773);
        this.sunMenu.Size = new System.Drawing.Size(207, 22);
        this.sunMenu.Text = ResourceStrings.Get(1581484795);
        this.sunMenu.Click += new System.EventHandler(this.OpenDonationPage);
        //
        // antennaMenu
        //
        this.antennaMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.antennaSettingsMenu,
            this.antennaTuneMenu});
        this.antennaMenu.Name = ResourceStrings.Get(1581484681);
        this.antennaMenu.Size = new System.Drawing.Size(207, 22);
        this.antennaMenu.Text = ResourceStrings.Get(1581484727);
        //
        // antennaSettingsMenu
        //
        this.antennaSettingsMenu.Name = ResourceStrings.Get(1581484614);
        this.antennaSettingsMenu.Size = new System.Drawing.Size(190, 22);
        this.antennaSettingsMenu.Text = ResourceStrings.Get(1581484653);
        this.antennaSettingsMenu.Click += new System.EventHandler(this.OnSyncAsync);
        //
        // antennaTuneMenu
        //
        this.antennaTuneMenu.Name = ResourceStrings.Get(1581484659);
        this.antennaTuneMenu.Size = new System.Drawing.Size(190, 22);
        this.antennaTuneMenu.Text = ResourceStrings.Get(1581484581);
        this.antennaTuneMenu.Click += new System.EventHandler(this.OnRefreshAsync);
        //
        // contestMenu
        //
        this.contestMenu.Name = ResourceStrings.Get(1581484600);
        this.contestMenu.Size = new System.Drawing.Size(207, 22);
        this.contestMenu.Text = ResourceStrings.Get(1581485031);
        this.contestMenu.Click += new System.EventHandler(this.OpenHelpLink);
        //
        // moonMenu
        //
        this.moonMenu.Name = ResourceStrings.Get(1581485053);
        this.moonMenu.Size = new System.Drawing.Size(207, 22);
        this.moonMenu.Text = ResourceStrings.Get(1581484958);
        this.moonMenu.Click += new System.EventHandler(this.OpenSupportLink);
        //
        // separatorSix
        //
        this.separatorSix.Name = ResourceStrings.Get(1581484971);
        this.separatorSix.Size = new System.Drawing.Size(204, 6);
        //
        // propagationForecastMenu
        //
        this.propagationForecastMenu.BackColor = System.Drawing.Color.Tan;
        this.propagationForecastMenu.Name = ResourceStrings.Get(1581484866);
        this.propagationForecastMenu.Size = new System.Drawing.Size(207, 22);
        this.propagationForecastMenu.Text = ResourceStrings.Get(1581484919);
        this.propagationForecastMenu.Click += new System.EventHandler(this.ReopenMainFormTopLevel);
        //
        // weatherRefreshMenu
        //
        this.weatherRefreshMenu.BackColor = System.Drawing.Color.Tan;
        this.weatherRefreshMenu.Name = ResourceStrings.Get(1581484811);
        this.weatherRefreshMenu.Size = new System.Drawing.Size(207, 22);
        this.weatherRefreshMenu.Text = ResourceStrings.Get(1581484860);
        this.weatherRefreshMenu.Click += new System.EventHandler(this.ReopenMainForm);
        //
        // spotExportMenu
        //
        this.spotExportMenu.Name = ResourceStrings.Get(1581485264);
        this.spotExportMenu.Size = new System.Drawing.Size(207, 22);
        this.spotExportMenu.Text = ResourceStrings.Get(1581485310);
        this.spotExportMenu.Click += new System.EventHandler(this.OnSpotExportClicked);
        //
        // separatorTen
        //
        this.separatorTen.Name = ResourceStrings.Get(1581485215);
        this.separatorTen.Size = new System.Drawing.Size(204, 6);
        //
        // voacapLoadMenu
        //
        this.voacapLoadMenu.Name = ResourceStrings.Get(1581485233);
        this.voacapLoadMenu.Size = new System.Drawing.Size(207, 22);
        this.voacapLoadMenu.Text = ResourceStrings.Get(1581485147);
        this.voacapLoadMenu.Click += new System.EventHandler(this.OpenMessagesForm);
        //
        // searchTextBox
        //
        this.searchTextBox.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.searchTextBox.AutoSize = false;
        this.searchTextBox.AutoToolTip = true;
        this.searchTextBox.BackColor = System.Drawing.SystemColors.ControlLightLight;
        this.searchTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.searchTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(1581401005), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.searchTextBox.Name = ResourceStrings.Get(1581485181);
        this.searchTextBox.Padding = new System.Windows.Forms.Padding(0, 0, 5, 0);
        this.searchTextBox.ReadOnly = true;
        this.searchTextBox.Size = new System.Drawing.Size(500, 20);
        this.searchTextBox.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        //
        // weatherExportMenu
        //
        this.weatherExportMenu.Name = ResourceStrings.Get(1581485071);
        this.weatherExportMenu.Size = new System.Drawing.Size(12, 20);
        //
        // weatherPrintMenu
        //
        this.weatherPrintMenu.Name = ResourceStrings.Get(1581485099);
        this.weatherPrintMenu.Size = new System.Drawing.Size(32, 19);
        //
        // statusBar
        //
        this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusUtcLabel,
            this.statusLocalLabel,
            this.statusModeLabel,
            this.statusGridLabel,
            this.statusRigLabel,
            this.statusQsoLabel,
            this.statusVoacapLabel,
            this.statusWkdLabel,
            this.pttStatusLabel,
            this.statusTimeLabel,
            this.statusCallLabel,
            this.statusBandLabel});
        this.statusBar.Location = new System.Drawing.Point(0, 634);
        this.statusBar.Name = ResourceStrings.Get(1581421091);
        this.statusBar.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
        this.statusBar.ShowItemToolTips = true;
        this.statusBar.Size = new System.Drawing.Size(1164, 24);
        this.statusBar.TabIndex = 1;
        this.statusBar.Text = ResourceStrings.Get(1581421091);
        //
        // statusUtcLabel
        //
        this.statusUtcLabel.Name = ResourceStrings.Get(1581485535);
        this.statusUtcLabel.Size = new System.Drawing.Size(67, 19);
        this.statusUtcLabel.Text = ResourceStrings.Get(1581485555);
        //
        // statusLocalLabel
        //
        this.statusLocalLabel.Name = ResourceStrings.Get(1581402972);
        this.statusLocalLabel.Size = new System.Drawing.Size(12, 19);
        this.statusLocalLabel.Text = ResourceStrings.Get(1581421438);
        //
        // statusModeLabel
        //
        this.statusModeLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        this.statusModeLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
        this.statusModeLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.statusModeLabel.Name = ResourceStrings.Get(1581485443);
        this.statusModeLabel.Size = new System.Drawing.Size(48, 19);
        this.statusModeLabel.Text = ResourceStrings.Get(1581430983);
        this.statusModeLabel.ToolTipText = ResourceStrings.Get(1581485458);
        //
        // statusGridLabel
        //
        this.statusGridLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        this.statusGridLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
        this.statusGridLabel.Name = ResourceStrings.Get(1581485481);
        this.statusGridLabel.Size = new System.Drawing.Size(82, 19);
        this.statusGridLabel.Text = ResourceStrings.Get(1581485382);
        this.statusGridLabel.ToolTipText = ResourceStrings.Get(1581485405);
        //
        // statusRigLabel
        //
        this.statusRigLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        this.statusRigLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
        this.statusRigLabel.Name = ResourceStrings.Get(1581485425);
        this.statusRigLabel.Size = new System.Drawing.Size(81, 19);
        this.statusRigLabel.Text = ResourceStrings.Get(1581485327);
        this.statusRigLabel.ToolTipText = ResourceStrings.Get(1581485339);
        //
        // statusQsoLabel
        //
        this.statusQsoLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        this.statusQsoLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
        this.statusQsoLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.statusQsoLabel.Name = ResourceStrings.Get(1581485372);
        this.statusQsoLabel.Size = new System.Drawing.Size(33, 19);
        this.statusQsoLabel.Text = ResourceStrings.Get(1581432122);
        this.statusQsoLabel.ToolTipText = ResourceStrings.Get(1581485763);
        //
        // statusVoacapLabel
        //
        this.statusVoacapLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        this.statusVoacapLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
        this.statusVoacapLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        this.statusVoacapLabel.Name = ResourceStrings.Get(1581485778);
        this.statusVoacapLabel.Size = new System.Drawing.Size(44, 19);
        this.statusVoacapLabel.Text = ResourceStrings.Get(1581431178);
        this.statusVoacapLabel.ToolTipText = ResourceStrings.Get(1581485794);
        //
        // statusWkdLabel
        //
        this.statusWkdLabel.Image = ((System.Drawing.Image)(ImageResources.StatusImage()));
        this.statusWkdLabel.Name = ResourceStrings.Get(1581485822);
        this.statusWkdLabel.Size = new System.Drawing.Size(16, 19);
        //
        // pttStatusLabel
        //
        this.pttStatusLabel.BackColor = System.Drawing.Color.Red;
        this.pttStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        this.pttStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
        this.pttStatusLabel.ForeColor = System.Drawing.Color.White;
        this.pttStatusLabel.Name = ResourceStrings.Get(1581485725);
        this.pttStatusLabel.Size = new System.Drawing.Size(74, 19);
        this.pttStatusLabel.Text = ResourceStrings.Get(1581485738);
        this.pttStatusLabel.Visible = false;
        //
        // statusTimeLabel
        //
        this.statusTimeLabel.Name = ResourceStrings.Get(1581421461);
        this.statusTimeLabel.Size = new System.Drawing.Size(640, 19);
        this.statusTimeLabel.Spring = true;
        //
        // statusCallLabel
        //
        this.statusCallLabel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.statusCallLabel.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(1581485754))));
        this.statusCallLabel.Name = ResourceStrings.Get(1581485666);
        this.statusCallLabel.Size = new System.Drawing.Size(16, 19);
        this.statusCallLabel.ToolTipText = ResourceStrings.Get(1581485580);
        //
        // statusBandLabel
        //
        this.statusBandLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
        this.statusBandLabel.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
        this.statusBandLabel.Name = ResourceStrings.Get(1581485615);
        this.statusBandLabel.Size = new System.Drawing.Size(108, 19);
        this.statusBandLabel.Text = ResourceStrings.Get(1581414871);
        this.statusBandLabel.ToolTipText = ResourceStrings.Get(1581486017);
        this.statusBandLabel.Click += new System.EventHandler(this.OnBandLabelClicked);
        this.statusBandLabel.MouseEnter += new System.EventHandler(this.OnMouseEnterHelpCursor);
        this.statusBandLabel.MouseLeave += new System.EventHandler(this.OnMouseLeaveHelpCursor);
        //
        // mainToolStrip
        //
        this.mainToolStrip.BackColor = System.Drawing.Color.DarkGray;
        this.mainToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
        this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bandsButton,
            this.mapButton,
            this.themeButton,
            this.syncButton,
            this.radioButton,
            this.antennaButton,
            this.voacapButton,
            this.weatherButton});
        this.mainToolStrip.Location = new System.Drawing.Point(0, 24);
        this.mainToolStrip.Name = ResourceStrings.Get(1581421770);
        this.mainToolStrip.Size = new System.Drawing.Size(1164, 31);
        this.mainToolStrip.TabIndex = 3;
        //
        // bandsButton
        //
        this.bandsButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.bandsButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(1581486043))));
        this.bandsButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.bandsButton.Name = ResourceStrings.Get(1581486078);
        this.bandsButton.Size = new System.Drawing.Size(28, 28);
        this.bandsButton.ToolTipText = ResourceStrings.Get(1581410637);
        this.bandsButton.Click += new System.EventHandler(this.ToggleClusterConnection);
        //
        // mapButton
        //
        this.mapButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.mapButton.Image = ((System.Drawing.Image)(ImageResources.MapImage()));
        this.mapButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.mapButton.Name = ResourceStrings.Get(1581485975);
        this.mapButton.Size = new System.Drawing.Size(28, 28);
        this.mapButton.ToolTipText = ResourceStrings.Get(1581485997);
        this.mapButton.Click += new System.EventHandler(this.OnMapButtonClicked);
        //
        // themeButton
        //
        this.themeButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.themeButton.Image = ((System.Drawing.Image)(ImageResources.ReportImage()));
        this.themeButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.themeButton.Name = ResourceStrings.Get(1581485895);
        this.themeButton.Size = new System.Drawing.Size(28, 28);
        this.themeButton.ToolTipText = ResourceStrings.Get(1581405678);
        this.themeButton.Click += new System.EventHandler(this.OnReportMenuClicked);
        //
        // syncButton
        //
        this.syncButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.syncButton.Image = ((System.Drawing.Image)(ImageResources.SyncImage()));
        this.syncButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.syncButton.Name = ResourceStrings.Get(1581421706);
        this.syncButton.Size = new System.Drawing.Size(28, 28);
        this.syncButton.ToolTipText = ResourceStrings.Get(1581485910);
        this.syncButton.Click += new System.EventHandler(this.ToggleContestMode);
        //
        // radioButton
        //
        this.radioButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.radioButton.Image = ((System.Drawing.Image)(ImageResources.RulerImage()));
        this.radioButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.radioButton.Name = ResourceStrings.Get(1581485934);
        this.radioButton.Size = new System.Drawing.Size(28, 28);
        this.radioButton.ToolTipText = ResourceStrings.Get(1581487981);
        this.radioButton.Click += new System.EventHandler(this.OpenClusterRulerForm);
        //
        // antennaButton
        //
        this.antennaButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.antennaButton.Image = ((System.Drawing.Image)(ImageResources.AntennaImage()));
        this.antennaButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.antennaButton.Name = ResourceStrings.Get(1581485828);
        this.antennaButton.Size = new System.Drawing.Size(28, 28);
        this.antennaButton.Text = ResourceStrings.Get(1581485327);
        this.antennaButton.Click += new System.EventHandler(this.OnExportAsync);
        //
        // voacapButton
        //
        this.voacapButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.voacapButton.Image = ((System.Drawing.Image)(ImageResources.CatImage()));
        this.voacapButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.voacapButton.Name = ResourceStrings.Get(1581485848);
        this.voacapButton.Size = new System.Drawing.Size(28, 28);
        this.voacapButton.ToolTipText = ResourceStrings.Get(1581488356);
        this.voacapButton.Click += new System.EventHandler(this.ShowCatManager);
        //
        // weatherButton
        //
        this.weatherButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.weatherButton.Image = ((System.Drawing.Image)(ImageResources.WeatherImage()));
        this.weatherButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.weatherButton.Name = ResourceStrings.Get(1581485866);
        this.weatherButton.Size = new System.Drawing.Size(28, 28);
        this.weatherButton.Text = ResourceStrings.Get(1581494477);
        this.weatherButton.Click += new System.EventHandler(this.OpenScanForm);
        //
        // secondaryToolStrip
        //
        this.secondaryToolStrip.BackColor = System.Drawing.Color.DarkGray;
        this.secondaryToolStrip.Dock = System.Windows.Forms.DockStyle.Right;
        this.secondaryToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.secondaryToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
        this.secondaryToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.qsoButton,
            this.actionButton,
            this.clusterRulerButton,
            this.rigButton,
            this.clusterButton});
        this.secondaryToolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
        this.secondaryToolStrip.Location = new System.Drawing.Point(1135, 55);
        this.secondaryToolStrip.Name = ResourceStrings.Get(1581494500);
        this.secondaryToolStrip.Size = new System.Drawing.Size(29, 579);
        this.secondaryToolStrip.TabIndex = 4;
        //
        // qsoButton
        //
        this.qsoButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.qsoButton.CheckOnClick = true;
        this.qsoButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.qsoButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(1581494527))));
        this.qsoButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.qsoButton.Name = ResourceStrings.Get(1581494410);
        this.qsoButton.Size = new System.Drawing.Size(26, 28);
        this.qsoButton.ToolTipText = ResourceStrings.Get(1581494427);
        this.qsoButton.Click += new System.EventHandler(this.OnQsoButtonClicked);
        //
        // actionButton
        //
        this.actionButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.actionButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.actionButton.CheckOnClick = true;
        this.actionButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.actionButton.Image = ((System.Drawing.Image)(ImageResources.ActionImage()));
        this.actionButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.actionButton.Name = ResourceStrings.Get(1581494440);
        this.actionButton.Size = new System.Drawing.Size(26, 28);
        this.actionButton.ToolTipText = ResourceStrings.Get(1581494341);
        this.actionButton.Click += new System.EventHandler(this.OnCommandTwoClicked);
        //
        // clusterRulerButton
        //
        this.clusterRulerButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.clusterRulerButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.clusterRulerButton.CheckOnClick = true;
        this.clusterRulerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.clusterRulerButton.Image = ((System.Drawing.Image)(ImageResources.RulerImage()));
        this.clusterRulerButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.clusterRulerButton.Name = ResourceStrings.Get(1581494366);
        this.clusterRulerButton.Size = new System.Drawing.Size(26, 28);
        this.clusterRulerButton.ToolTipText = ResourceStrings.Get(1581494382);
        this.clusterRulerButton.Click += new System.EventHandler(this.OnCommandOneClicked);
        //
        // rigButton
        //
        this.rigButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.rigButton.CheckOnClick = true;
        this.rigButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.rigButton.Image = ((System.Drawing.Image)(ImageResources.LookupImage()));
        this.rigButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.rigButton.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
        this.rigButton.Name = ResourceStrings.Get(1581494273);
        this.rigButton.Size = new System.Drawing.Size(26, 28);
        this.rigButton.Text = ResourceStrings.Get(1581494291);
        this.rigButton.Click += new System.EventHandler(this.OpenCallsignLookup);
        //
        // clusterButton
        //
        this.clusterButton.BackColor = System.Drawing.Color.Khaki;
        this.clusterButton.CheckOnClick = true;
        this.clusterButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
        this.clusterButton.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(1581494306))));
        this.clusterButton.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.clusterButton.Margin = new System.Windows.Forms.Padding(0, 20, 0, 2);
        this.clusterButton.Name = ResourceStrings.Get(1581494331);
        this.clusterButton.Size = new System.Drawing.Size(26, 28);
        this.clusterButton.Text = ResourceStrings.Get(1581413331);
        this.clusterButton.Click += new System.EventHandler(this.EnableCallsignPanel);
        //
        // bandTabs
        //
        this.bandTabs.Appearance = System.Windows.Forms.TabAppearance.Buttons;
        this.layoutPanel.SetColumnSpan(this.bandTabs, 2);
        this.bandTabs.Controls.Add(this.mapPage);
        this.bandTabs.Controls.Add(this.qsoPage);
        this.bandTabs.Controls.Add(this.clusterPage);
        this.bandTabs.Controls.Add(this.propagationPage);
        this.bandTabs.Controls.Add(this.wkdPage);
        this.bandTabs.Controls.Add(this.weatherPage);
        this.bandTabs.Dock = System.Windows.Forms.DockStyle.Fill;
        this.bandTabs.HotTrack = true;
        this.bandTabs.Location = new System.Drawing.Point(3, 249);
        this.bandTabs.Name = ResourceStrings.Get(1581422186);
        this.bandTabs.SelectedIndex = 0;
        this.bandTabs.Size = new System.Drawing.Size(861, 327);
        this.bandTabs.TabIndex = 15;
        this.bandTabs.SelectedIndexChanged += new System.EventHandler(this.OnTabIndexChanged);
        //
        // mapPage
        //
        this.mapPage.Controls.Add(this.voacapLayout);
        this.mapPage.Controls.Add(this.bandsGrid);
        this.mapPage.Location = new System.Drawing.Point(4, 26);
        this.mapPage.Name = ResourceStrings.Get(1581494730);
        this.mapPage.Padding = new System.Windows.Forms.Padding(3);
        this.mapPage.Size = new System.Drawing.Size(853, 297);
        this.mapPage.TabIndex = 2;
        this.mapPage.Text = ResourceStrings.Get(1581494752);
        this.mapPage.UseVisualStyleBackColor = true;
        //
        // voacapLayout
        //
        this.voacapLayout.ColumnCount = 2;
        this.voacapLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.voacapLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.voacapLayout.Controls.Add(this.mapControl, 1, 0);
        this.voacapLayout.Controls.Add(this.mapImage, 0, 0);
        this.voacapLayout.Controls.Add(this.footerLabel, 0, 1);
        this.voacapLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.voacapLayout.Location = new System.Drawing.Point(200, 3);
        this.voacapLayout.Name = ResourceStrings.Get(1581494768);
        this.voacapLayout.RowCount = 2;
        this.voacapLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.voacapLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.voacapLayout.Size = new System.Drawing.Size(650, 291);
        this.voacapLayout.TabIndex = 3;
        //
        // mapControl
        //
        this.mapControl.Cursor = System.Windows.Forms.Cursors.Default;
        this.mapControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mapControl.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
        this.mapControl.GridSquare = string.Empty;
        this.mapControl.GridsquarePrecision = 1;
        this.mapControl.Location = new System.Drawing.Point(329, 3);
        this.mapControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.mapControl.MaxZoom = 18;
        this.mapControl.MinimumSize = new System.Drawing.Size(385, 100);
        this.mapControl.MinZoom = 0;
        this.mapControl.Name = ResourceStrings.Get(1581494662);
        this.voacapLayout.SetRowSpan(this.mapControl, 2);
        this.mapControl.Size = new System.Drawing.Size(385, 285);
        this.mapControl.TabIndex = 2;
        this.mapControl.Zoom = 2D;
        //
        // mapImage
        //
        this.mapImage.AutoUpdate = true;
        this.mapImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.mapImage.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mapImage.Image = ((System.Drawing.Image)(resources.GetObject(ResourceStrings.Get(1581494684))));
        this.mapImage.Location = new System.Drawing.Point(3, 3);
        this.mapImage.MapMode = NORDABEX.Common.MapModeEnum.Default;
        this.mapImage.Name = ResourceStrings.Get(1581494698);
        this.mapImage.Size = new System.Drawing.Size(319, 264);
        this.mapImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.mapImage.TabIndex = 0;
        this.mapImage.TabStop = false;
        //
        // footerLabel
        //
        this.footerLabel.AutoSize = true;
        this.footerLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.footerLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.footerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.footerLabel.Font = new System.Drawing.Font(ResourceStrings.Get(1581494714), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.footerLabel.ForeColor = System.Drawing.Color.White;
        this.footerLabel.Location = new System.Drawing.Point(3, 270);
        this.footerLabel.Name = ResourceStrings.Get(1581494606);
        this.footerLabel.Size = new System.Drawing.Size(319, 21);
        this.footerLabel.TabIndex = 3;
        //
        // bandsGrid
        //
        this.bandsGrid.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
        this.bandsGrid.Dock = System.Windows.Forms.DockStyle.Left;
        this.bandsGrid.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
        this.bandsGrid.FontColor = System.Drawing.Color.White;
        this.bandsGrid.Location = new System.Drawing.Point(3, 3);
        this.bandsGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.bandsGrid.Name = ResourceStrings.Get(1581494616);
        this.bandsGrid.ShowDetach = false;
        this.bandsGrid.Size = new System.Drawing.Size(197, 291);
        this.bandsGrid.TabIndex = 1;
        //
        // qsoPage
        //
        this.qsoPage.Controls.Add(this.qsoGrid2);
        this.qsoPage.Location = new System.Drawing.Point(4, 26);
        this.qsoPage.Name = ResourceStrings.Get(1581494635);
        this.qsoPage.Padding = new System.Windows.Forms.Padding(3);
        this.qsoPage.Size = new System.Drawing.Size(853, 297);
        this.qsoPage.TabIndex = 0;
        this.qsoPage.Text = ResourceStrings.Get(1581494535);
        this.qsoPage.UseVisualStyleBackColor = true;
        //
        // qsoGrid2
        //
        this.qsoGrid2.AllowDetach = false;
        this.qsoGrid2.AllowUpdates = true;
        this.qsoGrid2.AllowUserToDeleteRows = true;
        this.qsoGrid2.AllowUserToRefresh = true;
        this.qsoGrid2.AutonomousGrid = true;
        this.qsoGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.qsoGrid2.FixedQueryParameters = null;
        this.qsoGrid2.FixedSortParameters = null;
        this.qsoGrid2.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
        this.qsoGrid2.GridName = ResourceStrings.Get(1581494559);
        this.qsoGrid2.Location = new System.Drawing.Point(3, 3);
        this.qsoGrid2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.qsoGrid2.Name = ResourceStrings.Get(1581494560);
        this.qsoGrid2.PreserveSelectionOnUpdate = false;
        this.qsoGrid2.Size = new System.Drawing.Size(847, 291);
        this.qsoGrid2.StoreDataObject = false;
        this.qsoGrid2.TabIndex = 0;
        this.qsoGrid2.ToolStripBackColor = System.Drawing.SystemColors.Control;
        this.qsoGrid2.ToolStripForeColor = System.Drawing.SystemColors.ControlText;
        //
        // clusterPage
        //
        this.clusterPage.Controls.Add(this.clusterView);
        this.clusterPage.Location = new System.Drawing.Point(4, 26);
        this.clusterPage.Name = ResourceStrings.Get(1581422418);
        this.clusterPage.Padding = new System.Windows.Forms.Padding(3);
        this.clusterPage.Size = new System.Drawing.Size(853, 297);
        this.clusterPage.TabIndex = 1;
        this.clusterPage.Text = ResourceStrings.Get(1581494576);
        this.clusterPage.UseVisualStyleBackColor = true;
        //
        // clusterView
        //
        this.clusterView.ClusterKey = ResourceStrings.Get(1581494559);
        this.clusterView.ClusterTarget = NORDABEX.Common.EventSourceEnum.Undefined;
        this.clusterView.CurrentBeam = NORDABEX.Common.ClusterBeamEnum.None;
        this.clusterView.Dock = System.Windows.Forms.DockStyle.Fill;
        this.clusterView.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
        this.clusterView.Location = new System.Drawing.Point(3, 3);
        this.clusterView.LongPath = true;
        this.clusterView.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.clusterView.Name = ResourceStrings.Get(1581494989);
        this.clusterView.Size = new System.Drawing.Size(847, 291);
        this.clusterView.TabIndex = 0;
        //
        // propagationPage
        //
        this.propagationPage.Controls.Add(this.propagationPanel);
        this.propagationPage.Location = new System.Drawing.Point(4, 26);
        this.propagationPage.Name = ResourceStrings.Get(1581386938);
        this.propagationPage.Padding = new System.Windows.Forms.Padding(3);
        this.propagationPage.Size = new System.Drawing.Size(853, 297);
        this.propagationPage.TabIndex = 3;
        this.propagationPage.Text = ResourceStrings.Get(1581495001);
        this.propagationPage.UseVisualStyleBackColor = true;
        //
        // propagationPanel
        //
        this.propagationPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.propagationPanel.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
        this.propagationPanel.Location = new System.Drawing.Point(3, 3);
        this.propagationPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.propagationPanel.MinimumSize = new System.Drawing.Size(30, 30);
        this.propagationPanel.Name = ResourceStrings.Get(1581495030);
        this.propagationPanel.Size = new System.Drawing.Size(847, 291);
        this.propagationPanel.TabIndex = 0;
        this.propagationPanel.VoacapSource = NORDABEX.Common.VoacapSourceEnum.Default;
        //
        // wkdPage
        //
        this.wkdPage.Controls.Add(this.qsoGrid);
        this.wkdPage.Location = new System.Drawing.Point(4, 26);
        this.wkdPage.Name = ResourceStrings.Get(1581405731);
        this.wkdPage.Padding = new System.Windows.Forms.Padding(3);
        this.wkdPage.Size = new System.Drawing.Size(853, 297);
        this.wkdPage.TabIndex = 4;
        this.wkdPage.Text = ResourceStrings.Get(1581494915);
        this.wkdPage.UseVisualStyleBackColor = true;
        //
        // qsoGrid
        //
        this.qsoGrid.AllowDetach = false;
        this.qsoGrid.AllowUpdates = true;
        this.qsoGrid.AllowUserToDeleteRows = false;
        this.qsoGrid.AllowUserToRefresh = false;
        this.qsoGrid.AutonomousGrid = false;
        this.qsoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.qsoGrid.FixedQueryParameters = null;
        this.qsoGrid.FixedSortParameters = null;
        this.qsoGrid.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
        this.qsoGrid.GridName = ResourceStrings.Get(1581494949);
        this.qsoGrid.Location = new System.Drawing.Point(3, 3);
        this.qsoGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.qsoGrid.Name = ResourceStrings.Get(1581494960);
        this.qsoGrid.PreserveSelectionOnUpdate = false;
        this.qsoGrid.Size = new System.Drawing.Size(847, 291);
        this.qsoGrid.StoreDataObject = false;
        this.qsoGrid.TabIndex = 0;
        this.qsoGrid.ToolStripBackColor = System.Drawing.Color.SteelBlue;
        this.qsoGrid.ToolStripForeColor = System.Drawing.Color.White;
        //
        // weatherPage
        //
        this.weatherPage.Controls.Add(this.weatherInfo);
        this.weatherPage.Location = new System.Drawing.Point(4, 26);
        this.weatherPage.Name = ResourceStrings.Get(1581412410);
        this.weatherPage.Padding = new System.Windows.Forms.Padding(3);
        this.weatherPage.Size = new System.Drawing.Size(853, 297);
        this.weatherPage.TabIndex = 5;
        this.weatherPage.Text = ResourceStrings.Get(1581494850);
        this.weatherPage.UseVisualStyleBackColor = true;
        //
        // weatherInfo
        //
        this.weatherInfo.Dock = System.Windows.Forms.DockStyle.Fill;
        this.weatherInfo.EventBounded = true;
        this.weatherInfo.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
        this.weatherInfo.Location = new System.Drawing.Point(3, 3);
        this.weatherInfo.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        this.weatherInfo.Name = ResourceStrings.Get(1581427903);
        this.weatherInfo.Size = new System.Drawing.Size(847, 291);
        this.weatherInfo.TabIndex = 0;
        //
        // headerLabel
        //
        this.headerLabel.AutoSize = true;
        this.headerLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
        this.headerLabel.Location = new System.Drawing.Point(8, 77);
        this.headerLabel.Name = ResourceStrings.Get(1581428503);
        this.headerLabel.Size = new System.Drawing.Size(73, 14);
        this.headerLabel.TabIndex = 58;
        this.headerLabel.Text = ResourceStrings.Get(1581494878);
        //
        // layoutPanel
        //
        this.layoutPanel.ColumnCount = 3;
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.layoutPanel.Controls.Add(this.bandTabs, 0, 1);
        this.layoutPanel.Controls.Add(this.clusterRuler, 2, 1);
        this.layoutPanel.Controls.Add(this.auxiliaryPanel, 0, 0);
        this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.layoutPanel.Location = new System.Drawing.Point(0, 55);
        this.layoutPanel.Name = ResourceStrings.Get(1581494889);
        this.layoutPanel.RowCount = 2;
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.layoutPanel.Size = new System.Drawing.Size(1135, 579);
        this.layoutPanel.TabIndex = 5;
        //
        // clusterRuler
        //
        this.clusterRuler.ActualBand = ResourceStrings.Get(1581418209);
        this.clusterRuler.AutoScroll = true;
        this.clusterRuler.BandMapId = ResourceStrings.Get(1581494559);
        this.clusterRuler.CenterFrequency = new decimal(new int[] {
            0,
            0,
            0,
            0});
        this.clusterRuler.ClusterTarget = NORDABEX.Common.EventSourceEnum.Cluster;
        this.clusterRuler.Dock = System.Windows.Forms.DockStyle.Fill;
        this.clusterRuler.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
        this.clusterRuler.Location = new System.Drawing.Point(871, 249);
        this.clusterRuler.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.clusterRuler.MinimumSize = new System.Drawing.Size(260, 30);
        this.clusterRuler.Name = ResourceStrings.Get(1581494786);
        this.clusterRuler.RigLocked = false;
        this.clusterRuler.RulerScale = 1;
        this.clusterRuler.Size = new System.Drawing.Size(260, 327);
        this.clusterRuler.TabIndex = 22;
        //
        // auxiliaryPanel
        //
        this.auxiliaryPanel.PanelId = ResourceStrings.Get(1581494821);
        this.auxiliaryPanel.SetFrequency(new decimal(new int[] {
            0,
            0,
            0,
            0}));
        this.auxiliaryPanel.SetCallsign(string.Empty);
        this.auxiliaryPanel.PanelName = ResourceStrings.Get(1581424148);
        this.layoutPanel.SetColumnSpan(this.auxiliaryPanel, 3);
        this.auxiliaryPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.auxiliaryPanel.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
        this.auxiliaryPanel.Location = new System.Drawing.Point(4, 3);
        this.auxiliaryPanel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.auxiliaryPanel.MinimumSize = new System.Drawing.Size(0, 240);
        this.auxiliaryPanel.Name = ResourceStrings.Get(1581424152);
        this.auxiliaryPanel.ClusterTarget = NORDABEX.Common.EventSourceEnum.Undefined;
        this.auxiliaryPanel.AllowDetach = false;
        this.auxiliaryPanel.AllowUpdates = true;
        this.auxiliaryPanel.Size = new System.Drawing.Size(1127, 240);
        this.auxiliaryPanel.ModeText = ResourceStrings.Get(1581494827);
        this.auxiliaryPanel.BandText = ResourceStrings.Get(1581494842);
        this.auxiliaryPanel.GridText = ResourceStrings.Get(1581495242);
        this.auxiliaryPanel.CountryText = ResourceStrings.Get(1581495268);
        this.auxiliaryPanel.ContinentText = ResourceStrings.Get(1581495274);
        this.auxiliaryPanel.TabIndex = 23;
        this.auxiliaryPanel.TabStop = false;
        this.auxiliaryPanel.SetLocked(false);
        //
        // MainForm
        //
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(1164, 658);
        this.Controls.Add(this.layoutPanel);
        this.Controls.Add(this.secondaryToolStrip);
        this.Controls.Add(this.mainToolStrip);
        this.Controls.Add(this.mainMenu);
        this.Controls.Add(this.statusBar);
        this.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(ResourceStrings.Get(1581424469))));
        this.KeyPreview = true;
        this.MainMenuStrip = this.mainMenu;
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MinimumSize = new System.Drawing.Size(800, 500);
        this.Name = ResourceStrings.Get(1581495174);
        this.Text = ResourceStrings.Get(1581495190);
        this.Activated += new System.EventHandler(this.OnDataEntryFocused);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
        this.Load += new System.EventHandler(this.OnFormLoad);
        this.Shown += new System.EventHandler(this.OnFormShown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnPttKeyDown);
        this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnPttKeyUp);
        this.mainMenu.ResumeLayout(false);
        this.mainMenu.PerformLayout();
        this.statusBar.ResumeLayout(false);
        this.statusBar.PerformLayout();
        this.mainToolStrip.ResumeLayout(false);
        this.mainToolStrip.PerformLayout();
        this.secondaryToolStrip.ResumeLayout(false);
        this.secondaryToolStrip.PerformLayout();
        this.bandTabs.ResumeLayout(false);
        this.mapPage.ResumeLayout(false);
        this.voacapLayout.ResumeLayout(false);
        this.voacapLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.mapImage)).EndInit();
        this.qsoPage.ResumeLayout(false);
        this.clusterPage.ResumeLayout(false);
        this.propagationPage.ResumeLayout(false);
        this.wkdPage.ResumeLayout(false);
        this.weatherPage.ResumeLayout(false);
        this.layoutPanel.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
