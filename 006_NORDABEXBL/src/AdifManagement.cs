using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE;
using Contact = NORDABEX.BE.Contact; // the file names its types Contact.QSO, Contact.Log
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL
{
    /// <summary>
    /// ADIF management
    /// </summary>
    public partial class AdifManagement
    {
        /// <summary>
        /// QSO worked event
        /// </summary>
        public event RecordWorkedHandler WorkedEvent;

        /// <summary>
        /// ADIF operation completed
        /// </summary>
        public event OperationCompletedHandler OperationCompletedEvent;

        private int importedRecords;

        private DateTime creationTime = DateTime.UtcNow;

        private List<string> processedItems = new List<string>();

#if ADIF_IMPORT_BY_FILE_LINES // repeat of ImportAdifAsync/ImportAdifFileAsync in AdifManagement.4.cs, which is built: its ImportAdifAsync takes the ADIF text that the callers pass
        /// <summary>
        /// Import an ADIF file
        /// </summary>
        /// <param name="adifFilename"></param>
        /// <param name="check"></param>
        /// <param name="cancelToken"></param>
        /// <param name="award"></param>
        /// <param name="isRunningOnStartUp"></param>
        /// <param name="isSpecialLogFile"></param>
        /// <returns></returns>
        public async Task<Contact.Log> ImportAdifAsync(string adifFilename, CheckEnum check, CancellationToken cancelToken, AwardSearchEnum award, bool isRunningOnStartUp, bool isSpecialLogFile = false)
        {
            // This is returned even after an exception, holding every record imported before the
            // failure.
            Contact.Log log = new Contact.Log();
            Stopwatch stopwatch = new Stopwatch();
            try
            {
                LogWriter.Write("Reading file " + adifFilename, LogWriter.Level.System);
                // The process is registered under the file name alone, and the finally block
                // removes it by the same key.
                ProgramStorage.AddProcess(Path.GetFileName(adifFilename), RunningProcessType.Winlink, isRunningOnStartUp, isSpecialLogFile ? adifFilename : string.Empty);
                using (StreamReader reader = new StreamReader(adifFilename))
                {
                    Contact.QSO qso = null;
                    int num = 0;
                    while (!reader.EndOfStream)
                    {
                        string text = reader.ReadLine();
                        if (text.Contains("<EOH>"))
                        {
                            continue;
                        }
                        // The first pass uses the line already read. Later lines are read here, so
                        // the outer loop resumes after the record's terminator.
                        do
                        {
                            this.ParseAdifField(text, out string fieldValue);
                            fieldValue.ToUpper();
                            if (qso == null)
                            {
                                qso = new Contact.QSO();
                                qso.LogInformation = adifFilename;
                            }
                            qso.Exchanges.Add(new Contact.Exchange
                            {
                                FieldName = fieldValue,
                                FieldValue = text
                            });
                            // The terminator must be upper-case "<EOR>" at the very end of the
                            // line. Trailing characters keep the record open.
                            if (text.EndsWith("<EOR>"))
                            {
                                break;
                            }
                            text = reader.ReadLine();
                        }
                        while (text != null);
                        // A file ending without a terminator leaves text null, and the unfinished
                        // record is dropped.
                        if (text != null && text.EndsWith("<EOR>"))
                        {
                            this.importedRecords++;
                            num++;
                            // In batch imports the end time mirrors the start time. A single-QSO
                            // import clears it instead.
                            qso.Operation.EndTime = qso.Operation.StartTime;
                            qso.DataView = "*";
                            qso.MessageFolder = 103;
                            Contact.QSO qso2 = await this.ImportLogEntryAsync(qso.QSODataGridXMLStringBuilder(), check, false);
                            log.Add(qso2);
                            this.WorkedEvent?.Invoke(num, string.Empty);
                            qso = null;
                            // The success event is raised only when a record's terminator is the
                            // last line of the file. Any line after the final record means it is
                            // not raised here.
                            if (!reader.EndOfStream)
                            {
                                continue;
                            }
                            this.OperationCompletedEvent?.Invoke(true, null);
                        }
                    }
                }
                return log;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                this.OperationCompletedEvent?.Invoke(false, ex);
                return log;
            }
            finally
            {
                ProgramStorage.RemoveProcess(Path.GetFileName(adifFilename));
            }
        }

        /// <summary>
        /// Import a memory ADIF file
        /// </summary>
        /// <param name="inBuffer"></param>
        /// <param name="check"></param>
        /// <param name="cancelToken"></param>
        /// <param name="award"></param>
        /// <param name="isSpecialLogFile"></param>
        /// <returns></returns>
        public async Task<Contact.Log> ImportAdifFileAsync(string inBuffer, CheckEnum check, CancellationToken cancelToken, AwardSearchEnum award, bool isSpecialLogFile = false)
        {
            Contact.Log log = new Contact.Log();
            Stopwatch stopwatch = new Stopwatch();
            try
            {
                LogWriter.Write("Reading buffer string");
                // Buffer imports share the key "Buffer", so the finally block removes whichever
                // entry holds that key.
                ProgramStorage.AddProcess("Buffer", RunningProcessType.Winlink, false, isSpecialLogFile ? Path.GetTempFileName() : string.Empty);
                StringReader reader = new StringReader(inBuffer);
                Contact.QSO qso = null;
                int num = 0;
                string str;
                // StringReader returns null at the end of the text, which ends the loop.
                while ((str = reader.ReadLine()) != null)
                {
                    if (str.Contains("<EOH>"))
                    {
                        continue;
                    }
                    do
                    {
                        this.ParseAdifField(str, out string fieldValue);
                        fieldValue.ToUpper();
                        if (qso == null)
                        {
                            qso = new Contact.QSO();
                            qso.LogInformation = "Buffer";
                        }
                        qso.Exchanges.Add(new Contact.Exchange
                        {
                            FieldName = fieldValue,
                            FieldValue = str
                        });
                        if (str.EndsWith("<EOR>"))
                        {
                            break;
                        }
                        str = reader.ReadLine();
                    }
                    while (str != null);
                    if (str != null && str.EndsWith("<EOR>"))
                    {
                        this.importedRecords++;
                        qso.Operation.EndTime = qso.Operation.StartTime;
                        qso.DataView = "*";
                        qso.MessageFolder = 103;
                        Contact.QSO qso2 = await this.ImportLogEntryAsync(qso.QSODataGridXMLStringBuilder(), check, false);
                        log.Add(qso2);
                        num++;
                        this.WorkedEvent?.Invoke(num, string.Empty);
                        qso = null;
                    }
                }
                // Unlike the file import, success is raised once after the loop, whatever follows
                // the last record.
                this.OperationCompletedEvent?.Invoke(true, null);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                this.OperationCompletedEvent?.Invoke(false, ex);
            }
            finally
            {
                ProgramStorage.RemoveProcess("Buffer");
            }
            return log;
        }
#endif

        /// <summary>
        /// The message argument is not passed on; subscribers always receive an empty string.
        /// </summary>
        private void OnRecordWorked(int count, string message)
        {
            this.WorkedEvent?.Invoke(count, string.Empty);
        }

        /// <summary>
        /// Import a single QSO
        /// Used in ADIF
        /// </summary>
        /// <param name="internalLogString"></param>
        /// <param name="check"></param>
        /// <param name="award"></param>
        /// <param name="isRunningOnStartUp"></param>
        /// <returns></returns>
        public async Task<Contact.QSO> ImportQsoAsync(string internalLogString, CheckEnum check, AwardSearchEnum award, bool isRunningOnStartUp)
        {
            Stopwatch stopwatch = new Stopwatch();
            try
            {
                stopwatch.Start();
                Contact.QSO qso = await this.InsertEntityFromAdif(internalLogString, check, false, award);
                // The single-QSO path resets the end time to default(DateTime).
                qso.QsoEndDate = default(DateTime);
                stopwatch.Stop();
                return qso;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
                this.OperationCompletedEvent?.Invoke(false, ex);
            }
            finally
            {
                ProgramStorage.RemoveProcess(Path.GetFileName(internalLogString));
            }
            // Null is returned only after a failure, so callers must check for it.
            return null;
        }

#if ADIF_IMPORT_BY_FILE_LINES // written against another QSO model (Operation, MustBeUpdated, ContestBroker): repeat of InsertEntityFromAdif (AdifManagement.5.cs), which ImportQsoAsync now calls
        private async Task<Contact.QSO> ImportLogEntryAsync(string logString, CheckEnum check, bool isRunningOnStartUp)
        {
            Contact.QSO qso = new Contact.QSO(isRunningOnStartUp);
            bool isQsoUpdated = false;
            StringBuilder externalLogEntry = new StringBuilder();
            // When the new QSO does not need updating, it is returned untouched and nothing is
            // parsed or saved.
            if (!qso.MustBeUpdated)
            {
                return qso;
            }
            try
            {
                // If "Version " is absent, IndexOf gives -1, so the search for "LogEntry " starts
                // at offset 7. If "LogEntry " is also absent, Substring throws and the outer catch
                // returns the QSO unsaved.
                int startIndex = logString.IndexOf("Version ", StringComparison.Ordinal) + 8;
                int size = logString.IndexOf("LogEntry ", startIndex, StringComparison.Ordinal);
                externalLogEntry.Append(logString.Substring(size, logString.Length - size));
                // A missing date or time keeps DateTime.MaxValue.Date. For example, no QSO_DATE
                // with <TIME_ON:4>1530 gives a start of 9999-12-31 15:30:00 UTC.
                DateTime time = DateTime.MaxValue.Date;
                DateTime time2 = DateTime.MaxValue.Date;
                if (externalLogEntry.ToString().Contains("<QSO_DATE:8>"))
                {
                    // The offset 12 is the length of "<QSO_DATE:8>", so the eight date digits must
                    // follow the tag directly.
                    int startIndex2 = externalLogEntry.ToString().IndexOf("<QSO_DATE:8>", StringComparison.Ordinal) + 12;
                    // ParseExact throws FormatException on a malformed value. The outer catch then
                    // returns the QSO without saving it.
                    time = DateTime.ParseExact(externalLogEntry.ToString().Substring(startIndex2, 8), "yyyyMMdd", null);
                }
                else if (externalLogEntry.ToString().Contains("<QSO_DATE:10>"))
                {
                    // The offset 13 is the length of "<QSO_DATE:10>", which is followed by a
                    // dashed date such as 2020-01-31.
                    int startIndex3 = externalLogEntry.ToString().IndexOf("<QSO_DATE:10>", StringComparison.Ordinal) + 13;
                    time = DateTime.ParseExact(externalLogEntry.ToString().Substring(startIndex3, 10), "yyyy-MM-dd", null);
                }
                if (externalLogEntry.ToString().Contains("<TIME_ON:6>"))
                {
                    // Both "<TIME_ON:6>" and "<TIME_ON:4>" are 11 characters long, so the two
                    // branches share the offset.
                    int startIndex4 = externalLogEntry.ToString().IndexOf("<TIME_ON:6>", StringComparison.Ordinal) + 11;
                    // The parsed value carries the current date, but only Hour, Minute and Second
                    // are used below.
                    time2 = DateTime.ParseExact(externalLogEntry.ToString().Substring(startIndex4, 6), "HHmmss", null);
                }
                else if (externalLogEntry.ToString().Contains("<TIME_ON:4>"))
                {
                    int startIndex5 = externalLogEntry.ToString().IndexOf("<TIME_ON:4>", StringComparison.Ordinal) + 11;
                    time2 = DateTime.ParseExact(externalLogEntry.ToString().Substring(startIndex5, 4), "HHmm", null);
                }
                if (externalLogEntry.ToString().Contains("<RST_RCVD:3>"))
                {
                    int startIndex6 = externalLogEntry.ToString().IndexOf("<RST_RCVD:3>", StringComparison.Ordinal) + 12;
                    // Only the three-character form of RST_RCVD is read. Any other length leaves
                    // the field unset.
                    qso.RST_RCVD = externalLogEntry.ToString().Substring(startIndex6, 3);
                }
                string empty = string.Empty;
                if (externalLogEntry.ToString().Contains("<STATION_CALLSIGN:"))
                {
                    int num = externalLogEntry.ToString().IndexOf("<STATION_CALLSIGN:", StringComparison.Ordinal);
                    // This holds the whole tag from '<' through the first '>' after it, including
                    // its length.
                    empty = externalLogEntry.ToString().Substring(num, externalLogEntry.ToString().IndexOf(">", num, StringComparison.Ordinal) - num + 1);
                }
                // The length written is the callsign's character count, so a five-character
                // callsign produces "<STATION_CALLSIGN:5>".
                externalLogEntry.Replace(empty, "<STATION_CALLSIGN:" + ProgramStorage.UserOptions.CallsignOptions.Callsign.Length + ">" + ProgramStorage.UserOptions.CallsignOptions.Callsign);
                externalLogEntry.Replace("<STATION_CALLSIGN:>", "<STATION_CALLSIGN:" + ProgramStorage.UserOptions.CallsignOptions.Callsign.Length + ">" + ProgramStorage.UserOptions.CallsignOptions.Callsign);
                // The date parts come from the date field and the clock parts from the time field.
                // The result is marked UTC.
                qso.Operation.StartTime = new DateTime(time.Year, time.Month, time.Day, time2.Hour, time2.Minute, time2.Second, DateTimeKind.Utc);
                try
                {
                    // A save failure does not stop the import. The message goes into
                    // ProcessingError, and the DXCC lookup and return still happen.
                    await NORDABEX.Storage.ProgramStorage.ContestBroker.QsoBroker.SaveOrUpdateAsync(qso, check, isQsoUpdated, saveChildren: true, updateParent: false);
                }
                catch (Exception ex)
                {
                    Exception ex2 = ex;
                    LogWriter.Write(ex2.Message + ":" + externalLogEntry.ToString(), ex2, LogWriter.LogTarget.File);
                    qso.ProcessingError = ex2.Message;
                }
                if (ProgramStorage.UserOptions.ContestOptions.CheckDxcc)
                {
                    // The DXCC entity is looked up by date as well as call, so the start time must
                    // be set first.
                    qso.ContactEntity = CountryInformation.GetDxccCountry(qso.CALL, qso.Operation.StartTime.Date);
                }
                return qso;
            }
            catch (Exception ex3)
            {
                LogWriter.Write(ex3, LogWriter.LogTarget.File);
                // A failure on one record raises a failed completion even during a batch.
                // Subscribers may then see a success event later for the same batch.
                this.OperationCompletedEvent?.Invoke(false, ex3);
                return qso;
            }
        }
#endif

        /// <summary>
        /// This returns the upper-cased field name and puts the trimmed text after the first '&gt;'
        /// into value. For example, "&lt;BAND:3&gt;20M" gives "BAND" and "20M".
        /// </summary>
        private string ParseAdifField(string line, out string value)
        {
            string empty = string.Empty;
            try
            {
                empty = line.Substring(line.IndexOf("<", StringComparison.Ordinal) + 1, line.IndexOf(":", StringComparison.Ordinal) - line.IndexOf("<", StringComparison.Ordinal) - 1).ToUpper();
            }
            catch
            {
                empty = line.Substring(line.IndexOf("<", StringComparison.Ordinal) + 1, line.IndexOf(">", StringComparison.Ordinal) - line.IndexOf("<", StringComparison.Ordinal) - 1).ToUpper();
            }
            value = line.Substring(line.IndexOf(">", StringComparison.Ordinal) + 1).Trim();
            if (value.EndsWith("<EOR>"))
            {
                value = value.Substring(0, value.Length - 2).Trim();
            }
            return empty;
        }

        /// <summary>
        /// Write QSO List to ADIF file
        /// </summary>
        /// <param name="log"></param>
        /// <param name="filename"></param>
        /// <param name="isFT8Digital"></param>
        /// <param name="selectedFields"></param>
        public void WriteToAdif(Contact.Log log, string filename, bool isFT8Digital, List<string> selectedFields = null)
        {
            try
            {
                LogWriter.Write("Writing file " + filename, LogWriter.Level.System, true);
                // Both list overloads register the key "WriteToAdif". Path.GetFileName returns
                // such a plain name unchanged.
                ProgramStorage.AddProcess(Path.GetFileName("WriteToAdif"), RunningProcessType.Winlink, true, string.Empty);
                ResetState();
                // FileMode.Create overwrites an existing file. Encoding.UTF8 makes the writer emit
                // a byte order mark first.
                StreamWriter writer = new StreamWriter(new FileStream(filename, FileMode.Create), Encoding.UTF8);
                try
                {
                    int item = 0;
                    // The header begins with free text rather than '<'. The tags and <EOH> close
                    // it, and importers skip the <EOH> line.
                    StringBuilder stringBuilder = new StringBuilder("ADIF Export from Sample Logger");
                    stringBuilder.AppendLine();
                    stringBuilder.AppendLine("Program Version " + Assembly.GetExecutingAssembly().GetName().Version?.ToString());
                    stringBuilder.AppendLine("http://www.sample-logger.example");
                    stringBuilder.AppendLine("Copyright Sample Logger 2017-" + DateTime.Now.ToLongDateString());
                    stringBuilder.AppendLine("ADIF Export from Sample Logger");
                    stringBuilder.AppendLine();
                    stringBuilder.Append(AdifString("ADIF_VER", NORDABEX.Common.Constants.AdifVersion, null, string.Empty));
                    stringBuilder.Append(AdifString("PROGRAMID", NORDABEX.Common.Constants.Log4OM2ApplicationName, null, string.Empty));
                    stringBuilder.Append(AdifString("PROGRAMVERSION", Assembly.GetExecutingAssembly().GetName().Version.ToString(), null, string.Empty));
                    stringBuilder.AppendLine("<EOH>");
                    writer.WriteLine(stringBuilder.ToString());
                    stringBuilder = new StringBuilder();
                    foreach (Contact.QSO current in log)
                    {
                        item++;
                        try
                        {
                            // The record is appended to the builder. The builder is replaced in
                            // the finally block, so text from a failed record never reaches the
                            // next write.
                            FormatQsoToAdifString(isFT8Digital, stringBuilder, current, selectedFields);
                            writer.WriteLine(stringBuilder.ToString());
                            // Progress is reported every 100 records and the writer is flushed
                            // every 1000, to limit event traffic and buffered data.
                            if (item % 100 == 0)
                            {
                                this.WorkedEvent?.Invoke(item, string.Empty);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write("Error in record" + current.LogInformation, ex, LogWriter.LogTarget.File);
                            this.WorkedEvent?.Invoke(item, ex.Message);
                        }
                        finally
                        {
                            stringBuilder = new StringBuilder();
                        }
                        if (item % 1000 == 0)
                        {
                            writer.Flush();
                        }
                    }
                    writer.Flush();
                    writer.Close();
                    this.OperationCompletedEvent?.Invoke(true, null);
                    LogWriter.Write("ADIF file created : " + item.ToString() + " records written", LogWriter.Level.System, true);
                }
                finally
                {
                    // Dispose also releases the file when an exception occurs before Close. After
                    // Close it has no further effect.
                    writer.Dispose();
                }
            }
            catch (Exception ex2)
            {
                LogWriter.Write("WriteToAdif : ", ex2, LogWriter.LogTarget.File);
                this.OperationCompletedEvent?.Invoke(false, ex2);
            }
            finally
            {
                ProgramStorage.RemoveProcess(Path.GetFileName("WriteToAdif"), string.Empty);
            }
        }

        /// <summary>
        /// Write QSO list to ADIF string
        /// </summary>
        /// <param name="log"></param>
        /// <param name="selectedFields"></param>
        /// <param name="isFT8Digital"></param>
        /// <param name="showHeader"></param>
        public string WriteToAdif(Contact.Log log, bool isFT8Digital, bool showHeader = true, List<string> selectedFields = null)
        {
            StringBuilder stringBuilder;
            try
            {
                LogWriter.Write("Writing ADIF exchange string", LogWriter.Level.System, false);
                ProgramStorage.AddProcess(Path.GetFileName("WriteToAdif"), RunningProcessType.Winlink, true, string.Empty);
                ResetState();
                // The counter starts at 1 and is incremented before each record, so the first
                // record reports 2.
                int num = 1;
                stringBuilder = new StringBuilder();
                if (showHeader)
                {
                    stringBuilder.AppendLine("ADIF Export from Sample Logger");
                    // The header version here comes from a constant, while the file overload reads
                    // the assembly version.
                    stringBuilder.AppendLine("Program Version " + NORDABEX.Common.Constants.Log4OM2ProgramVersion);
                    stringBuilder.AppendLine("http://www.sample-logger.example");
                    stringBuilder.AppendLine("Copyright Sample Logger 2017-" + DateTime.Now.ToLongDateString());
                    stringBuilder.AppendLine("ADIF Export from Sample Logger");
                    stringBuilder.AppendLine();
                    stringBuilder.Append(AdifString("ADIF_VER", NORDABEX.Common.Constants.AdifVersion, null, string.Empty));
                    stringBuilder.Append(AdifString("PROGRAMID", NORDABEX.Common.Constants.Log4OM2ApplicationName, null, string.Empty));
                    stringBuilder.Append(AdifString("PROGRAMVERSION", NORDABEX.Common.Constants.Log4OM2ProgramVersion, null, string.Empty));
                    stringBuilder.AppendLine("<EOH>");
                }
                foreach (Contact.QSO current in log)
                {
                    num++;
                    try
                    {
                        FormatQsoToAdifString(isFT8Digital, stringBuilder, current, selectedFields);
                        this.WorkedEvent?.Invoke(num, string.Empty);
                    }
                    catch (Exception ex)
                    {
                        LogWriter.Write("Error in record" + current.LogInformation, ex, LogWriter.LogTarget.File);
                        this.WorkedEvent?.Invoke(num, ex.Message);
                    }
                }
                this.OperationCompletedEvent?.Invoke(true, null);
                LogWriter.Write("ADIF exchange string created", LogWriter.Level.System, false);
                return stringBuilder.ToString();
            }
            catch (Exception ex2)
            {
                LogWriter.Write("WriteToAdif : ", ex2, LogWriter.LogTarget.File);
                this.OperationCompletedEvent?.Invoke(false, ex2);
                return string.Empty;
            }
            finally
            {
                ProgramStorage.RemoveProcess(Path.GetFileName("WriteToAdif"), string.Empty);
            }
        }

        /// <summary>
        /// Write a QSO to ADIF string
        /// </summary>
        /// <param name="qso"></param>
        /// <param name="isFT8Digital"></param>
        /// <param name="selectedFields"></param>
        public string WriteToAdif(Contact.QSO qso, bool isFT8Digital, List<string> selectedFields = null)
        {
            // The single-QSO overload registers no process and raises no events. On failure it
            // returns an empty string.
            try
            {
                LogWriter.Write("Writing ADIF exchange string (QSO)", LogWriter.Level.System, false);
                StringBuilder stringBuilder = new StringBuilder();
                FormatQsoToAdifString(isFT8Digital, stringBuilder, qso, selectedFields);
                LogWriter.Write("ADIF exchange string created (QSO)", LogWriter.Level.System, false);
                return stringBuilder.ToString();
            }
            catch (Exception ex)
            {
                LogWriter.Write("WriteToAdif : ", ex, LogWriter.LogTarget.File);
                return string.Empty;
            }
        }
    }
}
