/*
 * Downloads QSL confirmations from eQSL or LoTW for a confirmation type fixed when the form is
 * constructed. On Load, ConfirmationUploadLoad enables and presets the date, radio and checkbox
 * controls that fit that type. The import button, or the browse button for a file, starts a run:
 * it flips the buttons, creates a fresh CancellationTokenSource and awaits OpenLogAsync, then
 * recalculates statistics. OpenLogAsync turns the control state into date filters and runs the
 * matching management class on a worker task, whose message and progress events feed the status
 * list and progress bar. The click handlers, stop button, closing handler and shutdown
 * registration all share isRunning and cancellationTokenSource.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE.Configuration;
using NORDABEX.BL;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX
{
    public sealed class ConfirmationForm : NORDABEXFormBase 
    {
        #region Declarations

        /// <summary>
        /// True only while a click handler's run is in progress; the closing handler reads it to
        /// decide whether to ask before closing.
        /// </summary>
        private bool isRunning;
        /// <summary>
        /// Holds -1 cast to the enum until the constructor assigns the real type; if that
        /// assignment is skipped by an exception, neither switch on the type matches and Load and
        /// OpenLogAsync do nothing type-specific.
        /// </summary>
        private ConfirmationTypeEnum confirmationType = (ConfirmationTypeEnum) (-1);
        /// <summary>
        /// Created here so CancelNow and the closing handler have a source before any run; each run
        /// replaces it with a new one.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        private IContainer components;
        private Label LabelMode;
        private Label LabelModeCaption;
        private UCAdvancedListbox listBoxStatus;
        private Button pbxImport;
        private UCTimedLabel UcTimedLabelStatus;
        private Button pbxCancel;
        private ProgressBar progressBarImport;
        private CheckBox UcCheckBox1;
        private Label UcLabel2;
        private DateTimePicker UcDateTimePickerTo;
        private Label UcLabel1;
        private DateTimePicker UcDateTimePickerFrom;
        private Label UcLabel3;
        private DateTimePicker UcDateTimePickerSince;
        private RadioButton UcRadioButton1;
        private RadioButton UcRadioButton2;
        private Label UcLabelUsername;
        private TextBox UcTextBoxUsername;
        private TableLayoutPanel tableLayoutPanelMain;
        private CheckBox UcCheckBox3;
        private Button UcButtonBrowse;
        private ToolTip toolTipMain;
        private CheckBox UcCheckBox2;

        #endregion

        #region Constructors

        public ConfirmationForm(ConfirmationTypeEnum type)
        {
            InitializeComponent();

            try
            {
                // Shows the enum member's name, so an EQSL form displays "EQSL".
                LabelMode.Text = type.ToString();
                confirmationType = type;
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
            }
        }  
        #endregion

        #region Methods

        private async void UcButton1Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                isRunning = true;

                // Hides the import button and shows the stop button so a second run cannot start
                // over the first.
                pbxImport.Enabled = !isRunning;
                pbxImport.Visible = !isRunning;
                pbxCancel.Enabled = isRunning;
                pbxCancel.Visible = isRunning;

                listBoxStatus.Clear();

                // Each failed precondition returns early, but the finally block still runs, so the
                // list still shows the finished message and the buttons are restored.
                if (ProgramStorage.RunningConfig == null)
                {
                    listBoxStatus.AddRow($"{confirmationType} configuration not available");
                    UcTimedLabelStatus.SetMessage("Configuration not available", Color.Red, Color.White, 5);
                    return;
                }

                if (!ProgramStorage.DbConnected)
                {
                    listBoxStatus.AddRow($"{confirmationType} database not connected");
                    UcTimedLabelStatus.SetMessage("Database not connected", Color.Red, Color.White, 5);
                    return;
                }

                if (!Constants.InternetConnected)
                {
                    listBoxStatus.AddRow($"{confirmationType} internet connection not available");
                    UcTimedLabelStatus.SetMessage("Internet connection not available", Color.Red, Color.White, 5);
                    return;
                }

                // A new source per run means a cancel left over from an earlier run does not
                // cancel this one at once.
                cancellationTokenSource = new CancellationTokenSource();
                CancellationToken token = cancellationTokenSource.Token;

                // An empty file name makes the LOTW branch download in SINCE mode instead of
                // importing a file.
                await OpenLogAsync(token, string.Empty);
                // Reached whenever OpenLogAsync returns, which it does after catching and logging
                // its own exceptions.
                listBoxStatus.AddRow($"{confirmationType} {Language.MessageImportSuccess}");

                await new StatisticsManagement().RecalculateStatisticsAsync();               
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                // Runs on every exit path, including the early precondition returns, and puts the
                // buttons back to their idle state.
                listBoxStatus.AddRow($"{confirmationType} {Language.MessageImportFinished}");

                isRunning = false;
                pbxImport.Enabled = !isRunning;
                pbxImport.Visible = !isRunning;
                pbxCancel.Enabled = isRunning;
                pbxCancel.Visible = isRunning;

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// fileName selects file import for LOTW when non-empty; the token is passed to the
        /// management class so the stop button, form closing or shutdown can end the download.
        /// </summary>
        private async Task OpenLogAsync(CancellationToken token, string fileName)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Ties application shutdown to CancelNow, which cancels whatever source the form
                // currently holds.
                Constants.ShutdownTokenSource.Token.Register(CancelNow);

                // From and To are only used in date-range mode and only when their picker's
                // checkbox is ticked; .Date drops the time, so a picker showing 14:30 yields that
                // day's midnight.
                DateTime? startdate = UcDateTimePickerFrom.Checked && UcRadioButton2.Checked ? (DateTime?) UcDateTimePickerFrom.Value.Date : null;
                DateTime? finisheddate = UcDateTimePickerTo.Checked && UcRadioButton2.Checked ? (DateTime?) UcDateTimePickerTo.Value.Date : null;

                // The Since picker has no checkbox, so in since mode its value is always used.
                DateTime? since = UcRadioButton1.Checked ? (DateTime?) UcDateTimePickerSince.Value.Date : null;

                // Passed only to the eQSL download; the LOTW branch reads UcCheckBox2 instead.
                bool includeUnconfirmed = UcCheckBox1.Checked;

                // Used only by the LOTW branch as the account name.
                string user = UcTextBoxUsername.Text;

                switch (confirmationType)
                {
                    case ConfirmationTypeEnum.EQSL:

                        EqslManagement emg = new EqslManagement();

                        // Detached again in the finally block, so the handlers are removed even
                        // when the download throws.
                        emg.MessageEvent += SendMessageHandler;
                        emg.QsoUpdatedEvent += UpdateProgressHandler;

                        bool updated = false;

                        try
                        {
                            // Runs the download on the thread pool so the UI stays responsive; the
                            // lambda captures the result into updated for the check below.
                            await Task.Run(async () => updated = await emg.DownloadEqslLogAsync(startdate, finisheddate, since, includeUnconfirmed,
                                token), token);

                            //  Update last import date 
                            if (updated && UcRadioButton1.Checked)
                            {
                                // Stores today's UTC date only for since-mode runs that reported
                                // an update; Load later uses this value as the default Since date.
                                ProgramStorage.RunningConfig.EQSLLastUpdate = DateTime.UtcNow.Date;
                            }
                        }
                        catch (Exception exc)
                        {
                            LogWriter.Write(exc);
                        }
                        finally
                        {
                            emg.MessageEvent -= SendMessageHandler;
                            emg.QsoUpdatedEvent -= UpdateProgressHandler;
                        }

                        break;

                    case ConfirmationTypeEnum.LOTW:

                        LOTWManagement lotw = new LOTWManagement();

                        try
                        {
                            lotw.MessageEvent += SendMessageHandler;
                            lotw.QsoUpdatedEvent += UpdateProgressHandler;

                            // Stored before the download starts, in every mode and whatever the
                            // outcome.
                            ProgramStorage.RunningConfig.LOTWLastUpdate = DateTime.UtcNow.Date;

                            // No file name means SINCE, otherwise IMPORTFILE with that path;
                            // UcCheckBox2 is the "Include all QSOs" choice.
                            await Task.Run(() => lotw.DownloadLogAsync(user, string.IsNullOrEmpty(fileName) ? DownloadConfirmationTypeEnum.SINCE : DownloadConfirmationTypeEnum.IMPORTFILE, token,
                                UcCheckBox2.Checked, since, startdate, finisheddate, fileName));
                        }
                        catch (Exception exc)
                        {
                            LogWriter.Write(exc);
                        }
                        finally
                        {
                            lotw.MessageEvent -= SendMessageHandler;
                            lotw.QsoUpdatedEvent -= UpdateProgressHandler;
                        }

                        break;
                }

            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Appends each message a management class raises; unlike the progress handler it calls the
        /// list directly without Invoke.
        /// </summary>
        private void SendMessageHandler(string message)
        {
            try
            {
                listBoxStatus.AddRow(message);
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
            }
        }

        /// <summary>
        /// Copies the arguments into locals captured by the lambda that runs on the UI thread.
        /// </summary>
        private void UpdateProgressHandler(int value, int max)
        {
            int v = value;
            int m = max;

            try
            {
                // Invoke needs a live window handle, so updates arriving after the form closed or
                // before it was shown are dropped.
                if (IsDisposed || !IsHandleCreated) return;
                
                // Invoke blocks the worker until the UI thread has applied the update.
                Invoke(new EventHandler((s, t) =>
                {
                    // Raising Maximum first keeps the Value assignment in range when no maximum is
                    // given; a negative max leaves the maximum unchanged, so value 120 with max -1
                    // and Maximum 100 gives Maximum 120 and Value 120, while value 5 with max 50
                    // gives Maximum 50 and Value 5.
                    if (v > progressBarImport.Maximum) progressBarImport.Maximum = v;
                    if (m >= 0) progressBarImport.Maximum = m;
                    progressBarImport.Value = v;
                }));
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
            }
        }

        /// <summary>
        /// Only asks when a run is active. Yes cancels the run and lets the form close, No keeps
        /// the form open with the run going, and Cancel stops the run but keeps the form open.
        /// </summary>
        private void ConfirmationFormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (!isRunning) return;

                DialogResult result = MessageBox.Show(Language.QuestionEndActiveTask, Language.LabelWarning,
                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                switch (result)
                {
                    case DialogResult.Yes:
                        cancellationTokenSource.Cancel();
                        return;
                    case DialogResult.No:
                        e.Cancel = true;
                        return;
                    case DialogResult.Cancel:
                        cancellationTokenSource.Cancel();
                        e.Cancel = true;
                        return;
                }
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
            }
        }

        private void PbxStopClick(object sender, EventArgs e)
        {
            CancelNow();
        }

        /// <summary>
        /// Shared by the stop button and the shutdown registration; it cancels the source of the
        /// current run.
        /// </summary>
        private void CancelNow()
        {
            try
            {
                cancellationTokenSource.Cancel();
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
            }
        }

        private void Rbn2CheckedChanged(object sender, EventArgs e)
        {
            CheckDates();
        }

        /// <summary>
        /// Date-range mode enables From, To and their labels and disables Since; since mode does
        /// the reverse. Both radio buttons call this, so it runs on either change.
        /// </summary>
        private void CheckDates()
        {
            try
            {
                UcDateTimePickerTo.Enabled = UcRadioButton2.Checked;
                UcDateTimePickerFrom.Enabled = UcRadioButton2.Checked;
                UcLabel1.Enabled = UcRadioButton2.Checked;
                UcLabel2.Enabled = UcRadioButton2.Checked;

                UcDateTimePickerSince.Enabled = !UcRadioButton2.Checked;
                UcLabel3.Enabled = !UcRadioButton2.Checked;
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
            }
        }

        /// <summary>
        /// Imports a chosen .tcl file through OpenLogAsync, skipping the configuration, database
        /// and internet checks the import button makes. Load enables the browse button only for
        /// LOTW.
        /// </summary>
        private async void UcButtonBrowse_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog()
                {
                    Filter = "TQSL Files|*.tcl"
                };

                // Returning here still runs the finally block, so cancelling the dialog also adds
                // the finished message to the list.
                if (dialog.ShowDialog() != DialogResult.OK) return;

                Cursor = Cursors.WaitCursor;

                isRunning = true;

                pbxImport.Enabled = !isRunning;
                pbxImport.Visible = !isRunning;
                pbxCancel.Enabled = isRunning;
                pbxCancel.Visible = isRunning;
                // The browse button is disabled as well, so a file import cannot be restarted
                // mid-run.
                UcButtonBrowse.Enabled = !isRunning;

                listBoxStatus.Clear();

                cancellationTokenSource = new CancellationTokenSource();
                CancellationToken token = cancellationTokenSource.Token;

                // The non-empty path makes the LOTW branch use IMPORTFILE mode.
                await OpenLogAsync(token, dialog.FileName);
                listBoxStatus.AddRow($"{confirmationType} {Language.MessageImportSuccess}");

                await new StatisticsManagement().RecalculateStatisticsAsync();

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                listBoxStatus.AddRow($"{confirmationType} {Language.MessageImportFinished}");

                isRunning = false;
                pbxImport.Visible = !isRunning;
                pbxImport.Enabled = !isRunning;
                pbxCancel.Enabled = isRunning;
                pbxCancel.Visible = isRunning;
                UcButtonBrowse.Enabled = !isRunning;

                Cursor = Cursors.Default;
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places them in an eight-column table, and wires the Click,
        /// CheckedChanged, FormClosing and Load handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfirmationForm));
            UcLabelUsername = new Label();
            UcTextBoxUsername = new TextBox();
            UcLabel3 = new Label();
            UcDateTimePickerSince = new DateTimePicker();
            UcRadioButton1 = new RadioButton();
            UcRadioButton2 = new RadioButton();
            UcCheckBox1 = new CheckBox();
            UcLabel2 = new Label();
            UcDateTimePickerTo = new DateTimePicker();
            UcLabel1 = new Label();
            UcDateTimePickerFrom = new DateTimePicker();
            progressBarImport = new ProgressBar();
            UcTimedLabelStatus = new UCTimedLabel();
            pbxImport = new Button();
            LabelMode = new Label();
            LabelModeCaption = new Label();
            pbxCancel = new Button();
            listBoxStatus = new UCAdvancedListbox();
            tableLayoutPanelMain = new TableLayoutPanel();
            UcCheckBox3 = new CheckBox();
            UcButtonBrowse = new Button();
            toolTipMain = new ToolTip(components);
            UcCheckBox2 = new CheckBox();
            tableLayoutPanelMain.SuspendLayout();
            SuspendLayout();
            // 
            // UcLabelUsername
            // 
            UcLabelUsername.AllowDrop = true;
            UcLabelUsername.Anchor = AnchorStyles.Left;
            UcLabelUsername.AutoSize = true;
            UcLabelUsername.Location = new Point(483, 90);
            UcLabelUsername.Name = "UcLabelUsername";
            UcLabelUsername.Size = new Size(97, 14);
            UcLabelUsername.TabIndex = 18;
            UcLabelUsername.Text = "Username";
            // 
            // UcTextBoxUsername
            // 
            UcTextBoxUsername.AllowDrop = true;
            UcTextBoxUsername.Anchor = AnchorStyles.Left;
            UcTextBoxUsername.Enabled = false;
            UcTextBoxUsername.Location = new Point(661, 86);
            UcTextBoxUsername.Name = "UcTextBoxUsername";
            UcTextBoxUsername.Size = new Size(116, 22);
            UcTextBoxUsername.TabIndex = 17;
            // 
            // UcLabel3
            // 
            UcLabel3.AllowDrop = true;
            UcLabel3.Anchor = AnchorStyles.Left;
            UcLabel3.AutoSize = true;
            UcLabel3.Location = new Point(259, 90);
            UcLabel3.Name = "UcLabel3";
            UcLabel3.Size = new Size(87, 14);
            UcLabel3.TabIndex = 16;
            UcLabel3.Text = "Since";
            // 
            // UcDateTimePickerSince
            // 
            UcDateTimePickerSince.AllowDrop = true;
            UcDateTimePickerSince.Anchor = AnchorStyles.Left;
            UcDateTimePickerSince.Checked = false;
            UcDateTimePickerSince.Format = DateTimePickerFormat.Short;
            UcDateTimePickerSince.Location = new Point(352, 86);
            UcDateTimePickerSince.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            UcDateTimePickerSince.Name = "UcDateTimePickerSince";
            UcDateTimePickerSince.Size = new Size(125, 22);
            UcDateTimePickerSince.TabIndex = 15;
            // 
            // UcRadioButton1
            // 
            UcRadioButton1.AllowDrop = true;
            UcRadioButton1.Anchor = AnchorStyles.Left;
            UcRadioButton1.AutoSize = true;
            UcRadioButton1.Checked = true;
            tableLayoutPanelMain.SetColumnSpan(UcRadioButton1, 2);
            UcRadioButton1.Enabled = false;
            UcRadioButton1.Location = new Point(259, 60);
            UcRadioButton1.Name = "UcRadioButton1";
            UcRadioButton1.Size = new Size(104, 18);
            UcRadioButton1.TabIndex = 14;
            UcRadioButton1.TabStop = true;
            UcRadioButton1.Text = "Since last update";
            UcRadioButton1.TextAlign = ContentAlignment.MiddleCenter;
            UcRadioButton1.UseVisualStyleBackColor = true;
            UcRadioButton1.CheckedChanged += Rbn2CheckedChanged;
            // 
            // UcRadioButton2
            // 
            UcRadioButton2.AllowDrop = true;
            UcRadioButton2.Anchor = AnchorStyles.Left;
            UcRadioButton2.AutoSize = true;
            tableLayoutPanelMain.SetColumnSpan(UcRadioButton2, 2);
            UcRadioButton2.Enabled = false;
            UcRadioButton2.Location = new Point(3, 60);
            UcRadioButton2.Name = "UcRadioButton2";
            UcRadioButton2.Size = new Size(86, 18);
            UcRadioButton2.TabIndex = 13;
            UcRadioButton2.Text = "Date range";
            UcRadioButton2.TextAlign = ContentAlignment.MiddleCenter;
            UcRadioButton2.UseVisualStyleBackColor = true;
            UcRadioButton2.CheckedChanged += Rbn2CheckedChanged;
            // 
            // UcCheckBox1
            // 
            UcCheckBox1.AllowDrop = true;
            UcCheckBox1.Anchor = AnchorStyles.Left;
            UcCheckBox1.AutoSize = true;
            tableLayoutPanelMain.SetColumnSpan(UcCheckBox1, 2);
            UcCheckBox1.Location = new Point(259, 116);
            UcCheckBox1.Name = "UcCheckBox1";
            UcCheckBox1.Size = new Size(112, 18);
            UcCheckBox1.TabIndex = 12;
            UcCheckBox1.Text = "Include unconfirmed";
            UcCheckBox1.UseVisualStyleBackColor = true;
            // 
            // UcLabel2
            // 
            UcLabel2.AllowDrop = true;
            UcLabel2.Anchor = AnchorStyles.Left;
            UcLabel2.AutoSize = true;
            UcLabel2.Location = new Point(3, 118);
            UcLabel2.Name = "UcLabel2";
            UcLabel2.Size = new Size(48, 14);
            UcLabel2.TabIndex = 11;
            UcLabel2.Text = "To";
            // 
            // UcDateTimePickerTo
            // 
            UcDateTimePickerTo.AllowDrop = true;
            UcDateTimePickerTo.Anchor = AnchorStyles.Left;
            UcDateTimePickerTo.Checked = false;
            UcDateTimePickerTo.Format = DateTimePickerFormat.Short;
            UcDateTimePickerTo.Location = new Point(121, 114);
            UcDateTimePickerTo.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            UcDateTimePickerTo.Name = "UcDateTimePickerTo";
            UcDateTimePickerTo.ShowCheckBox = true;
            UcDateTimePickerTo.Size = new Size(132, 22);
            UcDateTimePickerTo.TabIndex = 10;
            // 
            // UcLabel1
            // 
            UcLabel1.AllowDrop = true;
            UcLabel1.Anchor = AnchorStyles.Left;
            UcLabel1.AutoSize = true;
            UcLabel1.Location = new Point(3, 90);
            UcLabel1.Name = "UcLabel1";
            UcLabel1.Size = new Size(61, 14);
            UcLabel1.TabIndex = 9;
            UcLabel1.Text = "From";
            // 
            // UcDateTimePickerFrom
            // 
            UcDateTimePickerFrom.AllowDrop = true;
            UcDateTimePickerFrom.Anchor = AnchorStyles.Left;
            UcDateTimePickerFrom.Checked = false;
            UcDateTimePickerFrom.Format = DateTimePickerFormat.Short;
            UcDateTimePickerFrom.Location = new Point(121, 86);
            UcDateTimePickerFrom.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            UcDateTimePickerFrom.Name = "UcDateTimePickerFrom";
            UcDateTimePickerFrom.ShowCheckBox = true;
            UcDateTimePickerFrom.Size = new Size(132, 22);
            UcDateTimePickerFrom.TabIndex = 8;
            // 
            // progressBarImport
            // 
            progressBarImport.Anchor = AnchorStyles.Left;
            tableLayoutPanelMain.SetColumnSpan(progressBarImport, 4);
            progressBarImport.Location = new Point(259, 15);
            progressBarImport.Name = "progressBarImport";
            progressBarImport.Size = new Size(388, 25);
            progressBarImport.Style = ProgressBarStyle.Continuous;
            progressBarImport.TabIndex = 7;
            // 
            // UcTimedLabelStatus
            // 
            UcTimedLabelStatus.Anchor = AnchorStyles.Left;
            UcTimedLabelStatus.AutoSize = true;
            UcTimedLabelStatus.BackColor = Color.Transparent;
            tableLayoutPanelMain.SetColumnSpan(UcTimedLabelStatus, 3);
            UcTimedLabelStatus.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            UcTimedLabelStatus.ForeColor = Color.Transparent;
            UcTimedLabelStatus.Location = new Point(661, 118);
            UcTimedLabelStatus.Name = "UcTimedLabelStatus";
            UcTimedLabelStatus.Size = new Size(11, 13);
            UcTimedLabelStatus.TabIndex = 5;
            UcTimedLabelStatus.Text = "-";
            UcTimedLabelStatus.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pbxImport
            // 
            pbxImport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbxImport.BackColor = Color.FromArgb(192, 255, 192);
            pbxImport.BackgroundImage = Resources2.Download;
            pbxImport.BackgroundImageLayout = ImageLayout.Zoom;
            pbxImport.Location = new Point(869, 3);
            pbxImport.Name = "pbxImport";
            pbxImport.Size = new Size(54, 50);
            pbxImport.TabIndex = 2;
            pbxImport.UseVisualStyleBackColor = false;
            pbxImport.Click += UcButton1Click;
            // 
            // LabelMode
            // 
            LabelMode.AllowDrop = true;
            LabelMode.Anchor = AnchorStyles.Left;
            LabelMode.AutoSize = true;
            LabelMode.BorderStyle = BorderStyle.FixedSingle;
            LabelMode.Location = new Point(121, 20);
            LabelMode.Name = "LabelMode";
            LabelMode.Size = new Size(13, 16);
            LabelMode.TabIndex = 1;
            LabelMode.Text = "-";
            // 
            // LabelModeCaption
            // 
            LabelModeCaption.AllowDrop = true;
            LabelModeCaption.Anchor = AnchorStyles.Left;
            LabelModeCaption.AutoSize = true;
            LabelModeCaption.Location = new Point(3, 21);
            LabelModeCaption.Name = "LabelModeCaption";
            LabelModeCaption.Size = new Size(112, 14);
            LabelModeCaption.TabIndex = 0;
            LabelModeCaption.Text = "Confirmation type";
            // 
            // pbxCancel
            // 
            pbxCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbxCancel.BackColor = Color.FromArgb(255, 192, 192);
            pbxCancel.BackgroundImage = Resources2.Stop;
            pbxCancel.BackgroundImageLayout = ImageLayout.Zoom;
            pbxCancel.Enabled = false;
            pbxCancel.Location = new Point(809, 3);
            pbxCancel.Name = "pbxCancel";
            pbxCancel.Size = new Size(54, 50);
            pbxCancel.TabIndex = 6;
            pbxCancel.UseVisualStyleBackColor = false;
            pbxCancel.Visible = false;
            pbxCancel.Click += PbxStopClick;
            // 
            // listBoxStatus
            // 
            listBoxStatus.AddDateInfo = false;
            listBoxStatus.AddTimeInfo = true;
            listBoxStatus.AllowClean = true;
            listBoxStatus.AllowLock = false;
            tableLayoutPanelMain.SetColumnSpan(listBoxStatus, 8);
            listBoxStatus.DisplayBackColor = Color.FromArgb(59, 59, 59);
            listBoxStatus.DisplayForeColor = Color.White;
            listBoxStatus.Dock = DockStyle.Fill;
            listBoxStatus.Font = new Font("Tahoma", 9f);
            listBoxStatus.ListboxName = "ConfirmationStatus";
            listBoxStatus.Location = new Point(4, 142);
            listBoxStatus.Margin = new Padding(4, 3, 4, 3);
            listBoxStatus.MaxRows = 0;
            listBoxStatus.Name = "listBoxStatus";
            listBoxStatus.SaveOnLog = LogWriter.Level.None;
            listBoxStatus.Size = new Size(918, 341);
            listBoxStatus.TabIndex = 0;
            // 
            // tableLayoutPanelMain
            // 
            tableLayoutPanelMain.ColumnCount = 8;
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelMain.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanelMain.Controls.Add(listBoxStatus, 0, 4);
            tableLayoutPanelMain.Controls.Add(UcCheckBox1, 2, 3);
            tableLayoutPanelMain.Controls.Add(UcTextBoxUsername, 5, 2);
            tableLayoutPanelMain.Controls.Add(UcDateTimePickerTo, 1, 3);
            tableLayoutPanelMain.Controls.Add(UcLabel2, 0, 3);
            tableLayoutPanelMain.Controls.Add(UcLabelUsername, 4, 2);
            tableLayoutPanelMain.Controls.Add(LabelModeCaption, 0, 0);
            tableLayoutPanelMain.Controls.Add(LabelMode, 1, 0);
            tableLayoutPanelMain.Controls.Add(UcDateTimePickerSince, 3, 2);
            tableLayoutPanelMain.Controls.Add(UcLabel3, 2, 2);
            tableLayoutPanelMain.Controls.Add(progressBarImport, 2, 0);
            tableLayoutPanelMain.Controls.Add(pbxImport, 7, 0);
            tableLayoutPanelMain.Controls.Add(UcRadioButton1, 2, 1);
            tableLayoutPanelMain.Controls.Add(pbxCancel, 6, 0);
            tableLayoutPanelMain.Controls.Add(UcRadioButton2, 0, 1);
            tableLayoutPanelMain.Controls.Add(UcDateTimePickerFrom, 1, 2);
            tableLayoutPanelMain.Controls.Add(UcLabel1, 0, 2);
            tableLayoutPanelMain.Controls.Add(UcCheckBox3, 4, 1);
            tableLayoutPanelMain.Controls.Add(UcButtonBrowse, 7, 1);
            tableLayoutPanelMain.Controls.Add(UcTimedLabelStatus, 5, 3);
            tableLayoutPanelMain.Controls.Add(UcCheckBox2, 4, 3);
            tableLayoutPanelMain.Dock = DockStyle.Fill;
            tableLayoutPanelMain.Location = new Point(0, 0);
            tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            tableLayoutPanelMain.RowCount = 5;
            tableLayoutPanelMain.RowStyles.Add(new RowStyle());
            tableLayoutPanelMain.RowStyles.Add(new RowStyle());
            tableLayoutPanelMain.RowStyles.Add(new RowStyle());
            tableLayoutPanelMain.RowStyles.Add(new RowStyle());
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            tableLayoutPanelMain.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            tableLayoutPanelMain.Size = new Size(926, 486);
            tableLayoutPanelMain.TabIndex = 1;
            // 
            // UcCheckBox3
            // 
            UcCheckBox3.Anchor = AnchorStyles.Left;
            UcCheckBox3.AutoSize = true;
            tableLayoutPanelMain.SetColumnSpan(UcCheckBox3, 3);
            UcCheckBox3.Enabled = false;
            UcCheckBox3.Location = new Point(483, 60);
            UcCheckBox3.Name = "UcCheckBox3";
            UcCheckBox3.Size = new Size(211, 18);
            UcCheckBox3.TabIndex = 19;
            UcCheckBox3.Text = "Include QSL details";
            UcCheckBox3.UseVisualStyleBackColor = true;
            // 
            // UcButtonBrowse
            // 
            UcButtonBrowse.BackgroundImage = Resources2.Open;
            UcButtonBrowse.BackgroundImageLayout = ImageLayout.Zoom;
            UcButtonBrowse.Enabled = false;
            UcButtonBrowse.Location = new Point(869, 59);
            UcButtonBrowse.Name = "UcButtonBrowse";
            UcButtonBrowse.Size = new Size(21, 21);
            UcButtonBrowse.TabIndex = 20;
            toolTipMain.SetToolTip(UcButtonBrowse, "Import from file");
            UcButtonBrowse.UseVisualStyleBackColor = true;
            UcButtonBrowse.Click += UcButtonBrowse_Click;
            // 
            // UcCheckBox2
            // 
            UcCheckBox2.AutoSize = true;
            UcCheckBox2.Location = new Point(483, 114);
            UcCheckBox2.Name = "UcCheckBox2";
            UcCheckBox2.Size = new Size(172, 18);
            UcCheckBox2.TabIndex = 21;
            UcCheckBox2.Text = "Include all QSOs";
            UcCheckBox2.UseVisualStyleBackColor = true;
            // 
            // ConfirmationForm
            // 
            AutoScaleDimensions = new SizeF(7f, 14f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(926, 486);
            Controls.Add(tableLayoutPanelMain);
            Font = new Font("Tahoma", 9f);
            FormId = "ConfirmationDownload";
            Icon = (Icon) resources.GetObject("$this.Icon");
            Margin = new Padding(4, 3, 4, 3);
            MinimumSize = new Size(942, 525);
            Name = "ConfirmationForm";
            Text = "Confirmation download";
            FormClosing += ConfirmationFormClosing;
            Load += ConfirmationUploadLoad;
            tableLayoutPanelMain.ResumeLayout(false);
            tableLayoutPanelMain.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        #region Advanced Members

        /// <summary>
        /// Setting the site also hands it to SiteHelper.Attach after the base class stores it.
        /// </summary>
        public override ISite Site
        {
            get => base.Site;
            set
            {
                base.Site = value;
                SiteHelper.Attach(value);
            }
        }

        #endregion

        #region EventHandlers

        /// <summary>
        /// Presets the controls for the confirmation type; any type other than EQSL or LOTW leaves
        /// the designer defaults.
        /// </summary>
        private void ConfirmationUploadLoad(object sender, EventArgs e)
        {
            try
            {
                switch (confirmationType)
                {
                    case ConfirmationTypeEnum.EQSL:
                        UcRadioButton1.Enabled = true;
                        UcRadioButton2.Enabled = true;
                        UcRadioButton1.Checked = true;

                        UcCheckBox1.Enabled = true;
                        UcCheckBox1.Checked = false;
                        UcCheckBox2.Enabled = false;
                        UcCheckBox2.Checked = false;
                        UcButtonBrowse.Enabled = false;
                        UcCheckBox3.Enabled = false;

                        UcTextBoxUsername.Enabled = false;
                        // From starts at its minimum date and To at today's UTC date, both
                        // unchecked, so they give null filters until the user ticks them.
                        UcDateTimePickerFrom.Value = DateTime.SpecifyKind(UcDateTimePickerFrom.MinDate, DateTimeKind.Utc);
                        UcDateTimePickerFrom.Checked = false;
                        UcDateTimePickerTo.Value = DateTime.UtcNow.Date;
                        UcDateTimePickerTo.Checked = false;

                        // The Since default is the stored last update unless it is missing or in
                        // the future, in which case it falls back to one year ago.
                        if (ProgramStorage.RunningConfig.EQSLLastUpdate != null)
                        {
                            if (ProgramStorage.RunningConfig.EQSLLastUpdate.Value <= DateTime.UtcNow.Date)
                            {
                                UcDateTimePickerSince.Value = (DateTime) ProgramStorage.RunningConfig.EQSLLastUpdate;
                            }
                            else
                            {
                                UcDateTimePickerSince.Value = DateTime.UtcNow.AddYears(-1);
                            }
                        }
                        else
                        {
                            UcDateTimePickerSince.Value = DateTime.UtcNow.AddYears(-1);
                        }

                        break;

                    case ConfirmationTypeEnum.LOTW:
                        UcRadioButton1.Enabled = true;
                        UcRadioButton2.Enabled = true;
                        UcRadioButton1.Checked = true;
                        UcCheckBox1.Enabled = false;
                        UcCheckBox1.Checked = false;
                        UcCheckBox2.Enabled = true;
                        UcCheckBox2.Checked = false;
                        UcButtonBrowse.Enabled = true;
                        UcCheckBox3.Enabled = true;

                        UcTextBoxUsername.Enabled = true;
                        UcLabel1.Enabled = false;
                        UcLabel2.Enabled = false;
                        UcDateTimePickerFrom.Enabled = false;
                        UcDateTimePickerFrom.Checked = false;
                        // The later assignment below overrides this one, leaving From at one year
                        // ago.
                        UcDateTimePickerFrom.Value = DateTime.UtcNow;
                        UcDateTimePickerTo.Enabled = false;
                        UcDateTimePickerTo.Checked = false;
                        UcDateTimePickerFrom.Value = DateTime.UtcNow.AddYears(-1);
                        UcDateTimePickerSince.Enabled = true;

                        // When no usable stored date exists, Since keeps its existing value
                        // instead of falling back as the eQSL branch does.
                        if (ProgramStorage.RunningConfig.LOTWLastUpdate != null)
                        {
                            if (ProgramStorage.RunningConfig.LOTWLastUpdate.Value <= DateTime.UtcNow.Date)
                            {
                                UcDateTimePickerSince.Value = (DateTime)ProgramStorage.RunningConfig.LOTWLastUpdate;
                            }
                        }

                        // Filled from the configured LOTWMyCall value, which OpenLogAsync then
                        // reads back as the download user.
                        UcTextBoxUsername.Text = ProgramStorage.RunningConfig.LOTWMyCall;

                        break;
                }
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
            }
        }

        #endregion

    }
}
