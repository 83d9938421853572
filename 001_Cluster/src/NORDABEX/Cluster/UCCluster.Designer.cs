namespace NORDABEX.Cluster
{
    // The layout of the cluster control. No file of the first commit holds it: this is the plainest
    // one that creates the controls its pieces (UCCluster.11 and the .N.2 pieces) use: the spot grid and
    // the map, the filter controls, the band and confirmation lists, the statistics grid and the
    // status strip, with the handlers that the pieces write and subscribe nowhere themselves.
    public sealed partial class UCCluster
    {
        // Controls that the pieces use and UCCluster.11 does not declare.
        private System.Windows.Forms.CheckBox chkLotw;
        private System.Windows.Forms.CheckBox chkHideAll;
        private System.Windows.Forms.ComboBox cmbTimer;
        private System.Windows.Forms.ToolStripStatusLabel picListening;
        private System.Windows.Forms.Timer tmrContestMode;
        private System.Windows.Forms.Timer tmrClusterSpan;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.detailTabs = new System.Windows.Forms.TabControl();
            this.listTab = new System.Windows.Forms.TabPage();
            this.mapTab = new System.Windows.Forms.TabPage();
            this.clusterGrid = new NORDABEX.Controls.DataGridControl.UCDataGrid();
            this.mapImage = new NORDABEX.Controls.MapControl.UCMapImage();
            this.contentTabs = new NORDABEX.Controls.UCTabControl();
            this.filterTab = new System.Windows.Forms.TabPage();
            this.settingsTab = new System.Windows.Forms.TabPage();
            this.statisticsTab = new System.Windows.Forms.TabPage();
            var filterPanel = new System.Windows.Forms.FlowLayoutPanel();
            var beamPanel = new System.Windows.Forms.FlowLayoutPanel();
            var listsPanel = new System.Windows.Forms.TableLayoutPanel();
            this.searchLabel = new System.Windows.Forms.Label();
            this.searchText = new NORDABEX.Controls.UCTextDelayed();
            this.modeCheckBox = new System.Windows.Forms.CheckBox();
            this.bandCheckBox = new System.Windows.Forms.CheckBox();
            this.dupeCheckBox = new System.Windows.Forms.CheckBox();
            this.enableCheckBox = new System.Windows.Forms.CheckBox();
            this.mapCheckBox = new System.Windows.Forms.CheckBox();
            this.spotCheckBox = new System.Windows.Forms.CheckBox();
            this.chkLotw = new System.Windows.Forms.CheckBox();
            this.chkHideAll = new System.Windows.Forms.CheckBox();
            this.newOnlyCheckBox = new System.Windows.Forms.CheckBox();
            this.alertCheckBox = new System.Windows.Forms.CheckBox();
            this.shortPathRadio = new System.Windows.Forms.RadioButton();
            this.longPathRadio = new System.Windows.Forms.RadioButton();
            this.autoScrollCheckBox = new System.Windows.Forms.CheckBox();
            this.filterLabel = new System.Windows.Forms.Label();
            this.bandComboBox = new System.Windows.Forms.ComboBox();
            this.countLabel = new System.Windows.Forms.Label();
            this.cmbTimer = new System.Windows.Forms.ComboBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.intensityTrackBar = new System.Windows.Forms.TrackBar();
            this.currentBeamLabel = new System.Windows.Forms.Label();
            this.longPathLabel = new System.Windows.Forms.Label();
            this.resetButton = new System.Windows.Forms.Button();
            this.bandListBox = new NORDABEX.Controls.UCListBox();
            this.modeListBox = new NORDABEX.Controls.UCListBox();
            this.bandsGrid = new NORDABEX.Controls.Statistics.UCBandsGrid();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.throttleLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timeStampLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.modeStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.activityLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.picListening = new System.Windows.Forms.ToolStripStatusLabel();
            this.bandStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.connectionLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.tmrContestMode = new System.Windows.Forms.Timer(this.components);
            this.tmrClusterSpan = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            //
            // layoutPanel: the spots on the left, the filters on the right (column 1 collapses, see ToggleDetailsLayout)
            //
            this.layoutPanel.ColumnCount = 2;
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.layoutPanel.RowCount = 1;
            this.layoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.layoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutPanel.Name = "layoutPanel";
            this.layoutPanel.Controls.Add(this.detailTabs, 0, 0);
            this.layoutPanel.Controls.Add(this.contentTabs, 1, 0);
            //
            // detailTabs: the spot list and the spot map
            //
            this.detailTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailTabs.Name = "detailTabs";
            this.detailTabs.Controls.Add(this.listTab);
            this.detailTabs.Controls.Add(this.mapTab);
            this.listTab.Name = "listTab";
            this.listTab.Text = "Spots";
            this.listTab.Controls.Add(this.clusterGrid);
            this.mapTab.Name = "mapTab";
            this.mapTab.Text = "Map";
            this.mapTab.Controls.Add(this.mapImage);
            this.clusterGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clusterGrid.Name = "clusterGrid";
            this.clusterGrid.StoreDataObject = true;
            this.clusterGrid.RowHeadersVisible = false;
            this.mapImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapImage.Name = "mapImage";
            //
            // contentTabs: filters, band and confirmation lists, statistics
            //
            this.contentTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentTabs.Name = "contentTabs";
            this.contentTabs.Width = 260;
            this.contentTabs.Controls.Add(this.filterTab);
            this.contentTabs.Controls.Add(this.settingsTab);
            this.contentTabs.Controls.Add(this.statisticsTab);
            this.filterTab.Name = "filterTab";
            this.filterTab.Text = "Filters";
            this.filterTab.Controls.Add(filterPanel);
            this.settingsTab.Name = "settingsTab";
            this.settingsTab.Text = "Bands";
            this.settingsTab.Controls.Add(listsPanel);
            this.statisticsTab.Name = "statisticsTab";
            this.statisticsTab.Text = "Statistics";
            this.statisticsTab.Controls.Add(this.bandsGrid);
            this.bandsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bandsGrid.Name = "bandsGrid";
            //
            // filterPanel
            //
            filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            filterPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            filterPanel.WrapContents = false;
            filterPanel.AutoScroll = true;
            this.searchLabel.Text = "Callsign";
            this.searchLabel.AutoSize = true;
            this.searchText.Name = "searchText";
            this.searchText.Width = 200;
            this.searchText.DelayedTextChangedEvent += new NORDABEX.Controls.UCTextDelayed.DelayedTextChangedHandler(this.OnTextCommitted);
            this.searchText.TextChanged += new System.EventHandler(this.OnSearchTextChanged);
            InitCheckBox(this.modeCheckBox, "modeCheckBox", "CW", true, this.OnSettingChanged);
            InitCheckBox(this.bandCheckBox, "bandCheckBox", "Phone", true, this.OnSettingChanged);
            InitCheckBox(this.dupeCheckBox, "dupeCheckBox", "Digital", true, this.OnSettingChanged);
            InitCheckBox(this.enableCheckBox, "enableCheckBox", "Mode filtering", false, this.OnEnabled);
            InitCheckBox(this.mapCheckBox, "mapCheckBox", "Mode from radio", false, this.MapCheckBox_CheckedChanged);
            InitCheckBox(this.spotCheckBox, "spotCheckBox", "Band from radio", false, this.OnSpotCheckBoxCheckedChanged);
            InitCheckBox(this.chkLotw, "chkLotw", "LoTW", false, this.OnSettingChanged);
            InitCheckBox(this.chkHideAll, "chkHideAll", "Remove worked", false, this.OnEnableNewOnlyCheckedChanged);
            InitCheckBox(this.newOnlyCheckBox, "newOnlyCheckBox", "Keep new bands", false, this.NewOnlyCheckBox_CheckedChanged);
            InitCheckBox(this.alertCheckBox, "alertCheckBox", "Keep new modes on bands", false, this.OnLoadAsync);
            InitCheckBox(this.autoScrollCheckBox, "autoScrollCheckBox", "Long path", false, this.ChkAntiClockWise_CheckedChanged);
            this.newOnlyCheckBox.Enabled = false;
            this.alertCheckBox.Enabled = false;
            this.shortPathRadio.Name = "shortPathRadio";
            this.shortPathRadio.Text = "Contest";
            this.shortPathRadio.AutoSize = true;
            this.shortPathRadio.Enabled = false;
            this.shortPathRadio.CheckedChanged += new System.EventHandler(this.OnSettingChanged);
            this.longPathRadio.Name = "longPathRadio";
            this.longPathRadio.Text = "All";
            this.longPathRadio.AutoSize = true;
            this.longPathRadio.Checked = true;
            this.filterLabel.Text = "Spotter continent";
            this.filterLabel.AutoSize = true;
            this.bandComboBox.Name = "bandComboBox";
            this.bandComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bandComboBox.Items.AddRange(new object[] { string.Empty, "AF", "AN", "AS", "EU", "NA", "OC", "SA" });
            this.bandComboBox.SelectedIndexChanged += new System.EventHandler(this.OnLayoutChangedAsync);
            this.countLabel.Text = "Minimum distance";
            this.countLabel.AutoSize = true;
            this.cmbTimer.Name = "cmbTimer";
            this.cmbTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTimer.SelectedIndexChanged += new System.EventHandler(this.OnLayoutChangedAsync);
            this.titleLabel.Text = "Reliability";
            this.titleLabel.AutoSize = true;
            this.intensityTrackBar.Name = "intensityTrackBar";
            this.intensityTrackBar.Minimum = 0;
            this.intensityTrackBar.Maximum = 99;
            this.intensityTrackBar.TickFrequency = 10;
            this.intensityTrackBar.ValueChanged += new System.EventHandler(this.ReadSliderValue);
            this.intensityTrackBar.ValueChanged += new System.EventHandler(this.OnLayoutChangedAsync);
            //
            // beamPanel: the beam heading buttons (their Tag names the heading, see BeamButton_Click)
            //
            beamPanel.AutoSize = true;
            foreach (string tag in new[] { "N", StringTable.GetString(-19415487), "E", StringTable.GetString(-19415433), "S",
                         StringTable.GetString(-19415442), "W", StringTable.GetString(-19415432), "-" })
            {
                var beamButton = new System.Windows.Forms.Button();
                beamButton.Tag = tag;
                beamButton.Text = tag;
                beamButton.Width = 28;
                beamButton.Click += new System.EventHandler(this.BeamButton_Click);
                beamPanel.Controls.Add(beamButton);
            }
            this.currentBeamLabel.Name = "currentBeamLabel";
            this.currentBeamLabel.AutoSize = true;
            this.longPathLabel.Name = "longPathLabel";
            this.longPathLabel.AutoSize = true;
            this.resetButton.Name = "resetButton";
            this.resetButton.Text = "Reset";
            this.resetButton.Click += new System.EventHandler(this.ResetFilters);
            filterPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.searchLabel, this.searchText, this.modeCheckBox, this.bandCheckBox, this.dupeCheckBox, this.enableCheckBox,
                this.mapCheckBox, this.spotCheckBox, this.chkLotw, this.chkHideAll, this.newOnlyCheckBox, this.alertCheckBox,
                this.shortPathRadio, this.longPathRadio, this.filterLabel, this.bandComboBox, this.countLabel, this.cmbTimer, this.titleLabel,
                this.intensityTrackBar, beamPanel, this.currentBeamLabel, this.autoScrollCheckBox, this.longPathLabel, this.resetButton });
            //
            // listsPanel: the confirmation types (bandListBox) and the bands (modeListBox)
            //
            listsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            listsPanel.ColumnCount = 1;
            listsPanel.RowCount = 2;
            listsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            listsPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            listsPanel.Controls.Add(this.bandListBox, 0, 0);
            listsPanel.Controls.Add(this.modeListBox, 0, 1);
            this.bandListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bandListBox.Name = "bandListBox";
            this.bandListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.modeListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.modeListBox.Name = "modeListBox";
            this.modeListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            //
            // statusStrip
            //
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.throttleLabel, this.timeStampLabel, this.modeStatusLabel, this.activityLabel, this.picListening,
                this.bandStatusLabel, this.connectionLabel, this.statusLabel });
            this.modeStatusLabel.Text = "Throttling";
            this.modeStatusLabel.Visible = false;
            this.bandStatusLabel.Click += new System.EventHandler(this.OnBandStatusClick);
            this.statusLabel.Click += new System.EventHandler(this.ToggleDetailsLayout);
            //
            // timers: the contest-mode look and the periodic refresh that ages the spots out
            //
            this.tmrContestMode.Interval = 5000;
            this.tmrContestMode.Enabled = true;
            this.tmrContestMode.Tick += new System.EventHandler(this.TmrContestMode_TickAsync);
            this.tmrClusterSpan.Interval = 60000;
            this.tmrClusterSpan.Enabled = true;
            this.tmrClusterSpan.Tick += new System.EventHandler(this.TmrClusterSpan_Tick);
            //
            // UCCluster
            //
            this.Controls.Add(this.layoutPanel);
            this.Controls.Add(this.statusStrip);
            this.Name = "UCCluster";
            this.Size = new System.Drawing.Size(900, 500);
            this.Load += new System.EventHandler(this.FUCCluster_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static void InitCheckBox(System.Windows.Forms.CheckBox checkBox, string name, string text, bool isChecked, System.EventHandler checkedChanged)
        {
            checkBox.Name = name;
            checkBox.Text = text;
            checkBox.AutoSize = true;
            checkBox.Checked = isChecked;
            checkBox.CheckedChanged += checkedChanged;
        }
    }
}
