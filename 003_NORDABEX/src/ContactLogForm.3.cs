/*
 * Handles the log form's refresh, filter and enrichment actions, each of which ends in the QSO
 * grid or the database. Filter changes build a parameter list from the text box and date range and
 * pass it to the grid search, while grid refresh requests rerun the grid search with no arguments.
 * Enrichment walks the grid's selected QSOs, enriches them one at a time and saves the selection
 * as one log. The isBusy flag is shared by enrichment and grid refresh, so neither starts while
 * the other runs, and each of their finally blocks clears it along with the wait cursor.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Storage;
using NORDABEX.DAL;
using NORDABEX.Controls;
using NORDABEX.Logger;
using NORDABEX.BL;
using NORDABEX.BL.DATASEARCH;

public sealed partial class ContactLogForm : NORDABEXFormBase
{
    private async void OnRefreshClicked(object sender, EventArgs e)
    {
        await LoadDataAsync2();
    }

    /// <summary>
    /// Stops at the first cancel or shutdown request, then saves only when no shutdown is under way
    /// and, after a cancel, only if the user answers Yes.
    /// </summary>
    private async Task EnrichSelectedQsosAsync()
    {
        if (isBusy) return;

        if (!ProgramStorage.DbConnected)
        {
            messageLabel.SetMessage(StringTable.ii(-1561008768), Color.Orange, Color.Black, 5);
            return;
        }

        try
        {
            Cursor = Cursors.WaitCursor;
            isBusy = true;

            Log log = qsoGrid.GetSelectedQso();
            if (log.Count == 0)
            {
                // This return still passes through finally, so the cursor, isBusy and progress are
                // reset.
                messageLabel.SetMessage(StringTable.ii(-1561008732), Color.DarkOrange, Color.Black, 5);
                return;
            }

            // Progress goes out as (0, total), then (n, -1) per QSO with n counting up from 1; for
            // example, three selected QSOs give (0,3), (1,-1), (2,-1), (3,-1), and finally (0,0).
            progressCallback?.Invoke(0, log.Count);

            int percent = 0;
            cancelSource = new CancellationTokenSource();

            foreach (QSO qso in log)
            {
                if (cancelSource.IsCancellationRequested || Constants.ShutdownTokenSource.IsCancellationRequested) break;

                progressCallback?.Invoke(++percent, -1);
                await DataEnrichManagement.EnrichQsoDataAsync(qso, false); // the built DataEnrichManagement takes (qso, bypassContinentIntegrity, useExternal)

                // QSOs whose enrichment left errors keep their previous Action, so only the
                // successful ones are flagged Updated.
                if (!qso.HasErrors)
                {
                    qso.Action = QsoActionEnum.Updated;
                }
            }

            // During shutdown the method returns without prompting or saving.
            if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress) return;

            if (cancelSource.IsCancellationRequested)
            {
                DialogResult ap6 = MessageBox.Show(StringTable.ii(-1561008619),
                    StringTable.ii(-1561005940), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (ap6 != DialogResult.Yes)
                {
                    messageLabel.SetMessage(StringTable.ii(-1561008184), Color.Orange, Color.Black, 5);
                    return;
                }
            }

            // The whole selected log is saved, including any QSOs not reached before a cancel.
            DatabaseManagement.CurrentDatabase.SaveLog(log);
            messageLabel.SetMessage(StringTable.ii(-1561008295), Color.Green, Color.White, 5);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            progressCallback?.Invoke(0, 0);
            Cursor = Cursors.Default;
            isBusy = false;
        }
    }

    private async Task RefreshGridAsync()
    {
        if (isBusy) return;

        if (!ProgramStorage.DbConnected)
        {
            messageLabel.SetMessage(StringTable.ii(-1561008768), Color.Orange, Color.Black, 5);
            return;
        }

        try
        {
            isBusy = true;
            Cursor = Cursors.WaitCursor;

            await qsoGrid.SearchAsync();
            messageLabel.SetMessage(StringTable.ii(-1560987218), Color.Green, Color.White, 5);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            Cursor = Cursors.Default;
            isBusy = false;
        }
    }

    /// <summary>
    /// Async void handler, so its exceptions are caught here because no caller awaits them.
    /// </summary>
    private async void OnGridRefreshRequested(object sender, EventArgs e)
    {
        try
        {
            await RefreshGridAsync();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async Task LoadDataAsync()
    {
        try
        {
            // A filter event on a disposed form, or before its handle exists, does nothing.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            QueryParameters bf = new QueryParameters();

            // Empty text adds no text condition; otherwise the trimmed text goes to a Like
            // comparison.
            if (!string.IsNullOrEmpty(delayedTextBox.Text))
            {
                QueryParameter am = new QueryParameter(StringTable.ii(-1561008429), StringTable.ii(-1560968996), ComparisonValueEnum.Like, delayedTextBox.Text.Trim());
                bf.Add(am);
            }

            DateTime? sfrom = dateRange.From;
            if (sfrom.HasValue)
            {
                QueryParameter am = new QueryParameter(StringTable.ii(-1561008403),
                    StringTable.ii(-1560977005), ComparisonValueEnum.EqualOrLessanThan, dateRange.From.Value);
                bf.Add(am);
            }

            DateTime? sto = dateRange.To;
            if (sto.HasValue)
            {
                // Adding a day and using LessThan makes the To date inclusive, so a To of day D
                // matches every time before midnight that starts day D+1.
                QueryParameter am = new QueryParameter(StringTable.ii(-1561008390),
                    StringTable.ii(-1560977005), ComparisonValueEnum.LessThan, dateRange.To.Value.AddDays(1));
                bf.Add(am);
            }

            // When no filter is set, an empty parameter list is passed.
            await qsoGrid.SearchAsync(bf);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async void OnFilterChanged(object sender, EventArgs e)
    {
        try
        {
            await LoadDataAsync();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
}
