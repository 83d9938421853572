/*
 * Lets the user search logged QSOs by confirmation type, callsign and date range, show the hits in
 * a grid, and bulk-edit or upload their confirmations. Load subscribes to the update panel's and
 * search panel's events, and FormClosing removes those subscriptions. Every refresh goes through
 * UpdateGrid. UpdateGrid marshals to the UI thread and awaits the grid search, which is built from
 * GetSearchParameters. GetSearchParameters also enables or disables a toolbar button and retargets
 * the update panel and grid at the chosen type. The _autoSelectGrid flag carries one request from
 * a click handler to the end of the next search.
 */
using System.Windows.Forms;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.BE.Contact;
using NORDABEX.Storage;
using NORDABEX.DAL;
using System.Drawing;
using System;

public sealed partial class ConfirmationForm2 : NORDABEX.Controls.NORDABEXFormBase
{
    public ConfirmationForm2()
    {
        InitializeComponent();
    }

    private void UCConfirmations_Load(object sender, EventArgs e)
    {
        try
        {
            // InitQsoGrid runs first, and refresh is switched off after it, so this value is the
            // one in effect once loading finishes.
            ucQsoConfGrid1.InitQsoGrid("ConfirmationControl");
            ucQsoConfGrid1.AllowUserToRefresh = false;
            // These two subscriptions are undone in UCConfirmations_FormClosing and must stay
            // paired with it. If one throws, it is only logged and the form still opens.
            ucUpdateConfirmation1.UpdateConfirmationEvent += ConfirmationUpdate;
            ucSearchConfirmation1.SearchChangedEvent += SearchChanged;
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    /// <summary>
    /// UCs the confirmations_ form closing.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="System.Windows.Forms.FormClosingEventArgs" /> instance containing the event data.</param>
    private void UCConfirmations_FormClosing(object sender, FormClosingEventArgs e)
    {
        try
        {
            // Detaching here leaves the child controls' events holding no reference to this form's
            // handlers after it closes.
            ucUpdateConfirmation1.UpdateConfirmationEvent -= ConfirmationUpdate;
            ucSearchConfirmation1.SearchChangedEvent -= SearchChanged;
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    /// <summary>
    /// processes a dialog key.
    /// </summary>
    /// <param name="msg">A <see cref="T:System.Windows.Forms.Message" />, passed by reference, that represents the Win32 message to process.</param>
    /// <param name="keyData">One of the <see cref="T:System.Windows.Forms.Keys" /> values that represents the key to process.</param>
    /// <returns>
    /// true if the key was processed by the control; otherwise, false.
    /// </returns>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        try
        {
            // ProcessCmdKey sees keys before the focused control does. Returning true consumes the
            // key, so Enter only refreshes the grid and Escape only clears and refocuses the
            // callsign box. Only exact matches are caught: Shift+Enter carries a modifier bit and
            // falls through to the default.
            switch (keyData)
            {
                case Keys.Return:
                    UpdateGrid();
                    return true;

                case Keys.Escape:
                    ucTxtSkedCallsign.Text = string.Empty;
                    ucTxtSkedCallsign.Focus();
                    return true;

                default:
                    return base.ProcessCmdKey(ref msg, keyData);
            }
        }
        catch (Exception exc)
        {
            // After logging, the key still gets the default processing.
            LogWriter.Write(exc);
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>
    /// Handles the Click event of the tsbPaperConfirmation control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void tsbQuery_Click(object sender, EventArgs e)
    {
        try
        {
            // Re-runs the search with the current criteria, the same path the Enter key takes.
            UpdateGrid();
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    /// <summary>
    /// Handles the Click event of the tsbInsertConfirmationPopup control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void tsbPaperConfirmation_Click(object sender, EventArgs e)
    {
        try
        {
            // The same five types are refused in three handlers. All, None, Paper, Special_API and
            // Special_IMAP stop here with a message on the timed label, given a duration argument
            // of 5.
            ConfirmationTypeEnum confirmationTypeEnum = ucSearchConfirmation1.GetConfirmationType();

            if (confirmationTypeEnum == ConfirmationTypeEnum.All ||
               confirmationTypeEnum == ConfirmationTypeEnum.None ||
               confirmationTypeEnum == ConfirmationTypeEnum.Paper ||
               confirmationTypeEnum == ConfirmationTypeEnum.Special_API ||
               confirmationTypeEnum == ConfirmationTypeEnum.Special_IMAP)
            {
                ucLblInteraction.SetMessage("Need to specify specific confirmation! NORDABEX ⓒ 2023.", Color.Gold, Color.Black, 5);
                return;
            }

            // Matching on the exact runtime type allows one ConfirmationForm at a time. A subclass
            // of it would not be caught.
            foreach (Form frm in Application.OpenForms)
                if (frm.GetType() == typeof(ConfirmationForm))
                {
                    ucLblInteraction.SetMessage("Please, another tool is running today...!", Color.Red, Color.White, 5);
                    return;
                }

            NORDABEX.ConfirmationForm confirmations = new NORDABEX.ConfirmationForm(ucSearchConfirmation1.GetConfirmationType());
            confirmations.Show();
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    /// <summary>
    /// Handles the Click event of the tsbQuery control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void tsbInsertConfirmation_Click(object sender, EventArgs e)
    {
        try
        {
            // The designer wires this to the tsbQuery button. It presets the search for the chosen
            // type and then refreshes with all rows selected.
            ConfirmationTypeEnum confirmationTypeEnum = ucSearchConfirmation1.GetConfirmationType();

            if (confirmationTypeEnum == ConfirmationTypeEnum.All ||
                confirmationTypeEnum == ConfirmationTypeEnum.None ||
                confirmationTypeEnum == ConfirmationTypeEnum.Paper ||
                confirmationTypeEnum == ConfirmationTypeEnum.Special_API ||
                confirmationTypeEnum == ConfirmationTypeEnum.Special_IMAP)
            {
                ucLblInteraction.SetMessage("Need to specify specific confirmation! NORDABEX ⓒ 2023.", Color.Gold, Color.Black, 5);
                return;
            }

            ConfirmationSearch confirmationSearch = new ConfirmationSearch(ucSearchConfirmation1.GetConfirmationType());
            // The Sent status comes from the configured default confirmation for this type. When
            // there is none, it falls back to N. For example, a default with Sent = Y presets the
            // search to Y.
            Confirmation confirmation = ProgramStorage.RunningConfig.DefaultConfirmations[ucSearchConfirmation1.GetConfirmationType(), false];
            confirmationSearch.Sent = (confirmation != null) ? confirmation.Sent : SentStatusEnum.N;

            // Set before the search starts and cleared by UpdateGridAsync after SearchAsync
            // completes, so only this one refresh selects every row.
            _autoSelectGrid = true;
            ucSearchConfirmation1.SetValue(confirmationSearch);

            UpdateGrid();
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    /// <summary>
    /// Handles the Click event of the tsbInsertConfirmation control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void tsbInsertConfirmationPopup_Click(object sender, EventArgs e)
    {
        try
        {
            NORDABEX.BE.Contact.Log logs;
            ConfirmationTypeEnum confirmationTypeEnum = ucSearchConfirmation1.GetConfirmationType();

            if (confirmationTypeEnum == ConfirmationTypeEnum.All ||
                confirmationTypeEnum == ConfirmationTypeEnum.None ||
                confirmationTypeEnum == ConfirmationTypeEnum.Paper ||
                confirmationTypeEnum == ConfirmationTypeEnum.Special_API ||
                confirmationTypeEnum == ConfirmationTypeEnum.Special_IMAP)
            {
                ucLblInteraction.SetMessage("Need to specify specific confirmation! NORDABEX ⓒ 2023.", Color.Gold, Color.Black, 5);
                return;
            }

            foreach (Form frm in Application.OpenForms)
                if (frm.GetType() == typeof(UploadConfirmationForm))
                {
                    ucLblInteraction.SetMessage("Please, another tool is running today...!", Color.Red, Color.White, 5);
                    return;
                }

            // Only the rows the user selected are sent to the upload form. With none selected, no
            // form opens.
            logs = ucQsoConfGrid1.GetSelectedQso();

            if (logs.Count > 0)
            {
                LogWriter.Write("Update popup with " + logs.Count.ToString() + " rows. For Confirmation : " + ucSearchConfirmation1.GetConfirmationType(), LogWriter.Level.Debug, false, string.Empty);

                UploadConfirmationForm insert = new UploadConfirmationForm(ucSearchConfirmation1.GetConfirmationType(), logs);
                insert.Show();
            }

            // Runs whether or not a form was opened, so the grid and search criteria are reset
            // either way.
            ucQsoConfGrid1.Clear();
            ucSearchConfirmation1.Clear(false);
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    /// <summary>
    /// Handles the CheckedChanged event of the tsbShowUpdate control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void tsbShowUpdateConfirmation_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            // The update panel starts hidden in the designer and stays hidden until this box is
            // checked.
            ucUpdateConfirmation1.Visible = tsbShowUpdateConfirmation.Checked;
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    /// <summary>
    /// Confirmations the update.
    /// </summary>
    /// <param name="ConfirmationUpdate">The conf.</param>
    private void ConfirmationUpdate(Confirmation ConfirmationUpdate)
    {

        // Raised by the update panel and writes its values into the target rows. The target is the
        // selected rows, or, when none are selected, every row only if the grid holds at most one.
        // Example: no selection and five rows shown gives the "would lead to the write of 5"
        // message and nothing is saved. An empty grid reaches SaveLog with no rows.
        try
        {
            ucLblInteraction.SetMessage("Please, wait...!", Color.Red, Color.White, 5);

            Cursor = Cursors.WaitCursor;
            // DoEvents lets the label and the wait cursor repaint before the blocking work begins.
            // It also processes any other pending messages at this point.
            Application.DoEvents();

            NORDABEX.BE.Contact.Log logs = ucQsoConfGrid1.GetSelectedQso();

            if (logs.Count == 0)
            {
                logs = ucQsoConfGrid1.GetAllQso();

                if (logs.Count > 1)
                {
                    ucLblInteraction.SetMessage("This would lead to the write of " + logs.Count.ToString() + " QSOs...! NORDABEX ⓒ 2023.", Color.Green, Color.White, 5);
                    return;
                }
            }

            // More than ten rows need an explicit OK. For example, 12 selected rows show the
            // dialog, and Cancel returns without saving, though the finally block still refreshes
            // the grid.
            if (logs.Count > 10)
            {
                // The default cursor is restored so the dialog is not shown under the wait cursor.
                Cursor = Cursors.Default;
                if (MessageBox.Show("This will write " + logs.Count.ToString() + " rows to " + ConfirmationUpdate.ConfirmationType.ToString() +
                    ". You sure???? ", "ATTENTION!!!",
                                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                    return;
            }

            Cursor = Cursors.WaitCursor;

            ucLblInteraction.SetMessage("Updating confirmations...!", Color.Red, Color.White, 5);
            Application.DoEvents();

            LogWriter.Write("Starting writing confirmation for " + logs.Count.ToString() + " rows. For : " + ConfirmationUpdate.ConfirmationType.ToString(), LogWriter.Level.Debug, true, string.Empty);

            foreach (QSO QsoData in logs)
            {
                QsoData.Action = QsoActionEnum.Update;
                Confirmation UpdateQsl = QsoData.QsoConfirmations[ConfirmationUpdate.ConfirmationType, true];

                // Each field is copied only when the panel holds a real value. Unknown statuses
                // and vias, and dates without a value, leave the stored field unchanged.
                if (ConfirmationUpdate.Sent != SentStatusEnum.Unknown)
                    UpdateQsl.Sent = ConfirmationUpdate.Sent;

                if (ConfirmationUpdate.Received != ReceivedStatusEnum.Unknown)
                    UpdateQsl.Received = ConfirmationUpdate.Received;

                if (ConfirmationUpdate.SentVia != QslViaEnum.Unknown)
                    UpdateQsl.SentVia = ConfirmationUpdate.SentVia;

                if (ConfirmationUpdate.ReceivedVia != QslViaEnum.Unknown)
                    UpdateQsl.ReceivedVia = ConfirmationUpdate.ReceivedVia;

                // DateTime.MinValue is used to clear the stored date, which then becomes null. Any
                // other value is copied as is.
                if (ConfirmationUpdate.SentDate.HasValue)
                    UpdateQsl.SentDate = (ConfirmationUpdate.SentDate.Value == DateTime.MinValue) ? (DateTime?)null : ConfirmationUpdate.SentDate.Value;

                if (ConfirmationUpdate.ReceivedDate.HasValue)
                    UpdateQsl.ReceivedDate = (ConfirmationUpdate.ReceivedDate.Value == DateTime.MinValue) ? (DateTime?)null : ConfirmationUpdate.ReceivedDate.Value;

                // Award references are re-analysed against the edited confirmations before saving,
                // so the saved log carries results that match the new values.
                QsoData.ContactReferenceList.AnalyzeConfirmations(ProgramStorage.AwardsList, QsoData.QsoConfirmations);
            }

            // The whole batch is saved in one call after every row has been edited.
            DatabaseManagement.CurrentDatabase.SaveLog(logs);

            LogWriter.Write("Complete write confirmation for " + logs.Count.ToString() + " rows. For : " + ConfirmationUpdate.ConfirmationType.ToString(), LogWriter.Level.Debug, true, string.Empty);
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
        finally
        {
            // Runs on success, on an early return and after an exception, so the grid always
            // reloads from storage and the cursor is reset.
            UpdateGrid();
            Cursor = Cursors.Default;
        }
    }

    /// <summary>
    /// Refreshes the state of the form when the search criteria change.
    /// </summary>
    private void SearchChanged()
    {
        try
        {
            // Called only for its side effects: the button state, the update panel and the grid's
            // confirmation type. The returned parameters are discarded and no search runs.
            GetSearchParameters();
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    /// <summary>
    /// Handles the Click event of the panicInfoToolStripMenuItem control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
    private void panicInfoToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            LogWriter.Write("Running Panic Information tool...", LogWriter.Level.Debug, false, string.Empty);

            // Uses the constructor without a QSO list, fixed to LotW. This handler has no
            // open-form check.
            UploadConfirmationForm UCpanic = new UploadConfirmationForm(ConfirmationTypeEnum.LotW);
            UCpanic.Show();
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    /// <summary>
    /// Leaves quietly when the form is disposed or has no window handle, since Invoke needs a
    /// handle. Invoke runs UpdateGridAsync on the UI thread. Because that method is async void,
    /// Invoke returns at its first await, so this try covers only the part before that point.
    /// </summary>
    private void UpdateGrid()
    {
        if (IsDisposed || !(IsHandleCreated))
            return;

        try
        {
            Invoke(new EventHandler(UpdateGridAsync));
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
        }
    }

    private async void UpdateGridAsync(object sender, EventArgs e)
    {
        // Old rows are cleared before the search starts. ConfigureAwait(true) resumes on the UI
        // thread, where SelectAll and the flag reset touch the grid.
        ucQsoConfGrid1.Clear();
        await ucQsoConfGrid1.SearchAsync(GetSearchParameters()).ConfigureAwait(true);
        if (_autoSelectGrid)
        {
            ucQsoConfGrid1.SelectAll();
            _autoSelectGrid = false;
        }
    }

    /// <summary>
    /// Gets the search parameters.
    /// </summary>
    /// <returns>Query Parameters.</returns>
    private QueryParameters GetSearchParameters()
    {
        // Returns null when the form is disposed or its handle is missing, without reading any
        // control.
        if (IsDisposed || !(IsHandleCreated))
            return null;

        try
        {
            QueryParameters queryParameters = new QueryParameters();

            // Builds the parameters from control values through Invoke. Called from the UI thread,
            // it runs the delegate directly. The switch enables tsbInsertConfirmation only for DX,
            // Eqsl, IOTA, LotW and Special_APY, and disables it for every other type.
            Invoke(new EventHandler((sender, e) =>
            {
                switch (ucSearchConfirmation1.GetConfirmationType())
                {
                    case ConfirmationTypeEnum.DX:
                    case ConfirmationTypeEnum.Eqsl:
                    case ConfirmationTypeEnum.IOTA:
                    case ConfirmationTypeEnum.LotW:
                    case ConfirmationTypeEnum.Special_APY:
                        tsbInsertConfirmation.Enabled = true;
                        break;
                    case ConfirmationTypeEnum.All:
                    case ConfirmationTypeEnum.None:
                    case ConfirmationTypeEnum.Paper:
                    case ConfirmationTypeEnum.Special_IMAP:
                    case ConfirmationTypeEnum.Special_API:
                        tsbInsertConfirmation.Enabled = false;
                        break;
                    default:
                        tsbInsertConfirmation.Enabled = false;
                        break;
                }

                // The callsign filter uses Like with the trimmed text. The emptiness check reads
                // the untrimmed text, so whitespace alone still adds the parameter with an empty
                // value.
                if (!string.IsNullOrEmpty(ucTxtSkedCallsign.Text))
                {
                    QueryParameter CallsignParameter = new QueryParameter(NORDABEX.Common.Utilities.STR_SearchField_Callsign
                                                                         , NORDABEX.Common.Utilities.STR_SearchTable_ContactReference
                                                                         , ComparisonValueEnum.Like, (object)ucTxtSkedCallsign.Text.Trim());
                    queryParameters.Add(CallsignParameter);
                }

                // Each bound is added on its own and both are inclusive. Setting only From gives a
                // single greater-or-equal date condition.
                if (_Ucdrh.FromTime != null)
                {
                    QueryParameter fromDateParameter = new QueryParameter(NORDABEX.Common.Utilities.STR_SearchField_Date
                                                                         , NORDABEX.Common.Utilities.STR_SearchTable_ContactLog
                                                                         , ComparisonValueEnum.GreaterThanOrEqual, _Ucdrh.FromTime);
                    queryParameters.Add(fromDateParameter);
                }

                if (_Ucdrh.ToTime != null)
                {
                    QueryParameter ToDateParameter = new QueryParameter(NORDABEX.Common.Utilities.STR_SearchField_Date
                                                                         , NORDABEX.Common.Utilities.STR_SearchTable_ContactLog
                                                                         , ComparisonValueEnum.LessThanOrEqual, _Ucdrh.ToTime);
                    queryParameters.Add(ToDateParameter);
                }

                // The confirmation criteria travel on SearchConfirmation, not as entries in the
                // parameter list.
                queryParameters.SearchConfirmation = ucSearchConfirmation1.GetValue();

                // The update panel and the grid are retargeted at the current type every time
                // parameters are built, so they follow the search selection.
                ucUpdateConfirmation1.LoadConfirmation(ucSearchConfirmation1.GetConfirmationType());
                ucQsoConfGrid1.SetConfirmationType(ucSearchConfirmation1.GetConfirmationType());
            }));

            return queryParameters;
        }
        catch (Exception exc)
        {
            LogWriter.Write(exc);
            // On failure the caller gets an empty parameter set, so the search then runs with no
            // filters.
            return new QueryParameters();
        }
    }
}
