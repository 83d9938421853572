/*
 * Builds the ADIF field names offered for callbook lookups and collects the award grant codes that
 * go into ADIF output. AvailableAdifFields returns a new list on each call. Its integratedMode
 * flag only controls whether seven extra names are appended at the end. InicAvailableGrants
 * replaces the shared _availableGrants list using the awards in ProgramStorage.AwardsList. Both
 * methods log exceptions to file instead of throwing them.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
// using NORDABEX.Framework.DataAccessLayer; (namespace declared nowhere)
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NORDABEX.BL
{
    public partial class AdifManagement
    {
        #region Public Methods

        /// <summary>
        /// Returns the available Callbook fields for an ADIF record
        /// </summary>
        /// <param name="integratedMode">if set to <c>true</c> an abbreviated list is returned</param>
        public List<string> AvailableAdifFields(bool integratedMode = false)
        {
            try
            {
                // A fresh list is made per call, so a caller can add to or remove from the result
                // without affecting later calls.
                List<string> List = new List<string>();

                // Names are appended in a fixed order and callers receive them in that order. Add
                // keeps every call's entry, so a name added more than once, such as
                // STATION_CALLSIGN, appears more than once in the result.
                List.Add("CALL");
                List.Add("BAND");
                List.Add("QSO_DATE");
                List.Add("OPERATOR");
                List.Add("MODE");
                List.Add("APP_TQSL_STATION");
                List.Add("STATION_CALLSIGN");
                List.Add("TIME_ON");
                List.Add("RST_RCVD");
                List.Add("STATION_CALLSIGN");
                List.Add("APP_TQSL_STATION");
                List.Add("SRX");
                List.Add("STX");
                List.Add("STATION_CALLSIGN");
                List.Add("APP_TQSL_STATION");
                List.Add("COUNTRY");
                List.Add("DXCC");
                List.Add("PFX");
                List.Add("CQZ");
                List.Add("ITUZ");
                List.Add("CONT");
                List.Add("MY_LAT");
                List.Add("MY_LON");
                List.Add("MY_GRID");
                List.Add("MY_CITY");
                List.Add("MY_CNTY");
                List.Add("MY_STATE");
                List.Add("MY_ARRL_SECT");
                List.Add("MY_DXCC");
                List.Add("MY_COUNTRY");
                List.Add("MY_ITU_ZONE");
                List.Add("MY_CQ_ZONE");
                List.Add("MY_ANTENNA");
                List.Add("RIG");
                List.Add("TX_PWR");
                List.Add("QSO_RANDOM");
                List.Add("TEN_TEN");
                List.Add("UKSMG");
                List.Add("FREQ");
                List.Add("FREQ_RX");
                List.Add("TIME_OFF");
                List.Add("RST_SENT");
                List.Add("ALTITUDE");
                List.Add("LAT");
                List.Add("LON");
                List.Add("GRIDSQUARE");
                List.Add("CITY");
                List.Add("EMAIL");
                List.Add("CNTY");
                List.Add("STATE");
                List.Add("ARRL_SECT");
                List.Add("ANT_AZ");
                List.Add("ANT_EL");
                List.Add("IOTA");
                List.Add("NOTES");
                List.Add("QTH");
                List.Add("NAME");
                List.Add("QSL_SENT");
                List.Add("QSL_SENT_VIA");
                List.Add("LOTW_QSL_SENT");
                List.Add("LOTW_QSL_RCVD");
                List.Add("LOTW_QSLSDATE");
                List.Add("LOTW_QSLRDATE");
                List.Add("LOTW_VER");
                List.Add("APP_TQSL_STATION_CALLSIGN");
                List.Add("APP_TQSL_STATION_LOCATION");
                List.Add("APP_TQSL_QSO_MODIFIED");
                List.Add("EQSL_QSL_SENT");
                List.Add("EQSL_QSLSDATE");
                List.Add("EQSL_QSL_RCVD");
                List.Add("EQSL_QSLRDATE");
                List.Add("EQSL_AG");
                List.Add("RIG");
                List.Add("LAST_UPDATE");
                List.Add("QSO_DATE_OFF");
                List.Add("QSO_COMPLETE");
                List.Add("LOTW_QSLSDATE");
                List.Add("HRDLOG_HRD_QSO_UPLOAD_DATE");
                List.Add("HRDLOG_HRD_QSO_UPLOAD_STATUS");
                List.Add("LOTW_QSLSDATE");
                List.Add("HRDLOG_QSO_UPLOAD_STATUS");
                List.Add("HRDLOG_QSO_UPLOAD_DATE");
                List.Add("HAMQTH_QSO_UPLOAD_DATE");
                List.Add("HAMQTH_QSO_UPLOAD_STATUS");
                List.Add("EQSL_QSLSDATE");
                List.Add("EQSL_QSL_RCVD");
                List.Add("EQSL_QSLRDATE");
                List.Add("QRZCOM_QSO_UPLOAD_DATE");
                List.Add("QRZCOM_QSO_UPLOAD_STATUS");
                List.Add("CLUBLOG_QSO_UPLOAD_DATE");
                List.Add("CLUBLOG_QSO_UPLOAD_STATUS");
                List.Add("CONTACTED_OP");
                List.Add("DISTANCE");
                List.Add("FISTS");
                List.Add("MY_POSTAL_CODE");
                List.Add("MY_STATE");
                List.Add("MY_STREET");
                List.Add("POTA_REF");
                List.Add("REGION");
                List.Add("SIG");
                List.Add("SIG_INFO");
                List.Add("MY_IOTA");
                List.Add("MY_SIG");
                List.Add("MY_SIG_INFO");
                List.Add("MY_WWFF_REF");
                List.Add("MY_SOTA_REF");
                List.Add("MY_POTA_REF");
                List.Add("SOTA_REF");
                List.Add("VE_PROV");
                List.Add("VUCC_GRIDS");
                List.Add("WWFF_REF");
                List.Add("COUNTRY_INTL");
                List.Add("MY_COUNTRY_INTL");
                List.Add("LAT_FULL");
                List.Add("LON_FULL");
                List.Add("MY_LAT_FULL");
                List.Add("MY_LON_FULL");
                // With the default false, the seven ID, bureau and MY_CONT names are added after
                // the common block. With true, the result stops at MY_LON_FULL.
                if (!integratedMode)
                {
                    List.Add("MY_COUNTRY_ID");
                    List.Add("COUNTRY_ID");
                    List.Add("MY_ENTITY_ID");
                    List.Add("ENTITY_ID");
                    List.Add("MY_BUREAU_CODE");
                    List.Add("BUREAU_CODE");
                    List.Add("MY_CONT");
                }

                // On the normal path the result is never empty, because the common block is added
                // before the integratedMode check.
                return List;
            }
            catch (Exception e)
            {
                // The method name, class name and numeric code identify where the failure was
                // logged.
                LogWriter.Write(e, LogWriter.LogTarget.File, "AvailableAdifFields", "AdifManagement", 2130);

                // Callers get an empty list rather than null or an exception, so they can iterate
                // the result without a null check.
                return new List<string>();
            }
        }

        #endregion

        #region Private Methods
        /// <summary>
        /// Collects the grant codes of the awards that are written to the ADIF output
        /// </summary>
        void InicAvailableGrants()
        {
            try
            {
                // The shared list is replaced rather than cleared, so each call rebuilds it from
                // the current awards, and grants from earlier calls are dropped. If AwardsList
                // cannot be enumerated, the list stays empty.
                _availableGrants = new List<string>();

                foreach (var award in ProgramStorage.AwardsList)
                {
                    // Only awards flagged for ADIF granted output contribute their own grant
                    // codes.
                    if (award.AdifGrantedOutput)
                    {
                        // Each code is trimmed and upper-cased before AddUnique, so " waz " and
                        // "WAZ" both end up as the key "WAZ".
                        foreach (var grant in award.GrantCode)
                            _availableGrants.AddUnique(grant.Trim().ToUpper());
                    }

                    // This runs for every award, whether or not AdifGrantedOutput is set, so
                    // dynamic do-it-yourself configurations always add their grant code. That code
                    // gets the same trim and upper-case treatment.
                    foreach (var ac in award.AwardConfigurations.Where(o => o.DoItYourselfDynamic))
                        _availableGrants.AddUnique(ac.GrantCode.Trim().ToUpper());
                }
            }
            catch (Exception e)
            {
                // An exception part-way through the awards leaves _availableGrants holding only
                // the codes collected before the failure, and the error is only logged.
                LogWriter.Write(e, LogWriter.LogTarget.File, "InicAvailableGrants", "AdifManagement", 2160);
            }
        }

        #endregion
    }
}
