/*
 * Turns the text of one ADIF record into a QSO. The text is cut into fields, and ParseRecordField
 * turns each field into a name and value in a dictionary. That dictionary is then mapped onto the
 * QSO's values, references, confirmations, tags and associations, with country, mode, band and
 * zones taken from ProgramStorage lookups and the running configuration when the record leaves
 * them out. States are then normalised by DataEnrichManagement.FixState, and depending on the
 * CheckEnum mode the country data is enriched in place or only compared, each difference announced
 * through RecordWorkedEvent. Every call advances the shared lastQsoDateTimeFromLog to build the
 * QSO id, so ids follow the order in which records are parsed. A field that fails to parse is
 * skipped, while other failures mark the returned QSO with HasErrors.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Station;
using NORDABEX.BL.AW;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace NORDABEX.BL
{
    public partial class AdifManagement
    {
        /// <summary>
        /// Converts the ADIF record (line) in a single worked record
        /// </summary>
        /// <param name="recordText">Text of the particular record</param>
        /// <param name="checkMode">How country data is checked against the lookup sources</param>
        /// <param name="cancellationToken">Token passed to the enrichment lookups</param>
        /// <returns>Fully associated object of worked record</returns>
        private async Task<QSO> AdifToQsoRecordAsync(string recordText, CheckEnum checkMode, CancellationToken cancellationToken)
        {
            // The QSO is created before the try block so the catch can flag it and the method
            // still returns the partly filled object.
            QSO rv = new QSO();
            string sValues = string.Empty;

            try
            {
                // Adding one millisecond to the shared timestamp gives each parsed record a later
                // timestamp than the one before. The id is that timestamp written as digits and
                // parsed as a long, so ids differ only if Constants.DateTimeFormatJustNumbers
                // includes the milliseconds. If the formatted text is not a valid long, long.Parse
                // throws and the whole record ends in the outer catch.
                lastQsoDateTimeFromLog = lastQsoDateTimeFromLog.AddMilliseconds(1);
                rv.QsoId = long.Parse(lastQsoDateTimeFromLog.ToString(Constants.DateTimeFormatJustNumbers));
                rv.Dirty = true;
                // Every imported record starts out dirty with the UPDATE action, before any field
                // is read.
                rv.Action = QsoActionEnum.UPDATE;

                // After trimming, the end marker is appended when missing so the splitting loop
                // below meets a final marker field. The test upper-cases the text first, so the
                // casing of Constants.TextLogEOR decides which spellings already count as
                // terminated.
                recordText = recordText.Trim();
                if (!recordText.Trim().ToUpper().EndsWith(Constants.TextLogEOR))
                {
                    recordText = recordText + Constants.TextLogEOR;
                }

                // Field names returned by ParseRecordField are the keys. Dictionary.Add throws on
                // a repeated name and that throw is caught per field below, so the first
                // occurrence of a field is the one kept.
                Dictionary<string, string> dic = new Dictionary<string, string>();
                string field;

                // Each pass cuts one field off the front of recordText, so the loop ends when the
                // text is used up or when the field holding the end marker is reached.
                while (recordText.Length > 0)
                {
                    // Once the remainder, with every TextMSEOR removed, is nothing but the end
                    // marker, it is taken whole as the last field. Otherwise the field runs from
                    // the first field-start marker up to, but not including, the next one; with
                    // start markers at positions 0 and 12 the field is the first 12 characters.
                    if (recordText.Replace(Constants.TextMSEOR, string.Empty).Trim() != Constants.TextLogEOR)
                    {
                        int iPos = recordText.IndexOf(Constants.TextFieldStart, 0, StringComparison.Ordinal);
                        // This needs another field-start marker after iPos. If none exists,
                        // IndexOf returns -1 and the length goes negative, so Substring throws.
                        // Being outside the per-field try, that exception reaches the outer catch
                        // and the record gets HasErrors.
                        field = recordText.Substring(iPos, recordText.IndexOf(Constants.TextFieldStart, iPos + 1, StringComparison.Ordinal) - iPos);
                    }
                    else
                        field = recordText;

                    // The field's length is removed from the front of the text and the rest is
                    // trimmed, so the next pass begins at the following marker.
                    recordText = recordText.Substring(field.Length).Trim();

                    // Each pass drops the last two characters for as long as the field still ends
                    // with TextMSEOR, so repeated trailing markers are all removed.
                    while (field.EndsWith(Constants.TextMSEOR))
                        field = field.Substring(0, field.Length - 2);

                    // A field containing the end marker stops parsing; that field is not added to
                    // the dictionary, and anything after it in the text is ignored.
                    if (field.Contains(Constants.TextLogEOR))
                        break;

                    try
                    {
                        // A malformed field or a duplicate name throws here and only this field is
                        // lost; the rest of the record keeps parsing.
                        string key = ParseRecordField(field.Trim(), out string value);
                        dic.Add(key, value);

                        LogWriter.Write(Constants.TextFileADIF + field.Trim() + Constants.TextPlus + key + Constants.TextEquals + value, LogWriter.Level.VERBOSE);
                    }
                    catch (Exception ex)
                    {
                        // Parse problems are reported only when the log level is NORMAL or higher;
                        // at lower levels the skipped field is dropped silently. rv.Callsign has
                        // not yet been read from the record at this point, because the mapping
                        // runs after the loop.
                        if (LogWriter.CurrentLogLevel >= LogWriter.Level.NORMAL)
                        {
                            RecordWorkedEvent?.Invoke(AdifManagementPID, Labels.ErrorParsingADIF + rv.Callsign + Constants.TextFieldStart + field + BREAK + ex.Message);
                            LogWriter.Write(Labels.ErrorParsingADIF + rv.Callsign + Constants.TextFieldStart + field, LogWriter.Level.NORMAL, ex);
                        }
                    }
                }

                // Underscores in the callsign become slashes and the text is upper-cased. A record
                // without the call field yields an empty callsign, and that empty value is what
                // the callsign country search below receives.
                rv.Callsign = dic.GetValue(Constants.TextFieldCall, string.Empty).ToUpper().Replace('_', '/');
                // The band is lower-cased; when absent it stays empty, which lets the band plan
                // fill it from the frequency further down.
                rv.Band = dic.GetValue(Constants.TextFieldBand, string.Empty).ToLower();

                //Date Time
                if (dic.ContainsKey(Constants.TextFieldQsoDate))
                    rv.QsoDate = DateTime.SpecifyKind(FwDateTime.StringToDateTime(dic[Constants.TextFieldQsoDate] + dic.GetValue(Constants.TextFieldTimeOn, string.Empty)), DateTimeKind.Utc);

                // An explicit end date is joined with the end time, and with only an end time the
                // start date text is reused with it. Both values are only labelled UTC by
                // DateTime.SpecifyKind, not converted. A record with an end time but no start date
                // throws KeyNotFoundException in the second branch and lands in the outer catch.
                if (dic.ContainsKey(Constants.TextFieldQsoDateOff))
                    rv.QsoEndDate = DateTime.SpecifyKind(FwDateTime.StringToDateTime(dic[Constants.TextFieldQsoDateOff] + dic.GetValue(Constants.TextFieldTimeOff, string.Empty)), DateTimeKind.Utc);
                else if (dic.ContainsKey(Constants.TextFieldTimeOff))
                    rv.QsoEndDate = DateTime.SpecifyKind(FwDateTime.StringToDateTime(dic[Constants.TextFieldQsoDate] + dic.GetValue(Constants.TextFieldTimeOff, string.Empty)), DateTimeKind.Utc);

                // An end earlier than the start, or no end at all, is replaced by the start. A
                // start at 23:50 with only an end time of 00:10 builds the end on the start's day,
                // 23 hours 40 minutes before the start, so the end becomes 23:50.
                if (rv.QsoEndDate < rv.QsoDate || rv.QsoEndDate == null)
                    rv.QsoEndDate = rv.QsoDate;

                // Mode handling runs only when the submode field is present. A record with only
                // the mode field leaves rv.Mode as constructed, so the band plan below may still
                // supply one.
                if (dic.ContainsKey(Constants.TextFieldSubMode))
                {
                    // rv.SubMode takes the mode field's value when that is present and the submode
                    // field's value otherwise, then is upper-cased. V3ToInternal then gets the
                    // submode field's text together with that value, so with no mode field both
                    // arguments are the same text.
                    rv.SubMode = dic.GetValue(Constants.TextFieldSubMode, rv.SubMode);
                    rv.SubMode = dic.GetValue(Constants.TextFieldMode, rv.SubMode);
                    rv.SubMode = rv.SubMode.ToUpper();

                    bool undefinedMode = false;
                    // A blank value falls back to V2ToInternal, which converts from the submode
                    // field's text alone.
                    if (!string.IsNullOrWhiteSpace(rv.SubMode))
                    {
                        rv.Mode = ProgramStorage.TheModeConversions.V3ToInternal(dic[Constants.TextFieldSubMode].ToUpper(), rv.SubMode, out undefinedMode);
                        // When a conversion reports an undefined mode, the event carries the raw
                        // submode text and the value passed alongside it, showing which pair was
                        // not recognised.
                        if (undefinedMode)
                            RecordWorkedEvent?.Invoke(AdifManagementPID, rv.Keys + Constants.TextFieldMode + Constants.TextEquals + dic[Constants.TextFieldSubMode].ToUpper() + Constants.TextFieldStart + rv.SubMode);
                    }
                    else
                    {
                        rv.Mode = ProgramStorage.TheModeConversions.V2ToInternal(new Mode(dic[Constants.TextFieldSubMode].ToUpper()), out undefinedMode);
                        if (undefinedMode)
                            RecordWorkedEvent?.Invoke(AdifManagementPID, rv.Keys + Constants.TextFieldMode + Constants.TextEquals + dic[Constants.TextFieldSubMode].ToUpper() + Constants.TextFieldStart + rv.SubMode);
                    }
                    // If the conversion yields no valid mode, a Mode built directly from the
                    // upper-cased submode text is kept instead.
                    if (!rv.Mode.IsValid)
                        rv.Mode = new Mode(dic[Constants.TextFieldSubMode].ToUpper());
                }

                // The station callsign gets the same underscore-to-slash and upper-case treatment
                // as the contacted call; when it is missing, the upper-cased operator value is
                // used.
                rv.StationCallsign = dic.GetValue(Constants.TextFieldStationCallSign, string.Empty).ToUpper().Replace('_', '/');
                rv.Operator = dic.GetValue(Constants.TextFieldOperator, string.Empty).ToUpper();

                if (string.IsNullOrEmpty(rv.StationCallsign) && !string.IsNullOrEmpty(rv.Operator))
                    rv.StationCallsign = rv.Operator;

                // A numeric DXCC entity in the record picks the country by number. A missing or
                // non-numeric one falls back to a callsign search at the QSO date, which is why
                // the date is parsed before this step.
                if (dic.ContainsKey(Fields.Fields.DXCC) && int.TryParse(dic[Fields.Fields.DXCC], out int iDxcc))
                    rv.QsoCountry = ProgramStorage.TheCountries[iDxcc];
                else
                    rv.QsoCountry = ProgramStorage.TheCountries.SearchCallsign(rv.Callsign, rv.QsoDate, false, false);

                // Country name and continent from the record override the looked-up values only
                // when those fields are present.
                rv.QsoCountry.CountryName = dic.GetValue(Constants.TextFieldCountry, rv.QsoCountry.CountryName);
                rv.QsoCountry.Continent = dic.GetValue(Fields.Fields.CONT, rv.QsoCountry.Continent);

                // GetValue with a null default makes TryParse fail for a missing zone as well as a
                // non-numeric one. Either case leaves the looked-up zone in place and adds a CQZ
                // tag, which later sets the fourth argument of EnrichQsoDataAsync in ENABLED mode.
                if (int.TryParse(dic.GetValue(Fields.Fields.CQZ, null), out int iCqz))
                    rv.QsoCountry.CqZone = iCqz;
                else
                    rv.QsoTag.Add(Fields.Fields.CQZ, Labels.CheckCqz);

                // The same rule applies to the ITU zone. Its tag value is the field name rather
                // than a label, and either tag is enough to set that enrichment argument.
                if (int.TryParse(dic.GetValue(Fields.Fields.ITUZ, null), out int iItuz))
                    rv.QsoCountry.ItuZone = iItuz;
                else
                    rv.QsoTag.Add(Fields.Fields.ITUZ, Fields.Fields.ITUZ);

                //Coordinates
                rv.Coordinates.LatString = dic.GetValue(Fields.Fields.LAT, string.Empty);
                rv.Coordinates.LngString = dic.GetValue(Fields.Fields.LON, string.Empty);

                //GridSquare
                rv.Gridsquare = GridSquare.Format(dic.GetValue(Fields.Fields.GRIDSQUARE, string.Empty));
                // The value under Fields.Gridsquare wins when present; otherwise the already
                // formatted value from Fields.GRIDSQUARE goes through GridSquare.Format a second
                // time.
                rv.Gridsquare = GridSquare.Format(dic.GetValue(Fields.Fields.Gridsquare, rv.Gridsquare));

                rv.State = dic.GetValue(Fields.Fields.STATE, string.Empty);
                rv.Address = dic.GetValue(Fields.Fields.ADDRESS, string.Empty);
                rv.Cnty = dic.GetValue(Fields.Fields.CNTY, string.Empty);

                //Frequency information
                string parseString;
                // ADIF gives FREQ in megahertz and the code multiplies it by 1000, so "14.074"
                // becomes 14074.
                if (dic.ContainsKey(Fields.Fields.FREQ))
                {
                    parseString = dic[Fields.Fields.FREQ];
                    if (parseString.Contains(','))
                        sValues += Constants.TextInCommonSearch;
                    try
                    {
                        // Each Constants.ChrFieldSeparator character is turned into the current
                        // culture's decimal separator, and decimal.Parse also reads with the
                        // current culture.
                        decimal frec = decimal.Parse(parseString.Replace(Constants.ChrFieldSeparator.ToString(), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) * 1000;
                        // A scaled result below 100 and not zero is multiplied by 1000 again;
                        // "0.05" gives 50 after the first step and 50000 after the second. Text
                        // that does not parse sets the frequency to 0, which also keeps the band
                        // from being derived below.
                        if (frec < 100 && frec != 0)
                        {
                            sValues += Fields.Fields.FREQ + Constants.TextEquals + frec.ToString() + Constants.TextInMultiplyBy1k;
                            frec = frec * 1000;
                        }
                        rv.Freq = frec;
                    }
                    catch
                    {
                        rv.Freq = 0;
                    }
                }
                // The receive frequency goes through the same scaling rules, but only the transmit
                // frequency feeds the band plan.
                if (dic.ContainsKey(Fields.Fields.FREQ_RX))
                {
                    parseString = dic[Fields.Fields.FREQ_RX];
                    if (parseString.Contains(','))
                        sValues += Constants.TextInCommonSearch;
                    try
                    {
                        decimal frec = decimal.Parse(parseString.Replace(Constants.ChrFieldSeparator.ToString(), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)) * 1000;
                        if (frec < 100 && frec != 0)
                        {
                            sValues += Fields.Fields.FREQ_RX + Constants.TextEquals + frec.ToString() + Constants.TextInMultiplyBy1k;
                            frec = frec * 1000;
                        }
                        rv.FreqRx = frec;
                    }
                    catch
                    {
                        rv.FreqRx = 0;
                    }
                }

                //If band is not specified take it from the ProgramStorage.RunningConfig.UserBandPlan
                if (string.IsNullOrEmpty(rv.Band) && rv.Freq > 0)
                {
                    // The user band plan chooses a band only when the record has none and the
                    // frequency is positive. The mode the plan returns is taken only if the record
                    // produced no valid mode and the plan gave one.
                    rv.Band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(rv.Freq, out Mode newMode);
                    RecordWorkedEvent?.Invoke(AdifManagementPID, rv.Keys + Constants.TextFieldBand + Constants.TextEquals + rv.Band);

                    if (!rv.Mode.IsValid && newMode != null)
                    {
                        rv.Mode = newMode;
                        RecordWorkedEvent?.Invoke(AdifManagementPID, rv.Keys + Constants.TextFieldMode + Constants.TextEquals + rv.Mode.RadioModeName);
                    }
                }

                //Propagation information
                rv.AIndex = int.TryParse(dic.GetValue(Fields.Fields.A_INDEX, Constants.TextZero), out int index) ? index : 0;
                // Numeric fields fall back to Constants.TextZero when absent, and any text that
                // does not parse as an int gives 0. A 0 therefore stands for a missing value as
                // well as an unreadable one.
                rv.AntAz = int.TryParse(dic.GetValue(Fields.Fields.ANT_AZ, Constants.TextZero), out index) ? index : 0;
                rv.AntEl = int.TryParse(dic.GetValue(Fields.Fields.ANT_EL, Constants.TextZero), out index) ? index : 0;
                rv.AntPath = dic.GetValue(Fields.Fields.ANT_PATH, string.Empty);

                rv.KIndex = int.TryParse(dic.GetValue(Fields.Fields.K_INDEX, Constants.TextZero), out index) ? index : 0;
                rv.MaxBursts = int.TryParse(dic.GetValue(Fields.Fields.MAX_BURSTS, Constants.TextZero), out index) ? index : 0;
                rv.MsShower = dic.GetValue(Fields.Fields.MS_SHOWER, string.Empty);
                rv.NrBursts = int.TryParse(dic.GetValue(Fields.Fields.NR_BURSTS, Constants.TextZero), out index) ? index : 0;
                rv.NrPings = int.TryParse(dic.GetValue(Fields.Fields.NR_PINGS, Constants.TextZero), out index) ? index : 0;
                rv.PropMode = dic.GetValue(Fields.Fields.PROP_MODE, string.Empty);

                // Decimal fields get the same separator swap as the frequency before parsing with
                // the current culture, and a failed parse gives 0.
                rv.Sfi = decimal.TryParse(dic.GetValue(Fields.Fields.SFI, Constants.TextZero).Replace(Constants.ChrFieldSeparator.ToString(), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out decimal iSfi) ? iSfi : 0;

                //Additional tab fields
                rv.Age = int.TryParse(dic.GetValue(Fields.Fields.AGE, Constants.TextZero), out index) ? index : 0;
                rv.ArrlSect = dic.GetValue(Fields.Fields.ARRL_SECT, string.Empty);
                rv.BandRx = dic.GetValue(Fields.Fields.BAND_RX, string.Empty);
                rv.ArrlCheck = dic.GetValue(Fields.Fields.CHECK, string.Empty);
                rv.Class = dic.GetValue(Fields.Fields.CLASS, string.Empty);
                rv.Comment = dic.GetValue(Fields.Fields.COMMENT, string.Empty);
                // An international comment replaces the plain one when both are present.
                rv.Comment = dic.GetValue(Fields.Fields.COMMENT_INTL, rv.Comment);
                rv.ContactedOp = dic.GetValue(Fields.Fields.CONTACTED_OP, string.Empty);
                // Distance is parsed without the separator swap. It stays 0 when missing or
                // unreadable, and a 0 here lets the grid-based calculation at the end fill it.
                rv.Distance = decimal.TryParse(dic.GetValue(Fields.Fields.DISTANCE, Constants.TextZero), out decimal iDist) ? iDist : 0;
                rv.EqCall = dic.GetValue(Fields.Fields.EQ_CALL, string.Empty);
                rv.EMail = dic.GetValue(Fields.Fields.EMAIL, string.Empty);
                rv.ForceInit = int.TryParse(dic.GetValue(Fields.Fields.FORCE_INIT, Constants.TextZero), out index) ? index : 0;
                rv.Name = dic.GetValue(Fields.Fields.NAME, string.Empty);
                rv.Notes = dic.GetValue(Fields.Fields.NOTES, string.Empty);
                rv.OwnerCallsign = dic.GetValue(Fields.Fields.OWNER_CALLSIGN, string.Empty);
                rv.Pfx = dic.GetValue(Fields.Fields.PFX, string.Empty);
                rv.Precedence = dic.GetValue(Fields.Fields.PRECEDENCE, string.Empty);
                rv.ProgramId = dic.GetValue(Fields.Fields.PROGRAMID, string.Empty);
                rv.ProgramVersion = dic.GetValue(Fields.Fields.PROGRAMVERSION, string.Empty);
                rv.QslMsg = dic.GetValue(Fields.Fields.QSLMSG, string.Empty);
                // These two flags are true unless the field equals Values.No exactly, so a missing
                // field counts as true. The SWL flag below is the reverse: it is false unless the
                // field holds something other than Values.No.
                rv.QsoComplete = (dic.GetValue(Fields.Fields.QSO_COMPLETE, Values.Yes) != Values.No);
                rv.QsoRandom = (dic.GetValue(Fields.Fields.QSO_RANDOM, Values.Yes) != Values.No);
                rv.QTH = dic.GetValue(Fields.Fields.QTH, string.Empty);
                rv.RstRcvd = dic.GetValue(Fields.Fields.RST_RCVD, string.Empty);
                rv.RstSent = dic.GetValue(Fields.Fields.RST_SENT, string.Empty);
                rv.RxPwr = decimal.TryParse(dic.GetValue(Fields.Fields.RX_PWR, Constants.TextZero).Replace(Constants.ChrFieldSeparator.ToString(), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out decimal iRxPwr) ? iRxPwr : 0;
                rv.TxPwr = decimal.TryParse(dic.GetValue(Fields.Fields.TX_PWR, Constants.TextZero).Replace(Constants.ChrFieldSeparator.ToString(), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out decimal iTxPwr) ? iTxPwr : 0;
                rv.Sig = dic.GetValue(Fields.Fields.SIG, string.Empty);
                rv.SigInfo = dic.GetValue(Fields.Fields.SIG_INFO, string.Empty);
                rv.SWL = (dic.GetValue(Fields.Fields.SWL, Values.No) != Values.No);

                rv.CallsignUrl = dic.GetValue(Fields.Fields.CALLSIGNURL, string.Empty);
                // Both the callsign URL and the web value are read from the same field.
                rv.Web = dic.GetValue(Fields.Fields.CALLSIGNURL, string.Empty);

                //Parse reference fields
                if (dic.ContainsKey(Fields.Fields.SIG))
                {
                    // The three-argument indexer with true is used here and below for its effect
                    // on the list and returns an entry for the group and reference. The SIG value
                    // serves as both the reference and its group, and index 0 of the SIG group
                    // then receives the SIG_INFO text.
                    rv.ContactReferenceList[Fields.Fields.SIG, dic[Fields.Fields.SIG], true].ReferenceGroup = dic[Fields.Fields.SIG];
                    rv.ContactReferenceList[Fields.Fields.SIG][0].ReferenceSubGroup = dic.GetValue(Fields.Fields.SIG_INFO, string.Empty);
                }

                //Contact
                if (dic.ContainsKey(Fields.Fields.POTA_REF) || dic.ContainsKey(Fields.Fields.SIG_REF))
                {
                    // The POTA reference prefers POTA_REF over SIG_REF, so a SIG_REF alone is also
                    // stored under the POTA group.
                    string myParkRef = dic.GetValue(Fields.Fields.SIG_REF, string.Empty);
                    myParkRef = dic.GetValue(Fields.Fields.POTA_REF, myParkRef);
                    _ = rv.ContactReferenceList[Fields.Fields.POTA, myParkRef, true];
                }
                if (dic.ContainsKey(Fields.Fields.SOTA_REF))
                {
                    // SOTA references are split on commas without trimming, so each piece,
                    // including an empty or space-led one, is passed to the indexer as it stands.
                    foreach (string campRef in dic.GetValue(Fields.Fields.SOTA_REF, string.Empty).Split(','))
                    {
                        _ = rv.ContactReferenceList[Fields.Fields.SOTA, campRef, true];
                    }
                }
                if (dic.ContainsKey(Fields.Fields.GM_FLAGS))
                {
                    // The GM_FLAGS tag is added only once, whichever of the flag or reference
                    // fields reaches this point first.
                    if (!rv.QsoTag.ContainsKey(Fields.Fields.GM_FLAGS))
                        rv.QsoTag.Add(Fields.Fields.GM_FLAGS, Labels.CheckFlags);

                    // The value is split on ';' and each item is expected as two parts joined by
                    // '@'. For "A@B;C", the item "A@B" goes to AwardParser.FindAwardItem as A and
                    // B, while "C" has one part and is skipped. Items with no matching award item
                    // are skipped, and an exception in one item is logged without stopping the
                    // others.
                    foreach (string refItem in dic[Fields.Fields.GM_FLAGS].Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        try
                        {
                            string[] theReference = refItem.Split('@');
                            if (theReference.Length == 2)
                            {
                                AwardItem awardItem = AwardParser.FindAwardItem(theReference[0], theReference[1]);
                                if (awardItem != null)
                                    rv.ContactReferenceList.Add(awardItem.GetReference(true));
                            }

                        }
                        catch (Exception ex)
                        {
                            LogWriter.Write(ex);
                        }
                    }
                }
                if (dic.ContainsKey(Fields.Fields.GM_REF))
                {
                    if (!rv.QsoTag.ContainsKey(Fields.Fields.GM_FLAGS))
                        rv.QsoTag.Add(Fields.Fields.GM_FLAGS, Labels.CheckFlags);

                    // Unlike the item-by-item handling of GM_FLAGS above, the whole reference text
                    // goes to ContactReferenceList.Import.
                    rv.ContactReferenceList.Import(dic[Fields.Fields.GM_REF]);
                }

                //My
                if (dic.ContainsKey(Fields.Fields.MY_SIG_REF))
                {
                    // On the station side the SIG group and reference both come from MY_SIG_REF,
                    // and the subgroup comes from MY_SIG_INTL only when that field is present.
                    rv.MyReferenceList[Fields.Fields.SIG, dic[Fields.Fields.MY_SIG_REF], true].ReferenceGroup = dic[Fields.Fields.MY_SIG_REF];
                    if (dic.ContainsKey(Fields.Fields.MY_SIG_INTL))
                        rv.MyReferenceList[Fields.Fields.SIG][0].ReferenceSubGroup = dic[Fields.Fields.MY_SIG_INTL];
                }
                // As for the contact, MY_POTA_REF is preferred over MY_SIG_REF for the station's
                // POTA reference.
                if (dic.ContainsKey(Fields.Fields.MY_POTA_REF) || dic.ContainsKey(Fields.Fields.MY_SIG_REF))
                {
                    string myParkRef = dic.GetValue(Fields.Fields.MY_SIG_REF, string.Empty);
                    myParkRef = dic.GetValue(Fields.Fields.MY_POTA_REF, myParkRef);
                    _ = rv.MyReferenceList[Fields.Fields.POTA, myParkRef, true];
                }
                if (dic.ContainsKey(Fields.Fields.MY_SOTA_REF))
                {
                    foreach (string campRef in dic.GetValue(Fields.Fields.MY_SOTA_REF, string.Empty).Split(','))
                    {
                        _ = rv.MyReferenceList[Fields.Fields.SOTA, campRef, true];
                    }
                }
                if (dic.ContainsKey(Fields.Fields.MY_POTA_REF) || dic.ContainsKey(Fields.Fields.MY_SIG_REF))
                {
                    string myParkRef = dic.GetValue(Fields.Fields.MY_SIG_REF, string.Empty);
                    myParkRef = dic.GetValue(Fields.Fields.MY_POTA_REF, myParkRef);
                    _ = rv.MyReferenceList[Fields.Fields.POTA, myParkRef, true];
                }
                // The station's flags are imported as one text through MyReferenceList.Import, but
                // they share the GM_FLAGS tag with the contact side.
                if (dic.ContainsKey(Fields.Fields.MY_GM_FLAGS))
                {
                    if (!rv.QsoTag.ContainsKey(Fields.Fields.GM_FLAGS))
                        rv.QsoTag.Add(Fields.Fields.GM_FLAGS, Labels.CheckFlags);

                    rv.MyReferenceList.Import(dic[Fields.Fields.MY_GM_FLAGS]);
                }

                rv.Antenna = dic.GetValue(Fields.Fields.MY_ANTENNA, string.Empty);
                rv.Antenna = dic.GetValue(Fields.Fields.MY_ANTENNA_INTL, rv.Antenna);
                // Antenna precedence, highest first, is ANT_PATH, MY_ANTENNA_INTL, MY_ANTENNA;
                // ANT_PATH is also stored on its own as AntPath above.
                rv.Antenna = dic.GetValue(Fields.Fields.ANT_PATH, rv.Antenna);

                rv.MyCity = dic.GetValue(Fields.Fields.MY_CITY, string.Empty);
                rv.MyCnty = dic.GetValue(Fields.Fields.MY_CNTY, string.Empty);

                // The station country comes from MY_DXCC when numeric. Failing that, it comes from
                // a callsign search on the raw STATION_CALLSIGN text, not the cleaned
                // rv.StationCallsign or its operator fallback. Otherwise it is a clone of the
                // configured station country.
                if (dic.ContainsKey(Fields.Fields.MY_DXCC) && int.TryParse(dic[Fields.Fields.MY_DXCC], out int iMyDxcc))
                    rv.StationCountry = ProgramStorage.TheCountries[iMyDxcc];
                else if (dic.ContainsKey(Constants.TextFieldStationCallSign))
                    rv.StationCountry = ProgramStorage.TheCountries.SearchCallsign(dic[Constants.TextFieldStationCallSign], false, true);
                else
                    rv.StationCountry = (Country)ProgramStorage.RunningConfig.StationCountry.Clone();

                rv.StationCountry.CqZone = int.TryParse(dic.GetValue(Fields.Fields.MY_CQ_ZONE, Constants.TextZero), out iCqz) ? iCqz : rv.StationCountry.CqZone;
                rv.StationCountry.ItuZone = int.TryParse(dic.GetValue(Fields.Fields.MY_ITU_ZONE, Constants.TextZero), out iItuz) ? iItuz : rv.StationCountry.ItuZone;

                rv.MyCoordinates.LatString = dic.GetValue(Fields.Fields.MY_LAT, string.Empty);
                rv.MyCoordinates.LngString = dic.GetValue(Fields.Fields.MY_LON, string.Empty);

                // Only one grid field is read for the station, while the contact side also checks
                // a second spelling.
                rv.MyGridSquare = GridSquare.Format(dic.GetValue(Fields.Fields.MY_GRIDSQUARE, string.Empty));

                rv.MyState = dic.GetValue(Fields.Fields.MY_STATE, string.Empty);
                rv.MyPostalCode = dic.GetValue(Fields.Fields.MY_POSTAL_CODE, string.Empty);
                rv.MyStreet = dic.GetValue(Fields.Fields.MY_STREET, string.Empty);
                rv.MyName = dic.GetValue(Fields.Fields.MY_NAME, string.Empty);
                rv.MyRig = dic.GetValue(Fields.Fields.MY_RIG, string.Empty);

                rv.MySig = dic.GetValue(Fields.Fields.MY_SIG, string.Empty);
                rv.MySigInfo = dic.GetValue(Fields.Fields.MY_SIG_INTL, string.Empty);

                //Confirmation information
                if (dic.ContainsKey(Fields.Fields.QSL_RCVD) || dic.ContainsKey(Fields.Fields.QSL_SENT))
                {
                    // A QSL confirmation is set up only when the record has a QSL received or sent
                    // status. A status the record lacks falls back to the configured default QSL
                    // confirmation, or to Values.No when the configuration has none; the indexer
                    // with false returns null for a missing type, which these checks rely on.
                    rv.QsoConfirmations[ConfirmationTypeEnum.QSL, true].ReceivedDateString = dic.GetValue(Fields.Fields.QSLRDATE, string.Empty);
                    rv.QsoConfirmations[ConfirmationTypeEnum.QSL, true].SentDateString = dic.GetValue(Fields.Fields.QSLSDATE, string.Empty);

                    rv.QsoConfirmations[ConfirmationTypeEnum.QSL, true].ReceivedString = dic.GetValue(Fields.Fields.QSL_RCVD, ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.QSL, false] == null ? Values.No : ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.QSL, false].ReceivedString);
                    rv.QsoConfirmations[ConfirmationTypeEnum.QSL, true].SentString = dic.GetValue(Fields.Fields.QSL_SENT, ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.QSL, false] == null ? Values.No : ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.QSL, false].SentString);
                }
                if (dic.ContainsKey(Fields.Fields.LOTW_RCVD) || dic.ContainsKey(Fields.Fields.LOTW_SENT))
                {
                    rv.QsoConfirmations[ConfirmationTypeEnum.LOTW, true].ReceivedDateString = dic.GetValue(Fields.Fields.LOTWRDATE, string.Empty);
                    rv.QsoConfirmations[ConfirmationTypeEnum.LOTW, true].SentDateString = dic.GetValue(Fields.Fields.LOTWSDATE, string.Empty);

                    rv.QsoConfirmations[ConfirmationTypeEnum.LOTW, true].ReceivedString = dic.GetValue(Fields.Fields.LOTW_RCVD, ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.LOTW, false] == null ? Values.No : ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.LOTW, false].ReceivedString);
                    // A received status equal to Constants.AdifLast adds the LabelLotwLast tag,
                    // and near the end that tag marks DXCC and GM_FLAGS references as downloaded.
                    if (dic.GetValue(Fields.Fields.LOTW_RCVD, string.Empty) == Constants.AdifLast)
                        rv.QsoTag.Add(Constants.LabelLotwLast, Labels.CheckLastFound);
                    rv.QsoConfirmations[ConfirmationTypeEnum.LOTW, true].SentString = dic.GetValue(Fields.Fields.LOTW_SENT, ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.LOTW, false] == null ? Values.No : ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.LOTW, false].SentString);
                }
                if (dic.ContainsKey(Fields.Fields.PA_QSL_RCVD) || dic.ContainsKey(Fields.Fields.PA_QSL_SENT))
                {
                    rv.QsoConfirmations[ConfirmationTypeEnum.PAPER, true].ReceivedDateString = dic.GetValue(Fields.Fields.PAQSLRDATE, string.Empty);
                    rv.QsoConfirmations[ConfirmationTypeEnum.PAPER, true].SentDateString = dic.GetValue(Fields.Fields.PAQSLSDATE, string.Empty);

                    rv.QsoConfirmations[ConfirmationTypeEnum.PAPER, true].ReceivedString = dic.GetValue(Fields.Fields.PA_QSL_RCVD, ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.PAPER, false] == null ? Values.No : ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.PAPER, false].ReceivedString);
                    // A paper received status equal to Constants.AdifLast feeds the same tag as
                    // LoTW does.
                    if (dic.GetValue(Fields.Fields.PA_QSL_RCVD, string.Empty) == Constants.AdifLast)
                        rv.QsoTag.Add(Constants.LabelLotwLast, Labels.CheckLastFound);
                    rv.QsoConfirmations[ConfirmationTypeEnum.PAPER, true].SentString = dic.GetValue(Fields.Fields.PA_QSL_SENT, ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.PAPER, false] == null ? Values.No : ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.PAPER, false].SentString);

                    // The via fields and QslVia are read only inside this block, so they are
                    // ignored unless a paper QSL status is present.
                    rv.QsoConfirmations[ConfirmationTypeEnum.PAPER, true].RcvdViaString = dic.GetValue(Fields.Fields.QSLRVIA, string.Empty);
                    rv.QsoConfirmations[ConfirmationTypeEnum.PAPER, true].SentViaString = dic.GetValue(Fields.Fields.QSLSVIA, string.Empty);
                    rv.QslVia = dic.GetValue(Fields.Fields.QSL_VIA, string.Empty);

                }
                // Here and in the paired blocks below, the second field read wins when both are
                // present, and the first is only the default.
                if (dic.ContainsKey(Fields.Fields.APP_EQSL_UPLOAD_DATE) || dic.ContainsKey(Fields.Fields.SIX_ALPHA_UPLOAD_DATE))
                {
                    string sUploadDate = dic.GetValue(Fields.Fields.APP_EQSL_UPLOAD_DATE, string.Empty);
                    sUploadDate = dic.GetValue(Fields.Fields.SIX_ALPHA_UPLOAD_DATE, sUploadDate);
                    rv.QsoConfirmations[ConfirmationTypeEnum.EQSL, true].SentDateString = sUploadDate;
                }
                // Either eQSL status field sets the upload status, with EQSL_ORDER_PRINT_STATUS
                // preferred.
                if (dic.ContainsKey(Fields.Fields.EQSL_SENT_REAL_STATUS) || dic.ContainsKey(Fields.Fields.EQSL_ORDER_PRINT_STATUS))
                {
                    string sUploadStatus = dic.GetValue(Fields.Fields.EQSL_SENT_REAL_STATUS, string.Empty);
                    sUploadStatus = dic.GetValue(Fields.Fields.EQSL_ORDER_PRINT_STATUS, sUploadStatus);
                    rv.QsoConfirmations[ConfirmationTypeEnum.EQSL, true].UploadStatusString = sUploadStatus;
                }
                if (dic.ContainsKey(Fields.Fields.APP_EQSL_DOWNLOAD_DATE))
                {
                    string sReceivedDate = dic.GetValue(Fields.Fields.APP_EQSL_DOWNLOAD_DATE, string.Empty);
                    rv.QsoConfirmations[ConfirmationTypeEnum.EQSL, true].ReceivedDateString = sReceivedDate;
                }
                if (dic.ContainsKey(Fields.Fields.APP_EQSL_DOWNLOAD_STATUS))
                {
                    string sDownloadStatus = dic.GetValue(Fields.Fields.APP_EQSL_DOWNLOAD_STATUS, string.Empty);
                    rv.QsoConfirmations[ConfirmationTypeEnum.EQSL, true].DownloadStatusString = sDownloadStatus;
                }
                // EXCHANGELOTW dates and statuses follow the same pattern, with the REAL variants
                // taking precedence.
                if (dic.ContainsKey(Fields.Fields.EXCHANGELOTW_SENT_DATE) || dic.ContainsKey(Fields.Fields.EXCHANGELOTW_SENT_REAL_DATE))
                {
                    string sSentDate = dic.GetValue(Fields.Fields.EXCHANGELOTW_SENT_DATE, string.Empty);
                    sSentDate = dic.GetValue(Fields.Fields.EXCHANGELOTW_SENT_REAL_DATE, sSentDate);
                    rv.QsoConfirmations[ConfirmationTypeEnum.EXCHANGELOTW, true].SentDateString = sSentDate;
                }
                if (dic.ContainsKey(Fields.Fields.EXCHANGELOTW_SENT_STATUS) || dic.ContainsKey(Fields.Fields.EXCHANGELOTW_SENT_REAL_STATUS))
                {
                    string sSentStatus = dic.GetValue(Fields.Fields.EXCHANGELOTW_SENT_STATUS, string.Empty);
                    sSentStatus = dic.GetValue(Fields.Fields.EXCHANGELOTW_SENT_REAL_STATUS, sSentStatus);
                    rv.QsoConfirmations[ConfirmationTypeEnum.EXCHANGELOTW, true].UploadStatusString = sSentStatus;
                }
                if (dic.ContainsKey(Fields.Fields.EXCHANGELOTW_RECEIVED_DATE))
                {
                    string sReceivedDate = dic.GetValue(Fields.Fields.EXCHANGELOTW_RECEIVED_DATE, string.Empty);
                    rv.QsoConfirmations[ConfirmationTypeEnum.EXCHANGELOTW, true].ReceivedDateString = sReceivedDate;
                }
                if (dic.ContainsKey(Fields.Fields.EXCHANGELOTW_DOWNLOAD_STATUS))
                {
                    string sDownloadStatus = dic.GetValue(Fields.Fields.EXCHANGELOTW_DOWNLOAD_STATUS, string.Empty);
                    rv.QsoConfirmations[ConfirmationTypeEnum.EXCHANGELOTW, true].DownloadStatusString = sDownloadStatus;
                }
                // Each QRZCOM block touches the QRZCOM confirmation only when its own field is
                // present, mapping that field one to one.
                if (dic.ContainsKey(Fields.Fields.QRZCOM_QSO_UPLOAD_DATE))
                {
                    rv.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, true].SentDateString = dic.GetValue(Fields.Fields.QRZCOM_QSO_UPLOAD_DATE, string.Empty);
                }
                if (dic.ContainsKey(Fields.Fields.QRZCOM_QSO_UPLOAD_STATUS))
                {
                    rv.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, true].UploadStatusString = dic.GetValue(Fields.Fields.QRZCOM_QSO_UPLOAD_STATUS, string.Empty);
                }
                if (dic.ContainsKey(Fields.Fields.QRZCOM_QSO_DOWNLOAD_DATE))
                {
                    rv.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, true].ReceivedDateString = dic.GetValue(Fields.Fields.QRZCOM_QSO_DOWNLOAD_DATE, string.Empty);
                }
                if (dic.ContainsKey(Fields.Fields.QRZCOM_QSO_DOWNLOAD_STATUS))
                {
                    rv.QsoConfirmations[ConfirmationTypeEnum.QRZCOM, true].DownloadStatusString = dic.GetValue(Fields.Fields.QRZCOM_QSO_DOWNLOAD_STATUS, string.Empty);
                }
                // CLUBLOG prefers the REAL date and status variants, as EXCHANGELOTW does.
                if (dic.ContainsKey(Fields.Fields.CLUBLOG_QSO_UPLOAD_DATE) || dic.ContainsKey(Fields.Fields.CLUBLOG_QSO_UPLOAD_REAL_DATE))
                {
                    string sSentDate = dic.GetValue(Fields.Fields.CLUBLOG_QSO_UPLOAD_DATE, string.Empty);
                    sSentDate = dic.GetValue(Fields.Fields.CLUBLOG_QSO_UPLOAD_REAL_DATE, sSentDate);
                    rv.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, true].SentDateString = sSentDate;
                }
                if (dic.ContainsKey(Fields.Fields.CLUBLOG_QSO_UPLOAD_STATUS) || dic.ContainsKey(Fields.Fields.CLUBLOG_QSO_UPLOAD_REAL_STATUS))
                {
                    string sSentStatus = dic.GetValue(Fields.Fields.CLUBLOG_QSO_UPLOAD_STATUS, string.Empty);
                    sSentStatus = dic.GetValue(Fields.Fields.CLUBLOG_QSO_UPLOAD_REAL_STATUS, sSentStatus);
                    rv.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, true].UploadStatusString = sSentStatus;
                }
                if (dic.ContainsKey(Fields.Fields.CLUBLOG_QSO_DOWNLOAD_DATE))
                {
                    rv.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, true].ReceivedDateString = dic.GetValue(Fields.Fields.CLUBLOG_QSO_DOWNLOAD_DATE, string.Empty);
                }
                if (dic.ContainsKey(Fields.Fields.CLUBLOG_QSO_DOWNLOAD_STATUS))
                {
                    rv.QsoConfirmations[ConfirmationTypeEnum.CLUBLOG, true].DownloadStatusString = dic.GetValue(Fields.Fields.CLUBLOG_QSO_DOWNLOAD_STATUS, string.Empty);
                }
                if (dic.ContainsKey(Fields.Fields.LOGBOOKOFTHEWORLD))
                {
                    // The whole LOGBOOKOFTHEWORLD text goes to QsoConfirmations.Import.
                    rv.QsoConfirmations.Import(dic[Fields.Fields.LOGBOOKOFTHEWORLD]);
                }

                //Satellite section
                rv.SatMode = dic.GetValue(Fields.Fields.SAT_MODE, string.Empty);
                rv.SatName = dic.GetValue(Fields.Fields.SAT_NAME, string.Empty);
                // Any value other than Values.No marks the QSO as a satellite contact.
                rv.SatelliteQso = (dic.GetValue(Fields.Fields.IS_SATELLITE, Values.No) != Values.No);

                //If there is a satellite name or satellite mode this is always a satellite QSO
                if (!string.IsNullOrWhiteSpace(rv.SatName) || !string.IsNullOrWhiteSpace(rv.SatMode))
                    rv.SatelliteQso = true;

                //Contest or other context
                rv.ContestId = dic.GetValue(Fields.Fields.CONTEST_ID, string.Empty);

                //SRX
                if (dic.ContainsKey(Fields.Fields.SRX))
                {
                    // A value that converts to 0 or less leaves SRx unchanged, yet the raw text is
                    // still copied into SRxString when that is empty. SRX_STRING below overrides
                    // either.
                    decimal srx = FwStrings.StringToDecimal(dic[Fields.Fields.SRX], 0);
                    if (srx > 0)
                        rv.SRx = srx;

                    if (string.IsNullOrEmpty(rv.SRxString))
                        rv.SRxString = dic[Fields.Fields.SRX];
                }
                rv.SRxString = dic.GetValue(Fields.Fields.SRX_STRING, rv.SRxString);

                //STX
                if (dic.ContainsKey(Fields.Fields.STX))
                {
                    // The sent exchange follows the same rules with STX and STX_STRING.
                    decimal stx = FwStrings.StringToDecimal(dic[Fields.Fields.STX], 0);
                    if (stx > 0)
                        rv.STx = stx;

                    if (string.IsNullOrEmpty(rv.STxString))
                        rv.STxString = dic[Fields.Fields.STX];
                }
                rv.STxString = dic.GetValue(Fields.Fields.STX_STRING, rv.STxString);

                //Associated Fields
                if (dic.ContainsKey(Fields.Fields.EIBI_STATION))
                    rv.AddAssociation(Fields.Fields.EIBI_STATION_NAME, dic[Fields.Fields.EIBI_STATION]);

                // When both the INTL and the plain field exist, both are added as associations. On
                // the contact side the INTL value goes first and the plain one second. What a
                // second call for the same name does is decided inside AddAssociation.
                if (dic.ContainsKey(Fields.Fields.EIBI_NAME_INTL))
                    rv.AddAssociation(Fields.Fields.EIBI_NAME, dic[Fields.Fields.EIBI_NAME_INTL]);

                if (dic.ContainsKey(Fields.Fields.EIBI_NAME))
                    rv.AddAssociation(Fields.Fields.EIBI_NAME, dic[Fields.Fields.EIBI_NAME]);

                if (dic.ContainsKey(Fields.Fields.EIBI_LANGUAGE_INTL))
                    rv.AddAssociation(Fields.Fields.EIBI_LANGUAGE, dic[Fields.Fields.EIBI_LANGUAGE_INTL]);

                if (dic.ContainsKey(Fields.Fields.EIBI_LANGUAGE))
                    rv.AddAssociation(Fields.Fields.EIBI_LANGUAGE, dic[Fields.Fields.EIBI_LANGUAGE]);

                if (dic.ContainsKey(Fields.Fields.EIBI_TARGET_INTL))
                    rv.AddAssociation(Fields.Fields.EIBI_TARGET, dic[Fields.Fields.EIBI_TARGET_INTL]);

                if (dic.ContainsKey(Fields.Fields.EIBI_TARGET))
                    rv.AddAssociation(Fields.Fields.EIBI_TARGET, dic[Fields.Fields.EIBI_TARGET]);

                if (dic.ContainsKey(Fields.Fields.COUNTRY_CODE_INTL))
                    rv.AddAssociation(Fields.Fields.COUNTRY_CODE, dic[Fields.Fields.COUNTRY_CODE_INTL]);

                if (dic.ContainsKey(Fields.Fields.COUNTRY_CODE))
                    rv.AddAssociation(Fields.Fields.COUNTRY_CODE, dic[Fields.Fields.COUNTRY_CODE]);

                if (dic.ContainsKey(Fields.Fields.COUNTRY_INTL))
                    rv.AddAssociation(Fields.Fields.COUNTRY, dic[Fields.Fields.COUNTRY_INTL]);

                if (dic.ContainsKey(Fields.Fields.COUNTRY))
                    rv.AddAssociation(Fields.Fields.COUNTRY, dic[Fields.Fields.COUNTRY]);

                // Station associations go through AddMyAssociation in the reverse order, plain
                // field first and INTL second.
                if (dic.ContainsKey(Fields.Fields.MY_EIBI_NAME))
                    rv.AddMyAssociation(Fields.Fields.EIBI_NAME, dic[Fields.Fields.MY_EIBI_NAME]);

                if (dic.ContainsKey(Fields.Fields.MY_EIBI_NAME_INTL))
                    rv.AddMyAssociation(Fields.Fields.EIBI_NAME, dic[Fields.Fields.MY_EIBI_NAME_INTL]);

                if (dic.ContainsKey(Fields.Fields.MY_COUNTRY_CODE))
                    rv.AddMyAssociation(Fields.Fields.COUNTRY_CODE, dic[Fields.Fields.MY_COUNTRY_CODE]);

                if (dic.ContainsKey(Fields.Fields.MY_COUNTRY_CODE_INTL))
                    rv.AddMyAssociation(Fields.Fields.COUNTRY_CODE, dic[Fields.Fields.MY_COUNTRY_CODE_INTL]);

                if (dic.ContainsKey(Fields.Fields.MY_COUNTRY))
                    rv.AddMyAssociation(Fields.Fields.COUNTRY, dic[Fields.Fields.MY_COUNTRY]);

                if (dic.ContainsKey(Fields.Fields.MY_COUNTRY_INTL))
                    rv.AddMyAssociation(Fields.Fields.COUNTRY, dic[Fields.Fields.MY_COUNTRY_INTL]);

                if (dic.ContainsKey(Fields.Fields.EIBI_KEY))
                {
                    // FwStrings.StringToDict splits the key field using '|' and '@' as separators,
                    // and every resulting pair becomes a contact association; MY_EIBI_KEY below
                    // does the same for the station.
                    foreach (KeyValuePair<string, string> item in FwStrings.StringToDict(dic[Fields.Fields.EIBI_KEY], '|', '@'))
                        rv.AddAssociation(item.Key, item.Value);
                }

                if (dic.ContainsKey(Fields.Fields.MY_EIBI_KEY))
                {
                    foreach (KeyValuePair<string, string> item in FwStrings.StringToDict(dic[Fields.Fields.MY_EIBI_KEY], '|', '@'))
                        rv.AddMyAssociation(item.Key, item.Value);
                }

                // These fields are copied into QsoTag only when no tag of that name exists, so an
                // earlier tag is never overwritten.
                if (dic.ContainsKey(Fields.Fields.FISTS) && !rv.QsoTag.ContainsKey(Fields.Fields.FISTS))
                    rv.QsoTag.Add(Fields.Fields.FISTS, dic[Fields.Fields.FISTS]);

                if (dic.ContainsKey(Fields.Fields.FISTS_CC) && !rv.QsoTag.ContainsKey(Fields.Fields.FISTS_CC))
                    rv.QsoTag.Add(Fields.Fields.FISTS_CC, dic[Fields.Fields.FISTS_CC]);

                if (dic.ContainsKey(Fields.Fields.LOTW_QSLRDATE) && !rv.QsoTag.ContainsKey(Fields.Fields.LOTW_QSLRDATE))
                    rv.QsoTag.Add(Fields.Fields.LOTW_QSLRDATE, dic[Fields.Fields.LOTW_QSLRDATE]);

                if (dic.ContainsKey(Fields.Fields.LOTW_QSLSDATE) && !rv.QsoTag.ContainsKey(Fields.Fields.LOTW_QSLSDATE))
                    rv.QsoTag.Add(Fields.Fields.LOTW_QSLSDATE, dic[Fields.Fields.LOTW_QSLSDATE]);

                if (dic.ContainsKey(Fields.Fields.LOTW_QSLRDATE_BIS) && !rv.QsoTag.ContainsKey(Fields.Fields.LOTW_QSLRDATE_BIS))
                    rv.QsoTag.Add(Fields.Fields.LOTW_QSLRDATE_BIS, dic[Fields.Fields.LOTW_QSLRDATE_BIS]);

                // Propagation data
                rv.MUFDay = decimal.TryParse(dic.GetValue(Fields.Fields.MUFDAY, Constants.TextZero).Replace(Constants.ChrFieldSeparator.ToString(), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out decimal iDay) ? iDay : 0;
                // Sunspots use int.TryParse after the separator swap, so a value with a fractional
                // part fails and gives 0.
                rv.Sunspots = int.TryParse(dic.GetValue(Fields.Fields.SUNSPOTS, Constants.TextZero).Replace(Constants.ChrFieldSeparator.ToString(), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out int iSunspots) ? iSunspots : 0;
                rv.SignalToNoiseRatio = decimal.TryParse(dic.GetValue(Fields.Fields.SNR, Constants.TextZero).Replace(Constants.ChrFieldSeparator.ToString(), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out decimal iSnr) ? iSnr : 0;
                rv.Reliability = decimal.TryParse(dic.GetValue(Fields.Fields.RELIABILITY, Constants.TextZero).Replace(Constants.ChrFieldSeparator.ToString(), CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator), out decimal iRel) ? iRel : 0;

                //QSL Confirmations List
                foreach (Confirmation confirmation in ProgramStorage.RunningConfig.DefaultConfirmations)
                {
                    // Each confirmation type in the configured defaults that the record did not
                    // create is added as a clone of the default. As a result, each QSO carries an
                    // entry for every configured type.
                    if (rv.QsoConfirmations[confirmation.ConfirmationType, false] == null)
                        rv.QsoConfirmations.Add((Confirmation)confirmation.Clone());
                }

                // Records carrying the LabelLotwLast tag, set above from a received status equal
                // to Constants.AdifLast, have every DXCC and GM_FLAGS contact reference marked
                // DOWNLOADED_FLAGS.
                if (rv.QsoTag.ContainsKey(Constants.LabelLotwLast))
                {
                    foreach (QsoReference item in rv.ContactReferenceList[Fields.Fields.DXCC])
                    {
                        item.Status = ReferenceStatusEnum.DOWNLOADED_FLAGS;
                    }

                    foreach (QsoReference item in rv.ContactReferenceList[Fields.Fields.GM_FLAGS])
                    {
                        item.Status = ReferenceStatusEnum.DOWNLOADED_FLAGS;
                    }
                }

                //Fix state in countries and QSO / Station country
                if (!string.IsNullOrWhiteSpace(rv.State))
                {
                    // The state is fixed against the DXCC of the country chosen above, before
                    // enrichment may change that DXCC. The comparison trims and upper-cases both
                    // sides, so a change of case or spacing alone raises no event.
                    string sOldState = rv.State.Trim().ToUpper();
                    rv.State = DataEnrichManagement.FixState(rv.QsoCountry.Dxcc, rv.State);
                    if (rv.State.Trim().ToUpper() != sOldState)
                    {
                        RecordWorkedEvent?.Invoke(AdifManagementPID, Labels.DataFixed + rv.LogInformation + Constants.TextFieldState + Constants.TextFrom + sOldState + Constants.TextTo + rv.State + Constants.TextDxcc + Constants.TextEquals + rv.Dxcc.ToString());
                        LogWriter.Write(Labels.UsingDataFromInitiator0To1UsingCallsign + Constants.TextFrom + sOldState + Constants.TextTo + rv.State + Constants.TextDxcc + Constants.TextEquals + rv.Dxcc.ToString(), LogWriter.Level.NORMAL);
                    }
                }

                if (!string.IsNullOrWhiteSpace(rv.MyState))
                {
                    string sOldState = rv.MyState.Trim().ToUpper();
                    // The station state is checked against the station country's DXCC, using the
                    // same trimmed, upper-cased comparison.
                    rv.MyState = DataEnrichManagement.FixState(rv.StationCountry.Dxcc, rv.MyState);
                    if (rv.MyState.Trim().ToUpper() != sOldState)
                    {
                        RecordWorkedEvent?.Invoke(AdifManagementPID, Labels.DataFixed + rv.LogInformation + Constants.TextFrom + sOldState + Constants.TextTo + rv.MyState);
                        LogWriter.Write(Labels.UsingDataFromInitMyStatefiator0To1UsingCallsign + Constants.TextFrom + sOldState + Constants.TextTo + rv.MyState + Constants.TextDxcc + Constants.TextEquals + rv.MyDxcc.ToString(), LogWriter.Level.NORMAL);
                    }
                }

                //Country enrichment
                switch (checkMode)
                {
                    // DISABLED keeps the country data exactly as parsed.
                    case CheckEnum.DISABLED:
                        break;

                    case CheckEnum.ENABLED:
                        // These values are saved before enrichment so that each one
                        // EnrichQsoDataAsync changes in place can be reported as old and new.
                        int recordDxcc = rv.QsoCountry.Dxcc;
                        int cqZone = rv.QsoCountry.CqZone;
                        int ituZone = rv.QsoCountry.ItuZone;
                        string sCountryName = rv.QsoCountry.CountryName;

                        string sGridSquare = rv.Gridsquare;
                        // The fourth argument is true when either zone was missing or unreadable
                        // in the record, as tagged above.
                        await DataEnrichManagement.EnrichQsoDataAsync(rv, true, false, ((rv.QsoTag.ContainsKey(Fields.Fields.CQZ) || rv.QsoTag.ContainsKey(Fields.Fields.ITUZ))), cancellationToken);

                        if (recordDxcc != rv.QsoCountry.Dxcc)
                            RecordWorkedEvent?.Invoke(AdifManagementPID, rv.LogInformation + Constants.OldOutMoreInformationDxccIn + recordDxcc.ToString() + Constants.TextTo + rv.QsoCountry.Dxcc.ToString());
                        if (cqZone != rv.QsoCountry.CqZone)
                            RecordWorkedEvent?.Invoke(AdifManagementPID, rv.LogInformation + Constants.OldOutMoreInformationCqzIn + cqZone.ToString() + Constants.TextTo + rv.QsoCountry.CqZone.ToString());
                        if (ituZone != rv.QsoCountry.ItuZone)
                            RecordWorkedEvent?.Invoke(AdifManagementPID, rv.LogInformation + Constants.OldOutMoreInformationItuzIn + ituZone.ToString() + Constants.TextTo + rv.QsoCountry.ItuZone.ToString());
                        // A changed country name is reported only when the DXCC stayed the same.
                        if (sCountryName != rv.QsoCountry.CountryName && recordDxcc == rv.QsoCountry.Dxcc)
                            RecordWorkedEvent?.Invoke(AdifManagementPID, rv.LogInformation + Constants.OldOutMoreInformationCountryNameIn + sCountryName + Constants.TextTo + rv.QsoCountry.CountryName);

                        if (sGridSquare != rv.Gridsquare)
                            RecordWorkedEvent?.Invoke(AdifManagementPID, rv.LogInformation + Constants.AdifGridSquareOldNew + sGridSquare + Constants.TextTo + rv.Gridsquare);

                        break;

                    case CheckEnum.CHECK:
                        // CHECK builds a separate QSO from the callsign and date and compares it
                        // with the record. Differences are only reported, except for the country
                        // name, which is copied into the record when both have the same DXCC.
                        QSO checkedQso = await DataEnrichManagement.EnrichQsoDataAsync(rv.Callsign, rv.QsoDate, false, false, cancellationToken);

                        if (checkedQso.QsoCountry.Dxcc != rv.QsoCountry.Dxcc)
                            RecordWorkedEvent?.Invoke(AdifManagementPID, rv.LogInformation + Constants.CheckMoreInformationDxccIn + rv.QsoCountry.Dxcc.ToString() + Constants.TextTo + checkedQso.QsoCountry.Dxcc.ToString());
                        if (checkedQso.QsoCountry.CqZone != rv.QsoCountry.CqZone)
                            RecordWorkedEvent?.Invoke(AdifManagementPID, rv.LogInformation + Constants.CheckMoreInformationCqzIn + rv.QsoCountry.CqZone.ToString() + Constants.TextTo + checkedQso.QsoCountry.CqZone.ToString());
                        if (checkedQso.QsoCountry.ItuZone != rv.QsoCountry.ItuZone)
                            RecordWorkedEvent?.Invoke(AdifManagementPID, rv.LogInformation + Constants.CheckMoreInformationItuzIn + rv.QsoCountry.ItuZone.ToString() + Constants.TextTo + checkedQso.QsoCountry.ItuZone.ToString());
                        if (checkedQso.QsoCountry.CountryName != rv.QsoCountry.CountryName && checkedQso.QsoCountry.Dxcc == rv.QsoCountry.Dxcc)
                        {
                            RecordWorkedEvent?.Invoke(AdifManagementPID, rv.LogInformation + Constants.CheckMoreInformationCountryNameIn + rv.QsoCountry.CountryName + Constants.TextTo + checkedQso.QsoCountry.CountryName + Constants.TextUpdated);
                            rv.QsoCountry.CountryName = checkedQso.QsoCountry.CountryName;
                        }

                        if (checkedQso.Gridsquare != rv.Gridsquare)
                            RecordWorkedEvent?.Invoke(AdifManagementPID, rv.LogInformation + Constants.AdifGridSquareCheck + rv.Gridsquare + Constants.TextTo + checkedQso.Gridsquare);

                        break;
                }

                // A distance of 0, whether missing or unreadable, is computed from the two grid
                // squares when both are known, and the result of GridSquare.Distance is cast to
                // decimal.
                if (rv.Distance == 0 && !string.IsNullOrEmpty(rv.MyGridSquare) && !string.IsNullOrEmpty(rv.Gridsquare))
                    rv.Distance = (decimal)GridSquare.Distance(rv.MyGridSquare, rv.Gridsquare);
            }
            catch (Exception ex)
            {
                // By now recordText has been shortened field by field, so the log shows only the
                // text not yet consumed when the failure happened. That text can be empty once the
                // loop has finished.
                LogWriter.Write(Labels.ParseErrorRecord + recordText.Trim(), ex);
                RecordWorkedEvent?.Invoke(AdifManagementPID, rv.LogInformation + Labels.ParseErrorRecord + recordText.Trim());
                // The caller gets the partly filled QSO rather than an exception and must check
                // HasErrors to tell a failed record.
                rv.HasErrors = true;
            }

            // The QSO is returned on every path, never null.
            return rv;
        }
    }
}
