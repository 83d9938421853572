/*
 * Edits the contest section of the running configuration held in ProgramStorage. On load, the
 * contest-class combo is filled from a library file, and then the stored settings are copied into
 * the controls by GetValues. SaveValue rebuilds the contest settings from the controls, sets the
 * contest mode from their validity, and always raises the config-changed event. While its handle
 * exists, the control follows storage's exchange counter through ContestExchangeCodeEvent. Each
 * handler catches exceptions and logs them to file, so a failure leaves the UI partly updated
 * instead of propagating.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using NORDABEX.Framework;
using NORDABEX.Storage;
using NORDABEX.Logger;

namespace NORDABEX.Controls.ContestControl;

/// <summary>
/// Define a user control that allows manage contest parameters.
/// </summary>
public class UCContestManager : NORDABEXControlBase
{
    #region Constructor

    /// <summary>
    /// Class constructor
    /// </summary>
    public UCContestManager()
    {
        InitializeComponent();
        // This subscription is paired with the removal in OnHandleDestroyed; without that removal,
        // storage would keep a reference to the destroyed control.
        ProgramStorage.ContestExchangeCodeEvent += OnContestExchangeCodeEvent;

        // The date part follows the current culture's short date pattern, with a fixed time
        // pattern appended; the designer sets Format to Custom, so this string is what the picker
        // shows.
        DtpContestStart.CustomFormat = @$"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {@"hh:mm:ss"}";
        DtpContestEnd.CustomFormat = @$"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {@"hh:mm:ss"}";
    }

    #endregion

    #region Overriden methods
    /// <summary>
    /// Method overriden from <see cref="OnHandleDestroyed"/>, unsubscribes the storage contest exchange code event.
    /// </summary>
    /// <param name="e">Event argument</param>
    protected override void OnHandleDestroyed(EventArgs e)
    {
        try
        {
            ProgramStorage.ContestExchangeCodeEvent -= OnContestExchangeCodeEvent;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File);
        }
        // This runs outside the try block, so the base handling still happens if unsubscribing
        // fails.
        base.OnHandleDestroyed(e);
    }
    #endregion

    #region Retail methods

    /// <summary>
    /// Define the snap line control, <see cref="LbContId"/>
    /// </summary>
    protected override Control SnapLineControl => LbContId;
    
    /// <summary>
    /// Event handler from <see cref="ProgramStorage"/>
    /// </summary>
    /// <param name="exchange">Current contest exchange</param>
    private void OnContestExchangeCodeEvent(int exchange)
    {
        try
        {
            // The counter only accepts values from 1 to 10000. An exchange of 0 or 10001 throws,
            // the exception is logged, and the previous value stays displayed.
            nudConExc.Value = exchange;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File);
        }
    }

    /// <summary>
    /// Event handler for UC load.
    /// </summary>
    /// <param name="sender">The instance containing the event data.</param>
    /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
    private void OnLoadUc(object? sender, EventArgs e)
    {
        try
        {
            string fileName = FwFile.ComposeFilename(@".\Library\ConstType.CFL");

            // These defaults stay in place if loading the dictionary throws before GetValues is
            // reached; otherwise GetValues overwrites them.
            DtpContestStart.Value = DateTime.UtcNow;
            DtpContestEnd.Value = DateTime.UtcNow.AddDays(1);

            CbContId.LoadDictionary(fileName);

            // Load the current Runtime Configuration... if any
            GetValues();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File);
        }
    }

    /// <summary>
    /// Get values from configuration
    /// </summary>
    private void GetValues()
    {
        try
        {
            CbContId.SetByValue(ProgramStorage.RunningConfig.Contest.ContestId);
            
            // DateTime.MinValue means no start date is stored, and DateTime.MaxValue below means
            // no end date. Both are replaced with current UTC times, which also keeps the pickers
            // away from values they cannot hold.
            DtpContestStart.Value = ProgramStorage.RunningConfig.Contest.ContestStartDate == DateTime.MinValue
                ? DateTime.UtcNow 
                : ProgramStorage.RunningConfig.Contest.ContestStartDate;
            DtpContestEnd.Value = ProgramStorage.RunningConfig.Contest.ContestEndDate == DateTime.MaxValue
                ? DateTime.UtcNow.AddHours(24)
                : ProgramStorage.RunningConfig.Contest.ContestEndDate;

            // Checking one radio button clears the other and fires OnCheckedChanged, so the
            // read-only states follow the stored mode.
            if (ProgramStorage.RunningConfig.Contest.ContestFixedExchange)
                RbExcFix.Checked = true;
            else
                RbExcTime.Checked = true;

            TbExcFix.Text = ProgramStorage.RunningConfig.Contest.ContestFixedValue;
            TbPre.Text = ProgramStorage.RunningConfig.Contest.ContestPrefix;
            TbSuf.Text = ProgramStorage.RunningConfig.Contest.ContestSuffix;
            // This assignment comes last, so if ContestValue is outside 1 to 10000 the exception
            // leaves every earlier field already loaded.
            nudConExc.Value = ProgramStorage.RunningConfig.Contest.ContestValue;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File);
        }
    }

    public void SaveValue()
    {
        try
        {
            // A fresh object replaces the old one, so any contest setting not assigned below falls
            // back to its default.
            ProgramStorage.RunningConfig.Contest = new BE.Configuration.ContestConfiguration();

            ProgramStorage.RunningConfig.Contest.ContestId = CbContId.GetStringValue();
            // SpecifyKind labels the picker value as UTC without converting it, matching the UTC
            // values the pickers were loaded with.
            ProgramStorage.RunningConfig.Contest.ContestStartDate = DateTime.SpecifyKind(DtpContestStart.Value, DateTimeKind.Utc);
            ProgramStorage.RunningConfig.Contest.ContestEndDate = DateTime.SpecifyKind(DtpContestEnd.Value, DateTimeKind.Utc);
            ProgramStorage.RunningConfig.Contest.ContestFixedExchange = RbExcFix.Checked;
            // Trimmed and upper-cased, so " abc " is saved as "ABC".
            ProgramStorage.RunningConfig.Contest.ContestFixedValue = TbExcFix.Text.Trim().ToUpper();
            ProgramStorage.RunningConfig.Contest.ContestPrefix = TbPre.Text.Trim().ToUpper();
            ProgramStorage.RunningConfig.Contest.ContestSuffix = TbSuf.Text.Trim().ToUpper();
            ProgramStorage.RunningConfig.Contest.ContestValue = (int) nudConExc.Value;

            // The validity result becomes the contest mode; the out reason is discarded.
            ProgramStorage.SetContestMode(ProgramStorage.RunningConfig.Contest.ValidContest(out _));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File);
        }
        finally
        {
            // This runs even after an exception. If the failure happened before SetContestMode,
            // the event carries the previous mode.
            ProgramStorage.RaiseContestConfigChangedEvent(ProgramStorage.ContestMode);
        }
    }

    /// <summary>
    /// Event handler if excnchnge mode changed
    /// </summary>
    /// <param name="sender">The instance containing the event data.</param>
    /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
    private void OnCheckedChanged(object? sender, EventArgs e)
    {
        try
        {
            // Fixed mode makes only the fixed-exchange box editable. Time mode locks it and
            // unlocks prefix, suffix and counter. Both radio buttons use this handler, so one
            // switch runs it twice with the same final result.
            TbExcFix.ReadOnly = !RbExcFix.Checked;
            TbPre.ReadOnly = RbExcFix.Checked;
            TbSuf.ReadOnly = RbExcFix.Checked;
            nudConExc.ReadOnly = RbExcFix.Checked;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.File);
        }
    }

    /// <summary>
    /// Event handler for Get contest configuration Button
    /// </summary>
    /// <param name="sender">The instance containing the event data.</param>
    /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
    private void OnBtnGetContestConfigClick(object? sender, EventArgs e) => SaveValue();

    #endregion

    #region IDisposable Support

    /// <summary>
    /// Overridden method from <see cref="IDisposable"/>.
    /// </summary>
    /// <param name="disposing">IDisposable Interface</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion
    #region Component designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.LbConEn = new System.Windows.Forms.Label();
            this.BtnGetPars = new System.Windows.Forms.Button();
            this.CbContId = new NORDABEX.Controls.UCComboBox();
            this.LbConEnV = new System.Windows.Forms.Label();
            this.TbSuf = new System.Windows.Forms.TextBox();
            this.nudConExc = new System.Windows.Forms.NumericUpDown();
            this.LbPrf = new System.Windows.Forms.Label();
            this.TbPre = new System.Windows.Forms.TextBox();
            this.TbExcFix = new System.Windows.Forms.TextBox();
            this.RbExcTime = new System.Windows.Forms.RadioButton();
            this.RbExcFix = new System.Windows.Forms.RadioButton();
            this.DtpContestEnd = new System.Windows.Forms.DateTimePicker();
            this.LbUsbId = new System.Windows.Forms.Label();
            this.DtpContestStart = new System.Windows.Forms.DateTimePicker();
            this.LbContId = new System.Windows.Forms.Label();
            this.lbValid = new System.Windows.Forms.Label();
            this.lbHelp = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudConExc)).BeginInit();
            this.SuspendLayout();
            // 
            // LbConEn
            // 
            this.LbConEn.AutoSize = true;
            this.LbConEn.Location = new System.Drawing.Point(381, 73);
            this.LbConEn.Name = "LbConEn";
            this.LbConEn.Size = new System.Drawing.Size(30, 14);
            this.LbConEn.TabIndex = 109;
            this.LbConEn.Text = @"End:";
            // 
            // BtnGetPars
            // 
            this.BtnGetPars.BackgroundImage = global::NORDABEX.Controls.Properties.Resources.tick;
            this.BtnGetPars.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.BtnGetPars.Location = new System.Drawing.Point(397, 132);
            this.BtnGetPars.Name = "BtnGetPars";
            this.BtnGetPars.Size = new System.Drawing.Size(29, 27);
            this.BtnGetPars.TabIndex = 9;
            this.BtnGetPars.UseVisualStyleBackColor = true;
            this.BtnGetPars.Click += new System.EventHandler(this.OnBtnGetContestConfigClick);
            // 
            // CbContId
            // 
            this.CbContId.AllowBlank = false;
            this.CbContId.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CbContId.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CbContId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbContId.FormattingEnabled = true;
            this.CbContId.Location = new System.Drawing.Point(82, 3);
            this.CbContId.Name = "CbContId";
            this.CbContId.Size = new System.Drawing.Size(340, 22);
            this.CbContId.TabIndex = 0;
            this.CbContId.Watermark = "";
            // 
            // LbConEnV
            // 
            this.LbConEnV.AutoSize = true;
            this.LbConEnV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LbConEnV.Location = new System.Drawing.Point(293, 118);
            this.LbConEnV.Name = "LbConEnV";
            this.LbConEnV.Size = new System.Drawing.Size(35, 14);
            this.LbConEnV.TabIndex = 107;
            this.LbConEnV.Text = @"Suffix:";
            // 
            // TbSuf
            // 
            this.TbSuf.BackColor = System.Drawing.Color.White;
            this.TbSuf.Font = new System.Drawing.Font(@"Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.TbSuf.Location = new System.Drawing.Point(296, 136);
            this.TbSuf.Name = "TbSuf";
            this.TbSuf.ReadOnly = true;
            this.TbSuf.Size = new System.Drawing.Size(94, 20);
            this.TbSuf.TabIndex = 8;
            this.TbSuf.TabStop = false;
            // 
            // nudConExc
            // 
            this.nudConExc.BackColor = System.Drawing.Color.White;
            this.nudConExc.Location = new System.Drawing.Point(213, 135);
            this.nudConExc.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudConExc.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudConExc.Name = "nudConExc";
            this.nudConExc.ReadOnly = true;
            this.nudConExc.Size = new System.Drawing.Size(76, 22);
            this.nudConExc.TabIndex = 7;
            this.nudConExc.TabStop = false;
            this.nudConExc.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // LbPrf
            // 
            this.LbPrf.AutoSize = true;
            this.LbPrf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LbPrf.Location = new System.Drawing.Point(136, 118);
            this.LbPrf.Name = "LbPrf";
            this.LbPrf.Size = new System.Drawing.Size(37, 14);
            this.LbPrf.TabIndex = 108;
            this.LbPrf.Text = @"Prefix:";
            // 
            // TbPre
            // 
            this.TbPre.BackColor = System.Drawing.Color.White;
            this.TbPre.Font = new System.Drawing.Font(@"Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.TbPre.Location = new System.Drawing.Point(140, 136);
            this.TbPre.Name = "TbPre";
            this.TbPre.ReadOnly = true;
            this.TbPre.Size = new System.Drawing.Size(66, 20);
            this.TbPre.TabIndex = 6;
            this.TbPre.TabStop = false;
            // 
            // TbExcFix
            // 
            this.TbExcFix.Font = new System.Drawing.Font(@"Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.TbExcFix.Location = new System.Drawing.Point(140, 92);
            this.TbExcFix.Name = "TbExcFix";
            this.TbExcFix.Size = new System.Drawing.Size(103, 20);
            this.TbExcFix.TabIndex = 4;
            this.TbExcFix.TabStop = false;
            // 
            // RbExcTime
            // 
            this.RbExcTime.AutoSize = true;
            this.RbExcTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RbExcTime.Location = new System.Drawing.Point(7, 136);
            this.RbExcTime.Name = "RbExcTime";
            this.RbExcTime.Size = new System.Drawing.Size(106, 18);
            this.RbExcTime.TabIndex = 5;
            this.RbExcTime.Text = @"By time calculation";
            this.RbExcTime.UseVisualStyleBackColor = true;
            this.RbExcTime.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // RbExcFix
            // 
            this.RbExcFix.AutoSize = true;
            this.RbExcFix.Checked = true;
            this.RbExcFix.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.RbExcFix.Location = new System.Drawing.Point(8, 92);
            this.RbExcFix.Name = "RbExcFix";
            this.RbExcFix.Size = new System.Drawing.Size(87, 18);
            this.RbExcFix.TabIndex = 3;
            this.RbExcFix.TabStop = true;
            this.RbExcFix.Text = @"Fixed exchange";
            this.RbExcFix.UseVisualStyleBackColor = true;
            this.RbExcFix.CheckedChanged += new System.EventHandler(this.OnCheckedChanged);
            // 
            // DtpContestEnd
            // 
            this.DtpContestEnd.CustomFormat = "";
            this.DtpContestEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpContestEnd.Location = new System.Drawing.Point(249, 48);
            this.DtpContestEnd.Name = "DtpContestEnd";
            this.DtpContestEnd.Size = new System.Drawing.Size(162, 22);
            this.DtpContestEnd.TabIndex = 2;
            // 
            // LbUsbId
            // 
            this.LbUsbId.AutoSize = true;
            this.LbUsbId.Location = new System.Drawing.Point(3, 54);
            this.LbUsbId.Name = "LbUsbId";
            this.LbUsbId.Size = new System.Drawing.Size(60, 14);
            this.LbUsbId.TabIndex = 3;
            this.LbUsbId.Text = @"Starts on:";
            // 
            // DtpContestStart
            // 
            this.DtpContestStart.CustomFormat = "";
            this.DtpContestStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtpContestStart.Location = new System.Drawing.Point(82, 48);
            this.DtpContestStart.Name = "DtpContestStart";
            this.DtpContestStart.Size = new System.Drawing.Size(161, 22);
            this.DtpContestStart.TabIndex = 1;
            // 
            // LbContId
            // 
            this.LbContId.AutoSize = true;
            this.LbContId.Location = new System.Drawing.Point(3, 6);
            this.LbContId.Name = "LbContId";
            this.LbContId.Size = new System.Drawing.Size(50, 14);
            this.LbContId.TabIndex = 1;
            this.LbContId.Text = @"Contest Class:";
            // 
            // lbValid
            // 
            this.lbValid.AutoSize = true;
            this.lbValid.Location = new System.Drawing.Point(213, 73);
            this.lbValid.Name = "lbValid";
            this.lbValid.Size = new System.Drawing.Size(30, 14);
            this.lbValid.TabIndex = 110;
            this.lbValid.Text = @"End:";
            // 
            // lbHelp
            // 
            this.lbHelp.AutoSize = true;
            this.lbHelp.Font = new System.Drawing.Font(@"Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHelp.ForeColor = System.Drawing.Color.Gray;
            this.lbHelp.Location = new System.Drawing.Point(83, 24);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new System.Drawing.Size(248, 13);
            this.lbHelp.TabIndex = 111;
            this.lbHelp.Text = @"Manage the start/end time and the exchange code assignment by application.";
            // 
            // UCContestManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CbContId);
            this.Controls.Add(this.lbHelp);
            this.Controls.Add(this.lbValid);
            this.Controls.Add(this.LbConEn);
            this.Controls.Add(this.BtnGetPars);
            this.Controls.Add(this.LbConEnV);
            this.Controls.Add(this.TbSuf);
            this.Controls.Add(this.nudConExc);
            this.Controls.Add(this.LbPrf);
            this.Controls.Add(this.TbPre);
            this.Controls.Add(this.TbExcFix);
            this.Controls.Add(this.RbExcTime);
            this.Controls.Add(this.RbExcFix);
            this.Controls.Add(this.DtpContestEnd);
            this.Controls.Add(this.LbUsbId);
            this.Controls.Add(this.DtpContestStart);
            this.Controls.Add(this.LbContId);
            this.Name = "UCContestManager";
            this.Size = new System.Drawing.Size(429, 166);
            this.Load += new System.EventHandler(this.OnLoadUc);
            ((System.ComponentModel.ISupportInitialize)(this.nudConExc)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
    }

    #endregion

    #region Controller definition

    private IContainer? components;

    #endregion

    #region Controls definition

    private Label LbConEn;
    private Button BtnGetPars;
    private Label LbConEnV;
    private TextBox TbSuf;
    /// <summary>
    /// The designer limits this counter to the range 1 to 10000, with a starting value of 1.
    /// </summary>
    private NumericUpDown nudConExc;
    private Label LbPrf;
    private TextBox TbPre;
    private TextBox TbExcFix;
    private RadioButton RbExcTime;
    private RadioButton RbExcFix;
    private DateTimePicker DtpContestEnd;
    private Label LbUsbId;
    private DateTimePicker DtpContestStart;
    private Label LbContId;
    /// <summary>
    /// The designer sets AllowBlank false and a DropDownList style, so only entries loaded from the
    /// library file can be chosen.
    /// </summary>
    private NORDABEX.Controls.UCComboBox CbContId;
    private Label lbValid;
    private Label lbHelp;

    #endregion
}
