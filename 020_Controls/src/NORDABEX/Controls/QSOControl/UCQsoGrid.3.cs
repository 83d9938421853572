/*
 * Handles the grid's user actions: clearing results and query and sort state, initial loading,
 * opening the filter dialog, running Preform on the selected rows, and exporting records to an
 * ADIF file. The load and filter handlers end in SearchAsync, so the QueryParameters set here
 * drive the next search. Export reads from the current database and writes the file on a worker
 * task while picLwLoader is shown, and that picture's visibility also blocks a second export from
 * starting. Exceptions in these async void handlers are caught and logged rather than left to
 * reach the UI thread.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls.DataGridControl;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace NORDABEX.Controls.QsoControl
{
    public partial class UCQsoGrid : NORDABEXControlBase
    {
        private void label2_Click(object sender, EventArgs e)
        {
            // Clicking the label re-evaluates it, so it stays visible only while AllowUpdates is
            // false.
            label2.Visible = !AllowUpdates;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            dgvPrincipale.Clear();
            // New parameter objects replace the old ones, so the next search starts unfiltered and
            // unsorted, and the info labels are blanked to match.
            queryParameters = new QueryParameters();
            sortParameters = new SortParameters();
            lblFilterInfo.Text = string.Empty;
            lblSortInfo.Text = string.Empty;
        }

        private async void UCQsoGrid_Load(object sender, EventArgs e)
        {
            try
            {
                // A disconnected database clears the grid, and a connected one triggers a search
                // only for an autonomous grid. When AutonomousGrid is false, loading does nothing.
                if (ProgramStorage.DbConnected)
                {
                    if (AutonomousGrid)
                    {
                        await SearchAsync();
                    }
                }
                else
                {
                    Clear();
                }
            }
            catch(Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void btnFilter_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    //Controllo se aperto, evito chiamate multiple
                    foreach (Form frm in Application.OpenForms)
                    {
                        // The exact type is compared so only one filter form exists. An open one
                        // is brought forward and the handler returns, but the finally block below
                        // still recolours the button and searches.
                        if (frm.GetType() == typeof(UCQsoGrid_Filters))
                        {
                            frm.Show();
                            frm.Activate();
                            return;
                        }
                    }
                    UCQsoGrid_Filters ucf = new UCQsoGrid_Filters();
                    ucf.SetDesktopLocation(Cursor.Position.X, Cursor.Position.Y);
                    // Awaited before ShowDialog so the dialog opens already showing the current
                    // query.
                    await ucf.SetParameters(QueryParameters);
                    ucf.ShowDialog();
                    // Runs once the modal dialog closes, however it was closed, replacing the
                    // current query with the dialog's returned parameters.
                    QueryParameters = (QueryParameters)ucf.ReturningParameters.Clone();
                }
                catch(Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
            finally
            {
                //Evidenzio lo stato dei filtri
                if(QueryParameters != null && QueryParameters.Valid)
                {
                    // Orange marks an active, valid filter. Null or invalid parameters restore the
                    // default control colour.
                    btnFilter.BackColor = System.Drawing.Color.Orange;
                }
                else
                {
                    btnFilter.BackColor = System.Drawing.SystemColors.Control;
                }
                // Being in finally, the search runs on every exit path, including reactivation of
                // an already open dialog and a logged exception.
                await SearchAsync();
            }
        }

        private async void btnPreform_Click(object sender, EventArgs e)
        {
            try
            {
                // More than one selected row passes false as the first argument, while one or no
                // row passes true. The second argument separates this handler from the delete
                // variant.
                if (dgvPrincipale.SelectedRows.Count > 1)
                {
                    await Preform(false, false);
                }
                else
                {
                    await Preform(true, false);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async void btnPreformDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvPrincipale.SelectedRows.Count > 1)
                {
                    await Preform(false, true);
                }
                else
                {
                    await Preform(true, true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private async Task<bool> Export(bool doAll)
        {
            try
            {
                // A visible loader means an export is already running, so this call returns
                // without asking for a file.
                if (picLwLoader.Visible)
                {
                    return false;
                }

                // The default name embeds the current UTC day, month, year, hour and minute, so
                // exports made in different minutes get distinct names.
                SaveFileDialog sav = new SaveFileDialog()
                {
                    Filter = "Adif (*.adi)|*.adi",
                    FileName = "LogEqModEx_" + DateTime.UtcNow.ToString("dd_MM_yyyy_HH_mm") + ".adi"
                };

                if (sav.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        picLwLoader.Visible = true;
                        // Lets the loader paint before the blocking work is handed to the worker
                        // task.
                        Application.DoEvents();
                        await Task<bool>.Run(() =>
                        {
                            Log selectedLog = new Log();
                            if (doAll)
                            {
                                // doAll exports the whole log identified by LogId and ignores the
                                // selection.
                                selectedLog = DatabaseManagement.CurrentDatabase.GetLog(LogId);
                            }
                            else
                            {
                                List<string> selectedIds = new List<string>();
                                selectedIds = dgvPrincipale.GetSelectedItems() as List<string>;
                                // With nothing selected, selectedLog stays the empty Log created
                                // above, so no file is written.
                                if (selectedIds.Count > 0)
                                {
                                    List<long> selectedIdsList = new List<long>();
                                    foreach (string s in selectedIds)
                                    {
                                        // Selected ids that do not parse as Int64 are dropped
                                        // without notice.
                                        if (Int64.TryParse(s, out long rslt))
                                        {
                                            selectedIdsList.Add(rslt);
                                        }
                                    }
                                    selectedLog = DatabaseManagement.CurrentDatabase.GetQsoById(selectedIdsList);
                                }
                            }
                            if (selectedLog.Count > 0)
                            {
                                new AdifManagement().WriteToAdif(selectedLog, sav.FileName, false);
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        });
                    }
                    finally
                    {
                        // Hidden even when the query or the write throws, so a failed export does
                        // not block later ones.
                        picLwLoader.Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }

            return false;
        }
    }
}
