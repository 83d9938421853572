/*
 * Imports ADIF contact data into a Log, either from a file or from a string in which "~" separates
 * records and "\n~" ends the header. ImportAdifFileAsync loads the file and hands its text to
 * ImportAdifAsync. ImportAdifAsync turns each row into a QSO through ProcessAdifRecordAsync, then
 * optionally runs award parsing over the collected log. While it runs, the import is registered
 * with ProgramStorage, and progress and completion are reported through EventGuiOpsChange and
 * EventAdifImportCompleted. The AdifImportedRecords counter and StartTime are shared with the rest
 * of the class and reset on each import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE.Awards;
using NORDABEX.BE.Contact;
using NORDABEX.BE.DXCluster;
using NORDABEX.BL.AWARDS;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Interfaces.WorkedBefore;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Storage.CAT;
using static NORDABEX.Common.AwardSearchEnum;
using static NORDABEX.BE.DXCluster.DxClusterSpot;
using static NORDABEX.BE.Data.SearchDatabases;

namespace NORDABEX.BL
{
    public partial class AdifManagement
    {

        /// <summary>
        /// Import an Adif contact file (filename)
        /// </summary>
        /// <param name="filename">Filename to process</param>
        /// <returns>A Log class object</returns>
        public async Task<Log> ImportAdifFileAsync(string filename, CheckEnum check, CancellationToken ct, Common.AwardSearchEnum search, bool ignoreduplicates = false)
        {
            // An empty or null file text yields a Log with blank fields and an empty QSO list,
            // without running the import. Any exception from loading or importing is logged and a
            // default Log is returned, so the caller never sees an exception. ignoreini is always
            // passed as false from here.
            try
            {
                var adif = FwFile.LoadFile(filename);
                return string.IsNullOrEmpty(adif) ? new Log
                {
                    Custom1 = "",
                    MyCallsign = "",
                    MyGrid = "",
                    QsoCount = 0,
                    QsosWorked = new List<QSO>()
                } : await ImportAdifAsync(adif, check, ct, search, false, ignoreduplicates);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }

            return new Log();
        }



        /// <summary>
        /// Import the provided ADIF data
        /// </summary>
        /// <param name="adif">The full ADIF (one row per record) to import</param>
        /// <param name="check">Tells which check transformations to execute</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns></returns>
        public async Task<Log> ImportAdifAsync(string adif, CheckEnum check, CancellationToken ct, Common.AwardSearchEnum search, bool ignoreini = false, bool ignoreduplicates = false)
        {
            try
            {
                LogWriter.Write("Processing ADIF records", LogWriter.Level.Debug, true);

#pragma warning disable IDE1005 // Delegate invocation can be simplified.
                // This exception and any later failure land in the outer catch, which returns an
                // empty Log instead of rethrowing.
                if (ProgramStorage.RunningConfig == null) throw new Exception("Error getting the running configuration");
#pragma warning restore IDE1005 // Delegate invocation can be simplified.

                // This return happens before the process is registered with ProgramStorage.
                if (adif.Length == 0)
                {
                    LogWriter.Write("Received an empty ADIF string", LogWriter.Level.Warn);
                    return new Log();
                }

                // From here on, the finally block removes this registration on every exit path.
                ProgramStorage.AddProcess("AdifManagement.ImportAdifAsync", RunningProcessType.ADIF, false, string.Empty);

                // Records must be separated by "~", not by <EOR> markers, so text that already
                // contains <EOR> is rejected with an empty Log.
                if (adif.Contains("<EOR>"))
                {
                    LogWriter.Write("Received an adif already alligned to single row", LogWriter.Level.Warn);
                    return new Log();
                }

                string line = string.Empty;
                var worked = new Log();
                AdifImportedRecords = 0;

                // Adif format prepare new lines, removes the old ones and define the new row separator for the file
                adif = adif.Replace("\r", string.Empty);
                // Example: "hdr\n~rec1~rec2~" becomes "hdr<EOH>rec1\nrec2\n", giving one record
                // per line after the header marker.
                adif = adif.Replace("\n~", "<EOH>");
                adif = adif.Replace("~", "\n");
                var data = string.Empty;

                // The header is skipped by starting 5 characters past "<EOH>", which is exactly
                // the marker's length.
                if (adif.Contains("<EOH>"))
                    data = adif.Substring(adif.IndexOf("<EOH>", StringComparison.Ordinal) + 5);
                else
                    data = adif.Substring(adif.IndexOf("<EOR>", StringComparison.Ordinal));

                var rows = data.LowMemSplit("\n");

                StartTime = DateTime.UtcNow;
                foreach (var row1 in rows)
                {
                    var row = row1;

                    // The first blank or whitespace-only row ends the whole loop. A trailing
                    // newline therefore ends the import cleanly, and any rows after an empty line
                    // are never read.
                    if (string.IsNullOrEmpty(row.Trim())) break;
                    var qso = new QSO();
                    // The counter includes rows that later prove invalid or fail. It is the
                    // progress figure passed to every EventGuiOpsChange call.
                    AdifImportedRecords++;
                    try
                    {
                        // Cancellation is checked once per row before processing. The exception is
                        // caught just below and stops the loop.
                        if (ct.IsCancellationRequested) throw new OperationCanceledException("Canceled for user request");
                        // The QSO is kept if it is Valid or if ignoreduplicates is true; otherwise
                        // it is reported and skipped.
                        qso = await ProcessAdifRecordAsync(row, check, ignoreini);
                        // --Verify if the QSO its valid to add
                        if (qso.Valid | ignoreduplicates)
                            worked.Add(qso);
                        else
                        {
                            EventGuiOpsChange?.Invoke(AdifImportedRecords, $"QSO is not valid for import: {qso.LogInformation} - ignored");
                            LogWriter.Write($"QSO is not valid for import: {qso.LogInformation} - ignored", LogWriter.Level.Warn);
                        }

                        // Progress is raised every 100 rows, for example at 100, 200 and 300.
                        if (AdifImportedRecords % 100 == 0)
                            EventGuiOpsChange?.Invoke(AdifImportedRecords, string.Empty);
                    }
                    catch (OperationCanceledException oce)
                    {
                        LogWriter.Write($"Canceled for user request", oce);
                        break;
                    }
                    catch (Exception e)
                    {
                        // Any other failure skips only this row, and the loop moves on to the next
                        // one.
                        LogWriter.Write($"Problem importing ADIF line: {row.Trim()} - ignored, for more information see log{line}", e);
                        EventGuiOpsChange?.Invoke(AdifImportedRecords, $"{qso.LogInformation}Problem importing ADIF line: {row.Trim()}");
                    }

                    qso = null;
                    row = null;
                }

                // --Did we reach the end;
                EventGuiOpsChange?.Invoke(AdifImportedRecords, string.Empty);
                // This cancellation is not passed to the caller. The outer catch logs it, raises
                // EventAdifImportCompleted with false and returns an empty Log, which discards the
                // QSOs already collected.
                if (ct.IsCancellationRequested)
                {
                    EventGuiOpsChange?.Invoke(AdifImportedRecords, "Canceled for user request");
                    throw new OperationCanceledException("Canceled for user request");
                }

                try
                {
                    // The handler stays attached only while parsing runs. The finally block
                    // detaches it even if parsing throws or is cancelled, so repeated imports do
                    // not stack subscriptions.
                    AwardParser.WorkedEvent += AwardParser_WorkedEvent;
                    switch (search)
                    {
                        // --For activation parsing, we need to load grid between operators
                        case ACTIVATION:
                            EventGuiOpsChange?.Invoke(AdifImportedRecords, "ADIF: Processing activation references...");
                            await AwardParser.ParseLogAsync(worked, false, string.Empty, ct);
                            break;

                        // --For hunting parsing, we will use lat log and activation grid references
                        case HUNTING:
                            EventGuiOpsChange?.Invoke(AdifImportedRecords, "ADIF: Processing hunting references...");
                            // This differs from the activation branch only in passing true as the
                            // second argument.
                            await AwardParser.ParseLogAsync(worked, true, string.Empty, ct);
                            break;

                        // --Ignore parsing
                        case NONE:
                            // NONE and any other value skip award parsing, so the log is returned
                            // exactly as built by the loop.
                            break;
                        default:
                            break;
                    }
                }
                finally
                {
                    AwardParser.WorkedEvent -= AwardParser_WorkedEvent;
                }

                LogWriter.Write("Completed ADIF import", LogWriter.Level.Debug, true);
                // Success is signalled only after award parsing has finished.
                EventAdifImportCompleted?.Invoke(true, null);
                return worked;
            }
            catch (Exception ex)
            {
                LogWriter.Write("Error importing ADIF data", ex);
                // The whole input is written at Trace level to help diagnose the failure.
                LogWriter.Write(adif, LogWriter.Level.Trace);
                EventGuiOpsChange?.Invoke(AdifImportedRecords, ex.Message);
                EventAdifImportCompleted?.Invoke(false, ex);
                return new Log();
            }
            finally
            {
                // This runs on every exit, including the early returns for empty input and for
                // text containing <EOR>.
                ProgramStorage.RemoveProcess("AdifManagement.ImportAdifAsync", string.Empty);
            }
        }

    }
}
