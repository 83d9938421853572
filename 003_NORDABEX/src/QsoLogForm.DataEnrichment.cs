/*
 * Runs data enrichment over the QSO records selected in the log grid. The click handler calls
 * DataEnrichAsync, which does nothing while a run is busy, when no field is chosen or when the
 * database is disconnected. Otherwise it copies the grid selection and the filter controls into a
 * context, runs context.ApplyUpdates on a thread-pool thread and saves the log unless shutdown or
 * cancel was requested. The nested enrichment passes walk ContactLog, advance progress through
 * criteria with a running ProcessedCount, and mark changed, error-free records with
 * QsoActionEnum.Upd. The finally block resets isBusy, the cursor, progress and the refresh button.
 */
using NORDABEX.BE.Contact;
using NORDABEX.BL;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

#region Data Enrich
public sealed partial class QsoLogForm : NORDABEXFormBase
{
    /// <summary>
    /// The optional maximumValue lets the enrichment loops report progress with one argument, while
    /// DataEnrichAsync passes (0, count) to set the range and (0, 0) at the end.
    /// </summary>
    public delegate void ProgressHandler(int value, int maximumValue = -1);

    private sealed partial class EnrichmentState
    {
        /// <summary>
        /// Copies country name, continent and zone lists from ProgramStorage.TheCountries, looked
        /// up by the record's DXCC, into each record whose QsoCountry is valid.
        /// </summary>
        internal void EnrichCountries()
        {
            foreach (QSO Log in ContactLog)
            {
                try
                {
                    // The counter advances before any skip, so skipped records still count; with
                    // 10 selected and 3 invalid, progress still reaches 10.
                    Form.criteria?.Invoke(++ProcessedCount);

                    if (!Log.QsoCountry.Valid)
                        continue;

                    NORDABEX.BE.Country theCountry = ProgramStorage.TheCountries[Log.QsoCountry.Dxcc];

                    if (theCountry.Valid)
                    {
                        Log.QsoCountry.CountryName = theCountry.CountryName;
                        Log.QsoCountry.Continent = theCountry.Continent;
                        // Fresh lists are filled with copies, so later edits to a record's zones
                        // don't change the shared country entry.
                        Log.QsoCountry.CqZoneList = new System.Collections.Generic.List<int>();
                        Log.QsoCountry.CqZoneList.AddRange(theCountry.CqZoneList);
                        Log.QsoCountry.ItuZoneList = new System.Collections.Generic.List<int>();
                        Log.QsoCountry.ItuZoneList.AddRange(theCountry.ItuZoneList);

                        LogWriter.Write("Data Enrichment - " + Log.Keys);

                        // A record with errors keeps the enriched values in memory but is not
                        // marked Upd.
                        if (Log.HasErrors == false)
                        {
                            // The checkbox only controls the per-record results line; the Upd mark
                            // is set either way.
                            if (Form.bandLotwCheck.Checked)
                                Form.bandResultsList.AddRow("Enriched - " + Log.Keys);

                            Log.Action = QsoActionEnum.Upd;
                        }
                    }

                    // Checked after the record is handled, so the current record finishes before
                    // the loop exits.
                    if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
                        break;
                }
                catch (Exception ex)
                {
                    // A failure is logged against that record and the loop goes on with the next
                    // one.
                    LogWriter.Write(Log.LogInformation, ex);
                }
            }
        }

        /// <summary>
        /// Derives each record's prefix from its callsign through FwHam.ExtractCallsign.
        /// </summary>
        internal void FillPrefixes()
        {
            foreach (QSO Log in ContactLog)
            {
                try
                {
                    Form.criteria?.Invoke(++ProcessedCount);

                    // Records that already have a prefix are skipped unless bandConfirmedCheck is
                    // checked, in which case existing prefixes are overwritten.
                    if (!Form.bandConfirmedCheck.Checked && String.IsNullOrEmpty(Log.Pfx) == false)
                        continue;

                    string BaseCall, Suffixe, Callsign, Pfx = default;

                    FwHam.ExtractCallsign(Log.Callsign, out BaseCall, out Suffixe, out Callsign, out Pfx, false);

                    // An empty extracted prefix leaves the record unchanged and unmarked.
                    if (!String.IsNullOrEmpty(Pfx))
                    {
                        Log.Pfx = Pfx;

                        LogWriter.Write("Data Enrichment - " + Log.Keys);

                        if (Log.HasErrors == false)
                        {
                            if (Form.bandLotwCheck.Checked)
                                Form.bandResultsList.AddRow("Enriched - " + Log.Keys);

                            Log.Action = QsoActionEnum.Upd;
                        }
                    }

                    if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
                        break;
                }
                catch (Exception ex)
                {
                    LogWriter.Write(Log.LogInformation, ex);
                }
            }
        }

        /// <summary>
        /// Enriches only records whose DXCC is 0, awaiting each one in turn, so records are
        /// processed one after another.
        /// </summary>
        internal async Task EnrichDataAsync()
        {
            foreach (QSO Log in ContactLog)
            {
                try
                {
                    Form.criteria?.Invoke(++ProcessedCount);

                    if (Log.QsoCountry.Dxcc != 0)
                        continue;

                    await DataEnrichManagement.EnrichQsoDataAsync(Log, false); // the built DataEnrichManagement takes (qso, bypassContinentIntegrity, useExternal)

                    LogWriter.Write("Data Enrichment - " + Log.Keys);

                    if (Log.HasErrors == false)
                    {
                        if (Form.bandLotwCheck.Checked)
                            Form.bandResultsList.AddRow("Enriched - " + Log.Keys);

                        Log.Action = QsoActionEnum.Upd;
                    }

                    if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
                        break;
                }
                catch (Exception ex)
                {
                    LogWriter.Write(Log.LogInformation, ex);
                }
            }
        }
    }

    /// <summary>
    /// An exception leaving an async void handler can't be caught by the caller, so it is logged
    /// here.
    /// </summary>
    private async void BtnDataEnrich_Click(object sender, EventArgs e)
    {
        try
        {
            await DataEnrichAsync();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async Task DataEnrichAsync()
    {
        ContactSearchContext context = new ContactSearchContext();
        context.Form = this;

        // isBusy is set only after these checks pass and is cleared in finally, so a second click
        // during a run returns at once.
        if (isBusy == true)
            return;

        if (String.IsNullOrEmpty(fieldCombo.Text))
            return;

        if (ProgramStorage.DbConnected == false)
        {
            headerClock.SetMessage("No DB connection", Color.Orange, Color.Black, 5);
            return;
        }

        try
        {
            Cursor = Cursors.WaitCursor;

            logListBox.Clear();

            bandRefreshButton.Visible = true;
            isBusy = true;

            context.Log = qsoGrid.GetSelectedQso();

            // Returning here still runs finally, which resets the cursor, progress and isBusy.
            if (context.Log.Count == 0)
            {
                headerClock.SetMessage("No records selected!", Color.DarkOrange, Color.Black, 5);
                return;
            }

            criteria?.Invoke(0, context.Log.Count);

            // A new source for each run; it is checked only after ApplyUpdates has finished.
            cancelSource = new CancellationTokenSource();

            context.ProcessedCount = 0;

            logListBox.AddRow("Data Enrichment Check Log started! - " + fieldCombo.Text + " - Total Records: - " + context.Log.Count.ToString() + ".");

            // An unknown field name skips the update and the save but still reports "Log
            // Completed!".
            if (fieldTypes.TryGetValue(fieldCombo.Text, out context.FieldType) == true)
            {
                context.StringValue = searchTextBox.Text.Trim();
                context.FlagValue = includeConfirmedCheck.Checked;
                // SpecifyKind labels the picker value as UTC without shifting its time of day.
                context.DateValue = DateTime.SpecifyKind(dateFromPicker.Value, DateTimeKind.Utc);
                context.IntValue = (int)maxSpinner.Value;
                context.DecimalValue = minSpinner.Value;
                context.Country = countryFilter.GetValue();
                context.Mode = modeFilter.GetValue();
                context.BandValue = bandFilter.GetValue();

                Type type_obj = typeof(QSO);

                // GetProperty returns null when QSO has no public property with that name.
                context.TargetProperty = type_obj.GetProperty(fieldCombo.Text);
                context.ColumnName = fieldCombo.Text;
                context.ClearValues = useDateRangeCheck.Checked;

                // The work runs on the thread pool so the form stays responsive; the await resumes
                // on the UI thread before the controls are touched again.
                await Task.Run(new Action(context.ApplyUpdates));

                // On shutdown the method returns without saving and without a message.
                if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
                    return;

                if (cancelSource.IsCancellationRequested)
                {
                    headerClock.SetMessage("Action cancelled!", Color.Orange, Color.Black, 5);
                    return;
                }

                // The whole selection is saved in one call after all updates are done.
                DatabaseManagement.CurrentDatabase.SaveLog(context.Log);
            }

            headerClock.SetMessage("Log Completed!", Color.Green, Color.White, 5);
            logListBox.AddRow("Log Completed!");
        }
        catch (Exception ex)
        {
            LogWriter.Write("Error Data Enrichment Log!", ex);
            logListBox.AddRow("Error Data Enrichment Log!");
            logListBox.AddRow(ex.Message.ToString());
        }
        finally
        {
            criteria?.Invoke(0, 0);
            Cursor = Cursors.Default;
            LogWriter.Write("Log window updated!", true, string.Empty);
            bandRefreshButton.Visible = false;
            isBusy = false;
        }
    }

    private async void BtnDataEnrich3_Click(object sender, EventArgs e)
    {
        await RefreshAsync();
    }

    #endregion
}
