/*
 * Shows a window that uploads a log of contacts to the one confirmation service chosen by the
 * ConfirmationTypeEnum passed to the constructor. The caller either supplies the log, or, with the
 * one-argument constructor, it is read from the current database when Upload is clicked.
 * btUpload_Click checks program, database and internet state, then awaits UploadAsync. UploadAsync
 * creates the matching management object, routes its message and progress events to the list box
 * and progress bar, runs its upload on the thread pool and unsubscribes afterwards. The click
 * handler, cancel button, shutdown callback and closing handler all share _uploading and
 * _cancellationTokenSource.
 */
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed class LogUploadForm : NORDABEXFormBase
{
    /// <summary>
    /// Set only by the one-argument constructor. It makes the click handler read the saved log,
    /// triggers a confirmation dialog in one case of UploadAsync, and is passed into that case's
    /// upload.
    /// </summary>
    private readonly bool _noInternet;
    /// <summary>
    /// Contacts to upload. It stays null until the two-argument constructor or the click handler
    /// assigns it, and the click handler checks for null or empty before uploading.
    /// </summary>
    private NORDABEX.BE.Contact.Log _qsos;
    /// <summary>
    /// True from the start of a click until its finally block. It drives both buttons' Enabled
    /// state and decides whether closing the form asks for confirmation.
    /// </summary>
    private bool _uploading;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.Label linkID;
    private System.Windows.Forms.Label typeCaptionLabel;
    private NORDABEX.Controls.UCAdvancedListbox ucListbox;
    private System.Windows.Forms.Button btUpload;
    private System.Windows.Forms.Label lblTotalCount;
    private System.Windows.Forms.Label bandCaptionLabel;
    private System.Windows.Forms.Button fifthToolButton;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.TableLayoutPanel qsoTableLayout;
    private NORDABEX.Controls.UCTimedLabel ucTimedLabel;
    /// <summary>
    /// Starts as Unknown and, being readonly, can only be replaced in a constructor. A value with
    /// no case in UploadAsync's switch uploads nothing.
    /// </summary>
    private readonly ConfirmationTypeEnum _confirmationId = ConfirmationTypeEnum.Unknown;
    /// <summary>
    /// Replaced with a fresh source before each upload, so a cancel from an earlier run does not
    /// stop the next one. The initial instance covers cancel calls made before any upload.
    /// </summary>
    private CancellationTokenSource _cancellationTokenSource = new CancellationTokenSource();

    /// <summary>
    /// If reading the count throws, the exception is logged and the remaining assignments are
    /// skipped. This leaves _confirmationId at Unknown and _qsos null.
    /// </summary>
    public LogUploadForm(ConfirmationTypeEnum confirmationId, NORDABEX.BE.Contact.Log log)
    {
        InitializeComponent();

        try
        {
            lblTotalCount.Text = log.Count().ToString();
            linkID.Text = confirmationId.ToString();
            _confirmationId = confirmationId;
            _qsos = log;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// No log is supplied here, so _noInternet tells the click handler to read the saved log from
    /// the current database instead.
    /// </summary>
    public LogUploadForm(ConfirmationTypeEnum confirmationId)
    {

        InitializeComponent();

        try
        {
            _confirmationId = confirmationId;
            _noInternet = true;
            linkID.Text = confirmationId.ToString();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Besides storing the site in the base form, passes each assigned value to
    /// SiteRegistry.TrackSite.
    /// </summary>
    public override ISite Site
    {
        get
        {
            return base.Site;
        }

        set
        {
            base.Site = value;
            SiteRegistry.TrackSite(value);
        }
    }

    /// <summary>
    /// async void because it is an event handler, so every exception is caught here. Each early
    /// return still runs the finally block: the list box always ends with an "upload complete" row
    /// and the buttons are reset, even when nothing was sent.
    /// </summary>
    private async void btUpload_Click(object sender, EventArgs e)
    {
        try
        {
            _uploading = true;

            // Disabling Upload while enabling Cancel prevents a second click from starting an
            // overlapping upload.
            btUpload.Enabled = !_uploading;
            fifthToolButton.Enabled = _uploading;

            ucListbox.Clear();

            // Preconditions are checked in order: running program, database connection, internet
            // connection. The first one that fails writes a row, shows a timed red message and
            // stops.
            if (ProgramStorage.RunningConfig == null)
            {
                ucListbox.AddRow(_confirmationId + "No program set.");
                ucTimedLabel.SetMessage("There is no program in use at the moment.", Color.Red, Color.White, 5);
                return;
            }
            if (!ProgramStorage.DbConnected)
            {
                ucListbox.AddRow(_confirmationId + "No database, aborting.");
                ucTimedLabel.SetMessage("No database available.", Color.Red, Color.White, 5);
                return;
            }
            if (!Constants.InternetConnected)
            {
                ucListbox.AddRow(_confirmationId + "No internet connection, aborting.");
                ucTimedLabel.SetMessage("No internet connection detected.", Color.Red, Color.White, 5);
                return;
            }

            // With no supplied log, the saved log from the current database takes its place.
            if (_noInternet)
            {
                ucListbox.AddRow("No INTERNET connected, cannot get LOG.");
                _qsos = DatabaseManagement.CurrentDatabase.GetLog();
                ucListbox.AddRow("Trying to use saved LOG with " + _qsos.Count + " contacts");
            }

            // A null or empty log is logged as an error and no upload starts.
            if (_qsos == null || _qsos.Count == 0)
            {
                LogWriter.Write(_confirmationId + " upload cancelled. No contacts to confirm.", LogWriter.Level.ERROR);
                ucListbox.AddRow(_confirmationId + " upload cancelled. No contacts to confirm.");
                return;
            }

            // The token goes to Task.Run in five of the six cases below, and into the upload call
            // itself in four of them.
            _cancellationTokenSource = new CancellationTokenSource();
            var cancellationToken = _cancellationTokenSource.Token;

            await UploadAsync(cancellationToken);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            ucListbox.AddRow(_confirmationId + " upload complete.");
            _uploading = false;
            btUpload.Enabled = !_uploading;
            fifthToolButton.Enabled = _uploading;
        }
    }
    /// <summary>
    /// Each case follows the same pattern. It subscribes the service's message event to
    /// AddMessageListInfo and QsoUpdatedEvent to ShowProgress, awaits the upload on the thread
    /// pool, and unsubscribes in finally. Exceptions are logged per case and again for the whole
    /// method, so the caller's await completes normally.
    /// </summary>
    private async Task UploadAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Application shutdown also cancels the upload. CancelAction reads
            // _cancellationTokenSource when it runs, so it always cancels the current source.
            // Register is called anew on every upload.
            Constants.ShutdownTokenSource.Token.Register(CancelAction);

            switch (_confirmationId)
            {
                case ConfirmationTypeEnum.E_QSL:
                    {
                        var eqsl = new EqslManagement();
                        eqsl.MessageListEvent += AddMessageListInfo;
                        eqsl.QsoUpdatedEvent += ShowProgress;
                        try
                        {
                            // Because Task.Run also gets the token, a token cancelled before the
                            // work starts makes the await throw OperationCanceledException. The
                            // catch below logs it.
                            await Task.Run(() => eqsl.UploadEqslLogAsync(_qsos, true, cancellationToken), cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex);
                        }
                        finally
                        {
                            eqsl.MessageListEvent -= AddMessageListInfo;
                            eqsl.QsoUpdatedEvent -= ShowProgress;
                        }
                        break;
                    }

                case ConfirmationTypeEnum.Clublog:
                    {
                        var clublog = new ClublogManagement();
                        clublog.MessageEvent += AddMessageListInfo;
                        clublog.QsoUpdatedEvent += ShowProgress;
                        try
                        {
                            // With no supplied log, the user must confirm with OK. Any other
                            // answer leaves the switch through break, and the finally block still
                            // unsubscribes.
                            if (_noInternet)
                            {
                                if (MessageBox.Show(@"Clublog upload enabled in configuration. Confirm upload ?", @"Clublog",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                                {
                                    break;
                                }
                            }
                            // Only Task.Run receives the token here; the third argument passes
                            // _noInternet through to the upload.
                            await Task.Run(() => clublog.UploadClublogLogAsync(_qsos, true, _noInternet), cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex);
                        }
                        finally
                        {
                            clublog.MessageEvent -= AddMessageListInfo;
                            clublog.QsoUpdatedEvent -= ShowProgress;
                        }
                        break;
                    }

                case ConfirmationTypeEnum.HamQth:
                    {
                        var hamqth = new HamQTHQslManagement();
                        hamqth.MessageEvent += AddMessageListInfo;
                        hamqth.QsoUpdatedEvent += ShowProgress;
                        try
                        {
                            await Task.Run(() => hamqth.UploadLogAsync(_qsos, true, cancellationToken), cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex);
                        }
                        finally
                        {
                            hamqth.MessageEvent -= AddMessageListInfo;
                            hamqth.QsoUpdatedEvent -= ShowProgress;
                        }

                        break;
                    }

                case ConfirmationTypeEnum.QrzCom:
                    {
                        var qrzcom = new QrzComQslManagement();
                        qrzcom.MessageEvent += AddMessageListInfo;
                        qrzcom.QsoUpdatedEvent += ShowProgress;
                        try
                        {
                            await Task.Run(() => qrzcom.UploadLogAsync(_qsos, true, cancellationToken), cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex);
                        }
                        finally
                        {
                            qrzcom.MessageEvent -= AddMessageListInfo;
                            qrzcom.QsoUpdatedEvent -= ShowProgress;
                        }

                        break;
                    }

                case ConfirmationTypeEnum.HRDLog:
                    {
                        var hrdlog = new HRDLogManagement();
                        hrdlog.MessageEvent += AddMessageListInfo;
                        hrdlog.QsoUpdatedEvent += ShowProgress;
                        try
                        {
                            await Task.Run(() => hrdlog.UploadHrdlogLogAsync(_qsos, true, cancellationToken), cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex);
                        }
                        finally
                        {
                            hrdlog.MessageEvent -= AddMessageListInfo;
                            hrdlog.QsoUpdatedEvent -= ShowProgress;
                        }

                        break;
                    }

                case ConfirmationTypeEnum.LOTW:
                    {
                        var lotw = new LOTWManagement();
                        lotw.MessageEvent += AddMessageListInfo;
                        lotw.QsoUpdatedEvent += ShowProgress;
                        try
                        {
                            // Neither Task.Run nor UploadLog receives the cancellation token in
                            // this case.
                            await Task.Run(() => lotw.UploadLog(_qsos, true, false, 0));
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex);
                        }
                        finally
                        {
                            lotw.MessageEvent -= AddMessageListInfo;
                            lotw.QsoUpdatedEvent -= ShowProgress;
                        }
                        break;
                    }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Handler for the cancel button, which is enabled only while an upload runs.
    /// </summary>
    private void btCancel_Click(object sender, EventArgs e)
    {
        CancelAction();
    }

    /// <summary>
    /// Shared by the cancel button and the shutdown-token registration. Exceptions from Cancel,
    /// including any thrown by callbacks registered on the token, are logged instead of
    /// propagating.
    /// </summary>
    private void CancelAction()
    {
        try
        {
            _cancellationTokenSource.Cancel();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Raised from the worker thread, so the update is marshaled with Invoke, which waits until the
    /// bar has changed. The method returns early once the form is disposed or before its handle
    /// exists, since Invoke needs a handle. A negative maximum keeps the current Maximum. Example:
    /// with Maximum 100, count 120 and maximum -1, Maximum rises to 120 and Value becomes 120. With
    /// count 120 and maximum 50, Maximum ends at 50 and setting Value throws; that exception is
    /// logged.
    /// </summary>
    private void ShowProgress(int count, int maximum)
    {
        try
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            Invoke(new EventHandler(delegate
            {
                if (count > progressBar.Maximum)
                {
                    progressBar.Maximum = count;
                }
                if (maximum >= 0)
                {
                    progressBar.Maximum = maximum;
                }
                progressBar.Value = count;
            }));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Receives single messages from the services' message events.
    /// </summary>
    private void AddMessageListInfo(string info)
    {
        try
        {
            ucListbox.AddRow(info);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Adds the lines in order. An exception on any line, or a null list, stops the loop and is
    /// logged.
    /// </summary>
    private void AddMessageListInfo(List<string> info)
    {
        try
        {
            foreach (var line in info)
            {
                ucListbox.AddRow(line);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Asks only while an upload is running. Yes cancels the upload and lets the form close. No
    /// keeps the form open and the upload running. Cancel cancels the upload but keeps the form
    /// open.
    /// </summary>
    private void ucUploadQSLs_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            if (_uploading)
            {
                switch (MessageBox.Show(
                    @"Abort write confirmations?",
                    @"Abort", MessageBoxButtons.YesNoCancel,
                    MessageBoxIcon.Warning))
                {
                    case DialogResult.Yes:
                        _cancellationTokenSource.Cancel();
                        break;

                    case DialogResult.No:
                        e.Cancel = true;
                        break;

                    case DialogResult.Cancel:
                        _cancellationTokenSource.Cancel();
                        e.Cancel = true;
                        break;

                    default:
                        break;
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Disposes the designer container's components before the base form releases its own
    /// resources.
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
    /// Builds a five-column table whose third column and third row take the remaining space. It
    /// holds caption labels, the type and count labels, the progress bar, the upload and cancel
    /// buttons, the timed label, and the message list box spanning all five columns of the last
    /// row. It also wires both button clicks and FormClosing to the handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogUploadForm));
        this.ucListbox = new NORDABEX.Controls.UCAdvancedListbox();
        this.progressBar = new System.Windows.Forms.ProgressBar();
        this.fifthToolButton = new System.Windows.Forms.Button();
        this.lblTotalCount = new System.Windows.Forms.Label();
        this.bandCaptionLabel = new System.Windows.Forms.Label();
        this.btUpload = new System.Windows.Forms.Button();
        this.linkID = new System.Windows.Forms.Label();
        this.typeCaptionLabel = new System.Windows.Forms.Label();
        this.qsoTableLayout = new System.Windows.Forms.TableLayoutPanel();
        this.ucTimedLabel = new NORDABEX.Controls.UCTimedLabel();
        this.qsoTableLayout.SuspendLayout();
        this.SuspendLayout();
        this.ucListbox.AddDateInfo = false;
        this.ucListbox.AddTimeInfo = true;
        this.ucListbox.AllowClean = true;
        this.ucListbox.AllowLock = false;
        this.qsoTableLayout.SetColumnSpan(this.ucListbox, 5);
        this.ucListbox.DisplayBackColor = System.Drawing.Color.FromArgb(59, 59, 59);
        this.ucListbox.DisplayForeColor = System.Drawing.Color.White;
        this.ucListbox.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucListbox.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9f);
        this.ucListbox.ListboxName = StringLookup.GetString(-1050719781);
        this.ucListbox.Location = new System.Drawing.Point(4, 75);
        this.ucListbox.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ucListbox.MaxRows = 0;
        this.ucListbox.Name = StringLookup.GetString(-1050721062);
        this.ucListbox.SaveOnLog = LogWriter.Level.ERROR;
        this.ucListbox.Size = new System.Drawing.Size(905, 407);
        this.ucListbox.TabIndex = 0;
        this.progressBar.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.progressBar.Location = new System.Drawing.Point(140, 15);
        this.progressBar.Name = StringLookup.GetString(-1050721198);
        this.progressBar.Size = new System.Drawing.Size(276, 25);
        this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
        this.progressBar.TabIndex = 7;
        this.fifthToolButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.fifthToolButton.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        this.fifthToolButton.BackgroundImage = LocalizedResources.GetCancelBitmap();
        this.fifthToolButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.fifthToolButton.Enabled = false;
        this.fifthToolButton.Location = new System.Drawing.Point(856, 3);
        this.fifthToolButton.Name = StringLookup.GetString(-1050721266);
        this.fifthToolButton.Size = new System.Drawing.Size(54, 50);
        this.fifthToolButton.TabIndex = 6;
        this.fifthToolButton.UseVisualStyleBackColor = false;
        this.fifthToolButton.Click += new System.EventHandler(this.btCancel_Click);
        this.lblTotalCount.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.lblTotalCount.AutoSize = true;
        this.lblTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.lblTotalCount.Location = new System.Drawing.Point(121, 56);
        this.lblTotalCount.Name = StringLookup.GetString(-1050719804);
        this.lblTotalCount.Size = new System.Drawing.Size(13, 16);
        this.lblTotalCount.TabIndex = 4;
        this.lblTotalCount.Text = StringLookup.GetString(-1050692594);
        this.bandCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.bandCaptionLabel.AutoSize = true;
        this.bandCaptionLabel.Location = new System.Drawing.Point(3, 57);
        this.bandCaptionLabel.Name = StringLookup.GetString(-1050723333);
        this.bandCaptionLabel.Size = new System.Drawing.Size(72, 14);
        this.bandCaptionLabel.TabIndex = 3;
        this.bandCaptionLabel.Text = StringLookup.GetString(-1050719818);
        this.btUpload.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        this.btUpload.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
        this.btUpload.BackgroundImage = LocalizedResources.GetBitmap35();
        this.btUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
        this.btUpload.Location = new System.Drawing.Point(796, 3);
        this.btUpload.Name = StringLookup.GetString(-1050719847);
        this.btUpload.Size = new System.Drawing.Size(54, 50);
        this.btUpload.TabIndex = 2;
        this.btUpload.UseVisualStyleBackColor = false;
        this.btUpload.Click += new System.EventHandler(this.btUpload_Click);
        this.linkID.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.linkID.AutoSize = true;
        this.linkID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.linkID.Location = new System.Drawing.Point(121, 20);
        this.linkID.Name = StringLookup.GetString(-1050721222);
        this.linkID.Size = new System.Drawing.Size(13, 16);
        this.linkID.TabIndex = 1;
        this.linkID.Text = StringLookup.GetString(-1050692594);
        this.typeCaptionLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.typeCaptionLabel.AutoSize = true;
        this.typeCaptionLabel.Location = new System.Drawing.Point(3, 21);
        this.typeCaptionLabel.Name = StringLookup.GetString(-1050691670);
        this.typeCaptionLabel.Size = new System.Drawing.Size(112, 14);
        this.typeCaptionLabel.TabIndex = 0;
        this.typeCaptionLabel.Text = StringLookup.GetString(-1050721244);
        this.qsoTableLayout.ColumnCount = 5;
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100f));
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.Controls.Add(this.ucTimedLabel, 2, 1);
        this.qsoTableLayout.Controls.Add(this.ucListbox, 0, 2);
        this.qsoTableLayout.Controls.Add(this.fifthToolButton, 4, 0);
        this.qsoTableLayout.Controls.Add(this.lblTotalCount, 1, 1);
        this.qsoTableLayout.Controls.Add(this.progressBar, 2, 0);
        this.qsoTableLayout.Controls.Add(this.bandCaptionLabel, 0, 1);
        this.qsoTableLayout.Controls.Add(this.typeCaptionLabel, 0, 0);
        this.qsoTableLayout.Controls.Add(this.linkID, 1, 0);
        this.qsoTableLayout.Controls.Add(this.btUpload, 3, 0);
        this.qsoTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.qsoTableLayout.Location = new System.Drawing.Point(0, 0);
        this.qsoTableLayout.Name = StringLookup.GetString(-1050691793);
        this.qsoTableLayout.RowCount = 3;
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100f));
        this.qsoTableLayout.Size = new System.Drawing.Size(913, 485);
        this.qsoTableLayout.TabIndex = 1;
        this.ucTimedLabel.AutoSize = true;
        this.ucTimedLabel.BackColor = System.Drawing.Color.Transparent;
        this.ucTimedLabel.Font = new System.Drawing.Font(StringLookup.GetString(-1050689171), 8.25f, System.Drawing.FontStyle.Bold);
        this.ucTimedLabel.ForeColor = System.Drawing.Color.Transparent;
        this.ucTimedLabel.Location = new System.Drawing.Point(140, 56);
        this.ucTimedLabel.Name = StringLookup.GetString(-1050719850);
        this.ucTimedLabel.Size = new System.Drawing.Size(11, 13);
        this.ucTimedLabel.TabIndex = 2;
        this.ucTimedLabel.Text = StringLookup.GetString(-1050692594);
        this.ucTimedLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(913, 485);
        this.Controls.Add(this.qsoTableLayout);
        this.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9f);
        this.FormId = StringLookup.GetString(-1050720143);
        this.Icon = (System.Drawing.Icon)resources.GetObject(StringLookup.GetString(-1050697675));
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.Name = StringLookup.GetString(-1050720143);
        this.StatisticId = 4;
        this.Text = StringLookup.GetString(-1050720161);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ucUploadQSLs_FormClosing);
        this.qsoTableLayout.ResumeLayout(false);
        this.qsoTableLayout.PerformLayout();
        this.ResumeLayout(false);
    }
}
