/*
 * Exports the grid to a spreadsheet file on a worker task, reruns the search when refresh is
 * clicked, and shows a refresh indicator while a newly added log is handled in the background.
 * Each method toggles a control around its async work and writes any exception to the file log
 * instead of rethrowing.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using Contact = NORDABEX.BE.Contact; // the file names its types Contact.Log
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.Controls.QsoControl
{
    public partial class UCQsoGrid : NORDABEXControlBase
    {
        private async Task<bool> ExportGridToExcelAsync(bool exportAll, bool openExportedFile)
        {
            // The export button's visibility serves as the busy flag: while it is shown, an export
            // is running and a second request is dropped.
            if (btnExportToExcel.Visible)
                return false;

            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog
                {
                    Filter = ResourceMgr.GetString("SaveExport_Filter"),
                    FileName = ResourceMgr.GetString("SaveExport_FileNameCLX") + System.DateTime.UtcNow.ToString("yyyyMMddHHmm") + ResourceMgr.GetString("SaveExport_FileNameExt")
                };
                // A cancelled dialog ends the export with nothing written.
                if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    return false;

                try
                {
                    btnExportToExcel.Visible = true;
                    // Lets the newly shown button paint before the export starts.
                    Application.DoEvents();

                    await Task.Run(() => { return dataGridView.ExportGridToExcel(saveFileDialog.FileName, exportAll, openExportedFile); });
                }
                finally
                {
                    btnExportToExcel.Visible = false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }

            // Returns false on every path, including after a finished export.
            return false;
        }

        private async void Refresh_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                // Disabled so clicks cannot start overlapping searches, and re-enabled in finally
                // even when the search throws.
                btnRefresh.Enabled = false;
                await SearchAsync();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                btnRefresh.Enabled = true;
            }
        }

        private async Task AddingLogAndDisplayRefreshLogRTAsync(Contact.Log log)
        {
            // Invoke needs a live window handle, so nothing runs before one is created or after
            // disposal.
            if (IsDisposed || !IsHandleCreated)
                return;

            try
            {
                if (InvokeRequired)
                {
                    // Off the UI thread, the work is marshalled to the UI thread and this call
                    // returns at once.
                    Invoke(new EventHandler(async (s, evt) =>
                    {
                        refreshIndicator.Visible = true;
                        // If shutdown has already been signalled, Task.Run throws instead of
                        // running the callback.
                        await Task.Run(async () => { await AddingLogAndDisplayRefreshLogRTAsync_Callback(log); }, Constants.ShutdownTokenSource.Token);
                    }));
                    return;
                }

                refreshIndicator.Visible = true;
                await Task.Run(async () => { await AddingLogAndDisplayRefreshLogRTAsync_Callback(log); }, Constants.ShutdownTokenSource.Token);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                refreshIndicator.Visible = false;
            }
        }
    }
}
