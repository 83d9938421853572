/*
 * Shows a dialog that uploads a log to one of six confirmation services and reports progress and
 * messages while it runs. A constructor fixes the service type and either a given log or a
 * full-log mode. The upload button then runs UploadAsync, which picks a management object by type,
 * wires its message and progress events to this form, runs its upload on a pool thread and unhooks
 * the events afterwards. Progress callbacks are marshalled to the UI thread before they touch the
 * progress bar. One CancellationTokenSource is cancelled by the close button, the closing prompt
 * and Constants.ShutdownTokenSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Log = NORDABEX.BE.Contact.Log;
using NORDABEX.BL.ExternalSources;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;

public sealed class UploadConfirmationForm : NORDABEXFormBase
{
    /// <summary>
    /// Set only by the constructor that takes no log, so in this mode log stays null. The Clublog
    /// branch then asks for confirmation and passes true as the third upload argument.
    /// </summary>
    private readonly bool fullLogUpload;

    /// <summary>
    /// The log whose QSOs are uploaded; only the first constructor assigns it.
    /// </summary>
    private Log log;

    /// <summary>
    /// Read by FormClosing: the user is asked whether to stop only when this is true.
    /// </summary>
    private bool uploadInProgress;

    private IContainer components;

    private Label lblConfType;

    private Label lvConfirmationType;

    private UCAdvancedListbox lbErrors;

    private Button btnUpload;

    private Label lblQSOs;

    private Label lblLogQsos;

    private Button btnClose;

    private ProgressBar pbUpload;

    private TableLayoutPanel tlMain;

    private UCTimedLabel lblTime;

    /// <summary>
    /// Starts as the enum cast of -1. Each constructor overwrites it, but if the first constructor
    /// throws before the assignment, the value stays -1.
    /// </summary>
    private readonly ConfirmationTypeEnum confirmationType = (ConfirmationTypeEnum)(-1);

    /// <summary>
    /// One source serves the whole life of the form. Its token goes to the uploads, and btnClose,
    /// FormClosing and shutdown all cancel it. Once cancelled it stays cancelled, so any later
    /// upload from this form gets an already cancelled token.
    /// </summary>
    private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

    /// <summary>
    /// Log mode shows the QSO count and the service type. The count is taken first, so a null or
    /// failing log is logged and leaves confirmationType at -1 and log null.
    /// </summary>
    public UploadConfirmationForm(ConfirmationTypeEnum a, Log l)
    {
        InitializeComponent();
        try
        {
            lblQSOs.Text = l.Count<NORDABEX.BE.Contact.QSO>().ToString();
            lblConfType.Text = a.ToString();
            confirmationType = a;
            log = l;
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    /// <summary>
    /// Full-log mode passes no log, so log stays null and lblQSOs keeps its designer text.
    /// </summary>
    public UploadConfirmationForm(ConfirmationTypeEnum a)
    {
        InitializeComponent();
        try
        {
            confirmationType = a;
            fullLogUpload = true;
            lblConfType.Text = a.ToString();
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    /// <summary>
    /// An async void handler. UploadAsync catches its own exceptions, so none escape to the message
    /// loop.
    /// </summary>
    private async void btnUpload_Click(object a, EventArgs e)
    {
        await UploadAsync(cancellationTokenSource.Token);
    }

    private async Task UploadAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Makes a shutdown cancel this form's source through CancelUpload. Each call of
            // UploadAsync adds another registration.
            Constants.ShutdownTokenSource.Token.Register(this.CancelUpload);
            // Only one branch runs per click; a type outside these six cases does nothing.
            switch (confirmationType)
            {
                case ConfirmationTypeEnum.ClublogWeb:
                    {
                        // ClublogWeb is handled by EqslManagement. The compiler binds whichever
                        // OnMessage overload matches MessageListEvent's delegate type.
                        EqslManagement eqslManagement = new EqslManagement();
                        eqslManagement.MessageListEvent += this.OnMessage;
                        eqslManagement.QsoUpdatedEvent += this.OnQsoUpdated;
                        try
                        {
                            // Runs the upload on a pool thread so the UI stays responsive, which
                            // means its events may arrive off the UI thread.
                            await Task.Run(() => eqslManagement.UploadEqslLogAsync(this.log, true, cancellationToken), cancellationToken);
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex);
                        }
                        finally
                        {
                            // Unhooking in finally runs after success, failure or cancellation
                            // alike, so the management object stops calling into this form
                            // afterwards.
                            eqslManagement.MessageListEvent -= this.OnMessage;
                            eqslManagement.QsoUpdatedEvent -= this.OnQsoUpdated;
                        }
                        break;
                    }
                case ConfirmationTypeEnum.Clublog:
                    {
                        ClublogManagement clublogManagement = new ClublogManagement();
                        clublogManagement.MessageEvent += this.OnMessage;
                        clublogManagement.QsoUpdatedEvent += this.OnQsoUpdated;
                        try
                        {
                            // In full-log mode the user must answer OK. Any other answer breaks
                            // out of the switch, and the finally block still unhooks the events.
                            if (this.fullLogUpload && MessageBox.Show(StringTable.ii(-1560995783), StringTable.ii(-1560951149), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK) break;
                            // Here the token goes only to Task.Run, not to the upload call.
                            // fullLogUpload is passed as the third argument.
                            await Task.Run(() => clublogManagement.UploadClublogLogAsync(this.log, true, this.fullLogUpload), cancellationToken);
                        }
                        catch (Exception ex2)
                        {
                            LogWriter.Write(ex2);
                        }
                        finally
                        {
                            clublogManagement.MessageEvent -= this.OnMessage;
                            clublogManagement.QsoUpdatedEvent -= this.OnQsoUpdated;
                        }
                        break;
                    }
                case ConfirmationTypeEnum.HamQTH:
                    {
                        HamQTHQslManagement hamQTHQslManagement = new HamQTHQslManagement();
                        hamQTHQslManagement.MessageEvent += this.OnMessage;
                        hamQTHQslManagement.QsoUpdatedEvent += this.OnQsoUpdated;
                        try
                        {
                            await Task.Run(() => hamQTHQslManagement.UploadLogAsync(this.log, true, cancellationToken), cancellationToken);
                        }
                        catch (Exception ex3)
                        {
                            LogWriter.Write(ex3);
                        }
                        finally
                        {
                            hamQTHQslManagement.MessageEvent -= this.OnMessage;
                            hamQTHQslManagement.QsoUpdatedEvent -= this.OnQsoUpdated;
                        }
                        break;
                    }
                case ConfirmationTypeEnum.QRZLotw:
                    {
                        QrzComQslManagement qrzComQslManagement = new QrzComQslManagement();
                        qrzComQslManagement.MessageEvent += this.OnMessage;
                        qrzComQslManagement.QsoUpdatedEvent += this.OnQsoUpdated;
                        try
                        {
                            await Task.Run(() => qrzComQslManagement.UploadLogAsync(this.log, true, cancellationToken), cancellationToken);
                        }
                        catch (Exception ex5)
                        {
                            LogWriter.Write(ex5);
                        }
                        finally
                        {
                            qrzComQslManagement.MessageEvent -= this.OnMessage;
                            qrzComQslManagement.QsoUpdatedEvent -= this.OnQsoUpdated;
                        }
                        break;
                    }
                case ConfirmationTypeEnum.HRDLog:
                    {
                        HRDLogManagement hRDLogManagement = new HRDLogManagement();
                        hRDLogManagement.MessageEvent += this.OnMessage;
                        hRDLogManagement.QsoUpdatedEvent += this.OnQsoUpdated;
                        try
                        {
                            await Task.Run(() => hRDLogManagement.UploadHrdlogLogAsync(this.log, true, cancellationToken), cancellationToken);
                        }
                        catch (Exception ex6)
                        {
                            LogWriter.Write(ex6);
                        }
                        finally
                        {
                            hRDLogManagement.MessageEvent -= this.OnMessage;
                            hRDLogManagement.QsoUpdatedEvent -= this.OnQsoUpdated;
                        }
                        break;
                    }
                case ConfirmationTypeEnum.LOTW:
                    {
                        LOTWManagement lOTWManagement = new LOTWManagement();
                        lOTWManagement.MessageEvent += this.OnMessage;
                        lOTWManagement.QsoUpdatedEvent += this.OnQsoUpdated;
                        try
                        {
                            await Task.Run(delegate
                            {
                                // The LOTW upload is called synchronously with no token, so
                                // cancelling does not reach it. The arguments false and 0 are
                                // passed as they stand.
                                lOTWManagement.UploadLog(this.log, true, false, 0);
                            });
                        }
                        catch (Exception ex7)
                        {
                            LogWriter.Write(ex7);
                        }
                        finally
                        {
                            lOTWManagement.MessageEvent -= this.OnMessage;
                            lOTWManagement.QsoUpdatedEvent -= this.OnQsoUpdated;
                        }
                        break;
                    }
            }
        }
        catch (Exception ex8)
        {
            // Catches failures outside the branch-level catches, such as the token registration.
            LogWriter.Write(ex8);
        }
    }

    /// <summary>
    /// a is the current position, and b, when it is non-negative, is the new maximum. For example,
    /// with Maximum 100, a=120 and b=-1 give Maximum 120 and Value 120, while a=30 and b=50 give
    /// Maximum 50 and Value 30.
    /// </summary>
    private void OnQsoUpdated(int a, int b)
    {
        try
        {
            // Skips the update once the form is disposed or before its handle exists, because
            // Invoke needs a live handle.
            if (!base.IsDisposed && base.IsHandleCreated)
            {
                // Invoke runs the update on the UI thread and blocks the upload thread until it
                // finishes. An exception thrown inside comes back here and is logged.
                base.Invoke(new EventHandler(delegate
                {
                    if (a > this.pbUpload.Maximum)
                    {
                        this.pbUpload.Maximum = a;
                    }
                    if (b >= 0)
                    {
                        this.pbUpload.Maximum = b;
                    }
                    // ProgressBar throws if Value lies outside Minimum..Maximum, for example when
                    // a=60 and b=50.
                    this.pbUpload.Value = a;
                }));
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Single-string message handler that appends one row to lbErrors.
    /// </summary>
    private void OnMessage(string exc)
    {
        try
        {
            lbErrors.AddRow(exc);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// List form of the message handler. Each string becomes its own row in list order, and an
    /// empty list adds nothing.
    /// </summary>
    private void OnMessage(List<string> a)
    {
        try
        {
            foreach (string current in a)
            {
                lbErrors.AddRow(current);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void UploadConfirmationForm_FormClosing(object sta, FormClosingEventArgs ste)
    {
        try
        {
            if (uploadInProgress)
            {
                // Yes cancels the upload and lets the form close. No keeps the form open and the
                // upload running. Cancel stops the upload but keeps the form open. Any other
                // result leaves the close as requested.
                switch (MessageBox.Show(StringTable.ii(-1560994923), StringTable.ii(-1560951149), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation))
                {
                    case DialogResult.Yes:
                        cancellationTokenSource.Cancel();
                        break;
                    case DialogResult.No:
                        ste.Cancel = true;
                        break;
                    case DialogResult.Cancel:
                        cancellationTokenSource.Cancel();
                        ste.Cancel = true;
                        break;
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void btnClose_Click(object sta, EventArgs ste)
    {
        // Only cancels the token; the form itself stays open.
        CancelUpload();
    }

    /// <summary>
    /// Shared by btnClose and the shutdown registration. Any exception from Cancel, including one
    /// from a callback registered on the token, is logged instead of propagating.
    /// </summary>
    private void CancelUpload()
    {
        try
        {
            cancellationTokenSource.Cancel();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Releases the designer components only on an explicit dispose, then lets the base class
    /// release the rest.
    /// </summary>
    protected override void Dispose(bool v)
    {
        if (v && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(v);
    }

    /// <summary>
    /// Builds a 5-column, 3-row table. Row 0 holds the type caption and value, the progress bar,
    /// and the upload and close buttons. Row 1 holds the QSO caption, the count and lblTime. Row 2
    /// holds lbErrors across all five columns. Column 2 and row 2 take the leftover space, and
    /// btnClose starts disabled.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(UploadConfirmationForm));
        this.lbErrors = new UCAdvancedListbox();
        this.pbUpload = new ProgressBar();
        this.btnClose = new Button();
        this.lblQSOs = new Label();
        this.lblLogQsos = new Label();
        this.btnUpload = new Button();
        this.lblConfType = new Label();
        this.lvConfirmationType = new Label();
        this.tlMain = new TableLayoutPanel();
        this.lblTime = new UCTimedLabel();
        this.tlMain.SuspendLayout();
        base.SuspendLayout();
        this.lbErrors.AddDateInfo = false;
        this.lbErrors.AddTimeInfo = true;
        this.lbErrors.AllowClean = true;
        this.lbErrors.AllowLock = false;
        this.tlMain.SetColumnSpan(this.lbErrors, 5);
        this.lbErrors.DisplayBackColor = Color.FromArgb(59, 59, 59);
        this.lbErrors.DisplayForeColor = Color.White;
        this.lbErrors.Dock = DockStyle.Fill;
        this.lbErrors.Font = new Font(StringTable.ii(-1560945687), 9f);
        this.lbErrors.ListboxName = StringTable.ii(-1560994860);
        this.lbErrors.Location = new Point(3, 75);
        this.lbErrors.MaxRows = 0;
        this.lbErrors.Name = StringTable.ii(-1560995360);
        this.lbErrors.SaveOnLog = LogWriter.Level.Only_Errors_and_Asserts;
        this.lbErrors.Size = new Size(907, 407);
        this.lbErrors.TabIndex = 0;
        this.pbUpload.Anchor = (AnchorStyles.Left);
        this.pbUpload.Location = new Point(140, 15);
        this.pbUpload.Name = StringTable.ii(-1560994200);
        this.pbUpload.Size = new Size(276, 25);
        this.pbUpload.Style = ProgressBarStyle.Continuous;
        this.pbUpload.TabIndex = 7;
        this.btnClose.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.btnClose.BackColor = Color.FromArgb(255, 192, 192);
        this.btnClose.BackgroundImage = Resources2.eak();
        this.btnClose.BackgroundImageLayout = ImageLayout.Zoom;
        this.btnClose.Enabled = false;
        this.btnClose.Location = new Point(856, 3);
        this.btnClose.Name = StringTable.ii(-1560995396);
        this.btnClose.Size = new Size(54, 50);
        this.btnClose.TabIndex = 6;
        this.btnClose.UseVisualStyleBackColor = false;
        this.btnClose.Click += new EventHandler(this.btnClose_Click);
        this.lblQSOs.Anchor = (AnchorStyles.Left);
        this.lblQSOs.AutoSize = true;
        this.lblQSOs.BorderStyle = BorderStyle.FixedSingle;
        this.lblQSOs.Location = new Point(121, 56);
        this.lblQSOs.Name = StringTable.ii(-1560994833);
        this.lblQSOs.Size = new Size(13, 16);
        this.lblQSOs.TabIndex = 4;
        this.lblQSOs.Text = StringTable.ii(-1560944973);
        this.lblLogQsos.Anchor = (AnchorStyles.Left);
        this.lblLogQsos.AutoSize = true;
        this.lblLogQsos.Location = new Point(3, 57);
        this.lblLogQsos.Name = StringTable.ii(-1560956661);
        this.lblLogQsos.Size = new Size(72, 14);
        this.lblLogQsos.TabIndex = 3;
        this.lblLogQsos.Text = StringTable.ii(-1560994823);
        this.btnUpload.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
        this.btnUpload.BackColor = Color.FromArgb(192, 255, 192);
        this.btnUpload.BackgroundImage = Resources2.ear();
        this.btnUpload.BackgroundImageLayout = ImageLayout.Zoom;
        this.btnUpload.Location = new Point(796, 3);
        this.btnUpload.Name = StringTable.ii(-1560995062);
        this.btnUpload.Size = new Size(54, 50);
        this.btnUpload.TabIndex = 2;
        this.btnUpload.UseVisualStyleBackColor = false;
        this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
        this.lblConfType.Anchor = (AnchorStyles.Left);
        this.lblConfType.AutoSize = true;
        this.lblConfType.BorderStyle = BorderStyle.FixedSingle;
        this.lblConfType.Location = new Point(121, 20);
        this.lblConfType.Name = StringTable.ii(-1560995456);
        this.lblConfType.Size = new Size(13, 16);
        this.lblConfType.TabIndex = 1;
        this.lblConfType.Text = StringTable.ii(-1560944973);
        this.lvConfirmationType.Anchor = (AnchorStyles.Left);
        this.lvConfirmationType.AutoSize = true;
        this.lvConfirmationType.Location = new Point(3, 21);
        this.lvConfirmationType.Name = StringTable.ii(-1560946409);
        this.lvConfirmationType.Size = new Size(112, 14);
        this.lvConfirmationType.TabIndex = 0;
        this.lvConfirmationType.Text = StringTable.ii(-1560995430);
        this.tlMain.ColumnCount = 5;
        this.tlMain.ColumnStyles.Add(new ColumnStyle());
        this.tlMain.ColumnStyles.Add(new ColumnStyle());
        this.tlMain.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        this.tlMain.ColumnStyles.Add(new ColumnStyle());
        this.tlMain.ColumnStyles.Add(new ColumnStyle());
        this.tlMain.Controls.Add(this.lblTime, 2, 1);
        this.tlMain.Controls.Add(this.lbErrors, 0, 2);
        this.tlMain.Controls.Add(this.btnClose, 4, 0);
        this.tlMain.Controls.Add(this.lblQSOs, 1, 1);
        this.tlMain.Controls.Add(this.pbUpload, 2, 0);
        this.tlMain.Controls.Add(this.lblLogQsos, 0, 1);
        this.tlMain.Controls.Add(this.lvConfirmationType, 0, 0);
        this.tlMain.Controls.Add(this.lblConfType, 1, 0);
        this.tlMain.Controls.Add(this.btnUpload, 3, 0);
        this.tlMain.Dock = DockStyle.Fill;
        this.tlMain.Location = new Point(0, 0);
        this.tlMain.Name = StringTable.ii(-1560946286);
        this.tlMain.RowCount = 3;
        this.tlMain.RowStyles.Add(new RowStyle());
        this.tlMain.RowStyles.Add(new RowStyle());
        this.tlMain.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        this.tlMain.Size = new Size(913, 485);
        this.tlMain.TabIndex = 1;
        this.lblTime.AutoSize = true;
        this.lblTime.BackColor = Color.Transparent;
        this.lblTime.Font = new Font(StringTable.ii(-1560965878), 8.25f, FontStyle.Bold);
        this.lblTime.ForeColor = Color.Transparent;
        this.lblTime.Location = new Point(140, 56);
        this.lblTime.Name = StringTable.ii(-1560995047);
        this.lblTime.Size = new Size(11, 13);
        this.lblTime.TabIndex = 2;
        this.lblTime.Text = StringTable.ii(-1560944973);
        this.lblTime.TextAlign = ContentAlignment.MiddleCenter;
        base.AutoScaleDimensions = new SizeF(7f, 14f);
        base.AutoScaleMode = AutoScaleMode.Font;
        base.ClientSize = new Size(913, 485);
        base.Controls.Add(this.tlMain);
        this.Font = new Font(StringTable.ii(-1560945687), 9f);
        base.FormId = StringTable.ii(-1560995022);
        base.Icon = (Icon)componentResourceManager.GetObject(StringTable.ii(-1560947903));
        base.Name = StringTable.ii(-1560994985);
        this.Text = StringTable.ii(-1560994955);
        this.FormClosing += new FormClosingEventHandler(this.UploadConfirmationForm_FormClosing);
        this.tlMain.ResumeLayout(false);
        this.tlMain.PerformLayout();
        base.ResumeLayout(false);
    }

    public override ISite Site
    {
        get
        {
            return base.Site;
        }
        set
        {
            // The base stores the site first, then the same value is passed to SiteHelper.ha.
            base.Site = value;
            SiteHelper.ha(value);
        }
    }
}
