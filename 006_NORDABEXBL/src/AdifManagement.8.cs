/*
 * Builds one ADIF-style text record for a single QSO by appending tagged fields to a StringBuilder
 * that the caller supplies and owns. The fields are written in a fixed order. Standard contact and
 * station fields come first. Confirmation blocks for QSL, LoTW, paper, eQSL, QRZ.com, Foursquare
 * and Club Log follow, each only when that confirmation exists. Association and award-reference
 * fields come next, and the internal serialized structures are added last, only for non-temporary
 * QSOs. Every field goes through the AdifString, AdifInt, AdifDecimal, AdifBool, AdifFrequency,
 * AdifDictionary, AdifObject and AdifCustomString helpers, all of which get the same fields list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL
{
    public partial class AdifManagement
    {
        #region Private methods

        /// <summary>
        /// Appends every field of one QSO to stringBuilder and ends the record with
        /// CustomFields.Log4OmRelatedGroup plus a newline. The method never clears the builder, so
        /// several QSOs can be appended to it in turn. The fields list is handed unchanged to each
        /// helper call. When tempQso is true, the trailing block of association dictionaries,
        /// satellite and contest objects and serialized lists is left out, so the record holds only
        /// the flat fields.
        /// </summary>
        private void FormatQsoToAdifString(bool tempQso, StringBuilder stringBuilder, QSO contact, List<string> fields)
        {
            #region Main Grid Contact Fields

            // Most string fields pass string.Empty as the fourth argument. A few fields, such as
            // A_INDEX and FORCE_INIT, pass a Resources text in that position instead.
            stringBuilder.Append(AdifString("CALL", contact.Callsign, fields, string.Empty));

            stringBuilder.Append(AdifString("BAND", contact.Band, fields, string.Empty));

            // The internal mode is converted once through the program-wide mode conversion table.
            // The resulting object supplies MODE here and SUBMODE further down, so both tags come
            // from the same converted value.
            BE.Mode mode = ProgramStorage.TheModeConversions.InternalToV3(contact.Mode);
            stringBuilder.Append(AdifString("MODE", mode.RadioModeName, fields, string.Empty));

            // QSO_DATE and TIME_ON come from the same QsoDate value with two different format
            // strings. The start date and the start time therefore always describe the same
            // instant.
            stringBuilder.Append(AdifString("QSO_DATE", contact.QsoDate.ToString(GetDateFormat()), fields, string.Empty));
            stringBuilder.Append(AdifString("TIME_ON", contact.QsoDate.ToString(GetTimeFormat()), fields, string.Empty));


            // Occurrences of both ContactHeader.Cr and ContactHeader.Cr2 in the address are
            // replaced by the two-character "¤¤" marker. The address is therefore written without
            // those separators.
            stringBuilder.Append(AdifString("ADDRESS",
                contact.Address.Replace(ContactHeader.Cr, "¤¤").Replace(ContactHeader.Cr2, "¤¤"), fields, string.Empty));
            // AGE, CQZ, ITUZ and the MY_ zone fields pass 0 as the last argument, the value that
            // goes with an unset integer field.
            stringBuilder.Append(AdifInt("AGE", contact.Age, fields, 0));

            // AIndex is formatted with the invariant culture, so the text does not depend on the
            // machine's regional number settings.
            stringBuilder.Append(AdifString("A_INDEX", contact.AIndex.ToString(CultureInfo.InvariantCulture), fields,
                Resources.A_range_from_0_to_100___Western_US_lists_as_range));

            // Antenna azimuth and elevation pass -1 rather than 0 as their last argument. This is
            // because 0 is a valid angle for both.
            stringBuilder.Append(AdifDecimal("ANT_AZ", contact.AntAz, fields, -1));
            stringBuilder.Append(AdifDecimal("ANT_EL", contact.AntEl, fields, -1));

            stringBuilder.Append(AdifString("ANT_PATH", contact.AntPath, fields, string.Empty));

            stringBuilder.Append(AdifString("ARRL_SECT", contact.ArrlSect, fields, string.Empty));
            stringBuilder.Append(AdifString("CHECK", contact.ArrlCheck, fields, string.Empty));
            stringBuilder.Append(AdifString("CLASS", contact.Class, fields, string.Empty));
            stringBuilder.Append(AdifString("STATE", contact.State, fields, string.Empty));
            // BAND_RX is written only when the receive band differs from the transmit band. A
            // single-band QSO therefore carries only BAND.
            if (contact.Band != contact.BandRx)
            {
                stringBuilder.Append(AdifString("BAND_RX", contact.BandRx, fields, string.Empty));
            }

            stringBuilder.Append(AdifString("COMMENT", contact.Comment, fields, string.Empty));
            // Continent, country name, zones and DXCC for the worked station are all read from
            // QsoCountry. The matching MY_ fields are read from StationCountry.
            stringBuilder.Append(AdifString("CONT", contact.QsoCountry.Continent, fields, string.Empty));
            stringBuilder.Append(AdifString("CONTACTED_OP", contact.ContactedOp, fields, string.Empty));
            stringBuilder.Append(AdifString("CONTEST_ID", contact.ContestId, fields, string.Empty));

            stringBuilder.Append(AdifString(CustomFields.CountryName, contact.QsoCountry.CountryName,
                fields, string.Empty));

            stringBuilder.Append(AdifString("CNTY", contact.Cnty, fields, string.Empty));
            stringBuilder.Append(AdifInt("CQZ", contact.QsoCountry.CqZone, fields, 0));
            stringBuilder.Append(AdifDecimal("DISTANCE", contact.Distance, fields, 0.0M));
            // A DXCC value of 999 is turned into 0 before the call. For example, a QsoCountry with
            // Dxcc 999 is sent as 0, which equals the passed default, while Dxcc 230 is passed
            // through as 230.
            stringBuilder.Append(AdifInt("DXCC", contact.QsoCountry.Dxcc == 999 ? 0 : contact.QsoCountry.Dxcc,
                fields, 0));
            stringBuilder.Append(AdifString("EQ_CALL", contact.EqCall, fields, string.Empty));
            stringBuilder.Append(AdifString("EMAIL", contact.EMail, fields, string.Empty));


            // Each confirmation block first checks the indexer result for null, and the dates and
            // statuses are read only when an entry exists. A QSO with no QSL confirmation
            // therefore skips all four QSL tags.
            if (contact.QsoConfirmations[ConfirmationTypeEnum.QSL, false] != null)
            {
                stringBuilder.Append(AdifString("QSLRDATE",
                    contact.QsoConfirmations[ConfirmationTypeEnum.QSL, false].ReceivedDateString, fields, string.Empty));
                stringBuilder.Append(AdifString("QSLSDATE",
                    contact.QsoConfirmations[ConfirmationTypeEnum.QSL, false].SentDateString, fields, string.Empty));
                stringBuilder.Append(AdifString("QSL_RCVD",
                    contact.QsoConfirmations[ConfirmationTypeEnum.QSL, false].ReceivedString, fields, string.Empty));
                stringBuilder.Append(AdifString("QSL_SENT",
                    contact.QsoConfirmations[ConfirmationTypeEnum.QSL, false].SentString, fields, string.Empty));
            }

            // FREQ is always passed to AdifFrequency. FREQ_RX is added only when a receive
            // frequency is set and differs from FREQ. For example, Freq 14.074 with FreqRx 14.076
            // writes both tags. FreqRx 0, or FreqRx equal to Freq, writes only FREQ.
            stringBuilder.Append(AdifFrequency("FREQ", contact.Freq, fields));
            if (contact.FreqRx != 0.0M && contact.FreqRx != contact.Freq)
            {
                stringBuilder.Append(AdifFrequency("FREQ_RX", contact.FreqRx, fields));
            }

            stringBuilder.Append(AdifString("GRIDSQUARE", contact.Gridsquare, fields, string.Empty));
            stringBuilder.Append(AdifInt("ITUZ", contact.QsoCountry.ItuZone, fields, 0));

            // The LoTW block uses the same pattern as the QSL block, reading received and sent
            // dates and statuses from the LOTW entry only when that entry exists.
            if (contact.QsoConfirmations[ConfirmationTypeEnum.LOTW, false] != null)
            {
                stringBuilder.Append(AdifString("LOTW_QSLRDATE",
                    contact.QsoConfirmations[ConfirmationTypeEnum.LOTW, false].ReceivedDateString,
                    fields, string.Empty));

                stringBuilder.Append(AdifString("LOTW_QSLSDATE",
                    contact.QsoConfirmations[ConfirmationTypeEnum.LOTW, false].SentDateString, fields, string.Empty));

                stringBuilder.Append(AdifString("LOTW_QSL_RCVD",
                    contact.QsoConfirmations[ConfirmationTypeEnum.LOTW, false].ReceivedString, fields, string.Empty));

                stringBuilder.Append(AdifString("LOTW_QSL_SENT",
                    contact.QsoConfirmations[ConfirmationTypeEnum.LOTW, false].SentString, fields, string.Empty));
            }


            // SUBMODE reuses the mode object converted at the top of the method instead of
            // converting contact.Mode again.
            stringBuilder.Append(AdifString("SUBMODE", mode.SubMode, fields, string.Empty));

            stringBuilder.Append(AdifString("MY_CITY", contact.MyCity, fields, string.Empty));
            stringBuilder.Append(AdifString("MY_CNTY", contact.MyCnty, fields, string.Empty));
            stringBuilder.Append(AdifString("MY_COUNTRY", contact.StationCountry.CountryName, fields, string.Empty));
            stringBuilder.Append(AdifInt("MY_CQ_ZONE", contact.StationCountry.CqZone, fields, 0));
            stringBuilder.Append(AdifInt("MY_DXCC", contact.StationCountry.Dxcc == 999 ? 0 : contact.StationCountry.Dxcc,
                fields, 0));

            stringBuilder.Append(AdifString("MY_GRIDSQUARE", contact.MyGridSquare, fields, string.Empty));
            stringBuilder.Append(AdifInt("MY_ITU_ZONE", contact.StationCountry.ItuZone, fields, 0));
            stringBuilder.Append(AdifString("MY_NAME", contact.MyName, fields, string.Empty));
            stringBuilder.Append(AdifString("MY_POSTAL_CODE", contact.MyPostalCode, fields, string.Empty));
            stringBuilder.Append(AdifString("MY_RIG", contact.MyRig, fields, string.Empty));
            stringBuilder.Append(AdifString("MY_SIG", contact.MySig, fields, string.Empty));
            stringBuilder.Append(AdifString("MY_SIG_INFO", contact.MySigInfo, fields, string.Empty));
            stringBuilder.Append(AdifString("MY_STATE", contact.MyState, fields, string.Empty));
            stringBuilder.Append(AdifString("MY_STREET", contact.MyStreet, fields, string.Empty));
            stringBuilder.Append(AdifString("NAME", contact.Name, fields, string.Empty));

            // MyAssociations is a keyed lookup. Each of these three tags is appended only when its
            // key is present, so missing keys add nothing to the record.
            if (contact.MyAssociations.TryGetValue("IOTA", out string iota))
            {
                stringBuilder.Append(AdifString("MY_IOTA", iota, fields, string.Empty));
            }

            if (contact.MyAssociations.TryGetValue(CustomFields.MYNAME, out string myname))
            {
                stringBuilder.Append(AdifString(CustomFields.MyName, myname, fields, string.Empty));
            }

            if (contact.MyAssociations.TryGetValue(CustomFields.ASSOCIATION, out string myAssociation))
            {
                stringBuilder.Append(AdifString(CustomFields.MyAssociation, myAssociation, fields, string.Empty));
            }

            stringBuilder.Append(AdifString("OPERATOR", contact.Operator, fields, string.Empty));
            stringBuilder.Append(AdifString("OWNER_CALLSIGN", contact.OwnerCallsign, fields, string.Empty));
            stringBuilder.Append(AdifString("STATION_CALLSIGN", contact.StationCallsign, fields, string.Empty));
            // These two tags carry application constants rather than contact data, so they are the
            // same in every record this method produces.
            stringBuilder.Append(AdifString("APP_LOG4OM2", Constants.Log4OM2ApplicationName, fields, string.Empty));

            stringBuilder.Append(AdifString("PROGRAMVERSION", Constants.Log4OM2ProgramVersion, fields, string.Empty));
            stringBuilder.Append(AdifString("QSLMSG", contact.QslMsg, fields, string.Empty));

            // The paper QSL block reads six values from the PAPER confirmation entry, including
            // the received-via and sent-via strings. The whole block is skipped when there is no
            // PAPER entry.
            if (contact.QsoConfirmations[ConfirmationTypeEnum.PAPER, false] != null)
            {
                stringBuilder.Append(AdifString("RQSL_DATE",
                    contact.QsoConfirmations[ConfirmationTypeEnum.PAPER, false].ReceivedDateString, fields, string.Empty));
                stringBuilder.Append(AdifString("SQSL_DATE",
                    contact.QsoConfirmations[ConfirmationTypeEnum.PAPER, false].SentDateString, fields, string.Empty));
                stringBuilder.Append(AdifString("RQSL_VIA",
                    contact.QsoConfirmations[ConfirmationTypeEnum.PAPER, false].ReceivedString, fields, string.Empty));
                stringBuilder.Append(AdifString("rQSL_Via Direction",
                    contact.QsoConfirmations[ConfirmationTypeEnum.PAPER, false].RcvdViaString,
                    fields, string.Empty));
                stringBuilder.Append(AdifString("SQSL_RCVD",
                    contact.QsoConfirmations[ConfirmationTypeEnum.PAPER, false].SentString, fields, string.Empty));
                stringBuilder.Append(AdifString("SQSL_SENT",
                    contact.QsoConfirmations[ConfirmationTypeEnum.PAPER, false].SentViaString, fields, string.Empty));
            }


            stringBuilder.Append(AdifString("QSL_VIA", contact.QslVia, fields, string.Empty));
            // Boolean fields such as QSO_COMPLETE, SWL and QSO_RANDOM go through AdifBool, which
            // takes no fourth argument.
            stringBuilder.Append(AdifBool("QSO_COMPLETE", contact.QsoComplete, fields));
            // QsoEndDate is nullable. With no end date, the ?. operator hands null to AdifString
            // for TIME_OFF, and likewise for QSO_DATE_OFF below. With an end date, the same time
            // and date formats as TIME_ON and QSO_DATE are used.
            stringBuilder.Append(AdifString("TIME_OFF", contact.QsoEndDate?.ToString(GetTimeFormat()), fields, string.Empty));

            stringBuilder.Append(AdifString("QTH", contact.QTH, fields, string.Empty));
            stringBuilder.Append(AdifString("RST_RCVD", contact.RstRcvd, fields, string.Empty));
            stringBuilder.Append(AdifString("RST_SENT", contact.RstSent, fields, string.Empty));
            // Power, serial-number, K-index and meteor-scatter counts go through AdifDecimal with
            // 0 as the last argument.
            stringBuilder.Append(AdifDecimal("RX_PWR", contact.RxPwr, fields, 0));
            stringBuilder.Append(AdifString("SAT_MODE", contact.SatMode, fields, string.Empty));
            stringBuilder.Append(AdifString("SAT_NAME", contact.SatName, fields, string.Empty));
            stringBuilder.Append(AdifString("SIG", contact.Sig, fields, string.Empty));
            stringBuilder.Append(AdifString("SIG_INFO", contact.SigInfo, fields, string.Empty));
            stringBuilder.Append(AdifDecimal("SRX", contact.SRx, fields, 0));
            stringBuilder.Append(AdifString("SRX_STRING", contact.SRxString, fields, string.Empty));
            stringBuilder.Append(AdifDecimal("STX", contact.STx, fields, 0));
            stringBuilder.Append(AdifString("STX_STRING", contact.STxString, fields, string.Empty));
            stringBuilder.Append(AdifBool("SWL", contact.SWL, fields));
            stringBuilder.Append(AdifString("QSO_DATE_OFF", contact.QsoEndDate?.ToString(GetDateFormat()), fields, string.Empty));

            stringBuilder.Append(AdifDecimal("TX_PWR", contact.TxPwr, fields, 0));
            stringBuilder.Append(AdifString("EQ_CALL", contact.EqCall, fields, string.Empty));
            stringBuilder.Append(AdifString("FORCE_INIT", contact.ForceInit.ToString(), fields, Resources.Flags_if_this_QSO_is_for_first_time));

            stringBuilder.Append(AdifDecimal("K_INDEX", contact.KIndex, fields, 0));

            // Latitude and longitude are written from the string forms that the Coordinates
            // objects already produce. Nothing is reformatted here.
            stringBuilder.Append(AdifString("LAT", contact.Coordinates.LatString, fields, string.Empty));
            stringBuilder.Append(AdifString("LON", contact.Coordinates.LngString, fields, string.Empty));

            stringBuilder.Append(AdifDecimal("MAX_BURSTS", contact.MaxBursts, fields, 0));
            stringBuilder.Append(AdifString("MS_SHOWER", contact.MsShower, fields, string.Empty));
            stringBuilder.Append(AdifString("MY_LAT", contact.MyCoordinates.LatString, fields, string.Empty));
            stringBuilder.Append(AdifString("MY_LON", contact.MyCoordinates.LngString, fields, string.Empty));

            stringBuilder.Append(AdifString("MY_ANTENNA", contact.Antenna, fields, string.Empty));
            stringBuilder.Append(AdifString("NOTES", contact.Notes, fields, string.Empty));
            stringBuilder.Append(AdifDecimal("NR_BURSTS", contact.NrBursts, fields, 0));
            stringBuilder.Append(AdifDecimal("NR_PINGS", contact.NrPings, fields, 0));
            stringBuilder.Append(AdifString("PFX", contact.Pfx, fields, string.Empty));
            stringBuilder.Append(AdifString("PRECEDENCE", contact.Precedence, fields, string.Empty));
            stringBuilder.Append(AdifString("PROP_MODE", contact.PropMode, fields, string.Empty));

            stringBuilder.Append(AdifBool("QSO_RANDOM", contact.QsoRandom, fields));
            // Sfi is formatted with the invariant culture for the same reason as A_INDEX.
            stringBuilder.Append(AdifString("SFI", contact.Sfi.ToString(CultureInfo.InvariantCulture),
                fields, string.Empty));

            // Upload-service blocks are written only when the confirmation exists and its Sent
            // status is SentStatusEnum.Send. Both conditions are joined with &&, so Sent is never
            // read from a null entry. Any other status leaves the service's date and status tags
            // out.
            if (contact.QsoConfirmations[ConfirmationTypeEnum.EQSL, false] != null &&
                contact.QsoConfirmations[ConfirmationTypeEnum.EQSL, false].Sent == SentStatusEnum.Send)
            {
                stringBuilder.Append(AdifString("EQSL_SENT_DATE",
                    contact.QsoConfirmations[ConfirmationTypeEnum.EQSL, false].SentDateString, fields, string.Empty));
                stringBuilder.Append(AdifString("EQSL_SENT_STATUS",
                    contact.QsoConfirmations[ConfirmationTypeEnum.EQSL, false].UploadStatusString, fields, string.Empty));
            }

            // This block reads the QRZCOM confirmation entry and appends its sent date and upload
            // status under the tag names given in the calls.
            if (contact.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, false] != null &&
                contact.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, false].Sent == SentStatusEnum.Send)
            {
                stringBuilder.Append(AdifString("LOTW_SENT_DATE",
                    contact.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, false].SentDateString, fields, string.Empty));
                stringBuilder.Append(AdifString("LOTW_SENT_STATUS",
                    contact.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, false].UploadStatusString, fields, string.Empty));
            }

            if (contact.QsoConfirmations[ConfirmationTypeEnum.FOURSQUARE, false] != null &&
                contact.QsoConfirmations[ConfirmationTypeEnum.FOURSQUARE, false].Sent == SentStatusEnum.Send)
            {
                stringBuilder.Append(AdifString("FOURSQUARE_SENT_DATE",
                    contact.QsoConfirmations[ConfirmationTypeEnum.FOURSQUARE, false].SentDateString,
                    fields, string.Empty));
                stringBuilder.Append(AdifString("FOURSQUARE_SENT_STATUS",
                    contact.QsoConfirmations[ConfirmationTypeEnum.FOURSQUARE, false].UploadStatusString,
                    fields, string.Empty));
            }

            if (contact.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, false] != null &&
                contact.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, false].Sent == SentStatusEnum.Send)
            {
                stringBuilder.Append(AdifString("CLUBLOG_SENT_DATE",
                    contact.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, false].SentDateString, fields, string.Empty));
                stringBuilder.Append(AdifString("CLUBLOG_SENT_STATUS",
                    contact.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, false].UploadStatusString,
                    fields, string.Empty));
            }


            // Contact-side associations use the same keyed lookup as MyAssociations, and each tag
            // is appended only when its key is present.
            if (contact.ContactAssociations.TryGetValue("IOTA", out string iotaContact))
            {
                stringBuilder.Append(AdifString("IOTA", iotaContact, fields, string.Empty));
            }

            if (contact.ContactAssociations.TryGetValue(CustomFields.CALLSIGN, out string Callsign))
            {
                stringBuilder.Append(AdifString(CustomFields.Callsign, Callsign, fields, string.Empty));
            }

            if (contact.ContactAssociations.TryGetValue(CustomFields.QYSN, out string Qysn))
            {
                stringBuilder.Append(AdifString(CustomFields.Qsln, Qysn, fields, string.Empty));
            }


            if (contact.ContactAssociations.TryGetValue(CustomFields.IOTA, out string iota2))
            {
                stringBuilder.Append(AdifString(CustomFields.Iota2, iota2, fields, string.Empty));
            }

            if (contact.ContactAssociations.TryGetValue(CustomFields.MYNAME, out string Name))
            {
                stringBuilder.Append(AdifString(CustomFields.Name, Name, fields, string.Empty));
            }

            if (contact.ContactAssociations.TryGetValue(CustomFields.ASSOCIATION, out string association))
            {
                stringBuilder.Append(AdifString(CustomFields.Association, association, fields, string.Empty));
            }


            // SOTA values are collected from every contact reference whose award code is
            // SummitsOnTheAir. Only the Granted strings that also appear in AdifFieldsSota are
            // kept, and they are added through AddUnique.
            List<string> gridList = new List<string>();
            foreach (QsoReference item in contact.ContactReferenceList.Where(p =>
                p.AwardCode == ReferenceTypeEnum.SummitsOnTheAir))
            {
                foreach (string grid in item.Granted)
                {
                    if (AdifFieldsSota.Contains(grid))
                    {
                        gridList.AddUnique(grid);
                    }
                }
            }

            // The SOTA tag is written only when at least one granted string passed the filter. The
            // list is passed to FwStrings.ListToString with a comma separator.
            if (gridList.Count > 0)
            {
                stringBuilder.Append(AdifString(CustomFields.Sota, FwStrings.ListToString(gridList, ","), fields, string.Empty));
            }

            // For MOTA, HEMA and WWFF, only the first reference in the list is written, even if
            // the list holds more. MOTA also writes the sub-group of that same first reference.
            // The station's own references get a "MY_" prefix on the custom field name.
            if (contact.MyReferenceList[ReferenceTypeEnum.MOTA].Count > 0)
            {
                stringBuilder.Append(AdifString("MY_" + CustomFields.Mota, contact.MyReferenceList[ReferenceTypeEnum.MOTA].First().ReferenceCode, fields, string.Empty));
                stringBuilder.Append(AdifString("MY_" + CustomFields.MotaGroupA, contact.MyReferenceList[ReferenceTypeEnum.MOTA].First().ReferenceSubGroup, fields, string.Empty));
            }


            if (contact.MyReferenceList[ReferenceTypeEnum.HEMA].Count > 0)
            {
                stringBuilder.Append(AdifString("MY_" + CustomFields.HEMA, contact.MyReferenceList[ReferenceTypeEnum.HEMA].First().ReferenceCode, fields, string.Empty));

            }

            if (contact.MyReferenceList[ReferenceTypeEnum.WWFF].Count > 0)
            {
                stringBuilder.Append(AdifString("MY_" + CustomFields.Wwff, contact.MyReferenceList[ReferenceTypeEnum.WWFF].First().ReferenceCode, fields, string.Empty));

            }

            // All SIOTA-and-WWFF references are joined into one comma-separated value. The first
            // code is taken as is and each later one is prefixed with a comma. For example, codes
            // "A" and "B" give "A,B". This check assumes ReferenceCode is non-empty, since an
            // empty first code would cause the next code to be added without a comma.
            if (contact.MyReferenceList[ReferenceTypeEnum.SIOTAandWWFF].Count > 0)
            {
                string ssWwff = string.Empty;
                foreach (QsoReference qsoReference in contact.MyReferenceList[ReferenceTypeEnum.SIOTAandWWFF])
                {
                    ssWwff += string.IsNullOrEmpty(ssWwff) ? qsoReference.ReferenceCode : "," + qsoReference.ReferenceCode;
                }

                stringBuilder.Append(AdifString("MY_" + CustomFields.SiotaWwff, ssWwff, fields, string.Empty));
            }


            // The contact-side reference fields repeat the station-side logic above but use the
            // custom field names without the "MY_" prefix.
            if (contact.ContactReferenceList[ReferenceTypeEnum.MOTA].Count > 0)
            {
                stringBuilder.Append(AdifString(CustomFields.Mota, contact.ContactReferenceList[ReferenceTypeEnum.MOTA].First().ReferenceCode, fields, string.Empty));
                stringBuilder.Append(AdifString(CustomFields.MotaGroupA, contact.ContactReferenceList[ReferenceTypeEnum.MOTA].First().ReferenceSubGroup, fields, string.Empty));
            }


            if (contact.ContactReferenceList[ReferenceTypeEnum.HEMA].Count > 0)
            {
                stringBuilder.Append(AdifString(CustomFields.HEMA, contact.ContactReferenceList[ReferenceTypeEnum.HEMA].First().ReferenceCode, fields, string.Empty));

            }

            if (contact.ContactReferenceList[ReferenceTypeEnum.WWFF].Count > 0)
            {
                stringBuilder.Append(AdifString(CustomFields.Wwff, contact.ContactReferenceList[ReferenceTypeEnum.WWFF].First().ReferenceCode, fields, string.Empty));

            }

            // The contact-side SIOTA-and-WWFF codes are joined with the same comma rule as the
            // station-side list.
            if (contact.ContactReferenceList[ReferenceTypeEnum.SIOTAandWWFF].Count > 0)
            {
                string ssWwff = string.Empty;
                foreach (QsoReference qsoReference in contact.ContactReferenceList[ReferenceTypeEnum.SIOTAandWWFF])
                {
                    ssWwff += string.IsNullOrEmpty(ssWwff) ? qsoReference.ReferenceCode : "," + qsoReference.ReferenceCode;
                }

                stringBuilder.Append(AdifString(CustomFields.SiotaWwff, ssWwff, fields, string.Empty));
            }



            // Temporary QSOs skip this block. Otherwise, both association dictionaries, the
            // satellite and contest objects, and the ToString forms of the confirmations and both
            // reference lists are appended under custom field names.
            if (!tempQso)
            {
                stringBuilder.Append(AdifDictionary(CustomFields.ContactAssociations, contact.ContactAssociations, fields));
                stringBuilder.Append(AdifDictionary(CustomFields.MyAssociations, contact.MyAssociations, fields));


                stringBuilder.Append(AdifObject(CustomFields.SatelliteQso, contact.SatelliteQso, fields));
                stringBuilder.Append(AdifObject(CustomFields.Contest, contact.Contest, fields));

                stringBuilder.Append(AdifCustomString(CustomFields.QsoConfirmations, contact.QsoConfirmations.ToString(), fields));
                stringBuilder.Append(AdifCustomString(CustomFields.ContactReferencesList, contact.ContactReferenceList.ToString(), fields));
                stringBuilder.Append(AdifCustomString(CustomFields.MyReferencesList, contact.MyReferenceList.ToString(), fields));
            }


            // AppendLine writes the group marker followed by a newline. This closes the record, so
            // a later call on the same builder starts on a new line.
            stringBuilder.AppendLine(CustomFields.Log4OmRelatedGroup);


            #endregion
        }

        #endregion
    }
}
