/*
 * Imports an ADIF log file into the open log database from a Windows Forms dialog. Browse picks
 * the file and reveals the load button. Loading checks the file, the open database and, when
 * cleaning is requested, the typed callsign. It then counts records by splitting on "<eor>", sizes
 * the three progress bars, and runs backup, import, optional DeleteAll and SaveLog on a background
 * task. The database WorkedEvent, subscribed on Load and removed on closing, advances the record
 * bar; the AdifManagement WorkedEvent, subscribed per load, feeds the lines-read and processed
 * bars. The shared CancellationTokenSource is replaced on each load and cancelled by the abort
 * button or on closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Storage;
using System.Threading;

/// <summary>
/// Form for importing an ADIF Log
/// </summary>
public sealed class AdifImportForm : NORDABEXFormBase
{
    #region Private members
    /// <summary>
    /// Indicates whether a process is running
    /// </summary>
    private bool _processRunning = false;

    /// <summary>
    /// Designer components
    /// </summary>
    private IContainer components;

    private Button btnFindAdif;
    private TextBox txtAdifLog;
    private UCAdvancedListbox lvOutputProcessLog;
    private ProgressBar pbRecordConv;
    private ProgressBar pbLinesRead;
    private Label lblRecordConv;
    private Label lblLinesRead;
    private CheckBox cbDeleteDB;
    private UCText tbAdifLogCallsign;
    /// <summary>
    /// Shown only while a load runs; the finally block of the load handler hides it again.
    /// </summary>
    private Button btnAbortDownload;
    private ToolTip toolTip;
    /// <summary>
    /// Despite its name, this button is labelled "Load Log" and wired to btnLoadLog_Click; it
    /// starts hidden and appears once a file is chosen.
    /// </summary>
    private Button btnRemoveLog;
    private Label tbLinesRead;
    private Label lblSeconds;
    /// <summary>
    /// Its value is passed to SaveLog as the slice size; the designer caps it at 3600 and leaves
    /// the minimum at the control default of 0.
    /// </summary>
    private NumericUpDown nuSliceQ;
    private Label lblSliceQ;
    private TableLayoutPanel tlpMain;
    private Label lblInfo;
    /// <summary>
    /// The first character of the selected item's text is parsed as the header mode (1, 2 or 3)
    /// when a load starts.
    /// </summary>
    private ComboBox cbHeaderYesNo;
    private Label tbTotalProcessed;
    private Label lblTotalProcessed;
    private ProgressBar pbTotalProcessed;
    private UCHint ucHint;
    private GroupBox gbAwardSearch;
    private RadioButton rbAwardNone;
    private RadioButton rbAwardQuick;
    private RadioButton rbAwardFull;

    /// <summary>
    /// Cancellation token
    /// </summary>        
    private CancellationTokenSource _cancelToken = new CancellationTokenSource();
    #endregion Private members

    #region Constructors
    /// <summary>
    /// Constructor
    /// </summary>
    public AdifImportForm()
    {
        // Initialize component
        InitializeComponent();
    }
    #endregion Constructors

    #region Private methods
    /// <summary>
    /// Form Load event
    /// </summary>
    private void GetAdifLog_Load(object sender, EventArgs e)
    {
        // The database handler is attached here and must be detached in FormClosing, or the
        // database would keep calling into a closed form.
        try
        {
            // Event Handlers
            if (DatabaseManagement.CurrentDatabase != null)
            {
                DatabaseManagement.CurrentDatabase.WorkedEvent += DbWorkedEvent;
            }

            // Default to No Header
            this.cbHeaderYesNo.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Searching button click
    /// </summary>
    private void btnFindAdif_Click(object sender, EventArgs e)
    {
        try
        {
            // The first filter (*.adi) is the one selected by default when the dialog opens.
            OpenFileDialog ofd = new OpenFileDialog() { Filter = "ADIF log (*.adi)|*.adi|Text file (*.txt)|*.txt|All Adif files (*.adif)|*.adif|All files (*.*)|*.*" };
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.txtAdifLog.Text = ofd.FileName;
                this.btnRemoveLog.Visible = true;
            }
            else
            {
                // Cancelling the dialog hides the load button but leaves any earlier path in the
                // text box.
                this.btnRemoveLog.Visible = false;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Worked Before Event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DbWorkedEvent(object sender, WorkedEventClass e)
    {
        // Events can arrive from a background thread after the form is closed; Invoke on a
        // disposed form or one without a handle would throw.
        if (this.IsDisposed || !this.IsHandleCreated) return;

        try
        {
            // Invoke runs the update on the UI thread and blocks the raising thread until it
            // finishes.
            this.Invoke(new EventHandler((snd, evt) =>
            {
                try
                {
                    // Processed record
                    if (this.pbRecordConv.Value < this.pbRecordConv.Maximum)
                    {
                        // The maximum comes from the "<eor>" count, so the bar stops there instead
                        // of throwing if more events arrive than that count.
                        this.pbRecordConv.Value++;
                    }
                }
                finally
                {
                    // In finally so the message is still listed even if the progress update fails.
                    this.lvOutputProcessLog.AddRow(e.Message);
                }
            }));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Worked Event Yield
    /// </summary>
    /// <param name="processed"></param>
    /// <param name="message"></param>
    private void DbWorkedEventYield(int processed, string message)
    {
        if (this.IsDisposed || !this.IsHandleCreated) return;

        try
        {
            this.Invoke(new EventHandler((snd, evt) =>
            {
                // "T" is a marker: the number is then the processed total rather than lines read.
                // For example (120, "T") sets the processed bar and label to 120 and adds no log
                // row.
                if (message != "T")
                {
                    // Lines read
                    if (processed >= this.pbLinesRead.Minimum && processed <= this.pbLinesRead.Maximum)
                    {
                        this.pbLinesRead.Value = processed;
                    }
                    this.tbLinesRead.Text = processed.ToString();
                    this.lvOutputProcessLog.AddRow(message);
                }
                else
                {
                    // Total to process
                    if (processed >= this.pbTotalProcessed.Minimum && processed <= this.pbTotalProcessed.Maximum)
                    {
                        this.pbTotalProcessed.Value = processed;
                    }
                    this.tbTotalProcessed.Text = processed.ToString();
                }
            }));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Form Closing event
    /// </summary>
    private void GetAdifLog_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            if (_processRunning)
            {
                // e.Cancel stays false in all three branches, so the form closes whatever is
                // chosen; No and Cancel cancel the token, Yes leaves it running.
                switch (MessageBox.Show("Job in progress, abort?", "Are you sure?", MessageBoxButtons.YesNoCancel))
                {
                    case DialogResult.Cancel:
                        _cancelToken.Cancel();
                        e.Cancel = false;
                        break;
                    case DialogResult.Yes:
                        // Do nothing
                        break;
                    case DialogResult.No:
                        _cancelToken.Cancel();
                        break;
                }
            }

            // Clean Event Handlers
            if (DatabaseManagement.CurrentDatabase != null)
            {
                // Runs whether or not a job was running, pairing with the subscription in the Load
                // handler.
                DatabaseManagement.CurrentDatabase.WorkedEvent -= DbWorkedEvent;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Checkbox Change event
    /// </summary>
    private void cbDeleteDB_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // Unchecking needs no confirmation; the finally block still hides the callsign box.
            if (!this.cbDeleteDB.Checked) return;
            if (MessageBox.Show("Are you sure you want to clean the QSOz?" + Environment.NewLine +
                "Doing so all the confirmations already downloaded will be erased." + Environment.NewLine +
                "Anyway, the process will do a backup first.", "Are you sure?", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
            {
                // Setting Checked to false raises this event again, which then leaves through the
                // early return above.
                this.cbDeleteDB.Checked = false;
                this.tbAdifLogCallsign.Visible = false;
                return;
            }

            this.tbAdifLogCallsign.Visible = true;
        }
        finally
        {
            // Keeps the callsign box visible exactly when the checkbox is checked, on every path.
            this.tbAdifLogCallsign.Visible = this.cbDeleteDB.Checked;
        }
    }

    /// <summary>
    /// Abort the download log process
    /// </summary>
    private void btnAbortDownload_Click(object sender, EventArgs e)
    {
        // Cancels only the source created for the current load; the next load replaces it with a
        // fresh one.
        this._cancelToken.Cancel();
    }

    /// <summary>
    /// Load the log
    /// </summary>
    private async void btnLoadLog_Click(object sender, EventArgs e)
    {
        // Read Confirmations file
        NORDABEX.BE.Contact.Log po = null;

        try
        {
            this.tbLinesRead.Text = string.Empty;
            this.tbTotalProcessed.Text = string.Empty;

            ///
            /// Validations
            /// 

            #region Main Validations
            // Check
            if (string.IsNullOrEmpty(this.txtAdifLog.Text) || !System.IO.File.Exists(this.txtAdifLog.Text))
            {
                MessageBox.Show("You need to select a valid ADIF Log before proceed", "Load Log", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (!ProgramStorage.DbConnected || DatabaseManagement.CurrentDatabase == null)
            {
                MessageBox.Show("You must open a log book first, before load a log", "Confirmations", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Check to Delete and not enough rights
            if (ProgramStorage.RunningConfig != null && this.cbDeleteDB.Checked && this.tbAdifLogCallsign.Text.Trim().ToUpper() != ProgramStorage.RunningConfig.StationCallsign.Trim().ToUpper())
            {
                MessageBox.Show("I am sorry, you don't have enough rights to erase the log." + Environment.NewLine + "The QSOz was not removed.", "Load Log", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion Main Validations
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }

        // Created outside the try so the finally block can detach the progress handler.
        AdifManagement awm = new AdifManagement();

        try
        {
            this.Cursor = Cursors.WaitCursor;
            // A fresh source per run, so a cancellation from an earlier load does not stop this
            // one at once.
            this._cancelToken = new CancellationTokenSource();
            this._processRunning = true;

            this.btnAbortDownload.Visible = true;

            LogWriter.Write("Loading " + this.txtAdifLog.Text, true, "AdifImport");

            awm.WorkedEvent += DbWorkedEventYield;
            var st = FwFile.LoadFile(this.txtAdifLog.Text);
            int total = 0;
            // The number of pieces from splitting on "<eor>" becomes the maximum of all three
            // progress bars.
            total = st.LowMemSplit("<eor>").Count();
            this.pbLinesRead.Maximum = total;
            this.pbTotalProcessed.Maximum = total;
            this.pbRecordConv.Maximum = total;

            // Values are reset only after the maxima are set, so zero is always in range.
            this.pbLinesRead.Value = 0;
            this.pbRecordConv.Value = 0;
            this.pbTotalProcessed.Value = 0;
            this.lvOutputProcessLog.Clear();

            po = new NORDABEX.BE.Contact.Log();

            LogWriter.Write("Delete database " + this.cbDeleteDB.Checked.ToString(), false, string.Empty);

            // Header Yes, No, Force
            int headerYesNo = int.Parse(this.cbHeaderYesNo.Text.Substring(0, 1));

            // Run the import process
            await Task.Run(async () =>
            {
                // Backup
                if (this.cbDeleteDB.Checked)
                {
                    this.lvOutputProcessLog.AddRow("Backup please wait...");
                    // A failed backup returns from the background lambda only; nothing is imported
                    // or deleted.
                    if (!new BackupManagement().Backup())
                    {
                        MessageBox.Show("The backup failed, the log was not loaded.", "Are you sure?", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    this.lvOutputProcessLog.AddRow("Backup completed.");
                }

                // Reading file
                this.lvOutputProcessLog.AddRow("Reading the ADIF file...");
                // The radio buttons share one group box, so at most one of Full or Quick is
                // checked; with neither, None is kept.
                AwardSearchEnum awardSearch = AwardSearchEnum.None;
                if (this.rbAwardFull.Checked)
                {
                    awardSearch = AwardSearchEnum.Full;
                }
                if (this.rbAwardQuick.Checked)
                {
                    awardSearch = AwardSearchEnum.Quick;
                }

                // Mode 1 ("No header") falls to the default branch and imports with
                // CheckEnum.ErrorContinue; modes 2 and 3 both use CheckEnum.None.
                switch (headerYesNo)
                {
                    case 2:
                        po = await awm.ImportAdifAsync(st, CheckEnum.None, _cancelToken.Token, awardSearch, false);
                        break;
                    case 3:
                        po = await awm.ImportAdifAsync(st, CheckEnum.None, _cancelToken.Token, awardSearch, false);
                        break;
                    default:
                        po = await awm.ImportAdifAsync(st, CheckEnum.ErrorContinue, _cancelToken.Token, awardSearch, false);
                        break;
                }

                this.lvOutputProcessLog.AddRow("File read.");
                if (this.cbDeleteDB.Checked)
                {
                    // Existing rows are deleted only after the file has been read and only if no
                    // cancellation was requested, so an aborted read keeps the old data.
                    if (!_cancelToken.Token.IsCancellationRequested)
                    {
                        this.lvOutputProcessLog.AddRow("Start the clean of the Confirmations table.");
                        LogWriter.Write("Clean Log", false, string.Empty);
                        DatabaseManagement.CurrentDatabase.DeleteAll();
                        this.lvOutputProcessLog.AddRow("Finished clean the Worked before table");
                    }
                }

                if (!_cancelToken.Token.IsCancellationRequested)
                {
                    this.lvOutputProcessLog.AddRow("Start saving the log in the QSOz.");
                    LogWriter.Write("Read Log / Save to QSOz", false, string.Empty);
                    // Saves the parsed log in slices of the size set in nuSliceQ, passing the same
                    // token so the save can also be cancelled.
                    DatabaseManagement.CurrentDatabase.SaveLog(po, _cancelToken.Token, (int)this.nuSliceQ.Value);
                    this.lvOutputProcessLog.AddRow("Concluded the Log process.");
                }

                // Reports "Operation Aborted" if cancellation was requested at any point during
                // the run.
                this.lvOutputProcessLog.AddRow(_cancelToken.IsCancellationRequested ? "Operation Aborted" : "Worked before process finished.");
            });

            // Success
            MessageBox.Show($"Process complete", "Done", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
            // Errors from the load or the background task are only logged; the completion message
            // is skipped.
            LogWriter.Write(ex);
        }
        finally
        {
            // Runs after success, error or an early return inside the try, restoring the form for
            // another load.
            LogWriter.Write("Finished Worked before update", true, "AdifImport");

            // Event Handler
            awm.WorkedEvent -= DbWorkedEventYield;

            // General
            this._processRunning = false;
            // Hidden together with the cleared running flag, so closing after this point asks no
            // question.
            this.btnAbortDownload.Visible = false;
            this.Cursor = Cursors.Default;
        }
    }
    #endregion Private methods

    #region Designer
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // Disposes designer components such as the tooltip before the base form releases its own
        // resources.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer initialization
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(AdifImportForm));
        this.lblSeconds = new Label();
        this.nuSliceQ = new NumericUpDown();
        this.lblSliceQ = new Label();
        this.tbLinesRead = new Label();
        this.btnRemoveLog = new Button();
        this.btnAbortDownload = new Button();
        this.tbAdifLogCallsign = new UCText();
        this.cbDeleteDB = new CheckBox();
        this.lblRecordConv = new Label();
        this.lblLinesRead = new Label();
        this.pbRecordConv = new ProgressBar();
        this.pbLinesRead = new ProgressBar();
        this.btnFindAdif = new Button();
        this.txtAdifLog = new TextBox();
        this.lvOutputProcessLog = new UCAdvancedListbox();
        this.toolTip = new ToolTip(this.components);
        this.tlpMain = new TableLayoutPanel();
        this.tbTotalProcessed = new Label();
        this.lblInfo = new Label();
        this.cbHeaderYesNo = new ComboBox();
        this.lblTotalProcessed = new Label();
        this.pbTotalProcessed = new ProgressBar();
        this.ucHint = new UCHint();
        this.gbAwardSearch = new GroupBox();
        this.rbAwardFull = new RadioButton();
        this.rbAwardQuick = new RadioButton();
        this.rbAwardNone = new RadioButton();
        ((ISupportInitialize)this.nuSliceQ).BeginInit();
        this.tlpMain.SuspendLayout();
        ((ISupportInitialize)this.ucHint).BeginInit();
        this.gbAwardSearch.SuspendLayout();
        this.SuspendLayout();
        // 
        // lblSeconds
        // 
        this.lblSeconds.Anchor = AnchorStyles.Left;
        this.lblSeconds.AutoSize = true;
        this.lblSeconds.Location = new Point(738, 94);
        this.lblSeconds.Name = "lblSeconds";
        this.lblSeconds.Size = new Size(29, 14);
        this.lblSeconds.TabIndex = 12;
        this.lblSeconds.Text = "QSOs";
        // 
        // nuSliceQ
        // 
        this.nuSliceQ.Anchor = AnchorStyles.Left;
        this.nuSliceQ.Location = new Point(645, 90);
        this.nuSliceQ.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
        this.nuSliceQ.Name = "nuSliceQ";
        this.nuSliceQ.Size = new Size(66, 22);
        this.nuSliceQ.TabIndex = 11;
        // 
        // lblSliceQ
        // 
        this.lblSliceQ.Anchor = AnchorStyles.Left;
        this.lblSliceQ.AutoSize = true;
        this.lblSliceQ.Location = new Point(522, 94);
        this.lblSliceQ.Name = "lblSliceQ";
        this.lblSliceQ.Size = new Size(117, 14);
        this.lblSliceQ.TabIndex = 10;
        this.lblSliceQ.Text = "Save in slices of:";
        // 
        // tbLinesRead
        // 
        this.tbLinesRead.Anchor = AnchorStyles.Right;
        this.tbLinesRead.AutoSize = true;
        this.tbLinesRead.Location = new Point(238, 38);
        this.tbLinesRead.Name = "tbLinesRead";
        this.tbLinesRead.Size = new Size(14, 14);
        this.tbLinesRead.TabIndex = 9;
        this.tbLinesRead.Text = string.Empty;
        // 
        // btnRemoveLog
        // 
        this.btnRemoveLog.Anchor = AnchorStyles.Left;
        this.btnRemoveLog.Location = new Point(645, 33);
        this.btnRemoveLog.Name = "btnRemoveLog";
        this.btnRemoveLog.Size = new Size(87, 24);
        this.btnRemoveLog.TabIndex = 2;
        this.btnRemoveLog.Text = "Load Log";
        this.btnRemoveLog.UseVisualStyleBackColor = true;
        this.btnRemoveLog.Visible = false;
        this.btnRemoveLog.Click += new EventHandler(this.btnLoadLog_Click);
        // 
        // btnAbortDownload
        // 
        this.btnAbortDownload.Anchor = AnchorStyles.Left;
        this.btnAbortDownload.BackgroundImage = Resources2.Abort;
        this.btnAbortDownload.BackgroundImageLayout = ImageLayout.Zoom;
        this.btnAbortDownload.Location = new Point(738, 3);
        this.btnAbortDownload.Name = "btnAbortDownload";
        this.btnAbortDownload.Size = new Size(27, 24);
        this.btnAbortDownload.TabIndex = 3;
        this.toolTip.SetToolTip(this.btnAbortDownload, "Abort the load");
        this.btnAbortDownload.UseVisualStyleBackColor = true;
        this.btnAbortDownload.Visible = false;
        this.btnAbortDownload.Click += new EventHandler(this.btnAbortDownload_Click);
        // 
        // tbAdifLogCallsign
        // 
        this.tbAdifLogCallsign.AllowedCharacters = string.Empty;
        this.tbAdifLogCallsign.Anchor = AnchorStyles.Left;
        this.tbAdifLogCallsign.BackColor = Color.Orange;
        this.tbAdifLogCallsign.CharacterCasing = CharacterCasing.Upper;
        this.tlpMain.SetColumnSpan(this.tbAdifLogCallsign, 4);
        this.tbAdifLogCallsign.ForeColor = SystemColors.ControlText;
        this.tbAdifLogCallsign.Location = new Point(458, 121);
        this.tbAdifLogCallsign.Name = "tbAdifLogCallsign";
        this.tbAdifLogCallsign.Required = true;
        this.tbAdifLogCallsign.Size = new Size(277, 22);
        this.tbAdifLogCallsign.TabIndex = 7;
        this.tbAdifLogCallsign.Visible = false;
        this.tbAdifLogCallsign.Watermark = "Station callsign";
        // 
        // cbDeleteDB
        // 
        this.cbDeleteDB.Anchor = AnchorStyles.Left;
        this.cbDeleteDB.AutoSize = true;
        this.cbDeleteDB.Location = new Point(3, 123);
        this.cbDeleteDB.Name = "cbDeleteDB";
        this.cbDeleteDB.Size = new Size(229, 18);
        this.cbDeleteDB.TabIndex = 6;
        this.cbDeleteDB.Text = "Clean the QSOz before loading";
        this.cbDeleteDB.UseVisualStyleBackColor = true;
        this.cbDeleteDB.CheckedChanged += new EventHandler(this.cbDeleteDB_CheckedChanged);
        // 
        // lblRecordConv
        // 
        this.lblRecordConv.Anchor = AnchorStyles.Left;
        this.lblRecordConv.AutoSize = true;
        this.lblRecordConv.ForeColor = Color.Gray;
        this.lblRecordConv.Location = new Point(458, 38);
        this.lblRecordConv.Name = "lblRecordConv";
        this.lblRecordConv.Size = new Size(58, 14);
        this.lblRecordConv.TabIndex = 5;
        this.lblRecordConv.Text = "Records";
        // 
        // lblLinesRead
        // 
        this.lblLinesRead.Anchor = AnchorStyles.Left;
        this.lblLinesRead.AutoSize = true;
        this.lblLinesRead.ForeColor = Color.Gray;
        this.lblLinesRead.Location = new Point(3, 38);
        this.lblLinesRead.Name = "lblLinesRead";
        this.lblLinesRead.Size = new Size(72, 14);
        this.lblLinesRead.TabIndex = 4;
        this.lblLinesRead.Text = "Lines read";
        // 
        // pbRecordConv
        // 
        this.pbRecordConv.Anchor = AnchorStyles.Left;
        this.tlpMain.SetColumnSpan(this.pbRecordConv, 4);
        this.pbRecordConv.Location = new Point(458, 63);
        this.pbRecordConv.Name = "pbRecordConv";
        this.pbRecordConv.Size = new Size(325, 20);
        this.pbRecordConv.TabIndex = 3;
        // 
        // pbLinesRead
        // 
        this.pbLinesRead.Anchor = AnchorStyles.Left;
        this.tlpMain.SetColumnSpan(this.pbLinesRead, 2);
        this.pbLinesRead.Location = new Point(3, 63);
        this.pbLinesRead.Name = "pbLinesRead";
        this.pbLinesRead.Size = new Size(249, 20);
        this.pbLinesRead.TabIndex = 2;
        // 
        // btnFindAdif
        // 
        this.btnFindAdif.Anchor = AnchorStyles.Left;
        this.btnFindAdif.Location = new Point(645, 3);
        this.btnFindAdif.Name = "btnFindAdif";
        this.btnFindAdif.Size = new Size(87, 24);
        this.btnFindAdif.TabIndex = 1;
        this.btnFindAdif.Text = "Browse...";
        this.btnFindAdif.UseVisualStyleBackColor = true;
        this.btnFindAdif.Click += new EventHandler(this.btnFindAdif_Click);
        // 
        // txtAdifLog
        // 
        this.tlpMain.SetColumnSpan(this.txtAdifLog, 6);
        this.txtAdifLog.Dock = DockStyle.Fill;
        this.txtAdifLog.Enabled = false;
        this.txtAdifLog.Location = new Point(3, 3);
        this.txtAdifLog.Name = "txtAdifLog";
        this.txtAdifLog.Size = new Size(636, 22);
        this.txtAdifLog.TabIndex = 0;
        // 
        // lvOutputProcessLog
        // 
        this.lvOutputProcessLog.AddDateInfo = false;
        this.lvOutputProcessLog.AddTimeInfo = true;
        this.lvOutputProcessLog.AllowClean = false;
        this.lvOutputProcessLog.AllowLock = false;
        this.lvOutputProcessLog.AutoScroll = true;
        this.tlpMain.SetColumnSpan(this.lvOutputProcessLog, 8);
        this.lvOutputProcessLog.DisplayBackColor = Color.FromArgb(59, 59, 59);
        this.lvOutputProcessLog.DisplayForeColor = Color.FromArgb(251, 140, 11);
        this.lvOutputProcessLog.Dock = DockStyle.Fill;
        this.lvOutputProcessLog.Font = new Font("Tahoma", 9F);
        this.lvOutputProcessLog.ListboxName = string.Empty;
        this.lvOutputProcessLog.Location = new Point(3, 152);
        this.lvOutputProcessLog.MaxRows = 0;
        this.lvOutputProcessLog.Name = "lvOutputProcessLog";
        this.lvOutputProcessLog.SaveOnLog = LogWriter.Level.None;
        this.lvOutputProcessLog.Size = new Size(780, 163);
        this.lvOutputProcessLog.TabIndex = 0;
        // 
        // tlpMain
        // 
        this.tlpMain.ColumnCount = 8;
        this.tlpMain.ColumnStyles.Add(new ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
        this.tlpMain.ColumnStyles.Add(new ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new ColumnStyle());
        this.tlpMain.ColumnStyles.Add(new ColumnStyle());
        this.tlpMain.Controls.Add(this.tbTotalProcessed, 3, 1);
        this.tlpMain.Controls.Add(this.lvOutputProcessLog, 0, 5);
        this.tlpMain.Controls.Add(this.cbDeleteDB, 0, 4);
        this.tlpMain.Controls.Add(this.txtAdifLog, 0, 0);
        this.tlpMain.Controls.Add(this.btnFindAdif, 6, 0);
        this.tlpMain.Controls.Add(this.btnAbortDownload, 7, 0);
        this.tlpMain.Controls.Add(this.tbLinesRead, 1, 1);
        this.tlpMain.Controls.Add(this.lblLinesRead, 0, 1);
        this.tlpMain.Controls.Add(this.lblRecordConv, 4, 1);
        this.tlpMain.Controls.Add(this.pbLinesRead, 0, 2);
        this.tlpMain.Controls.Add(this.pbRecordConv, 4, 2);
        this.tlpMain.Controls.Add(this.lblSeconds, 7, 3);
        this.tlpMain.Controls.Add(this.nuSliceQ, 6, 3);
        this.tlpMain.Controls.Add(this.lblSliceQ, 5, 3);
        this.tlpMain.Controls.Add(this.tbAdifLogCallsign, 4, 4);
        this.tlpMain.Controls.Add(this.btnRemoveLog, 6, 1);
        this.tlpMain.Controls.Add(this.lblInfo, 0, 6);
        this.tlpMain.Controls.Add(this.cbHeaderYesNo, 0, 3);
        this.tlpMain.Controls.Add(this.lblTotalProcessed, 2, 1);
        this.tlpMain.Controls.Add(this.pbTotalProcessed, 2, 2);
        this.tlpMain.Controls.Add(this.ucHint, 4, 3);
        this.tlpMain.Controls.Add(this.gbAwardSearch, 2, 3);
        this.tlpMain.Dock = DockStyle.Fill;
        this.tlpMain.Location = new Point(0, 0);
        this.tlpMain.Name = "tlpMain";
        this.tlpMain.RowCount = 7;
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        this.tlpMain.RowStyles.Add(new RowStyle());
        this.tlpMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
        this.tlpMain.Size = new Size(786, 378);
        this.tlpMain.TabIndex = 1;
        // 
        // tbTotalProcessed
        // 
        this.tbTotalProcessed.Anchor = AnchorStyles.Right;
        this.tbTotalProcessed.AutoSize = true;
        this.tbTotalProcessed.Location = new Point(438, 38);
        this.tbTotalProcessed.Name = "tbTotalProcessed";
        this.tbTotalProcessed.Size = new Size(14, 14);
        this.tbTotalProcessed.TabIndex = 16;
        this.tbTotalProcessed.Text = string.Empty;
        // 
        // lblInfo
        // 
        this.lblInfo.BackColor = Color.FromArgb(192, 255, 192);
        this.lblInfo.BorderStyle = BorderStyle.FixedSingle;
        this.tlpMain.SetColumnSpan(this.lblInfo, 8);
        this.lblInfo.Location = new Point(3, 318);
        this.lblInfo.Name = "lblInfo";
        this.lblInfo.Size = new Size(780, 60);
        this.lblInfo.TabIndex = 13;
        this.lblInfo.Text = resources.GetString("lblInfo.Text");
        // 
        // cbHeaderYesNo
        // 
        this.cbHeaderYesNo.DropDownStyle = ComboBoxStyle.DropDownList;
        this.cbHeaderYesNo.FormattingEnabled = true;
        this.cbHeaderYesNo.Items.AddRange(new object[] { "1 - No header", "2 - Header", "3 - Force header" });
        this.cbHeaderYesNo.Location = new Point(3, 89);
        this.cbHeaderYesNo.Name = "cbHeaderYesNo";
        this.cbHeaderYesNo.Size = new Size(229, 22);
        this.cbHeaderYesNo.TabIndex = 14;
        // 
        // lblTotalProcessed
        // 
        this.lblTotalProcessed.Anchor = AnchorStyles.Left;
        this.lblTotalProcessed.AutoSize = true;
        this.lblTotalProcessed.ForeColor = Color.Gray;
        this.lblTotalProcessed.Location = new Point(258, 38);
        this.lblTotalProcessed.Name = "lblTotalProcessed";
        this.lblTotalProcessed.Size = new Size(84, 14);
        this.lblTotalProcessed.TabIndex = 15;
        this.lblTotalProcessed.Text = "Processed";
        // 
        // pbTotalProcessed
        // 
        this.tlpMain.SetColumnSpan(this.pbTotalProcessed, 2);
        this.pbTotalProcessed.Dock = DockStyle.Fill;
        this.pbTotalProcessed.ForeColor = Color.Firebrick;
        this.pbTotalProcessed.Location = new Point(258, 63);
        this.pbTotalProcessed.Name = "pbTotalProcessed";
        this.pbTotalProcessed.Size = new Size(194, 20);
        this.pbTotalProcessed.TabIndex = 17;
        // 
        // ucHint
        // 
        this.ucHint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        this.ucHint.Image = (Image)resources.GetObject("ucHint.Image");
        this.ucHint.Location = new Point(492, 89);
        this.ucHint.MessageHint = string.Empty;
        this.ucHint.MessagePopup = "Choose how the award references are searched while importing.";
        this.ucHint.Name = "ucHint";
        this.ucHint.Size = new Size(24, 24);
        this.ucHint.SizeMode = PictureBoxSizeMode.Zoom;
        this.ucHint.TabIndex = 18;
        this.ucHint.TabStop = false;
        // 
        // gbAwardSearch
        // 
        this.tlpMain.SetColumnSpan(this.gbAwardSearch, 2);
        this.gbAwardSearch.Controls.Add(this.rbAwardNone);
        this.gbAwardSearch.Controls.Add(this.rbAwardQuick);
        this.gbAwardSearch.Controls.Add(this.rbAwardFull);
        this.gbAwardSearch.Dock = DockStyle.Fill;
        this.gbAwardSearch.Location = new Point(258, 89);
        this.gbAwardSearch.Name = "gbAwardSearch";
        this.tlpMain.SetRowSpan(this.gbAwardSearch, 2);
        this.gbAwardSearch.Size = new Size(194, 57);
        this.gbAwardSearch.TabIndex = 19;
        this.gbAwardSearch.TabStop = false;
        this.gbAwardSearch.Text = "Award search";
        // 
        // rbAwardFull
        // 
        this.rbAwardFull.AutoSize = true;
        this.rbAwardFull.Location = new Point(7, 17);
        this.rbAwardFull.Name = "rbAwardFull";
        this.rbAwardFull.Size = new Size(76, 18);
        this.rbAwardFull.TabIndex = 0;
        this.rbAwardFull.Text = "Complete";
        this.toolTip.SetToolTip(this.rbAwardFull, "Search all the award references of each record");
        this.rbAwardFull.UseVisualStyleBackColor = true;
        // 
        // rbAwardQuick
        // 
        this.rbAwardQuick.AutoSize = true;
        this.rbAwardQuick.Location = new Point(112, 17);
        this.rbAwardQuick.Name = "rbAwardQuick";
        this.rbAwardQuick.Size = new Size(51, 18);
        this.rbAwardQuick.TabIndex = 1;
        this.rbAwardQuick.Text = "Fast";
        this.toolTip.SetToolTip(this.rbAwardQuick, "Search only the main award references");
        this.rbAwardQuick.UseVisualStyleBackColor = true;
        // 
        // rbAwardNone
        // 
        this.rbAwardNone.AutoSize = true;
        this.rbAwardNone.Checked = true;
        this.rbAwardNone.Location = new Point(7, 39);
        this.rbAwardNone.Name = "rbAwardNone";
        this.rbAwardNone.Size = new Size(54, 18);
        this.rbAwardNone.TabIndex = 2;
        this.rbAwardNone.TabStop = true;
        this.rbAwardNone.Text = "None";
        this.toolTip.SetToolTip(this.rbAwardNone, "Do not search award references");
        this.rbAwardNone.UseVisualStyleBackColor = true;
        // 
        // AdifImportForm
        // 
        this.AutoScaleDimensions = new SizeF(7F, 14F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(786, 378);
        this.Controls.Add(this.tlpMain);
        this.Font = new Font("Tahoma", 9F);
        this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
        this.FormId = "AdifImportForm";
        this.Icon = (Icon)resources.GetObject("$this.Icon");
        this.MaximizeBox = false;
        this.MinimumSize = new Size(802, 417);
        this.Name = "AdifImportForm";
        this.Text = "Load ADIF Log";
        this.FormClosing += new FormClosingEventHandler(this.GetAdifLog_FormClosing);
        this.Load += new EventHandler(this.GetAdifLog_Load);
        ((ISupportInitialize)this.nuSliceQ).EndInit();
        this.tlpMain.ResumeLayout(false);
        this.tlpMain.PerformLayout();
        ((ISupportInitialize)this.ucHint).EndInit();
        this.gbAwardSearch.ResumeLayout(false);
        this.gbAwardSearch.PerformLayout();
        this.ResumeLayout(false);
    }
    #endregion Designer
}
