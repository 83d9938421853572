/*
 * Lists QSOs filtered by confirmation type, call prefix and date range, lets the user bulk-edit
 * their confirmation status, and opens the upload and download windows for online services. A
 * search starts from the Enter key, the search button or the pending button. Search_ marshals
 * OnInvokeSearch onto the UI thread, which clears the grid and runs the grid's asynchronous
 * search. The filter comes from BuildQueryParameters, which also updates the pending-export
 * button, the confirmation panel and the grid's confirmation type. After an edit from the
 * confirmation panel, the changed QSOs are saved and the search runs again. Load subscribes the
 * two control events and FormClosing removes them.
 */
using NORDABEX;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.ConfirmationControl;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

public sealed class ConfirmationForm : NORDABEX.Controls.NORDABEXFormBase
{
    /// <summary>
    /// One-shot flag. toolStripButton4_Click sets it before searching, and OnInvokeSearch reads it
    /// after the results arrive, selects every row, then resets it so later searches leave the
    /// selection alone.
    /// </summary>
    private bool Search = false;
    private System.ComponentModel.IContainer components = null;
    private UCQsoConfGrid ucQsoContactGrid;
    private StatusStrip statusStrip;
    private UCUpdateConfirmation UcConfirmation;
    private ToolStrip toolStrip1;
    /// <summary>
    /// Starts disabled in the designer. GettingParameters enables it for six online services, and
    /// its Click runs tsExportQSO_Click.
    /// </summary>
    private ToolStripButton tsExportPending;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem toNToolStripMenuItem;
    private ToolStripMenuItem qSOSentloggerDesktopToolStripMenuItem;
    private ToolStripButton tsExportAll;
    private ToolStripButton toolStripButton4;
    private TableLayoutPanel qsoTableLayout;
    private NORDABEX.Controls.UCText txtPrefix;
    private NORDABEX.Controls.ConfirmationControl.UCSearchConfirmation ucSearchConfirmation;
    private CheckBox chkConfirmation;
    private ToolTip toolTip;
    private ToolStripButton btnFreeCD2Qsl;
    private NORDABEX.Controls.UCTimedLabel ucTimedLabel1;
    private NORDABEX.Controls.UCDateRangeH ucDateRangeH1;

    public ConfirmationForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Form Load event for the confirmation window
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FQslCards_Load(object sender, EventArgs e)
    {
        try
        {
            ucQsoContactGrid.InitQsoGrid(StringLookup.GetString(-1050716017));
            ucQsoContactGrid.AllowUserToRefresh = false;

            // These handlers are added on Load and removed in FQslCards_FormClosing, so both
            // subscriptions last exactly as long as the form is open.
            UcConfirmation.UpdateConfirmationEvent += new UCUpdateConfirmation.UpdateConfirmationHandler(ucConfirmation_UpdateConfirmationEvent);
            ucSearchConfirmation.SearchChangedEvent += new UCSearchConfirmation.SearchChangedHandler(ucSearchConfirmation_SearchChangedEvent);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Unbind events
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void FQslCards_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {

            UcConfirmation.UpdateConfirmationEvent -= ucConfirmation_UpdateConfirmationEvent;
            ucSearchConfirmation.SearchChangedEvent -= ucSearchConfirmation_SearchChangedEvent;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        try
        {
            // Enter runs the search wherever focus is, and Escape empties the prefix box and
            // focuses it. Returning true keeps either key from reaching the focused control, while
            // every other key falls through to base handling.
            switch (keyData)
            {
                case Keys.Enter:

                    Search_();

                    return true;
                case Keys.Escape:
                    {
                        txtPrefix.Text = string.Empty;
                        txtPrefix.Focus();
                    }
                    return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
            // If the custom handling throws, the key still gets base processing, so it is not
            // silently swallowed.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>
    /// Open the download window for the selected confirmation type
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tsExportAll_Click(object sender, EventArgs e)
    {
        try
        {
            ConfirmationTypeEnum confirmationType = ucSearchConfirmation.GetConfirmationType();
            // Downloads exist only for these six services. Any other selection, such as a filter
            // value like All, gets a timed warning instead.
            if (confirmationType != ConfirmationTypeEnum.eQSLcc &&
                confirmationType != ConfirmationTypeEnum.LoTW &&
                confirmationType != ConfirmationTypeEnum.ClubLog &&
                confirmationType != ConfirmationTypeEnum.QRZcom &&
                confirmationType != ConfirmationTypeEnum.HRDLog &&
                confirmationType != ConfirmationTypeEnum.HamQTH)
            {
                ucTimedLabel1.SetMessage(StringLookup.GetString(-1050715176), Color.Gold, Color.Black, 5);
                return;
            }
            // Allows one download window at a time. The check compares exact types, so a subclass
            // of QslDownloadForm would not be detected.
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(QslDownloadForm))
                {
                    ucTimedLabel1.SetMessage(StringLookup.GetString(-1050715228), Color.Red, Color.White, 5);
                    return;
                }
            }
            QslDownloadForm downloadForm = new QslDownloadForm(ucSearchConfirmation.GetConfirmationType());
            downloadForm.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Start the search
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnFreeCD2Qsl_Click(object sender, EventArgs e)
    {
        try
        {
            Search_();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Search the QSO pending to be sent and select them
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolStripButton4_Click(object sender, EventArgs e)
    {
        try
        {
            ConfirmationTypeEnum confirmationType = ucSearchConfirmation.GetConfirmationType();
            // These values describe filters rather than a single service, so there is nothing to
            // select pending QSOs for.
            if (confirmationType == ConfirmationTypeEnum.Empty ||
                confirmationType == ConfirmationTypeEnum.None ||
                confirmationType == ConfirmationTypeEnum.QSL ||
                confirmationType == ConfirmationTypeEnum.All ||
                confirmationType == ConfirmationTypeEnum.Any)
            {
                ucTimedLabel1.SetMessage(NORDABEXStrings.Message008, Color.Gold, Color.Black, 5);
                return;
            }
            ConfirmationSearch search = new ConfirmationSearch(ucSearchConfirmation.GetConfirmationType());
            // The pending status comes from the configured default for this type. When no default
            // exists, it falls back to Requested: with no LoTW default configured, for example,
            // the search filters on Sent = Requested.
            Confirmation defaultConfirmation = ProgramStorage.RunningConfig.DefaultConfirmations[ucSearchConfirmation.GetConfirmationType(), false];
            search.Sent = defaultConfirmation != null ? defaultConfirmation.Sent : SentStatusEnum.Requested;
            // Set before searching so that OnInvokeSearch selects every row found, ready for
            // export with the pending button.
            Search = true;
            ucSearchConfirmation.SetValue(search);
            Search_();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Export button pressed, open the upload window with the selected QSO
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tsExportQSO_Click(object sender, EventArgs e)
    {
        try
        {
            ConfirmationTypeEnum confirmationType = ucSearchConfirmation.GetConfirmationType();
            // Uses the same type check as toolStripButton4_Click, because an upload needs one
            // specific service.
            if (confirmationType == ConfirmationTypeEnum.Empty ||
                confirmationType == ConfirmationTypeEnum.None ||
                confirmationType == ConfirmationTypeEnum.QSL ||
                confirmationType == ConfirmationTypeEnum.All ||
                confirmationType == ConfirmationTypeEnum.Any)
            {
                ucTimedLabel1.SetMessage(NORDABEXStrings.Message008, Color.Gold, Color.Black, 5);
                return;
            }
            foreach (Form openForm in Application.OpenForms)
            {
                if (openForm.GetType() == typeof(LogUploadForm))
                {
                    ucTimedLabel1.SetMessage(StringLookup.GetString(-1050715407), Color.Red, Color.White, 5);
                    return;
                }
            }

            // Only selected rows are uploaded. With none selected, no window opens, yet the grid
            // and the search control are still cleared below.
            Log logBook = ucQsoContactGrid.GetSelectedQso();
            if (logBook.Count > 0)
            {
                LogWriter.Write(StringLookup.GetString(-1050715433) + logBook.Count.ToString() + StringLookup.GetString(-1050715458) + ucSearchConfirmation.GetConfirmationType().ToString(), LogWriter.Level.Success, false);
                LogUploadForm uploadForm = new LogUploadForm(ucSearchConfirmation.GetConfirmationType(), logBook);
                uploadForm.Show();
            }
            // The grid is emptied after an upload is launched, so the user must search again to
            // see any changed statuses.
            ucQsoContactGrid.Clear();
            ucSearchConfirmation.Clear(false);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// CheckBox Checked Changed, enable or disable confirmation information
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void chkConfirmation_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // The edit panel starts hidden in the designer and is shown only while this box is
            // ticked.
            UcConfirmation.Visible = chkConfirmation.Checked;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Update Confirmation Data
    /// </summary>
    /// <param name="conf"></param>
    private void ucConfirmation_UpdateConfirmationEvent(Confirmation conf)
    {
        try
        {
            ucTimedLabel1.SetMessage(NORDABEXStrings.Message001, Color.Red, Color.White, 5);
            this.Cursor = Cursors.WaitCursor;
            // Lets the label and wait cursor repaint before the database work blocks the UI
            // thread.
            Application.DoEvents();
            // Selected rows take priority. With no selection, the edit falls back to the whole
            // grid only when it holds at most one row. For example, three unselected rows stop
            // with Message010, while a single row is edited.
            Log myLog = ucQsoContactGrid.GetSelectedQso();
            if (myLog.Count == 0)
            {
                myLog = ucQsoContactGrid.GetAllQso();
                if (myLog.Count > 1)
                {
                    ucTimedLabel1.SetMessage(NORDABEXStrings.Message010, Color.Green, Color.White, 5);
                    return;
                }
            }
            // Large batches need confirmation. Eleven rows prompt and ten do not. The cursor is
            // reset first so the dialog does not show a wait cursor, and a cancel still re-runs
            // the search in finally.
            if (myLog.Count > 10)
            {
                this.Cursor = Cursors.Default;
                if (MessageBox.Show(StringLookup.GetString(-1050714812) + myLog.Count.ToString() + StringLookup.GetString(-1050714872) + conf.ConfirmationType.ToString() + StringLookup.GetString(-1050714676), StringLookup.GetString(-1050714704), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                {
                    return;
                }
            }

            this.Cursor = Cursors.WaitCursor;
            ucTimedLabel1.SetMessage(NORDABEXStrings.Message002, Color.Red, Color.White, 5);
            Application.DoEvents();
            LogWriter.Write(StringLookup.GetString(-1050714740) + myLog.Count.ToString() + NORDABEXStrings.Message031 + conf.ConfirmationType.ToString() + StringLookup.GetString(-1050715041), LogWriter.Level.Success, true);
            // Every QSO is marked as edited so that SaveLog writes it back.
            foreach (QSO item in myLog)
            {
                //Set the row to edit
                item.Action = QsoActionEnum.Edit;

                Confirmation updConfirmation = item.QsoConfirmations[conf.ConfirmationType, true];

                // Only fields the panel actually set overwrite the stored entry. Empty or none
                // means keep the current value, so an edit that sets only Received leaves Sent
                // untouched.
                if (conf.Sent != SentStatusEnum.Empty)
                {
                    updConfirmation.Sent = conf.Sent;
                }
                if (conf.Received != ReceivedStatusEnum.Empty)
                {
                    updConfirmation.Received = conf.Received;
                }
                if (conf.SentVia != QslViaEnum.none)
                {
                    updConfirmation.SentVia = conf.SentVia;
                }
                if (conf.ReceivedVia != QslViaEnum.none)
                {
                    updConfirmation.ReceivedVia = conf.ReceivedVia;
                }
                // A null date leaves the stored date alone, DateTime.MinValue clears it to null,
                // and any other value replaces it.
                if (conf.SentDate.HasValue)
                {
                    if (conf.SentDate.Value == DateTime.MinValue)
                    {
                        updConfirmation.SentDate = null;
                    }
                    else
                    {
                        updConfirmation.SentDate = conf.SentDate.Value;
                    }
                }
                if (conf.ReceivedDate.HasValue)
                {
                    if (conf.ReceivedDate.Value == DateTime.MinValue)
                    {
                        updConfirmation.ReceivedDate = null;
                    }
                    else
                    {
                        updConfirmation.ReceivedDate = conf.ReceivedDate.Value;
                    }
                }

                // Runs after the confirmation fields change, so the award analysis sees the new
                // values before the QSO is saved.
                item.ContactReferenceList.AnalyzeConfirmations(ProgramStorage.AwardsList, item.QsoConfirmations);
            }
            //We save all the QSO as edited
            DatabaseManagement.CurrentDatabase.SaveLog(myLog);
            LogWriter.Write(NORDABEXStrings.Message027 + myLog.Count.ToString() + NORDABEXStrings.Message031 + conf.ConfirmationType.ToString() + StringLookup.GetString(-1050715114), LogWriter.Level.Success, true);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            //Refresh list  (requery the database to obtain the confirmation values)
            Search_();

            this.Cursor = Cursors.Default;
        }
    }

    private void ucSearchConfirmation_SearchChangedEvent()
    {
        try
        {
            // A filter change only rebuilds parameters for their side effects, which are the
            // button state, the panel type and the grid type. The returned parameters are
            // discarded and no search runs here.
            BuildQueryParameters();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Open the upload window
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void qSOSentloggerDesktopToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            LogWriter.Write(StringLookup.GetString(-1050714926), LogWriter.Level.Success, false);
            // Opens the upload window for HamQTH with no QSO list and, unlike tsExportQSO_Click,
            // without checking for an open upload window.
            LogUploadForm uploadForm = new LogUploadForm(ConfirmationTypeEnum.HamQTH);
            uploadForm.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    #region "Methods"
    /// <summary>
    /// Start the search
    /// </summary>
    private void Search_()
    {
        // Invoke cannot run on a disposed form or before its handle exists, so the search is
        // skipped in those states.
        if (this.IsDisposed || !this.IsHandleCreated)
        {
            return;
        }
        try
        {
            // Invoke waits only until OnInvokeSearch reaches its first await. The grid search
            // itself finishes later, after Search_ has returned.
            this.Invoke(new EventHandler(OnInvokeSearch));

        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Query parameters
    /// </summary>
    /// <returns>QueryParameters</returns>
    private NORDABEX.BE.Database.QueryParameters BuildQueryParameters()
    {
        // GettingParameters captures myP. Because Invoke runs it synchronously, myP is filled
        // before it is returned. A disposed form yields null, and an exception yields an empty
        // parameter set.
        QueryParameters myP = null;
        if (this.IsDisposed || !this.IsHandleCreated)
        {
            return null;
        }
        try
        {
            myP = new QueryParameters();
            this.Invoke(new EventHandler(GettingParameters));
            return myP;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);

            return new QueryParameters();
        }

        #region GettingParameters
        // Reads control values and changes control state, so it runs through Invoke on the UI
        // thread.
        void GettingParameters(object sender, EventArgs e)
        {
            ConfirmationTypeEnum confirmationType = ucSearchConfirmation.GetConfirmationType();
            // Both case groups enable the pending-export button. Every other type disables it,
            // which matches the six services accepted by tsExportAll_Click.
            switch (confirmationType)
            {
                case ConfirmationTypeEnum.ClubLog:
                case ConfirmationTypeEnum.QRZcom:
                case ConfirmationTypeEnum.HRDLog:
                case ConfirmationTypeEnum.HamQTH:
                    tsExportPending.Enabled = true;
                    break;
                case ConfirmationTypeEnum.eQSLcc:
                case ConfirmationTypeEnum.LoTW:
                    tsExportPending.Enabled = true;
                    break;
                default:
                    tsExportPending.Enabled = false;
                    break;
            }
            // The emptiness check uses the untrimmed text, so text made only of spaces still adds
            // a Like condition with an empty value.
            if (!string.IsNullOrEmpty(txtPrefix.Text))
            {
                QueryParameter q = new QueryParameter("PrefixOrCallSign", "Text", ComparisonValueEnum.Like, txtPrefix.Text.Trim());
                myP.Add(q);
            }
            // Each bound is added only when set. The designer starts both unchecked, so a fresh
            // form has no date filter.
            if (ucDateRangeH1.FromTime.HasValue)
            {
                QueryParameter qDateStart = new QueryParameter("DateStart", StringLookup.GetString(-1050715999), ComparisonValueEnum.MinorOrEqual, ucDateRangeH1.FromTime);
                myP.Add(qDateStart);
            }
            if (ucDateRangeH1.ToTime.HasValue)
            {
                QueryParameter qDateEnd = new QueryParameter("DateEnd", StringLookup.GetString(-1050715999), ComparisonValueEnum.MajorOrEqual, ucDateRangeH1.ToTime);
                myP.Add(qDateEnd);
            }
            // Besides filling myP, this syncs the edit panel and the grid to the chosen
            // confirmation type.
            myP.SearchConfirmation = ucSearchConfirmation.GetValue();
            UcConfirmation.LoadConfirmation(ucSearchConfirmation.GetConfirmationType());
            ucQsoContactGrid.SetConfirmationType(ucSearchConfirmation.GetConfirmationType());
        }
        #endregion
    }

    /// <summary>
    /// Invoke to do the search, and refresh the grid
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    async private void OnInvokeSearch(object sender, EventArgs e)
    {
        // Clearing first ensures old rows never mix with new results, even if the search fails.
        ucQsoContactGrid.Clear();
        await ucQsoContactGrid.SearchAsync(BuildQueryParameters());
        // Checked after the await, so the select-all applies to the freshly loaded rows.
        if (Search)
        {
            ucQsoContactGrid.SelectAll();
            Search = false;
        }
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            // components owns the ToolTip created in InitializeComponent.
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout: a menu, a toolbar, a status strip and a 4x4 table. Row 0 holds the prefix
    /// box and the timed label, and row 1 holds the date range and the panel checkbox. Row 2 holds
    /// the search control across three columns, with the edit panel in the last column. Row 3 holds
    /// the grid across all columns and takes the remaining height. Toolbar clicks, the checkbox,
    /// Load and FormClosing are wired to this form's handlers here.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfirmationForm));
        this.UcConfirmation = new NORDABEX.Controls.ConfirmationControl.UCUpdateConfirmation();
        this.ucQsoContactGrid = new NORDABEX.Controls.ConfirmationControl.UCQsoConfGrid();
        this.statusStrip = new System.Windows.Forms.StatusStrip();
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.btnFreeCD2Qsl = new System.Windows.Forms.ToolStripButton();
        this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
        this.tsExportPending = new System.Windows.Forms.ToolStripButton();
        this.tsExportAll = new System.Windows.Forms.ToolStripButton();
        this.menuStrip1 = new System.Windows.Forms.MenuStrip();
        this.toNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.qSOSentloggerDesktopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
        this.chkConfirmation = new System.Windows.Forms.CheckBox();
        this.ucSearchConfirmation = new NORDABEX.Controls.ConfirmationControl.UCSearchConfirmation();
        this.txtPrefix = new NORDABEX.Controls.UCText();
        this.qsoTableLayout = new System.Windows.Forms.TableLayoutPanel();
        this.ucTimedLabel1 = new NORDABEX.Controls.UCTimedLabel();
        this.ucDateRangeH1 = new NORDABEX.Controls.UCDateRangeH();
        this.toolTip = new System.Windows.Forms.ToolTip(this.components);
        this.toolStrip1.SuspendLayout();
        this.menuStrip1.SuspendLayout();
        this.qsoTableLayout.SuspendLayout();
        this.SuspendLayout();
        // 
        // UcConfirmation
        // 
        this.UcConfirmation.ActualConfirmationType = ConfirmationTypeEnum.Empty;
        this.UcConfirmation.BackColor = System.Drawing.Color.SandyBrown;
        this.UcConfirmation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.UcConfirmation.Dock = System.Windows.Forms.DockStyle.Fill;
        this.UcConfirmation.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.UcConfirmation.Location = new System.Drawing.Point(635, 64);
        this.UcConfirmation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.UcConfirmation.Name = StringLookup.GetString(-1050714273);
        this.UcConfirmation.Size = new System.Drawing.Size(250, 200);
        this.UcConfirmation.TabIndex = 3;
        this.UcConfirmation.Visible = false;
        // 
        // ucQsoContactGrid
        // 
        this.ucQsoContactGrid.AllowConfirmationSelection = false;
        this.ucQsoContactGrid.AllowSelection = false;
        this.ucQsoContactGrid.AllowUserToDeleteRows = true;
        this.ucQsoContactGrid.AllowUserToRefresh = false;
        this.ucQsoContactGrid.AutonomousGrid = true;
        this.qsoTableLayout.SetColumnSpan(this.ucQsoContactGrid, 4);
        this.ucQsoContactGrid.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ucQsoContactGrid.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.ucQsoContactGrid.GridName = StringLookup.GetString(-1050714292);
        this.ucQsoContactGrid.Location = new System.Drawing.Point(4, 270);
        this.ucQsoContactGrid.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ucQsoContactGrid.Name = StringLookup.GetString(-1050714325);
        this.ucQsoContactGrid.Size = new System.Drawing.Size(881, 251);
        this.ucQsoContactGrid.TabIndex = 0;
        // 
        // statusStrip
        // 
        this.statusStrip.Location = new System.Drawing.Point(0, 587);
        this.statusStrip.Name = StringLookup.GetString(-1050692133);
        this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
        this.statusStrip.Size = new System.Drawing.Size(889, 22);
        this.statusStrip.TabIndex = 3;
        this.statusStrip.Text = StringLookup.GetString(-1050692133);
        // 
        // toolStrip1
        // 
        this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.btnFreeCD2Qsl,
        this.toolStripButton4,
        this.tsExportPending,
        this.tsExportAll});
        this.toolStrip1.Location = new System.Drawing.Point(0, 24);
        this.toolStrip1.Name = StringLookup.GetString(-1050714330);
        this.toolStrip1.Size = new System.Drawing.Size(889, 39);
        this.toolStrip1.TabIndex = 2;
        this.toolStrip1.Text = StringLookup.GetString(-1050676816);
        // 
        // btnFreeCD2Qsl
        // 
        this.btnFreeCD2Qsl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
        this.btnFreeCD2Qsl.CheckOnClick = true;
        this.btnFreeCD2Qsl.Font = new System.Drawing.Font(StringLookup.GetString(-1050714357), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btnFreeCD2Qsl.ForeColor = System.Drawing.Color.Black;
        this.btnFreeCD2Qsl.Image = LocalizedResources.GetSearchBitmap();
        this.btnFreeCD2Qsl.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.btnFreeCD2Qsl.Name = StringLookup.GetString(-1050714120);
        this.btnFreeCD2Qsl.Size = new System.Drawing.Size(81, 36);
        this.btnFreeCD2Qsl.Text = StringLookup.GetString(-1050714135);
        this.btnFreeCD2Qsl.ToolTipText = StringLookup.GetString(-1050714135);
        this.btnFreeCD2Qsl.Click += new System.EventHandler(this.btnFreeCD2Qsl_Click);
        // 
        // toolStripButton4
        // 
        this.toolStripButton4.CheckOnClick = true;
        this.toolStripButton4.Image = LocalizedResources.GetBitmap136();
        this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.toolStripButton4.Name = StringLookup.GetString(-1050714140);
        this.toolStripButton4.Size = new System.Drawing.Size(121, 36);
        this.toolStripButton4.Tag = StringLookup.GetString(-1050714163);
        this.toolStripButton4.Text = StringLookup.GetString(-1050714518);
        this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
        // 
        // tsExportPending
        // 
        this.tsExportPending.BackColor = System.Drawing.Color.LightGray;
        this.tsExportPending.CheckOnClick = true;
        this.tsExportPending.Enabled = false;
        this.tsExportPending.Font = new System.Drawing.Font(StringLookup.GetString(-1050714357), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tsExportPending.ForeColor = System.Drawing.Color.Maroon;
        this.tsExportPending.Image = LocalizedResources.GetBitmap35();
        this.tsExportPending.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsExportPending.Margin = new System.Windows.Forms.Padding(0, 1, 3, 2);
        this.tsExportPending.Name = StringLookup.GetString(-1050714544);
        this.tsExportPending.Size = new System.Drawing.Size(160, 36);
        this.tsExportPending.Text = StringLookup.GetString(-1050714567);
        this.tsExportPending.Click += new System.EventHandler(this.tsExportQSO_Click);
        // 
        // tsExportAll
        // 
        this.tsExportAll.BackColor = System.Drawing.Color.LightGray;
        this.tsExportAll.Font = new System.Drawing.Font(StringLookup.GetString(-1050714357), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tsExportAll.ForeColor = System.Drawing.Color.Maroon;
        this.tsExportAll.Image = LocalizedResources.GetBitmap36();
        this.tsExportAll.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.tsExportAll.Margin = new System.Windows.Forms.Padding(0, 1, 3, 2);
        this.tsExportAll.Name = StringLookup.GetString(-1050714589);
        this.tsExportAll.Size = new System.Drawing.Size(179, 36);
        this.tsExportAll.Text = StringLookup.GetString(-1050714606);
        this.tsExportAll.Click += new System.EventHandler(this.tsExportAll_Click);
        // 
        // menuStrip1
        // 
        this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.toNToolStripMenuItem});
        this.menuStrip1.Location = new System.Drawing.Point(0, 0);
        this.menuStrip1.Name = StringLookup.GetString(-1050714383);
        this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
        this.menuStrip1.Size = new System.Drawing.Size(889, 24);
        this.menuStrip1.TabIndex = 4;
        this.menuStrip1.Text = StringLookup.GetString(-1050714383);
        // 
        // toNToolStripMenuItem
        // 
        this.toNToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
        this.qSOSentloggerDesktopToolStripMenuItem});
        this.toNToolStripMenuItem.Name = StringLookup.GetString(-1050714400);
        this.toNToolStripMenuItem.Size = new System.Drawing.Size(105, 20);
        this.toNToolStripMenuItem.Text = StringLookup.GetString(-1050714431);
        // 
        // qSOSentloggerDesktopToolStripMenuItem
        // 
        this.qSOSentloggerDesktopToolStripMenuItem.Name = StringLookup.GetString(-1050714456);
        this.qSOSentloggerDesktopToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
        this.qSOSentloggerDesktopToolStripMenuItem.Text = StringLookup.GetString(-1050714481);
        this.qSOSentloggerDesktopToolStripMenuItem.Click += new System.EventHandler(this.qSOSentloggerDesktopToolStripMenuItem_Click);
        // 
        // chkConfirmation
        // 
        this.chkConfirmation.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.chkConfirmation.AutoSize = true;
        this.chkConfirmation.Location = new System.Drawing.Point(523, 36);
        this.chkConfirmation.Name = StringLookup.GetString(-1050721943);
        this.chkConfirmation.Size = new System.Drawing.Size(105, 18);
        this.chkConfirmation.TabIndex = 8;
        this.chkConfirmation.Text = StringLookup.GetString(-1050721953);
        this.chkConfirmation.UseVisualStyleBackColor = true;
        this.chkConfirmation.CheckedChanged += new System.EventHandler(this.chkConfirmation_CheckedChanged);
        // 
        // ucSearchConfirmation
        // 
        this.ucSearchConfirmation.AllowEmpty = false;
        this.ucSearchConfirmation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.qsoTableLayout.SetColumnSpan(this.ucSearchConfirmation, 3);
        this.ucSearchConfirmation.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.ucSearchConfirmation.Location = new System.Drawing.Point(4, 64);
        this.ucSearchConfirmation.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ucSearchConfirmation.MaximumSize = new System.Drawing.Size(623, 200);
        this.ucSearchConfirmation.MinimumSize = new System.Drawing.Size(383, 200);
        this.ucSearchConfirmation.Name = StringLookup.GetString(-1050721981);
        this.ucSearchConfirmation.Size = new System.Drawing.Size(623, 200);
        this.ucSearchConfirmation.TabIndex = 2;
        // 
        // txtPrefix
        // 
        this.txtPrefix.AllowedCharacters = StringLookup.GetString(-1050681033);
        this.txtPrefix.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.txtPrefix.BackColor = System.Drawing.SystemColors.Window;
        this.txtPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        this.txtPrefix.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtPrefix.ForeColor = System.Drawing.SystemColors.WindowText;
        this.txtPrefix.Location = new System.Drawing.Point(3, 3);
        this.txtPrefix.Name = StringLookup.GetString(-1050722000);
        this.txtPrefix.Required = false;
        this.txtPrefix.Size = new System.Drawing.Size(187, 23);
        this.txtPrefix.TabIndex = 1;
        this.txtPrefix.Watermark = StringLookup.GetString(-1050722013);
        // 
        // qsoTableLayout
        // 
        this.qsoTableLayout.ColumnCount = 4;
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        this.qsoTableLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.qsoTableLayout.Controls.Add(this.ucQsoContactGrid, 0, 3);
        this.qsoTableLayout.Controls.Add(this.ucSearchConfirmation, 0, 2);
        this.qsoTableLayout.Controls.Add(this.UcConfirmation, 3, 2);
        this.qsoTableLayout.Controls.Add(this.txtPrefix, 0, 0);
        this.qsoTableLayout.Controls.Add(this.ucTimedLabel1, 2, 0);
        this.qsoTableLayout.Controls.Add(this.chkConfirmation, 2, 1);
        this.qsoTableLayout.Controls.Add(this.ucDateRangeH1, 0, 1);
        this.qsoTableLayout.Dock = System.Windows.Forms.DockStyle.Fill;
        this.qsoTableLayout.Location = new System.Drawing.Point(0, 63);
        this.qsoTableLayout.Name = StringLookup.GetString(-1050691793);
        this.qsoTableLayout.RowCount = 4;
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle());
        this.qsoTableLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.qsoTableLayout.Size = new System.Drawing.Size(889, 524);
        this.qsoTableLayout.TabIndex = 12;
        // 
        // ucTimedLabel1
        // 
        this.ucTimedLabel1.Anchor = System.Windows.Forms.AnchorStyles.Left;
        this.ucTimedLabel1.AutoSize = true;
        this.ucTimedLabel1.BackColor = System.Drawing.Color.Transparent;
        this.qsoTableLayout.SetColumnSpan(this.ucTimedLabel1, 2);
        this.ucTimedLabel1.Font = new System.Drawing.Font(StringLookup.GetString(-1050689171), 8.25F, System.Drawing.FontStyle.Bold);
        this.ucTimedLabel1.ForeColor = System.Drawing.Color.Transparent;
        this.ucTimedLabel1.Location = new System.Drawing.Point(523, 8);
        this.ucTimedLabel1.Name = StringLookup.GetString(-1050722032);
        this.ucTimedLabel1.Size = new System.Drawing.Size(11, 13);
        this.ucTimedLabel1.TabIndex = 15;
        this.ucTimedLabel1.Text = StringLookup.GetString(-1050692594);
        this.ucTimedLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ucDateRangeH1
        // 
        this.ucDateRangeH1.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.ucDateRangeH1.FromChecked = false;
        this.ucDateRangeH1.Location = new System.Drawing.Point(4, 32);
        this.ucDateRangeH1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.ucDateRangeH1.Name = StringLookup.GetString(-1050722044);
        this.ucDateRangeH1.Size = new System.Drawing.Size(337, 26);
        this.ucDateRangeH1.TabIndex = 16;
        this.ucDateRangeH1.ToChecked = false;
        // 
        // ConfirmationForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(889, 609);
        this.Controls.Add(this.qsoTableLayout);
        this.Controls.Add(this.statusStrip);
        this.Controls.Add(this.toolStrip1);
        this.Controls.Add(this.menuStrip1);
        this.Font = new System.Drawing.Font(StringLookup.GetString(-1050691132), 9F);
        this.FormId = StringLookup.GetString(-1050721815);
        this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringLookup.GetString(-1050697675))));
        this.MainMenuStrip = this.menuStrip1;
        this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
        this.MinimumSize = new System.Drawing.Size(905, 525);
        this.Name = StringLookup.GetString(-1050721815);
        this.StatisticId = 2;
        this.Text = StringLookup.GetString(-1050721826);
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FQslCards_FormClosing);
        this.Load += new System.EventHandler(this.FQslCards_Load);
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        this.menuStrip1.ResumeLayout(false);
        this.menuStrip1.PerformLayout();
        this.qsoTableLayout.ResumeLayout(false);
        this.qsoTableLayout.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
