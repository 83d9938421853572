namespace NORDABEX.CWTRAINER
{
    partial class FormCWTrainer
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageTraining;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.Label lblCharacters;
        private UCCharacterSelector characterSelector;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.Label lblSidetone;
        private System.Windows.Forms.ComboBox comboBoxSidetoneVolume;
        private System.Windows.Forms.NumericUpDown nudWordSpeed;
        private System.Windows.Forms.Label lblWordSpeed;
        private System.Windows.Forms.Button btnProsigns;
        private System.Windows.Forms.Button btnPunctuation;
        private System.Windows.Forms.Button btnLetters;
        private System.Windows.Forms.Button btnDigits;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton mnuRandomWord;
        private System.Windows.Forms.RichTextBox richTextBoxCheck;
        private System.Windows.Forms.Label lblCharsPerWord;
        private System.Windows.Forms.NumericUpDown nudRandomWordLength;
        private System.Windows.Forms.Label lblWordLength;
        private System.Windows.Forms.NumericUpDown nudRandomWordCount;
        private System.Windows.Forms.Label lblWordCount;
        private System.Windows.Forms.Label lblTimer;
        private System.Windows.Forms.Button btnClearText;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.RichTextBox richTextBoxUserInput;
        private System.Windows.Forms.CheckBox chkShowUserInput;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.Label lblUserInput;
        private System.Windows.Forms.ToolStripButton mnuStart;
        private System.Windows.Forms.NumericUpDown nudTransmitSpeed;
        private System.Windows.Forms.Label lblTransmitSpeed;
        private System.Windows.Forms.Label lblCharacterSets;
        private System.Windows.Forms.Panel panelCharacterSets;
        private System.Windows.Forms.Button btnCharSet5;
        private System.Windows.Forms.Button btnCharSet4;
        private System.Windows.Forms.Button btnCharSet3;
        private System.Windows.Forms.Button btnCharSet2;
        private System.Windows.Forms.Button btnCharSet1;
        private System.Windows.Forms.Button btnCharSet20;
        private System.Windows.Forms.Button btnCharSet19;
        private System.Windows.Forms.Button btnCharSet18;
        private System.Windows.Forms.Button btnCharSet17;
        private System.Windows.Forms.Button btnCharSet16;
        private System.Windows.Forms.Button btnCharSet15;
        private System.Windows.Forms.Button btnCharSet14;
        private System.Windows.Forms.Button btnCharSet13;
        private System.Windows.Forms.Button btnCharSet12;
        private System.Windows.Forms.Button btnCharSet11;
        private System.Windows.Forms.Button btnCharSet10;
        private System.Windows.Forms.Button btnCharSet9;
        private System.Windows.Forms.Button btnCharSet8;
        private System.Windows.Forms.Button btnCharSet7;
        private System.Windows.Forms.Button btnCharSet6;
        private System.Windows.Forms.CheckBox chkFading;
        private System.Windows.Forms.ToolStripStatusLabel lblStatusSeparator;
        private System.Windows.Forms.ToolStripStatusLabel stsStatus;
        private System.Windows.Forms.TrackBar trackBarWhiteNoiseVolume;
        private System.Windows.Forms.Label lblWhiteNoise;
        private System.Windows.Forms.Label lblHint;
        private NORDABEX.Controls.UCComboBox comboBoxAudioDevices;
        private System.Windows.Forms.Label lblAudioDevice;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCWTrainer));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageTraining = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkFading = new System.Windows.Forms.CheckBox();
            this.richTextBoxUserInput = new System.Windows.Forms.RichTextBox();
            this.lblWordCount = new System.Windows.Forms.Label();
            this.richTextBoxCheck = new System.Windows.Forms.RichTextBox();
            this.nudRandomWordCount = new System.Windows.Forms.NumericUpDown();
            this.lblWordLength = new System.Windows.Forms.Label();
            this.lblCharsPerWord = new System.Windows.Forms.Label();
            this.nudRandomWordLength = new System.Windows.Forms.NumericUpDown();
            this.btnClearText = new System.Windows.Forms.Button();
            this.chkShowUserInput = new System.Windows.Forms.CheckBox();
            this.lblUserInput = new System.Windows.Forms.Label();
            this.btnCheck = new System.Windows.Forms.Button();
            this.trackBarWhiteNoiseVolume = new System.Windows.Forms.TrackBar();
            this.lblWhiteNoise = new System.Windows.Forms.Label();
            this.lblTimer = new System.Windows.Forms.Label();
            this.lblHint = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.mnuRandomWord = new System.Windows.Forms.ToolStripButton();
            this.mnuStart = new System.Windows.Forms.ToolStripButton();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.comboBoxAudioDevices = new NORDABEX.Controls.UCComboBox();
            this.lblAudioDevice = new System.Windows.Forms.Label();
            this.lblCharacterSets = new System.Windows.Forms.Label();
            this.panelCharacterSets = new System.Windows.Forms.Panel();
            this.btnCharSet20 = new System.Windows.Forms.Button();
            this.btnCharSet19 = new System.Windows.Forms.Button();
            this.btnCharSet18 = new System.Windows.Forms.Button();
            this.btnCharSet17 = new System.Windows.Forms.Button();
            this.btnCharSet16 = new System.Windows.Forms.Button();
            this.btnCharSet15 = new System.Windows.Forms.Button();
            this.btnCharSet14 = new System.Windows.Forms.Button();
            this.btnCharSet13 = new System.Windows.Forms.Button();
            this.btnCharSet12 = new System.Windows.Forms.Button();
            this.btnCharSet11 = new System.Windows.Forms.Button();
            this.btnCharSet10 = new System.Windows.Forms.Button();
            this.btnCharSet9 = new System.Windows.Forms.Button();
            this.btnCharSet8 = new System.Windows.Forms.Button();
            this.btnCharSet7 = new System.Windows.Forms.Button();
            this.btnCharSet6 = new System.Windows.Forms.Button();
            this.btnCharSet5 = new System.Windows.Forms.Button();
            this.btnCharSet4 = new System.Windows.Forms.Button();
            this.btnCharSet3 = new System.Windows.Forms.Button();
            this.btnCharSet2 = new System.Windows.Forms.Button();
            this.btnCharSet1 = new System.Windows.Forms.Button();
            this.nudTransmitSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblTransmitSpeed = new System.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnProsigns = new System.Windows.Forms.Button();
            this.btnPunctuation = new System.Windows.Forms.Button();
            this.btnLetters = new System.Windows.Forms.Button();
            this.btnDigits = new System.Windows.Forms.Button();
            this.nudWordSpeed = new System.Windows.Forms.NumericUpDown();
            this.lblWordSpeed = new System.Windows.Forms.Label();
            this.lblSidetone = new System.Windows.Forms.Label();
            this.comboBoxSidetoneVolume = new System.Windows.Forms.ComboBox();
            this.lblCharacters = new System.Windows.Forms.Label();
            this.characterSelector = new UCCharacterSelector();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblStatusSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.stsStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabControl1.SuspendLayout();
            this.tabPageTraining.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandomWordCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandomWordLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWhiteNoiseVolume)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.tabPageSettings.SuspendLayout();
            this.panelCharacterSets.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmitSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWordSpeed)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageTraining);
            this.tabControl1.Controls.Add(this.tabPageSettings);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(904, 474);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPageTraining
            // 
            this.tabPageTraining.Controls.Add(this.tableLayoutPanel1);
            this.tabPageTraining.Controls.Add(this.toolStrip1);
            this.tabPageTraining.Location = new System.Drawing.Point(4, 23);
            this.tabPageTraining.Name = "tabPageTraining";
            this.tabPageTraining.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTraining.Size = new System.Drawing.Size(896, 447);
            this.tabPageTraining.TabIndex = 0;
            this.tabPageTraining.Text = "";
            this.tabPageTraining.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.chkFading, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.richTextBoxUserInput, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblWordCount, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.richTextBoxCheck, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.nudRandomWordCount, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblWordLength, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCharsPerWord, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.nudRandomWordLength, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnClearText, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkShowUserInput, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblUserInput, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnCheck, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.trackBarWhiteNoiseVolume, 6, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblWhiteNoise, 6, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblTimer, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblHint, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 28);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(890, 416);
            this.tableLayoutPanel1.TabIndex = 9;
            // 
            // chkFading
            // 
            this.chkFading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkFading.AutoSize = true;
            this.chkFading.Location = new System.Drawing.Point(790, 222);
            this.chkFading.Name = "chkFading";
            this.chkFading.Size = new System.Drawing.Size(94, 18);
            this.chkFading.TabIndex = 138;
            this.chkFading.Text = "";
            this.chkFading.UseVisualStyleBackColor = true;
            this.chkFading.CheckedChanged += new System.EventHandler(this.chkFading_CheckedChanged);
            // 
            // richTextBoxUserInput
            // 
            this.richTextBoxUserInput.BackColor = System.Drawing.Color.Azure;
            this.tableLayoutPanel1.SetColumnSpan(this.richTextBoxUserInput, 6);
            this.richTextBoxUserInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxUserInput.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxUserInput.Location = new System.Drawing.Point(3, 246);
            this.richTextBoxUserInput.Name = "richTextBoxUserInput";
            this.tableLayoutPanel1.SetRowSpan(this.richTextBoxUserInput, 2);
            this.richTextBoxUserInput.Size = new System.Drawing.Size(778, 167);
            this.richTextBoxUserInput.TabIndex = 9;
            this.richTextBoxUserInput.Text = string.Empty;
            // 
            // lblWordCount
            // 
            this.lblWordCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWordCount.AutoSize = true;
            this.lblWordCount.Location = new System.Drawing.Point(3, 9);
            this.lblWordCount.Name = "lblWordCount";
            this.lblWordCount.Size = new System.Drawing.Size(78, 14);
            this.lblWordCount.TabIndex = 2;
            this.lblWordCount.Text = "";
            // 
            // richTextBoxCheck
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.richTextBoxCheck, 6);
            this.richTextBoxCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBoxCheck.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBoxCheck.Location = new System.Drawing.Point(3, 36);
            this.richTextBoxCheck.Name = "richTextBoxCheck";
            this.richTextBoxCheck.ReadOnly = true;
            this.tableLayoutPanel1.SetRowSpan(this.richTextBoxCheck, 2);
            this.richTextBoxCheck.Size = new System.Drawing.Size(778, 180);
            this.richTextBoxCheck.TabIndex = 1;
            this.richTextBoxCheck.Text = string.Empty;
            // 
            // nudRandomWordCount
            // 
            this.nudRandomWordCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nudRandomWordCount.Location = new System.Drawing.Point(87, 5);
            this.nudRandomWordCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRandomWordCount.Name = "nudRandomWordCount";
            this.nudRandomWordCount.Size = new System.Drawing.Size(56, 22);
            this.nudRandomWordCount.TabIndex = 3;
            this.nudRandomWordCount.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // lblWordLength
            // 
            this.lblWordLength.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWordLength.AutoSize = true;
            this.lblWordLength.Location = new System.Drawing.Point(149, 9);
            this.lblWordLength.Name = "lblWordLength";
            this.lblWordLength.Size = new System.Drawing.Size(81, 14);
            this.lblWordLength.TabIndex = 4;
            this.lblWordLength.Text = "";
            // 
            // lblCharsPerWord
            // 
            this.lblCharsPerWord.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCharsPerWord.AutoSize = true;
            this.lblCharsPerWord.Location = new System.Drawing.Point(298, 9);
            this.lblCharsPerWord.Name = "lblCharsPerWord";
            this.lblCharsPerWord.Size = new System.Drawing.Size(120, 14);
            this.lblCharsPerWord.TabIndex = 6;
            this.lblCharsPerWord.Text = "";
            // 
            // nudRandomWordLength
            // 
            this.nudRandomWordLength.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.nudRandomWordLength.Location = new System.Drawing.Point(236, 5);
            this.nudRandomWordLength.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudRandomWordLength.Name = "nudRandomWordLength";
            this.nudRandomWordLength.Size = new System.Drawing.Size(56, 22);
            this.nudRandomWordLength.TabIndex = 5;
            this.nudRandomWordLength.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // btnClearText
            // 
            this.btnClearText.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnClearText.BackgroundImage = Properties.Resources.clear;
            this.btnClearText.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnClearText.Location = new System.Drawing.Point(823, 36);
            this.btnClearText.Name = "btnClearText";
            this.btnClearText.Size = new System.Drawing.Size(28, 28);
            this.btnClearText.TabIndex = 8;
            this.btnClearText.UseVisualStyleBackColor = true;
            this.btnClearText.Click += new System.EventHandler(this.btnClearText_Click);
            // 
            // chkShowUserInput
            // 
            this.chkShowUserInput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowUserInput.AutoSize = true;
            this.chkShowUserInput.Location = new System.Drawing.Point(424, 222);
            this.chkShowUserInput.Name = "chkShowUserInput";
            this.chkShowUserInput.Size = new System.Drawing.Size(165, 18);
            this.chkShowUserInput.TabIndex = 11;
            this.chkShowUserInput.Text = "";
            this.chkShowUserInput.UseVisualStyleBackColor = true;
            this.chkShowUserInput.CheckedChanged += new System.EventHandler(this.chkShowUserInput_CheckedChanged);
            // 
            // lblUserInput
            // 
            this.lblUserInput.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserInput.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblUserInput, 5);
            this.lblUserInput.Location = new System.Drawing.Point(3, 224);
            this.lblUserInput.Name = "lblUserInput";
            this.lblUserInput.Size = new System.Drawing.Size(394, 14);
            this.lblUserInput.TabIndex = 13;
            this.lblUserInput.Text = "";
            // 
            // btnCheck
            // 
            this.btnCheck.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnCheck.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnCheck.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheck.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCheck.ForeColor = System.Drawing.Color.White;
            this.btnCheck.Location = new System.Drawing.Point(799, 125);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(75, 36);
            this.btnCheck.TabIndex = 12;
            this.btnCheck.Text = "";
            this.btnCheck.UseVisualStyleBackColor = false;
            this.btnCheck.Click += new System.EventHandler(this.btnRandomRx_Click);
            // 
            // trackBarWhiteNoiseVolume
            // 
            this.trackBarWhiteNoiseVolume.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.trackBarWhiteNoiseVolume.BackColor = System.Drawing.Color.Navy;
            this.trackBarWhiteNoiseVolume.Location = new System.Drawing.Point(814, 269);
            this.trackBarWhiteNoiseVolume.Maximum = 1000;
            this.trackBarWhiteNoiseVolume.Name = "trackBarWhiteNoiseVolume";
            this.trackBarWhiteNoiseVolume.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarWhiteNoiseVolume.Size = new System.Drawing.Size(45, 140);
            this.trackBarWhiteNoiseVolume.TabIndex = 137;
            this.trackBarWhiteNoiseVolume.TickFrequency = 50;
            this.trackBarWhiteNoiseVolume.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackBarWhiteNoiseVolume.Scroll += new System.EventHandler(this.trackBarWhiteNoiseVolume_Scroll);
            this.trackBarWhiteNoiseVolume.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBarWhiteNoiseVolume_MouseDown);
            this.trackBarWhiteNoiseVolume.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarWhiteNoiseVolume_MouseUp);
            // 
            // lblWhiteNoise
            // 
            this.lblWhiteNoise.AutoSize = true;
            this.lblWhiteNoise.Location = new System.Drawing.Point(787, 246);
            this.lblWhiteNoise.Margin = new System.Windows.Forms.Padding(3);
            this.lblWhiteNoise.Name = "lblWhiteNoise";
            this.lblWhiteNoise.Size = new System.Drawing.Size(100, 14);
            this.lblWhiteNoise.TabIndex = 138;
            this.lblWhiteNoise.Text = "";
            // 
            // lblTimer
            // 
            this.lblTimer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTimer.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer.Location = new System.Drawing.Point(787, 0);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(100, 33);
            this.lblTimer.TabIndex = 7;
            this.lblTimer.Text = "";
            this.lblTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHint
            // 
            this.lblHint.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblHint.AutoSize = true;
            this.lblHint.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblHint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHint.Location = new System.Drawing.Point(540, 8);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(125, 16);
            this.lblHint.TabIndex = 139;
            this.lblHint.Text = "";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRandomWord,
            this.mnuStart});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(890, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // mnuRandomWord
            // 
            this.mnuRandomWord.BackColor = System.Drawing.Color.LightGray;
            this.mnuRandomWord.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuRandomWord.Image = ((System.Drawing.Image)(resources.GetObject("mnuRandomWord.Image")));
            this.mnuRandomWord.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuRandomWord.Name = "mnuRandomWord";
            this.mnuRandomWord.Size = new System.Drawing.Size(138, 22);
            this.mnuRandomWord.Text = "";
            this.mnuRandomWord.Click += new System.EventHandler(this.btnGenerateRandomWord_Click);
            // 
            // mnuStart
            // 
            this.mnuStart.BackColor = System.Drawing.Color.LightGray;
            this.mnuStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuStart.Image = ((System.Drawing.Image)(resources.GetObject("mnuStart.Image")));
            this.mnuStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuStart.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.mnuStart.Name = "mnuStart";
            this.mnuStart.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.mnuStart.Size = new System.Drawing.Size(129, 22);
            this.mnuStart.Text = "";
            this.mnuStart.Click += new System.EventHandler(this.btnGenerateRandomCallsign_Click);
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.comboBoxAudioDevices);
            this.tabPageSettings.Controls.Add(this.lblAudioDevice);
            this.tabPageSettings.Controls.Add(this.lblCharacterSets);
            this.tabPageSettings.Controls.Add(this.panelCharacterSets);
            this.tabPageSettings.Controls.Add(this.nudTransmitSpeed);
            this.tabPageSettings.Controls.Add(this.lblTransmitSpeed);
            this.tabPageSettings.Controls.Add(this.btnClear);
            this.tabPageSettings.Controls.Add(this.btnProsigns);
            this.tabPageSettings.Controls.Add(this.btnPunctuation);
            this.tabPageSettings.Controls.Add(this.btnLetters);
            this.tabPageSettings.Controls.Add(this.btnDigits);
            this.tabPageSettings.Controls.Add(this.nudWordSpeed);
            this.tabPageSettings.Controls.Add(this.lblWordSpeed);
            this.tabPageSettings.Controls.Add(this.lblSidetone);
            this.tabPageSettings.Controls.Add(this.comboBoxSidetoneVolume);
            this.tabPageSettings.Controls.Add(this.lblCharacters);
            this.tabPageSettings.Controls.Add(this.characterSelector);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 23);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(896, 447);
            this.tabPageSettings.TabIndex = 1;
            this.tabPageSettings.Text = "";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // comboBoxAudioDevices
            // 
            this.comboBoxAudioDevices.AllowBlank = false;
            this.comboBoxAudioDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAudioDevices.FormattingEnabled = true;
            this.comboBoxAudioDevices.Location = new System.Drawing.Point(236, 295);
            this.comboBoxAudioDevices.Name = "comboBoxAudioDevices";
            this.comboBoxAudioDevices.Size = new System.Drawing.Size(284, 22);
            this.comboBoxAudioDevices.TabIndex = 137;
            this.comboBoxAudioDevices.Watermark = string.Empty;
            this.comboBoxAudioDevices.SelectedIndexChanged += new System.EventHandler(this.cbAudioDevices_SelectedIndexChanged);
            // 
            // lblAudioDevice
            // 
            this.lblAudioDevice.AutoSize = true;
            this.lblAudioDevice.Location = new System.Drawing.Point(233, 278);
            this.lblAudioDevice.Name = "lblAudioDevice";
            this.lblAudioDevice.Size = new System.Drawing.Size(86, 14);
            this.lblAudioDevice.TabIndex = 136;
            this.lblAudioDevice.Text = "";
            // 
            // lblCharacterSets
            // 
            this.lblCharacterSets.AutoSize = true;
            this.lblCharacterSets.Location = new System.Drawing.Point(464, 14);
            this.lblCharacterSets.Name = "lblCharacterSets";
            this.lblCharacterSets.Size = new System.Drawing.Size(128, 14);
            this.lblCharacterSets.TabIndex = 135;
            this.lblCharacterSets.Text = "";
            // 
            // panelCharacterSets
            // 
            this.panelCharacterSets.BackColor = System.Drawing.Color.LightGray;
            this.panelCharacterSets.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCharacterSets.Controls.Add(this.btnCharSet20);
            this.panelCharacterSets.Controls.Add(this.btnCharSet19);
            this.panelCharacterSets.Controls.Add(this.btnCharSet18);
            this.panelCharacterSets.Controls.Add(this.btnCharSet17);
            this.panelCharacterSets.Controls.Add(this.btnCharSet16);
            this.panelCharacterSets.Controls.Add(this.btnCharSet15);
            this.panelCharacterSets.Controls.Add(this.btnCharSet14);
            this.panelCharacterSets.Controls.Add(this.btnCharSet13);
            this.panelCharacterSets.Controls.Add(this.btnCharSet12);
            this.panelCharacterSets.Controls.Add(this.btnCharSet11);
            this.panelCharacterSets.Controls.Add(this.btnCharSet10);
            this.panelCharacterSets.Controls.Add(this.btnCharSet9);
            this.panelCharacterSets.Controls.Add(this.btnCharSet8);
            this.panelCharacterSets.Controls.Add(this.btnCharSet7);
            this.panelCharacterSets.Controls.Add(this.btnCharSet6);
            this.panelCharacterSets.Controls.Add(this.btnCharSet5);
            this.panelCharacterSets.Controls.Add(this.btnCharSet4);
            this.panelCharacterSets.Controls.Add(this.btnCharSet3);
            this.panelCharacterSets.Controls.Add(this.btnCharSet2);
            this.panelCharacterSets.Controls.Add(this.btnCharSet1);
            this.panelCharacterSets.Location = new System.Drawing.Point(464, 33);
            this.panelCharacterSets.Name = "panelCharacterSets";
            this.panelCharacterSets.Size = new System.Drawing.Size(267, 228);
            this.panelCharacterSets.TabIndex = 134;
            // 
            // btnCharSet20
            // 
            this.btnCharSet20.Location = new System.Drawing.Point(133, 192);
            this.btnCharSet20.Name = "btnCharSet20";
            this.btnCharSet20.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet20.TabIndex = 19;
            this.btnCharSet20.Tag = "";
            this.btnCharSet20.Text = "";
            this.btnCharSet20.UseVisualStyleBackColor = true;
            this.btnCharSet20.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet19
            // 
            this.btnCharSet19.Location = new System.Drawing.Point(133, 171);
            this.btnCharSet19.Name = "btnCharSet19";
            this.btnCharSet19.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet19.TabIndex = 18;
            this.btnCharSet19.Tag = "";
            this.btnCharSet19.Text = "";
            this.btnCharSet19.UseVisualStyleBackColor = true;
            this.btnCharSet19.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet18
            // 
            this.btnCharSet18.Location = new System.Drawing.Point(133, 150);
            this.btnCharSet18.Name = "btnCharSet18";
            this.btnCharSet18.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet18.TabIndex = 17;
            this.btnCharSet18.Tag = "";
            this.btnCharSet18.Text = "";
            this.btnCharSet18.UseVisualStyleBackColor = true;
            this.btnCharSet18.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet17
            // 
            this.btnCharSet17.Location = new System.Drawing.Point(133, 129);
            this.btnCharSet17.Name = "btnCharSet17";
            this.btnCharSet17.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet17.TabIndex = 16;
            this.btnCharSet17.Tag = "";
            this.btnCharSet17.Text = "";
            this.btnCharSet17.UseVisualStyleBackColor = true;
            this.btnCharSet17.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet16
            // 
            this.btnCharSet16.Location = new System.Drawing.Point(133, 108);
            this.btnCharSet16.Name = "btnCharSet16";
            this.btnCharSet16.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet16.TabIndex = 15;
            this.btnCharSet16.Tag = "";
            this.btnCharSet16.Text = "";
            this.btnCharSet16.UseVisualStyleBackColor = true;
            this.btnCharSet16.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet15
            // 
            this.btnCharSet15.Location = new System.Drawing.Point(133, 87);
            this.btnCharSet15.Name = "btnCharSet15";
            this.btnCharSet15.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet15.TabIndex = 14;
            this.btnCharSet15.Tag = "";
            this.btnCharSet15.Text = "";
            this.btnCharSet15.UseVisualStyleBackColor = true;
            this.btnCharSet15.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet14
            // 
            this.btnCharSet14.Location = new System.Drawing.Point(133, 66);
            this.btnCharSet14.Name = "btnCharSet14";
            this.btnCharSet14.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet14.TabIndex = 13;
            this.btnCharSet14.Tag = "";
            this.btnCharSet14.Text = "";
            this.btnCharSet14.UseVisualStyleBackColor = true;
            this.btnCharSet14.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet13
            // 
            this.btnCharSet13.Location = new System.Drawing.Point(133, 45);
            this.btnCharSet13.Name = "btnCharSet13";
            this.btnCharSet13.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet13.TabIndex = 12;
            this.btnCharSet13.Tag = "";
            this.btnCharSet13.Text = "";
            this.btnCharSet13.UseVisualStyleBackColor = true;
            this.btnCharSet13.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet12
            // 
            this.btnCharSet12.Location = new System.Drawing.Point(133, 24);
            this.btnCharSet12.Name = "btnCharSet12";
            this.btnCharSet12.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet12.TabIndex = 11;
            this.btnCharSet12.Tag = "";
            this.btnCharSet12.Text = "";
            this.btnCharSet12.UseVisualStyleBackColor = true;
            this.btnCharSet12.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet11
            // 
            this.btnCharSet11.Location = new System.Drawing.Point(133, 3);
            this.btnCharSet11.Name = "btnCharSet11";
            this.btnCharSet11.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet11.TabIndex = 10;
            this.btnCharSet11.Tag = "";
            this.btnCharSet11.Text = "";
            this.btnCharSet11.UseVisualStyleBackColor = true;
            this.btnCharSet11.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet10
            // 
            this.btnCharSet10.Location = new System.Drawing.Point(4, 193);
            this.btnCharSet10.Name = "btnCharSet10";
            this.btnCharSet10.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet10.TabIndex = 9;
            this.btnCharSet10.Tag = "";
            this.btnCharSet10.Text = "";
            this.btnCharSet10.UseVisualStyleBackColor = true;
            this.btnCharSet10.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet9
            // 
            this.btnCharSet9.Location = new System.Drawing.Point(4, 172);
            this.btnCharSet9.Name = "btnCharSet9";
            this.btnCharSet9.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet9.TabIndex = 8;
            this.btnCharSet9.Tag = "";
            this.btnCharSet9.Text = "";
            this.btnCharSet9.UseVisualStyleBackColor = true;
            this.btnCharSet9.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet8
            // 
            this.btnCharSet8.Location = new System.Drawing.Point(4, 151);
            this.btnCharSet8.Name = "btnCharSet8";
            this.btnCharSet8.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet8.TabIndex = 7;
            this.btnCharSet8.Tag = "";
            this.btnCharSet8.Text = "";
            this.btnCharSet8.UseVisualStyleBackColor = true;
            this.btnCharSet8.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet7
            // 
            this.btnCharSet7.Location = new System.Drawing.Point(4, 130);
            this.btnCharSet7.Name = "btnCharSet7";
            this.btnCharSet7.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet7.TabIndex = 6;
            this.btnCharSet7.Tag = "";
            this.btnCharSet7.Text = "";
            this.btnCharSet7.UseVisualStyleBackColor = true;
            this.btnCharSet7.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet6
            // 
            this.btnCharSet6.Location = new System.Drawing.Point(4, 109);
            this.btnCharSet6.Name = "btnCharSet6";
            this.btnCharSet6.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet6.TabIndex = 5;
            this.btnCharSet6.Tag = "";
            this.btnCharSet6.Text = "";
            this.btnCharSet6.UseVisualStyleBackColor = true;
            this.btnCharSet6.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet5
            // 
            this.btnCharSet5.Location = new System.Drawing.Point(4, 88);
            this.btnCharSet5.Name = "btnCharSet5";
            this.btnCharSet5.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet5.TabIndex = 4;
            this.btnCharSet5.Tag = "";
            this.btnCharSet5.Text = "";
            this.btnCharSet5.UseVisualStyleBackColor = true;
            this.btnCharSet5.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet4
            // 
            this.btnCharSet4.Location = new System.Drawing.Point(4, 67);
            this.btnCharSet4.Name = "btnCharSet4";
            this.btnCharSet4.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet4.TabIndex = 3;
            this.btnCharSet4.Tag = "";
            this.btnCharSet4.Text = "";
            this.btnCharSet4.UseVisualStyleBackColor = true;
            this.btnCharSet4.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet3
            // 
            this.btnCharSet3.Location = new System.Drawing.Point(4, 46);
            this.btnCharSet3.Name = "btnCharSet3";
            this.btnCharSet3.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet3.TabIndex = 2;
            this.btnCharSet3.Tag = "";
            this.btnCharSet3.Text = "";
            this.btnCharSet3.UseVisualStyleBackColor = true;
            this.btnCharSet3.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet2
            // 
            this.btnCharSet2.Location = new System.Drawing.Point(4, 25);
            this.btnCharSet2.Name = "btnCharSet2";
            this.btnCharSet2.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet2.TabIndex = 1;
            this.btnCharSet2.Tag = "";
            this.btnCharSet2.Text = "";
            this.btnCharSet2.UseVisualStyleBackColor = true;
            this.btnCharSet2.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // btnCharSet1
            // 
            this.btnCharSet1.Location = new System.Drawing.Point(4, 4);
            this.btnCharSet1.Name = "btnCharSet1";
            this.btnCharSet1.Size = new System.Drawing.Size(123, 23);
            this.btnCharSet1.TabIndex = 0;
            this.btnCharSet1.Tag = "";
            this.btnCharSet1.Text = "";
            this.btnCharSet1.UseVisualStyleBackColor = true;
            this.btnCharSet1.Click += new System.EventHandler(this.btnCharToggle_Click);
            // 
            // nudTransmitSpeed
            // 
            this.nudTransmitSpeed.Location = new System.Drawing.Point(18, 405);
            this.nudTransmitSpeed.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudTransmitSpeed.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudTransmitSpeed.Name = "nudTransmitSpeed";
            this.nudTransmitSpeed.Size = new System.Drawing.Size(73, 22);
            this.nudTransmitSpeed.TabIndex = 133;
            this.nudTransmitSpeed.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudTransmitSpeed.ValueChanged += new System.EventHandler(this.nudTransmitSpeed_ValueChanged);
            // 
            // lblTransmitSpeed
            // 
            this.lblTransmitSpeed.AutoSize = true;
            this.lblTransmitSpeed.Location = new System.Drawing.Point(15, 388);
            this.lblTransmitSpeed.Name = "lblTransmitSpeed";
            this.lblTransmitSpeed.Size = new System.Drawing.Size(154, 14);
            this.lblTransmitSpeed.TabIndex = 132;
            this.lblTransmitSpeed.Text = "";
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(273, 7);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(82, 23);
            this.btnClear.TabIndex = 128;
            this.btnClear.Text = "";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.mnuClear_Click);
            // 
            // btnProsigns
            // 
            this.btnProsigns.Location = new System.Drawing.Point(362, 209);
            this.btnProsigns.Name = "btnProsigns";
            this.btnProsigns.Size = new System.Drawing.Size(82, 23);
            this.btnProsigns.TabIndex = 127;
            this.btnProsigns.Text = "";
            this.btnProsigns.UseVisualStyleBackColor = true;
            this.btnProsigns.Click += new System.EventHandler(this.mnuProsigns_Click);
            // 
            // btnPunctuation
            // 
            this.btnPunctuation.Location = new System.Drawing.Point(362, 154);
            this.btnPunctuation.Name = "btnPunctuation";
            this.btnPunctuation.Size = new System.Drawing.Size(82, 23);
            this.btnPunctuation.TabIndex = 126;
            this.btnPunctuation.Text = "";
            this.btnPunctuation.UseVisualStyleBackColor = true;
            this.btnPunctuation.Click += new System.EventHandler(this.mnuPunctuation_Click);
            // 
            // btnLetters
            // 
            this.btnLetters.Location = new System.Drawing.Point(362, 83);
            this.btnLetters.Name = "btnLetters";
            this.btnLetters.Size = new System.Drawing.Size(75, 23);
            this.btnLetters.TabIndex = 125;
            this.btnLetters.Text = "";
            this.btnLetters.UseVisualStyleBackColor = true;
            this.btnLetters.Click += new System.EventHandler(this.mnuLetters_Click);
            // 
            // btnDigits
            // 
            this.btnDigits.Location = new System.Drawing.Point(362, 38);
            this.btnDigits.Name = "btnDigits";
            this.btnDigits.Size = new System.Drawing.Size(75, 23);
            this.btnDigits.TabIndex = 124;
            this.btnDigits.Text = "";
            this.btnDigits.UseVisualStyleBackColor = true;
            this.btnDigits.Click += new System.EventHandler(this.mnuDigits_Click);
            // 
            // nudWordSpeed
            // 
            this.nudWordSpeed.Location = new System.Drawing.Point(18, 346);
            this.nudWordSpeed.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudWordSpeed.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudWordSpeed.Name = "nudWordSpeed";
            this.nudWordSpeed.Size = new System.Drawing.Size(73, 22);
            this.nudWordSpeed.TabIndex = 123;
            this.nudWordSpeed.Value = new decimal(new int[] { 20, 0, 0, 0 });
            this.nudWordSpeed.ValueChanged += new System.EventHandler(this.nudSpeed_ValueChanged);
            // 
            // lblWordSpeed
            // 
            this.lblWordSpeed.AutoSize = true;
            this.lblWordSpeed.Location = new System.Drawing.Point(15, 329);
            this.lblWordSpeed.Name = "lblWordSpeed";
            this.lblWordSpeed.Size = new System.Drawing.Size(74, 14);
            this.lblWordSpeed.TabIndex = 122;
            this.lblWordSpeed.Text = "";
            // 
            // lblSidetone
            // 
            this.lblSidetone.AutoSize = true;
            this.lblSidetone.Location = new System.Drawing.Point(12, 278);
            this.lblSidetone.Name = "lblSidetone";
            this.lblSidetone.Size = new System.Drawing.Size(56, 14);
            this.lblSidetone.TabIndex = 121;
            this.lblSidetone.Text = "";
            // 
            // comboBoxSidetoneVolume
            // 
            this.comboBoxSidetoneVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSidetoneVolume.FormattingEnabled = true;
            this.comboBoxSidetoneVolume.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.comboBoxSidetoneVolume.Location = new System.Drawing.Point(15, 295);
            this.comboBoxSidetoneVolume.Name = "comboBoxSidetoneVolume";
            this.comboBoxSidetoneVolume.Size = new System.Drawing.Size(118, 22);
            this.comboBoxSidetoneVolume.TabIndex = 120;
            this.comboBoxSidetoneVolume.SelectedIndexChanged += new System.EventHandler(this.comboBoxSidetoneVolume_SelectedIndexChanged);
            // 
            // lblCharacters
            // 
            this.lblCharacters.AutoSize = true;
            this.lblCharacters.Location = new System.Drawing.Point(12, 14);
            this.lblCharacters.Name = "lblCharacters";
            this.lblCharacters.Size = new System.Drawing.Size(80, 14);
            this.lblCharacters.TabIndex = 1;
            this.lblCharacters.Text = "";
            // 
            // characterSelector
            // 
            this.characterSelector.BackColor = System.Drawing.Color.Gainsboro;
            this.characterSelector.Location = new System.Drawing.Point(12, 33);
            this.characterSelector.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.characterSelector.MaximumSize = new System.Drawing.Size(343, 228);
            this.characterSelector.MinimumSize = new System.Drawing.Size(343, 228);
            this.characterSelector.Name = "characterSelector";
            this.characterSelector.Size = new System.Drawing.Size(343, 228);
            this.characterSelector.TabIndex = 2;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus,
            this.lblStatusSeparator,
            this.stsStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 474);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(904, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.LightGray;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(94, 17);
            this.lblStatus.Text = "";
            // 
            // lblStatusSeparator
            // 
            this.lblStatusSeparator.Name = "lblStatusSeparator";
            this.lblStatusSeparator.Size = new System.Drawing.Size(10, 17);
            this.lblStatusSeparator.Text = "";
            // 
            // stsStatus
            // 
            this.stsStatus.Image = Properties.Resources.nofading;
            this.stsStatus.Name = "stsStatus";
            this.stsStatus.Size = new System.Drawing.Size(59, 17);
            this.stsStatus.Text = "";
            // 
            // FormCWTrainer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(904, 496);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MinimumSize = new System.Drawing.Size(920, 535);
            this.Name = "FormCWTrainer";
            this.StatisticId = 64;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormCWTrainer_FormClosing);
            this.Load += new System.EventHandler(this.FormCWTrainer_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageTraining.ResumeLayout(false);
            this.tabPageTraining.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandomWordCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRandomWordLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWhiteNoiseVolume)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPageSettings.ResumeLayout(false);
            this.tabPageSettings.PerformLayout();
            this.panelCharacterSets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTransmitSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWordSpeed)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
