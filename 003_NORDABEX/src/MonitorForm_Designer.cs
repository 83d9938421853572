public sealed partial class MonitorForm
{
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        // components stays null because InitializeComponent does not create it, so only the base
        // disposal runs.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // Always called, so the base form still disposes its child controls even when components
        // is null.
        base.Dispose(disposing);
    }

    #region Code généré par le Concepteur Windows Form

    /// <summary>
    /// Method required for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorForm));
        this.mainTabControl = new System.Windows.Forms.TabControl();
        this.tabPageAutoHF = new System.Windows.Forms.TabPage();
        this.settingsTableLayout = new System.Windows.Forms.TableLayoutPanel();
        this.textLogState = new System.Windows.Forms.TextBox();
        this.textLoggedInfoContainer = new NORDABEX.Controls.UCLabelContainer();
        this.label5 = new System.Windows.Forms.Label();
        this.tabPageScheduler = new System.Windows.Forms.TabPage();
        this.qsoTableLayout = new System.Windows.Forms.TableLayoutPanel();
        this.ucSchedulerControl1 = new NORDABEX.Controls.UCSchedulerControl();
        this.clock1 = new NORDABEX.Controls.UCClock();
        this.tabPageGeneral = new System.Windows.Forms.TabPage();
        this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
        this.listRemoteRequest = new System.Windows.Forms.ListBox();
        this.pictureRemoteFlashListenStatus = new System.Windows.Forms.PictureBox();
        this.bandCaptionLabel = new System.Windows.Forms.Label();
        this.textRemoteFlashStatus = new System.Windows.Forms.TextBox();
        this.listRemoteCallsign = new System.Windows.Forms.ListBox();
        this.detailsHeaderLabel = new System.Windows.Forms.Label();
        this.listRemoteKeyers = new System.Windows.Forms.ListBox();
        this.noteLabel = new System.Windows.Forms.Label();
        this.helpBannerLabel = new System.Windows.Forms.Label();
        this.pictureFlashFilterActive = new System.Windows.Forms.PictureBox();
        this.pictureFlashListenActive = new System.Windows.Forms.PictureBox();
        this.pictureFlashServerActive = new System.Windows.Forms.PictureBox();
        this.helpLabel = new System.Windows.Forms.Label();
        this.label8 = new System.Windows.Forms.Label();
        this.optionsHeaderLabel = new System.Windows.Forms.Label();
        this.textFlashServerPort = new System.Windows.Forms.TextBox();
        this.textFlashListenPort = new System.Windows.Forms.TextBox();
        this.textFlashFilterPort = new System.Windows.Forms.TextBox();
        this.flashTextLabelContainer = new NORDABEX.Controls.UCLabelContainer();
        this.buttonExportQSOFlash = new System.Windows.Forms.Button();
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
        this.toolStripImportStatus = new System.Windows.Forms.ToolStripStatusLabel();
        this.toolStripImportCaption = new System.Windows.Forms.ToolStripStatusLabel();
        this.toolStripExportStatus = new System.Windows.Forms.ToolStripStatusLabel();
        this.tabPageNotifications = new System.Windows.Forms.TabPage();
        this.notificationsContainer = new NORDABEX.Controls.UCLabelContainer();
        this.mainTabControl.SuspendLayout();
        this.tabPageAutoHF.SuspendLayout();
        this.settingsTableLayout.SuspendLayout();
        this.tabPageScheduler.SuspendLayout();
        this.qsoTableLayout.SuspendLayout();
        this.tabPageGeneral.SuspendLayout();
        this.tableLayoutPanel3.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureRemoteFlashListenStatus)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureFlashFilterActive)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureFlashListenActive)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureFlashServerActive)).BeginInit();
        this.statusStrip.SuspendLayout();
        this.tabPageNotifications.SuspendLayout();
        this.SuspendLayout();
        // 
        // mainTabControl
        // 
        this.mainTabControl.Controls.Add(this.tabPageAutoHF);
        this.mainTabControl.Controls.Add(this.tabPageScheduler);
        this.mainTabControl.Controls.Add(this.tabPageGeneral);
        this.mainTabControl.Controls.Add(this.tabPageNotifications);
        this.mainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.mainTabControl.Location = new System.Drawing.Point(0, 0);
        this.mainTabControl.Name = "tabControlMain";
        this.mainTabControl.SelectedIndex = 0;
        this.mainTabControl.Size = new System.Drawing.Size(794, 519);
        this.mainTabControl.TabIndex = 0;
        // 
        // tabPageAutoHF
        // 
        this.tabPageAutoHF.Controls.Add(this.settingsTableLayout);
        this.tabPageAutoHF.Location = new System.Drawing.Point(4, 23);
        this.tabPageAutoHF.Name = "tabPageAutoHF";
        this.tabPageAutoHF.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageAutoHF.Size = new System.Drawing.Size(786, 492);
        this.tabPageAutoHF.TabIndex = 0;
        this.tabPageAutoHF.Text = "General";
        this.tabPageAutoHF.UseVisualStyleBackColor = true;
        // 
        // settingsTableLayout
        // 
        this.settingsTableLayout.ColumnCount = 2;
        this.settingsTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.settingsTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.settingsTableLayout.Controls.Add(this.textLogState, 1, 1);
        this.settingsTableLayout.Controls.Add(this.textLoggedInfoContainer, 0, 0);
        this.settingsTableLayout.Controls.Add(this.label5, 1, 0);
        this.settingsTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.settingsTableLayout.Location = new System.Drawing.Point(3, 3);
        this.settingsTableLayout.Name = "tableLayoutPanel1";
        this.settingsTableLayout.RowCount = 2;
        this.settingsTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
        this.settingsTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.settingsTableLayout.Size = new System.Drawing.Size(780, 486);
        this.settingsTableLayout.TabIndex = 2;
        // 
        // textLogState
        // 
        this.textLogState.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textLogState.Location = new System.Drawing.Point(393, 25);
        this.textLogState.Multiline = true;
        this.textLogState.Name = "textLogState";
        this.textLogState.Size = new System.Drawing.Size(384, 458);
        this.textLogState.TabIndex = 0;
        this.textLogState.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.textLogedInfo_MouseDoubleClick);
        // 
        // textLoggedInfoContainer
        // 
        this.textLoggedInfoContainer.BackColor = System.Drawing.Color.LightGray;
        this.textLoggedInfoContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textLoggedInfoContainer.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
        this.textLoggedInfoContainer.Location = new System.Drawing.Point(3, 3);
        this.textLoggedInfoContainer.Name = "textLoggedInfoContainer";
        this.settingsTableLayout.SetRowSpan(this.textLoggedInfoContainer, 2);
        this.textLoggedInfoContainer.Size = new System.Drawing.Size(384, 480);
        this.textLoggedInfoContainer.TabIndex = 0;
        // 
        // label5
        // 
        this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.label5.Location = new System.Drawing.Point(393, 3);
        this.label5.Name = "label5";
        this.label5.Size = new System.Drawing.Size(281, 15);
        this.label5.TabIndex = 1;
        this.label5.Text = "label6";
        // 
        // tabPageScheduler
        // 
        this.tabPageScheduler.Controls.Add(this.qsoTableLayout);
        this.tabPageScheduler.Location = new System.Drawing.Point(4, 23);
        this.tabPageScheduler.Name = StringLookup.GetString(-1050718510);
        this.tabPageScheduler.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageScheduler.Size = new System.Drawing.Size(786, 492);
        this.tabPageScheduler.TabIndex = 1;
        this.tabPageScheduler.Text = StringLookup.GetString(-1050718525);
        this.tabPageScheduler.UseVisualStyleBackColor = true;
        // 
        // qsoTableLayout
        // 
        this.qsoTableLayout.ColumnCount = 1;
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.qsoTableLayout.Controls.Add(this.ucSchedulerControl1, 0, 1);
        this.qsoTableLayout.Controls.Add(this.clock1, 0, 0);
        this.qsoTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.qsoTableLayout.Location = new System.Drawing.Point(3, 3);
        this.qsoTableLayout.Name = StringLookup.GetString(-1050691793);
        this.qsoTableLayout.RowCount = 2;
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.qsoTableLayout.Size = new System.Drawing.Size(780, 486);
        this.qsoTableLayout.TabIndex = 1;
        // 
        // ucSchedulerControl1
        // 
        this.ucSchedulerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucSchedulerControl1.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.ucSchedulerControl1.Location = new System.Drawing.Point(5, 35);
        this.ucSchedulerControl1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
        this.ucSchedulerControl1.Name = StringLookup.GetString(-1050718541);
        this.ucSchedulerControl1.Size = new System.Drawing.Size(770, 448);
        this.ucSchedulerControl1.TabIndex = 0;
        // 
        // clock1
        // 
        this.clock1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.clock1.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.clock1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
        this.clock1.Location = new System.Drawing.Point(0, 4);
        this.clock1.Lock = false;
        this.clock1.Margin = new System.Windows.Forms.Padding(0);
        this.clock1.MinimumSize = new System.Drawing.Size(134, 24);
        this.clock1.Name = StringLookup.GetString(-1050718563);
        this.clock1.Ro = true;
        this.clock1.RunningTimer = true;
        this.clock1.ShowCheckBox = false;
        this.clock1.ShowUpDown = false;
        this.clock1.Size = new System.Drawing.Size(134, 24);
        this.clock1.SoftLock = false;
        this.clock1.StringValue = StringLookup.GetString(-1050718582);
        this.clock1.TabIndex = 1;
        this.clock1.TabStop = false;
        this.clock1.TimedUpdate = true;
        this.clock1.Value = new System.DateTime(2019, 2, 3, 23, 36, 22, 847);
        // 
        // tabPageGeneral
        // 
        this.tabPageGeneral.Controls.Add(this.tableLayoutPanel3);
        this.tabPageGeneral.Location = new System.Drawing.Point(4, 23);
        this.tabPageGeneral.Name = "tabPageGeneral";
        this.tabPageGeneral.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageGeneral.Size = new System.Drawing.Size(786, 492);
        this.tabPageGeneral.TabIndex = 2;
        this.tabPageGeneral.Text = "Autoima";
        this.tabPageGeneral.UseVisualStyleBackColor = true;
        // 
        // tableLayoutPanel3
        // 
        this.tableLayoutPanel3.ColumnCount = 4;
        this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel3.Controls.Add(this.listRemoteRequest, 0, 9);
        this.tableLayoutPanel3.Controls.Add(this.pictureRemoteFlashListenStatus, 0, 0);
        this.tableLayoutPanel3.Controls.Add(this.bandCaptionLabel, 1, 0);
        this.tableLayoutPanel3.Controls.Add(this.textRemoteFlashStatus, 2, 0);
        this.tableLayoutPanel3.Controls.Add(this.listRemoteCallsign, 2, 1);
        this.tableLayoutPanel3.Controls.Add(this.detailsHeaderLabel, 1, 1);
        this.tableLayoutPanel3.Controls.Add(this.listRemoteKeyers, 0, 7);
        this.tableLayoutPanel3.Controls.Add(this.noteLabel, 1, 6);
        this.tableLayoutPanel3.Controls.Add(this.helpBannerLabel, 1, 8);
        this.tableLayoutPanel3.Controls.Add(this.pictureFlashFilterActive, 0, 3);
        this.tableLayoutPanel3.Controls.Add(this.pictureFlashListenActive, 0, 4);
        this.tableLayoutPanel3.Controls.Add(this.pictureFlashServerActive, 0, 5);
        this.tableLayoutPanel3.Controls.Add(this.helpLabel, 1, 3);
        this.tableLayoutPanel3.Controls.Add(this.label8, 1, 4);
        this.tableLayoutPanel3.Controls.Add(this.optionsHeaderLabel, 1, 5);
        this.tableLayoutPanel3.Controls.Add(this.textFlashServerPort, 2, 3);
        this.tableLayoutPanel3.Controls.Add(this.textFlashListenPort, 2, 4);
        this.tableLayoutPanel3.Controls.Add(this.textFlashFilterPort, 2, 5);
        this.tableLayoutPanel3.Controls.Add(this.flashTextLabelContainer, 3, 1);
        this.tableLayoutPanel3.Controls.Add(this.buttonExportQSOFlash, 3, 8);
        this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
        this.tableLayoutPanel3.Name = "tableLayoutPanel3";
        this.tableLayoutPanel3.RowCount = 10;
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel3.Size = new System.Drawing.Size(780, 486);
        this.tableLayoutPanel3.TabIndex = 1;
        // 
        // listRemoteRequest
        // 
        this.listRemoteRequest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        this.tableLayoutPanel3.SetColumnSpan(this.listRemoteRequest, 4);
        this.listRemoteRequest.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listRemoteRequest.FormattingEnabled = true;
        this.listRemoteRequest.ItemHeight = 14;
        this.listRemoteRequest.Location = new System.Drawing.Point(3, 379);
        this.listRemoteRequest.Name = "listRemoteRequest";
        this.listRemoteRequest.Size = new System.Drawing.Size(774, 104);
        this.listRemoteRequest.TabIndex = 6;
        // 
        // pictureRemoteFlashListenStatus
        // 
        this.pictureRemoteFlashListenStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.pictureRemoteFlashListenStatus.Image = LocalizedResources.GetBitmap64();
        this.pictureRemoteFlashListenStatus.Location = new System.Drawing.Point(3, 6);
        this.pictureRemoteFlashListenStatus.Name = "pictureRemoteFlashListenStatus";
        this.pictureRemoteFlashListenStatus.Size = new System.Drawing.Size(16, 16);
        this.pictureRemoteFlashListenStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureRemoteFlashListenStatus.TabIndex = 0;
        this.pictureRemoteFlashListenStatus.TabStop = false;
        // 
        // bandCaptionLabel
        // 
        this.bandCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.bandCaptionLabel.AutoSize = true;
        this.bandCaptionLabel.Location = new System.Drawing.Point(25, 7);
        this.bandCaptionLabel.Name = "label1";
        this.bandCaptionLabel.Size = new System.Drawing.Size(136, 14);
        this.bandCaptionLabel.TabIndex = 1;
        this.bandCaptionLabel.Text = "label1";
        // 
        // textRemoteFlashStatus
        // 
        this.tableLayoutPanel3.SetColumnSpan(this.textRemoteFlashStatus, 2);
        this.textRemoteFlashStatus.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textRemoteFlashStatus.Enabled = false;
        this.textRemoteFlashStatus.Location = new System.Drawing.Point(167, 3);
        this.textRemoteFlashStatus.Name = "textRemoteFlashStatus";
        this.textRemoteFlashStatus.Size = new System.Drawing.Size(610, 22);
        this.textRemoteFlashStatus.TabIndex = 2;
        // 
        // listRemoteCallsign
        // 
        this.listRemoteCallsign.Enabled = false;
        this.listRemoteCallsign.FormattingEnabled = true;
        this.listRemoteCallsign.ItemHeight = 14;
        this.listRemoteCallsign.Location = new System.Drawing.Point(167, 31);
        this.listRemoteCallsign.Name = "listRemoteCallsign";
        this.listRemoteCallsign.Size = new System.Drawing.Size(238, 74);
        this.listRemoteCallsign.TabIndex = 3;
        // 
        // detailsHeaderLabel
        // 
        this.detailsHeaderLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.detailsHeaderLabel.AutoSize = true;
        this.detailsHeaderLabel.Location = new System.Drawing.Point(25, 61);
        this.detailsHeaderLabel.Name = "label20";
        this.detailsHeaderLabel.Size = new System.Drawing.Size(135, 14);
        this.detailsHeaderLabel.TabIndex = 4;
        this.detailsHeaderLabel.Text = "label20";
        // 
        // listRemoteKeyers
        // 
        this.listRemoteKeyers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.tableLayoutPanel3.SetColumnSpan(this.listRemoteKeyers, 4);
        this.listRemoteKeyers.Dock = System.Windows.Forms.DockStyle.Fill;
        this.listRemoteKeyers.FormattingEnabled = true;
        this.listRemoteKeyers.ItemHeight = 14;
        this.listRemoteKeyers.Location = new System.Drawing.Point(3, 240);
        this.listRemoteKeyers.Name = "listRemoteKeyers";
        this.listRemoteKeyers.Size = new System.Drawing.Size(774, 104);
        this.listRemoteKeyers.TabIndex = 5;
        // 
        // noteLabel
        // 
        this.noteLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.noteLabel.AutoSize = true;
        this.noteLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.noteLabel.Location = new System.Drawing.Point(25, 217);
        this.noteLabel.Name = "label25";
        this.noteLabel.Size = new System.Drawing.Size(88, 14);
        this.noteLabel.TabIndex = 7;
        this.noteLabel.Text = "label25";
        // 
        // helpBannerLabel
        // 
        this.helpBannerLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.helpBannerLabel.AutoSize = true;
        this.helpBannerLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.helpBannerLabel.Location = new System.Drawing.Point(25, 354);
        this.helpBannerLabel.Name = "label23";
        this.helpBannerLabel.Size = new System.Drawing.Size(64, 14);
        this.helpBannerLabel.TabIndex = 8;
        this.helpBannerLabel.Text = "label23";
        // 
        // pictureFlashFilterActive
        // 
        this.pictureFlashFilterActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.pictureFlashFilterActive.Image = LocalizedResources.GetBitmap64();
        this.pictureFlashFilterActive.Location = new System.Drawing.Point(3, 134);
        this.pictureFlashFilterActive.Name = "pictureFlashFilterActive";
        this.pictureFlashFilterActive.Size = new System.Drawing.Size(16, 16);
        this.pictureFlashFilterActive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureFlashFilterActive.TabIndex = 10;
        this.pictureFlashFilterActive.TabStop = false;
        // 
        // pictureFlashListenActive
        // 
        this.pictureFlashListenActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.pictureFlashListenActive.Image = LocalizedResources.GetBitmap64();
        this.pictureFlashListenActive.Location = new System.Drawing.Point(3, 162);
        this.pictureFlashListenActive.Name = "pictureFlashListenActive";
        this.pictureFlashListenActive.Size = new System.Drawing.Size(16, 16);
        this.pictureFlashListenActive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureFlashListenActive.TabIndex = 11;
        this.pictureFlashListenActive.TabStop = false;
        // 
        // pictureFlashServerActive
        // 
        this.pictureFlashServerActive.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.pictureFlashServerActive.Image = LocalizedResources.GetBitmap64();
        this.pictureFlashServerActive.Location = new System.Drawing.Point(3, 190);
        this.pictureFlashServerActive.Name = "pictureFlashServerActive";
        this.pictureFlashServerActive.Size = new System.Drawing.Size(16, 16);
        this.pictureFlashServerActive.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
        this.pictureFlashServerActive.TabIndex = 12;
        this.pictureFlashServerActive.TabStop = false;
        // 
        // helpLabel
        // 
        this.helpLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.helpLabel.AutoSize = true;
        this.helpLabel.Location = new System.Drawing.Point(25, 135);
        this.helpLabel.Name = "label7";
        this.helpLabel.Size = new System.Drawing.Size(93, 14);
        this.helpLabel.TabIndex = 14;
        this.helpLabel.Text = "label7";
        // 
        // label8
        // 
        this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(25, 163);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(84, 14);
        this.label8.TabIndex = 15;
        this.label8.Text = "label8";
        // 
        // optionsHeaderLabel
        // 
        this.optionsHeaderLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.optionsHeaderLabel.AutoSize = true;
        this.optionsHeaderLabel.Location = new System.Drawing.Point(25, 191);
        this.optionsHeaderLabel.Name = "label6";
        this.optionsHeaderLabel.Size = new System.Drawing.Size(113, 14);
        this.optionsHeaderLabel.TabIndex = 16;
        this.optionsHeaderLabel.Text = "label6";
        // 
        // textFlashServerPort
        // 
        this.tableLayoutPanel3.SetColumnSpan(this.textFlashServerPort, 2);
        this.textFlashServerPort.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textFlashServerPort.Enabled = false;
        this.textFlashServerPort.Location = new System.Drawing.Point(167, 131);
        this.textFlashServerPort.Name = "textFlashServerPort";
        this.textFlashServerPort.Size = new System.Drawing.Size(610, 22);
        this.textFlashServerPort.TabIndex = 18;
        // 
        // textFlashListenPort
        // 
        this.tableLayoutPanel3.SetColumnSpan(this.textFlashListenPort, 2);
        this.textFlashListenPort.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textFlashListenPort.Enabled = false;
        this.textFlashListenPort.Location = new System.Drawing.Point(167, 159);
        this.textFlashListenPort.Name = "textFlashListenPort";
        this.textFlashListenPort.Size = new System.Drawing.Size(610, 22);
        this.textFlashListenPort.TabIndex = 19;
        // 
        // textFlashFilterPort
        // 
        this.tableLayoutPanel3.SetColumnSpan(this.textFlashFilterPort, 2);
        this.textFlashFilterPort.Dock = System.Windows.Forms.DockStyle.Fill;
        this.textFlashFilterPort.Enabled = false;
        this.textFlashFilterPort.Location = new System.Drawing.Point(167, 187);
        this.textFlashFilterPort.Name = "textFlashFilterPort";
        this.textFlashFilterPort.Size = new System.Drawing.Size(610, 22);
        this.textFlashFilterPort.TabIndex = 20;
        // 
        // flashTextLabelContainer
        // 
        this.flashTextLabelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.flashTextLabelContainer.Location = new System.Drawing.Point(475, 31);
        this.flashTextLabelContainer.Name = "flashTextLabelContainer";
        this.tableLayoutPanel3.SetRowSpan(this.flashTextLabelContainer, 2);
        this.flashTextLabelContainer.Size = new System.Drawing.Size(302, 94);
        this.flashTextLabelContainer.TabIndex = 21;
        // 
        // buttonExportQSOFlash
        // 
        this.buttonExportQSOFlash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.buttonExportQSOFlash.Location = new System.Drawing.Point(702, 350);
        this.buttonExportQSOFlash.Name = "buttonExportQSOFlash";
        this.buttonExportQSOFlash.Size = new System.Drawing.Size(75, 23);
        this.buttonExportQSOFlash.TabIndex = 22;
        this.buttonExportQSOFlash.Text = "button1";
        this.buttonExportQSOFlash.UseVisualStyleBackColor = true;
        this.buttonExportQSOFlash.Click += new System.EventHandler(this.buttonExportQSOFlash_Click);
        // 
        // statusStrip
        // 
        this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toolStripStatusLabel3,
        this.toolStripImportStatus,
        this.toolStripImportCaption,
        this.toolStripExportStatus});
        this.statusStrip.Location = new System.Drawing.Point(0, 519);
        this.statusStrip.Name = "statusStrip1";
        this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
        this.statusStrip.Size = new System.Drawing.Size(794, 22);
        this.statusStrip.TabIndex = 1;
        this.statusStrip.Text = "statusStrip1";
        // 
        // toolStripStatusLabel3
        // 
        this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
        this.toolStripStatusLabel3.Size = new System.Drawing.Size(137, 17);
        this.toolStripStatusLabel3.Text = "Error other clients errors :";
        // 
        // toolStripImportStatus
        // 
        this.toolStripImportStatus.Name = "toolStripErrorStatus";
        this.toolStripImportStatus.Size = new System.Drawing.Size(13, 17);
        this.toolStripImportStatus.Text = "0";
        // 
        // toolStripImportCaption
        // 
        this.toolStripImportCaption.Name = "toolStripImportStatus";
        this.toolStripImportCaption.Size = new System.Drawing.Size(131, 17);
        this.toolStripImportCaption.Text = "External log waiting :";
        // 
        // toolStripExportStatus
        // 
        this.toolStripExportStatus.Name = "toolStripExportStatus";
        this.toolStripExportStatus.Size = new System.Drawing.Size(13, 17);
        this.toolStripExportStatus.Text = "0";
        // 
        // tabPageNotifications
        // 
        this.tabPageNotifications.Controls.Add(this.notificationsContainer);
        this.tabPageNotifications.Location = new System.Drawing.Point(4, 23);
        this.tabPageNotifications.Name = StringLookup.GetString(-1050758335);
        this.tabPageNotifications.Padding = new System.Windows.Forms.Padding(3);
        this.tabPageNotifications.Size = new System.Drawing.Size(786, 492);
        this.tabPageNotifications.TabIndex = 3;
        this.tabPageNotifications.Text = StringLookup.GetString(-1050758338);
        this.tabPageNotifications.UseVisualStyleBackColor = true;
        // 
        // notificationsContainer
        // 
        this.notificationsContainer.Dock = System.Windows.Forms.DockStyle.Fill;
        this.notificationsContainer.Location = new System.Drawing.Point(3, 3);
        this.notificationsContainer.Name = StringLookup.GetString(-1050758361);
        this.notificationsContainer.Size = new System.Drawing.Size(780, 486);
        this.notificationsContainer.TabIndex = 22;
        // 
        // MonitorForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(794, 541);
        this.Controls.Add(this.mainTabControl);
        this.Controls.Add(this.statusStrip);
        this.Font = new System.Drawing.Font("Segoe UI", 9F);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Name = "clsAutoImaForm";
        this.StatisticId = 6;
        this.Text = "AutoOffice";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MonitorForm_FormClosing);
        this.Load += new System.EventHandler(this.MonitorForm_Load);
        this.mainTabControl.ResumeLayout(false);
        this.tabPageAutoHF.ResumeLayout(false);
        this.settingsTableLayout.ResumeLayout(false);
        this.settingsTableLayout.PerformLayout();
        this.tabPageScheduler.ResumeLayout(false);
        this.qsoTableLayout.ResumeLayout(false);
        this.tabPageGeneral.ResumeLayout(false);
        this.tableLayoutPanel3.ResumeLayout(false);
        this.tableLayoutPanel3.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.pictureRemoteFlashListenStatus)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureFlashFilterActive)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureFlashListenActive)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.pictureFlashServerActive)).EndInit();
        this.statusStrip.ResumeLayout(false);
        this.statusStrip.PerformLayout();
        this.tabPageNotifications.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion
}
