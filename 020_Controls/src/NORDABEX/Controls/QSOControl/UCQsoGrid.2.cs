/*
 * Handles the QSO grid's selection, builds query and sort parameters from several filter sources,
 * and opens or reuses the detached edit, statistics and map windows. The detached editor and the
 * map window each keep a form reference and an opened flag on the control. The flag is set when
 * the window opens, and the window's FormClosing handler clears it and unsubscribes itself.
 * Toolbar handlers keep the start button icon in step with the grid's realtime state and handle
 * export and row-limit input. Most methods catch exceptions and write them to the file log instead
 * of passing them to the caller.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Controls.Statistics;
using NORDABEX.Controls.DataGridControl;
using NORDABEX.Controls.MapControl;

namespace NORDABEX.Controls.QsoControl
{
    /// <summary>
    /// QSO list containing log entries.
    /// </summary>
    public partial class UCQsoGrid : NORDABEXControlBase
    {
        /// <summary>
        /// Select all rows in the grid shwon
        /// </summary>
        public 
 void SelectAll()
        {
            // A failure while selecting is written to the file log and does not reach the caller.
            try { grdQSOList.SelectAll(); }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, 802); }
        }
        /// <summary>
        /// Clear the current grid selection
        /// </summary>
        public 
 void ClearSelection()
        {
            try { grdQSOList.ClearSelection(); }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, 817); }
        }

        /// <summary>
        /// Keeps the selected-row counter text box in step with the grid; selection changes made
        /// through SelectAll and ClearSelection also update it.
        /// </summary>
        void grdQSOList_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                txtSelectedRows.Text = grdQSOList.SelectedRows.Count.ToString();
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, 836); }
        }
        /// <summary>
        /// ssets the QueryParameters table
        /// </summary>
        /// <param name="querydetached">Special Where QueryDetached</param>
        /// <param name="orderby">Special sortby</param>
        void AssignQueryParameterTable(QueryParameters querydetached, SortParameters orderby)
        {
            // Filters merge in a fixed order: fixed parameters, then the search control, then the
            // callsign filter box. A source is skipped when it is null or not Valid. querydetached
            // is changed in place.
            if (FixedQueryParameters != null && FixedQueryParameters.Valid) { querydetached.MergeParameters(FixedQueryParameters); }
            if (GridSearchControl != null && GridSearchControl.Valid) { querydetached.MergeParameters(GridSearchControl); }
            if (FilterTypeGroupBoxCallsign != null && FilterTypeGroupBoxCallsign.Valid) { querydetached.MergeParameters(FilterTypeGroupBoxCallsign); }
            // Sort sources merge in the order fixed sort, order-by control, grid column order. A
            // source counts only when it holds at least one entry, and orderby is changed in
            // place.
            if (FixedSortParameters != null && FixedSortParameters.Count > 0) { orderby.MergeParameters(FixedSortParameters); }
            if (OrderByControl != null && OrderByControl.Count > 0) { orderby.MergeParameters(OrderByControl); }
            if (GridOrder != null && GridOrder.Count > 0) { orderby.MergeParameters(GridOrder); }

            // The clear-query button shows only when the merged query ended up Valid. If every
            // source is null or invalid, it is hidden.
            if (querydetached != null && querydetached.Valid) { tsbtClearQuery.Visible = true; }
            else { tsbtClearQuery.Visible = false; }
        }
        /// <summary>
        /// Invoke the QsoDetached form in edits mode
        /// </summary>
        /// <param name="callip">Callip provided</param>
        async 
 void QsoDetachedEditAsync(string callip)
        {
            // Without fixed parameters, null is passed as the log name. Otherwise the fixed
            // LOGBOOK_NAME value decides which log the write check in QsoDetachedEdit applies to.
            if (FixedQueryParameters == null) { QsoDetachedEdit(callip, null); }
            else
            {
                QsoDetachedEdit(callip, FixedQueryParameters.RetrieveParameterValue("LOGBOOK_NAME"));
            }            
        }

        /// <summary>
        /// Invoke the QsoDetached form in edits mode
        /// </summary>
        /// <param name="callip">Callip provided</param>
        async 
 void QsoDetachedEdit(string callip, string logname)
        {
            // The write check comes first. When it fails, the user gets an error box, and no
            // record is fetched and no form is opened.
            if (!Functions.CanWrite(logname))
            {
                MessageBox.Show(LStr._007, LStr._83w, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                try 
                {
                    // An open detached form for the same CallIp and the same GridName is brought
                    // to the front and reused, so no second editor opens. A form showing that
                    // record for another grid does not match.
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType() == typeof(FormQsoDetached))
                        {
                            if (((FormQsoDetached)f).CallIp == callip && ((FormQsoDetached)f).GridName == GridName)
                            {
                                f.Show();
                                f.Activate();
                                return;
                            }
                        }
                    }

                    // The record is loaded by its CallIp before the form is built. If this throws,
                    // the exception is logged and no form opens.
                    Log qso = await Tower.GetRecord(callip);

                    // The form and the opened flag are kept on the control, and the FormClosing
                    // subscription lets QsoDetachedForm_FormClosing reset the flag later.
                    QsoDetachedForm = new FormQsoDetached(GridName, qso);
                    QsoDetachedOpened = true;
                    QsoDetachedForm.FormClosing += QsoDetachedForm_FormClosing;
                    QsoDetachedForm.Show();
                }
                catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, LStr._1143); }
            }            
        }

        /// <summary>
        /// Event when QsoDetached closes
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Form closing event</param>
        void QsoDetachedForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Removes the handler so the closed form no longer calls into this control. The
                // finally block clears the opened flag even when this step throws.
                if (QsoDetachedForm != null) { QsoDetachedForm.FormClosing -= QsoDetachedForm_FormClosing; }
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, 1043); }
            finally
            {
                QsoDetachedOpened = false;
            }
        }

        /// <summary>
        /// Event when Map form closes
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Form closing event</param>
        void Map_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Mirrors the detached form handler: unsubscribe, then clear MapFormOpened in
                // finally whatever happens.
                if (MapForm != null) { MapForm.FormClosing -= Map_FormClosing; }
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, 1067); }
            finally
            {
                MapFormOpened = false;
            }
        }

        /// <summary>
        /// Called when the Gird has loaded
        /// </summary>
        /// <returns></returns>
        async 
 Task GridOnLoad(Log qso)
        {
            await Task.Run(() =>
            {
                // The start button mirrors the grid's realtime setting: Checked with the stop icon
                // when enabled, Unchecked with the start icon otherwise.
                if (grdQSOList.EnableRealtimeUpdates)
                {
                    tsbtStart.CheckState = CheckState.Checked;
                    tsbtStart.Image = Icons.stop;
                }
                else
                {
                    tsbtStart.CheckState = CheckState.Unchecked;
                    tsbtStart.Image = Icons.startblue;
                }

                // The search runs before the seek, so the passed record can be found among the
                // freshly loaded rows. With a null qso, no seek happens.
                grdQSOList.DataSearch();

                if (qso != null)
                {
                    grdQSOList.CallIpSeek(qso.CALLIP);
                }

                // Called last, after the search and the seek have finished.
                PushThedriver();
            });
        }

        #region "events"

        /// <summary>
        /// Accepts only the allowed characters in the row limit box
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">key pressed</param>
        void txtRowLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass through unchecked. Any other character
            // that the pattern does not match is dropped by setting Handled.
            if (!char.IsControl(e.KeyChar))
            {
                Regex allowed = new Regex("", RegexOptions.IgnoreCase);
                if (!allowed.IsMatch(e.KeyChar.ToString()))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Restores the default row limit when the row limit box is left empty
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        void txtRowLimit_Leave(object sender, EventArgs e)
        {
            // Only an empty or whitespace box is refilled; any other text is left as typed.
            if (string.IsNullOrWhiteSpace(txtRowLimit.Text))
            {
                // 1000 is the fallback when the lookup fails. For example, with no program config
                // and a key value that is not a number, int.Parse throws, the exception is logged,
                // and finally writes 1000.
                int rowLimit = 1000;
                try
                {
                    // The program config value is used only when it is positive; zero or a
                    // negative value falls through to the configuration key.
                    if (ProgramStorage.ProgramConfig != null && ProgramStorage.ProgramConfig.DefaultRowLimit > 0) { rowLimit = ProgramStorage.ProgramConfig.DefaultRowLimit; }
                    else { rowLimit = int.Parse(Functions.GetConfigKey("", "")); }
                }
                catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, 1416); }
                finally
                {
                    // Runs whatever happened above, so the box never stays empty after leaving it.
                    txtRowLimit.Text = rowLimit.ToString();
                }
            }
        }

        /// <summary>
        /// Opens the filtered statistics form
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">button clicked</param>
        void tsbtStatistics_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same three filter sources in the same order as
                // AssignQueryParameterTable, without sort parameters, on a fresh QueryParameters
                // object.
                QueryParameters qp = new QueryParameters();

                if (FixedQueryParameters != null && FixedQueryParameters.Valid) { qp.MergeParameters(FixedQueryParameters); }
                if (GridSearchControl != null && GridSearchControl.Valid) { qp.MergeParameters(GridSearchControl); }
                if (FilterTypeGroupBoxCallsign != null && FilterTypeGroupBoxCallsign.Valid) { qp.MergeParameters(FilterTypeGroupBoxCallsign); }

                // Only one statistics form is kept. The first open form of that type is shown and
                // refreshed with this grid's filter, whichever grid opened it.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType() == typeof(FilteredStatisticForm))
                    {
                        f.Show();
                        f.Activate();
                        ((FilteredStatisticForm)f).RefreshStats(qp);
                        return;
                    }
                }

                // Only reached when no statistics form is open.
                FilteredStatisticForm statisticForm = new FilteredStatisticForm(qp);
                statisticForm.Show();
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, 1468); }
        }

        /// <summary>
        /// Opens the map form
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">button clicked </param>
        void tsbtShowMap_Click(object sender, EventArgs e)
        {
            try
            {
                QueryParameters qp = new QueryParameters();

                if (FixedQueryParameters != null && FixedQueryParameters.Valid) { qp.MergeParameters(FixedQueryParameters); }
                if (GridSearchControl != null && GridSearchControl.Valid) { qp.MergeParameters(GridSearchControl); }
                if (FilterTypeGroupBoxCallsign != null && FilterTypeGroupBoxCallsign.Valid) { qp.MergeParameters(FilterTypeGroupBoxCallsign); }


                foreach (Form f in Application.OpenForms)
                {
                    // Maps are matched by a FormId of the grid name plus "_Map", so each grid has
                    // its own map window. A reused map is refreshed only when the grid has rows;
                    // with an empty grid it keeps its earlier content.
                    if (f.GetType() == typeof(MapControl.FormMap) && ((MapControl.FormMap)f).FormId == grdQSOList.GridName + "_Map")
                    {
                        f.Show();
                        f.Activate();
                        // if there exists one already we set the map again
                        if (grdQSOList.Rows.Count > 0) { ((MapControl.FormMap)f).SetMap(qp); }
                        return;
                    }
                }


                // The new map is tied to this grid's name. Its reference, opened flag and
                // FormClosing handler follow the same pattern as the detached editor.
                MapForm = new MapControl.FormMap(grdQSOList.GridName);
                MapFormOpened = true;
                MapForm.FormClosing += Map_FormClosing;
                MapForm.Show();
                // set the map with data
                if (grdQSOList.Rows.Count > 0) { MapForm.SetMap(qp); }
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, 1590); }
        }

        void tsbtClearQuery_Click(object sender, EventArgs e)
        {
            try
            {
                // Handler of the clear-query button, whose visibility AssignQueryParameterTable
                // sets; it delegates to the grid's SelectDeselectAll.
                grdQSOList.SelectDeselectAll();
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, 1485); }
        }

        /// <summary>
        /// Switches the start button image with its check state
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        void tsbtStart_CheckStateChanged(object sender, EventArgs e)
        {
            try
            {
                // Uses the same icon mapping as GridOnLoad, so a toggle by the user or by code
                // keeps the icon matching the state.
                if (tsbtStart.CheckState == CheckState.Checked) { tsbtStart.Image = Icons.stop; }
                else { tsbtStart.Image = Icons.startblue; }
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, 1536); }
        }

        /// <summary>
        /// Exports the grid content to Excel
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">button clicked</param>
        void tsbtExportExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // The export name includes the current UTC time, not local time.
                grdQSOList.ExportToExcel("" + DateTime.UtcNow.ToString(""));
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, 1656); }
        }

        #endregion

        /// <summary>
        /// Releases the resources used by the control
        /// </summary>
        /// <param name="disposing">true to release managed resources</param>
        protected override void Dispose(bool disposing)
        {
            try
            {
                // components is released only on a disposing call, before the base class disposes.
                // Any exception is logged and not rethrown.
                if (disposing && components != null) { components.Dispose(); }
                base.Dispose(disposing);
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, LStr._1g, LStr._10w, 29); }
        }
    }
}
