/*
 * Turns contact records into semicolon-separated text. It can write a whole log to a UTF-8 file or
 * return the line for one record. Both WriteToCSV overloads walk the caller's ordered list of
 * field names and pass each name to WriteOneField. WriteOneField compares the name with the
 * AlphanumericField names and appends the matching value through one of the formatting helpers;
 * most helpers return the text plus ';', or a bare ';' when the value is empty or equals a skip
 * value. During a file export a running process is registered in ProgramStorage, each record is
 * reported through WorkedEvent, and the overall result goes out through OperationCompletedEvent.
 * AvailableCSVFields supplies the names the field list may hold.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using NORDABEX.BE.AW;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Framework;
using System.Linq;
using System.Globalization;

namespace NORDABEX.BL
{
    /// <summary>
    /// The only instance state is the two event fields. Subscribers must attach before WriteToCSV
    /// is called, because both events are raised during that call.
    /// </summary>
    public class CSVManagement
    {
        /// <summary>
        /// nRecAdded is the export loop's counter. It starts at 1 and goes up before each record is
        /// handled, so the first record arrives as 2 and the n-th as n+1. strErrMsg is empty on
        /// success and holds the exception message when building that record's line failed.
        /// </summary>
        public delegate void RecordWorkedHandler(int nRecAdded, string strErrMsg);
        // Raised for each exported record, with an error message if the record failed
        public event RecordWorkedHandler WorkedEvent = null;

        /// <summary>
        /// bResult is true once every record has been looped over and the file flushed and closed.
        /// It is false when the export threw outside the per-record handling, for example while
        /// opening the file. On failure extraMsg carries the Exception object itself; on success it
        /// stays null.
        /// </summary>
        public delegate void OperationCompletedHandler(bool bResult, object extraMsg = null);
        /// <summary>
        /// Raised once for each export that gets past the empty-input check. The early return in
        /// WriteToCSV raises neither event.
        /// </summary>
        public event OperationCompletedHandler OperationCompletedEvent = null;

        public CSVManagement()
        {
        }

        /// <summary>
        /// Exports a log to a CSV file
        /// </summary>
        /// <param name="Collection">The log that will be exported</param>
        /// <param name="FileName">The path/filename to the CSV file</param>
        public void WriteToCSV(BE.Contact.Log Collection, string FileName, List<String> logFields, bool showFields)
        {
            // This check sits before the try, so a null logFields throws straight to the caller
            // instead of being reported through the events. An empty log or an empty field list
            // only writes a log message and returns. No file is created, no process is registered
            // and no event is raised.
            if (Collection.Count == 0 || logFields.Count == 0)       // nothin to do
            {
                LogWriter.Write("No record to write or no field to use!", false);
                return;
            }

            try
            {
                // Logged before any file work, so the target path appears in the log even when
                // opening the file fails.
                LogWriter.Write(@"Exporting *** CSV file: " + FileName, LogWriter.Level.Debug, true);
                // The process entry registered here is removed in the finally block, so it is
                // cleared whether the export finishes normally or ends with an exception.
                ProgramStorage.AddProcess(@"CSV Export", RunningProcessType.Operation, true);
                // FileMode.Create replaces an existing file or creates a new one, and
                // Encoding.UTF8 makes the writer emit a byte-order mark at the start of the new
                // stream. The using block disposes the writer, and the FileStream inside it, even
                // when an exception leaves the block.
                using (StreamWriter sw = new StreamWriter(new FileStream(FileName, FileMode.Create), Encoding.UTF8)) 
                {
                    // With showFields the first line holds the field names themselves, in the
                    // caller's order, each followed by ';'. For example, fields Qth and Band build
                    // "Qth;Band;" before the string is handed to FwStrings.TrimEnd with the
                    // separator.
                    if (showFields)
                    {
                        string strHeaderField = string.Empty;
                        foreach (string sElmt in logFields)
                        {
                            strHeaderField = strHeaderField + sElmt + @";";
                        }
                        sw.WriteLine(FwStrings.TrimEnd(strHeaderField, @";"));
                    }

                    // Starts at 1 and is incremented before each record is handled. The values
                    // passed to WorkedEvent and tested for flushing therefore run 2, 3, 4 and so
                    // on, and the 999th record brings the counter to 1000.
                    int iAddedRecords = 1;
                    foreach (BE.Contact.QSO Record in Collection)
                    {
                        ++iAddedRecords;
                        // Each record gets its own try, so a failure while building one line is
                        // logged and reported and the loop moves on to the next record. WriteLine
                        // comes after the field loop, so a record that throws midway writes
                        // nothing at all rather than a partial line.
                        try
                        {
                            string strBody = string.Empty;
                            foreach (string sElmt in logFields)
                            {
                                // WriteOneField appends to strBody through ref, so values land in
                                // the same order as the names in logFields and line up with the
                                // header built above.
                                WriteOneField(ref strBody, Record, sElmt);
                            }
                            
                            sw.WriteLine(FwStrings.TrimEnd(strBody, @";"));
                            // Raised only after the line has been written; an empty message means
                            // this record succeeded.
                            WorkedEvent?.Invoke(iAddedRecords, string.Empty);
                        }
                        catch (Exception ex)
                        {
                            // Record.LogInformation identifies the failing contact in the log. The
                            // same counter value and the exception message then go to WorkedEvent.
                            LogWriter.Write(@"Record exception on OSO: " + Record.LogInformation, ex);
                            WorkedEvent?.Invoke(iAddedRecords, ex.Message);
                        }
                          
                        // Flushes whenever the counter is a multiple of 1000, pushing buffered
                        // text to disk during long exports. Because of the counter's offset, this
                        // happens after the 999th, 1999th and later such records.
                        if (iAddedRecords % 1000 == 0)
                        {
                            sw.Flush();
                        }
                    }
                    // The final flush and close come before success is reported, so
                    // OperationCompletedEvent handlers see a complete file. The using block's
                    // dispose then finds the writer already closed.
                    sw.Flush();
                    sw.Close();

                    OperationCompletedEvent?.Invoke(true);

                    LogWriter.Write(@"Exporting *** end of export", LogWriter.Level.Debug, true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(@"Error export to CSV", ex);
                // Reached when opening the file, writing, closing, or anything else outside the
                // per-record try throws. Subscribers receive the exception object as extraMsg.
                OperationCompletedEvent?.Invoke(false, ex);
            }
            finally
            {
                // Runs after both the success path and the failure path. The empty-input return
                // never gets here, because it comes before the try.
                ProgramStorage.RemoveProcess(@"CSV Export");
            }
        }

        /// <summary>
        /// Builds one CSV line for a single contact using the passed string list of fields to export
        /// </summary>
        /// <param name="Record">The contact to convert</param>
        /// <param name="logFields">A list of fields to export</param>
        /// <returns>The CSV line, or an empty string on error</returns>
        public string WriteToCSV(BE.Contact.QSO Record, List<String> logFields = null)
        {
            // sErrMsg holds the built line on success and is reset to empty on failure; it is the
            // method's only return value.
            string sErrMsg = String.Empty;

            try
            {
                LogWriter.Write(@"Adding one contact records on CSV file", LogWriter.Level.Debug, false);

                string strBody = string.Empty;
                // With the default null logFields this foreach throws, the catch logs the
                // exception and the method returns an empty string. An empty list also returns an
                // empty string, but without an error. Unlike the file export, the line keeps the
                // trailing ';' of its last field: Qth "Rome" and Band "20m" give "Rome;20m;".
                foreach (string sElmt in logFields)
                {
                   WriteOneField(ref strBody, Record, sElmt);
                }

                LogWriter.Write(@"Record: ", LogWriter.Level.Debug, false);
                sErrMsg = strBody;
            }
            catch (Exception ex)
            {
                LogWriter.Write("Creating one contact record. Exception:", ex);
                sErrMsg = string.Empty;
            }
            return sErrMsg;
        }

        /// <summary>
        /// Compares fieldName, case-sensitively, with the name of each AlphanumericField member and
        /// appends that field's formatted value to strBody. The blocks are separate ifs, not
        /// else-ifs, so every comparison runs on each call, and a name that matches no block leaves
        /// strBody unchanged. Several blocks sit inside guards on the record's state, such as
        /// confirmation entries, association keys and reference lists. Those guards are evaluated
        /// on every call, whatever the field. Exceptions are not caught here; they reach the catch
        /// of whichever WriteToCSV overload called in.
        /// </summary>
        private void WriteOneField(ref string strBody, BE.Contact.QSO Record, string fieldName)
        {
            ////////////////////////////////////////////
            /// ADDRESS
            if (fieldName == AlphanumericField.Address.ToString())
            {
                // Text fields go through StripNonValid with an empty skip string, so only null or
                // empty text becomes a bare ';'. A ';' inside the text is turned into a space so
                // it cannot split the column.
                strBody = strBody + StripNonValid(Record.Address, string.Empty);
            }
            ////////////////////////////////////////////
            /// AGE
            if (fieldName == AlphanumericField.Age.ToString())
            {
                // Age is cast to int, and LongIntToString treats 0 as its skip value, so an age of
                // 0 gives an empty column.
                strBody = strBody + LongIntToString(AlphanumericField.Age.ToString(), (int)Record.Age, 0);
            }
            ////////////////////////////////////////////
            /// AI
            if (fieldName == AlphanumericField.AIndex.ToString())
            {
                // Rendered with the invariant culture, so the text does not depend on the
                // machine's regional settings. The literal "##" is the skip value, so a result
                // equal to it gives an empty column.
                strBody = strBody + StripNonValid(Record.AIndex.ToString(CultureInfo.InvariantCulture), @"##");
            }
            ////////////////////////////////////////////
            /// ANT_AZ
            if (fieldName == AlphanumericField.AntAz.ToString())
            {
                // AntAz and AntEl use -1 as their skip value: -1 gives an empty column, while 0 is
                // written as "0;". The cast to decimal matches NumberToString's parameter type.
                strBody = strBody + NumberToString(AlphanumericField.AntAz.ToString(), (decimal)Record.AntAz, -1);
            }
            ////////////////////////////////////////////
            /// ANT_EL
            if (fieldName == AlphanumericField.AntEl.ToString())
            {
                strBody = strBody + NumberToString(AlphanumericField.AntEl.ToString(), (decimal)Record.AntEl, -1);
            }
            ////////////////////////////////////////////
            /// ANT_PATH
            if (fieldName == AlphanumericField.AntPath.ToString())
            {
                strBody = strBody + StripNonValid(Record.AntPath, string.Empty);
            }
            ////////////////////////////////////////////
            /// ARRL_SECT
            if (fieldName == AlphanumericField.ArrlSect.ToString())
            {
                strBody = strBody + StripNonValid(Record.ArrlSect, string.Empty);
            }
            ////////////////////////////////////////////
            /// ARRL_CHECK
            if (fieldName == AlphanumericField.ArrlCheck.ToString())
            {
                strBody = strBody + StripNonValid(Record.ArrlCheck, string.Empty);
            }
            ////////////////////////////////////////////
            /// CLASS
            if (fieldName == AlphanumericField.Class.ToString())
            {
                strBody = strBody + StripNonValid(Record.Class, string.Empty);
            }
            ////////////////////////////////////////////
            /// STATE
            if (fieldName == AlphanumericField.State.ToString())
            {
                strBody = strBody + StripNonValid(Record.State, string.Empty);
            }
            ////////////////////////////////////////////
            /// BAND 
            if (fieldName == AlphanumericField.Band.ToString())
            {
                strBody = strBody + StripNonValid(Record.Band, string.Empty);
            }
            ////////////////////////////////////////////
            /// BAND_RX
            if (fieldName == AlphanumericField.BandRx.ToString())
            {
                strBody = strBody + StripNonValid(Record.BandRx, string.Empty);
            }
            ////////////////////////////////////////////
            /// CALLSIGN
            if (fieldName == AlphanumericField.Callsign.ToString())
            {
                strBody = strBody + StripNonValid(Record.Callsign, string.Empty);
            }
            ////////////////////////////////////////////
            /// COMMENT
            if (fieldName == AlphanumericField.Comment.ToString())
            {
                strBody = strBody + StripNonValid(Record.Comment, string.Empty);
            }
            ////////////////////////////////////////////
            /// CONT
            if (fieldName == AlphanumericField.Continent.ToString())
            {
                // Continent, country name, CQ zone, ITU zone and DXCC are read from the record's
                // QsoCountry object, not from fields of the record itself. The MY_ variants
                // further down read StationCountry in the same way.
                strBody = strBody + StripNonValid(Record.QsoCountry.Continent, string.Empty);
            }
            ////////////////////////////////////////////
            /// CONTACTED_OP
            if (fieldName == AlphanumericField.ContactedOp.ToString())
            {
                strBody = strBody + StripNonValid(Record.ContactedOp, string.Empty);
            }
            ////////////////////////////////////////////
            /// CONTEST_ID
            if (fieldName == AlphanumericField.ContestId.ToString())
            {
                strBody = strBody + StripNonValid(Record.ContestId, string.Empty);
            }
            ////////////////////////////////////////////
            /// COUNTRY
            if (fieldName == AlphanumericField.Country.ToString())
            {
                strBody = strBody + StripNonValid(Record.QsoCountry.CountryName, string.Empty);
            }
            ////////////////////////////////////////////
            /// CNTY
            if (fieldName == AlphanumericField.Cnty.ToString())
            {
                strBody = strBody + StripNonValid(Record.Cnty, string.Empty);
            }
            ////////////////////////////////////////////
            /// CQZ
            if (fieldName == AlphanumericField.CqZone.ToString())
            {
                // Zone numbers go through LongIntToString with 0 as the skip value: zone 14 gives
                // "14;" and zone 0 gives ';'.
                strBody = strBody + LongIntToString(AlphanumericField.CqZone.ToString(), Record.QsoCountry.CqZone, 0);
            }
            if (fieldName == AlphanumericField.Distance.ToString())
            {
                // A distance of exactly 0 is written as an empty column; any other value is
                // written with '.' as the decimal separator.
                strBody = strBody + NumberToString(AlphanumericField.Distance.ToString(), Record.Distance, 0);
            }
            ////////////////////////////////////////////
            /// DXCC
            if (fieldName == AlphanumericField.Dxcc.ToString())
            {
                // A DXCC of 999 is mapped to 0 before formatting, and 0 is the skip value, so both
                // 999 and 0 produce a bare ';'. A value of 100, for example, gives "100;".
                strBody = strBody + LongIntToString(AlphanumericField.Dxcc.ToString(), Record.QsoCountry.Dxcc == 999 ? 0 : Record.QsoCountry.Dxcc, 0);
            }
            ////////////////////////////////////////////
            /// EQ_CALL
            if (fieldName == AlphanumericField.EqCall.ToString())
            {
                strBody = strBody + StripNonValid(Record.EqCall, string.Empty);
            }
            ////////////////////////////////////////////
            /// EMAIL
            if (fieldName == AlphanumericField.EMail.ToString())
            {
                strBody = strBody + StripNonValid(Record.EMail, string.Empty);
            }
            ////////////////////////////////////////////
            /// EQSL confirmations
            if (Record.QsoConfirmations[ConfirmationTypeEnum.Eqsl] != null)
            {
                // These four fields are read from the record's eQSL confirmation entry and are
                // written only when that entry is not null. Dates and statuses come from the
                // entry's own string properties and pass through StripNonValid.
                if (fieldName == AlphanumericField.EqslQslRdate.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Eqsl].ReceivedDateString, string.Empty);
                }
                if (fieldName == AlphanumericField.EqslQslSdate.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Eqsl].SentDateString, string.Empty);
                }
                if (fieldName == AlphanumericField.EqslQslRcvd.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Eqsl].ReceivedString, string.Empty);
                }
                if (fieldName == AlphanumericField.EqslQslSent.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Eqsl].SentString, string.Empty);
                }
            }
            ////////////////////////////////////////////
            /// FREQ
            if (fieldName == AlphanumericField.Freq.ToString())
            {
                // Frequencies go through FreqToString, which divides by 1000 and writes '.' as the
                // decimal separator; that helper has a worked value.
                strBody = strBody + FreqToString(AlphanumericField.Freq.ToString(), Record.Freq);
            }
            ////////////////////////////////////////////
            /// FREQ_RX
            if (fieldName == AlphanumericField.FreqRx.ToString())
            {
                strBody = strBody + FreqToString(AlphanumericField.FreqRx.ToString(), Record.FreqRx);
            }
            ////////////////////////////////////////////
            /// GRIDSQUARE
            if (fieldName == AlphanumericField.Gridsquare.ToString())
            {
                strBody = strBody + StripNonValid(Record.Gridsquare, string.Empty);
            }
            ////////////////////////////////////////////
            /// ITUZ
            if (fieldName == AlphanumericField.ItuZone.ToString())
            {
                strBody = strBody + LongIntToString(AlphanumericField.ItuZone.ToString(), Record.QsoCountry.ItuZone, 0);
            }
            ////////////////////////////////////////////
            /// LOTW confirmations
            if (Record.QsoConfirmations[ConfirmationTypeEnum.Lotw] != null)
            {
                // The LoTW fields follow the eQSL pattern above, reading the Lotw confirmation
                // entry only when it is not null.
                if (fieldName == AlphanumericField.LotwQslRdate.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Lotw].ReceivedDateString, string.Empty);
                }
                if (fieldName == AlphanumericField.LotwQslSdate.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Lotw].SentDateString, string.Empty);
                }
                if (fieldName == AlphanumericField.LotwQslRcvd.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Lotw].ReceivedString, string.Empty);
                }
                if (fieldName == AlphanumericField.LotwQslSent.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Lotw].SentString, string.Empty);
                }
            }
            ////////////////////////////////////////////
            /// MODE
            var mode = ProgramStorage.TheModeConversions.InternalToV3(Record.Mode);
            // The record's internal mode is converted through ProgramStorage.TheModeConversions
            // just above this block, on every call whatever the field. MODE and SUBMODE take the
            // RadioModeName and SubMode of that single result.
            if (fieldName == AlphanumericField.Mode.ToString())
            {
                strBody = strBody + StripNonValid(mode.RadioModeName, string.Empty);
            }
            ////////////////////////////////////
            /// SUBMODE
            if (fieldName == AlphanumericField.SubMode.ToString())
            {
                strBody = strBody + StripNonValid(mode.SubMode, string.Empty);
            }
            ////////////////////////////////////////////
            /// MY_CITY
            if (fieldName == AlphanumericField.MyCity.ToString())
            {
                strBody = strBody + StripNonValid(Record.MyCity, string.Empty);
            }
            ////////////////////////////////////////////
            /// MY_CNTY
            if (fieldName == AlphanumericField.MyCnty.ToString())
            {
                strBody = strBody + StripNonValid(Record.MyCnty, string.Empty);
            }
            ////////////////////////////////////////////
            /// MY_COUNTRY
            if (fieldName == AlphanumericField.MyCountry.ToString())
            {
                strBody = strBody + StripNonValid(Record.StationCountry.CountryName, string.Empty);
            }
            ////////////////////////////////////////////
            /// MY_CQZ
            if (fieldName == AlphanumericField.MyCqZone.ToString())
            {
                strBody = strBody + LongIntToString(AlphanumericField.MyCqZone.ToString(), Record.StationCountry.CqZone, 0);
            }
            ////////////////////////////////////////////
            /// MY_DXCC
            if (fieldName == AlphanumericField.MyDxcc.ToString())
            {
                // Same mapping as DXCC above: a station DXCC of 999 or 0 gives an empty column.
                strBody = strBody + LongIntToString(AlphanumericField.MyDxcc.ToString(), Record.StationCountry.Dxcc == 999 ? 0 : Record.StationCountry.Dxcc, 0);
            }
            ////////////////////////////////////////////
            /// MY_GRIDSQUARE
            if (fieldName == AlphanumericField.MyGridSquare.ToString())
            {
                strBody = strBody + StripNonValid(Record.MyGridSquare, string.Empty);
            }
            ////////////////////////////////////////////
            /// MY_ITUZ
            if (fieldName == AlphanumericField.MyItuZone.ToString())
            {
                strBody = strBody + LongIntToString(AlphanumericField.MyItuZone.ToString(), Record.StationCountry.ItuZone, 0);
            }
            ////////////////////////////////////////////
            /// MY_NAME
            if (fieldName == AlphanumericField.MyName.ToString())
            {
                strBody = strBody + StripNonValid(Record.MyName, string.Empty);
            }
            ////////////////////////////////////////////
            /// MY_POSTAL_CODE
            if (fieldName == AlphanumericField.MyPostalCode.ToString())
            {
                strBody = strBody + StripNonValid(Record.MyPostalCode, "");
            }
            ////////////////////////////////////////////
            /// MY_RIG
            if (fieldName == AlphanumericField.MyRig.ToString())
            {
                strBody = strBody + StripNonValid(Record.MyRig, string.Empty);
            }
            if (fieldName == AlphanumericField.MySig.ToString())
            {
                strBody = strBody + StripNonValid(Record.MySig, string.Empty);
            }
            if (fieldName == AlphanumericField.MySigInfo.ToString())
            {
                strBody = strBody + StripNonValid(Record.MySigInfo, string.Empty);
            }
            ////////////////////////////////////////////
            /// MY_STATE
            if (fieldName == AlphanumericField.MyState.ToString())
            {
                strBody = strBody + StripNonValid(Record.MyState, string.Empty);
            }
            ////////////////////////////////////////////
            /// MY_STREET
            if (fieldName == AlphanumericField.MyStreet.ToString())
            {
                strBody = strBody + StripNonValid(Record.MyStreet, string.Empty);
            }
            ////////////////////////////////////////////
            /// NAME
            if (fieldName == AlphanumericField.Name.ToString())
            {
                strBody = strBody + StripNonValid(Record.Name, string.Empty);
            }
            // My-side association numbers are looked up in MyAssociations under the
            // RigAssociationType member name. A field produces output only when its key is
            // present, and a present but empty value still becomes ';' through StripNonValid.
            if (Record.MyAssociations.TryGetValue(RigAssociationType.IotaNumber.ToString(), out string strNumIOTA))
            {
                if (fieldName == AlphanumericField.IotaNumber.ToString())
                {
                    strBody = strBody + StripNonValid(strNumIOTA, string.Empty);
                }
            }
            if (Record.MyAssociations.TryGetValue(RigAssociationType.WCANumber.ToString(), out string strNumWCA))
            {
                if (fieldName == AlphanumericField.WCANumber.ToString())
                {
                    strBody = strBody + StripNonValid(strNumWCA, string.Empty);
                }
            }
            if (Record.MyAssociations.TryGetValue(RigAssociationType.WABNumber.ToString(), out string strNumWAB))
            {
                if (fieldName == AlphanumericField.WABNumber.ToString())
                {
                    strBody = strBody + StripNonValid(strNumWAB, string.Empty);
                }
            }
            if (fieldName == AlphanumericField.OperatorCallsign.ToString())
            {
                strBody = strBody + StripNonValid(Record.Operator, string.Empty);
            }
            if (fieldName == AlphanumericField.OwnerCallsign.ToString())
            {
                strBody = strBody + StripNonValid(Record.OwnerCallsign, string.Empty);
            }
            ////////////////////////////////////////////
            /// STATION_CALLSIGN
            if (fieldName == AlphanumericField.StationCallsign.ToString())
            {
                strBody = strBody + StripNonValid(Record.StationCallsign, string.Empty);
            }
            ////////////////////////////////////////////
            /// PROGRAMID
            if (fieldName == AlphanumericField.ProgramId.ToString())
            {
                // Program id and version come from Constants, so every row gets the same two
                // values whatever the record holds.
                strBody = strBody + StripNonValid(Constants.Log4OM2ApplicationName, string.Empty);
            }
            ////////////////////////////////////////////
            /// PROGRAMVERSION
            if (fieldName == AlphanumericField.ProgramVersion.ToString())
            {
                strBody = strBody + StripNonValid(Constants.Log4OM2ProgramVersion, string.Empty);
            }

            ////////////////////////////////////////////
            /// QSLMSG
            if (fieldName == AlphanumericField.Qslmsg.ToString())
            {
                strBody = strBody + StripNonValid(Record.QslMsg, string.Empty);
            }
            // The paper QSL fields, including the received-via and sent-via values, come from the
            // Paper confirmation entry and are written only when that entry exists.
            if (Record.QsoConfirmations[ConfirmationTypeEnum.Paper] != null)
            {
                if (fieldName == AlphanumericField.QslRdate.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Paper].ReceivedDateString, string.Empty);
                }
                if (fieldName == AlphanumericField.QslSdate.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Paper].SentDateString, string.Empty);
                }
                if (fieldName == AlphanumericField.QslRcvd.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Paper].ReceivedString, string.Empty);
                }
                if (fieldName == AlphanumericField.QslSent.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Paper].SentString, string.Empty);
                }
                if (fieldName == AlphanumericField.QslRcvdVia.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Paper].RcvdViaString, string.Empty);
                }
                if (fieldName == AlphanumericField.QslSentVia.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Paper].SentViaString, string.Empty);
                }
            }
            ////////////////////////////////////////////
            /// QSL_VIA
            if (fieldName == AlphanumericField.QslVia.ToString())
            {
                strBody = strBody + StripNonValid(Record.QslVia, string.Empty);
            }
            ////////////////////////////////////////////
            /// QSO_COMPLETE
            if (fieldName == AlphanumericField.QsoComplete.ToString())
            {
                // QsoComplete, SWL and QsoRandom go through BoolToString, so a selected flag
                // column is never empty: true writes "Y" and false writes "N".
                strBody = strBody + BoolToString(AlphanumericField.QsoComplete.ToString(), Record.QsoComplete);
            }
            ////////////////////////////////////////////
            /// QSO_DATE
            if (fieldName == AlphanumericField.QsoDate.ToString())
            {
                // The QSO start date and start time both come from Record.QsoDate: formatted with
                // Constants.LogDateFormat here and with Constants.LogTimeFormat in the TIME_ON
                // block.
                strBody = strBody + StripNonValid(Record.QsoDate.ToString(Constants.LogDateFormat), string.Empty);
            }
            ////////////////////////////////////////////
            /// QSO_DATE_OFF
            if (fieldName == AlphanumericField.QsoDateOff.ToString())
            {
                // QsoEndDate may be null. With no end date the ?. yields null and StripNonValid
                // writes a bare ';'. TIME_OFF below takes the same path with the time format.
                strBody = strBody + StripNonValid(Record.QsoEndDate?.ToString(Constants.LogDateFormat), string.Empty);
            }
            ////////////////////////////////////////////
            /// QTH
            if (fieldName == AlphanumericField.Qth.ToString())
            {
                strBody = strBody + StripNonValid(Record.QTH, string.Empty);
            }
            ////////////////////////////////////////////
            /// RST_RCVD
            if (fieldName == AlphanumericField.RstRcvd.ToString())
            {
                strBody = strBody + StripNonValid(Record.RstRcvd, string.Empty);
            }
            ////////////////////////////////////////////
            /// RST_SENT
            if (fieldName == AlphanumericField.RstSent.ToString())
            {
                strBody = strBody + StripNonValid(Record.RstSent, string.Empty);
            }
            ////////////////////////////////////////////
            /// RX_PWR
            if (fieldName == AlphanumericField.RxPwr.ToString())
            {
                // RX power uses 0 as the skip value, so a zero reading exports as an empty column.
                // SRX, STX, TX power, K index, max bursts, burst count and ping count apply the
                // same 0 skip.
                strBody = strBody + NumberToString(AlphanumericField.RxPwr.ToString(), Record.RxPwr, 0);
            }
            ////////////////////////////////////////////
            /// SAT_MODE
            if (fieldName == AlphanumericField.SatMode.ToString())
            {
                strBody = strBody + StripNonValid(Record.SatMode, string.Empty);
            }
            ////////////////////////////////////////////
            /// SAT_NAME
            if (fieldName == AlphanumericField.SatName.ToString())
            {
                strBody = strBody + StripNonValid(Record.SatName, string.Empty);
            }
            ////////////////////////////////////////////
            /// SIG
            if (fieldName == AlphanumericField.Sig.ToString())
            {
                strBody = strBody + StripNonValid(Record.Sig, string.Empty);
            }
            ////////////////////////////////////////////
            /// SIG_INFO
            if (fieldName == AlphanumericField.SigInfo.ToString())
            {
                strBody = strBody + StripNonValid(Record.SigInfo, string.Empty);
            }
            ////////////////////////////////////////////
            /// SRX
            if (fieldName == AlphanumericField.Srx.ToString())
            {
                strBody = strBody + NumberToString(AlphanumericField.Srx.ToString(), Record.SRx, 0);
            }
            ////////////////////////////////////////////
            /// SRX_STRING
            if (fieldName == AlphanumericField.SrxString.ToString())
            {
                strBody = strBody + StripNonValid(Record.SRxString, string.Empty);
            }
            ////////////////////////////////////////////
            /// STX
            if (fieldName == AlphanumericField.Stx.ToString())
            {
                strBody = strBody + NumberToString(AlphanumericField.Stx.ToString(), Record.STx, 0);
            }
            ////////////////////////////////////////////
            /// STX_STRING
            if (fieldName == AlphanumericField.StxString.ToString())
            {
                strBody = strBody + StripNonValid(Record.STxString, string.Empty);
            }
            ////////////////////////////////////////////
            /// SWL
            if (fieldName == AlphanumericField.Swl.ToString())
            {
                strBody = strBody + BoolToString(AlphanumericField.Swl.ToString(), Record.SWL);
            }
            ////////////////////////////////////////////
            /// TIME_OFF
            if (fieldName == AlphanumericField.QsoTimeOff.ToString())
            {
                strBody = strBody + StripNonValid(Record.QsoEndDate?.ToString(Constants.LogTimeFormat), string.Empty);
            }
            ////////////////////////////////////////////
            /// TIME_ON
            if (fieldName == AlphanumericField.QsoTimeOn.ToString())
            {
                strBody = strBody + StripNonValid(Record.QsoDate.ToString(Constants.LogTimeFormat), string.Empty);
            }
            ////////////////////////////////////////////
            /// TXPWR
            if (fieldName == AlphanumericField.TxPwr.ToString())
            {
                strBody = strBody + NumberToString(AlphanumericField.TxPwr.ToString(), Record.TxPwr, 0);
            }
            ////////////////////////////////////////////
            /// EQ_CALL
            if (fieldName == AlphanumericField.EqCall.ToString())
            {
                strBody = strBody + StripNonValid(Record.EqCall, string.Empty);
            }
            ////////////////////////////////////////////
            /// FORCE_INIT
            if (fieldName == AlphanumericField.ForceInit.ToString())
            {
                // ForceInit is converted with ToString() and uses "##" as its skip value, the same
                // as the AIndex block.
                strBody = strBody + StripNonValid(Record.ForceInit.ToString(), @"##");
            }
            ////////////////////////////////////////////
            /// K_INDEX
            if (fieldName == AlphanumericField.KIndex.ToString())
            {
                strBody = strBody + NumberToString(AlphanumericField.KIndex.ToString(), Record.KIndex, 0);
            }
            ////////////////////////////////////////////
            /// LAT
            if (fieldName == AlphanumericField.Lat.ToString())
            {
                // Coordinates are rounded to four decimal places before formatting, and 0 is the
                // skip value. For example, 45.123456 becomes "45.1235;", while 0.00004 rounds to 0
                // and gives a bare ';'. The MY_LAT and MY_LON blocks below do the same with MyLat
                // and MyLon.
                strBody = strBody + LatLonToString(AlphanumericField.Lat.ToString(), Math.Round(Record.Coordinates.Latitude, 4), 0);
            }
            ////////////////////////////////////////////
            /// LON
            if (fieldName == AlphanumericField.Lon.ToString())
            {
                strBody = strBody + LatLonToString(AlphanumericField.Lon.ToString(), Math.Round(Record.Coordinates.Longitude, 4), 0);
            }
            ////////////////////////////////////////////
            /// MAX_BURSTS
            if (fieldName == AlphanumericField.MaxBursts.ToString())
            {
                strBody = strBody + NumberToString(AlphanumericField.MaxBursts.ToString(), Record.MaxBursts, 0);
            }
            ////////////////////////////////////////////
            /// MS_SHOWER
            if (fieldName == AlphanumericField.MsShower.ToString())
            {
                strBody = strBody + StripNonValid(Record.MsShower, string.Empty);
            }
            ////////////////////////////////////////////
            /// MY_LAT
            if (fieldName == AlphanumericField.MyLat.ToString())
            {
                strBody = strBody + LatLonToString(AlphanumericField.MyLat.ToString(), Math.Round(Record.MyLat, 4), 0);
            }
            ////////////////////////////////////////////
            /// MY_LON
            if (fieldName == AlphanumericField.MyLon.ToString())
            {
                strBody = strBody + LatLonToString(AlphanumericField.MyLon.ToString(), Math.Round(Record.MyLon, 4), 0);
            }
            ////////////////////////////////////////////
            /// NOTES
            if (fieldName == AlphanumericField.Notes.ToString())
            {
                strBody = strBody + StripNonValid(Record.Notes, string.Empty);
            }
            ////////////////////////////////////////////
            /// NR_BURSTS
            if (fieldName == AlphanumericField.NrBursts.ToString())
            {
                strBody = strBody + NumberToString(AlphanumericField.NrBursts.ToString(), Record.NrBursts, 0);
            }
            ////////////////////////////////////////////
            /// NR_PINGS
            if (fieldName == AlphanumericField.NrPings.ToString())
            {
                strBody = strBody + NumberToString(AlphanumericField.NrPings.ToString(), Record.NrPings, 0);
            }
            ////////////////////////////////////////////
            /// PFX
            if (fieldName == AlphanumericField.Pfx.ToString())
            {
                strBody = strBody + StripNonValid(Record.Pfx, string.Empty);
            }
            ////////////////////////////////////////////
            /// PRECEDENCE
            if (fieldName == AlphanumericField.Precedence.ToString())
            {
                strBody = strBody + StripNonValid(Record.Precedence, string.Empty);
            }
            ////////////////////////////////////////////
            /// PROP_MODE
            if (fieldName == AlphanumericField.PropMode.ToString())
            {
                strBody = strBody + StripNonValid(Record.PropMode, string.Empty);
            }
            ////////////////////////////////////////////
            /// QSO_RANDOM
            if (fieldName == AlphanumericField.QsoRandom.ToString())
            {
                strBody = strBody + BoolToString(AlphanumericField.QsoRandom.ToString(), Record.QsoRandom);
            }
            ////////////////////////////////////////////
            /// SFI
            if (fieldName == AlphanumericField.Sfi.ToString())
            {
                // SFI is rendered with the invariant culture, and its skip string is empty, so
                // whatever ToString returns is written unless that text is empty.
                strBody = strBody + StripNonValid(Record.Sfi.ToString(CultureInfo.InvariantCulture), string.Empty);
            }
            ////////////////////////////////////////////
            /// CLUBLOG upload
            if (Record.QsoConfirmations[ConfirmationTypeEnum.ClubLog] != null &&
                Record.QsoConfirmations[ConfirmationTypeEnum.ClubLog].Sent == SentStatusEnum.Yes)
            {
                // ClubLog date and status are written only when the ClubLog entry exists and its
                // Sent status is Yes; the QRZ and HRDLog blocks below use the same double
                // condition. Because && short-circuits, Sent is read only on a non-null entry.
                // UploadStatusString supplies the status column rather than a received flag.
                if (fieldName == AlphanumericField.ClubLogSentDate.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.ClubLog].SentDateString, string.Empty);
                }
                if (fieldName == AlphanumericField.ClubLogSentStatus.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.ClubLog].UploadStatusString, string.Empty);
                }
            }
            ////////////////////////////////////////////
            /// QRZ upload
            if (Record.QsoConfirmations[ConfirmationTypeEnum.Qrz] != null &&
                Record.QsoConfirmations[ConfirmationTypeEnum.Qrz].Sent == SentStatusEnum.Yes)
            {
                if (fieldName == AlphanumericField.QrzSentDate.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Qrz].SentDateString, string.Empty);
                }
                if (fieldName == AlphanumericField.QrzSentStatus.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.Qrz].UploadStatusString, string.Empty);
                }
            }
            ////////////////////////////////////////////
            /// HRDLOG upload
            if (Record.QsoConfirmations[ConfirmationTypeEnum.HRDLog] != null &&
                Record.QsoConfirmations[ConfirmationTypeEnum.HRDLog].Sent == SentStatusEnum.Yes)
            {
                if (fieldName == AlphanumericField.HrdLogSentDate.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.HRDLog].SentDateString, string.Empty);
                }
                if (fieldName == AlphanumericField.HrsSentStatus.ToString())
                {
                    strBody = strBody + StripNonValid(Record.QsoConfirmations[ConfirmationTypeEnum.HRDLog].UploadStatusString, string.Empty);
                }
            }
            ////////////////////////////////////////////
            /// Contact IOTA
            if (Record.ContactAssociations.TryGetValue(RigAssociationType.IotaNumber.ToString(), out string strContactNumIOTA))
            {
                // Contact-side associations come from ContactAssociations and are looked up by the
                // same RigAssociationType names as the My-side ones above. Each field is written
                // only when its key is present.
                if (fieldName == AlphanumericField.ContactIotaNumber.ToString())
                {
                    strBody = strBody + StripNonValid(strContactNumIOTA, string.Empty);
                }
            }
            ////////////////////////////////////////////
            /// Contact DOK
            if (Record.ContactAssociations.TryGetValue(RigAssociationType.DokNumber.ToString(), out string strContactNumDOK))
            {
                if (fieldName == AlphanumericField.ContactDokNumber.ToString())
                {
                    strBody = strBody + StripNonValid(strContactNumDOK, string.Empty);
                }
            }
            ////////////////////////////////////////////
            /// Contact WLOTA
            if (Record.ContactAssociations.TryGetValue(RigAssociationType.WlotaNumber.ToString(), out string strContactNumWLOTA))
            {
                if (fieldName == AlphanumericField.ContactWlotaNumber.ToString())
                {
                    strBody = strBody + StripNonValid(strContactNumWLOTA, string.Empty);
                }
            }
            ////////////////////////////////////////////
            /// WWFF_REF
            if (Record.ContactAssociations.TryGetValue(RigAssociationType.WWFFNumber.ToString(), out string strContactNumWWFF))
            {
                // The WWFF block reads the contact's association under the WWFFNumber key, and its
                // field name has no Contact prefix.
                if (fieldName == AlphanumericField.WWFFNumber.ToString())
                {
                    strBody = strBody + StripNonValid(strContactNumWWFF, string.Empty);
                }
            }
            ////////////////////////////////////////////
            /// Contact WCA
            if (Record.ContactAssociations.TryGetValue(RigAssociationType.WCANumber.ToString(), out string strContactNumWCA))
            {
                if (fieldName == AlphanumericField.ContactWCANumber.ToString())
                {
                    strBody = strBody + StripNonValid(strContactNumWCA, string.Empty);
                }
            }
            ////////////////////////////////////////////
            /// Contact WAB
            if (Record.ContactAssociations.TryGetValue(RigAssociationType.WABNumber.ToString(), out string strContactNumWAB))
            {
                if (fieldName == AlphanumericField.ContactWABNumber.ToString())
                {
                    strBody = strBody + StripNonValid(strContactNumWAB, string.Empty);
                }
            }

            // My SOTA values come from the first entry of the SOTA list in MyReferenceList, and
            // only when that list has entries. SRef takes the entry's ReferenceCode and MySRef its
            // ReferenceSubGroup. The list is fetched by organization name on every call, whatever
            // the field.
            if (Record.MyReferenceList[AwardsOrganizationEnum.SOTA.ToString()].Count > 0)
            {
                if (fieldName == AlphanumericField.SRef.ToString())
                {
                    strBody = strBody + StripNonValid(Record.MyReferenceList[AwardsOrganizationEnum.SOTA.ToString()].First().ReferenceCode, string.Empty);
                }
                if (fieldName == AlphanumericField.MySRef.ToString())
                {
                    strBody = strBody + StripNonValid(Record.MyReferenceList[AwardsOrganizationEnum.SOTA.ToString()].First().ReferenceSubGroup, string.Empty);
                }
            }
            // POTA joins the count check and the field match in one condition; only the first
            // reference's code is written, even when the list holds several.
            if (Record.MyReferenceList[AwardsOrganizationEnum.POTA.ToString()].Count > 0 && fieldName == AlphanumericField.MyPOTARef.ToString())
            {
                strBody = strBody + StripNonValid(Record.MyReferenceList[AwardsOrganizationEnum.POTA.ToString()].First().ReferenceCode, string.Empty);
            }

            // Contact references use FirstOrDefault with ?., so an empty list yields null, which
            // StripNonValid turns into a bare ';'.
            if (fieldName == AlphanumericField.ContactSOTARef.ToString())
            {
                strBody = strBody + StripNonValid(Record.ContactReferenceList[AwardsOrganizationEnum.SOTA.ToString()].FirstOrDefault()?.ReferenceCode, string.Empty);
            }
            if (fieldName == AlphanumericField.ContactMySOTARef.ToString())
            {
                strBody = strBody + StripNonValid(Record.ContactReferenceList[AwardsOrganizationEnum.SOTA.ToString()].FirstOrDefault()?.ReferenceSubGroup, string.Empty);
            }
            if (fieldName == AlphanumericField.ContactPOTARef.ToString())
            {
                strBody = strBody + StripNonValid(Record.ContactReferenceList[AwardsOrganizationEnum.POTA.ToString()].FirstOrDefault()?.ReferenceCode, string.Empty);
            }
        }

        /// <summary>
        /// Returns a bare ';' for null, empty, or a value equal to strSkip. Otherwise the value is
        /// cleaned and ';' is appended. The catch also returns ';', so a failure here still
        /// produces exactly one separator.
        /// </summary>
        private string StripNonValid(string strVal, string strSkip)
        {
            try
            {
                if (strVal == null || String.IsNullOrEmpty(strVal) || strVal == strSkip)
                {
                    return @";";
                }
                else
                {
                    // Each ';' and each Environment.NewLine sequence becomes a space, then both
                    // ends are trimmed: "a;b\r\n" on Windows gives "a b;". Only the platform's own
                    // NewLine sequence is replaced, so an embedded lone '\n' on Windows stays in
                    // the text.
                    return strVal.Replace(@";", @" ").Replace(@Environment.NewLine, @" ").Trim() + @";";
                }
            }
            catch
            {
                return @";";
            }
        }

        /// <summary>
        /// Zero is treated as missing and gives ';'. Any other value is divided by 1000 and
        /// formatted with "0.0####", which keeps at least one and at most five decimals. For
        /// example, 14074 gives "14.074;", 7000 gives "7.0;" and 1234.56789 gives "1.23457;".
        /// </summary>
        private string FreqToString(string strTag, decimal decFreqVal)
        {
            try
            {
                if (decFreqVal == 0)
                {
                    return @";";
                }
                // A fresh NumberFormatInfo fixes '.' as the decimal separator and turns off
                // grouping, so the output does not change with the current culture.
                var nfo = new NumberFormatInfo();
                nfo.NumberDecimalSeparator = @".";
                nfo.NumberGroupSeparator = string.Empty;
                return ((decimal)decFreqVal / 1000).ToString(@"0.0####", nfo) + @";";
            }
            catch
            {
                return @";";
            }
        }

        /// <summary>
        /// Returns ';' when decVal equals decSkip; otherwise writes decVal with '.' and no
        /// grouping, then ';'. Decimal keeps its scale, so 5.50m is written as "5.50;" and not
        /// "5.5;".
        /// </summary>
        private string NumberToString(string strTag, decimal decVal, decimal decSkip)
        {
            try
            {
                if (decVal == decSkip)
                {
                    return @";";
                }
                var nfo = new NumberFormatInfo();
                nfo.NumberDecimalSeparator = @".";
                nfo.NumberGroupSeparator = string.Empty;
                return decVal.ToString(nfo) + @";";
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The double counterpart of NumberToString. A value exactly equal to decSkip gives ';';
        /// otherwise general-format text with '.' as separator is trimmed and given a trailing ';'.
        /// Because 0.0 and -0.0 compare equal, a rounded -0.00001 also gives ';'.
        /// </summary>
        private string LatLonToString(string strTag, double decVal, double decSkip)
        {
            try
            {
                if (decVal == decSkip)
                {
                    return @";";
                }
                var nfo = new NumberFormatInfo();
                nfo.NumberDecimalSeparator = @".";
                nfo.NumberGroupSeparator = string.Empty;
                return decVal.ToString(nfo).Trim() + @";";
            }
            catch
            {
                return @";";
            }
        }

        /// <summary>
        /// Integer variant without custom separators: a value equal to decSkip gives ';', otherwise
        /// the digits and ';' follow, so 27 gives "27;".
        /// </summary>
        private string LongIntToString(string strTag, int decVal, int decSkip)
        {
            try
            {
                if (decVal == decSkip)
                {
                    return @";";
                }
                return decVal.ToString() + @";";
            }
            catch
            {
                return @";";
            }
        }

        /// <summary>
        /// Maps true to "Y" and false to "N"; strTag does not affect the result.
        /// </summary>
        private string BoolToString(string strTag, bool boolVal)
        {
            if (boolVal)
            {
                return @"Y";
            }
            else
            {
                return @"N";
            }
        }

        /// <summary>
        /// Gets all the csv fields you can import/export with
        /// </summary>
        /// <returns>A list of available fields</returns>
        public List<string> AvailableCSVFields()
        {
            // A new list is built on each call, so callers may change the result without affecting
            // later calls. The entries are the AlphanumericField member names, the same strings
            // WriteOneField compares against, so they can be passed back as logFields.
            try
            {
                // When a caller passes this list unchanged as logFields, its order becomes the CSV
                // column order and the header order.
                return new List<string>
                {
                AlphanumericField.Address.ToString(),
                AlphanumericField.Age.ToString(),
                AlphanumericField.AIndex.ToString(),
                AlphanumericField.AntAz.ToString(),
                AlphanumericField.AntEl.ToString(),
                AlphanumericField.AntPath.ToString(),
                AlphanumericField.ArrlSect.ToString(),
                AlphanumericField.ArrlCheck.ToString(),
                AlphanumericField.Class.ToString(),
                AlphanumericField.State.ToString(),

                AlphanumericField.Band.ToString(),
                AlphanumericField.BandRx.ToString(),
                AlphanumericField.Callsign.ToString(),

                AlphanumericField.Comment.ToString(),

                AlphanumericField.Continent.ToString(),
                AlphanumericField.ContactedOp.ToString(),

                AlphanumericField.ContestId.ToString(),

                AlphanumericField.Country.ToString(),
                AlphanumericField.Cnty.ToString(),
                AlphanumericField.CqZone.ToString(),
                AlphanumericField.Distance.ToString(),

                AlphanumericField.Dxcc.ToString(),

                AlphanumericField.EqCall.ToString(),

                AlphanumericField.EMail.ToString(),
                AlphanumericField.EqslQslRdate.ToString(),
                AlphanumericField.EqslQslSdate.ToString(),
                AlphanumericField.EqslQslRcvd.ToString(),
                AlphanumericField.EqslQslSent.ToString(),

                AlphanumericField.Freq.ToString(),
                AlphanumericField.FreqRx.ToString(),

                AlphanumericField.Gridsquare.ToString(),

                AlphanumericField.ItuZone.ToString(),
                AlphanumericField.LotwQslRdate.ToString(),
                AlphanumericField.LotwQslSdate.ToString(),
                AlphanumericField.LotwQslRcvd.ToString(),
                AlphanumericField.LotwQslSent.ToString(),

                AlphanumericField.Mode.ToString(),
                AlphanumericField.SubMode.ToString(),

                AlphanumericField.MyCity.ToString(),
                AlphanumericField.MyCnty.ToString(),
                AlphanumericField.MyCountry.ToString(),
                AlphanumericField.MyCqZone.ToString(),
                AlphanumericField.MyDxcc.ToString(),
                AlphanumericField.MyGridSquare.ToString(),
                AlphanumericField.MyItuZone.ToString(),
                AlphanumericField.MyName.ToString(),
                AlphanumericField.MyPostalCode.ToString(),
                AlphanumericField.MyRig.ToString(),
                AlphanumericField.MySig.ToString(),
                AlphanumericField.MySigInfo.ToString(),
                AlphanumericField.MyState.ToString(),
                AlphanumericField.MyStreet.ToString(),
                AlphanumericField.Name.ToString(),
                AlphanumericField.IotaNumber.ToString(),
                AlphanumericField.WCANumber.ToString(),
                AlphanumericField.WABNumber.ToString(),
                AlphanumericField.OperatorCallsign.ToString(),
                AlphanumericField.OwnerCallsign.ToString(),
                AlphanumericField.StationCallsign.ToString(),
                AlphanumericField.ProgramId.ToString(),
                AlphanumericField.ProgramVersion.ToString(),

                AlphanumericField.Qslmsg.ToString(),
                AlphanumericField.QslRdate.ToString(),
                AlphanumericField.QslSdate.ToString(),
                AlphanumericField.QslRcvd.ToString(),
                AlphanumericField.QslRcvdVia.ToString(),
                AlphanumericField.QslSent.ToString(),
                AlphanumericField.QslSentVia.ToString(),
                AlphanumericField.QslVia.ToString(),

                AlphanumericField.QsoComplete.ToString(),
                AlphanumericField.QsoDate.ToString(),
                AlphanumericField.QsoDateOff.ToString(),
                AlphanumericField.Qth.ToString(),
                AlphanumericField.RstRcvd.ToString(),
                AlphanumericField.RstSent.ToString(),

                AlphanumericField.RxPwr.ToString(),

                AlphanumericField.SatMode.ToString(),
                AlphanumericField.SatName.ToString(),
                AlphanumericField.Sig.ToString(),
                AlphanumericField.SigInfo.ToString(),

                AlphanumericField.Srx.ToString(),
                AlphanumericField.SrxString.ToString(),
                AlphanumericField.Stx.ToString(),
                AlphanumericField.StxString.ToString(),
                AlphanumericField.Swl.ToString(),
                AlphanumericField.QsoTimeOff.ToString(),
                AlphanumericField.QsoTimeOn.ToString(),
                AlphanumericField.TxPwr.ToString(),
                AlphanumericField.EqCall.ToString(),
                AlphanumericField.ForceInit.ToString(),

                AlphanumericField.KIndex.ToString(),
                AlphanumericField.Lat.ToString(),
                AlphanumericField.Lon.ToString(),
                AlphanumericField.MaxBursts.ToString(),
                AlphanumericField.MsShower.ToString(),
                AlphanumericField.MyLat.ToString(),
                AlphanumericField.MyLon.ToString(),
                AlphanumericField.Notes.ToString(),
                AlphanumericField.NrBursts.ToString(),
                AlphanumericField.NrPings.ToString(),
                AlphanumericField.Pfx.ToString(),
                AlphanumericField.Precedence.ToString(),
                AlphanumericField.PropMode.ToString(),
                AlphanumericField.QsoRandom.ToString(),
                AlphanumericField.Sfi.ToString(),
                AlphanumericField.ClubLogSentDate.ToString(),
                AlphanumericField.ClubLogSentStatus.ToString(),
                AlphanumericField.QrzSentDate.ToString(),
                AlphanumericField.QrzSentStatus.ToString(),
                AlphanumericField.HrdLogSentDate.ToString(),
                AlphanumericField.HrsSentStatus.ToString(),
                AlphanumericField.ContactIotaNumber.ToString(),
                AlphanumericField.ContactDokNumber.ToString(),
                AlphanumericField.ContactWlotaNumber.ToString(),
                AlphanumericField.WWFFNumber.ToString(),
                AlphanumericField.ContactWCANumber.ToString(),
                AlphanumericField.ContactWABNumber.ToString(),

                AlphanumericField.SRef.ToString(),
                AlphanumericField.MySRef.ToString(),
                AlphanumericField.MyPOTARef.ToString(),
                AlphanumericField.ContactSOTARef.ToString(),
                AlphanumericField.ContactMySOTARef.ToString(),
                AlphanumericField.ContactPOTARef.ToString()
                };
            }
            catch (Exception ex)
            {
                // On failure the exception is logged and an empty list is returned. If a caller
                // exports with that list, WriteToCSV returns early after logging that there is no
                // field to use.
                LogWriter.Write(ex);
                return new List<string>();
            }
        }
    }
}
