/*
 * Loads QSO records into the grid and forwards the same log to the linked statistics and map
 * views. LoadQsoGridAsync builds query and sort parameters, asks the current database for a log,
 * and formats each QSO's reference text first. LoadLogAsync shows a log the caller already has,
 * without querying. Both methods share _isLoading and _loadSemaphore, build the grid on first use,
 * and update the row-count label when they finish.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Threading.Tasks;

using NORDABEX.BE.Database;
using NORDABEX.DAL;

namespace NORDABEX.Controls.QsoControl
{
    using BE.Contact;
    using Common;
    using Logger;
    using QsoControl;
    using Storage;

    public partial class UCQsoGrid : NORDABEXControlBase
    {
        /// <summary>
        /// Returns without doing anything when the control is gone, refreshing is off, no database
        /// is connected, shutdown is running or a load is already in progress.
        /// </summary>
        private async Task LoadQsoGridAsync()
        {
            if (IsDisposed || !IsHandleCreated) return;
            if (!_refreshEnabled) return;
            if (DatabaseManagement.CurrentDatabase == null) return;
            if (!ProgramStorage.DbConnected) return;
            if (Constants.ShutdownInProgress) return;
            // Calls that arrive while _isLoading is set return at once instead of waiting. Calls
            // that pass this check before it is set queue on the semaphore.
            if (_isLoading) return;

            await _loadSemaphore.WaitAsync();

            try
            {
                System.Windows.Forms.Application.DoEvents();

                QueryParameters query = new QueryParameters();
                SortParameters sort = new SortParameters();

                _isLoading = true;

                // The grid is built on the first load and named after GridName, or after the
                // control's Name if GridName is empty.
                if (!_gridInitialized)
                {
                    if (!string.IsNullOrEmpty(GridName))
                        InitQsoGrid(GridName);
                    else
                        InitQsoGrid(this.Name);
                }

                FillQueryParameters(query, sort);

                // The "-1" fallback applies only when the text is null. Empty or non-numeric text
                // throws here, and the catch block logs it.
                Log log = DatabaseManagement.CurrentDatabase?.GetLog(query, int.Parse(txtLimit.Text ?? "-1"), sort);

                // Returning here still runs the finally block, so the semaphore is released and
                // the row count is refreshed.
                if (log == null) return;

                // Clones are kept so that later changes to this call's objects cannot alter the
                // stored last query and sort.
                _lastQueryParameters = (QueryParameters)query.Clone();

                _lastSortParameters = (SortParameters)sort.Clone();

                if (query != null && query.Valid)
                {
                    foreach (QSO qso in log)
                    {
                        // When searching by a contact reference, only references under the
                        // searched award code are shown. Each one is appended with "; ", so
                        // references A and B become "A; B; ", and the cell is highlighted.
                        if (query.SearchContactReference != null)
                        {
                            foreach (BE.AW.QsoReference reference in qso.ContactReferenceList[query.SearchContactReference.AwardCode])
                            {
                                qso.ContactReferences += reference + "; ";
                                qso.RowCellColor.Add("ContactReference", Color.GreenYellow, Color.Black);
                            }
                        }
                        else
                            qso.ContactReferences = qso.ContactReferenceList.ToSimpleString();

                        if (query.SearchMyReference != null)
                        {
                            foreach (BE.AW.QsoReference reference in qso.MyReferenceList[query.SearchMyReference.AwardCode])
                            {
                                qso.MyReferences += reference + "; ";
                                qso.RowCellColor.Add("MyReference", Color.GreenYellow, Color.Black);
                            }
                        }
                        else
                            qso.MyReferences = qso.MyReferenceList.ToSimpleString();
                    }
                }
                else
                {
                    foreach (QSO qso in log)
                    {
                        qso.ContactReferences = qso.ContactReferenceList.ToSimpleString();
                        qso.MyReferences = qso.MyReferenceList.ToSimpleString();
                    }
                }

                // The same log object is also passed to statistics and the map, so all three views
                // show one result set.
                _qsoDataGrid.AddListToDataTable(log, 0);

                if (_statisticsLinked && _linkedStatistics != null)
                    await _linkedStatistics.Refresh(log);

                if (_mapLinked && _linkedMap != null)
                    _linkedMap.SetMap(log);

                _isLoading = false;

                log = null;
            }
            catch (Exception ex)
            {
                // Errors are not logged once the control is disposed, because a load can still be
                // running while the control closes.
                if (!IsDisposed)
                    LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.Source, MethodBase.GetCurrentMethod().Name, 1186);
            }
            finally
            {
                _isLoading = false;

                lblRowCount.Text = _qsoDataGrid.RowCount.ToString();

                _loadSemaphore.Release();
            }
        }

        /// <summary>
        /// Skips the CurrentDatabase check and leaves the stored last query and sort unchanged,
        /// since the caller supplies the log.
        /// </summary>
        private async Task LoadLogAsync(Log log)
        {
            if (IsDisposed || !IsHandleCreated) return;
            if (!_refreshEnabled) return;
            if (!ProgramStorage.DbConnected) return;
            if (Constants.ShutdownInProgress) return;
            if (_isLoading) return;

            await _loadSemaphore.WaitAsync();

            try
            {
                System.Windows.Forms.Application.DoEvents();

                _isLoading = true;

                if (!_gridInitialized)
                {
                    if (!string.IsNullOrEmpty(GridName))
                        InitQsoGrid(GridName);
                    else
                        InitQsoGrid(this.Name);
                }

                _qsoDataGrid.AddListToDataTable(log, 0);

                if (_statisticsLinked && _linkedStatistics != null)
                    await _linkedStatistics.Refresh(log);

                if (_mapLinked && _linkedMap != null)
                    _linkedMap.SetMap(log);

                _isLoading = false;
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.File, Constants.Source, MethodBase.GetCurrentMethod().Name, 1297); }
            finally
            {
                _isLoading = false;

                lblRowCount.Text = _qsoDataGrid.RowCount.ToString();

                _loadSemaphore.Release();
            }
        }
    }
}
