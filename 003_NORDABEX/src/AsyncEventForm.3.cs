/*
 * Runs two kinds of log search (QSO logs and cluster spots) and exports the grid's selected QSOs
 * to CSV. Both searches store a new CancellationTokenSource in the shared cancelSource field,
 * which the Cancel button signals, and each search disposes and clears it when it finishes. Each
 * search builds criteria from the form, runs the query on a worker thread, and then fills qsoGrid
 * and the status label back on the UI thread.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

/// <summary>
/// Form for searching and viewing QSO logs and cluster data.
/// </summary>
public sealed partial class AsyncEventForm : NORDABEXFormBase
{
    #region Events

    /// <summary>
    /// Handles Export CSV button click.
    /// </summary>
    private void BtnExportCSV_Click(object sender, EventArgs e)
    {
        try
        {
            // The selected rows come back as a Log; a count of zero means nothing is selected.
            Log externalLog = qsoGrid.GetSelectedQso();

            if (externalLog.Count == 0)
            {
                // Shows a red warning and returns without opening the export form.
                statusLabel.SetMessage(StringLookup.GetString(-1050714786), Color.Red, Color.White, 5);
                return;
            }

            var exportForm = new NORDABEX.Controls.ExportControl.ExportCSVForm
            {
                ExternalLog = externalLog,
            };
            // Show is modeless, so this form stays usable while the export form is open.
            exportForm.Show();
        }
        catch (Exception ex)
        {
            // Errors are logged, not rethrown, so a failed export does not escape the click
            // handler.
            LogWriter.Write(ex, default(LogWriter.LogTarget), StringLookup.GetString(-1050800431), StringLookup.GetString(-1050796718), 388);
        }
    }

    /// <summary>
    /// Cancels the current search operation.
    /// </summary>
    private void BtnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            // The field is null when no search is running, because each search clears it in its
            // finally block, so the click then does nothing.
            cancelSource?.Cancel();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, default(LogWriter.LogTarget), StringLookup.GetString(-1050800455), StringLookup.GetString(-1050796718), 405);
        }
    }

    /// <summary>
    /// Starts the async log search operation.
    /// </summary>
    private async Task SearchLogsAsync()
    {
        // A new source for each search, kept in the field so BtnCancel_Click can reach it.
        cancelSource = new CancellationTokenSource();
        var token = cancelSource.Token;

        statusLabel.SetMessage(FormUI.Label_QsoSearchInProgress, Color.Orange, Color.White, TimeSpan.FromSeconds(30));

        List<Log> qsoList = null;
        try
        {
            // Only a TimeoutException repeats a pass; success breaks at the bottom, and
            // cancellation leaves through the check below or the timeout branch.
            while (true)
            {
                token.ThrowIfCancellationRequested();

                try
                {
                    // Criteria and service are rebuilt on every pass, so a retry reads the form's
                    // current values.
                    SearchCriteria searchCriteria = BuildCriteria();

                    var logService = new LogService(new LogDataProvider());

                    // The token only stops Task.Run from starting the work; a query already
                    // running is not interrupted. The await resumes on the UI context, so the grid
                    // and label are updated on the UI thread.
                    qsoList = await Task.Run(() => logService.SearchLogV2(searchCriteria), token);
                    DisplayLogResults(qsoGrid, qsoList);
                    statusLabel.SetMessage(string.Format(FormUI.Label_QsoSearchResults, qsoList.Count), Color.Green, Color.White, TimeSpan.FromSeconds(5));
                }
                catch (TimeoutException)
                {
                    // If cancelled after a timeout, exit
                    if (token.IsCancellationRequested)
                    {
                        statusLabel.SetMessage(FormUI.Label_QsoSearchCancelled, Color.Red, Color.White, 5);
                        break;
                    }

                    // Otherwise loop again to retry
                    continue;
                }

                // If done and not cancelled, exit loop
                break;
            }

            // Reached after success or after a cancelled timeout, but not when an exception leaves
            // the loop.
            qsoGrid.LiveMode = false;
        }
        catch (OperationCanceledException)
        {
            statusLabel.SetMessage(FormUI.Label_QsoSearchCancelled, Color.Red, Color.White, 5);
        }
        catch (Exception ex)
        {
            // Other failures are only logged, and the grid keeps its previous contents.
            ex.Log();
        }
        finally
        {
            // Clearing the field makes later Cancel clicks do nothing.
            cancelSource.Dispose();
            cancelSource = null;
        }
    }

    /// <summary>
    /// Starts the async cluster search operation.
    /// </summary>
    private async Task SearchClusterAsync()
    {
        cancelSource = new CancellationTokenSource();
        var token = cancelSource.Token;

        // Follows the same flow as SearchLogsAsync but queries spots, using literal status texts.
        statusLabel.SetMessage("Cluster Search In Progress...", Color.Orange, Color.White, TimeSpan.FromSeconds(30));

        List<Log> clusterList = null;
        try
        {
            while (true)
            {
                token.ThrowIfCancellationRequested();

                try
                {
                    SearchCriteria searchCriteria = BuildCriteria();
                    var logService = new LogService(new LogDataProvider());

                    // As in SearchLogsAsync, the token only guards the start of the worker task.
                    clusterList = await Task.Run(() => logService.SearchSpotsV2(searchCriteria), token);
                    DisplayLogResults(qsoGrid, clusterList);
                    statusLabel.SetMessage($"Search Complete: {clusterList.Count} log(s).", Color.Green, Color.White, TimeSpan.FromSeconds(5));
                }
                catch (TimeoutException)
                {
                    if (token.IsCancellationRequested)
                    {
                        statusLabel.SetMessage(FormUI.Label_QsoSearchCancelled, Color.Red, Color.White, 5);
                        break;
                    }

                    continue;
                }

                break;
            }

            qsoGrid.LiveMode = false;
        }
        catch (OperationCanceledException)
        {
            statusLabel.SetMessage(FormUI.Label_QsoSearchCancelled, Color.Red, Color.White, 5);
        }
        catch (Exception ex)
        {
            ex.Log();
        }
        finally
        {
            cancelSource.Dispose();
            cancelSource = null;
        }
    }

    #endregion Events

    #region Cleanup

    /// <summary>
    /// Clean up managed resources.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        // components is null when the designer added no components, hence the check.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #endregion Cleanup
}
