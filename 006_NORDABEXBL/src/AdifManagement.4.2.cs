/*
 * Turns one ADIF text record into a QSO object. The record is cut into tagged fields, which are
 * collected in a dictionary keyed by the names ParseAdifRecord returns. Those fields are then
 * mapped one by one onto the QSO, its contacted and station countries, reference lists,
 * associations, tags and confirmation entries. Gaps are filled from ProgramStorage: country
 * lookups by DXCC number or callsign, band and mode from the user band plan, and confirmations
 * from the running configuration's defaults. Tags set during mapping, such as the zone and eqconf
 * markers, steer later steps like optional data enrichment and reference confirmation, and the
 * distance is derived last from the two grid squares.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BE.Contact;
using NORDABEX.BL.AW;
using NORDABEX.BL.CAT;
using NORDABEX.BL.DATASEARCH;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL
{
    public partial class AdifManagement
    {
        /// <summary>
        /// Always returns a QSO; failures inside the mapping are logged and flagged through
        /// HasErrors rather than thrown, so callers must check that flag. dataEnrichment picks the
        /// NO, YES or CONFIRM handling at the end; any other value does no enrichment. The record
        /// parameter is reassigned as fields are consumed, so after the parsing loop it holds only
        /// the unparsed remainder.
        /// </summary>
        public async Task<QSO> ProcessAdifSpecificationAsync(string record, CheckEnum dataEnrichment, CancellationToken cancellationToken)
        {
            var qso = new QSO();
            // Holds the field token currently being cut from the record; it is also written into
            // the parse-error messages so the offending text can be found in the log.
            var aux = string.Empty;

            try
            {
                // Advancing the shared timestamp by one millisecond before formatting gives each
                // call on this instance a larger id than the last. The "yyyyMMddHHmmssfff" pattern
                // yields 17 digits, which fits in a long.
                _dateStampLastRecord = _dateStampLastRecord.AddMilliseconds(1);
                qso.QsoId = long.Parse(_dateStampLastRecord.ToString("yyyyMMddHHmmssfff"));
                qso.Dirty = true;
                qso.Action = QsoActionEnum.INSERT;
                record = record.Trim();
                // The end-of-record test ignores case, so a record already ending in a lowercase
                // marker gets nothing appended. A record with no marker gets an uppercase <EOR>,
                // giving the loop below a terminator to stop on.
                if (!record.Trim().ToUpper().EndsWith("<EOR>"))
                {
                    record += "<EOR>";
                }

                // Built with the default comparer, so lookups are case-sensitive. That is why
                // several fields below are looked up under both a lowercase and an uppercase name;
                // the casing ParseAdifRecord returns decides which lookup matches.
                var adifData = new Dictionary<string, string>();
                // Cuts one tag per pass. Trace for "<CALL:4>W1AW <BAND:3>20M <EOR>": the first
                // token is "<CALL:4>W1AW " and the remainder becomes "<BAND:3>20M <EOR>". The
                // second token is "<BAND:3>20M " with "<EOR>" left over. On the third pass only
                // the marker remains, so it becomes the token, the record becomes empty and the
                // loop breaks.
                while (record.Length > 0)
                {
                    // Once nothing but the end marker and whitespace is left, there is no second
                    // '<' to search for, so the whole remainder is taken as the last token.
                    if (record.Replace("<EOR>", string.Empty).Trim() != string.Empty)
                    {
                        var indexOf = record.IndexOf("<", 0, StringComparison.Ordinal);
                        // The token runs from one '<' up to, but not including, the next '<'. It
                        // therefore holds a single tag with its value and any trailing spaces,
                        // which are trimmed before parsing.
                        aux = record.Substring(indexOf, record.IndexOf("<", indexOf + 1, StringComparison.Ordinal) - indexOf);
                    }
                    else
                    {
                        aux = record;
                    }

                    // Removes the token from the front and trims, so the next tag again starts at
                    // the first '<' and the loop ends when the string is empty.
                    record = record.Substring(aux.Length).Trim();
                    while (aux.EndsWith(";"))
                    {
                        aux = aux.Substring(0, aux.Length - 2);
                    }

                    // The first token containing the end marker ends parsing, and any text after
                    // the marker is ignored.
                    if (aux.Contains("<EOR>"))
                    {
                        break;
                    }

                    try
                    {
                        // Dictionary.Add throws on a repeated key. The catch below then handles
                        // it, so the first occurrence of a duplicated field wins and later ones
                        // are dropped.
                        var key = ParseAdifRecord(aux.Trim(), out var value);
                        adifData.Add(key, value);
                        LogWriter.Write($"Parsed Field '{aux.Trim()}' to {{{key}, {value}", LogWriter.Level.Debug);
                    }
                    catch (Exception ex)
                    {
                        // Errors are reported to the event and the log only when the current log
                        // level admits Error. Otherwise a bad field is skipped silently and
                        // parsing continues with the next token.
                        if (LogWriter.CurrentLogLevel >= LogWriter.Level.Error)
                        {
                            LogEvent?.Invoke(LogHandle, "Parse error on QSO " + qso.Callsign + " on " + aux + ". Details: " + ex.Message);
                            LogWriter.Write("Parse error on Field of QSO " + qso.Callsign + " on " + aux, LogWriter.Level.Error, ex);
                        }
                    }
                }

                // Callsigns are stored uppercase with underscores turned into slashes. A missing
                // call field leaves an empty callsign, which is still carried through the rest of
                // the mapping.
                qso.Callsign = adifData.GetValue("call", string.Empty).ToUpper().Replace('_', '/');
                qso.Band = adifData.GetValue("band", string.Empty).ToLower();
                if (adifData.ContainsKey("qso_date"))
                {
                    // The date digits are joined directly with the time digits, or stand alone
                    // when time_on is absent. SpecifyKind labels the result as UTC without
                    // shifting the clock value.
                    qso.QsoDate = DateTime.SpecifyKind(FwDateTime.StringToDateTime($"{adifData["qso_date"]}{adifData.GetValue("time_on", string.Empty)}"), DateTimeKind.Utc);
                }

                if (adifData.ContainsKey("qso_date_off"))
                {
                    qso.QsoEndDate = DateTime.SpecifyKind(FwDateTime.StringToDateTime($"{adifData["qso_date_off"]}{adifData.GetValue("time_off", string.Empty)}"), DateTimeKind.Utc);
                }
                else if (adifData.ContainsKey("time_off"))
                {
                    // With time_off but no qso_date_off, the end time is placed on the start date.
                    qso.QsoEndDate = DateTime.SpecifyKind(FwDateTime.StringToDateTime($"{adifData["qso_date"]}{adifData.GetValue("time_off", string.Empty)}"), DateTimeKind.Utc);
                }

                // Keeps the end from being missing or earlier than the start. Example: time_on
                // 2350 and time_off 0010 with no qso_date_off gives an end 23h40m before the start
                // on the same date, so the end is reset to the start.
                if (qso.QsoEndDate == null || qso.QsoEndDate < qso.QsoDate)
                {
                    qso.QsoEndDate = qso.QsoDate;
                }

                // Mode is only set when the record has a mode field; otherwise the QSO keeps its
                // initial mode, which the band-plan step below may replace.
                if (adifData.ContainsKey("mode"))
                {
                    // app_ham_submodegroup is read after submode with the earlier result passed as
                    // its default, so it takes precedence when both are present.
                    qso.SubMode = adifData.GetValue("submode", qso.SubMode);
                    qso.SubMode = adifData.GetValue("app_ham_submodegroup", qso.SubMode);
                    qso.SubMode = qso.SubMode.ToUpper();
                    var validModeApp = false;
                    // With a submode, the mode and submode pair is converted through V3ToInternal;
                    // without one, the bare mode goes through V2ToInternal.
                    if (!string.IsNullOrWhiteSpace(qso.SubMode))
                    {
                        qso.Mode = ProgramStorage.TheModeConversions.V3ToInternal(adifData["mode"].ToUpper(), qso.SubMode, out validModeApp);
                        if (validModeApp)
                        {
                            LogEvent?.Invoke(LogHandle, $"{qso.Keys}: Unknown Submode {adifData["mode"].ToUpper()} on {qso.SubMode}");
                        }
                    }
                    else
                    {
                        qso.Mode = ProgramStorage.TheModeConversions.V2ToInternal(new Mode(adifData["mode"].ToUpper()), out validModeApp);
                        if (validModeApp)
                        {
                            LogEvent?.Invoke(LogHandle, $"{qso.Keys}: Unknown Submode {adifData["mode"].ToUpper()} on {qso.SubMode}");
                        }
                    }

                    // If neither conversion gives a valid mode, the raw uppercase ADIF mode is
                    // kept so the information is not lost.
                    if (!qso.Mode.IsValid)
                    {
                        qso.Mode = new Mode(adifData["mode"].ToUpper());
                    }
                }

                qso.StationCallsign = adifData.GetValue("station_callsign", string.Empty).ToUpper().Replace('_', '/');
                qso.Operator = adifData.GetValue("operator", string.Empty).ToUpper();
                // A record with an operator but no station_callsign uses the operator as the
                // station callsign.
                if (string.IsNullOrEmpty(qso.StationCallsign) && !string.IsNullOrEmpty(qso.Operator))
                {
                    qso.StationCallsign = qso.Operator;
                }

                // A numeric dxcc field selects the country directly. Otherwise the country is
                // looked up from the callsign together with the QSO date.
                if (adifData.ContainsKey("dxcc") && int.TryParse(adifData["dxcc"], out var dxcc))
                {
                    qso.QsoCountry = ProgramStorage.TheCountries[dxcc];
                }
                else
                {
                    qso.QsoCountry = ProgramStorage.TheCountries.SearchCallsign(qso.Callsign, qso.QsoDate);
                }

                // Country name and continent from the record override what the lookup supplied,
                // but only when those fields are present.
                qso.QsoCountry.CountryName = adifData.GetValue("country", qso.QsoCountry.CountryName);
                qso.QsoCountry.Continent = adifData.GetValue("cont", qso.QsoCountry.Continent);
                // A missing or non-numeric cqz field leaves the looked-up zone in place and tags
                // the QSO. The "cqzone" and "ituzone" tags feed the hasZoneTags flag passed to
                // enrichment further down.
                if (int.TryParse(adifData.GetValue("cqz", null), out var cqz))
                {
                    qso.QsoCountry.CqZone = cqz;
                }
                else
                {
                    qso.QsoTag.Add("cqzone", "sqlite");
                }

                if (int.TryParse(adifData.GetValue("ituz", null), out var ituz))
                {
                    qso.QsoCountry.ItuZone = ituz;
                }
                else
                {
                    qso.QsoTag.Add("ituzone", "ituz");
                }

                qso.Coordinates.LatString = adifData.GetValue("lat", string.Empty);
                qso.Coordinates.LngString = adifData.GetValue("lon", string.Empty);
                // GridSquare.Format normalises the raw locator text before it is stored.
                qso.Gridsquare = GridSquare.Format(adifData.GetValue("gridsquare", string.Empty));
                qso.Gridsquare = GridSquare.Format(adifData.GetValue("my_gridsquare", qso.Gridsquare));
                qso.State = adifData.GetValue("state", string.Empty);
                qso.Address = adifData.GetValue("address", string.Empty);
                qso.Cnty = adifData.GetValue("cnty", string.Empty);
                // ADIF gives frequency in MHz; multiplying by 1000 stores it in kHz. Example:
                // "14.074" gives 14074. A result below 100, meaning input under 0.1, is multiplied
                // by 1000 again, so "0.0145" gives 14.5 and then 14500. Unparseable text stores
                // zero.
                if (adifData.ContainsKey("freq"))
                {
                    var text = adifData["freq"];
                    try
                    {
                        // decimal.Parse follows the current culture, so the ADIF dot is first
                        // replaced with that culture's decimal separator. "14.074" therefore also
                        // parses where the separator is a comma.
                        var num = decimal.Parse(text.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)) * 1000;
                        if (num < 100 && num != decimal.Zero)
                        {
                            num *= 1000;
                        }

                        qso.Freq = num;
                    }
                    catch
                    {
                        qso.Freq = decimal.Zero;
                    }
                }

                // The receive frequency follows the same kHz scaling and fallback to zero as the
                // transmit frequency.
                if (adifData.ContainsKey("freq_rx"))
                {
                    var text2 = adifData["freq_rx"];
                    try
                    {
                        var num2 = decimal.Parse(text2.Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)) * 1000;
                        if (num2 < 100 && num2 != decimal.Zero)
                        {
                            num2 *= 1000;
                        }

                        qso.FreqRx = num2;
                    }
                    catch
                    {
                        qso.FreqRx = decimal.Zero;
                    }
                }

                // Only when the band is missing and a frequency is known does the user band plan
                // estimate the band. The mode it returns is applied only if the QSO still has no
                // valid mode.
                if (string.IsNullOrEmpty(qso.Band) && qso.Freq > decimal.Zero)
                {
                    qso.Band = ProgramStorage.RunningConfig.UserBandPlan.GetBand(qso.Freq, out var mode);
                    LogEvent?.Invoke(LogHandle, $"{qso.Keys}: Not defined band. Estimated band is {qso.Band}");
                    if (!qso.Mode.IsValid && mode != null)
                    {
                        qso.Mode = mode;
                        LogEvent?.Invoke(LogHandle, $"{qso.Keys}: Not defined mode. Estimated mode is {qso.Mode.RadioModeName}");
                    }
                }

                // Each numeric field uses "0" as its default and TryParse, so a missing or
                // malformed value becomes 0 instead of aborting the record.
                qso.AIndex = int.TryParse(adifData.GetValue("a_index", "0"), out var aIndex) ? aIndex : 0;
                qso.AntAz = int.TryParse(adifData.GetValue("ant_az", "0"), out var antAz) ? antAz : 0;
                qso.AntEl = int.TryParse(adifData.GetValue("ant_el", "0"), out var antEl) ? antEl : 0;
                qso.AntPath = adifData.GetValue("ant_path", string.Empty);
                qso.KIndex = int.TryParse(adifData.GetValue("k_index", "0"), out var kindex) ? kindex : 0;
                qso.MaxBursts = int.TryParse(adifData.GetValue("max_bursts", "0"), out var maxBursts) ? maxBursts : 0;
                qso.MsShower = adifData.GetValue("ms_shower", string.Empty);
                qso.NrBursts = int.TryParse(adifData.GetValue("nr_bursts", "0"), out var nrBursts) ? nrBursts : 0;
                qso.NrPings = int.TryParse(adifData.GetValue("nr_pings", "0"), out var nrPings) ? nrPings : 0;
                qso.PropMode = adifData.GetValue("prop_mode", string.Empty);
                // Decimal fields get the same dot-to-culture-separator replacement as the
                // frequency before TryParse.
                qso.Sfi = decimal.TryParse(adifData.GetValue("sfi", "0").Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), out var sfi) ? sfi : decimal.Zero;
                qso.Age = int.TryParse(adifData.GetValue("age", "0"), out var age) ? age : 0;
                qso.ArrlSect = adifData.GetValue("arrl_sect", string.Empty);
                qso.BandRx = adifData.GetValue("band_rx", string.Empty);
                qso.ArrlCheck = adifData.GetValue("check", string.Empty);
                qso.Class = adifData.GetValue("class", string.Empty);
                qso.Comment = adifData.GetValue("comment", string.Empty);
                // comment_intl is read with the plain comment as its default, so it wins when both
                // are present.
                qso.Comment = adifData.GetValue("comment_intl", qso.Comment);
                qso.ContactedOp = adifData.GetValue("contacted_op", string.Empty);
                qso.Distance = decimal.TryParse(adifData.GetValue("distance", "0"), out var distance) ? distance : decimal.Zero;
                qso.EqCall = adifData.GetValue("eqsl_qsl_sent", string.Empty);
                qso.EMail = adifData.GetValue("email", string.Empty);
                qso.ForceInit = int.TryParse(adifData.GetValue("force_init", "0"), out var forceInit) ? forceInit : 0;
                qso.Name = adifData.GetValue("name", string.Empty);
                qso.Notes = adifData.GetValue("notes", string.Empty);
                qso.OwnerCallsign = adifData.GetValue("owner_callsign", string.Empty);
                qso.Pfx = adifData.GetValue("pfx", string.Empty);
                qso.Precedence = adifData.GetValue("precedence", string.Empty);
                qso.ProgramId = adifData.GetValue("app_nordabex_programid", string.Empty);
                qso.ProgramVersion = adifData.GetValue("app_nordabex_programversion", string.Empty);
                qso.QslMsg = adifData.GetValue("qslmsg", string.Empty);
                // Any value other than an exact uppercase "N", including an absent field, counts
                // as complete. The same test is used for qso_random.
                qso.QsoComplete = adifData.GetValue("qso_complete", "y") != "N";
                qso.QsoRandom = adifData.GetValue("qso_random", "y") != "N";
                qso.QTH = adifData.GetValue("QTH", string.Empty);
                qso.RstRcvd = adifData.GetValue("rst_rcvd", string.Empty);
                qso.RstSent = adifData.GetValue("rst_sent", string.Empty);
                qso.RxPwr = decimal.TryParse(adifData.GetValue("rx_pwr", "0").Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), out var rxPwr) ? rxPwr : decimal.Zero;
                qso.TxPwr = decimal.TryParse(adifData.GetValue("tx_pwr", "0").Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator), out var txPwr) ? txPwr : decimal.Zero;
                qso.Sig = adifData.GetValue("sig", string.Empty);
                qso.SigInfo = adifData.GetValue("sig_info", string.Empty);
                // SWL defaults to "N", so it is false when absent and true for any other value.
                qso.SWL = adifData.GetValue("swl", "N") != "N";
                qso.CallsignUrl = adifData.GetValue("url", string.Empty);
                qso.Web = adifData.GetValue("url", string.Empty);
                // The reference group entry is created or fetched through the three-argument
                // indexer. The one-argument indexer then returns the group's list, whose first
                // item gets the subgroup.
                if (adifData.ContainsKey("app_lotw_referencegroup"))
                {
                    qso.ContactReferenceList["app_lotw_referencegroup", adifData["app_lotw_referencegroup"], true].ReferenceGroup = adifData["app_lotw_referencegroup"];
                    qso.ContactReferenceList["app_lotw_referencegroup"][0].ReferenceSubGroup = adifData.GetValue("app_lotw_referencesubgroup", string.Empty);
                }

                // Either spelling of the key triggers the block; the uppercase value is read last
                // and wins when both exist. The indexer is called only for its side effect on the
                // reference list.
                if (adifData.ContainsKey("APP_LOTW_GRIDSQUARE") || adifData.ContainsKey("app_lotw_gridsquare"))
                {
                    var arg3 = adifData.GetValue("app_lotw_gridsquare", string.Empty);
                    arg3 = adifData.GetValue("APP_LOTW_GRIDSQUARE", arg3);
                    _ = qso.ContactReferenceList["GRIDSQUARE", arg3, true];
                }

                if (adifData.ContainsKey("APP_LOTW_REFERENCE"))
                {
                    // A comma-separated list, each id being registered in the reference list under
                    // the "ARI" group.
                    var array = adifData.GetValue("APP_LOTW_REFERENCE", string.Empty).Split(',');
                    foreach (var id in array)
                    {
                        _ = qso.ContactReferenceList["ARI", id, true];
                    }
                }

                // Award data marks the QSO with an "exchange" tag. The ContainsKey guard keeps the
                // later blocks from adding the same tag twice.
                if (adifData.ContainsKey("APP_LOTW_AWARD") && !qso.QsoTag.ContainsKey("exchange"))
                {
                    qso.QsoTag.Add("exchange", "logger");
                }

                if (adifData.ContainsKey("APP_LOTW_AWARD"))
                {
                    // Entries are separated by ';' with empty ones dropped, and each must be
                    // "group@item". For "A@B;C", "A@B" is looked up and "C" is skipped. A failing
                    // lookup is logged and the loop moves on to the next entry.
                    var array2 = adifData["APP_LOTW_AWARD"].Split(new char[1] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (var s in array2)
                    {
                        try
                        {
                            var array3 = s.Split('@');
                            if (array3.Length != 2)
                            {
                                continue;
                            }

                            var awardItem = AwardParser.FindAwardItem(array3[0], array3[1]);
                            if (awardItem != null)
                            {
                                qso.ContactReferenceList.Add(awardItem.GetReference(true));
                            }
                        }
                        catch (Exception ex2)
                        {
                            LogWriter.Write(ex2);
                        }
                    }
                }

                // Full award references are imported as one string by the reference list itself.
                if (adifData.ContainsKey("APP_LOTW_AWARD_REFS"))
                {
                    if (!qso.QsoTag.ContainsKey("exchange"))
                    {
                        qso.QsoTag.Add("exchange", "logger");
                    }

                    qso.ContactReferenceList.Import(adifData["APP_LOTW_AWARD_REFS"]);
                }

                // Station-side references mirror the contacted-station handling above but go into
                // MyReferenceList.
                if (adifData.ContainsKey("MY_APP_LOTW_REFERENCEGROUP"))
                {
                    qso.MyReferenceList["app_lotw_referencegroup", adifData["MY_APP_LOTW_REFERENCEGROUP"], true].ReferenceGroup = adifData["MY_APP_LOTW_REFERENCEGROUP"];
                    if (adifData.ContainsKey("MY_APP_LOTW_REFERENCESUBGROUP"))
                    {
                        qso.MyReferenceList["app_lotw_referencegroup"][0].ReferenceSubGroup = adifData["MY_APP_LOTW_REFERENCESUBGROUP"];
                    }
                }

                if (adifData.ContainsKey("MY_APP_LOTW_GRIDSQUARE") || adifData.ContainsKey("my_app_lotw_gridsquare"))
                {
                    var arg5 = adifData.GetValue("my_app_lotw_gridsquare", string.Empty);
                    arg5 = adifData.GetValue("MY_APP_LOTW_GRIDSQUARE", arg5);
                    _ = qso.MyReferenceList["GRIDSQUARE", arg5, true];
                }

                if (adifData.ContainsKey("MY_APP_LOTW_REFERENCE"))
                {
                    var array4 = adifData.GetValue("MY_APP_LOTW_REFERENCE", string.Empty).Split(',');
                    foreach (var id2 in array4)
                    {
                        _ = qso.MyReferenceList["ARI", id2, true];
                    }
                }

                if (adifData.ContainsKey("MY_APP_LOTW_GRIDSQUARE") || adifData.ContainsKey("my_app_lotw_gridsquare"))
                {
                    var arg6 = adifData.GetValue("my_app_lotw_gridsquare", string.Empty);
                    arg6 = adifData.GetValue("MY_APP_LOTW_GRIDSQUARE", arg6);
                    _ = qso.MyReferenceList["GRIDSQUARE", arg6, true];
                }

                if (adifData.ContainsKey("MY_APP_LOTW_AWARD"))
                {
                    if (!qso.QsoTag.ContainsKey("exchange"))
                    {
                        qso.QsoTag.Add("exchange", "logger");
                    }

                    qso.MyReferenceList.Import(adifData["MY_APP_LOTW_AWARD"]);
                }

                // Three keys are read in turn, each with the previous result as its default, so
                // my_main_antenna has the highest precedence and the uppercase key the lowest.
                qso.Antenna = adifData.GetValue("APP_LOTW_ANTENNA", string.Empty);
                qso.Antenna = adifData.GetValue("app_lotw_antenna", qso.Antenna);
                qso.Antenna = adifData.GetValue("my_main_antenna", qso.Antenna);
                qso.MyCity = adifData.GetValue("my_city", string.Empty);
                qso.MyCnty = adifData.GetValue("my_cnty", string.Empty);
                // The station country comes from a numeric station DXCC field if present.
                // Otherwise it is found by looking up the station_callsign field, and failing that
                // it is cloned from the configured station country.
                if (adifData.ContainsKey("APP_NORDABEX_STATIONDXCC") && int.TryParse(adifData["APP_NORDABEX_STATIONDXCC"], out var dxcc2))
                {
                    qso.StationCountry = ProgramStorage.TheCountries[dxcc2];
                }
                else if (adifData.ContainsKey("station_callsign"))
                {
                    qso.StationCountry = ProgramStorage.TheCountries.SearchCallsign(adifData["station_callsign"]);
                }
                else
                {
                    qso.StationCountry = (Country)ProgramStorage.RunningConfig.StationCountry.Clone();
                }

                // With "0" as the default, a missing key parses as 0 and sets the zone to 0. The
                // country's own zone is kept only when the field is present but not a number.
                qso.StationCountry.CqZone = (int.TryParse(adifData.GetValue("stationcqz", "0"), out var cqz2) ? cqz2 : qso.StationCountry.CqZone);
                qso.StationCountry.ItuZone = (int.TryParse(adifData.GetValue("stationituz", "0"), out var ituz2) ? ituz2 : qso.StationCountry.ItuZone);
                qso.MyCoordinates.LatString = adifData.GetValue("my_lat", string.Empty);
                qso.MyCoordinates.LngString = adifData.GetValue("my_lon", string.Empty);
                qso.MyGridSquare = GridSquare.Format(adifData.GetValue("my_gridsquare", string.Empty));
                qso.MyState = adifData.GetValue("my_state", string.Empty);
                qso.MyPostalCode = adifData.GetValue("my_postal_code", string.Empty);
                qso.MyStreet = adifData.GetValue("my_street", string.Empty);
                qso.MyName = adifData.GetValue("my_name", string.Empty);
                qso.MyRig = adifData.GetValue("my_rig", string.Empty);
                qso.MySig = adifData.GetValue("my_sig", string.Empty);
                qso.MySigInfo = adifData.GetValue("my_sig_info", string.Empty);
                // The QSL entry is touched only if the record carries a received or sent status.
                // Missing status values fall back to the configured default entry's strings, or to
                // "N" when no default exists for that type.
                if (adifData.ContainsKey("qsl_rcvd") || adifData.ContainsKey("qsl_sent"))
                {
                    qso.QsoConfirmations[ConfirmationTypeEnum.QSL, update: true].ReceivedDateString = adifData.GetValue("qslrdate", string.Empty);
                    qso.QsoConfirmations[ConfirmationTypeEnum.QSL, update: true].SentDateString = adifData.GetValue("qslsdate", string.Empty);
                    qso.QsoConfirmations[ConfirmationTypeEnum.QSL, update: true].ReceivedString = adifData.GetValue("qsl_rcvd", ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.QSL] == null ? "N" : ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.QSL].ReceivedString);
                    qso.QsoConfirmations[ConfirmationTypeEnum.QSL, update: true].SentString = adifData.GetValue("qsl_sent", ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.QSL] == null ? "N" : ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.QSL].SentString);
                }

                if (adifData.ContainsKey("eqsl_qsl_rcvd") || adifData.ContainsKey("eqsl_qsl_sent"))
                {
                    qso.QsoConfirmations[ConfirmationTypeEnum.eQSL, update: true].ReceivedDateString = adifData.GetValue("eqsl_qslrdate", string.Empty);
                    qso.QsoConfirmations[ConfirmationTypeEnum.eQSL, update: true].SentDateString = adifData.GetValue("eqsl_qslsdate", string.Empty);
                    qso.QsoConfirmations[ConfirmationTypeEnum.eQSL, update: true].ReceivedString = adifData.GetValue("eqsl_qsl_rcvd", ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.eQSL] == null ? "N" : ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.eQSL].ReceivedString);
                    // Only an exact "Y" sets the eqconf tag, and the same tag may also be set by
                    // the LotW block. It later marks the QSO's dxcc and EXCHANGE references as
                    // confirmed.
                    if (adifData.GetValue("eqsl_qsl_rcvd", string.Empty) == "Y" && !qso.QsoTag.ContainsKey("eqconf"))
                    {
                        qso.QsoTag.Add("eqconf", "sqlite");
                    }

                    qso.QsoConfirmations[ConfirmationTypeEnum.eQSL, update: true].SentString = adifData.GetValue("eqsl_qsl_sent", ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.eQSL] == null ? "N" : ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.eQSL].SentString);
                }

                if (adifData.ContainsKey("lotw_qsl_rcvd") || adifData.ContainsKey("lotw_qsl_sent"))
                {
                    qso.QsoConfirmations[ConfirmationTypeEnum.LotW, update: true].ReceivedDateString = adifData.GetValue("lotw_qslrdate", string.Empty);
                    qso.QsoConfirmations[ConfirmationTypeEnum.LotW, update: true].SentDateString = adifData.GetValue("lotw_qslsdate", string.Empty);
                    qso.QsoConfirmations[ConfirmationTypeEnum.LotW, update: true].ReceivedString = adifData.GetValue("lotw_qsl_rcvd", ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.LotW] == null ? "N" : ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.LotW].ReceivedString);
                    if (adifData.GetValue("lotw_qsl_rcvd", string.Empty) == "Y" && !qso.QsoTag.ContainsKey("eqconf"))
                    {
                        qso.QsoTag.Add("eqconf", "sqlite");
                    }

                    qso.QsoConfirmations[ConfirmationTypeEnum.LotW, update: true].SentString = adifData.GetValue("lotw_qsl_sent", ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.LotW] == null ? "N" : ProgramStorage.RunningConfig.DefaultConfirmations[ConfirmationTypeEnum.LotW].SentString);
                    qso.QsoConfirmations[ConfirmationTypeEnum.LotW, update: true].RcvdViaString = adifData.GetValue("lotw_qslrvia", string.Empty);
                    qso.QsoConfirmations[ConfirmationTypeEnum.LotW, update: true].SentViaString = adifData.GetValue("lotw_qslsvia", string.Empty);
                    // qsl_via is read here, so it is only set when the record has LotW status
                    // fields.
                    qso.QslVia = adifData.GetValue("qsl_via", string.Empty);
                }

                // Each upload service can be named by two keys. The second lookup takes the first
                // result as its default, so the later key wins when both are present.
                if (adifData.ContainsKey("qrzcom_qso_upload_date") || adifData.ContainsKey("APP_QRZLOG_UPLOADDATE"))
                {
                    var text3 = adifData.GetValue("qrzcom_qso_upload_date", string.Empty);
                    text3 = adifData.GetValue("APP_QRZLOG_UPLOADDATE", text3);
                    qso.QsoConfirmations[ConfirmationTypeEnum.QRZ, update: true].SentDateString = text3;
                }

                if (adifData.ContainsKey("qrzcom_qso_upload_status") || adifData.ContainsKey("APP_QRZLOG_UPLOADSTATUS"))
                {
                    var text4 = adifData.GetValue("qrzcom_qso_upload_status", string.Empty);
                    text4 = adifData.GetValue("APP_QRZLOG_UPLOADSTATUS", text4);
                    qso.QsoConfirmations[ConfirmationTypeEnum.QRZ, update: true].UploadStatusString = text4;
                }

                if (adifData.ContainsKey("app_hamqth_qso_upload_date") || adifData.ContainsKey("APP_HAMQTH_QSL_SEND"))
                {
                    var text5 = adifData.GetValue("app_hamqth_qso_upload_date", string.Empty);
                    text5 = adifData.GetValue("APP_HAMQTH_QSL_SEND", text5);
                    qso.QsoConfirmations[ConfirmationTypeEnum.HAMQTH, update: true].SentDateString = text5;
                }

                if (adifData.ContainsKey("app_hamqth_qso_upload_status") || adifData.ContainsKey("APP_HAMQTH_QSL_STATUS"))
                {
                    var text6 = adifData.GetValue("app_hamqth_qso_upload_status", string.Empty);
                    text6 = adifData.GetValue("APP_HAMQTH_QSL_STATUS", text6);
                    qso.QsoConfirmations[ConfirmationTypeEnum.HAMQTH, update: true].UploadStatusString = text6;
                }

                // HRDLog date and status each come from a single key.
                if (adifData.ContainsKey("HRDLOG_QSO_SENT"))
                {
                    var text7 = adifData.GetValue("HRDLOG_QSO_SENT", string.Empty);
                    qso.QsoConfirmations[ConfirmationTypeEnum.HRDLog, update: true].SentDateString = text7;
                }

                if (adifData.ContainsKey("app_hrdlog_qso_upload_status"))
                {
                    var text8 = adifData.GetValue("app_hrdlog_qso_upload_status", string.Empty);
                    qso.QsoConfirmations[ConfirmationTypeEnum.HRDLog, update: true].UploadStatusString = text8;
                }

                if (adifData.ContainsKey("app_clublog_qso_upload_date") || adifData.ContainsKey("CLUBLOG_QSO_SENT"))
                {
                    var text9 = adifData.GetValue("app_clublog_qso_upload_date", string.Empty);
                    text9 = adifData.GetValue("CLUBLOG_QSO_SENT", text9);
                    qso.QsoConfirmations[ConfirmationTypeEnum.ClubLog, update: true].SentDateString = text9;
                }

                if (adifData.ContainsKey("app_clublog_qso_upload_status") || adifData.ContainsKey("clublog_qso_upload_status"))
                {
                    var text10 = adifData.GetValue("app_clublog_qso_upload_status", string.Empty);
                    text10 = adifData.GetValue("clublog_qso_upload_status", text10);
                    qso.QsoConfirmations[ConfirmationTypeEnum.ClubLog, update: true].UploadStatusString = text10;
                }

                // The combined qsl_conf string is imported after all the individual confirmation
                // fields have been applied.
                if (adifData.ContainsKey("qsl_conf"))
                {
                    qso.QsoConfirmations.Import(adifData["qsl_conf"]);
                }

                qso.SatMode = adifData.GetValue("sat_mode", string.Empty);
                qso.SatName = adifData.GetValue("sat_name", string.Empty);
                // Besides the explicit flag, a non-blank satellite name or mode is enough to mark
                // the QSO as satellite.
                qso.SatelliteQso = (adifData.GetValue("satellite_qso", "N") != "N");
                if (!string.IsNullOrWhiteSpace(qso.SatName) || !string.IsNullOrWhiteSpace(qso.SatMode))
                {
                    qso.SatelliteQso = true;
                }

                qso.ContestId = adifData.GetValue("contest_id", string.Empty);
                // The numeric serial is stored only when it converts to a positive value. The raw
                // text is kept as the string form if none is set yet, and a dedicated string field
                // below can still replace it.
                if (adifData.ContainsKey("app_nordabex_srx"))
                {
                    var num3 = FwStrings.StringToDecimal(adifData["app_nordabex_srx"]);
                    if (num3 > decimal.Zero)
                    {
                        qso.SRx = num3;
                    }

                    if (string.IsNullOrEmpty(qso.SRxString))
                    {
                        qso.SRxString = adifData["app_nordabex_srx"];
                    }
                }

                qso.SRxString = adifData.GetValue("app_nordabex_srx_string", qso.SRxString);
                if (adifData.ContainsKey("app_nordabex_stx"))
                {
                    var num4 = FwStrings.StringToDecimal(adifData["app_nordabex_stx"]);
                    if (num4 > decimal.Zero)
                    {
                        qso.STx = num4;
                    }

                    if (string.IsNullOrEmpty(qso.STxString))
                    {
                        qso.STxString = adifData["app_nordabex_stx"];
                    }
                }

                qso.STxString = adifData.GetValue("app_nordabex_stx_string", qso.STxString);
                // IOTA and ARI style references are added to the contacted station's associations
                // under the group names given in each call.
                if (adifData.ContainsKey("IOTA"))
                {
                    qso.AddAssociation("IOTA", adifData["IOTA"]);
                }

                if (adifData.ContainsKey("IOTA_ISLAND_ID"))
                {
                    qso.AddAssociation("IOTA_ISLAND_ID", adifData["IOTA_ISLAND_ID"]);
                }

                if (adifData.ContainsKey("IOTA_ISLAND_ID"))
                {
                    qso.AddAssociation("IOTA_ISLAND_ID", adifData["IOTA_ISLAND_ID"]);
                }

                if (adifData.ContainsKey("APP_CONTESTLOGLIB_REF"))
                {
                    qso.AddAssociation("ARI", adifData["APP_CONTESTLOGLIB_REF"]);
                }

                if (adifData.ContainsKey("ARI"))
                {
                    qso.AddAssociation("ARI", adifData["ARI"]);
                }

                if (adifData.ContainsKey("APP_CONTESTLOGLIB_REF"))
                {
                    qso.AddAssociation("ARI", adifData["APP_CONTESTLOGLIB_REF"]);
                }

                if (adifData.ContainsKey("ARI"))
                {
                    qso.AddAssociation("ARI", adifData["ARI"]);
                }

                if (adifData.ContainsKey("APP_CONTESTLOGLIB_REF"))
                {
                    qso.AddAssociation("ARI", adifData["APP_CONTESTLOGLIB_REF"]);
                }

                if (adifData.ContainsKey("ARI"))
                {
                    qso.AddAssociation("ARI", adifData["ARI"]);
                }

                if (adifData.ContainsKey("APP_CONTESTLOGLIB_REF"))
                {
                    qso.AddAssociation("ARI", adifData["APP_CONTESTLOGLIB_REF"]);
                }

                if (adifData.ContainsKey("ARI"))
                {
                    qso.AddAssociation("ARI", adifData["ARI"]);
                }

                // Station-side associations go through AddMyAssociation, each source key stored
                // under the group name passed here.
                if (adifData.ContainsKey("MY_IOTA"))
                {
                    qso.AddMyAssociation("IOTA_ISLAND_ID", adifData["MY_IOTA"]);
                }

                if (adifData.ContainsKey("MY_APP_CONTESTLOGLIB_REF"))
                {
                    qso.AddMyAssociation("IOTA_ISLAND_ID", adifData["MY_APP_CONTESTLOGLIB_REF"]);
                }

                if (adifData.ContainsKey("MY_IOTA_ISLAND_ID"))
                {
                    qso.AddMyAssociation("ARI", adifData["MY_IOTA_ISLAND_ID"]);
                }

                if (adifData.ContainsKey("MY_ADIF"))
                {
                    qso.AddMyAssociation("ARI", adifData["MY_ADIF"]);
                }

                if (adifData.ContainsKey("MY_APP_CONTESTLOGLIB_REF"))
                {
                    qso.AddMyAssociation("ARI", adifData["MY_APP_CONTESTLOGLIB_REF"]);
                }

                if (adifData.ContainsKey("MY_ADIF"))
                {
                    qso.AddMyAssociation("ARI", adifData["MY_ADIF"]);
                }

                if (adifData.ContainsKey("APP_NORDABEX_ASSOCIATIONS"))
                {
                    // The packed value is split with '|' and '@' into key/value pairs, and each
                    // pair becomes one association.
                    foreach (var item in FwStrings.StringToDict(adifData["APP_NORDABEX_ASSOCIATIONS"], '|', '@'))
                    {
                        qso.AddAssociation(item.Key, item.Value);
                    }
                }

                if (adifData.ContainsKey("APP_NORDABEX_MYASSOCIATIONS"))
                {
                    foreach (var item2 in FwStrings.StringToDict(adifData["APP_NORDABEX_MYASSOCIATIONS"], '|', '@'))
                    {
                        qso.AddMyAssociation(item2.Key, item2.Value);
                    }
                }

                // Exchange values are copied into QsoTag only when the tag is not already set, so
                // an earlier value is never overwritten.
                if (adifData.ContainsKey("myexchange") && !qso.QsoTag.ContainsKey("myexchange"))
                {
                    qso.QsoTag.Add("myexchange", adifData["myexchange"]);
                }

                if (adifData.ContainsKey("app_exchanged_cqzone") && !qso.QsoTag.ContainsKey("app_exchanged_cqzone"))
                {
                    qso.QsoTag.Add("app_exchanged_cqzone", adifData["app_exchanged_cqzone"]);
                }

                if (adifData.ContainsKey("app_exchanged_grid") && !qso.QsoTag.ContainsKey("app_exchanged_grid"))
                {
                    qso.QsoTag.Add("app_exchanged_grid", adifData["app_exchanged_grid"]);
                }

                if (adifData.ContainsKey("app_exchanged_ituzone") && !qso.QsoTag.ContainsKey("app_exchanged_ituzone"))
                {
                    qso.QsoTag.Add("app_exchanged_ituzone", adifData["app_exchanged_ituzone"]);
                }

                if (adifData.ContainsKey("app_exchanged_section") && !qso.QsoTag.ContainsKey("app_exchanged_section"))
                {
                    qso.QsoTag.Add("app_exchanged_section", adifData["app_exchanged_section"]);
                }

                // Any confirmation type configured by default but not yet present on the QSO gets
                // a clone of the default entry. Types already filled from the record keep their
                // imported values.
                foreach (var item3 in ProgramStorage.RunningConfig.DefaultConfirmations)
                {
                    if (qso.QsoConfirmations[item3.ConfirmationType] == null)
                    {
                        qso.QsoConfirmations.Add((Confirmation)item3.Clone());
                    }
                }

                // A received eQSL or LotW confirmation marks every dxcc and EXCHANGE reference on
                // the contacted side as confirmed.
                if (qso.QsoTag.ContainsKey("eqconf"))
                {
                    foreach (var contactReference in qso.ContactReferenceList["dxcc"])
                    {
                        contactReference.Status = ReferenceStatusEnum.CONFIRMED;
                    }

                    foreach (var contactReference2 in qso.ContactReferenceList["EXCHANGE"])
                    {
                        contactReference2.Status = ReferenceStatusEnum.CONFIRMED;
                    }
                }

                if (!string.IsNullOrWhiteSpace(qso.State))
                {
                    // The state is compared uppercase and trimmed before and after FixState, so a
                    // pure case or whitespace change is not reported as a fix.
                    var text11 = qso.State.Trim().ToUpper();
                    qso.State = DataEnrichManagement.FixState(qso.QsoCountry.Dxcc, qso.State);
                    if (qso.State.Trim().ToUpper() != text11)
                    {
                        LogEvent?.Invoke(LogHandle, $"ADIF Import: {qso.LogInformation}: Fixing QSO State from {text11} to {qso.State} on DXCC {qso.Dxcc}");
                        LogWriter.Write($"Fixing QSO State from {text11} to {qso.State} on DXCC {qso.Dxcc}");
                    }
                }

                if (!string.IsNullOrWhiteSpace(qso.MyState))
                {
                    var text12 = qso.MyState.Trim().ToUpper();
                    qso.MyState = DataEnrichManagement.FixState(qso.StationCountry.Dxcc, qso.MyState);
                    if (qso.MyState.Trim().ToUpper() != text12)
                    {
                        LogEvent?.Invoke(LogHandle, $"ADIF Import: {qso.LogInformation}: Fixing QSO MyState from {text12} to {qso.MyState}");
                        LogWriter.Write($"Fixing QSO MyState from {text12} to {qso.MyState} on DXCC {qso.MyDxcc}");
                    }
                }

                if (dataEnrichment != CheckEnum.NO)
                {
                    // YES enriches this QSO in place and then logs every difference from the
                    // values captured just before.
                    if (dataEnrichment == CheckEnum.YES)
                    {
                        var dxcc3 = qso.QsoCountry.Dxcc;
                        var cqZone = qso.QsoCountry.CqZone;
                        var ituZone = qso.QsoCountry.ItuZone;
                        var countryName = qso.QsoCountry.CountryName;
                        var gridsquare = qso.Gridsquare;
                        // True when either zone was missing from the record, as recorded by the
                        // tags set during country mapping.
                        var hasZoneTags = qso.QsoTag.ContainsKey("cqzone") || qso.QsoTag.ContainsKey("ituzone");

                        await DataEnrichManagement.EnrichQsoDataAsync(qso, hasZoneTags);
                        if (dxcc3 != qso.QsoCountry.Dxcc)
                        {
                            LogEvent?.Invoke(LogHandle, $"{qso.LogInformation}: Fixing QSO Dxcc from {dxcc3} to {qso.QsoCountry.Dxcc}");
                        }

                        if (cqZone != qso.QsoCountry.CqZone)
                        {
                            LogEvent?.Invoke(LogHandle, $"{qso.LogInformation}: Fixing QSO CqZone from {cqZone} to {qso.QsoCountry.CqZone}");
                        }

                        if (ituZone != qso.QsoCountry.ItuZone)
                        {
                            LogEvent?.Invoke(LogHandle, $"{qso.LogInformation}: Fixing QSO ItuZone from {ituZone} to {qso.QsoCountry.ItuZone}");
                        }

                        // A country name change is reported only when the DXCC stayed the same,
                        // since a new DXCC already implies a different name.
                        if (countryName != qso.QsoCountry.CountryName && dxcc3 == qso.QsoCountry.Dxcc)
                        {
                            LogEvent?.Invoke(LogHandle, $"{qso.LogInformation}: Fixing QSO CountryName from {countryName} to {qso.QsoCountry.CountryName}");
                        }

                        if (gridsquare != qso.Gridsquare)
                        {
                            LogEvent?.Invoke(LogHandle, $"{qso.LogInformation}: Fixing Gridsquare from {gridsquare} to {qso.Gridsquare}");
                        }
                    }
                    else if (dataEnrichment == CheckEnum.CONFIRM)
                    {
                        // CONFIRM builds a separate enriched QSO from callsign and date and
                        // compares it with this one. Only the country name is copied back, and
                        // only when the DXCC numbers match; the other differences are just logged.
                        var qso3 = await DataEnrichManagement.EnrichQsoDataAsync(qso.Callsign, qso.QsoDate, false);
                        if (qso3.QsoCountry.Dxcc != qso.QsoCountry.Dxcc)
                        {
                            LogEvent?.Invoke(LogHandle, $"{qso.LogInformation}: Fixing QSO Dxcc from {qso.QsoCountry.Dxcc} to {qso3.QsoCountry.Dxcc}");
                        }

                        if (qso3.QsoCountry.CqZone != qso.QsoCountry.CqZone)
                        {
                            LogEvent?.Invoke(LogHandle, $"{qso.LogInformation}: Fixing QSO CqZone from {qso.QsoCountry.CqZone} to {qso3.QsoCountry.CqZone}");
                        }

                        if (qso3.QsoCountry.ItuZone != qso.QsoCountry.ItuZone)
                        {
                            LogEvent?.Invoke(LogHandle, $"{qso.LogInformation}: Fixing QSO ItuZone from {qso.QsoCountry.ItuZone} to {qso3.QsoCountry.ItuZone}");
                        }

                        if (qso3.QsoCountry.CountryName != qso.QsoCountry.CountryName && qso3.QsoCountry.Dxcc == qso.QsoCountry.Dxcc)
                        {
                            qso.QsoCountry.CountryName = qso3.QsoCountry.CountryName;
                            LogEvent?.Invoke(LogHandle, $"{qso.LogInformation}: Fixing QSO CountryName from {qso.QsoCountry.CountryName} to {qso3.QsoCountry.CountryName} based on data enrichment");
                        }

                        if (qso3.Gridsquare != qso.Gridsquare)
                        {
                            LogEvent?.Invoke(LogHandle, $"{qso.LogInformation}: Fixing Gridsquare from {qso.Gridsquare} to {qso3.Gridsquare}");
                        }
                    }
                }

                // The distance is derived only when the record gave none and both grid squares are
                // known; the result is converted to decimal for storage.
                if (qso.Distance == decimal.Zero && !string.IsNullOrEmpty(qso.MyGridSquare) && !string.IsNullOrEmpty(qso.Gridsquare))
                {
                    qso.Distance = (decimal)GridSquare.Distance(qso.MyGridSquare, qso.Gridsquare);
                }
            }
            catch (Exception ex)
            {
                // By this point record holds only the part the parsing loop had not consumed,
                // which is empty if parsing finished. The QSO built so far is still returned,
                // flagged with HasErrors.
                LogWriter.Write("Invalid ADIF Record: " + record.Trim(), ex);
                LogEvent?.Invoke(LogHandle, qso.LogInformation + "Invalid ADIF Record: " + record.Trim());
                qso.HasErrors = true;
            }

            return qso;
        }
    }
}
