/*
 * Imports ADIF text into a Log of QSO records, optionally followed by an award search over the
 * result. ImportAdifAsync normalises the record markers, drops the header, splits the text on
 * <EOR> and converts each piece through ProcessAdifSpecificationAsync, reporting progress through
 * UpdateProgress and the final outcome through ParseCompleted. ImportAdifFileAsync loads a file
 * and hands its text to ImportAdifAsync. The shared Count and StartTime members are reset on each
 * import, and a background process entry named "Adif Import" is registered while the import runs.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BL.AW;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.BE.Contact;
using static NORDABEX.Logger.LogWriter;

namespace NORDABEX.BL
{
    public partial class AdifManagement
    {
        public async Task<Log> ImportAdifAsync(String pAdifContent, CheckEnum pCheck = CheckEnum.Single, CancellationToken pCT = new CancellationToken(), 
            AwardSearchEnum pAwardSearch = AwardSearchEnum.None, bool pOnlyOfficial=false, bool pOnlyValid=true)
        {
            // Main code
            try
            {
                LogWriter.Write("Starting", Level.Important, true);
                // A missing configuration throws into the outer catch, so the caller gets an empty
                // Log and ParseCompleted reports false.
                if (ProgramStorage.RunningConfig == null)
                {
                    throw new Exception("Tried to parse ADIF without running configuration object");
                }

                if (pAdifContent.Length == 0)
                {
                    LogWriter.Write("EmptyAdif", Level.Warning);
                    return new Log();
                }
                
                // The finally block at the end removes this entry on every exit path, including
                // the early returns below.
                ProgramStorage.AddProcess("Adif Import", RunningProcessType.Background);
                
                if (!pAdifContent.Contains("EOR>"))
                {
                    LogWriter.Write("UnsupportedAdifFormat", Level.Warning);
                    return new Log();
                }
                
                var ret = string.Empty;
                var l = new Log();
                Count = 0;
                
                // Turning <EOH> into <EOR> lets the header be cut off as if it were the first
                // record; lowercase <eor> is also normalised so the split below sees a single
                // marker.
                pAdifContent = pAdifContent.Replace("<EOH>", "<EOR>");
                pAdifContent = pAdifContent.Replace("<PROGRAMID:8>Log4OMv2<EOR>","<EOR>");
                pAdifContent = pAdifContent.Replace("<eor>", "<EOR>");
                
                string aux = string.Empty;
                if (pAdifContent.Contains("<EOR>"))
                {
                    // The 5 skips the length of "<EOR>", so only the records after the header or
                    // first record are kept.
                    aux = pAdifContent.Substring(pAdifContent.IndexOf("<EOR>", StringComparison.Ordinal) + 5);
                }
                else
                {
                    // Without any <EOR> the text is taken from the first <CALL: field onward.
                    aux = pAdifContent.Substring(pAdifContent.IndexOf("<CALL:", StringComparison.Ordinal));
                }
                List<string> records = aux.LowMemSplit("<EOR>");
                StartTime = DateTime.UtcNow;
                
                foreach (var rawQso in records)
                {
                    // The loop stops at the first blank piece, so anything after it, such as
                    // trailing whitespace, is not parsed.
                    if (string.IsNullOrEmpty(rawQso.Trim()))
                    {
                        break;
                    }

                    QSO qso = new QSO();
                    Count++;

                    try
                    {
                        if (pCT.IsCancellationRequested)
                        {
                            // Thrown inside the per-record try so the catch below ends the loop;
                            // the check after the loop then turns the cancellation into a failed
                            // import.
                            throw new OperationCanceledException("Parsing of ADIF stopped intentionally");
                        }
                        qso = await ProcessAdifSpecificationAsync(rawQso, pCheck, pCT);
                        
                        // A record that fails this test is reported as rejected rather than added
                        // to the Log.
                        if (qso.Valid || pOnlyValid)
                        {
                            l.Add(qso);
                        }
                        else
                        {
                            UpdateProgress?.Invoke(Count, "Rejected " + qso.LogInformation + ", not inserted");
                            LogWriter.Write("Rejected QSO" + qso.LogInformation + ", not inserted",  Logger.LogWriter.Level.Warning);
                        }
                        
                        // Progress is reported once every 100 records (at Count 100, 200, …) plus
                        // once after the loop.
                        if (Count % 100 == 0)
                        {
                            UpdateProgress?.Invoke(Count, "");
                        }
                    }
                    catch (OperationCanceledException oce)
                    {
                        LogWriter.Write("Parsing canceled by user", oce);
                        break;
                    }
                    catch (Exception e)
                    {
                        // A failing record is logged and skipped, and parsing continues with the
                        // next one.
                        LogWriter.Write("Exception during ADIF line parsing: " + rawQso.Trim() + "\r\nComplete line: " + ret, e);
                        UpdateProgress?.Invoke(Count, qso.LogInformation + "Exception during ADIF line parsing: " + rawQso.Trim());
                    }
                }
                
                UpdateProgress?.Invoke(Count, "");
                
                if (pCT.IsCancellationRequested)
                {
                    UpdateProgress?.Invoke(Count, "Parsing of ADIF stopped intentionally");
                    // This is caught by the outer catch, so a cancelled import returns an empty
                    // Log instead of the records parsed so far.
                    throw new OperationCanceledException("Parsing of ADIF stopped intentionally");
                }

                // The handler is attached only for the award search and detached in the finally,
                // so repeated imports do not stack handlers on AwardParser.
                AwardParser.WorkedEvent += OnRecordWorked;
                try
                {
                    switch (pAwardSearch)
                    {
                        case AwardSearchEnum.Granted:
                        {
                            UpdateProgress?.Invoke(Count, "Searching for granted awards...");
                            // Granted passes false as the second argument and Bicycle passes true;
                            // AwardSearchEnum.None skips the search.
                            await AwardParser.ParseLogAsync(l, false, "", pCT);
                            break;
                        }
                        case AwardSearchEnum.Bicycle:
                        {
                            UpdateProgress?.Invoke(Count, "Searching for bicycle awards...");
                            await AwardParser.ParseLogAsync(l, true, "", pCT);
                            break;
                        }
                    }
                }
                finally
                {
                    AwardParser.WorkedEvent -= OnRecordWorked;
                }
                
                LogWriter.Write("End of parsing", Level.Important, true);
                ParseCompleted?.Invoke(true, null);
                return l;
            }
            catch (Exception e2)
            {
                LogWriter.Write("Exception during ADIF parsing", e2);
                // The whole ADIF text is written to the log at error level to help diagnose the
                // failure.
                LogWriter.Write(pAdifContent, Logger.LogWriter.Level.Error);
                UpdateProgress?.Invoke(Count, e2.Message);
                ParseCompleted?.Invoke(false, e2);
                return new Log();
            }
            finally
            {
                ProgramStorage.RemoveProcess("Adif Import");
            }
        }

        public async Task<Log> ImportAdifFileAsync(String pFileName, CheckEnum pCheck, CancellationToken pCT,
            AwardSearchEnum pAwardSearch, bool pOnlyValid)
        {
            try
            {
                // A null or empty load result and any exception both lead to an empty Log;
                // pOnlyOfficial is always passed as false.
                string content = FwFile.LoadFile(pFileName, string.Empty);
                if (!string.IsNullOrEmpty(content))
                {
                    return await ImportAdifAsync(content, pCheck, pCT, pAwardSearch, false, pOnlyValid);
                }
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
            return new Log();
        }
    }
}
