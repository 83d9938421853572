/*
 * Runs one user-chosen batch pass over the QSOs selected in the grid, then either saves the
 * updated log or only reports how many records changed. The leading token of the report-type combo
 * text picks the pass. A local function wraps the matching *Core method so it can run on a
 * thread-pool task via Task.Run. Each local function shares contactLog, the token of the current
 * cancelSource and the processedCount variable with its Core method. The finally block undoes the
 * busy state on every exit path.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;

public sealed partial class AsyncEventForm : NORDABEXFormBase
{
    private async Task ProcessRecordsAsync()
    {
        // isBusy is set inside the try and cleared in finally, so a second call made while a pass
        // is still being awaited returns here without doing anything.
        if (isBusy)
        {
            return;
        }

        // This check runs before the try, so the cursor, the report list and the busy flag are
        // left untouched when there is no database connection.
        if (!ProgramStorage.DbConnected)
        {
            messageLabel.SetMessage(
                StringLookup.GetString(-1050796567),
                Color.Orange, Color.Black, 5);
            return;
        }

        try
        {
            Cursor = Cursors.WaitCursor;
            // Clearing the list first means each run's report holds only its own rows.
            reportList.Clear();
            isBusy = true;

            var contactLog = qsoGrid.GetSelectedQso();

            // Returning here still runs the finally block, which restores the cursor and clears
            // isBusy.
            if (contactLog.Count == 0)
            {
                messageLabel.SetMessage(
                    StringLookup.GetString(-1050796615),
                    Color.DarkOrange, Color.Black, 5);
                return;
            }

            progressChanged?.Invoke(0, contactLog.Count);

            // A new source is created for every run, and the local functions read
            // cancelSource.Token only when they execute, which is after this assignment.
            cancelSource = new CancellationTokenSource();

            // Each Core method receives this variable by ref through the local functions, so all
            // of them update this one counter.
            int processedCount = 0;

            messageLabel.SetMessage(
                StringLookup.GetString(-1050796633),
                Color.Gold, Color.Black, 5);
            // The text is split on a looked-up separator with empty pieces dropped, and the first
            // piece is trimmed: text such as "3 <sep> label" gives "3". Empty combo text yields no
            // pieces, so the [0] index throws and the catch block reports the error.
            string selection = reportTypeCombo.Text.Split(
                new string[] { StringLookup.GetString(-1050766369) }, StringSplitOptions.RemoveEmptyEntries)[0]
                    .Trim();

            // Each numbered case adds a heading row on the UI thread and then awaits its pass on
            // the thread pool, which keeps the form responsive.
            switch (selection)
            {
                case "1":
                    reportList.AddRow(StringLookup.GetString(-1050796657));
                    await Task.Run(ApplyFirstOption);
                    break;
                case "2":
                    reportList.AddRow(StringLookup.GetString(-1050796962));
                    await Task.Run(ApplyStationCallsigns);
                    break;
                case "3":
                    reportList.AddRow(StringLookup.GetString(-1050797012));
                    await Task.Run(ApplyAssociations);
                    break;
                case "4":
                    reportList.AddRow(StringLookup.GetString(-1050796815));
                    await Task.Run(ApplyStationInfo);
                    break;
                case "5":
                    reportList.AddRow(StringLookup.GetString(-1050796859));
                    await Task.Run(ApplyStationLocator);
                    break;
                case "6":
                    reportList.AddRow(StringLookup.GetString(-1050796908));
                    await Task.Run(ApplySixthOption);
                    break;
                case "7":
                    reportList.AddRow(StringLookup.GetString(-1050796170));
                    await Task.Run(FixStates);
                    break;
                case "8":
                    reportList.AddRow(StringLookup.GetString(-1050796202));
                    await Task.Run(EnrichMissingCountriesAsync);
                    break;
                case "9":
                    reportList.AddRow(StringLookup.GetString(-1050796259));
                    await Task.Run(FlagSatelliteQsos);
                    break;
                default:
                    // These two passes match looked-up strings rather than digits. If neither
                    // matches, no pass runs, but execution still continues to the save and report
                    // steps.
                    if (selection == StringLookup.GetString(-1050690800))
                    {
                        reportList.AddRow(StringLookup.GetString(-1050796050));
                        await Task.Run(ApplyCountryData);
                    }
                    else if (selection == StringLookup.GetString(-1050690733))
                    {
                        reportList.AddRow(StringLookup.GetString(-1050796094));
                        await Task.Run(FillPrefixes);
                    }
                    break;
            }

            // During application shutdown, the method returns without saving and without writing
            // further report rows.
            if (Constants.ShutdownTokenSource.IsCancellationRequested || Constants.ShutdownInProgress)
            {
                return;
            }

            // If cancellation was requested during the pass, the method returns before SaveLog, so
            // this run does not save the partly processed log.
            if (cancelSource.IsCancellationRequested)
            {
                clockLabel.SetMessage(StringLookup.GetString(-1050796133), Color.Orange, Color.Black, 5);
                return;
            }

            // When the box is unchecked, the log is written and the UpdatedCount is reported. When
            // it is checked, only the count is reported and nothing is saved.
            if (!reportFlagCheck.Checked)
            {
                DatabaseManagement.CurrentDatabase.SaveLog(contactLog, 0);

                reportList.AddRow(StringLookup.GetString(-1050796157) + contactLog.UpdatedCount.ToString() + StringLookup.GetString(-1050796433));
            }
            else
            {
                reportList.AddRow(StringLookup.GetString(-1050796464) + contactLog.UpdatedCount.ToString() + StringLookup.GetString(-1050796481));
            }

            messageLabel.SetMessage(StringLookup.GetString(-1050796511),
                Color.Green, Color.White, 5);

            reportList.AddRow(StringLookup.GetString(-1050796534));

            // The local functions let Task.Run take a parameterless delegate while still passing
            // captured locals, including processedCount by ref.
            void ApplyFirstOption()
            {
                this.ApplyFirstOptionCore(contactLog, cancelSource.Token, ref processedCount);
            }

            void ApplyStationCallsigns()
            {
                this.ApplyStationCallsignsCore(contactLog, cancelSource.Token, ref processedCount);
            }

            void ApplyAssociations()
            {
                this.ApplyAssociationsCore(contactLog, cancelSource.Token, ref processedCount);
            }

            void ApplyStationInfo()
            {
                this.ApplyStationInfoCore(contactLog, cancelSource.Token, ref processedCount);
            }

            void ApplyStationLocator()
            {
                this.ApplyStationLocatorCore(contactLog, cancelSource.Token, ref processedCount);
            }

            void ApplySixthOption()
            {
                this.ApplySixthOptionCore(contactLog, cancelSource.Token, ref processedCount);
            }

            void FixStates()
            {
                this.FixStatesCore(contactLog, cancelSource.Token, ref processedCount);
            }

            async Task EnrichMissingCountriesAsync()
            {
                await Task.Run(() => EnrichMissingCountriesCore(contactLog, cancelSource.Token, ref processedCount));
            }

            void FlagSatelliteQsos()
            {
                FlagSatelliteQsosCore(contactLog, cancelSource.Token, ref processedCount);
            }

            void ApplyCountryData()
            {
                ApplyCountryDataCore(contactLog, cancelSource.Token, ref processedCount);
            }

            void FillPrefixes()
            {
                FillPrefixesCore(contactLog, cancelSource.Token, ref processedCount);
            }
        }
        catch (Exception ex)
        {
            // An exception from parsing, from any pass or from SaveLog ends here. It is logged and
            // added to the report, and it is not rethrown.
            LogWriter.Write(StringLookup.GetString(-1050796300), ex);
            reportList.AddRow(StringLookup.GetString(-1050796335));

            reportList.AddRow(ex.Message.ToString());
        }
        finally
        {
            // Progress is reset to (0, 0) on every exit, mirroring the (0, count) call made before
            // the pass.
            progressChanged?.Invoke(0, 0);
            Cursor = Cursors.Default;
            LogWriter.Write(StringLookup.GetString(-1050796353), true, String.Empty);
            isBusy = false;
        }
    }
}
