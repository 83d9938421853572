/*
 * Downloads QSO confirmations from the service chosen at construction (EQSL, LOTW or QRZCOM) and
 * shows progress in the list box and progress bar. The Load handler sets up the controls for that
 * service. The refresh and ADIF-file buttons each run a guarded session through DownloadFile,
 * which reads the filters from the controls, subscribes to the service manager's events and runs
 * the download on a worker task. The _processing flag and the shared cancellation source connect a
 * running session to the stop button, the closing prompt and application shutdown, and each
 * session ends by recalculating statistics.
 */
using NORDABEX.BL;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

/// <summary>
/// Represents a form for downloading QSO confirmations from external sources such as eQSL, QRZ.com, and LoTW.
/// </summary>
/// <remarks>This form provides functionality for selecting confirmation sources, configuring download
/// options, and initiating downloads of QSO data. It supports filtering by confirmation type, date ranges, and
/// offers controls for managing the download process, including cancellation. Use this form to update logs
/// or import ADIF files from supported confirmation sources. All progress and messages are displayed to the
/// user during operations.</remarks>
public sealed partial class QslDownloadForm : NORDABEXFormBase
{
    /// <summary>
    /// Set by the constructor and switched on by both Load and DownloadFile; NONE matches no case,
    /// so Load leaves the designer state and DownloadFile starts no download.
    /// </summary>
    private ConfirmationTypeEnum _confirmationType = ConfirmationTypeEnum.NONE;
    /// <summary>
    /// True while a session started by either button runs; it swaps the save and stop buttons and
    /// makes FormClosing ask before closing.
    /// </summary>
    private bool _processing = false;
    /// <summary>
    /// Replaced at the start of each session so a cancel from an earlier session does not carry
    /// over; the stop button, the closing prompt and shutdown all cancel whichever source is
    /// current.
    /// </summary>
    private CancellationTokenSource _externalCancellationTokenSource = new CancellationTokenSource();

    /// <summary>
    /// Initializes a new instance of the QslDownloadForm class for downloading QSO confirmations from the specified
    /// confirmation type.
    /// </summary>
    /// <param name="confirmationType">The type of confirmation service to use for downloading QSO records.</param>
    public QslDownloadForm(ConfirmationTypeEnum confirmationType)
    {
        InitializeComponent();
        try
        {
            // The label shows the enum name of the chosen service, e.g. LOTW.
            lbl_ConfirmationType.Text = confirmationType.ToString();
            _confirmationType = confirmationType;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.EventLog, "Load Eqsl Downloader", "Cluster");
        }
    }

    /// <summary>
    /// Enables filters and sets default dates for the service. rb_LOTW selects update-date mode and
    /// rb_EQSL selects minimum-date mode, and DownloadFile reads these later.
    /// </summary>
    private void Load_EQSLDownloader(object sender, EventArgs e)
    {
        try
        {
            switch (_confirmationType)
            {
                case ConfirmationTypeEnum.EQSL:
                    rb_EQSL.Enabled = true;
                    rb_LOTW.Enabled = true;
                    rb_LOTW.Checked = true;
                    cb_OnlyOutbox.Enabled = true;
                    cb_OnlyOutbox.Checked = false;
                    cb_OldestData.Enabled = false;
                    cb_OldestData.Checked = false;
                    btn_SearchAdif.Enabled = false;
                    btn_SearchAdif.Visible = false;
                    cb_IncludeCBS.Enabled = false;
                    cb_ConfirmedOnly.Enabled = false;
                    txt_EqslCallsign.Enabled = false;
                    lb_LOTW_MyCallsign.Visible = false;
                    // The minimum QSO date starts at the picker's MinDate and unchecked, so no QSO
                    // date filter applies unless the user ticks it.
                    dt_MinQsoDateTime.Value = DateTime.SpecifyKind(dt_MinQsoDateTime.MinDate, DateTimeKind.Utc);
                    dt_MinQsoDateTime.Checked = false;
                    dt_MinConfirmationDate.Value = DateTime.UtcNow.Date;
                    dt_MinConfirmationDate.Checked = false;
                    // Resumes from the stored eQSL last-update date unless it is missing or later
                    // than today (UTC); in either of those cases the start date falls back to one
                    // year before now.
                    if (ProgramStorage.RunningConfig.EQSLLastUpdate.HasValue)
                    {
                        if (ProgramStorage.RunningConfig.EQSLLastUpdate.Value <= DateTime.UtcNow.Date)
                            dt_UpdateDateFrom.Value = ProgramStorage.RunningConfig.EQSLLastUpdate.Value;
                        else
                            dt_UpdateDateFrom.Value = DateTime.UtcNow.AddYears(-1);
                    }
                    else
                        dt_UpdateDateFrom.Value = DateTime.UtcNow.AddYears(-1);
                    break;
                case ConfirmationTypeEnum.LOTW:
                    rb_EQSL.Enabled = true;
                    rb_LOTW.Enabled = true;
                    rb_LOTW.Checked = true;
                    cb_OnlyOutbox.Enabled = false;
                    cb_OnlyOutbox.Checked = false;
                    cb_OldestData.Enabled = true;
                    cb_OldestData.Checked = false;
                    btn_SearchAdif.Enabled = true;
                    btn_SearchAdif.Visible = true;
                    cb_IncludeCBS.Enabled = true;
                    cb_ConfirmedOnly.Enabled = true;
                    txt_EqslCallsign.Enabled = true;
                    lb_LOTW_MyCallsign.Visible = true;
                    // LOTW disables the minimum-date filters here; UpdateDateControls enables them
                    // again if the user selects rb_EQSL.
                    lbl_MinQsoDate.Enabled = false;
                    lbl_MinConfirmationDate.Enabled = false;
                    dt_MinQsoDateTime.Enabled = false;
                    dt_MinQsoDateTime.Checked = false;
                    dt_MinQsoDateTime.Value = DateTime.UtcNow;
                    dt_MinConfirmationDate.Enabled = false;
                    dt_MinConfirmationDate.Checked = false;
                    dt_MinQsoDateTime.Value = DateTime.UtcNow.AddYears(-1);
                    dt_UpdateDateFrom.Enabled = true;
                    // Unlike EQSL, a missing or future stored date leaves the picker at its
                    // current value instead of one year back.
                    if (ProgramStorage.RunningConfig.LOTWLastUpdate.HasValue)
                    {
                        if (ProgramStorage.RunningConfig.LOTWLastUpdate.Value <= DateTime.UtcNow.Date)
                            dt_UpdateDateFrom.Value = ProgramStorage.RunningConfig.LOTWLastUpdate.Value;
                    }

                    // The callsign box starts with the stored LoTW callsign, and DownloadFile
                    // passes its text to the LoTW download.
                    txt_EqslCallsign.Text = ProgramStorage.RunningConfig.LOTWMyCall;
                    break;
                case ConfirmationTypeEnum.QRZCOM:
                    // QRZCOM disables rb_EQSL, so only update-date mode can be selected.
                    rb_EQSL.Enabled = false;
                    rb_LOTW.Enabled = true;
                    rb_LOTW.Checked = true;
                    cb_OnlyOutbox.Enabled = false;
                    cb_OnlyOutbox.Checked = false;
                    cb_OldestData.Enabled = false;
                    cb_OldestData.Checked = false;
                    btn_SearchAdif.Enabled = false;
                    btn_SearchAdif.Visible = false;
                    cb_IncludeCBS.Enabled = false;
                    cb_ConfirmedOnly.Enabled = false;
                    txt_EqslCallsign.Enabled = false;
                    lb_LOTW_MyCallsign.Visible = false;
                    lbl_MinQsoDate.Enabled = false;
                    lbl_MinConfirmationDate.Enabled = false;
                    dt_MinQsoDateTime.Enabled = false;
                    dt_MinQsoDateTime.Checked = false;
                    dt_MinQsoDateTime.Value = DateTime.UtcNow;
                    dt_MinConfirmationDate.Enabled = false;
                    dt_MinConfirmationDate.Checked = false;
                    dt_MinQsoDateTime.Value = DateTime.UtcNow.AddYears(-1);
                    dt_UpdateDateFrom.Enabled = true;
                    if (ProgramStorage.RunningConfig.QRZCOMLastUpdate.HasValue)
                    {
                        if (ProgramStorage.RunningConfig.QRZCOMLastUpdate.Value <= DateTime.UtcNow.Date)
                            dt_UpdateDateFrom.Value = ProgramStorage.RunningConfig.QRZCOMLastUpdate.Value;
                    }

                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.EventLog, StringLookup.GetString(-1050721328), "Cluster");
        }
    }

    /// <summary>
    /// Runs an online download with no ADIF file. It checks, in order, that the configuration is
    /// loaded, the database is connected and the internet is available; the first check that fails
    /// adds a row, shows a red message and skips the download.
    /// </summary>
    private async void btn_refresh_Click(object sender, EventArgs e)
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;
            // Marks the session as busy by hiding the start button and showing the stop button;
            // finally reverses this.
            _processing = true;
            btn_SaveLog.Enabled = !_processing;
            btn_SaveLog.Visible = !_processing;
            fifthToolButton.Enabled = _processing;
            fifthToolButton.Visible = _processing;
            uCAdvancedListbox1.Clear();

            if (ProgramStorage.RunningConfig == null)
            {
                uCAdvancedListbox1.AddRow($"{_confirmationType} download was not performed because RunningConfig is null");
                ucTimedLabel1.SetMessage("The configuration could not be loaded!", Color.Red, Color.White, 5);
            }
            else if (!ProgramStorage.DbConnected)
            {
                uCAdvancedListbox1.AddRow($"{_confirmationType} download was not performed because There is no database connection");
                ucTimedLabel1.SetMessage("There is no database connection!", Color.Red, Color.White, 5);
            }
            else if (!Constants.InternetConnected)
            {
                uCAdvancedListbox1.AddRow($"{_confirmationType} download was not performed because There is no Iternet Connection");
                ucTimedLabel1.SetMessage("There is no Iternet Connection! Try again later...", Color.Red, Color.White, 5);
            }
            else
            {
                _externalCancellationTokenSource = new CancellationTokenSource();
                // Awaiting keeps the UI thread responsive, and statistics are recalculated only
                // after the download task returns.
                await DownloadFile(_externalCancellationTokenSource.Token, string.Empty);
                uCAdvancedListbox1.AddRow($"{_confirmationType} Download process completed!");
                await new StatisticsManagement().RecalculateStatisticsAsync();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.EventLog, "Download Step", "Cluster");
        }
        finally
        {
            uCAdvancedListbox1.AddRow($"{_confirmationType} Download process completed!");
            // Busy state, buttons and cursor are restored even if the download or the statistics
            // step throws, so the start button always comes back.
            _processing = false;
            btn_SaveLog.Enabled = !_processing;
            btn_SaveLog.Visible = !_processing;
            fifthToolButton.Enabled = _processing;
            fifthToolButton.Visible = _processing;
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Follows the same session flow as btn_refresh_Click but passes the chosen .ADI path to
    /// DownloadFile and skips the configuration, database and internet checks. Nothing runs unless
    /// the dialog returns OK.
    /// </summary>
    private async void btn_SearchAdif_Click(object sender, EventArgs e)
    {
        var openFileDialog = new OpenFileDialog();
        openFileDialog.Filter = "ADIF Files (*.ADI)|*.ADI";
        if (openFileDialog.ShowDialog() == DialogResult.OK)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                _processing = true;
                btn_SaveLog.Enabled = !_processing;
                btn_SaveLog.Visible = !_processing;
                fifthToolButton.Enabled = _processing;
                fifthToolButton.Visible = _processing;
                // The ADIF button is disabled for the session so a second run cannot start on top
                // of this one.
                btn_SearchAdif.Enabled = !_processing;
                uCAdvancedListbox1.Clear();
                _externalCancellationTokenSource = new CancellationTokenSource();

                var cancellationToken = _externalCancellationTokenSource.Token;
                await DownloadFile(cancellationToken, openFileDialog.FileName);

                uCAdvancedListbox1.AddRow($"{_confirmationType} Download process completed!");
                await new StatisticsManagement().RecalculateStatisticsAsync();
                uCAdvancedListbox1.AddRow($"Statistics recalculated!");

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.EventLog, "Download ADIF", "Cluster");
            }
            finally
            {
                uCAdvancedListbox1.AddRow($"{_confirmationType} Download process completed!");
                _processing = false;
                btn_SaveLog.Enabled = !_processing;
                btn_SaveLog.Visible = !_processing;
                fifthToolButton.Enabled = _processing;
                fifthToolButton.Visible = _processing;
                btn_SearchAdif.Enabled = !_processing;
                this.Cursor = Cursors.Default;
            }
        }
    }

    /// <summary>
    /// Reads the filter controls into locals, then runs the service's manager on a worker task and
    /// forwards its message and progress events to the form. fileName is empty for an online
    /// download and holds an ADIF path when called from btn_SearchAdif_Click. Exceptions are logged
    /// rather than rethrown, so the calling click handler still carries out its completion steps.
    /// </summary>
    private async Task DownloadFile(CancellationToken cancellationToken, string fileName)
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;
            // Application shutdown also cancels through ExternalCancel, which cancels whichever
            // source is current at that moment.
            Constants.ShutdownTokenSource.Token.Register(ExternalCancel);
            // The minimum QSO and confirmation dates apply only when their picker is ticked and
            // rb_EQSL is selected, and the update date applies only when rb_LOTW is selected. Only
            // the date part is kept, so a picker value at 14:30 becomes midnight of that day.
            DateTime? minQsoDateTime = (dt_MinQsoDateTime.Checked && rb_EQSL.Checked) ? (DateTime?)dt_MinQsoDateTime.Value.Date : null;
            DateTime? minConfirmationDateTime = (dt_MinConfirmationDate.Checked && rb_EQSL.Checked) ? (DateTime?)dt_MinConfirmationDate.Value.Date : null;
            DateTime? updateDateFrom = rb_LOTW.Checked ? (DateTime?)dt_UpdateDateFrom.Value.Date : null;
            // These values are captured for use inside the worker lambdas below.
            bool onlyOutbox = cb_OnlyOutbox.Checked;
            string callsign = txt_EqslCallsign.Text;
            switch (_confirmationType)
            {
                case ConfirmationTypeEnum.EQSL:
                    EqslManagement Eqsl = new EqslManagement();
                    try
                    {
                        // Handlers are attached before the download and detached in finally, so
                        // the manager stops calling into the form once this session ends.
                        Eqsl.MessageEvent += uCAdvancedListbox1_AddMessage;
                        Eqsl.QsoUpdatedEvent += DownLoader_QsoUpdatedEvent;
                        bool succeded = false;
                        await Task.Run(async () =>
                        {
                            succeded = await Eqsl.DownloadEqslLogAsync(minQsoDateTime, minConfirmationDateTime, updateDateFrom, onlyOutbox, cancellationToken);
                        }, cancellationToken);
                        // The stored eQSL date moves to today (UTC) only after a successful
                        // download in update-date mode; Load uses it as the next start date.
                        if (succeded && rb_LOTW.Checked)
                            ProgramStorage.RunningConfig.EQSLLastUpdate = DateTime.UtcNow.Date;
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex, LogWriter.LogTarget.EventLog, "Cluster Downloader", "Cluster");
                    }
                    finally
                    {
                        Eqsl.MessageEvent -= uCAdvancedListbox1_AddMessage;
                        Eqsl.QsoUpdatedEvent -= DownLoader_QsoUpdatedEvent;
                    }
                    break;
                case ConfirmationTypeEnum.QRZCOM:
                    QrzComQslManagement QrzDowloader = new QrzComQslManagement();
                    try
                    {
                        QrzDowloader.MessageEvent += uCAdvancedListbox1_AddMessage;
                        QrzDowloader.QsoUpdatedEvent += DownLoader_QsoUpdatedEvent;
                        // The QRZ.com last-update date is set to today (UTC) before the download
                        // starts.
                        ProgramStorage.RunningConfig.QRZCOMLastUpdate = DateTime.UtcNow.Date;
                        await Task.Run(async () =>
                        {
                            // Without update-date mode, null is passed as the start date.
                            if (rb_LOTW.Checked)
                                await QrzDowloader.DownloadLogAsync(cancellationToken, updateDateFrom);
                            else
                                await QrzDowloader.DownloadLogAsync(cancellationToken, null);
                        });
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex, LogWriter.LogTarget.EventLog, "Cluster Downloader", "Cluster");
                    }
                    finally
                    {
                        QrzDowloader.MessageEvent -= uCAdvancedListbox1_AddMessage;
                        QrzDowloader.QsoUpdatedEvent -= DownLoader_QsoUpdatedEvent;
                    }
                    break;
                case ConfirmationTypeEnum.LOTW:
                    // The two check boxes map as follows: CBS only gives ONLY_CBS, confirmed only
                    // gives ONLY_CONFIRMED, and both give QSLS_AND_QSLR. With neither ticked, the
                    // method returns before creating the manager, so no LoTW download runs and the
                    // stored date stays unchanged; the outer finally still restores the cursor.
                    DownloadConfirmationTypeEnum dType = DownloadConfirmationTypeEnum.QSLS_AND_QSLR;
                    if (cb_IncludeCBS.Checked && !cb_ConfirmedOnly.Checked)
                        dType = DownloadConfirmationTypeEnum.ONLY_CBS;
                    else if (!cb_IncludeCBS.Checked && cb_ConfirmedOnly.Checked)
                        dType = DownloadConfirmationTypeEnum.ONLY_CONFIRMED;
                    else if (cb_IncludeCBS.Checked && cb_ConfirmedOnly.Checked)
                        dType = DownloadConfirmationTypeEnum.QSLS_AND_QSLR;
                    else
                        return;
                    LOTWManagement LOTW = new LOTWManagement();
                    try
                    {
                        LOTW.MessageEvent += uCAdvancedListbox1_AddMessage;
                        LOTW.QsoUpdatedEvent += DownLoader_QsoUpdatedEvent;
                        // The LoTW last-update date is set to today (UTC) before the download
                        // starts.
                        ProgramStorage.RunningConfig.LOTWLastUpdate = DateTime.UtcNow.Date;
                        await Task.Run(async () =>
                        {
                            // Update-date mode passes updateDateFrom with null minimum dates, and
                            // minimum-date mode passes a null update date with the two minimum
                            // dates. The last argument is the numeric box value only while the box
                            // is visible, which happens only when CBS is included, and is 0
                            // otherwise; e.g. a value of 30 with CBS ticked passes 30.
                            if (rb_LOTW.Checked)
                                await LOTW.DownloadLogAsync(callsign,
                                                            dType,
                                                            cancellationToken,
                                                            cb_OldestData.Checked,
                                                            updateDateFrom,
                                                            null,
                                                            null,
                                                            fileName,
                                                            (numericUpDown1.Visible ? (int)numericUpDown1.Value : 0));
                            else
                                await LOTW.DownloadLogAsync(callsign,
                                                            dType,
                                                            cancellationToken,
                                                            cb_OldestData.Checked,
                                                            null,
                                                            minQsoDateTime,
                                                            minConfirmationDateTime,
                                                            fileName,
                                                            (numericUpDown1.Visible ? (int)numericUpDown1.Value : 0));
                        });
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write(ex, LogWriter.LogTarget.EventLog, "Cluster Downloader", "Cluster");
                    }
                    finally
                    {
                        LOTW.MessageEvent -= uCAdvancedListbox1_AddMessage;
                        LOTW.QsoUpdatedEvent -= DownLoader_QsoUpdatedEvent;
                    }
                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.EventLog, "Cluster Downloader", "Cluster");
        }
        finally
        {
            this.Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Progress callback raised from the worker task. Invoke moves the update onto the UI thread,
    /// because the form's controls must be changed there, and the method returns early once the
    /// form is disposed or has no handle, since Invoke cannot run then.
    /// </summary>
    private void DownLoader_QsoUpdatedEvent(int numberOfUpdatedQsos, int totalNumberOfQsos)
    {
        try
        {
            if (IsDisposed || !IsHandleCreated)
                return;
            Invoke(new EventHandler((s, args) =>
            {
                // Maximum first grows to the updated count if the count exceeds it, and a
                // non-negative total then overrides it. E.g. with Maximum 100, a call of (120, -1)
                // gives Maximum 120 and Value 120, and a call of (5, 50) gives Maximum 50 and
                // Value 5.
                if (numberOfUpdatedQsos > progressBar1.Maximum)
                    progressBar1.Maximum = numberOfUpdatedQsos;
                if (totalNumberOfQsos >= 0)
                    progressBar1.Maximum = totalNumberOfQsos;
                progressBar1.Value = numberOfUpdatedQsos;
            }));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.EventLog, StringLookup.GetString(-1050721353), "Cluster");
        }
    }

    /// <summary>
    /// Target of each manager's MessageEvent, turning each message into one list row; errors from
    /// the list are logged instead of being passed back to the manager.
    /// </summary>
    private void uCAdvancedListbox1_AddMessage(string message)
    {
        try
        {
            uCAdvancedListbox1.AddRow(message);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.EventLog, "Update eQsl", "Cluster");
        }
    }

    /// <summary>
    /// Prompts only while a session runs. Yes cancels the download and lets the form close; No
    /// keeps the form open with the download still running; Cancel cancels the download but keeps
    /// the form open.
    /// </summary>
    private void EQSLDownloader_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            if (_processing)
            {
                switch (MessageBox.Show("A Download process is running!\r\nDo you want to cancel the process and close this window?", "WARNING", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning))
                {
                    case DialogResult.Yes:
                        _externalCancellationTokenSource.Cancel();
                        break;
                    case DialogResult.No:
                        e.Cancel = true;
                        break;
                    case DialogResult.Cancel:
                        _externalCancellationTokenSource.Cancel();
                        e.Cancel = true;
                        break;
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.EventLog, "EqslDownloadForm close", "Cluster");
        }
    }

    /// <summary>
    /// Stop button, which is only enabled and visible while _processing is true.
    /// </summary>
    private void btn_StopHamLog_Click(object sender, EventArgs e)
    {
        ExternalCancel();
    }

    private void ExternalCancel()
    {
        try
        {
            // This only signals the token; the download stops when the manager observes it, and
            // the click handler's finally then restores the buttons.
            _externalCancellationTokenSource.Cancel();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.EventLog, "External Cancel", "Cluster");
        }
    }

    /// <summary>
    /// Shared CheckedChanged handler for both radio buttons.
    /// </summary>
    private void ckb_MaxDateTime_CheckedChanged(object sender, EventArgs e)
    {
        UpdateDateControls();
    }

    /// <summary>
    /// rb_EQSL enables the minimum QSO and confirmation date filters; otherwise only the
    /// update-date picker is active, which matches the dates DownloadFile reads.
    /// </summary>
    private void UpdateDateControls()
    {
        try
        {
            dt_MinConfirmationDate.Enabled = rb_EQSL.Checked;
            dt_MinQsoDateTime.Enabled = rb_EQSL.Checked;
            lbl_MinQsoDate.Enabled = rb_EQSL.Checked;
            lbl_MinConfirmationDate.Enabled = rb_EQSL.Checked;
            dt_UpdateDateFrom.Enabled = !rb_EQSL.Checked;
            lbl_UpdateDateFrom.Enabled = !rb_EQSL.Checked;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.EventLog, StringLookup.GetString(-1050721539), "Cluster");
        }
    }

    /// <summary>
    /// The numeric box and its label are shown only while CBS is included, and DownloadFile passes
    /// the box value only while it is visible.
    /// </summary>
    private void cb_IncludeCBS_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            lbl_DateQsl.Visible = cb_IncludeCBS.Checked;
            numericUpDown1.Visible = cb_IncludeCBS.Checked;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.EventLog, StringLookup.GetString(-1050721563), "Cluster");
        }
    }

    /// <summary>
    /// While cb_ConfirmedOnly is visible, the ADIF button is shown only when it is ticked; if it is
    /// not visible, the button is always shown.
    /// </summary>
    private void cb_ConfirmedOnly_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (cb_ConfirmedOnly.Visible)
                btn_SearchAdif.Visible = cb_ConfirmedOnly.Checked;
            else
                btn_SearchAdif.Visible = true;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.EventLog, StringLookup.GetString(-1050721619), "Cluster");
        }
    }
}
