/*
 * Parses a single ADIF record string into a QSO, then optionally runs award parsing on it.
 * InsertEntityFromAdif checks the record's shape, cuts it at the call tag, and hands it to
 * ConvertAdifToQso, which rebuilds the tag and calls the record parser. Failures are logged and
 * reported through the QSO's HasErrors flag rather than thrown. It also resets the qsosLoaded and
 * startTime fields.
 */
namespace NORDABEX.BL;

using System;
using System.Linq;
using System.Threading.Tasks;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BL.AW;

public partial class AdifManagement
{
    public async Task<QSO> InsertEntityFromAdif(string stData, Common.CheckEnum check, bool validate, Common.AwardSearchEnum typeAward)
    {
        try
        {
            Logger.LogWriter.Write("InsertEntityFromAdif", Logger.LogWriter.Level.INF, false, string.Empty, Logger.LogWriter.LogTarget.FILE);
            Logger.LogWriter.Write(stData, Logger.LogWriter.Level.VRB, false, string.Empty, Logger.LogWriter.LogTarget.FILE);

            // The end-of-record check ignores case, so "<eor>" and "<EOR>" both pass.
            if (!stData.ToUpper().Contains("EOR"))
            {
                throw new Exception("[ERROR] El registro debe contener el campo EOR: " + stData);
            }

            // A header tag is rejected, so only a bare record is accepted here.
            if (stData.ToUpper().Contains("<EOH"))
            {
                throw new Exception("[ERROR] El registro no debe contener el campo EOH: " + stData);
            }
            this.qsosLoaded = 0;
            Logger.LogWriter.Write(stData, Logger.LogWriter.Level.DBG, false, string.Empty, Logger.LogWriter.LogTarget.FILE);
            // Replace is case-sensitive, so this changes only the lowercase "<eor>" and "<call:"
            // forms.
            stData = stData.Replace("<eor>", string.Empty);
            stData = stData.Replace("<call:", "<CALL:");

            string stDataEntity = string.Empty;

            if (stData.Contains("<CALL:"))
            {
                // Adding 5 skips "<CALL", so "<CALL:5>EA1AB" leaves ":5>EA1AB", and
                // ConvertAdifToQso puts "<CALL" back in front.
                stDataEntity = stData.Substring(stData.IndexOf("<CALL:", StringComparison.Ordinal) + 5);
            }
            else
            {
                stDataEntity = stData.Substring(stData.IndexOf("<EOH", StringComparison.Ordinal));
            }

            QSO qso = new QSO();
            try
            {
                this.startTime = DateTime.UtcNow;
                qso = await ConvertAdifToQso(stDataEntity, check, validate);
            }
            catch (Exception ex)
            {
                // A failed conversion still returns a QSO marked HasErrors, and that QSO still
                // goes through the award step below.
                Logger.LogWriter.Write("ERROR: ConvertAdifToQso(" + stDataEntity + ") " + ex.Message, Logger.LogWriter.Level.ERR, ex, false, string.Empty, Logger.LogWriter.LogTarget.FILE);
                qso.HasErrors = true;
            }

            // WAS passes false and WAC passes true to the award parser; any other value skips
            // award parsing.
            switch (typeAward)
            {
                case Common.AwardSearchEnum.WAS:
                  await AwardParser.ParseQsoAsync(qso, false);
                  break;

                case Common.AwardSearchEnum.WAC:
                  await AwardParser.ParseQsoAsync(qso, true);
                  break;
            }

            return qso;
        }
        catch (Exception ex)
        {
            // Callers get a fresh QSO with HasErrors set instead of an exception.
            Logger.LogWriter.Write("exInsertEntityFromAdif():", ex, Logger.LogWriter.LogTarget.FILE);
            return new QSO { HasErrors = true };
        }
    }

    /// <summary>
    /// Converts one record whose "&lt;CALL" was cut off by InsertEntityFromAdif (":5&gt;EA1AB ...")
    /// through the record parser; the validation flag has no counterpart there.
    /// </summary>
    private Task<QSO> ConvertAdifToQso(string data, Common.CheckEnum check, bool validate)
    {
        // CancellationToken.None means this conversion cannot be cancelled.
        return ProcessAdifSpecificationAsync("<CALL" + data, check, System.Threading.CancellationToken.None);
    }
}
