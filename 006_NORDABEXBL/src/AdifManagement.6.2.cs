/*
 * Turns one ADIF record string into a QSO. It rejects records lacking an end-of-record marker or
 * carrying a QRZ logger ID, normalises line endings, and cuts out the text handed to
 * CreateQSOFromAdifRecord. It then optionally runs award parsing on the result. Any exception
 * along the way yields a QSO with HasErrors set instead of propagating to the caller.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.DAL.EXTDATA;
using NORDABEX.Logger;

namespace NORDABEX.BL
{
    public partial class AdifManagement
    {
        public delegate void OperationCompletedHandler(bool blnConnected, object buff = null);

        public delegate void RecordWorkedHandler(int recordNr, string qsoCallsign);

        public async Task<QSO> ParseAdifRecordStapim1(string strAdifRecord, CheckEnum eCheck, 
            bool isDraftLog = false, AwardSearchEnum SearchEnum = AwardSearchEnum.None)
        {
            try
            {
                LogWriter.Write("****", LogWriter.Level.Warning);
                LogWriter.Write(strAdifRecord, LogWriter.Level.Debug);

                // Both tag checks use an upper-cased copy, so they match the tag in any letter
                // case.
                if (!strAdifRecord.ToUpper().Contains("<EOR>"))
                    throw new Exception("Missing <EOR> in ADIF record:\n" + strAdifRecord);

                if (strAdifRecord.ToUpper().Contains("<APP_QRZLOGGER_LOGID"))
                    throw new Exception("Ignoring record in ADIF record:\n" + strAdifRecord);

                // Resets the shared record counter before building the contact; the start time is
                // stamped just before the build call.
                _intActualRecordNr = 0;
                LogWriter.Write(strAdifRecord, LogWriter.Level.Info);

                strAdifRecord = strAdifRecord.Replace("<APP_QRZLOGGER_LOGID", "");
                strAdifRecord = strAdifRecord.Replace("\r\n", "\n");

                string strAdifTain = string.Empty;

                if (strAdifRecord.Contains("\n"))
                {
                    // The parsed text starts five characters past the first newline; a record too
                    // short for that throws and lands in the outer catch.
                    strAdifTain = strAdifRecord.Substring(strAdifRecord.IndexOf("\n", StringComparison.Ordinal) + 5);
                }
                else
                {
                    strAdifTain = strAdifRecord.Substring(strAdifRecord.IndexOf("<EOR>", StringComparison.Ordinal));
                }

                var qsoContact = new QSO();
                try
                {
                    _dtmExecutionStart = DateTime.UtcNow;
                    qsoContact = await CreateQSOFromAdifRecord(strAdifTain, eCheck, isDraftLog);
                }
                catch (Exception ex)
                {
                    LogWriter.Write("Error in adding record to DB: " + strAdifTain, LogWriter.Level.Error, ex);
                    // A failed build still returns the fresh QSO, now flagged, and award parsing
                    // below still runs on it.
                    qsoContact.HasErrors = true;
                }

                // Only Dxcc and WpxLive trigger award parsing, differing just in the boolean
                // passed; None and any other value skip it.
                switch (SearchEnum)
                {
                    case AwardSearchEnum.Dxcc:
                        await AWARDS.AwardParser.ParseQsoAsync(qsoContact, false, null, null);
                        break;

                    case AwardSearchEnum.WpxLive:
                        await AWARDS.AwardParser.ParseQsoAsync(qsoContact, true, null, null);
                        break;
                }

                return qsoContact;
            }
            catch (Exception ex)
            {
                LogWriter.Write("Error in parsing ADIF Record", ex);
                return new QSO {HasErrors = true};
            }
        }
    }
}
