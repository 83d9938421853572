partial class QslDownloadForm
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
        // Managed parts are released only when disposing is true; components holds the parts
        // registered with it, such as toolTip.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        // The base Form dispose runs whether or not disposing is true.
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QslDownloadForm));
        this.lb_LOTW_MyCallsign = new System.Windows.Forms.Label();
        this.txt_EqslCallsign = new System.Windows.Forms.TextBox();
        this.lbl_UpdateDateFrom = new System.Windows.Forms.Label();
        this.dt_UpdateDateFrom = new System.Windows.Forms.DateTimePicker();
        this.rb_LOTW = new System.Windows.Forms.RadioButton();
        this.rb_EQSL = new System.Windows.Forms.RadioButton();
        this.cb_OnlyOutbox = new System.Windows.Forms.CheckBox();
        this.lbl_MinConfirmationDate = new System.Windows.Forms.Label();
        this.dt_MinConfirmationDate = new System.Windows.Forms.DateTimePicker();
        this.lbl_MinQsoDate = new System.Windows.Forms.Label();
        this.dt_MinQsoDateTime = new System.Windows.Forms.DateTimePicker();
        this.progressBar1 = new System.Windows.Forms.ProgressBar();
        this.ucTimedLabel1 = new NORDABEX.Controls.UCTimedLabel();
        this.btn_SaveLog = new System.Windows.Forms.Button();
        this.lbl_ConfirmationType = new System.Windows.Forms.Label();
        this.lbl_Instructions1 = new System.Windows.Forms.Label();
        this.fifthToolButton = new System.Windows.Forms.Button();
        this.uCAdvancedListbox1 = new NORDABEX.Controls.UCAdvancedListbox();
        this.qsoTableLayout = new System.Windows.Forms.TableLayoutPanel();
        this.btn_SearchAdif = new System.Windows.Forms.Button();
        this.cb_OldestData = new System.Windows.Forms.CheckBox();
        this.cb_IncludeCBS = new System.Windows.Forms.CheckBox();
        this.cb_ConfirmedOnly = new System.Windows.Forms.CheckBox();
        this.lbl_DateQsl = new System.Windows.Forms.Label();
        this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.bandCaptionLabel = new System.Windows.Forms.Label();
        this.qsoTableLayout.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
        this.SuspendLayout();
        // 
        // lb_LOTW_MyCallsign
        // 
        this.lb_LOTW_MyCallsign.AllowDrop = true;
        this.lb_LOTW_MyCallsign.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lb_LOTW_MyCallsign.AutoSize = true;
        this.lb_LOTW_MyCallsign.Location = new System.Drawing.Point(590, 111);
        this.lb_LOTW_MyCallsign.Name = "lb_LOTW_MyCallsign";
        this.lb_LOTW_MyCallsign.Size = new System.Drawing.Size(97, 14);
        this.lb_LOTW_MyCallsign.TabIndex = 18;
        this.lb_LOTW_MyCallsign.Text = "My callsign";
        // 
        // txt_EqslCallsign
        // 
        this.txt_EqslCallsign.AllowDrop = true;
        this.txt_EqslCallsign.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txt_EqslCallsign.Enabled = false;
        this.txt_EqslCallsign.Location = new System.Drawing.Point(693, 107);
        this.txt_EqslCallsign.Name = "txt_EqslCallsign";
        this.txt_EqslCallsign.Size = new System.Drawing.Size(61, 22);
        this.txt_EqslCallsign.TabIndex = 17;
        // 
        // lbl_UpdateDateFrom
        // 
        this.lbl_UpdateDateFrom.AllowDrop = true;
        this.lbl_UpdateDateFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lbl_UpdateDateFrom.AutoSize = true;
        this.lbl_UpdateDateFrom.Location = new System.Drawing.Point(259, 111);
        this.lbl_UpdateDateFrom.Name = "lbl_UpdateDateFrom";
        this.lbl_UpdateDateFrom.Size = new System.Drawing.Size(87, 14);
        this.lbl_UpdateDateFrom.TabIndex = 16;
        this.lbl_UpdateDateFrom.Text = "Last Update Date";
        // 
        // dt_UpdateDateFrom
        // 
        this.dt_UpdateDateFrom.AllowDrop = true;
        this.dt_UpdateDateFrom.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.dt_UpdateDateFrom.Checked = false;
        this.dt_UpdateDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dt_UpdateDateFrom.Location = new System.Drawing.Point(352, 107);
        this.dt_UpdateDateFrom.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
        this.dt_UpdateDateFrom.Name = "dt_UpdateDateFrom";
        this.dt_UpdateDateFrom.Size = new System.Drawing.Size(125, 22);
        this.dt_UpdateDateFrom.TabIndex = 15;
        // 
        // rb_LOTW
        // 
        this.rb_LOTW.AllowDrop = true;
        this.rb_LOTW.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.rb_LOTW.AutoSize = true;
        this.rb_LOTW.Checked = true;
        this.qsoTableLayout.SetColumnSpan(this.rb_LOTW, 2);
        this.rb_LOTW.Enabled = false;
        this.rb_LOTW.Location = new System.Drawing.Point(259, 59);
        this.rb_LOTW.Name = "rb_LOTW";
        this.rb_LOTW.Size = new System.Drawing.Size(104, 18);
        this.rb_LOTW.TabIndex = 14;
        this.rb_LOTW.TabStop = true;
        this.rb_LOTW.Text = "Use LoTW";
        this.rb_LOTW.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rb_LOTW.UseVisualStyleBackColor = true;
        this.rb_LOTW.CheckedChanged += new System.EventHandler(this.ckb_MaxDateTime_CheckedChanged);
        // 
        // rb_EQSL
        // 
        this.rb_EQSL.AllowDrop = true;
        this.rb_EQSL.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.rb_EQSL.AutoSize = true;
        this.qsoTableLayout.SetColumnSpan(this.rb_EQSL, 2);
        this.rb_EQSL.Enabled = false;
        this.rb_EQSL.Location = new System.Drawing.Point(3, 59);
        this.rb_EQSL.Name = "rb_EQSL";
        this.rb_EQSL.Size = new System.Drawing.Size(86, 18);
        this.rb_EQSL.TabIndex = 13;
        this.rb_EQSL.Text = "Use eQSL.cc";
        this.rb_EQSL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.rb_EQSL.UseVisualStyleBackColor = true;
        this.rb_EQSL.CheckedChanged += new System.EventHandler(this.ckb_MaxDateTime_CheckedChanged);
        // 
        // cb_OnlyOutbox
        // 
        this.cb_OnlyOutbox.AllowDrop = true;
        this.cb_OnlyOutbox.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cb_OnlyOutbox.AutoSize = true;
        this.qsoTableLayout.SetColumnSpan(this.cb_OnlyOutbox, 2);
        this.cb_OnlyOutbox.Location = new System.Drawing.Point(259, 138);
        this.cb_OnlyOutbox.Name = "cb_OnlyOutbox";
        this.cb_OnlyOutbox.Size = new System.Drawing.Size(112, 18);
        this.cb_OnlyOutbox.TabIndex = 12;
        this.cb_OnlyOutbox.Text = "Confirm only unanswered";
        this.cb_OnlyOutbox.UseVisualStyleBackColor = true;
        // 
        // lbl_MinConfirmationDate
        // 
        this.lbl_MinConfirmationDate.AllowDrop = true;
        this.lbl_MinConfirmationDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lbl_MinConfirmationDate.AutoSize = true;
        this.lbl_MinConfirmationDate.Location = new System.Drawing.Point(3, 140);
        this.lbl_MinConfirmationDate.Name = "lbl_MinConfirmationDate";
        this.lbl_MinConfirmationDate.Size = new System.Drawing.Size(48, 14);
        this.lbl_MinConfirmationDate.TabIndex = 11;
        this.lbl_MinConfirmationDate.Text = "Min. Confirm. date";
        // 
        // dt_MinConfirmationDate
        // 
        this.dt_MinConfirmationDate.AllowDrop = true;
        this.dt_MinConfirmationDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.dt_MinConfirmationDate.Checked = false;
        this.dt_MinConfirmationDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dt_MinConfirmationDate.Location = new System.Drawing.Point(121, 136);
        this.dt_MinConfirmationDate.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
        this.dt_MinConfirmationDate.Name = "dt_MinConfirmationDate";
        this.dt_MinConfirmationDate.ShowCheckBox = true;
        this.dt_MinConfirmationDate.Size = new System.Drawing.Size(132, 22);
        this.dt_MinConfirmationDate.TabIndex = 10;
        // 
        // lbl_MinQsoDate
        // 
        this.lbl_MinQsoDate.AllowDrop = true;
        this.lbl_MinQsoDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lbl_MinQsoDate.AutoSize = true;
        this.lbl_MinQsoDate.Location = new System.Drawing.Point(3, 111);
        this.lbl_MinQsoDate.Name = "lbl_MinQsoDate";
        this.lbl_MinQsoDate.Size = new System.Drawing.Size(61, 14);
        this.lbl_MinQsoDate.TabIndex = 9;
        this.lbl_MinQsoDate.Text = "Min. date";
        // 
        // dt_MinQsoDateTime
        // 
        this.dt_MinQsoDateTime.AllowDrop = true;
        this.dt_MinQsoDateTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.dt_MinQsoDateTime.Checked = false;
        this.dt_MinQsoDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        this.dt_MinQsoDateTime.Location = new System.Drawing.Point(121, 107);
        this.dt_MinQsoDateTime.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
        this.dt_MinQsoDateTime.Name = "dt_MinQsoDateTime";
        this.dt_MinQsoDateTime.ShowCheckBox = true;
        this.dt_MinQsoDateTime.Size = new System.Drawing.Size(132, 22);
        this.dt_MinQsoDateTime.TabIndex = 8;
        // 
        // progressBar1
        // 
        this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.qsoTableLayout.SetColumnSpan(this.progressBar1, 4);
        this.progressBar1.Location = new System.Drawing.Point(259, 15);
        this.progressBar1.Name = "progressBar1";
        this.progressBar1.Size = new System.Drawing.Size(388, 25);
        this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        this.progressBar1.TabIndex = 7;
        // 
        // ucTimedLabel1
        // 
        this.ucTimedLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.ucTimedLabel1.AutoSize = true;
        this.ucTimedLabel1.BackColor = System.Drawing.Color.Transparent;
        this.qsoTableLayout.SetColumnSpan(this.ucTimedLabel1, 3);
        this.ucTimedLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
        this.ucTimedLabel1.ForeColor = System.Drawing.Color.Transparent;
        this.ucTimedLabel1.Location = new System.Drawing.Point(3, 85);
        this.ucTimedLabel1.Name = "ucTimedLabel1";
        this.ucTimedLabel1.Size = new System.Drawing.Size(11, 13);
        this.ucTimedLabel1.TabIndex = 5;
        this.ucTimedLabel1.Text = "-";
        this.ucTimedLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // btn_SaveLog
        // 
        this.btn_SaveLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btn_SaveLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        this.btn_SaveLog.BackgroundImage = ((System.Drawing.Image)(LocalizedResources.GetBitmap36()));
        this.btn_SaveLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.btn_SaveLog.Location = new System.Drawing.Point(869, 3);
        this.btn_SaveLog.Name = "btn_SaveLog";
        this.btn_SaveLog.Size = new System.Drawing.Size(54, 50);
        this.btn_SaveLog.TabIndex = 2;
        this.btn_SaveLog.UseVisualStyleBackColor = false;
        this.btn_SaveLog.Click += new System.EventHandler(this.btn_refresh_Click);
        // 
        // lbl_ConfirmationType
        // 
        this.lbl_ConfirmationType.AllowDrop = true;
        this.lbl_ConfirmationType.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lbl_ConfirmationType.AutoSize = true;
        this.lbl_ConfirmationType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lbl_ConfirmationType.Location = new System.Drawing.Point(121, 20);
        this.lbl_ConfirmationType.Name = "lbl_ConfirmationType";
        this.lbl_ConfirmationType.Size = new System.Drawing.Size(13, 16);
        this.lbl_ConfirmationType.TabIndex = 1;
        this.lbl_ConfirmationType.Text = "-";
        // 
        // lbl_Instructions1
        // 
        this.lbl_Instructions1.AllowDrop = true;
        this.lbl_Instructions1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lbl_Instructions1.AutoSize = true;
        this.lbl_Instructions1.Location = new System.Drawing.Point(3, 21);
        this.lbl_Instructions1.Name = "lbl_Instructions1";
        this.lbl_Instructions1.Size = new System.Drawing.Size(112, 14);
        this.lbl_Instructions1.TabIndex = 0;
        this.lbl_Instructions1.Text = "Instructions";
        // 
        // fifthToolButton
        // 
        this.fifthToolButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.fifthToolButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
        this.fifthToolButton.BackgroundImage = ((System.Drawing.Image)(LocalizedResources.GetStopFileBitmap()));
        this.fifthToolButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.fifthToolButton.Enabled = false;
        this.fifthToolButton.Location = new System.Drawing.Point(809, 3);
        this.fifthToolButton.Name = "btn_StopHamLog";
        this.fifthToolButton.Size = new System.Drawing.Size(54, 50);
        this.fifthToolButton.TabIndex = 6;
        this.fifthToolButton.UseVisualStyleBackColor = false;
        this.fifthToolButton.Visible = false;
        this.fifthToolButton.Click += new System.EventHandler(this.btn_StopHamLog_Click);
        // 
        // uCAdvancedListbox1
        // 
        this.uCAdvancedListbox1.AddDateInfo = false;
        this.uCAdvancedListbox1.AddTimeInfo = true;
        this.uCAdvancedListbox1.AllowClean = true;
        this.uCAdvancedListbox1.AllowLock = false;
        this.qsoTableLayout.SetColumnSpan(this.uCAdvancedListbox1, 8);
        this.uCAdvancedListbox1.DisplayBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(59)))), ((int)(((byte)(59)))), ((int)(((byte)(59)))));
        this.uCAdvancedListbox1.DisplayForeColor = System.Drawing.Color.White;
        this.uCAdvancedListbox1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.uCAdvancedListbox1.Font = new System.Drawing.Font("Microsoft Tai Le", 9F);
        this.uCAdvancedListbox1.ListboxName = "uCAdvancedListbox1";
        this.uCAdvancedListbox1.Location = new System.Drawing.Point(4, 165);
        this.uCAdvancedListbox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.uCAdvancedListbox1.MaxRows = 0;
        this.uCAdvancedListbox1.Name = "uCAdvancedListbox1";
        this.uCAdvancedListbox1.SaveOnLog = NORDABEX.Logger.LogWriter.Level.FastFile;
        this.uCAdvancedListbox1.Size = new System.Drawing.Size(918, 318);
        this.uCAdvancedListbox1.TabIndex = 0;
        // 
        // qsoTableLayout
        // 
        this.qsoTableLayout.ColumnCount = 8;
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.Controls.Add(this.uCAdvancedListbox1, 0, 5);
        this.qsoTableLayout.Controls.Add(this.cb_OnlyOutbox, 2, 4);
        this.qsoTableLayout.Controls.Add(this.dt_MinConfirmationDate, 1, 4);
        this.qsoTableLayout.Controls.Add(this.lbl_MinConfirmationDate, 0, 4);
        this.qsoTableLayout.Controls.Add(this.lb_LOTW_MyCallsign, 4, 3);
        this.qsoTableLayout.Controls.Add(this.lbl_Instructions1, 0, 0);
        this.qsoTableLayout.Controls.Add(this.lbl_ConfirmationType, 1, 0);
        this.qsoTableLayout.Controls.Add(this.dt_UpdateDateFrom, 3, 3);
        this.qsoTableLayout.Controls.Add(this.lbl_UpdateDateFrom, 2, 3);
        this.qsoTableLayout.Controls.Add(this.progressBar1, 2, 0);
        this.qsoTableLayout.Controls.Add(this.btn_SaveLog, 7, 0);
        this.qsoTableLayout.Controls.Add(this.rb_LOTW, 2, 1);
        this.qsoTableLayout.Controls.Add(this.fifthToolButton, 6, 0);
        this.qsoTableLayout.Controls.Add(this.rb_EQSL, 0, 1);
        this.qsoTableLayout.Controls.Add(this.dt_MinQsoDateTime, 1, 3);
        this.qsoTableLayout.Controls.Add(this.lbl_MinQsoDate, 0, 3);
        this.qsoTableLayout.Controls.Add(this.cb_IncludeCBS, 4, 2);
        this.qsoTableLayout.Controls.Add(this.cb_ConfirmedOnly, 4, 1);
        this.qsoTableLayout.Controls.Add(this.txt_EqslCallsign, 5, 3);
        this.qsoTableLayout.Controls.Add(this.ucTimedLabel1, 0, 2);
        this.qsoTableLayout.Controls.Add(this.lbl_DateQsl, 4, 4);
        this.qsoTableLayout.Controls.Add(this.numericUpDown1, 5, 4);
        this.qsoTableLayout.Controls.Add(this.cb_OldestData, 5, 1);
        this.qsoTableLayout.Controls.Add(this.bandCaptionLabel, 6, 4);
        this.qsoTableLayout.Controls.Add(this.btn_SearchAdif, 7, 4);
        this.qsoTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.qsoTableLayout.Location = new System.Drawing.Point(0, 0);
        this.qsoTableLayout.Name = "tableLayoutPanel1";
        this.qsoTableLayout.RowCount = 6;
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.qsoTableLayout.Size = new System.Drawing.Size(926, 486);
        this.qsoTableLayout.TabIndex = 1;
        // 
        // btn_SearchAdif
        // 
        this.btn_SearchAdif.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.btn_SearchAdif.BackgroundImage = ((System.Drawing.Image)(LocalizedResources.GetBitmap103()));
        this.btn_SearchAdif.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.btn_SearchAdif.Enabled = false;
        this.btn_SearchAdif.Location = new System.Drawing.Point(869, 136);
        this.btn_SearchAdif.Name = "btn_SearchAdif";
        this.btn_SearchAdif.Size = new System.Drawing.Size(21, 21);
        this.btn_SearchAdif.TabIndex = 20;
        this.toolTip.SetToolTip(this.btn_SearchAdif, StringLookup.GetString(-1050721091));
        this.btn_SearchAdif.UseVisualStyleBackColor = true;
        this.btn_SearchAdif.Click += new System.EventHandler(this.btn_SearchAdif_Click);
        // 
        // cb_OldestData
        // 
        this.cb_OldestData.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cb_OldestData.AutoSize = true;
        this.qsoTableLayout.SetColumnSpan(this.cb_OldestData, 3);
        this.cb_OldestData.Location = new System.Drawing.Point(693, 59);
        this.cb_OldestData.Name = "cb_OldestData";
        this.cb_OldestData.Size = new System.Drawing.Size(172, 18);
        this.cb_OldestData.TabIndex = 21;
        this.cb_OldestData.Text = "QSLs without received QSLr";
        this.cb_OldestData.UseVisualStyleBackColor = true;
        // 
        // cb_IncludeCBS
        // 
        this.cb_IncludeCBS.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cb_IncludeCBS.AutoSize = true;
        this.cb_IncludeCBS.Enabled = false;
        this.cb_IncludeCBS.Location = new System.Drawing.Point(483, 83);
        this.cb_IncludeCBS.Name = "cb_IncludeCBS";
        this.cb_IncludeCBS.Size = new System.Drawing.Size(201, 18);
        this.cb_IncludeCBS.TabIndex = 19;
        this.cb_IncludeCBS.Text = "Include CBS Confirmations";
        this.cb_IncludeCBS.UseVisualStyleBackColor = true;
        this.cb_IncludeCBS.CheckedChanged += new System.EventHandler(this.cb_IncludeCBS_CheckedChanged);
        // 
        // cb_ConfirmedOnly
        // 
        this.cb_ConfirmedOnly.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.cb_ConfirmedOnly.AutoSize = true;
        this.cb_ConfirmedOnly.Checked = true;
        this.cb_ConfirmedOnly.CheckState = System.Windows.Forms.CheckState.Checked;
        this.cb_ConfirmedOnly.Enabled = false;
        this.cb_ConfirmedOnly.Location = new System.Drawing.Point(483, 59);
        this.cb_ConfirmedOnly.Name = "cb_ConfirmedOnly";
        this.cb_ConfirmedOnly.Size = new System.Drawing.Size(204, 18);
        this.cb_ConfirmedOnly.TabIndex = 22;
        this.cb_ConfirmedOnly.Text = "QSLS and QSLR";
        this.cb_ConfirmedOnly.UseVisualStyleBackColor = true;
        this.cb_ConfirmedOnly.CheckedChanged += new System.EventHandler(this.cb_ConfirmedOnly_CheckedChanged);
        // 
        // lbl_DateQsl
        // 
        this.lbl_DateQsl.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.lbl_DateQsl.AutoSize = true;
        this.lbl_DateQsl.Location = new System.Drawing.Point(585, 140);
        this.lbl_DateQsl.Name = "lbl_DateQsl";
        this.lbl_DateQsl.Size = new System.Drawing.Size(102, 14);
        this.lbl_DateQsl.TabIndex = 23;
        this.lbl_DateQsl.Text = "Download QSLS above this date";
        this.lbl_DateQsl.Visible = false;
        // 
        // numericUpDown1
        // 
        this.numericUpDown1.Location = new System.Drawing.Point(693, 135);
        this.numericUpDown1.Name = "numericUpDown1";
        this.numericUpDown1.Size = new System.Drawing.Size(55, 22);
        this.numericUpDown1.TabIndex = 24;
        this.numericUpDown1.Visible = false;
        // 
        // bandCaptionLabel
        // 
        this.bandCaptionLabel.Location = new System.Drawing.Point(808, 132);
        this.bandCaptionLabel.Name = "bandCaptionLabel";
        this.bandCaptionLabel.Size = new System.Drawing.Size(55, 30);
        this.bandCaptionLabel.TabIndex = 25;
        this.bandCaptionLabel.Text = StringLookup.GetString(-1050720375);
        this.bandCaptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // QslDownloadForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(926, 486);
        this.Controls.Add(this.qsoTableLayout);
        this.Font = new System.Drawing.Font("Microsoft Tai Le", 9F);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MinimumSize = new System.Drawing.Size(942, 525);
        this.Name = "UQsoDownloader";
        this.StatisticId = 3;
        this.Text = "Confirmation Downlad";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EQSLDownloader_FormClosing);
        this.Load += new System.EventHandler(this.Load_EQSLDownloader);
        this.qsoTableLayout.ResumeLayout(false);
        this.qsoTableLayout.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.Label lbl_ConfirmationType;
    private System.Windows.Forms.Label lbl_Instructions1;
    private NORDABEX.Controls.UCAdvancedListbox uCAdvancedListbox1;
    /// <summary>
    /// Starts a download session through btn_refresh_Click, and is hidden and disabled while a
    /// session runs.
    /// </summary>
    private System.Windows.Forms.Button btn_SaveLog;
    private NORDABEX.Controls.UCTimedLabel ucTimedLabel1;
    /// <summary>
    /// The designer names this btn_StopHamLog and wires it to the stop handler; it stays hidden and
    /// disabled until a download session starts.
    /// </summary>
    private System.Windows.Forms.Button fifthToolButton;
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.CheckBox cb_OnlyOutbox;
    private System.Windows.Forms.Label lbl_MinConfirmationDate;
    private System.Windows.Forms.DateTimePicker dt_MinConfirmationDate;
    private System.Windows.Forms.Label lbl_MinQsoDate;
    private System.Windows.Forms.DateTimePicker dt_MinQsoDateTime;
    private System.Windows.Forms.Label lbl_UpdateDateFrom;
    private System.Windows.Forms.DateTimePicker dt_UpdateDateFrom;
    /// <summary>
    /// When checked, DownloadFile runs in update-date mode; when rb_EQSL is checked it uses the
    /// minimum-date filters instead.
    /// </summary>
    private System.Windows.Forms.RadioButton rb_LOTW;
    private System.Windows.Forms.RadioButton rb_EQSL;
    private System.Windows.Forms.Label lb_LOTW_MyCallsign;
    private System.Windows.Forms.TextBox txt_EqslCallsign;
    private System.Windows.Forms.TableLayoutPanel qsoTableLayout;
    private System.Windows.Forms.CheckBox cb_IncludeCBS;
    private System.Windows.Forms.Button btn_SearchAdif;
    private System.Windows.Forms.ToolTip toolTip;
    private System.Windows.Forms.CheckBox cb_OldestData;
    private System.Windows.Forms.CheckBox cb_ConfirmedOnly;
    private System.Windows.Forms.Label lbl_DateQsl;
    /// <summary>
    /// Visible only while cb_IncludeCBS is ticked, and its value reaches the LoTW download only
    /// while visible.
    /// </summary>
    private System.Windows.Forms.NumericUpDown numericUpDown1;
    private System.Windows.Forms.Label bandCaptionLabel;
}
