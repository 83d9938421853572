namespace NORDABEX.CAT
{
    partial class UCHamlib
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.comboBoxRadio = new NORDABEX.Controls.UCComboBox();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.labelCustomExe = new System.Windows.Forms.Label();
            this.textBoxCustomExe = new System.Windows.Forms.TextBox();
            this.checkBoxVFO = new System.Windows.Forms.CheckBox();
            this.checkBoxHideWindow = new System.Windows.Forms.CheckBox();
            this.radioButtonNetwork = new System.Windows.Forms.RadioButton();
            this.radioButtonSerial = new System.Windows.Forms.RadioButton();
            this.labelDebugMode = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageSerial = new System.Windows.Forms.TabPage();
            this.checkBoxDTR = new System.Windows.Forms.CheckBox();
            this.labelComPort = new System.Windows.Forms.Label();
            this.buttonRefreshComPort = new System.Windows.Forms.Button();
            this.labelCIV = new System.Windows.Forms.Label();
            this.comboBoxBaudRate = new System.Windows.Forms.ComboBox();
            this.labelDataCarrier = new System.Windows.Forms.Label();
            this.checkBoxRTS = new System.Windows.Forms.CheckBox();
            this.comboBoxComPort = new System.Windows.Forms.ComboBox();
            this.comboBoxDataCarrier = new System.Windows.Forms.ComboBox();
            this.labelStopBits = new System.Windows.Forms.Label();
            this.labelBaudRate = new System.Windows.Forms.Label();
            this.comboBoxStopBits = new System.Windows.Forms.ComboBox();
            this.textBoxCIV = new System.Windows.Forms.TextBox();
            this.tabPageNetwork = new System.Windows.Forms.TabPage();
            this.numericUpDownIPPort = new System.Windows.Forms.NumericUpDown();
            this.labelIPPort = new System.Windows.Forms.Label();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.numericUpDownDelay = new System.Windows.Forms.NumericUpDown();
            this.comboBoxDebugMode = new System.Windows.Forms.ComboBox();
            this.labelDelay = new System.Windows.Forms.Label();
            this.groupBoxPTT = new System.Windows.Forms.GroupBox();
            this.labelPTTPort = new System.Windows.Forms.Label();
            this.buttonRefreshPTTPort = new System.Windows.Forms.Button();
            this.comboBoxPort = new System.Windows.Forms.ComboBox();
            this.radioButtonNone = new System.Windows.Forms.RadioButton();
            this.radioButtonCAT = new System.Windows.Forms.RadioButton();
            this.radioButtonCIV = new System.Windows.Forms.RadioButton();
            this.radioButtonRTS = new System.Windows.Forms.RadioButton();
            this.radioButtonPTT = new System.Windows.Forms.RadioButton();
            this.labelRadio = new System.Windows.Forms.Label();
            this.groupBoxServer = new System.Windows.Forms.GroupBox();
            this.labelServerHint = new System.Windows.Forms.Label();
            this.checkBoxUserConfigured = new System.Windows.Forms.CheckBox();
            this.numericUpDownPort = new System.Windows.Forms.NumericUpDown();
            this.labelPort = new System.Windows.Forms.Label();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBoxSettings = new System.Windows.Forms.TextBox();
            this.labelSettings = new System.Windows.Forms.Label();
            this.labelCheck = new System.Windows.Forms.Label();
            this.button_StartStop = new System.Windows.Forms.Button();
            this.ucOkCancelDelete = new NORDABEX.Controls.UCOkCancelDelete();
            this.pictureBoxStatus = new System.Windows.Forms.PictureBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusLabelCaption = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.tabControlMain.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageSerial.SuspendLayout();
            this.tabPageNetwork.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelay)).BeginInit();
            this.groupBoxPTT.SuspendLayout();
            this.groupBoxServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).BeginInit();
            this.statusStrip.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tableLayoutPanel.SetColumnSpan(this.tabControlMain, 3);
            this.tabControlMain.Controls.Add(this.tabPageSettings);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(3, 3);
            this.tabControlMain.Name = StringTable.Get(1859747332);
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(804, 336);
            this.tabControlMain.TabIndex = 47;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.comboBoxRadio);
            this.tabPageSettings.Controls.Add(this.buttonCopy);
            this.tabPageSettings.Controls.Add(this.labelCustomExe);
            this.tabPageSettings.Controls.Add(this.textBoxCustomExe);
            this.tabPageSettings.Controls.Add(this.checkBoxVFO);
            this.tabPageSettings.Controls.Add(this.checkBoxHideWindow);
            this.tabPageSettings.Controls.Add(this.radioButtonNetwork);
            this.tabPageSettings.Controls.Add(this.radioButtonSerial);
            this.tabPageSettings.Controls.Add(this.labelDebugMode);
            this.tabPageSettings.Controls.Add(this.tabControl);
            this.tabPageSettings.Controls.Add(this.numericUpDownDelay);
            this.tabPageSettings.Controls.Add(this.comboBoxDebugMode);
            this.tabPageSettings.Controls.Add(this.labelDelay);
            this.tabPageSettings.Controls.Add(this.groupBoxPTT);
            this.tabPageSettings.Controls.Add(this.labelRadio);
            this.tabPageSettings.Controls.Add(this.groupBoxServer);
            this.tabPageSettings.Controls.Add(this.textBoxSettings);
            this.tabPageSettings.Controls.Add(this.labelSettings);
            this.tabPageSettings.Controls.Add(this.labelCheck);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 23);
            this.tabPageSettings.Name = StringTable.Get(1859747830);
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(796, 309);
            this.tabPageSettings.TabIndex = 0;
            this.tabPageSettings.Text = StringTable.Get(1859747813);
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // comboBoxRadio
            // 
            this.comboBoxRadio.AllowBlank = false;
            this.comboBoxRadio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRadio.FormattingEnabled = true;
            this.comboBoxRadio.Location = new System.Drawing.Point(77, 14);
            this.comboBoxRadio.Name = StringTable.Get(1859747789);
            this.comboBoxRadio.Size = new System.Drawing.Size(397, 22);
            this.comboBoxRadio.TabIndex = 57;
            this.comboBoxRadio.Watermark = string.Empty;
            this.comboBoxRadio.SelectedIndexChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // buttonCopy
            // 
            this.buttonCopy.BackColor = System.Drawing.Color.Transparent;
            this.buttonCopy.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonCopy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonCopy.Location = new System.Drawing.Point(729, 239);
            this.buttonCopy.Name = StringTable.Get(1859747779);
            this.buttonCopy.Size = new System.Drawing.Size(53, 50);
            this.buttonCopy.TabIndex = 55;
            this.buttonCopy.Text = StringTable.Get(1859747761);
            this.toolTip.SetToolTip(this.buttonCopy, StringTable.Get(1859747749));
            this.buttonCopy.UseVisualStyleBackColor = false;
            this.buttonCopy.Click += new System.EventHandler(this.UcHamlib_Leave);
            // 
            // labelCustomExe
            // 
            this.labelCustomExe.AutoSize = true;
            this.labelCustomExe.Font = new System.Drawing.Font(StringTable.Get(1859744859), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomExe.ForeColor = System.Drawing.Color.DarkGreen;
            this.labelCustomExe.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCustomExe.Location = new System.Drawing.Point(6, 270);
            this.labelCustomExe.Name = StringTable.Get(1859747724);
            this.labelCustomExe.Size = new System.Drawing.Size(143, 14);
            this.labelCustomExe.TabIndex = 54;
            this.labelCustomExe.Text = StringTable.Get(1859747714);
            // 
            // textBoxCustomExe
            // 
            this.textBoxCustomExe.BackColor = System.Drawing.Color.PaleGreen;
            this.textBoxCustomExe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textBoxCustomExe.Location = new System.Drawing.Point(176, 267);
            this.textBoxCustomExe.Name = StringTable.Get(1859747686);
            this.textBoxCustomExe.Size = new System.Drawing.Size(548, 22);
            this.textBoxCustomExe.TabIndex = 53;
            this.textBoxCustomExe.TextChanged += new System.EventHandler(this.CopyConnectionString_Click);
            // 
            // checkBoxVFO
            // 
            this.checkBoxVFO.AutoSize = true;
            this.checkBoxVFO.Checked = true;
            this.checkBoxVFO.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxVFO.Location = new System.Drawing.Point(188, 59);
            this.checkBoxVFO.Name = StringTable.Get(1859747658);
            this.checkBoxVFO.Size = new System.Drawing.Size(200, 18);
            this.checkBoxVFO.TabIndex = 52;
            this.checkBoxVFO.Text = StringTable.Get(1859747642);
            this.checkBoxVFO.UseVisualStyleBackColor = true;
            this.checkBoxVFO.CheckedChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // checkBoxHideWindow
            // 
            this.checkBoxHideWindow.AutoSize = true;
            this.checkBoxHideWindow.Checked = true;
            this.checkBoxHideWindow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxHideWindow.Location = new System.Drawing.Point(188, 39);
            this.checkBoxHideWindow.Name = StringTable.Get(1859747605);
            this.checkBoxHideWindow.Size = new System.Drawing.Size(168, 18);
            this.checkBoxHideWindow.TabIndex = 51;
            this.checkBoxHideWindow.Text = StringTable.Get(1859747594);
            this.checkBoxHideWindow.UseVisualStyleBackColor = true;
            this.checkBoxHideWindow.CheckedChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // radioButtonNetwork
            // 
            this.radioButtonNetwork.AutoSize = true;
            this.radioButtonNetwork.Location = new System.Drawing.Point(13, 59);
            this.radioButtonNetwork.Name = StringTable.Get(1859746027);
            this.radioButtonNetwork.Size = new System.Drawing.Size(165, 18);
            this.radioButtonNetwork.TabIndex = 50;
            this.radioButtonNetwork.Text = StringTable.Get(1859745996);
            this.radioButtonNetwork.UseVisualStyleBackColor = true;
            // 
            // radioButtonSerial
            // 
            this.radioButtonSerial.AutoSize = true;
            this.radioButtonSerial.Checked = true;
            this.radioButtonSerial.Location = new System.Drawing.Point(13, 39);
            this.radioButtonSerial.Name = StringTable.Get(1859745970);
            this.radioButtonSerial.Size = new System.Drawing.Size(146, 18);
            this.radioButtonSerial.TabIndex = 49;
            this.radioButtonSerial.TabStop = true;
            this.radioButtonSerial.Text = StringTable.Get(1859745946);
            this.radioButtonSerial.UseVisualStyleBackColor = true;
            this.radioButtonSerial.CheckedChanged += new System.EventHandler(this.BPortChange);
            // 
            // labelDebugMode
            // 
            this.labelDebugMode.AutoSize = true;
            this.labelDebugMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelDebugMode.Location = new System.Drawing.Point(199, 217);
            this.labelDebugMode.Name = StringTable.Get(1859745919);
            this.labelDebugMode.Size = new System.Drawing.Size(43, 14);
            this.labelDebugMode.TabIndex = 41;
            this.labelDebugMode.Text = StringTable.Get(1859745901);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageSerial);
            this.tabControl.Controls.Add(this.tabPageNetwork);
            this.tabControl.Location = new System.Drawing.Point(14, 80);
            this.tabControl.Name = StringTable.Get(1859745889);
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(431, 126);
            this.tabControl.TabIndex = 48;
            // 
            // tabPageSerial
            // 
            this.tabPageSerial.Controls.Add(this.checkBoxDTR);
            this.tabPageSerial.Controls.Add(this.labelComPort);
            this.tabPageSerial.Controls.Add(this.buttonRefreshComPort);
            this.tabPageSerial.Controls.Add(this.labelCIV);
            this.tabPageSerial.Controls.Add(this.comboBoxBaudRate);
            this.tabPageSerial.Controls.Add(this.labelDataCarrier);
            this.tabPageSerial.Controls.Add(this.checkBoxRTS);
            this.tabPageSerial.Controls.Add(this.comboBoxComPort);
            this.tabPageSerial.Controls.Add(this.comboBoxDataCarrier);
            this.tabPageSerial.Controls.Add(this.labelStopBits);
            this.tabPageSerial.Controls.Add(this.labelBaudRate);
            this.tabPageSerial.Controls.Add(this.comboBoxStopBits);
            this.tabPageSerial.Controls.Add(this.textBoxCIV);
            this.tabPageSerial.Location = new System.Drawing.Point(4, 23);
            this.tabPageSerial.Name = StringTable.Get(1859745864);
            this.tabPageSerial.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSerial.Size = new System.Drawing.Size(423, 99);
            this.tabPageSerial.TabIndex = 0;
            this.tabPageSerial.Text = StringTable.Get(1859745855);
            this.tabPageSerial.UseVisualStyleBackColor = true;
            // 
            // checkBoxDTR
            // 
            this.checkBoxDTR.AutoSize = true;
            this.checkBoxDTR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxDTR.Location = new System.Drawing.Point(330, 70);
            this.checkBoxDTR.Name = StringTable.Get(1859745831);
            this.checkBoxDTR.Size = new System.Drawing.Size(49, 18);
            this.checkBoxDTR.TabIndex = 36;
            this.checkBoxDTR.Text = StringTable.Get(1859744555);
            this.checkBoxDTR.UseVisualStyleBackColor = true;
            this.checkBoxDTR.CheckedChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // labelComPort
            // 
            this.labelComPort.AutoSize = true;
            this.labelComPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelComPort.Location = new System.Drawing.Point(7, 17);
            this.labelComPort.Name = StringTable.Get(1859745819);
            this.labelComPort.Size = new System.Drawing.Size(30, 14);
            this.labelComPort.TabIndex = 29;
            this.labelComPort.Text = StringTable.Get(1859745800);
            // 
            // buttonRefreshComPort
            // 
            this.buttonRefreshComPort.BackgroundImage = Properties.Resources.Refresh;
            this.buttonRefreshComPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonRefreshComPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonRefreshComPort.Location = new System.Drawing.Point(228, 10);
            this.buttonRefreshComPort.Name = StringTable.Get(1859745795);
            this.buttonRefreshComPort.Size = new System.Drawing.Size(28, 28);
            this.buttonRefreshComPort.TabIndex = 30;
            this.buttonRefreshComPort.UseVisualStyleBackColor = true;
            this.buttonRefreshComPort.Click += new System.EventHandler(this.btnRefreshPort_Click);
            // 
            // labelCIV
            // 
            this.labelCIV.AutoSize = true;
            this.labelCIV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelCIV.Location = new System.Drawing.Point(7, 44);
            this.labelCIV.Name = StringTable.Get(1859746281);
            this.labelCIV.Size = new System.Drawing.Size(97, 14);
            this.labelCIV.TabIndex = 33;
            this.labelCIV.Text = StringTable.Get(1859746271);
            // 
            // comboBoxBaudRate
            // 
            this.comboBoxBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBaudRate.FormattingEnabled = true;
            this.comboBoxBaudRate.Items.AddRange(new object[] {
            StringTable.Get(1859746245),
            StringTable.Get(1859746239),
            StringTable.Get(1859746225),
            StringTable.Get(1859746212),
            StringTable.Get(1859746207),
            StringTable.Get(1859746194),
            StringTable.Get(1859746181),
            StringTable.Get(1859746169),
            StringTable.Get(1859746157),
            StringTable.Get(1859744592),
            StringTable.Get(1859746145),
            StringTable.Get(1859746133)});
            this.comboBoxBaudRate.Location = new System.Drawing.Point(330, 13);
            this.comboBoxBaudRate.Name = StringTable.Get(1859746122);
            this.comboBoxBaudRate.Size = new System.Drawing.Size(89, 22);
            this.comboBoxBaudRate.TabIndex = 20;
            this.comboBoxBaudRate.SelectedIndexChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // labelDataCarrier
            // 
            this.labelDataCarrier.AutoSize = true;
            this.labelDataCarrier.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelDataCarrier.Location = new System.Drawing.Point(7, 71);
            this.labelDataCarrier.Name = StringTable.Get(1859746104);
            this.labelDataCarrier.Size = new System.Drawing.Size(111, 14);
            this.labelDataCarrier.TabIndex = 31;
            this.labelDataCarrier.Text = StringTable.Get(1859746093);
            // 
            // checkBoxRTS
            // 
            this.checkBoxRTS.AutoSize = true;
            this.checkBoxRTS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxRTS.Location = new System.Drawing.Point(265, 70);
            this.checkBoxRTS.Name = StringTable.Get(1859746071);
            this.checkBoxRTS.Size = new System.Drawing.Size(48, 18);
            this.checkBoxRTS.TabIndex = 35;
            this.checkBoxRTS.Text = StringTable.Get(1859744561);
            this.checkBoxRTS.UseVisualStyleBackColor = true;
            this.checkBoxRTS.CheckedChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // comboBoxComPort
            // 
            this.comboBoxComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxComPort.FormattingEnabled = true;
            this.comboBoxComPort.Location = new System.Drawing.Point(139, 13);
            this.comboBoxComPort.Name = StringTable.Get(1859746059);
            this.comboBoxComPort.Size = new System.Drawing.Size(83, 22);
            this.comboBoxComPort.TabIndex = 28;
            this.comboBoxComPort.SelectedIndexChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // comboBoxDataCarrier
            // 
            this.comboBoxDataCarrier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDataCarrier.FormattingEnabled = true;
            this.comboBoxDataCarrier.Items.AddRange(new object[] {
            StringTable.Get(1859744580),
            StringTable.Get(1859746553),
            StringTable.Get(1859746547),
            StringTable.Get(1859746533),
            StringTable.Get(1859744541)});
            this.comboBoxDataCarrier.Location = new System.Drawing.Point(139, 68);
            this.comboBoxDataCarrier.Name = StringTable.Get(1859746526);
            this.comboBoxDataCarrier.Size = new System.Drawing.Size(83, 22);
            this.comboBoxDataCarrier.TabIndex = 32;
            this.comboBoxDataCarrier.SelectedIndexChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // labelStopBits
            // 
            this.labelStopBits.AutoSize = true;
            this.labelStopBits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelStopBits.Location = new System.Drawing.Point(261, 44);
            this.labelStopBits.Name = StringTable.Get(1859746515);
            this.labelStopBits.Size = new System.Drawing.Size(56, 14);
            this.labelStopBits.TabIndex = 26;
            this.labelStopBits.Text = StringTable.Get(1859746496);
            // 
            // labelBaudRate
            // 
            this.labelBaudRate.AutoSize = true;
            this.labelBaudRate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelBaudRate.Location = new System.Drawing.Point(261, 17);
            this.labelBaudRate.Name = StringTable.Get(1859746480);
            this.labelBaudRate.Size = new System.Drawing.Size(63, 14);
            this.labelBaudRate.TabIndex = 24;
            this.labelBaudRate.Text = StringTable.Get(1859746469);
            // 
            // comboBoxStopBits
            // 
            this.comboBoxStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStopBits.FormattingEnabled = true;
            this.comboBoxStopBits.Items.AddRange(new object[] {
            StringTable.Get(1859746453),
            StringTable.Get(1859746445),
            StringTable.Get(1859746437),
            StringTable.Get(1859746429)});
            this.comboBoxStopBits.Location = new System.Drawing.Point(330, 41);
            this.comboBoxStopBits.Name = StringTable.Get(1859746423);
            this.comboBoxStopBits.Size = new System.Drawing.Size(89, 22);
            this.comboBoxStopBits.TabIndex = 22;
            this.comboBoxStopBits.SelectedIndexChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // textBoxCIV
            // 
            this.textBoxCIV.Location = new System.Drawing.Point(139, 41);
            this.textBoxCIV.Name = StringTable.Get(1859746405);
            this.textBoxCIV.Size = new System.Drawing.Size(83, 22);
            this.textBoxCIV.TabIndex = 34;
            this.textBoxCIV.TextChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // tabPageNetwork
            // 
            this.tabPageNetwork.Controls.Add(this.numericUpDownIPPort);
            this.tabPageNetwork.Controls.Add(this.labelIPPort);
            this.tabPageNetwork.Controls.Add(this.textBoxIPAddress);
            this.tabPageNetwork.Controls.Add(this.labelIPAddress);
            this.tabPageNetwork.Location = new System.Drawing.Point(4, 23);
            this.tabPageNetwork.Name = StringTable.Get(1859746393);
            this.tabPageNetwork.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNetwork.Size = new System.Drawing.Size(423, 99);
            this.tabPageNetwork.TabIndex = 1;
            this.tabPageNetwork.Text = StringTable.Get(1859746376);
            this.tabPageNetwork.UseVisualStyleBackColor = true;
            // 
            // numericUpDownIPPort
            // 
            this.numericUpDownIPPort.Location = new System.Drawing.Point(119, 33);
            this.numericUpDownIPPort.Maximum = new decimal(new int[] {
            36000,
            0,
            0,
            0});
            this.numericUpDownIPPort.Name = StringTable.Get(1859746355);
            this.numericUpDownIPPort.Size = new System.Drawing.Size(112, 22);
            this.numericUpDownIPPort.TabIndex = 9;
            this.numericUpDownIPPort.Value = new decimal(new int[] {
            7820,
            0,
            0,
            0});
            this.numericUpDownIPPort.ValueChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // labelIPPort
            // 
            this.labelIPPort.AutoSize = true;
            this.labelIPPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelIPPort.Location = new System.Drawing.Point(15, 36);
            this.labelIPPort.Name = StringTable.Get(1859746334);
            this.labelIPPort.Size = new System.Drawing.Size(30, 14);
            this.labelIPPort.TabIndex = 8;
            this.labelIPPort.Text = StringTable.Get(1859745800);
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.Location = new System.Drawing.Point(119, 6);
            this.textBoxIPAddress.Name = StringTable.Get(1859746323);
            this.textBoxIPAddress.Size = new System.Drawing.Size(166, 22);
            this.textBoxIPAddress.TabIndex = 7;
            this.textBoxIPAddress.Text = StringTable.Get(1859746808);
            this.textBoxIPAddress.TextChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelIPAddress.Location = new System.Drawing.Point(15, 10);
            this.labelIPAddress.Name = StringTable.Get(1859746792);
            this.labelIPAddress.Size = new System.Drawing.Size(59, 14);
            this.labelIPAddress.TabIndex = 6;
            this.labelIPAddress.Text = StringTable.Get(1859746782);
            // 
            // numericUpDownDelay
            // 
            this.numericUpDownDelay.Location = new System.Drawing.Point(117, 215);
            this.numericUpDownDelay.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numericUpDownDelay.Minimum = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownDelay.Name = StringTable.Get(1859746764);
            this.numericUpDownDelay.Size = new System.Drawing.Size(76, 22);
            this.numericUpDownDelay.TabIndex = 44;
            this.numericUpDownDelay.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.numericUpDownDelay.ValueChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // comboBoxDebugMode
            // 
            this.comboBoxDebugMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDebugMode.FormattingEnabled = true;
            this.comboBoxDebugMode.Items.AddRange(new object[] {
            string.Empty,
            StringTable.Get(1859746746),
            StringTable.Get(1859746732),
            StringTable.Get(1859746720),
            StringTable.Get(1859746710),
            StringTable.Get(1859746692),
            StringTable.Get(1859746680)});
            this.comboBoxDebugMode.Location = new System.Drawing.Point(246, 214);
            this.comboBoxDebugMode.Name = StringTable.Get(1859746668);
            this.comboBoxDebugMode.Size = new System.Drawing.Size(138, 22);
            this.comboBoxDebugMode.TabIndex = 33;
            this.comboBoxDebugMode.SelectedIndexChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // labelDelay
            // 
            this.labelDelay.AutoSize = true;
            this.labelDelay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelDelay.Location = new System.Drawing.Point(9, 217);
            this.labelDelay.Name = StringTable.Get(1859746659);
            this.labelDelay.Size = new System.Drawing.Size(102, 14);
            this.labelDelay.TabIndex = 43;
            this.labelDelay.Text = StringTable.Get(1859746641);
            // 
            // groupBoxPTT
            // 
            this.groupBoxPTT.Controls.Add(this.labelPTTPort);
            this.groupBoxPTT.Controls.Add(this.buttonRefreshPTTPort);
            this.groupBoxPTT.Controls.Add(this.comboBoxPort);
            this.groupBoxPTT.Controls.Add(this.radioButtonNone);
            this.groupBoxPTT.Controls.Add(this.radioButtonCAT);
            this.groupBoxPTT.Controls.Add(this.radioButtonCIV);
            this.groupBoxPTT.Controls.Add(this.radioButtonRTS);
            this.groupBoxPTT.Controls.Add(this.radioButtonPTT);
            this.groupBoxPTT.Location = new System.Drawing.Point(451, 126);
            this.groupBoxPTT.Name = StringTable.Get(1859746618);
            this.groupBoxPTT.Size = new System.Drawing.Size(346, 111);
            this.groupBoxPTT.TabIndex = 45;
            this.groupBoxPTT.TabStop = false;
            this.groupBoxPTT.Text = StringTable.Get(1859746606);
            // 
            // labelPTTPort
            // 
            this.labelPTTPort.AutoSize = true;
            this.labelPTTPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPTTPort.Location = new System.Drawing.Point(8, 25);
            this.labelPTTPort.Name = StringTable.Get(1859746592);
            this.labelPTTPort.Size = new System.Drawing.Size(30, 14);
            this.labelPTTPort.TabIndex = 32;
            this.labelPTTPort.Text = StringTable.Get(1859745800);
            // 
            // buttonRefreshPTTPort
            // 
            this.buttonRefreshPTTPort.BackgroundImage = Properties.Resources.Refresh;
            this.buttonRefreshPTTPort.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.buttonRefreshPTTPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonRefreshPTTPort.Location = new System.Drawing.Point(133, 18);
            this.buttonRefreshPTTPort.Name = StringTable.Get(1859746582);
            this.buttonRefreshPTTPort.Size = new System.Drawing.Size(28, 28);
            this.buttonRefreshPTTPort.TabIndex = 33;
            this.buttonRefreshPTTPort.UseVisualStyleBackColor = true;
            this.buttonRefreshPTTPort.Click += new System.EventHandler(this.btnRefreshComport_Click);
            // 
            // comboBoxPort
            // 
            this.comboBoxPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPort.FormattingEnabled = true;
            this.comboBoxPort.Location = new System.Drawing.Point(44, 22);
            this.comboBoxPort.Name = StringTable.Get(1859740927);
            this.comboBoxPort.Size = new System.Drawing.Size(83, 22);
            this.comboBoxPort.TabIndex = 31;
            this.comboBoxPort.SelectedIndexChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // radioButtonNone
            // 
            this.radioButtonNone.AutoSize = true;
            this.radioButtonNone.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonNone.Location = new System.Drawing.Point(278, 73);
            this.radioButtonNone.Name = StringTable.Get(1859740904);
            this.radioButtonNone.Size = new System.Drawing.Size(61, 18);
            this.radioButtonNone.TabIndex = 8;
            this.radioButtonNone.Text = StringTable.Get(1859740884);
            this.radioButtonNone.UseVisualStyleBackColor = true;
            this.radioButtonNone.CheckedChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // radioButtonCAT
            // 
            this.radioButtonCAT.AutoSize = true;
            this.radioButtonCAT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonCAT.Location = new System.Drawing.Point(216, 73);
            this.radioButtonCAT.Name = StringTable.Get(1859740875);
            this.radioButtonCAT.Size = new System.Drawing.Size(47, 18);
            this.radioButtonCAT.TabIndex = 7;
            this.radioButtonCAT.Text = StringTable.Get(1859744561);
            this.radioButtonCAT.UseVisualStyleBackColor = true;
            this.radioButtonCAT.CheckedChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // radioButtonCIV
            // 
            this.radioButtonCIV.AutoSize = true;
            this.radioButtonCIV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonCIV.Location = new System.Drawing.Point(153, 73);
            this.radioButtonCIV.Name = StringTable.Get(1859740858);
            this.radioButtonCIV.Size = new System.Drawing.Size(48, 18);
            this.radioButtonCIV.TabIndex = 6;
            this.radioButtonCIV.Text = StringTable.Get(1859744555);
            this.radioButtonCIV.UseVisualStyleBackColor = true;
            this.radioButtonCIV.CheckedChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // radioButtonRTS
            // 
            this.radioButtonRTS.AutoSize = true;
            this.radioButtonRTS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonRTS.Location = new System.Drawing.Point(92, 73);
            this.radioButtonRTS.Name = StringTable.Get(1859740841);
            this.radioButtonRTS.Size = new System.Drawing.Size(48, 18);
            this.radioButtonRTS.TabIndex = 5;
            this.radioButtonRTS.Text = StringTable.Get(1859740824);
            this.radioButtonRTS.UseVisualStyleBackColor = true;
            this.radioButtonRTS.CheckedChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // radioButtonPTT
            // 
            this.radioButtonPTT.AutoSize = true;
            this.radioButtonPTT.Checked = true;
            this.radioButtonPTT.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.radioButtonPTT.Location = new System.Drawing.Point(14, 73);
            this.radioButtonPTT.Name = StringTable.Get(1859740818);
            this.radioButtonPTT.Size = new System.Drawing.Size(66, 18);
            this.radioButtonPTT.TabIndex = 4;
            this.radioButtonPTT.TabStop = true;
            this.radioButtonPTT.Text = StringTable.Get(1859740802);
            this.radioButtonPTT.UseVisualStyleBackColor = true;
            this.radioButtonPTT.CheckedChanged += new System.EventHandler(this.BuildConnectionString);
            // 
            // labelRadio
            // 
            this.labelRadio.AutoSize = true;
            this.labelRadio.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelRadio.Location = new System.Drawing.Point(9, 17);
            this.labelRadio.Name = StringTable.Get(1859740791);
            this.labelRadio.Size = new System.Drawing.Size(62, 14);
            this.labelRadio.TabIndex = 1;
            this.labelRadio.Text = StringTable.Get(1859740772);
            // 
            // groupBoxServer
            // 
            this.groupBoxServer.Controls.Add(this.labelServerHint);
            this.groupBoxServer.Controls.Add(this.checkBoxUserConfigured);
            this.groupBoxServer.Controls.Add(this.numericUpDownPort);
            this.groupBoxServer.Controls.Add(this.labelPort);
            this.groupBoxServer.Controls.Add(this.textBoxAddress);
            this.groupBoxServer.Controls.Add(this.labelAddress);
            this.groupBoxServer.Location = new System.Drawing.Point(480, 14);
            this.groupBoxServer.Name = StringTable.Get(1859740756);
            this.groupBoxServer.Size = new System.Drawing.Size(315, 106);
            this.groupBoxServer.TabIndex = 3;
            this.groupBoxServer.TabStop = false;
            this.groupBoxServer.Text = StringTable.Get(1859740740);
            // 
            // labelServerHint
            // 
            this.labelServerHint.AutoSize = true;
            this.labelServerHint.Location = new System.Drawing.Point(230, 74);
            this.labelServerHint.Name = StringTable.Get(1859740721);
            this.labelServerHint.Size = new System.Drawing.Size(87, 14);
            this.labelServerHint.TabIndex = 7;
            this.labelServerHint.Text = StringTable.Get(1859740711);
            // 
            // checkBoxUserConfigured
            // 
            this.checkBoxUserConfigured.AutoSize = true;
            this.checkBoxUserConfigured.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkBoxUserConfigured.Location = new System.Drawing.Point(10, 23);
            this.checkBoxUserConfigured.Name = StringTable.Get(1859740684);
            this.checkBoxUserConfigured.Size = new System.Drawing.Size(219, 18);
            this.checkBoxUserConfigured.TabIndex = 6;
            this.checkBoxUserConfigured.Text = StringTable.Get(1859741178);
            this.checkBoxUserConfigured.UseVisualStyleBackColor = true;
            this.checkBoxUserConfigured.CheckedChanged += new System.EventHandler(this.checkBoxUserConfigured_CheckedChanged);
            // 
            // numericUpDownPort
            // 
            this.numericUpDownPort.Location = new System.Drawing.Point(111, 72);
            this.numericUpDownPort.Maximum = new decimal(new int[] {
            36000,
            0,
            0,
            0});
            this.numericUpDownPort.Name = StringTable.Get(1859741138);
            this.numericUpDownPort.Size = new System.Drawing.Size(112, 22);
            this.numericUpDownPort.TabIndex = 5;
            this.numericUpDownPort.Value = new decimal(new int[] {
            4532,
            0,
            0,
            0});
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelPort.Location = new System.Drawing.Point(7, 74);
            this.labelPort.Name = StringTable.Get(1859741123);
            this.labelPort.Size = new System.Drawing.Size(30, 14);
            this.labelPort.TabIndex = 4;
            this.labelPort.Text = StringTable.Get(1859745800);
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(111, 45);
            this.textBoxAddress.Name = StringTable.Get(1859741104);
            this.textBoxAddress.Size = new System.Drawing.Size(166, 22);
            this.textBoxAddress.TabIndex = 3;
            this.textBoxAddress.Text = StringTable.Get(1859741088);
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAddress.Location = new System.Drawing.Point(7, 48);
            this.labelAddress.Name = StringTable.Get(1859741072);
            this.labelAddress.Size = new System.Drawing.Size(59, 14);
            this.labelAddress.TabIndex = 2;
            this.labelAddress.Text = StringTable.Get(1859746782);
            // 
            // textBoxSettings
            // 
            this.textBoxSettings.Location = new System.Drawing.Point(176, 239);
            this.textBoxSettings.Name = StringTable.Get(1859741061);
            this.textBoxSettings.ReadOnly = true;
            this.textBoxSettings.Size = new System.Drawing.Size(548, 22);
            this.textBoxSettings.TabIndex = 34;
            this.textBoxSettings.TextChanged += new System.EventHandler(this.CopyConnectionString_Click);
            // 
            // labelSettings
            // 
            this.labelSettings.AutoSize = true;
            this.labelSettings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelSettings.Location = new System.Drawing.Point(6, 242);
            this.labelSettings.Name = StringTable.Get(1859741040);
            this.labelSettings.Size = new System.Drawing.Size(161, 14);
            this.labelSettings.TabIndex = 35;
            this.labelSettings.Text = StringTable.Get(1859741029);
            // 
            // labelCheck
            // 
            this.labelCheck.AutoSize = true;
            this.labelCheck.Font = new System.Drawing.Font(StringTable.Get(1859744859), 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCheck.ForeColor = System.Drawing.Color.DarkRed;
            this.labelCheck.Location = new System.Drawing.Point(176, 289);
            this.labelCheck.Name = StringTable.Get(1859740998);
            this.labelCheck.Size = new System.Drawing.Size(574, 13);
            this.labelCheck.TabIndex = 56;
            this.labelCheck.Text = StringTable.Get(1859740971);
            // 
            // button_StartStop
            // 
            this.button_StartStop.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button_StartStop.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_StartStop.Location = new System.Drawing.Point(570, 346);
            this.button_StartStop.Name = StringTable.Get(1859741358);
            this.button_StartStop.Size = new System.Drawing.Size(153, 29);
            this.button_StartStop.TabIndex = 42;
            this.button_StartStop.Text = StringTable.Get(1859741333);
            this.button_StartStop.UseVisualStyleBackColor = true;
            this.button_StartStop.Click += new System.EventHandler(this.btnStartStop_Click);
            // 
            // ucOkCancelDelete
            // 
            this.ucOkCancelDelete.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.ucOkCancelDelete.Font = new System.Drawing.Font(StringTable.Get(1859744859), 9F);
            this.ucOkCancelDelete.Location = new System.Drawing.Point(730, 345);
            this.ucOkCancelDelete.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucOkCancelDelete.MaximumSize = new System.Drawing.Size(175, 32);
            this.ucOkCancelDelete.MinimumSize = new System.Drawing.Size(70, 32);
            this.ucOkCancelDelete.Name = StringTable.Get(1859741306);
            this.ucOkCancelDelete.ShowAdd = false;
            this.ucOkCancelDelete.ShowCancel = true;
            this.ucOkCancelDelete.ShowDelete = false;
            this.ucOkCancelDelete.ShowLoad = false;
            this.ucOkCancelDelete.ShowOk = true;
            this.ucOkCancelDelete.ShowSave = false;
            this.ucOkCancelDelete.Size = new System.Drawing.Size(76, 32);
            this.ucOkCancelDelete.TabIndex = 46;
            this.ucOkCancelDelete.ButtonEvent += new NORDABEX.Controls.UCOkCancelDelete.ButtonEventHandler(this.ButtonStartStopCAT_Click);
            // 
            // pictureBoxStatus
            // 
            this.pictureBoxStatus.Image = Properties.Resources.Start_64;
            this.pictureBoxStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBoxStatus.Location = new System.Drawing.Point(3, 345);
            this.pictureBoxStatus.Name = StringTable.Get(1859744004);
            this.pictureBoxStatus.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxStatus.TabIndex = 37;
            this.pictureBoxStatus.TabStop = false;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusLabelCaption,
            this.statusLabelStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 380);
            this.statusStrip.Name = StringTable.Get(1859741284);
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.statusStrip.Size = new System.Drawing.Size(810, 24);
            this.statusStrip.TabIndex = 48;
            this.statusStrip.Text = StringTable.Get(1859741284);
            // 
            // statusLabelCaption
            // 
            this.statusLabelCaption.Name = StringTable.Get(1859741271);
            this.statusLabelCaption.Size = new System.Drawing.Size(66, 19);
            this.statusLabelCaption.Text = StringTable.Get(1859741243);
            // 
            // statusLabelStatus
            // 
            this.statusLabelStatus.BackColor = System.Drawing.Color.DarkGray;
            this.statusLabelStatus.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusLabelStatus.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.statusLabelStatus.Name = StringTable.Get(1859741221);
            this.statusLabelStatus.Size = new System.Drawing.Size(56, 19);
            this.statusLabelStatus.Text = StringTable.Get(1859741207);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel.Controls.Add(this.tabControlMain, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.button_StartStop, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.pictureBoxStatus, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.ucOkCancelDelete, 2, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = StringTable.Get(1859744231);
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.Size = new System.Drawing.Size(810, 380);
            this.tableLayoutPanel.TabIndex = 49;
            // 
            // UCHamlib
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.statusStrip);
            this.Name = StringTable.Get(1859741189);
            this.Size = new System.Drawing.Size(810, 404);
            this.Load += new System.EventHandler(this.UCHamlib_Load);
            this.tabControlMain.ResumeLayout(false);
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageSerial.ResumeLayout(false);
            this.tabPageSerial.PerformLayout();
            this.tabPageNetwork.ResumeLayout(false);
            this.tabPageNetwork.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownIPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownDelay)).EndInit();
            this.groupBoxPTT.ResumeLayout(false);
            this.groupBoxPTT.PerformLayout();
            this.groupBoxServer.ResumeLayout(false);
            this.groupBoxServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxStatus)).EndInit();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.CheckBox checkBoxVFO;
        private System.Windows.Forms.CheckBox checkBoxHideWindow;
        private System.Windows.Forms.RadioButton radioButtonNetwork;
        private System.Windows.Forms.RadioButton radioButtonSerial;
        private System.Windows.Forms.Label labelDebugMode;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageSerial;
        private System.Windows.Forms.CheckBox checkBoxDTR;
        private System.Windows.Forms.Label labelComPort;
        private System.Windows.Forms.Button buttonRefreshComPort;
        private System.Windows.Forms.Label labelCIV;
        private System.Windows.Forms.ComboBox comboBoxBaudRate;
        private System.Windows.Forms.Label labelDataCarrier;
        private System.Windows.Forms.CheckBox checkBoxRTS;
        private System.Windows.Forms.ComboBox comboBoxComPort;
        private System.Windows.Forms.ComboBox comboBoxDataCarrier;
        private System.Windows.Forms.Label labelStopBits;
        private System.Windows.Forms.Label labelBaudRate;
        private System.Windows.Forms.ComboBox comboBoxStopBits;
        private System.Windows.Forms.TextBox textBoxCIV;
        private System.Windows.Forms.TabPage tabPageNetwork;
        private System.Windows.Forms.NumericUpDown numericUpDownIPPort;
        private System.Windows.Forms.Label labelIPPort;
        private System.Windows.Forms.TextBox textBoxIPAddress;
        private System.Windows.Forms.Label labelIPAddress;
        private System.Windows.Forms.NumericUpDown numericUpDownDelay;
        private System.Windows.Forms.ComboBox comboBoxDebugMode;
        private System.Windows.Forms.Label labelDelay;
        private NORDABEX.Controls.UCOkCancelDelete ucOkCancelDelete;
        private System.Windows.Forms.GroupBox groupBoxPTT;
        private System.Windows.Forms.RadioButton radioButtonNone;
        private System.Windows.Forms.RadioButton radioButtonCAT;
        private System.Windows.Forms.RadioButton radioButtonCIV;
        private System.Windows.Forms.RadioButton radioButtonRTS;
        private System.Windows.Forms.RadioButton radioButtonPTT;
        private System.Windows.Forms.Label labelRadio;
        private System.Windows.Forms.Button button_StartStop;
        private System.Windows.Forms.GroupBox groupBoxServer;
        private System.Windows.Forms.Label labelServerHint;
        private System.Windows.Forms.CheckBox checkBoxUserConfigured;
        private System.Windows.Forms.NumericUpDown numericUpDownPort;
        private System.Windows.Forms.Label labelPort;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBoxSettings;
        private System.Windows.Forms.Label labelSettings;
        private System.Windows.Forms.PictureBox pictureBoxStatus;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Label labelCustomExe;
        private System.Windows.Forms.TextBox textBoxCustomExe;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label labelCheck;
        private System.Windows.Forms.Label labelPTTPort;
        private System.Windows.Forms.Button buttonRefreshPTTPort;
        private System.Windows.Forms.ComboBox comboBoxPort;
        private NORDABEX.Controls.UCComboBox comboBoxRadio;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusLabelCaption;
        private System.Windows.Forms.ToolStripStatusLabel statusLabelStatus;
    }
}
