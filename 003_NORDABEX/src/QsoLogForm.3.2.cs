/*
 * Code for a QSO log form that applies the associations or references panel value to the contacts
 * selected in the grid, exports the selection to ADIF or CSV, and drives a delayed search. Both
 * bulk-edit handlers follow the same sequence: a shared `isBusy` guard, progress reported through
 * the `criteria` delegate, a fresh `cancelSource` per run, and a single `SaveLog` call for the
 * whole selection. Listeners are added to and removed from `criteria` without locks, and
 * `OnFormLoad` registers `ReportProgress`, which marshals each update onto the UI thread.
 * `OnFormLoad` also wires the search-box and date-range events that `DetachEvents` later unhooks.
 * Several async helpers only fill the association and reference code caches when they are empty.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.QsoControl;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

public sealed partial class QsoLogForm : NORDABEX.Controls.NORDABEXFormBase
{
    /// <summary>
    /// Sets each selected QSO's `MyAssociations` to the panel value, marks it UPDATED and saves the
    /// selection. The empty-selection return happens after `isBusy` is set, so the `finally` block
    /// still resets progress, writes the closing log line, restores the cursor and clears `isBusy`.
    /// </summary>
    private void ApplyAssociationsToSelected(object sender, EventArgs e)
    {
        if (this.isBusy)
            return;
        if (!NORDABEX.Storage.ProgramStorage.DbConnected)
        {
            this.headerClock.SetMessage(ResourceStrings.GetString(1581502241), Color.Orange, Color.Black, 5);
        }
        else
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.isBusy = true;
                Log selectedQso = this.qsoGrid.GetSelectedQso();
                if (selectedQso.Count == 0)
                {
                    this.headerClock.SetMessage(ResourceStrings.GetString(1581510853), Color.DarkOrange, Color.Black, 5);
                    return;
                }
                LogWriter.Write(ResourceStrings.GetString(1581514427), true, string.Empty);
                this.associationsListBox.Clear();
                // Progress protocol used here: (0, count) at the start, (n, -1) for each item and
                // (0, 0) in `finally`. Reading the field into a local gives one snapshot even if
                // listeners change concurrently.
                QsoLogForm.ProgressHandler onTotalRows = this.criteria;
                onTotalRows?.Invoke(0, selectedQso.Count);
                // A new source for each run; `CancelOperation` cancels whichever source is
                // current.
                this.cancelSource = new CancellationTokenSource();
                int num = 0;
                foreach (QSO current in selectedQso)
                {
                    // Checked before each item, so a cancel stops the loop between QSOs. QSOs
                    // already visited keep their in-memory changes.
                    if (this.cancelSource.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
                        break;
                    onTotalRows = this.criteria;
                    onTotalRows?.Invoke(++num, -1);
                    current.MyAssociations = this.associationsPanel.GetValue();
                    this.associationsListBox.AddRow(current.Keys + ResourceStrings.GetString(1581514357));
                    current.Action = QsoActionEnum.UPDATED;
                }
                // During shutdown the method returns without saving or prompting; `finally` still
                // runs.
                if (Constants.ShutdownTokenSource.IsCancellationRequested)
                    return;
                if (Constants.ShutdownInProgress)
                    return;
                // After a cancel the user is asked whether to save anyway. Example: with 10
                // selected and a cancel after 4, answering Yes passes all 10 to `SaveLog`, 4 of
                // them marked UPDATED. Any other answer shows a message and saves nothing.
                if (this.cancelSource.IsCancellationRequested && MessageBox.Show(ResourceStrings.GetString(1581511586), ResourceStrings.GetString(1581511504), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    this.headerClock.SetMessage(ResourceStrings.GetString(1581511399), Color.Orange, Color.Black, 5);
                    return;
                }
                DatabaseManagement.CurrentDatabase.SaveLog(selectedQso, 0);
                this.associationsListBox.AddRow(ResourceStrings.GetString(1581514127));
                this.headerClock.SetMessage(ResourceStrings.GetString(1581511286), Color.Green, Color.White, 5);
                this.associationsListBox.AddRow(ResourceStrings.GetString(1581511286));
            }
            catch (Exception ex)
            {
                // Errors are only logged; the `finally` block still restores the form state.
                LogWriter.Write(ex);
            }
            finally
            {
                QsoLogForm.ProgressHandler onTotalRows = this.criteria;
                onTotalRows?.Invoke(0, 0);
                LogWriter.Write(ResourceStrings.GetString(1581514249), true, string.Empty);
                this.Cursor = Cursors.Default;
                this.isBusy = false;
            }
        }
    }

    /// <summary>
    /// Same flow as `ApplyAssociationsToSelected`, but the references value is applied only to QSOs
    /// whose `StationCountry.Dxcc` equals the country picker's. Example: with 3 selected and 2
    /// matching, two become UPDATED and the third is listed with the picker's country name and left
    /// unchanged.
    /// </summary>
    private void ApplyReferencesToSelected(object sender, EventArgs e)
    {
        if (this.isBusy)
            return;
        if (!NORDABEX.Storage.ProgramStorage.DbConnected)
        {
            this.headerClock.SetMessage(ResourceStrings.GetString(1581502241), Color.Orange, Color.Black, 5);
        }
        else
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                this.isBusy = true;
                Log selectedQso = this.qsoGrid.GetSelectedQso();
                if (selectedQso.Count == 0)
                {
                    this.headerClock.SetMessage(ResourceStrings.GetString(1581510853), Color.DarkOrange, Color.Black, 5);
                    return;
                }
                LogWriter.Write(ResourceStrings.GetString(1581514427), true, string.Empty);
                this.associationsListBox.Clear();
                QsoLogForm.ProgressHandler onTotalRows = this.criteria;
                onTotalRows?.Invoke(0, selectedQso.Count);
                this.cancelSource = new CancellationTokenSource();
                int num = 0;
                foreach (QSO current in selectedQso)
                {
                    if (this.cancelSource.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
                        break;
                    onTotalRows = this.criteria;
                    onTotalRows?.Invoke(++num, -1);
                    if (current.StationCountry.Dxcc == this.countryPicker.Dxcc)
                    {
                        current.MyReferenceList = this.referencesPanel.GetValue();
                        this.associationsListBox.AddRow(current.Keys + ResourceStrings.GetString(1581514291));
                        current.Action = QsoActionEnum.UPDATED;
                    }
                    else
                        this.associationsListBox.AddRow(current.Keys + ResourceStrings.GetString(1581514709) + this.countryPicker.GetValue().CountryName);
                }
                if (Constants.ShutdownTokenSource.IsCancellationRequested)
                    return;
                if (Constants.ShutdownInProgress)
                    return;
                if (this.cancelSource.IsCancellationRequested && MessageBox.Show(ResourceStrings.GetString(1581511586), ResourceStrings.GetString(1581511504), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    this.headerClock.SetMessage(ResourceStrings.GetString(1581511399), Color.Orange, Color.Black, 5);
                    return;
                }
                DatabaseManagement.CurrentDatabase.SaveLog(selectedQso, 0);
                this.associationsListBox.AddRow(ResourceStrings.GetString(1581514127));
                this.headerClock.SetMessage(ResourceStrings.GetString(1581511286), Color.Green, Color.White, 5);
                this.associationsListBox.AddRow(ResourceStrings.GetString(1581511286));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                QsoLogForm.ProgressHandler onTotalRows = this.criteria;
                onTotalRows?.Invoke(0, 0);
                LogWriter.Write(ResourceStrings.GetString(1581514249), true, string.Empty);
                this.Cursor = Cursors.Default;
                this.isBusy = false;
            }
        }
    }

    /// <summary>
    /// Lock-free add: combine the handler with the current value, then swap it in with
    /// `CompareExchange`. If another thread replaced the field in between, the returned value
    /// differs from `previous` and the loop retries on the newer delegate.
    /// </summary>
    public void AddProgressListener(QsoLogForm.ProgressHandler handler)
    {
        QsoLogForm.ProgressHandler current = this.criteria;
        QsoLogForm.ProgressHandler previous;
        do
        {
            previous = current;
            QsoLogForm.ProgressHandler combined = (QsoLogForm.ProgressHandler) Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref this.criteria, combined, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Same retry loop as `AddProgressListener`, using `Delegate.Remove`. If the handler is not
    /// present the value is unchanged, and removing the last handler leaves the field null.
    /// </summary>
    public void RemoveProgressListener(QsoLogForm.ProgressHandler handler)
    {
        QsoLogForm.ProgressHandler current = this.criteria;
        QsoLogForm.ProgressHandler previous;
        do
        {
            previous = current;
            QsoLogForm.ProgressHandler remaining = (QsoLogForm.ProgressHandler) Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref this.criteria, remaining, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Registers `ReportProgress` so the bulk-edit progress calls reach the form. It then fills
    /// `fieldCombo` with the data-structure field names in alphabetical order and subscribes the
    /// handlers that `DetachEvents` removes.
    /// </summary>
    private void OnFormLoad(object sender, EventArgs e)
    {
        try
        {
            this.AddProgressListener(new QsoLogForm.ProgressHandler(this.ReportProgress));
            this.qsoGrid.InitQsoGrid(ResourceStrings.GetString(1581514625));
            this.presetCombo.SelectedIndex = 0;
            // The picker format is the culture's short date pattern followed by a
            // resource-supplied suffix.
            this.dateFromPicker.CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern + ResourceStrings.GetString(1581504966);
            this.fieldTypes = DatabaseManagement.GetDataStructure(false);
            IOrderedEnumerable<KeyValuePair<string, FieldTypeEnum>> source = this.fieldTypes.OrderBy(field => field.Key);
            foreach (KeyValuePair<string, FieldTypeEnum> keyValuePair in source)
                this.fieldCombo.Items.Add(keyValuePair.Key);
            this.fieldCombo.SelectedIndexChanged += new EventHandler(this.CmbF2_SelectedIndexChanged);
            this.delayedSearchBox.DelayedTextChangedEvent += new UCTextDelayed.DelayedTextChangedHandler(this.HandleDelayedTextChanged);
            this.delayedSearchBox.TextClearedEvent += new UCTextDelayed.TextClearedHandler(this.HandleTextCleared);
            this.dateRange.ValueChangedEvent += new UCDateRange.ValueChangedHandler(this.HandleDateRangeChanged);
            this.bandCombo.SelectedIndex = 0;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Escape clears and focuses the search box, and returning true marks the key as handled. Other
    /// keys, and any exception, fall through to the base handling.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        try
        {
            if (keyData == Keys.Escape)
            {
                this.delayedSearchBox.Text = string.Empty;
                this.delayedSearchBox.Focus();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>
    /// Removing with new delegate instances works because delegates compare equal when target and
    /// method match. This undoes exactly the subscriptions made in `OnFormLoad`.
    /// </summary>
    private void DetachEvents(object sender, FormClosingEventArgs e)
    {
        try
        {
            this.fieldCombo.SelectedIndexChanged -= new EventHandler(this.CmbF2_SelectedIndexChanged);
            this.delayedSearchBox.DelayedTextChangedEvent -= new UCTextDelayed.DelayedTextChangedHandler(this.HandleDelayedTextChanged);
            this.delayedSearchBox.TextClearedEvent -= new UCTextDelayed.TextClearedHandler(this.HandleTextCleared);
            this.dateRange.ValueChangedEvent -= new UCDateRange.ValueChangedHandler(this.HandleDateRangeChanged);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// `Invoke` runs `SearchAsync` on the UI thread and blocks the raising thread until that call
    /// returns.
    /// </summary>
    private void HandleTextCleared()
    {
        try
        {
            this.Invoke(new EventHandler(this.SearchAsync));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// The `text` argument is not used; the search is started the same way as for a cleared box.
    /// </summary>
    private void HandleDelayedTextChanged(string text)
    {
        try
        {
            this.Invoke(new EventHandler(this.SearchAsync));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Date-range changes start the same UI-thread search as text changes.
    /// </summary>
    private void HandleDateRangeChanged(object sender, EventArgs e)
    {
        try
        {
            this.Invoke(new EventHandler(this.SearchAsync));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Fetches only when the cache is null or empty. An empty result leaves the cache untouched, so
    /// the next call tries again. The body has no `await`, so it completes synchronously.
    /// </summary>
    private async Task RefreshAssociationCodesAsync() // another RefreshAsync (the grid's) stands in QsoLogForm.5.2.cs
    {
        if (Cache.CurrentAssociationsCodes.IsNullOrEmpty())
        {
            StringCollection codes = new AwardsCodesSearcher().GetList();
            if (!codes.IsNullOrEmpty())
                Cache.CurrentAssociationsCodes = new List<string>(codes.Cast<string>());
        }
    }

    private void ClearSearchText(object sender, MouseEventArgs e)
    {
        try
        {
            this.delayedSearchBox.Text = string.Empty;
            this.delayedSearchBox.Focus();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Packs the two values into a `ProgressForwarder` and runs its `UpdateProgress` on the UI
    /// thread. The check skips the call when the form is disposed or has no handle yet, where
    /// `Invoke` cannot be used.
    /// </summary>
    private void ReportProgress(int value, int maximum)
    {
        QsoLogForm.ProgressForwarder forwarder = new QsoLogForm.ProgressForwarder();
        forwarder.maximumValue = maximum;
        forwarder.form = this;
        forwarder.progressValue = value;
        if (this.IsDisposed || !this.IsHandleCreated)
            return;
        try
        {
            this.Invoke(new EventHandler(forwarder.UpdateProgress));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Both dates go through `GetValueOrDefault` (`DateTime.MinValue` when null) and UTC conversion
    /// before the stamp check. From must also be strictly earlier than To, so equal dates are
    /// rejected with the red alert.
    /// </summary>
    private async void OnSaveClickAsync(object sender, EventArgs e)
    {
        try
        {
            if (this.isBusy)
                return;
            if (!this.dateRange.From.GetValueOrDefault().ToUniversalTime().IsValidNORDABEXDateTimeStamp() || !this.dateRange.To.GetValueOrDefault().ToUniversalTime().IsValidNORDABEXDateTimeStamp() || this.dateRange.From >= this.dateRange.To)
            {
                this.alertLabel.SetMessage(ResourceStrings.GetString(1581492823), Color.White, Color.Red, 5);
            }
            else
            {
                this.Cursor = Cursors.WaitCursor;
                await this.SyncAsync();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // The cursor is touched only while the form exists, but `isBusy` is always cleared.
            if (!this.IsDisposed)
                this.Cursor = Cursors.Default;
            this.isBusy = false;
        }
    }

    /// <summary>
    /// Runs `ReloadQsosAsync` under a wait cursor, which is restored in `finally` whether or not
    /// the call fails.
    /// </summary>
    private async void OnRefreshClickAsync(object sender, EventArgs e)
    {
        try
        {
            if (this.isBusy)
                return;
            this.Cursor = Cursors.WaitCursor;
            await this.ReloadQsosAsync();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            this.Cursor = Cursors.Default;
            this.isBusy = false;
        }
    }

    /// <summary>
    /// An empty selection shows an alert. Otherwise a non-modal ADIF export form is opened with the
    /// selected QSOs as its log.
    /// </summary>
    private void ExportAdif(object sender, EventArgs e)
    {
        try
        {
            Log selectedQso = this.qsoGrid.GetSelectedQso();
            if (selectedQso.Count == 0)
                this.alertLabel.SetMessage(ResourceStrings.GetString(1581400440), Color.Red, Color.White, 5);
            else
                (new NORDABEX.Controls.ExportControl.ExportAdifForm() { ExternalLog = selectedQso }).Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Same as `ExportAdif`, but opens the CSV export form.
    /// </summary>
    private void ExportCsv(object sender, EventArgs e)
    {
        try
        {
            Log selectedQso = this.qsoGrid.GetSelectedQso();
            if (selectedQso.Count == 0)
                this.alertLabel.SetMessage(ResourceStrings.GetString(1581400440), Color.Red, Color.White, 5);
            else
                (new NORDABEX.Controls.ExportControl.ExportCSVForm() { ExternalLog = selectedQso }).Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Before the first bulk edit `cancelSource` is null and nothing happens. Afterwards it flags
    /// the token that the edit loops check before each QSO.
    /// </summary>
    private void CancelOperation(object sender, EventArgs e)
    {
        try
        {
            this.cancelSource?.Cancel();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Same cache-filling rule as `RefreshAssociationCodesAsync`, but taking codes from
    /// `GetValues`.
    /// </summary>
    private async Task ReloadQsosAsync()
    {
        if (Cache.CurrentAssociationsCodes.IsNullOrEmpty())
        {
            StringCollection codes = new AwardsCodesSearcher().GetValues();
            if (!codes.IsNullOrEmpty())
                Cache.CurrentAssociationsCodes = new List<string>(codes.Cast<string>());
        }
    }

    /// <summary>
    /// Fills the reference code cache only when it is null or empty, keeping it unchanged if the
    /// searcher returns nothing.
    /// </summary>
    private async Task SyncAsync()
    {
        if (Cache.CurrentReferenceCodes.IsNullOrEmpty())
        {
            StringCollection codes = new ReferenceCodesSearcher().getFilterList();
            if (!codes.IsNullOrEmpty())
                Cache.CurrentReferenceCodes = new List<string>(codes.Cast<string>());
        }
    }

    /// <summary>
    /// Disposes the designer's component container when called from `Dispose()` and then defers to
    /// the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
            this.components.Dispose();
        base.Dispose(disposing);
    }
}
