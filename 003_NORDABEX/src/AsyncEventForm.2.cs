using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.ExportControl;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Form that applies associations and references to the selected contacts.
/// </summary>
public sealed partial class AsyncEventForm : NORDABEXFormBase
{
    /// <summary>
    /// Applies the selected associations to the selected contacts and saves them.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void SaveAssociations(object sender, EventArgs e)
    {
        // The isBusy flag is shared with SaveReferences, so a second click during a run, or a
        // click on the other button, returns at once instead of starting an overlapping update of
        // the same contacts.
        if (isBusy)
        {
            return;
        }

        if (!ProgramStorage.DbConnected)
        {
            clockLabel.SetMessage(StringLookup.GetString(-1050796567), Color.Orange, Color.Black, 5);
            return;
        }

        try
        {
            Cursor = Cursors.WaitCursor;
            isBusy = true;

            Log selectedLog = qsoGrid.GetSelectedQso();
            if (selectedLog.Count == 0)
            {
                clockLabel.SetMessage(StringLookup.GetString(-1050796615), Color.DarkOrange, Color.Black, 5);
                return;
            }

            LogWriter.Write(StringLookup.GetString(-1050801086), true, string.Empty, LogWriter.LogTarget.AllTarget);

            // The steps from here on run inside try, so every return below still reaches finally:
            // the progress reset, the end log entry, the default cursor and clearing isBusy.
            associationList.Clear();
            // The start call passes the total count. Each step then passes -1 in that place, and
            // finally passes 0, 0.
            progressChanged?.Invoke(0, selectedLog.Count);
            // A new source for every run, so a cancel from an earlier run never stops this one.
            cancelSource = new CancellationTokenSource();

            int processed = 0;
            foreach (QSO qso in selectedLog)
            {
                if (cancelSource.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
                {
                    break;
                }

                progressChanged?.Invoke(++processed, -1);
                // Assignment replaces any associations the contact already had, while
                // SaveReferences adds to the existing reference list.
                qso.MyAssociations = associationsControl.GetValue();
                associationList.AddRow(qso.Keys + StringLookup.GetString(-1050800974));
                qso.Action = QsoActionEnum.Update;
            }

            // On shutdown nothing is saved and no dialog is shown. Contacts already changed stay
            // changed in memory only.
            if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
            {
                return;
            }

            // After a user cancel, the loop has changed only the contacts before the break. Yes
            // saves the whole selection, including those. Any other answer skips the save.
            if (cancelSource.IsCancellationRequested &&
                MessageBox.Show(StringLookup.GetString(-1050803950), StringLookup.GetString(-1050803744), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                clockLabel.SetMessage(StringLookup.GetString(-1050796133), Color.Orange, Color.Black, 5);
                return;
            }

            // The entire selected log is passed, not just the contacts changed in this run.
            DatabaseManagement.CurrentDatabase.SaveLog(selectedLog, 0);
            associationList.AddRow(StringLookup.GetString(-1050801570));
            clockLabel.SetMessage(StringLookup.GetString(-1050796534), Color.Green, Color.White, 5);
            associationList.AddRow(StringLookup.GetString(-1050796534));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.AllTarget);
        }
        finally
        {
            progressChanged?.Invoke(0, 0);
            LogWriter.Write(StringLookup.GetString(-1050800994), true, string.Empty, LogWriter.LogTarget.AllTarget);
            Cursor = Cursors.Default;
            isBusy = false;
        }
    }

    /// <summary>
    /// Adds the selected references to the selected contacts of the chosen country and saves them.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void SaveReferences(object sender, EventArgs e)
    {
        if (isBusy)
        {
            return;
        }

        if (!ProgramStorage.DbConnected)
        {
            clockLabel.SetMessage(StringLookup.GetString(-1050796567), Color.Orange, Color.Black, 5);
            return;
        }

        try
        {
            Cursor = Cursors.WaitCursor;
            isBusy = true;

            Log selectedLog = qsoGrid.GetSelectedQso();
            if (selectedLog.Count == 0)
            {
                clockLabel.SetMessage(StringLookup.GetString(-1050796615), Color.DarkOrange, Color.Black, 5);
                return;
            }

            LogWriter.Write(StringLookup.GetString(-1050801086), true, string.Empty, LogWriter.LogTarget.AllTarget);

            associationList.Clear();
            progressChanged?.Invoke(0, selectedLog.Count);
            cancelSource = new CancellationTokenSource();

            int processed = 0;
            foreach (QSO qso in selectedLog)
            {
                if (cancelSource.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested)
                {
                    break;
                }

                // A contact with no station country counts as matching and gets the references.
                // Only a known, different country is skipped and listed.
                if (!(qso.StationCountry is null) && qso.StationCountry.Dxcc != associationCountry.Dxcc)
                {
                    associationList.AddRow(qso.Keys + StringLookup.GetString(-1050800310));
                }
                else
                {
                    // Only matched contacts advance the counter, so with skips it ends below the
                    // total set at the start.
                    progressChanged?.Invoke(++processed, -1);
                    // GetValue is called again for each contact, and its references are appended
                    // to what the contact already holds.
                    foreach (QsoReference reference in referencesControl.GetValue())
                    {
                        qso.MyReferenceList.Add(reference);
                    }
                    associationList.AddRow(qso.Keys + StringLookup.GetString(-1050800141));
                    qso.Action = QsoActionEnum.Update;
                }
            }

            if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
            {
                return;
            }

            if (cancelSource.IsCancellationRequested &&
                MessageBox.Show(StringLookup.GetString(-1050803950), StringLookup.GetString(-1050803744), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                clockLabel.SetMessage(StringLookup.GetString(-1050796133), Color.Orange, Color.Black, 5);
                return;
            }

            DatabaseManagement.CurrentDatabase.SaveLog(selectedLog, 0);
            associationList.AddRow(StringLookup.GetString(-1050801570));
            clockLabel.SetMessage(StringLookup.GetString(-1050796534), Color.Green, Color.White, 5);
            associationList.AddRow(StringLookup.GetString(-1050796534));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.AllTarget);
        }
        finally
        {
            progressChanged?.Invoke(0, 0);
            LogWriter.Write(StringLookup.GetString(-1050800994), true, string.Empty, LogWriter.LogTarget.AllTarget);
            Cursor = Cursors.Default;
            isBusy = false;
        }
    }

    /// <summary>
    /// Adds a progress listener.
    /// </summary>
    /// <param name="handler">The handler.</param>
    public void AddProgressListener(ProgressHandler handler)
    {
        // This is a lock-free add. If another thread changes progressChanged between the read and
        // the swap, CompareExchange returns the newer value and the combine is retried on it.
        ProgressHandler current = progressChanged;
        ProgressHandler previous;
        do
        {
            previous = current;
            ProgressHandler combined = (ProgressHandler)Delegate.Combine(previous, handler);
            current = Interlocked.CompareExchange(ref progressChanged, combined, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Removes a progress listener.
    /// </summary>
    /// <param name="handler">The handler.</param>
    public void RemoveProgressListener(ProgressHandler handler)
    {
        ProgressHandler current = progressChanged;
        ProgressHandler previous;
        do
        {
            previous = current;
            // If the handler is not in the list, Delegate.Remove returns the list unchanged and
            // the swap still succeeds.
            ProgressHandler remaining = (ProgressHandler)Delegate.Remove(previous, handler);
            current = Interlocked.CompareExchange(ref progressChanged, remaining, previous);
        }
        while (current != previous);
    }

    /// <summary>
    /// Clears the search box when Escape is pressed.
    /// </summary>
    /// <param name="msg">The window message.</param>
    /// <param name="keyData">The key data.</param>
    /// <returns><c>true</c> if the key was handled.</returns>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
        try
        {
            // Returning true consumes Escape, so it goes no further than clearing the search box.
            if (keyData == Keys.Escape)
            {
                delayedSearchBox.Text = string.Empty;
                delayedSearchBox.Focus();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.AllTarget);
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    /// <summary>
    /// Unsubscribes the events when the form is closing.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
    private void UnsubscribeEvents(object sender, FormClosingEventArgs e)
    {
        try
        {
            // Detached on closing so these sources no longer call into the form after it closes.
            logSelector.SelectedIndexChanged -= HandleFieldTypeChanged;
            delayedSearchBox.DelayedTextChangedEvent -= OnDelayedTextChanged;
            delayedSearchBox.TextClearedEvent -= OnTextCleared;
            dje_zBECY3YT7JK86ULXGR84R2_ejd.ValueChangedEvent -= OnDateRangeValueChanged;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.AllTarget);
        }
    }

    /// <summary>
    /// Called when the search text has been cleared.
    /// </summary>
    private void OnTextCleared()
    {
        try
        {
            // Invoke runs the handler synchronously on the UI thread, because the search box may
            // raise this from another thread. If the form's handle is gone, the exception is
            // logged here.
            Invoke(new EventHandler(HandleTextCleared));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.AllTarget);
        }
    }

    /// <summary>
    /// Called when the search text has changed after the delay.
    /// </summary>
    /// <param name="text">The text.</param>
    private void OnDelayedTextChanged(string text)
    {
        try
        {
            Invoke(new EventHandler(SaveDataAsync));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.AllTarget);
        }
    }

    /// <summary>
    /// Called when the date range has changed.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void OnDateRangeValueChanged(object sender, EventArgs e)
    {
        try
        {
            Invoke(new EventHandler(RefreshViewAsync));
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.AllTarget);
        }
    }

    /// <summary>
    /// Clears and focuses the search box.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="MouseEventArgs"/> instance containing the event data.</param>
    private void OnSearchMouseDown(object sender, MouseEventArgs e)
    {
        try
        {
            delayedSearchBox.Text = string.Empty;
            delayedSearchBox.Focus();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.AllTarget);
        }
    }

    /// <summary>
    /// Opens the ADIF export for the selected contacts.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
    private void OnExportAdifClicked(object sender, EventArgs e)
    {
        try
        {
            Log selectedLog = qsoGrid.GetSelectedQso();
            if (selectedLog.Count == 0)
            {
                statusLabel.SetMessage(StringLookup.GetString(-1050714786), Color.Red, Color.White, 5);
                return;
            }

            // Show is not modal, so this form stays usable while the export window is open.
            new ExportAdifForm { ExternalLog = selectedLog }.Show();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.LogTarget.AllTarget);
        }
    }
}
