public sealed partial class KeyerSettingsForm : NORDABEX.Controls.NORDABEXFormBase
{
	/// <summary>
	/// Builds the form's controls and wires their event handlers while layout is suspended,
	/// resuming layout only once every property is set.
	/// </summary>
	private void InitializeComponent()
	{
		components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeyerSettingsForm));
		statusStrip = new System.Windows.Forms.StatusStrip();
		keyerStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
		connectionLabel = new System.Windows.Forms.ToolStripStatusLabel();
		statusQsoLabel = new System.Windows.Forms.ToolStripStatusLabel();
		statusRateLabel = new System.Windows.Forms.ToolStripStatusLabel();
		macroFileLabel = new System.Windows.Forms.ToolStripStatusLabel();
		statusInfoLabel = new System.Windows.Forms.ToolStripStatusLabel();
		statusIndicatorLabel = new System.Windows.Forms.ToolStripStatusLabel();
		mainToolStrip = new System.Windows.Forms.ToolStrip();
		toolbarButtonFirst = new System.Windows.Forms.ToolStripButton();
		toolbarButtonSecond = new System.Windows.Forms.ToolStripButton();
		keepOnTopButton = new System.Windows.Forms.ToolStripButton();
		mainLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		qsoExportButton = new System.Windows.Forms.Button();
		okButton = new System.Windows.Forms.Button();
		callsignTextBox2 = new System.Windows.Forms.TextBox();
		infoLabel = new System.Windows.Forms.Label();
		callsignTextBox = new System.Windows.Forms.TextBox();
		echoLabel = new System.Windows.Forms.Label();
		frequencyLabel = new System.Windows.Forms.Label();
		frequencyUpDown = new System.Windows.Forms.NumericUpDown();
		rateLabel = new System.Windows.Forms.Label();
		minWpmUpDown = new System.Windows.Forms.NumericUpDown();
		powerLabel = new System.Windows.Forms.Label();
		maxWpmUpDown = new System.Windows.Forms.NumericUpDown();
		commandModeCheck = new System.Windows.Forms.CheckBox();
		keyDownCheck = new System.Windows.Forms.CheckBox();
		mainTabs = new NORDABEX.Controls.UCTabControl();
		serialTabPage = new System.Windows.Forms.TabPage();
		mapLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		mapControl = new NORDABEX.Controls.MapControl.UCMapControl();
		mapImage = new NORDABEX.Controls.MapControl.UCMapImage();
		qsoTabPage = new System.Windows.Forms.TabPage();
		qsoGrid = new NORDABEX.Controls.QsoControl.UCQsoGrid();
		clusterTabPage = new System.Windows.Forms.TabPage();
		clusterControl = new NORDABEX.Cluster.UCCluster();
		generalTabPage = new System.Windows.Forms.TabPage();
		keyerLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
		settingLabel0 = new System.Windows.Forms.Label();
		addressButton = new System.Windows.Forms.Button();
		settingTextBox0 = new System.Windows.Forms.TextBox();
		baudBrowseButton = new System.Windows.Forms.Button();
		baudTextBox = new System.Windows.Forms.TextBox();
		hostBrowseButton = new System.Windows.Forms.Button();
		hostTextBox = new System.Windows.Forms.TextBox();
		keyTextButton = new System.Windows.Forms.Button();
		addressTextBox = new System.Windows.Forms.TextBox();
		pathBrowseButton = new System.Windows.Forms.Button();
		pathTextBox = new System.Windows.Forms.TextBox();
		keyBrowseButton = new System.Windows.Forms.Button();
		keyLabel = new System.Windows.Forms.Label();
		keyButton = new System.Windows.Forms.Button();
		keyTextBox = new System.Windows.Forms.TextBox();
		macroButton = new System.Windows.Forms.Button();
		okCancelControl = new NORDABEX.Controls.UCOkCancelDelete();
		macroTextBox = new System.Windows.Forms.TextBox();
		speedButton = new System.Windows.Forms.Button();
		speedTextBox = new System.Windows.Forms.TextBox();
		weightButton = new System.Windows.Forms.Button();
		macroF11Box = new System.Windows.Forms.TextBox();
		timeoutButton = new System.Windows.Forms.Button();
		timeoutTextBox = new System.Windows.Forms.TextBox();
		resetButton = new System.Windows.Forms.Button();
		resetTextBox = new System.Windows.Forms.TextBox();
		settingLabel1 = new System.Windows.Forms.Label();
		settingTextBox1 = new System.Windows.Forms.TextBox();
		settingLabel2 = new System.Windows.Forms.Label();
		settingTextBox2 = new System.Windows.Forms.TextBox();
		settingLabel3 = new System.Windows.Forms.Label();
		settingTextBox3 = new System.Windows.Forms.TextBox();
		settingLabel4 = new System.Windows.Forms.Label();
		settingTextBox4 = new System.Windows.Forms.TextBox();
		settingLabel5 = new System.Windows.Forms.Label();
		settingLabel6 = new System.Windows.Forms.Label();
		settingLabel7 = new System.Windows.Forms.Label();
		settingLabel8 = new System.Windows.Forms.Label();
		settingLabel9 = new System.Windows.Forms.Label();
		settingLabel10 = new System.Windows.Forms.Label();
		settingLabel11 = new System.Windows.Forms.Label();
		settingLabel12 = new System.Windows.Forms.Label();
		macroF10Box = new System.Windows.Forms.TextBox();
		settingLabel13 = new System.Windows.Forms.Label();
		settingLabel14 = new System.Windows.Forms.Label();
		settingLabel15 = new System.Windows.Forms.Label();
		macroF9Box = new System.Windows.Forms.TextBox();
		settingLabel16 = new System.Windows.Forms.Label();
		settingLabel17 = new System.Windows.Forms.Label();
		settingLabel18 = new System.Windows.Forms.Label();
		macroF8Box = new System.Windows.Forms.TextBox();
		settingLabel19 = new System.Windows.Forms.Label();
		macroF2Box = new System.Windows.Forms.TextBox();
		settingLabel20 = new System.Windows.Forms.Label();
		macroF7Box = new System.Windows.Forms.TextBox();
		settingLabel21 = new System.Windows.Forms.Label();
		macroF3Box = new System.Windows.Forms.TextBox();
		settingLabel22 = new System.Windows.Forms.Label();
		macroF6Box = new System.Windows.Forms.TextBox();
		macroF4Box = new System.Windows.Forms.TextBox();
		macroF5Box = new System.Windows.Forms.TextBox();
		labelContainer = new NORDABEX.Controls.UCLabelContainer();
		networkTabPage = new System.Windows.Forms.TabPage();
		networkListbox = new NORDABEX.Controls.UCAdvancedListbox();
		logTabPage = new System.Windows.Forms.TabPage();
		logTextBox = new System.Windows.Forms.RichTextBox();
		winkeyerTab = new System.Windows.Forms.TabPage();
		winkeyerSettings = new NORDABEX.Winkeyer.UCWinkeyerSettings();
		keyerTabPage = new System.Windows.Forms.TabPage();
		serialKeyerSettings = new NORDABEX.Winkeyer.UCSerialKeyerSettings();
		dataBinder = new AuxiliaryPanel();
		abortButton = new System.Windows.Forms.Button();
		toolTip = new System.Windows.Forms.ToolTip(components);
		this.statusStrip.SuspendLayout();
		this.mainToolStrip.SuspendLayout();
		this.mainLayoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.frequencyUpDown).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.minWpmUpDown).BeginInit();
		((System.ComponentModel.ISupportInitialize)this.maxWpmUpDown).BeginInit();
		this.mainTabs.SuspendLayout();
		this.serialTabPage.SuspendLayout();
		this.mapLayoutPanel.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)this.mapImage).BeginInit();
		this.qsoTabPage.SuspendLayout();
		this.clusterTabPage.SuspendLayout();
		this.generalTabPage.SuspendLayout();
		this.keyerLayoutPanel.SuspendLayout();
		this.networkTabPage.SuspendLayout();
		this.logTabPage.SuspendLayout();
		this.winkeyerTab.SuspendLayout();
		this.keyerTabPage.SuspendLayout();
		this.SuspendLayout();
		// 
		// statusStrip
		// 
		this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.keyerStatusLabel,
			this.connectionLabel,
			this.statusQsoLabel,
			this.statusRateLabel,
			this.macroFileLabel,
			this.statusInfoLabel,
			this.statusIndicatorLabel
		});
		this.statusStrip.Location = new System.Drawing.Point(0, 702);
		this.statusStrip.Name = ResourceStrings.Get(1581421091);
		this.statusStrip.Size = new System.Drawing.Size(1209, 24);
		this.statusStrip.TabIndex = 0;
		this.statusStrip.Text = ResourceStrings.Get(1581421091);
		// 
		// keyerStatusLabel
		// 
		this.keyerStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
		this.keyerStatusLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
		this.keyerStatusLabel.Name = ResourceStrings.Get(1581421116);
		this.keyerStatusLabel.Size = new System.Drawing.Size(83, 19);
		this.keyerStatusLabel.Text = ResourceStrings.Get(1581421517);
		// 
		// connectionLabel
		// 
		this.connectionLabel.Name = ResourceStrings.Get(1581421534);
		this.connectionLabel.Size = new System.Drawing.Size(43, 19);
		this.connectionLabel.Text = ResourceStrings.Get(1581421547);
		this.connectionLabel.ToolTipText = ResourceStrings.Get(1581421566);
		// 
		// statusQsoLabel
		// 
		this.statusQsoLabel.Name = ResourceStrings.Get(1581421461);
		this.statusQsoLabel.Size = new System.Drawing.Size(10, 19);
		this.statusQsoLabel.Text = ResourceStrings.Get(1581421481);
		// 
		// statusRateLabel
		// 
		this.statusRateLabel.Name = ResourceStrings.Get(1581421489);
		this.statusRateLabel.Size = new System.Drawing.Size(109, 19);
		this.statusRateLabel.Text = ResourceStrings.Get(1581421397);
		// 
		// macroFileLabel
		// 
		this.macroFileLabel.Name = ResourceStrings.Get(1581421422);
		this.macroFileLabel.Size = new System.Drawing.Size(855, 19);
		this.macroFileLabel.Spring = true;
		this.macroFileLabel.Text = ResourceStrings.Get(1581421438);
		this.macroFileLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// statusInfoLabel
		// 
		this.statusInfoLabel.Name = ResourceStrings.Get(1581421318);
		this.statusInfoLabel.Size = new System.Drawing.Size(78, 19);
		this.statusInfoLabel.Text = ResourceStrings.Get(1581421338);
		// 
		// statusIndicatorLabel
		// 
		this.statusIndicatorLabel.BackColor = System.Drawing.Color.Gold;
		this.statusIndicatorLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
		this.statusIndicatorLabel.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
		this.statusIndicatorLabel.Name = ResourceStrings.Get(1581421366);
		this.statusIndicatorLabel.Size = new System.Drawing.Size(16, 19);
		this.statusIndicatorLabel.Text = ResourceStrings.Get(1581421438);
		// 
		// mainToolStrip
		// 
		this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
		this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolbarButtonFirst,
			this.toolbarButtonSecond,
			this.keepOnTopButton
		});
		this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
		this.mainToolStrip.Name = ResourceStrings.Get(1581421770);
		this.mainToolStrip.Size = new System.Drawing.Size(1209, 31);
		this.mainToolStrip.TabIndex = 1;
		// 
		// toolbarButtonFirst
		// 
		this.toolbarButtonFirst.CheckOnClick = true;
		this.toolbarButtonFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.toolbarButtonFirst.Image = (System.Drawing.Image)ImageResources.EngineImage();
		this.toolbarButtonFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolbarButtonFirst.Name = ResourceStrings.Get(1581421795);
		this.toolbarButtonFirst.Size = new System.Drawing.Size(28, 28);
		this.toolbarButtonFirst.ToolTipText = ResourceStrings.Get(1581421811);
		this.toolbarButtonFirst.Click += new System.EventHandler(this.RefreshEngineState);
		// 
		// toolbarButtonSecond
		// 
		this.toolbarButtonSecond.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.toolbarButtonSecond.Image = (System.Drawing.Image)ImageResources.ToolbarSecondImage();
		this.toolbarButtonSecond.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.toolbarButtonSecond.Name = ResourceStrings.Get(1581421706);
		this.toolbarButtonSecond.Size = new System.Drawing.Size(28, 28);
		this.toolbarButtonSecond.ToolTipText = ResourceStrings.Get(1581421734);
		this.toolbarButtonSecond.Click += new System.EventHandler(this.OnToolbarSecondClicked);
		// 
		// keepOnTopButton
		// 
		this.keepOnTopButton.CheckOnClick = true;
		this.keepOnTopButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
		this.keepOnTopButton.Image = (System.Drawing.Image)ImageResources.KeepOnTopImage();
		this.keepOnTopButton.ImageTransparentColor = System.Drawing.Color.Magenta;
		this.keepOnTopButton.Name = ResourceStrings.Get(1581421747);
		this.keepOnTopButton.Size = new System.Drawing.Size(28, 28);
		this.keepOnTopButton.ToolTipText = ResourceStrings.Get(1581421645);
		this.keepOnTopButton.Click += new System.EventHandler(this.OnKeepOnTopClicked);
		// 
		// mainLayoutPanel
		// 
		this.mainLayoutPanel.BackColor = System.Drawing.Color.LightSteelBlue;
		this.mainLayoutPanel.ColumnCount = 12;
		this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.mainLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.mainLayoutPanel.Controls.Add(this.qsoExportButton, 10, 0);
		this.mainLayoutPanel.Controls.Add(this.okButton, 8, 0);
		this.mainLayoutPanel.Controls.Add(this.callsignTextBox2, 1, 1);
		this.mainLayoutPanel.Controls.Add(this.infoLabel, 0, 0);
		this.mainLayoutPanel.Controls.Add(this.callsignTextBox, 1, 0);
		this.mainLayoutPanel.Controls.Add(this.echoLabel, 0, 1);
		this.mainLayoutPanel.Controls.Add(this.frequencyLabel, 0, 2);
		this.mainLayoutPanel.Controls.Add(this.frequencyUpDown, 1, 2);
		this.mainLayoutPanel.Controls.Add(this.rateLabel, 2, 2);
		this.mainLayoutPanel.Controls.Add(this.minWpmUpDown, 3, 2);
		this.mainLayoutPanel.Controls.Add(this.powerLabel, 4, 2);
		this.mainLayoutPanel.Controls.Add(this.maxWpmUpDown, 5, 2);
		this.mainLayoutPanel.Controls.Add(this.commandModeCheck, 6, 2);
		this.mainLayoutPanel.Controls.Add(this.keyDownCheck, 7, 2);
		this.mainLayoutPanel.Controls.Add(this.mainTabs, 0, 4);
		this.mainLayoutPanel.Controls.Add(this.dataBinder, 0, 3);
		this.mainLayoutPanel.Controls.Add(this.abortButton, 9, 0);
		this.mainLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.mainLayoutPanel.Location = new System.Drawing.Point(0, 31);
		this.mainLayoutPanel.Name = ResourceStrings.Get(1581421663);
		this.mainLayoutPanel.RowCount = 5;
		this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.mainLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.mainLayoutPanel.Size = new System.Drawing.Size(1209, 671);
		this.mainLayoutPanel.TabIndex = 2;
		// 
		// qsoExportButton
		// 
		this.qsoExportButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.qsoExportButton.BackgroundImage = (System.Drawing.Image)ImageResources.ClearImage();
		this.qsoExportButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		this.qsoExportButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.qsoExportButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.qsoExportButton.Location = new System.Drawing.Point(798, 3);
		this.qsoExportButton.Name = ResourceStrings.Get(1581421687);
		this.qsoExportButton.Size = new System.Drawing.Size(28, 28);
		this.qsoExportButton.TabIndex = 36;
		this.qsoExportButton.TabStop = false;
		this.toolTip.SetToolTip(this.qsoExportButton, ResourceStrings.Get(1581421575));
		this.qsoExportButton.UseVisualStyleBackColor = true;
		this.qsoExportButton.Click += new System.EventHandler(this.OnClearClicked);
		// 
		// okButton
		// 
		this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.okButton.BackgroundImage = (System.Drawing.Image)ImageResources.OkImage();
		this.okButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		this.okButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.okButton.Location = new System.Drawing.Point(730, 3);
		this.okButton.Name = ResourceStrings.Get(1581421599);
		this.okButton.Size = new System.Drawing.Size(28, 28);
		this.okButton.TabIndex = 31;
		this.okButton.TabStop = false;
		this.toolTip.SetToolTip(this.okButton, ResourceStrings.Get(1581421623));
		this.okButton.UseVisualStyleBackColor = true;
		this.okButton.Click += new System.EventHandler(this.OnOkClicked);
		// 
		// callsignTextBox2
		// 
		this.callsignTextBox2.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.callsignTextBox2.BackColor = System.Drawing.Color.Gainsboro;
		this.callsignTextBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.mainLayoutPanel.SetColumnSpan(this.callsignTextBox2, 7);
		this.callsignTextBox2.Enabled = false;
		this.callsignTextBox2.Location = new System.Drawing.Point(116, 37);
		this.callsignTextBox2.Name = ResourceStrings.Get(1581422031);
		this.callsignTextBox2.Size = new System.Drawing.Size(608, 22);
		this.callsignTextBox2.TabIndex = 5;
		// 
		// infoLabel
		// 
		this.infoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.infoLabel.AutoSize = true;
		this.infoLabel.Location = new System.Drawing.Point(3, 10);
		this.infoLabel.Name = ResourceStrings.Get(1581422034);
		this.infoLabel.Size = new System.Drawing.Size(60, 14);
		this.infoLabel.TabIndex = 2;
		this.infoLabel.Text = ResourceStrings.Get(1581422049);
		// 
		// callsignTextBox
		// 
		this.callsignTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.callsignTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.mainLayoutPanel.SetColumnSpan(this.callsignTextBox, 7);
		this.callsignTextBox.Location = new System.Drawing.Point(116, 6);
		this.callsignTextBox.Name = ResourceStrings.Get(1581422071);
		this.callsignTextBox.Size = new System.Drawing.Size(608, 22);
		this.callsignTextBox.TabIndex = 3;
		this.toolTip.SetToolTip(this.callsignTextBox, ResourceStrings.Get(1581421959));
		this.callsignTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnCallsignKeyPress);
		// 
		// echoLabel
		// 
		this.echoLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.echoLabel.AutoSize = true;
		this.echoLabel.Location = new System.Drawing.Point(3, 41);
		this.echoLabel.Name = ResourceStrings.Get(1581421897);
		this.echoLabel.Size = new System.Drawing.Size(107, 14);
		this.echoLabel.TabIndex = 4;
		this.echoLabel.Text = ResourceStrings.Get(1581421919);
		// 
		// frequencyLabel
		// 
		this.frequencyLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.frequencyLabel.AutoSize = true;
		this.frequencyLabel.Location = new System.Drawing.Point(3, 70);
		this.frequencyLabel.Name = ResourceStrings.Get(1581421942);
		this.frequencyLabel.Size = new System.Drawing.Size(42, 14);
		this.frequencyLabel.TabIndex = 6;
		this.frequencyLabel.Text = ResourceStrings.Get(1581421829);
		// 
		// frequencyUpDown
		// 
		this.frequencyUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.frequencyUpDown.Location = new System.Drawing.Point(116, 66);
		this.frequencyUpDown.Maximum = new decimal(new int[] {
			120,
			0,
			0,
			0
		});
		this.frequencyUpDown.Minimum = new decimal(new int[] {
			5,
			0,
			0,
			0
		});
		this.frequencyUpDown.Name = ResourceStrings.Get(1581421833);
		this.frequencyUpDown.Size = new System.Drawing.Size(66, 22);
		this.frequencyUpDown.TabIndex = 7;
		this.frequencyUpDown.TabStop = false;
		this.toolTip.SetToolTip(this.frequencyUpDown, ResourceStrings.Get(1581421854));
		this.frequencyUpDown.Value = new decimal(new int[] {
			20,
			0,
			0,
			0
		});
		this.frequencyUpDown.ValueChanged += new System.EventHandler(this.OnSpeedValueChanged);
		// 
		// rateLabel
		// 
		this.rateLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.rateLabel.AutoSize = true;
		this.rateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.rateLabel.Location = new System.Drawing.Point(188, 70);
		this.rateLabel.Name = ResourceStrings.Get(1581421880);
		this.rateLabel.Size = new System.Drawing.Size(99, 14);
		this.rateLabel.TabIndex = 25;
		this.rateLabel.Text = ResourceStrings.Get(1581422280);
		// 
		// minWpmUpDown
		// 
		this.minWpmUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.minWpmUpDown.Location = new System.Drawing.Point(293, 66);
		this.minWpmUpDown.Maximum = new decimal(new int[] {
			98,
			0,
			0,
			0
		});
		this.minWpmUpDown.Minimum = new decimal(new int[] {
			5,
			0,
			0,
			0
		});
		this.minWpmUpDown.Name = ResourceStrings.Get(1581422311);
		this.minWpmUpDown.Size = new System.Drawing.Size(66, 22);
		this.minWpmUpDown.TabIndex = 26;
		this.minWpmUpDown.TabStop = false;
		this.minWpmUpDown.Value = new decimal(new int[] {
			5,
			0,
			0,
			0
		});
		this.minWpmUpDown.ValueChanged += new System.EventHandler(this.OnMinWpmValueChanged);
		// 
		// powerLabel
		// 
		this.powerLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.powerLabel.AutoSize = true;
		this.powerLabel.Location = new System.Drawing.Point(365, 70);
		this.powerLabel.Name = ResourceStrings.Get(1581422327);
		this.powerLabel.Size = new System.Drawing.Size(102, 14);
		this.powerLabel.TabIndex = 27;
		this.powerLabel.Text = ResourceStrings.Get(1581422215);
		// 
		// maxWpmUpDown
		// 
		this.maxWpmUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.maxWpmUpDown.Location = new System.Drawing.Point(473, 66);
		this.maxWpmUpDown.Maximum = new decimal(new int[] {
			99,
			0,
			0,
			0
		});
		this.maxWpmUpDown.Minimum = new decimal(new int[] {
			6,
			0,
			0,
			0
		});
		this.maxWpmUpDown.Name = ResourceStrings.Get(1581422226);
		this.maxWpmUpDown.Size = new System.Drawing.Size(66, 22);
		this.maxWpmUpDown.TabIndex = 28;
		this.maxWpmUpDown.TabStop = false;
		this.maxWpmUpDown.Value = new decimal(new int[] {
			30,
			0,
			0,
			0
		});
		this.maxWpmUpDown.ValueChanged += new System.EventHandler(this.OnMaxWpmValueChanged);
		// 
		// commandModeCheck
		// 
		this.commandModeCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.commandModeCheck.AutoSize = true;
		this.commandModeCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.commandModeCheck.Location = new System.Drawing.Point(545, 68);
		this.commandModeCheck.Name = ResourceStrings.Get(1581422242);
		this.commandModeCheck.Size = new System.Drawing.Size(125, 18);
		this.commandModeCheck.TabIndex = 29;
		this.commandModeCheck.TabStop = false;
		this.commandModeCheck.Text = ResourceStrings.Get(1581422149);
		this.commandModeCheck.UseVisualStyleBackColor = true;
		// 
		// keyDownCheck
		// 
		this.keyDownCheck.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.keyDownCheck.Appearance = System.Windows.Forms.Appearance.Button;
		this.keyDownCheck.AutoSize = true;
		this.keyDownCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.keyDownCheck.Location = new System.Drawing.Point(676, 65);
		this.keyDownCheck.Name = ResourceStrings.Get(1581422162);
		this.keyDownCheck.Size = new System.Drawing.Size(48, 24);
		this.keyDownCheck.TabIndex = 30;
		this.keyDownCheck.TabStop = false;
		this.keyDownCheck.Text = ResourceStrings.Get(1581422177);
		this.keyDownCheck.UseVisualStyleBackColor = true;
		this.keyDownCheck.CheckedChanged += new System.EventHandler(this.OnKeyDownChanged);
		// 
		// mainTabs
		// 
		this.mainLayoutPanel.SetColumnSpan(this.mainTabs, 12);
		this.mainTabs.Controls.Add(this.serialTabPage);
		this.mainTabs.Controls.Add(this.qsoTabPage);
		this.mainTabs.Controls.Add(this.clusterTabPage);
		this.mainTabs.Controls.Add(this.generalTabPage);
		this.mainTabs.Controls.Add(this.networkTabPage);
		this.mainTabs.Controls.Add(this.logTabPage);
		this.mainTabs.Controls.Add(this.winkeyerTab);
		this.mainTabs.Controls.Add(this.keyerTabPage);
		this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
		this.mainTabs.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
		this.mainTabs.HeadBackgroundColor = System.Drawing.SystemColors.Control;
		this.mainTabs.HeadForeColor = System.Drawing.SystemColors.ControlText;
		this.mainTabs.Location = new System.Drawing.Point(3, 341);
		this.mainTabs.Name = ResourceStrings.Get(1581422186);
		this.mainTabs.SelectedIndex = 0;
		this.mainTabs.Size = new System.Drawing.Size(1203, 327);
		this.mainTabs.TabIndex = 34;
		// 
		// serialTabPage
		// 
		this.serialTabPage.BackColor = System.Drawing.Color.LightSteelBlue;
		this.serialTabPage.Controls.Add(this.mapLayoutPanel);
		this.serialTabPage.Location = new System.Drawing.Point(4, 23);
		this.serialTabPage.Name = ResourceStrings.Get(1581422083);
		this.serialTabPage.Padding = new System.Windows.Forms.Padding(3);
		this.serialTabPage.Size = new System.Drawing.Size(1195, 300);
		this.serialTabPage.TabIndex = 4;
		this.serialTabPage.Text = ResourceStrings.Get(1581422097);
		// 
		// mapLayoutPanel
		// 
		this.mapLayoutPanel.ColumnCount = 2;
		this.mapLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.mapLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
		this.mapLayoutPanel.Controls.Add(this.mapControl, 1, 0);
		this.mapLayoutPanel.Controls.Add(this.mapImage, 0, 0);
		this.mapLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.mapLayoutPanel.Location = new System.Drawing.Point(3, 3);
		this.mapLayoutPanel.Name = ResourceStrings.Get(1581422124);
		this.mapLayoutPanel.RowCount = 1;
		this.mapLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.mapLayoutPanel.Size = new System.Drawing.Size(1189, 294);
		this.mapLayoutPanel.TabIndex = 0;
		// 
		// mapControl
		// 
		this.mapControl.Cursor = System.Windows.Forms.Cursors.Default;
		this.mapControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.mapControl.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
		this.mapControl.GridSquare = "";
		this.mapControl.GridsquarePrecision = 0;
		this.mapControl.Location = new System.Drawing.Point(598, 3);
		this.mapControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.mapControl.MaxZoom = 18;
		this.mapControl.MinimumSize = new System.Drawing.Size(385, 100);
		this.mapControl.MinZoom = 0;
		this.mapControl.Name = ResourceStrings.Get(1581422539);
		this.mapControl.Size = new System.Drawing.Size(587, 288);
		this.mapControl.TabIndex = 0;
		this.mapControl.Zoom = 2D;
		// 
		// mapImage
		// 
		this.mapImage.AutoUpdate = true;
		this.mapImage.Dock = System.Windows.Forms.DockStyle.Fill;
		this.mapImage.Image = (System.Drawing.Image)resources.GetObject(ResourceStrings.Get(1581422564));
		this.mapImage.Location = new System.Drawing.Point(3, 3);
		this.mapImage.MapMode = NORDABEX.Common.MapModeEnum.Sun;
		this.mapImage.Name = ResourceStrings.Get(1581422589);
		this.mapImage.Size = new System.Drawing.Size(588, 288);
		this.mapImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		this.mapImage.TabIndex = 1;
		this.mapImage.TabStop = false;
		// 
		// qsoTabPage
		// 
		this.qsoTabPage.Controls.Add(this.qsoGrid);
		this.qsoTabPage.Location = new System.Drawing.Point(4, 23);
		this.qsoTabPage.Name = ResourceStrings.Get(1581422476);
		this.qsoTabPage.Padding = new System.Windows.Forms.Padding(3);
		this.qsoTabPage.Size = new System.Drawing.Size(1195, 303);
		this.qsoTabPage.TabIndex = 5;
		this.qsoTabPage.Text = ResourceStrings.Get(1581422483);
		this.qsoTabPage.UseVisualStyleBackColor = true;
		// 
		// qsoGrid
		// 
		this.qsoGrid.AllowDetach = false;
		this.qsoGrid.AllowUpdates = true;
		this.qsoGrid.AllowUserToDeleteRows = true;
		this.qsoGrid.AllowUserToRefresh = true;
		this.qsoGrid.AutonomousGrid = true;
		this.qsoGrid.Dock = System.Windows.Forms.DockStyle.Fill;
		this.qsoGrid.FixedQueryParameters = null;
		this.qsoGrid.FixedSortParameters = null;
		this.qsoGrid.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
		this.qsoGrid.GridName = ResourceStrings.Get(1581422518);
		this.qsoGrid.Location = new System.Drawing.Point(3, 3);
		this.qsoGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.qsoGrid.Name = ResourceStrings.Get(1581422407);
		this.qsoGrid.Size = new System.Drawing.Size(1189, 297);
		this.qsoGrid.StoreDataObject = false;
		this.qsoGrid.TabIndex = 0;
		this.qsoGrid.ToolStripBackColor = System.Drawing.Color.LightSteelBlue;
		this.qsoGrid.ToolStripForeColor = System.Drawing.SystemColors.ControlText;
		// 
		// clusterTabPage
		// 
		this.clusterTabPage.BackColor = System.Drawing.Color.LightSteelBlue;
		this.clusterTabPage.Controls.Add(this.clusterControl);
		this.clusterTabPage.Location = new System.Drawing.Point(4, 23);
		this.clusterTabPage.Name = ResourceStrings.Get(1581422418);
		this.clusterTabPage.Padding = new System.Windows.Forms.Padding(3);
		this.clusterTabPage.Size = new System.Drawing.Size(1195, 303);
		this.clusterTabPage.TabIndex = 3;
		this.clusterTabPage.Text = ResourceStrings.Get(1581422445);
		// 
		// clusterControl
		// 
		this.clusterControl.ClusterKey = ResourceStrings.Get(1581422518);
		this.clusterControl.ClusterTarget = NORDABEX.Common.EventSourceEnum.VirtualKeyer;
		this.clusterControl.CurrentBeam = NORDABEX.Common.ClusterBeamEnum.Unset;
		this.clusterControl.Dock = System.Windows.Forms.DockStyle.Fill;
		this.clusterControl.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
		this.clusterControl.Location = new System.Drawing.Point(3, 3);
		this.clusterControl.LongPath = false;
		this.clusterControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.clusterControl.Name = ResourceStrings.Get(1581422341);
		this.clusterControl.Size = new System.Drawing.Size(1189, 297);
		this.clusterControl.TabIndex = 0;
		// 
		// generalTabPage
		// 
		this.generalTabPage.BackColor = System.Drawing.Color.LightSteelBlue;
		this.generalTabPage.Controls.Add(this.keyerLayoutPanel);
		this.generalTabPage.Location = new System.Drawing.Point(4, 23);
		this.generalTabPage.Name = ResourceStrings.Get(1581422365);
		this.generalTabPage.Padding = new System.Windows.Forms.Padding(3);
		this.generalTabPage.Size = new System.Drawing.Size(1195, 303);
		this.generalTabPage.TabIndex = 0;
		this.generalTabPage.Text = ResourceStrings.Get(1581422370);
		// 
		// keyerLayoutPanel
		// 
		this.keyerLayoutPanel.AutoScroll = true;
		this.keyerLayoutPanel.AutoScrollMargin = new System.Drawing.Size(0, 5);
		this.keyerLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		this.keyerLayoutPanel.ColumnCount = 5;
		this.keyerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.keyerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.keyerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.keyerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.keyerLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
		this.keyerLayoutPanel.Controls.Add(this.settingLabel0, 0, 0);
		this.keyerLayoutPanel.Controls.Add(this.addressButton, 4, 11);
		this.keyerLayoutPanel.Controls.Add(this.settingTextBox0, 3, 11);
		this.keyerLayoutPanel.Controls.Add(this.baudBrowseButton, 4, 10);
		this.keyerLayoutPanel.Controls.Add(this.baudTextBox, 1, 0);
		this.keyerLayoutPanel.Controls.Add(this.hostBrowseButton, 4, 9);
		this.keyerLayoutPanel.Controls.Add(this.hostTextBox, 3, 10);
		this.keyerLayoutPanel.Controls.Add(this.keyTextButton, 4, 8);
		this.keyerLayoutPanel.Controls.Add(this.addressTextBox, 1, 11);
		this.keyerLayoutPanel.Controls.Add(this.pathBrowseButton, 4, 7);
		this.keyerLayoutPanel.Controls.Add(this.pathTextBox, 3, 9);
		this.keyerLayoutPanel.Controls.Add(this.keyBrowseButton, 4, 6);
		this.keyerLayoutPanel.Controls.Add(this.keyLabel, 2, 0);
		this.keyerLayoutPanel.Controls.Add(this.keyButton, 4, 5);
		this.keyerLayoutPanel.Controls.Add(this.keyTextBox, 3, 8);
		this.keyerLayoutPanel.Controls.Add(this.macroButton, 4, 4);
		this.keyerLayoutPanel.Controls.Add(this.okCancelControl, 3, 12);
		this.keyerLayoutPanel.Controls.Add(this.macroTextBox, 3, 0);
		this.keyerLayoutPanel.Controls.Add(this.speedButton, 4, 3);
		this.keyerLayoutPanel.Controls.Add(this.speedTextBox, 3, 7);
		this.keyerLayoutPanel.Controls.Add(this.weightButton, 4, 2);
		this.keyerLayoutPanel.Controls.Add(this.macroF11Box, 1, 10);
		this.keyerLayoutPanel.Controls.Add(this.timeoutButton, 4, 1);
		this.keyerLayoutPanel.Controls.Add(this.timeoutTextBox, 3, 6);
		this.keyerLayoutPanel.Controls.Add(this.resetButton, 4, 0);
		this.keyerLayoutPanel.Controls.Add(this.resetTextBox, 3, 5);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel1, 0, 1);
		this.keyerLayoutPanel.Controls.Add(this.settingTextBox1, 3, 4);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel2, 0, 2);
		this.keyerLayoutPanel.Controls.Add(this.settingTextBox2, 3, 3);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel3, 0, 3);
		this.keyerLayoutPanel.Controls.Add(this.settingTextBox3, 3, 2);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel4, 0, 4);
		this.keyerLayoutPanel.Controls.Add(this.settingTextBox4, 3, 1);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel5, 0, 5);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel6, 2, 11);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel7, 0, 6);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel8, 0, 7);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel9, 2, 10);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel10, 0, 8);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel11, 0, 9);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel12, 2, 9);
		this.keyerLayoutPanel.Controls.Add(this.macroF10Box, 1, 9);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel13, 2, 8);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel14, 0, 10);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel15, 2, 7);
		this.keyerLayoutPanel.Controls.Add(this.macroF9Box, 1, 8);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel16, 2, 6);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel17, 0, 11);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel18, 2, 5);
		this.keyerLayoutPanel.Controls.Add(this.macroF8Box, 1, 7);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel19, 2, 4);
		this.keyerLayoutPanel.Controls.Add(this.macroF2Box, 1, 1);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel20, 2, 3);
		this.keyerLayoutPanel.Controls.Add(this.macroF7Box, 1, 6);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel21, 2, 2);
		this.keyerLayoutPanel.Controls.Add(this.macroF3Box, 1, 2);
		this.keyerLayoutPanel.Controls.Add(this.settingLabel22, 2, 1);
		this.keyerLayoutPanel.Controls.Add(this.macroF6Box, 1, 5);
		this.keyerLayoutPanel.Controls.Add(this.macroF4Box, 1, 3);
		this.keyerLayoutPanel.Controls.Add(this.macroF5Box, 1, 4);
		this.keyerLayoutPanel.Controls.Add(this.labelContainer, 1, 12);
		this.keyerLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
		this.keyerLayoutPanel.Location = new System.Drawing.Point(3, 3);
		this.keyerLayoutPanel.MinimumSize = new System.Drawing.Size(0, 300);
		this.keyerLayoutPanel.Name = ResourceStrings.Get(1581422392);
		this.keyerLayoutPanel.RowCount = 13;
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
		this.keyerLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
		this.keyerLayoutPanel.Size = new System.Drawing.Size(1189, 300);
		this.keyerLayoutPanel.TabIndex = 277;
		// 
		// settingLabel0
		// 
		this.settingLabel0.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel0.AutoSize = true;
		this.settingLabel0.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel0.Location = new System.Drawing.Point(0, 4);
		this.settingLabel0.Margin = new System.Windows.Forms.Padding(0);
		this.settingLabel0.Name = ResourceStrings.Get(1581422793);
		this.settingLabel0.Size = new System.Drawing.Size(58, 13);
		this.settingLabel0.TabIndex = 241;
		this.settingLabel0.Text = ResourceStrings.Get(1581422815);
		// 
		// addressButton
		// 
		this.addressButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.addressButton.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.addressButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.addressButton.Location = new System.Drawing.Point(1102, 231);
		this.addressButton.Margin = new System.Windows.Forms.Padding(0);
		this.addressButton.Name = ResourceStrings.Get(1581422831);
		this.addressButton.Size = new System.Drawing.Size(87, 21);
		this.addressButton.TabIndex = 275;
		this.addressButton.TabStop = false;
		this.addressButton.Tag = ResourceStrings.Get(1581422845);
		this.addressButton.Text = ResourceStrings.Get(1581422724);
		this.addressButton.UseVisualStyleBackColor = true;
		this.addressButton.Click += new System.EventHandler(this.OnMacroButtonClick);
		// 
		// settingTextBox0
		// 
		this.settingTextBox0.BackColor = System.Drawing.Color.NavajoWhite;
		this.settingTextBox0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.settingTextBox0.Dock = System.Windows.Forms.DockStyle.Fill;
		this.settingTextBox0.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingTextBox0.Location = new System.Drawing.Point(1001, 231);
		this.settingTextBox0.Margin = new System.Windows.Forms.Padding(0);
		this.settingTextBox0.MaxLength = 10;
		this.settingTextBox0.Name = ResourceStrings.Get(1581422741);
		this.settingTextBox0.Size = new System.Drawing.Size(101, 21);
		this.settingTextBox0.TabIndex = 240;
		this.settingTextBox0.Tag = ResourceStrings.Get(1581422845);
		this.settingTextBox0.TextChanged += new System.EventHandler(this.FocusNumberedBox);
		// 
		// baudBrowseButton
		// 
		this.baudBrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.baudBrowseButton.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.baudBrowseButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.baudBrowseButton.Location = new System.Drawing.Point(1102, 210);
		this.baudBrowseButton.Margin = new System.Windows.Forms.Padding(0);
		this.baudBrowseButton.Name = ResourceStrings.Get(1581422757);
		this.baudBrowseButton.Size = new System.Drawing.Size(87, 21);
		this.baudBrowseButton.TabIndex = 272;
		this.baudBrowseButton.TabStop = false;
		this.baudBrowseButton.Tag = ResourceStrings.Get(1581422763);
		this.baudBrowseButton.Text = ResourceStrings.Get(1581422770);
		this.baudBrowseButton.UseVisualStyleBackColor = true;
		this.baudBrowseButton.Click += new System.EventHandler(this.OnMacroButtonClick);
		// 
		// baudTextBox
		// 
		this.baudTextBox.BackColor = System.Drawing.Color.NavajoWhite;
		this.baudTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.baudTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.baudTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.baudTextBox.Location = new System.Drawing.Point(64, 0);
		this.baudTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.baudTextBox.MaxLength = 128;
		this.baudTextBox.Name = ResourceStrings.Get(1581422659);
		this.baudTextBox.Size = new System.Drawing.Size(878, 21);
		this.baudTextBox.TabIndex = 217;
		this.baudTextBox.Tag = ResourceStrings.Get(1581422674);
		this.baudTextBox.Enter += new System.EventHandler(this.OnPageTagChanged);
		// 
		// hostBrowseButton
		// 
		this.hostBrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.hostBrowseButton.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.hostBrowseButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.hostBrowseButton.Location = new System.Drawing.Point(1102, 189);
		this.hostBrowseButton.Margin = new System.Windows.Forms.Padding(0);
		this.hostBrowseButton.Name = ResourceStrings.Get(1581422682);
		this.hostBrowseButton.Size = new System.Drawing.Size(87, 21);
		this.hostBrowseButton.TabIndex = 260;
		this.hostBrowseButton.TabStop = false;
		this.hostBrowseButton.Tag = ResourceStrings.Get(1581422696);
		this.hostBrowseButton.Text = ResourceStrings.Get(1581422707);
		this.hostBrowseButton.UseVisualStyleBackColor = true;
		this.hostBrowseButton.Click += new System.EventHandler(this.OnMacroButtonClick);
		// 
		// hostTextBox
		// 
		this.hostTextBox.BackColor = System.Drawing.Color.NavajoWhite;
		this.hostTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.hostTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.hostTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.hostTextBox.Location = new System.Drawing.Point(1001, 210);
		this.hostTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.hostTextBox.MaxLength = 10;
		this.hostTextBox.Name = ResourceStrings.Get(1581422592);
		this.hostTextBox.Size = new System.Drawing.Size(101, 21);
		this.hostTextBox.TabIndex = 238;
		this.hostTextBox.Tag = ResourceStrings.Get(1581422763);
		this.hostTextBox.TextChanged += new System.EventHandler(this.FocusNumberedBox);
		// 
		// keyTextButton
		// 
		this.keyTextButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.keyTextButton.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.keyTextButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.keyTextButton.Location = new System.Drawing.Point(1102, 168);
		this.keyTextButton.Margin = new System.Windows.Forms.Padding(0);
		this.keyTextButton.Name = ResourceStrings.Get(1581422608);
		this.keyTextButton.Size = new System.Drawing.Size(87, 21);
		this.keyTextButton.TabIndex = 258;
		this.keyTextButton.TabStop = false;
		this.keyTextButton.Tag = ResourceStrings.Get(1581422631);
		this.keyTextButton.Text = ResourceStrings.Get(1581422639);
		this.keyTextButton.UseVisualStyleBackColor = true;
		this.keyTextButton.Click += new System.EventHandler(this.OnMacroButtonClick);
		// 
		// addressTextBox
		// 
		this.addressTextBox.BackColor = System.Drawing.Color.NavajoWhite;
		this.addressTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.addressTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.addressTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.addressTextBox.Location = new System.Drawing.Point(64, 231);
		this.addressTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.addressTextBox.MaxLength = 128;
		this.addressTextBox.Name = ResourceStrings.Get(1581422653);
		this.addressTextBox.Size = new System.Drawing.Size(878, 21);
		this.addressTextBox.TabIndex = 239;
		this.addressTextBox.Tag = ResourceStrings.Get(1581422845);
		this.addressTextBox.Enter += new System.EventHandler(this.OnPageTagChanged);
		// 
		// pathBrowseButton
		// 
		this.pathBrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.pathBrowseButton.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.pathBrowseButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.pathBrowseButton.Location = new System.Drawing.Point(1102, 147);
		this.pathBrowseButton.Margin = new System.Windows.Forms.Padding(0);
		this.pathBrowseButton.Name = ResourceStrings.Get(1581423055);
		this.pathBrowseButton.Size = new System.Drawing.Size(87, 21);
		this.pathBrowseButton.TabIndex = 256;
		this.pathBrowseButton.TabStop = false;
		this.pathBrowseButton.Tag = ResourceStrings.Get(1581423058);
		this.pathBrowseButton.Text = ResourceStrings.Get(1581423066);
		this.pathBrowseButton.UseVisualStyleBackColor = true;
		this.pathBrowseButton.Click += new System.EventHandler(this.OnMacroButtonClick);
		// 
		// pathTextBox
		// 
		this.pathTextBox.BackColor = System.Drawing.Color.NavajoWhite;
		this.pathTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.pathTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.pathTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.pathTextBox.Location = new System.Drawing.Point(1001, 189);
		this.pathTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.pathTextBox.MaxLength = 10;
		this.pathTextBox.Name = ResourceStrings.Get(1581423080);
		this.pathTextBox.Size = new System.Drawing.Size(101, 21);
		this.pathTextBox.TabIndex = 236;
		this.pathTextBox.Tag = ResourceStrings.Get(1581422696);
		this.pathTextBox.TextChanged += new System.EventHandler(this.FocusNumberedBox);
		// 
		// keyBrowseButton
		// 
		this.keyBrowseButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.keyBrowseButton.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.keyBrowseButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.keyBrowseButton.Location = new System.Drawing.Point(1102, 126);
		this.keyBrowseButton.Margin = new System.Windows.Forms.Padding(0);
		this.keyBrowseButton.Name = ResourceStrings.Get(1581423096);
		this.keyBrowseButton.Size = new System.Drawing.Size(87, 21);
		this.keyBrowseButton.TabIndex = 255;
		this.keyBrowseButton.TabStop = false;
		this.keyBrowseButton.Tag = ResourceStrings.Get(1581422991);
		this.keyBrowseButton.Text = ResourceStrings.Get(1581422999);
		this.keyBrowseButton.UseVisualStyleBackColor = true;
		this.keyBrowseButton.Click += new System.EventHandler(this.OnMacroButtonClick);
		// 
		// keyLabel
		// 
		this.keyLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.keyLabel.AutoSize = true;
		this.keyLabel.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.keyLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.keyLabel.Location = new System.Drawing.Point(943, 4);
		this.keyLabel.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
		this.keyLabel.Name = ResourceStrings.Get(1581423013);
		this.keyLabel.Size = new System.Drawing.Size(58, 13);
		this.keyLabel.TabIndex = 261;
		this.keyLabel.Text = ResourceStrings.Get(1581423019);
		// 
		// keyButton
		// 
		this.keyButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.keyButton.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.keyButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.keyButton.Location = new System.Drawing.Point(1102, 105);
		this.keyButton.Margin = new System.Windows.Forms.Padding(0);
		this.keyButton.Name = ResourceStrings.Get(1581423034);
		this.keyButton.Size = new System.Drawing.Size(87, 21);
		this.keyButton.TabIndex = 252;
		this.keyButton.TabStop = false;
		this.keyButton.Tag = ResourceStrings.Get(1581422921);
		this.keyButton.Text = ResourceStrings.Get(1581422929);
		this.keyButton.UseVisualStyleBackColor = true;
		this.keyButton.Click += new System.EventHandler(this.OnMacroButtonClick);
		// 
		// keyTextBox
		// 
		this.keyTextBox.BackColor = System.Drawing.Color.NavajoWhite;
		this.keyTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.keyTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.keyTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.keyTextBox.Location = new System.Drawing.Point(1001, 168);
		this.keyTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.keyTextBox.MaxLength = 10;
		this.keyTextBox.Name = ResourceStrings.Get(1581422951);
		this.keyTextBox.Size = new System.Drawing.Size(101, 21);
		this.keyTextBox.TabIndex = 234;
		this.keyTextBox.Tag = ResourceStrings.Get(1581422631);
		this.keyTextBox.TextChanged += new System.EventHandler(this.FocusNumberedBox);
		// 
		// macroButton
		// 
		this.macroButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.macroButton.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.macroButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.macroButton.Location = new System.Drawing.Point(1102, 84);
		this.macroButton.Margin = new System.Windows.Forms.Padding(0);
		this.macroButton.Name = ResourceStrings.Get(1581422964);
		this.macroButton.Size = new System.Drawing.Size(87, 21);
		this.macroButton.TabIndex = 250;
		this.macroButton.TabStop = false;
		this.macroButton.Tag = ResourceStrings.Get(1581422971);
		this.macroButton.Text = ResourceStrings.Get(1581422851);
		this.macroButton.UseVisualStyleBackColor = true;
		this.macroButton.Click += new System.EventHandler(this.OnMacroButtonClick);
		// 
		// okCancelControl
		// 
		this.keyerLayoutPanel.SetColumnSpan(this.okCancelControl, 2);
		this.okCancelControl.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
		this.okCancelControl.Location = new System.Drawing.Point(1005, 255);
		this.okCancelControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.okCancelControl.MaximumSize = new System.Drawing.Size(180, 30);
		this.okCancelControl.MinimumSize = new System.Drawing.Size(150, 30);
		this.okCancelControl.Name = ResourceStrings.Get(1581422865);
		this.okCancelControl.ShowAdd = false;
		this.okCancelControl.ShowCancel = false;
		this.okCancelControl.ShowDelete = false;
		this.okCancelControl.ShowLoad = false;
		this.okCancelControl.ShowOk = false;
		this.okCancelControl.ShowSave = false;
		this.okCancelControl.Size = new System.Drawing.Size(180, 30);
		this.okCancelControl.TabIndex = 36;
		// 
		// macroTextBox
		// 
		this.macroTextBox.BackColor = System.Drawing.Color.NavajoWhite;
		this.macroTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.macroTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.macroTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.macroTextBox.Location = new System.Drawing.Point(1001, 0);
		this.macroTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.macroTextBox.MaxLength = 10;
		this.macroTextBox.Name = ResourceStrings.Get(1581422894);
		this.macroTextBox.Size = new System.Drawing.Size(101, 21);
		this.macroTextBox.TabIndex = 218;
		this.macroTextBox.Tag = ResourceStrings.Get(1581422674);
		this.macroTextBox.TextChanged += new System.EventHandler(this.FocusNumberedBox);
		// 
		// speedButton
		// 
		this.speedButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.speedButton.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.speedButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.speedButton.Location = new System.Drawing.Point(1102, 63);
		this.speedButton.Margin = new System.Windows.Forms.Padding(0);
		this.speedButton.Name = ResourceStrings.Get(1581422911);
		this.speedButton.Size = new System.Drawing.Size(87, 21);
		this.speedButton.TabIndex = 248;
		this.speedButton.TabStop = false;
		this.speedButton.Tag = ResourceStrings.Get(1581423298);
		this.speedButton.Text = ResourceStrings.Get(1581423306);
		this.speedButton.UseVisualStyleBackColor = true;
		this.speedButton.Click += new System.EventHandler(this.OnMacroButtonClick);
		// 
		// speedTextBox
		// 
		this.speedTextBox.BackColor = System.Drawing.Color.NavajoWhite;
		this.speedTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.speedTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.speedTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.speedTextBox.Location = new System.Drawing.Point(1001, 147);
		this.speedTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.speedTextBox.MaxLength = 10;
		this.speedTextBox.Name = ResourceStrings.Get(1581423320);
		this.speedTextBox.Size = new System.Drawing.Size(101, 21);
		this.speedTextBox.TabIndex = 232;
		this.speedTextBox.Tag = ResourceStrings.Get(1581423058);
		this.speedTextBox.TextChanged += new System.EventHandler(this.FocusNumberedBox);
		// 
		// weightButton
		// 
		this.weightButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.weightButton.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.weightButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.weightButton.Location = new System.Drawing.Point(1102, 42);
		this.weightButton.Margin = new System.Windows.Forms.Padding(0);
		this.weightButton.Name = ResourceStrings.Get(1581423337);
		this.weightButton.Size = new System.Drawing.Size(87, 21);
		this.weightButton.TabIndex = 246;
		this.weightButton.TabStop = false;
		this.weightButton.Tag = ResourceStrings.Get(1581423356);
		this.weightButton.Text = ResourceStrings.Get(1581423236);
		this.weightButton.UseVisualStyleBackColor = true;
		this.weightButton.Click += new System.EventHandler(this.OnMacroButtonClick);
		// 
		// macroF11Box
		// 
		this.macroF11Box.BackColor = System.Drawing.Color.NavajoWhite;
		this.macroF11Box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.macroF11Box.Dock = System.Windows.Forms.DockStyle.Fill;
		this.macroF11Box.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.macroF11Box.Location = new System.Drawing.Point(64, 210);
		this.macroF11Box.Margin = new System.Windows.Forms.Padding(0);
		this.macroF11Box.MaxLength = 128;
		this.macroF11Box.Name = ResourceStrings.Get(1581423242);
		this.macroF11Box.Size = new System.Drawing.Size(878, 21);
		this.macroF11Box.TabIndex = 237;
		this.macroF11Box.Tag = ResourceStrings.Get(1581422763);
		this.macroF11Box.Enter += new System.EventHandler(this.OnPageTagChanged);
		// 
		// timeoutButton
		// 
		this.timeoutButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.timeoutButton.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.timeoutButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.timeoutButton.Location = new System.Drawing.Point(1102, 21);
		this.timeoutButton.Margin = new System.Windows.Forms.Padding(0);
		this.timeoutButton.Name = ResourceStrings.Get(1581423268);
		this.timeoutButton.Size = new System.Drawing.Size(87, 21);
		this.timeoutButton.TabIndex = 244;
		this.timeoutButton.TabStop = false;
		this.timeoutButton.Tag = ResourceStrings.Get(1581423275);
		this.timeoutButton.Text = ResourceStrings.Get(1581423283);
		this.timeoutButton.UseVisualStyleBackColor = true;
		this.timeoutButton.Click += new System.EventHandler(this.OnMacroButtonClick);
		// 
		// timeoutTextBox
		// 
		this.timeoutTextBox.BackColor = System.Drawing.Color.NavajoWhite;
		this.timeoutTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.timeoutTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.timeoutTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.timeoutTextBox.Location = new System.Drawing.Point(1001, 126);
		this.timeoutTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.timeoutTextBox.MaxLength = 10;
		this.timeoutTextBox.Name = ResourceStrings.Get(1581423169);
		this.timeoutTextBox.Size = new System.Drawing.Size(101, 21);
		this.timeoutTextBox.TabIndex = 230;
		this.timeoutTextBox.Tag = ResourceStrings.Get(1581422991);
		this.timeoutTextBox.TextChanged += new System.EventHandler(this.FocusNumberedBox);
		// 
		// resetButton
		// 
		this.resetButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.resetButton.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.resetButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.resetButton.Location = new System.Drawing.Point(1102, 0);
		this.resetButton.Margin = new System.Windows.Forms.Padding(0);
		this.resetButton.Name = ResourceStrings.Get(1581423190);
		this.resetButton.Size = new System.Drawing.Size(87, 21);
		this.resetButton.TabIndex = 242;
		this.resetButton.TabStop = false;
		this.resetButton.Tag = ResourceStrings.Get(1581422674);
		this.resetButton.Text = ResourceStrings.Get(1581423205);
		this.resetButton.UseVisualStyleBackColor = true;
		this.resetButton.Click += new System.EventHandler(this.OnMacroButtonClick);
		// 
		// resetTextBox
		// 
		this.resetTextBox.BackColor = System.Drawing.Color.NavajoWhite;
		this.resetTextBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.resetTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.resetTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.resetTextBox.Location = new System.Drawing.Point(1001, 105);
		this.resetTextBox.Margin = new System.Windows.Forms.Padding(0);
		this.resetTextBox.MaxLength = 10;
		this.resetTextBox.Name = ResourceStrings.Get(1581423211);
		this.resetTextBox.Size = new System.Drawing.Size(101, 21);
		this.resetTextBox.TabIndex = 228;
		this.resetTextBox.Tag = ResourceStrings.Get(1581422921);
		this.resetTextBox.TextChanged += new System.EventHandler(this.FocusNumberedBox);
		// 
		// settingLabel1
		// 
		this.settingLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel1.AutoSize = true;
		this.settingLabel1.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel1.Location = new System.Drawing.Point(0, 25);
		this.settingLabel1.Margin = new System.Windows.Forms.Padding(0);
		this.settingLabel1.Name = ResourceStrings.Get(1581423224);
		this.settingLabel1.Size = new System.Drawing.Size(58, 13);
		this.settingLabel1.TabIndex = 243;
		this.settingLabel1.Text = ResourceStrings.Get(1581423118);
		// 
		// settingTextBox1
		// 
		this.settingTextBox1.BackColor = System.Drawing.Color.NavajoWhite;
		this.settingTextBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.settingTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.settingTextBox1.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingTextBox1.Location = new System.Drawing.Point(1001, 84);
		this.settingTextBox1.Margin = new System.Windows.Forms.Padding(0);
		this.settingTextBox1.MaxLength = 10;
		this.settingTextBox1.Name = ResourceStrings.Get(1581423134);
		this.settingTextBox1.Size = new System.Drawing.Size(101, 21);
		this.settingTextBox1.TabIndex = 226;
		this.settingTextBox1.Tag = ResourceStrings.Get(1581422971);
		this.settingTextBox1.TextChanged += new System.EventHandler(this.FocusNumberedBox);
		// 
		// settingLabel2
		// 
		this.settingLabel2.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel2.AutoSize = true;
		this.settingLabel2.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel2.Location = new System.Drawing.Point(0, 46);
		this.settingLabel2.Margin = new System.Windows.Forms.Padding(0);
		this.settingLabel2.Name = ResourceStrings.Get(1581423151);
		this.settingLabel2.Size = new System.Drawing.Size(58, 13);
		this.settingLabel2.TabIndex = 245;
		this.settingLabel2.Text = ResourceStrings.Get(1581423165);
		// 
		// settingTextBox2
		// 
		this.settingTextBox2.BackColor = System.Drawing.Color.NavajoWhite;
		this.settingTextBox2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.settingTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
		this.settingTextBox2.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingTextBox2.Location = new System.Drawing.Point(1001, 63);
		this.settingTextBox2.Margin = new System.Windows.Forms.Padding(0);
		this.settingTextBox2.MaxLength = 10;
		this.settingTextBox2.Name = ResourceStrings.Get(1581423565);
		this.settingTextBox2.Size = new System.Drawing.Size(101, 21);
		this.settingTextBox2.TabIndex = 224;
		this.settingTextBox2.Tag = ResourceStrings.Get(1581423298);
		this.settingTextBox2.TextChanged += new System.EventHandler(this.FocusNumberedBox);
		// 
		// settingLabel3
		// 
		this.settingLabel3.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel3.AutoSize = true;
		this.settingLabel3.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel3.Location = new System.Drawing.Point(0, 67);
		this.settingLabel3.Margin = new System.Windows.Forms.Padding(0);
		this.settingLabel3.Name = ResourceStrings.Get(1581423570);
		this.settingLabel3.Size = new System.Drawing.Size(58, 13);
		this.settingLabel3.TabIndex = 247;
		this.settingLabel3.Text = ResourceStrings.Get(1581423584);
		// 
		// settingTextBox3
		// 
		this.settingTextBox3.BackColor = System.Drawing.Color.NavajoWhite;
		this.settingTextBox3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.settingTextBox3.Dock = System.Windows.Forms.DockStyle.Fill;
		this.settingTextBox3.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingTextBox3.Location = new System.Drawing.Point(1001, 42);
		this.settingTextBox3.Margin = new System.Windows.Forms.Padding(0);
		this.settingTextBox3.MaxLength = 10;
		this.settingTextBox3.Name = ResourceStrings.Get(1581423600);
		this.settingTextBox3.Size = new System.Drawing.Size(101, 21);
		this.settingTextBox3.TabIndex = 222;
		this.settingTextBox3.Tag = ResourceStrings.Get(1581423356);
		this.settingTextBox3.TextChanged += new System.EventHandler(this.FocusNumberedBox);
		// 
		// settingLabel4
		// 
		this.settingLabel4.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel4.AutoSize = true;
		this.settingLabel4.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel4.Location = new System.Drawing.Point(0, 88);
		this.settingLabel4.Margin = new System.Windows.Forms.Padding(0);
		this.settingLabel4.Name = ResourceStrings.Get(1581423489);
		this.settingLabel4.Size = new System.Drawing.Size(58, 13);
		this.settingLabel4.TabIndex = 249;
		this.settingLabel4.Text = ResourceStrings.Get(1581423511);
		// 
		// settingTextBox4
		// 
		this.settingTextBox4.BackColor = System.Drawing.Color.NavajoWhite;
		this.settingTextBox4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.settingTextBox4.Dock = System.Windows.Forms.DockStyle.Fill;
		this.settingTextBox4.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingTextBox4.Location = new System.Drawing.Point(1001, 21);
		this.settingTextBox4.Margin = new System.Windows.Forms.Padding(0);
		this.settingTextBox4.MaxLength = 10;
		this.settingTextBox4.Name = ResourceStrings.Get(1581423527);
		this.settingTextBox4.Size = new System.Drawing.Size(101, 21);
		this.settingTextBox4.TabIndex = 220;
		this.settingTextBox4.Tag = ResourceStrings.Get(1581423275);
		this.settingTextBox4.TextChanged += new System.EventHandler(this.FocusNumberedBox);
		// 
		// settingLabel5
		// 
		this.settingLabel5.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel5.AutoSize = true;
		this.settingLabel5.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel5.Location = new System.Drawing.Point(0, 109);
		this.settingLabel5.Margin = new System.Windows.Forms.Padding(0);
		this.settingLabel5.Name = ResourceStrings.Get(1581423540);
		this.settingLabel5.Size = new System.Drawing.Size(58, 13);
		this.settingLabel5.TabIndex = 251;
		this.settingLabel5.Text = ResourceStrings.Get(1581423546);
		// 
		// settingLabel6
		// 
		this.settingLabel6.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel6.AutoSize = true;
		this.settingLabel6.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel6.Location = new System.Drawing.Point(943, 235);
		this.settingLabel6.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
		this.settingLabel6.Name = ResourceStrings.Get(1581423434);
		this.settingLabel6.Size = new System.Drawing.Size(58, 13);
		this.settingLabel6.TabIndex = 276;
		this.settingLabel6.Text = ResourceStrings.Get(1581423019);
		// 
		// settingLabel7
		// 
		this.settingLabel7.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel7.AutoSize = true;
		this.settingLabel7.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel7.Location = new System.Drawing.Point(0, 130);
		this.settingLabel7.Margin = new System.Windows.Forms.Padding(0);
		this.settingLabel7.Name = ResourceStrings.Get(1581423448);
		this.settingLabel7.Size = new System.Drawing.Size(58, 13);
		this.settingLabel7.TabIndex = 253;
		this.settingLabel7.Text = ResourceStrings.Get(1581423470);
		// 
		// settingLabel8
		// 
		this.settingLabel8.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel8.AutoSize = true;
		this.settingLabel8.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel8.Location = new System.Drawing.Point(0, 151);
		this.settingLabel8.Margin = new System.Windows.Forms.Padding(0);
		this.settingLabel8.Name = ResourceStrings.Get(1581423486);
		this.settingLabel8.Size = new System.Drawing.Size(58, 13);
		this.settingLabel8.TabIndex = 254;
		this.settingLabel8.Text = ResourceStrings.Get(1581423372);
		// 
		// settingLabel9
		// 
		this.settingLabel9.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel9.AutoSize = true;
		this.settingLabel9.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel9.Location = new System.Drawing.Point(943, 214);
		this.settingLabel9.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
		this.settingLabel9.Name = ResourceStrings.Get(1581423388);
		this.settingLabel9.Size = new System.Drawing.Size(58, 13);
		this.settingLabel9.TabIndex = 273;
		this.settingLabel9.Text = ResourceStrings.Get(1581423019);
		// 
		// settingLabel10
		// 
		this.settingLabel10.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel10.AutoSize = true;
		this.settingLabel10.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel10.Location = new System.Drawing.Point(0, 172);
		this.settingLabel10.Margin = new System.Windows.Forms.Padding(0);
		this.settingLabel10.Name = ResourceStrings.Get(1581423394);
		this.settingLabel10.Size = new System.Drawing.Size(58, 13);
		this.settingLabel10.TabIndex = 257;
		this.settingLabel10.Text = ResourceStrings.Get(1581423408);
		// 
		// settingLabel11
		// 
		this.settingLabel11.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel11.AutoSize = true;
		this.settingLabel11.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel11.Location = new System.Drawing.Point(0, 193);
		this.settingLabel11.Margin = new System.Windows.Forms.Padding(0);
		this.settingLabel11.Name = ResourceStrings.Get(1581423808);
		this.settingLabel11.Size = new System.Drawing.Size(64, 13);
		this.settingLabel11.TabIndex = 259;
		this.settingLabel11.Text = ResourceStrings.Get(1581423830);
		// 
		// settingLabel12
		// 
		this.settingLabel12.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel12.AutoSize = true;
		this.settingLabel12.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel12.Location = new System.Drawing.Point(943, 193);
		this.settingLabel12.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
		this.settingLabel12.Name = ResourceStrings.Get(1581423841);
		this.settingLabel12.Size = new System.Drawing.Size(58, 13);
		this.settingLabel12.TabIndex = 270;
		this.settingLabel12.Text = ResourceStrings.Get(1581423019);
		// 
		// macroF10Box
		// 
		this.macroF10Box.BackColor = System.Drawing.Color.NavajoWhite;
		this.macroF10Box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.macroF10Box.Dock = System.Windows.Forms.DockStyle.Fill;
		this.macroF10Box.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.macroF10Box.Location = new System.Drawing.Point(64, 189);
		this.macroF10Box.Margin = new System.Windows.Forms.Padding(0);
		this.macroF10Box.MaxLength = 128;
		this.macroF10Box.Name = ResourceStrings.Get(1581423863);
		this.macroF10Box.Size = new System.Drawing.Size(878, 21);
		this.macroF10Box.TabIndex = 235;
		this.macroF10Box.Tag = ResourceStrings.Get(1581422696);
		this.macroF10Box.Enter += new System.EventHandler(this.OnPageTagChanged);
		// 
		// settingLabel13
		// 
		this.settingLabel13.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel13.AutoSize = true;
		this.settingLabel13.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel13.Location = new System.Drawing.Point(943, 172);
		this.settingLabel13.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
		this.settingLabel13.Name = ResourceStrings.Get(1581423745);
		this.settingLabel13.Size = new System.Drawing.Size(58, 13);
		this.settingLabel13.TabIndex = 269;
		this.settingLabel13.Text = ResourceStrings.Get(1581423019);
		// 
		// settingLabel14
		// 
		this.settingLabel14.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel14.AutoSize = true;
		this.settingLabel14.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel14.Location = new System.Drawing.Point(0, 214);
		this.settingLabel14.Margin = new System.Windows.Forms.Padding(0);
		this.settingLabel14.Name = ResourceStrings.Get(1581423767);
		this.settingLabel14.Size = new System.Drawing.Size(64, 13);
		this.settingLabel14.TabIndex = 271;
		this.settingLabel14.Text = ResourceStrings.Get(1581423781);
		// 
		// settingLabel15
		// 
		this.settingLabel15.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel15.AutoSize = true;
		this.settingLabel15.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel15.Location = new System.Drawing.Point(943, 151);
		this.settingLabel15.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
		this.settingLabel15.Name = ResourceStrings.Get(1581423796);
		this.settingLabel15.Size = new System.Drawing.Size(58, 13);
		this.settingLabel15.TabIndex = 268;
		this.settingLabel15.Text = ResourceStrings.Get(1581423019);
		// 
		// macroF9Box
		// 
		this.macroF9Box.BackColor = System.Drawing.Color.NavajoWhite;
		this.macroF9Box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.macroF9Box.Dock = System.Windows.Forms.DockStyle.Fill;
		this.macroF9Box.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.macroF9Box.Location = new System.Drawing.Point(64, 168);
		this.macroF9Box.Margin = new System.Windows.Forms.Padding(0);
		this.macroF9Box.MaxLength = 128;
		this.macroF9Box.Name = ResourceStrings.Get(1581423802);
		this.macroF9Box.Size = new System.Drawing.Size(878, 21);
		this.macroF9Box.TabIndex = 233;
		this.macroF9Box.Tag = ResourceStrings.Get(1581422631);
		this.macroF9Box.Enter += new System.EventHandler(this.OnPageTagChanged);
		// 
		// settingLabel16
		// 
		this.settingLabel16.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel16.AutoSize = true;
		this.settingLabel16.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel16.Location = new System.Drawing.Point(943, 130);
		this.settingLabel16.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
		this.settingLabel16.Name = ResourceStrings.Get(1581423701);
		this.settingLabel16.Size = new System.Drawing.Size(58, 13);
		this.settingLabel16.TabIndex = 267;
		this.settingLabel16.Text = ResourceStrings.Get(1581423019);
		// 
		// settingLabel17
		// 
		this.settingLabel17.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel17.AutoSize = true;
		this.settingLabel17.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel17.Location = new System.Drawing.Point(0, 235);
		this.settingLabel17.Margin = new System.Windows.Forms.Padding(0);
		this.settingLabel17.Name = ResourceStrings.Get(1581423707);
		this.settingLabel17.Size = new System.Drawing.Size(64, 13);
		this.settingLabel17.TabIndex = 274;
		this.settingLabel17.Text = ResourceStrings.Get(1581423721);
		// 
		// settingLabel18
		// 
		this.settingLabel18.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel18.AutoSize = true;
		this.settingLabel18.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel18.Location = new System.Drawing.Point(943, 109);
		this.settingLabel18.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
		this.settingLabel18.Name = ResourceStrings.Get(1581423736);
		this.settingLabel18.Size = new System.Drawing.Size(58, 13);
		this.settingLabel18.TabIndex = 266;
		this.settingLabel18.Text = ResourceStrings.Get(1581423019);
		// 
		// macroF8Box
		// 
		this.macroF8Box.BackColor = System.Drawing.Color.NavajoWhite;
		this.macroF8Box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.macroF8Box.Dock = System.Windows.Forms.DockStyle.Fill;
		this.macroF8Box.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.macroF8Box.Location = new System.Drawing.Point(64, 147);
		this.macroF8Box.Margin = new System.Windows.Forms.Padding(0);
		this.macroF8Box.MaxLength = 128;
		this.macroF8Box.Name = ResourceStrings.Get(1581423630);
		this.macroF8Box.Size = new System.Drawing.Size(878, 21);
		this.macroF8Box.TabIndex = 231;
		this.macroF8Box.Tag = ResourceStrings.Get(1581423058);
		this.macroF8Box.Enter += new System.EventHandler(this.OnPageTagChanged);
		// 
		// settingLabel19
		// 
		this.settingLabel19.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel19.AutoSize = true;
		this.settingLabel19.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel19.Location = new System.Drawing.Point(943, 88);
		this.settingLabel19.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
		this.settingLabel19.Name = ResourceStrings.Get(1581423641);
		this.settingLabel19.Size = new System.Drawing.Size(58, 13);
		this.settingLabel19.TabIndex = 265;
		this.settingLabel19.Text = ResourceStrings.Get(1581423019);
		// 
		// macroF2Box
		// 
		this.macroF2Box.BackColor = System.Drawing.Color.NavajoWhite;
		this.macroF2Box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.macroF2Box.Dock = System.Windows.Forms.DockStyle.Fill;
		this.macroF2Box.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.macroF2Box.Location = new System.Drawing.Point(64, 21);
		this.macroF2Box.Margin = new System.Windows.Forms.Padding(0);
		this.macroF2Box.MaxLength = 128;
		this.macroF2Box.Name = ResourceStrings.Get(1581423663);
		this.macroF2Box.Size = new System.Drawing.Size(878, 21);
		this.macroF2Box.TabIndex = 219;
		this.macroF2Box.Tag = ResourceStrings.Get(1581423275);
		this.macroF2Box.Enter += new System.EventHandler(this.OnPageTagChanged);
		// 
		// settingLabel20
		// 
		this.settingLabel20.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel20.AutoSize = true;
		this.settingLabel20.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel20.Location = new System.Drawing.Point(943, 67);
		this.settingLabel20.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
		this.settingLabel20.Name = ResourceStrings.Get(1581423678);
		this.settingLabel20.Size = new System.Drawing.Size(58, 13);
		this.settingLabel20.TabIndex = 264;
		this.settingLabel20.Text = ResourceStrings.Get(1581423019);
		// 
		// macroF7Box
		// 
		this.macroF7Box.BackColor = System.Drawing.Color.NavajoWhite;
		this.macroF7Box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.macroF7Box.Dock = System.Windows.Forms.DockStyle.Fill;
		this.macroF7Box.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.macroF7Box.Location = new System.Drawing.Point(64, 126);
		this.macroF7Box.Margin = new System.Windows.Forms.Padding(0);
		this.macroF7Box.MaxLength = 128;
		this.macroF7Box.Name = ResourceStrings.Get(1581424076);
		this.macroF7Box.Size = new System.Drawing.Size(878, 21);
		this.macroF7Box.TabIndex = 229;
		this.macroF7Box.Tag = ResourceStrings.Get(1581422991);
		this.macroF7Box.Enter += new System.EventHandler(this.OnPageTagChanged);
		// 
		// settingLabel21
		// 
		this.settingLabel21.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel21.AutoSize = true;
		this.settingLabel21.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel21.Location = new System.Drawing.Point(943, 46);
		this.settingLabel21.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
		this.settingLabel21.Name = ResourceStrings.Get(1581424095);
		this.settingLabel21.Size = new System.Drawing.Size(58, 13);
		this.settingLabel21.TabIndex = 263;
		this.settingLabel21.Text = ResourceStrings.Get(1581423019);
		// 
		// macroF3Box
		// 
		this.macroF3Box.BackColor = System.Drawing.Color.NavajoWhite;
		this.macroF3Box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.macroF3Box.Dock = System.Windows.Forms.DockStyle.Fill;
		this.macroF3Box.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.macroF3Box.Location = new System.Drawing.Point(64, 42);
		this.macroF3Box.Margin = new System.Windows.Forms.Padding(0);
		this.macroF3Box.MaxLength = 128;
		this.macroF3Box.Name = ResourceStrings.Get(1581424109);
		this.macroF3Box.Size = new System.Drawing.Size(878, 21);
		this.macroF3Box.TabIndex = 221;
		this.macroF3Box.Tag = ResourceStrings.Get(1581423356);
		this.macroF3Box.Enter += new System.EventHandler(this.OnPageTagChanged);
		// 
		// settingLabel22
		// 
		this.settingLabel22.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.settingLabel22.AutoSize = true;
		this.settingLabel22.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.settingLabel22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.settingLabel22.Location = new System.Drawing.Point(943, 25);
		this.settingLabel22.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
		this.settingLabel22.Name = ResourceStrings.Get(1581424124);
		this.settingLabel22.Size = new System.Drawing.Size(58, 13);
		this.settingLabel22.TabIndex = 262;
		this.settingLabel22.Text = ResourceStrings.Get(1581423019);
		// 
		// macroF6Box
		// 
		this.macroF6Box.BackColor = System.Drawing.Color.NavajoWhite;
		this.macroF6Box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.macroF6Box.Dock = System.Windows.Forms.DockStyle.Fill;
		this.macroF6Box.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.macroF6Box.Location = new System.Drawing.Point(64, 105);
		this.macroF6Box.Margin = new System.Windows.Forms.Padding(0);
		this.macroF6Box.MaxLength = 128;
		this.macroF6Box.Name = ResourceStrings.Get(1581424002);
		this.macroF6Box.Size = new System.Drawing.Size(878, 21);
		this.macroF6Box.TabIndex = 227;
		this.macroF6Box.Tag = ResourceStrings.Get(1581422921);
		this.macroF6Box.Enter += new System.EventHandler(this.OnPageTagChanged);
		// 
		// macroF4Box
		// 
		this.macroF4Box.BackColor = System.Drawing.Color.NavajoWhite;
		this.macroF4Box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.macroF4Box.Dock = System.Windows.Forms.DockStyle.Fill;
		this.macroF4Box.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.macroF4Box.Location = new System.Drawing.Point(64, 63);
		this.macroF4Box.Margin = new System.Windows.Forms.Padding(0);
		this.macroF4Box.MaxLength = 128;
		this.macroF4Box.Name = ResourceStrings.Get(1581424029);
		this.macroF4Box.Size = new System.Drawing.Size(878, 21);
		this.macroF4Box.TabIndex = 223;
		this.macroF4Box.Tag = ResourceStrings.Get(1581423298);
		this.macroF4Box.Enter += new System.EventHandler(this.OnPageTagChanged);
		// 
		// macroF5Box
		// 
		this.macroF5Box.BackColor = System.Drawing.Color.NavajoWhite;
		this.macroF5Box.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.macroF5Box.Dock = System.Windows.Forms.DockStyle.Fill;
		this.macroF5Box.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.macroF5Box.Location = new System.Drawing.Point(64, 84);
		this.macroF5Box.Margin = new System.Windows.Forms.Padding(0);
		this.macroF5Box.MaxLength = 128;
		this.macroF5Box.Name = ResourceStrings.Get(1581424044);
		this.macroF5Box.Size = new System.Drawing.Size(878, 21);
		this.macroF5Box.TabIndex = 225;
		this.macroF5Box.Tag = ResourceStrings.Get(1581422971);
		this.macroF5Box.Enter += new System.EventHandler(this.OnPageTagChanged);
		// 
		// labelContainer
		// 
		this.labelContainer.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
		this.labelContainer.Dock = System.Windows.Forms.DockStyle.Fill;
		this.labelContainer.Location = new System.Drawing.Point(67, 255);
		this.labelContainer.Name = ResourceStrings.Get(1581424063);
		this.labelContainer.Size = new System.Drawing.Size(872, 42);
		this.labelContainer.TabIndex = 277;
		this.labelContainer.LabelClickedEvent += new NORDABEX.Controls.UCLabelContainer.LabelClickedHandler(this.OnLabelClicked);
		// 
		// networkTabPage
		// 
		this.networkTabPage.BackColor = System.Drawing.Color.LightSteelBlue;
		this.networkTabPage.Controls.Add(this.networkListbox);
		this.networkTabPage.Location = new System.Drawing.Point(4, 23);
		this.networkTabPage.Name = ResourceStrings.Get(1581423955);
		this.networkTabPage.Padding = new System.Windows.Forms.Padding(3);
		this.networkTabPage.Size = new System.Drawing.Size(1195, 303);
		this.networkTabPage.TabIndex = 1;
		this.networkTabPage.Text = ResourceStrings.Get(1581423980);
		// 
		// networkListbox
		// 
		this.networkListbox.AddDateInfo = false;
		this.networkListbox.AddTimeInfo = true;
		this.networkListbox.AllowClean = true;
		this.networkListbox.AllowLock = false;
		this.networkListbox.DisplayBackColor = System.Drawing.Color.FromArgb(59, 59, 59);
		this.networkListbox.DisplayForeColor = System.Drawing.Color.FromArgb(251, 140, 11);
		this.networkListbox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.networkListbox.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
		this.networkListbox.ListboxName = "";
		this.networkListbox.Location = new System.Drawing.Point(3, 3);
		this.networkListbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.networkListbox.MaxRows = 0;
		this.networkListbox.Name = ResourceStrings.Get(1581423872);
		this.networkListbox.SaveOnLog = NORDABEX.Logger.LogWriter.Level.None;
		this.networkListbox.Size = new System.Drawing.Size(1189, 297);
		this.networkListbox.TabIndex = 1;
		// 
		// logTabPage
		// 
		this.logTabPage.Controls.Add(this.logTextBox);
		this.logTabPage.Location = new System.Drawing.Point(4, 23);
		this.logTabPage.Name = ResourceStrings.Get(1581423892);
		this.logTabPage.Size = new System.Drawing.Size(1195, 303);
		this.logTabPage.TabIndex = 6;
		this.logTabPage.Text = ResourceStrings.Get(1581423905);
		this.logTabPage.UseVisualStyleBackColor = true;
		// 
		// logTextBox
		// 
		this.logTextBox.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
		this.logTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
		this.logTextBox.Font = new System.Drawing.Font(ResourceStrings.Get(1581423929), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
		this.logTextBox.Location = new System.Drawing.Point(0, 0);
		this.logTextBox.Name = ResourceStrings.Get(1581424331);
		this.logTextBox.ReadOnly = true;
		this.logTextBox.Size = new System.Drawing.Size(1195, 303);
		this.logTextBox.TabIndex = 0;
		this.logTextBox.Text = resources.GetString(ResourceStrings.Get(1581424356));
		// 
		// winkeyerTab
		// 
		this.winkeyerTab.BackColor = System.Drawing.Color.LightSteelBlue;
		this.winkeyerTab.Controls.Add(this.winkeyerSettings);
		this.winkeyerTab.Location = new System.Drawing.Point(4, 23);
		this.winkeyerTab.Name = ResourceStrings.Get(1581424380);
		this.winkeyerTab.Padding = new System.Windows.Forms.Padding(3);
		this.winkeyerTab.Size = new System.Drawing.Size(1195, 303);
		this.winkeyerTab.TabIndex = 2;
		this.winkeyerTab.Text = ResourceStrings.Get(1581424270);
		// 
		// winkeyerSettings
		// 
		this.winkeyerSettings.Dock = System.Windows.Forms.DockStyle.Fill;
		this.winkeyerSettings.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
		this.winkeyerSettings.Location = new System.Drawing.Point(3, 3);
		this.winkeyerSettings.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.winkeyerSettings.MinimumSize = new System.Drawing.Size(805, 242);
		this.winkeyerSettings.Name = ResourceStrings.Get(1581424294);
		this.winkeyerSettings.Size = new System.Drawing.Size(1189, 297);
		this.winkeyerSettings.TabIndex = 0;
		// 
		// keyerTabPage
		// 
		this.keyerTabPage.CausesValidation = false;
		this.keyerTabPage.Controls.Add(this.serialKeyerSettings);
		this.keyerTabPage.Location = new System.Drawing.Point(4, 23);
		this.keyerTabPage.Name = ResourceStrings.Get(1581424313);
		this.keyerTabPage.Padding = new System.Windows.Forms.Padding(3);
		this.keyerTabPage.Size = new System.Drawing.Size(1195, 300);
		this.keyerTabPage.TabIndex = 7;
		this.keyerTabPage.Text = ResourceStrings.Get(1581424201);
		this.keyerTabPage.UseVisualStyleBackColor = true;
		// 
		// serialKeyerSettings
		// 
		this.serialKeyerSettings.Dock = System.Windows.Forms.DockStyle.Fill;
		this.serialKeyerSettings.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
		this.serialKeyerSettings.Location = new System.Drawing.Point(3, 3);
		this.serialKeyerSettings.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.serialKeyerSettings.MinimumSize = new System.Drawing.Size(805, 242);
		this.serialKeyerSettings.Name = ResourceStrings.Get(1581424231);
		this.serialKeyerSettings.Size = new System.Drawing.Size(1189, 294);
		this.serialKeyerSettings.TabIndex = 0;
		// 
		// dataBinder
		// 
		this.dataBinder.PanelKey = ResourceStrings.Get(1581424251);
		this.dataBinder.SetFrequency(new decimal(new int[] {
			0,
			0,
			0,
			0
		}));
		this.dataBinder.SetCallsign("");
		this.dataBinder.ModeName = ResourceStrings.Get(1581424148);
		this.mainLayoutPanel.SetColumnSpan(this.dataBinder, 12);
		this.dataBinder.Dock = System.Windows.Forms.DockStyle.Fill;
		this.dataBinder.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
		this.dataBinder.Location = new System.Drawing.Point(4, 95);
		this.dataBinder.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.dataBinder.MinimumSize = new System.Drawing.Size(666, 240);
		this.dataBinder.Name = ResourceStrings.Get(1581424152);
		this.dataBinder.EventSource = NORDABEX.Common.EventSourceEnum.VirtualKeyer;
		this.dataBinder.ShowHeader = true;
		this.dataBinder.ShowDetails = true;
		this.dataBinder.Size = new System.Drawing.Size(1201, 240);
		this.dataBinder.FirstCaption = ResourceStrings.Get(1581424183);
		this.dataBinder.SecondCaption = ResourceStrings.Get(1581424589);
		this.dataBinder.ThirdCaption = ResourceStrings.Get(1581424600);
		this.dataBinder.FourthCaption = ResourceStrings.Get(1581424625);
		this.dataBinder.FifthCaption = ResourceStrings.Get(1581424514);
		this.dataBinder.TabIndex = 35;
		this.dataBinder.TabStop = false;
		this.dataBinder.SetLocked(false);
		// 
		// abortButton
		// 
		this.abortButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
		this.abortButton.BackgroundImage = (System.Drawing.Image)ImageResources.AbortImage();
		this.abortButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
		this.abortButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.abortButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
		this.abortButton.Location = new System.Drawing.Point(764, 3);
		this.abortButton.Name = ResourceStrings.Get(1581424549);
		this.abortButton.Size = new System.Drawing.Size(28, 28);
		this.abortButton.TabIndex = 32;
		this.abortButton.TabStop = false;
		this.toolTip.SetToolTip(this.abortButton, ResourceStrings.Get(1581424555));
		this.abortButton.UseVisualStyleBackColor = true;
		this.abortButton.Click += new System.EventHandler(this.OnAbortClicked);
		// 
		// KeyerSettingsForm
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(1209, 726);
		this.Controls.Add(this.mainLayoutPanel);
		this.Controls.Add(this.mainToolStrip);
		this.Controls.Add(this.statusStrip);
		this.Font = new System.Drawing.Font(ResourceStrings.Get(1581422532), 9F);
		this.Icon = (System.Drawing.Icon)resources.GetObject(ResourceStrings.Get(1581424469));
		this.KeyPreview = true;
		this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
		this.MinimumSize = new System.Drawing.Size(1225, 582);
		this.Name = ResourceStrings.Get(1581424484);
		this.StatisticId = 5;
		this.Text = ResourceStrings.Get(1581424490);
		this.Activated += new System.EventHandler(this.OnDataEntryFocused);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
		this.Load += new System.EventHandler(this.OnFormLoad);
		this.statusStrip.ResumeLayout(false);
		this.statusStrip.PerformLayout();
		this.mainToolStrip.ResumeLayout(false);
		this.mainToolStrip.PerformLayout();
		this.mainLayoutPanel.ResumeLayout(false);
		this.mainLayoutPanel.PerformLayout();
		((System.ComponentModel.ISupportInitialize)this.frequencyUpDown).EndInit();
		((System.ComponentModel.ISupportInitialize)this.minWpmUpDown).EndInit();
		((System.ComponentModel.ISupportInitialize)this.maxWpmUpDown).EndInit();
		this.mainTabs.ResumeLayout(false);
		this.serialTabPage.ResumeLayout(false);
		this.mapLayoutPanel.ResumeLayout(false);
		((System.ComponentModel.ISupportInitialize)this.mapImage).EndInit();
		this.qsoTabPage.ResumeLayout(false);
		this.clusterTabPage.ResumeLayout(false);
		this.generalTabPage.ResumeLayout(false);
		this.keyerLayoutPanel.ResumeLayout(false);
		this.keyerLayoutPanel.PerformLayout();
		this.networkTabPage.ResumeLayout(false);
		this.logTabPage.ResumeLayout(false);
		this.winkeyerTab.ResumeLayout(false);
		this.keyerTabPage.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();

	}
}
