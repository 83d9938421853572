/*
 * Writes one contact record into a StringBuilder supplied by the caller, as a series of named
 * entries followed by a line terminator. The single method reads several kinds of data from the
 * contact: its own fields, the country data for both stations, its confirmations by type, its
 * association dictionaries and its reference lists. It passes each item as a name and value to one
 * of several helper methods, chosen by the value's type, and every call also passes the caller's
 * selectedFields list. Entry names and format strings come from the string lookup
 * dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd, keyed by integers. Optional
 * groups are written only when their source data exists, and a final block of extra entries is
 * added only when standardFieldsOnly is false.
 */
using NORDABEX.BE;
using NORDABEX.BE.AW;
using NORDABEX.BL.VOACAP;
using NORDABEX.Common;
using NORDABEX.Common.Adif;
using NORDABEX.Common.Contacts;
using NORDABEX.Common.Extensions;
using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace NORDABEX.BL {
    public partial class AdifManagement {
        /// <summary>
        /// Appends one contact's entries to sb in a fixed order and never clears it, so calling it
        /// once per contact produces records one after another. selectedFields goes unchanged into
        /// every helper call, so whatever use is made of it happens inside those helpers.
        /// standardFieldsOnly only gates the last block of extra entries; every earlier entry is
        /// produced either way.
        /// </summary>
        private void dje_zBKFXSVVHW24ZZ2Q_ejd(bool standardFieldsOnly, StringBuilder sb, Contact.QSO qso, List<string> selectedFields) {
            // dje_zT9KQZ6EG_ejd is the helper used for string values. It takes the looked-up entry
            // name, the value, selectedFields and a fourth string argument, which is string.Empty
            // for most entries.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223333), qso.Callsign, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223770), qso.Band, selectedFields, string.Empty));
            // The mode is converted once, here, through InternalToV3. The resulting BE.Mode entry
            // supplies RadioModeName for the next entry and SubMode further down, so both entries
            // come from the same converted entry.
            BE.Mode modeEntry = Storage.ProgramStorage.TheModeConversions.InternalToV3(qso.Mode);
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223759), modeEntry.RadioModeName, selectedFields, string.Empty));
            // This entry and the next both format the same qso.QsoDate value, each with its own
            // format string from the lookup. The same two format keys are reused later for
            // QsoEndDate, so start and end values are formatted the same way.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223748), qso.QsoDate.ToString(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223797)), selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223782), qso.QsoDate.ToString(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223704)), selectedFields, string.Empty));
            // Before it is appended, Address goes through two Replace calls in order. Each one
            // replaces a different lookup string with the same replacement string, from key
            // 1935226599.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223691), qso.Address.Replace(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935225109), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935226599)).Replace(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223741), dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935226599)), selectedFields, string.Empty));
            // dje_z6NNHS7XQZQTDWTQ_ejd is the helper used here for Age and for the zone and DXCC
            // numbers, always with 0 as its fourth argument.
            sb.Append(dje_z6NNHS7XQZQTDWTQ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223732), qso.Age, selectedFields, 0));
            // AIndex is turned into text with the invariant culture, so the result does not depend
            // on the current thread culture. Unlike most string entries, its fourth argument is
            // the lookup string for key 1935226239, which ForceInit also uses below.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223722), qso.AIndex.ToString(CultureInfo.InvariantCulture), selectedFields, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935226239)));
            // dje_zLEK95CXDTGNNAEZ_ejd takes decimal values. Azimuth and elevation pass
            // decimal.MinusOne as the fourth argument, while all other callers of this helper in
            // this method pass decimal.Zero. These two entries differ from the others only in that
            // argument.
            sb.Append(dje_zLEK95CXDTGNNAEZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223644), qso.AntAz, selectedFields, decimal.MinusOne));
            sb.Append(dje_zLEK95CXDTGNNAEZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223631), qso.AntEl, selectedFields, decimal.MinusOne));
            // The entries from here through State are plain string properties of the contact, each
            // with string.Empty as the fourth argument.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223618), qso.AntPath, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223667), qso.ArrlSect, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223651), qso.ArrlCheck, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223575), qso.Class, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223563), qso.State, selectedFields, string.Empty));
            // The receive band is written only when it differs from Band. For example, Band and
            // BandRx both "20m" adds nothing, while "20m" and "40m" adds the BandRx entry. String
            // != is ordinal and case-sensitive, so "20M" against "20m" also counts as different.
            if (qso.Band != qso.BandRx) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223615), qso.BandRx, selectedFields, string.Empty));
            }
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223601), qso.Comment, selectedFields, string.Empty));
            // Continent, country name, CQ zone, DXCC and ITU zone of the contacted station come
            // from qso.QsoCountry. The own-station equivalents further down come from
            // qso.StationCountry.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223587), qso.QsoCountry.Continent, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223000), qso.ContactedOp, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222981), qso.ContestId, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223028), qso.QsoCountry.CountryName, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223014), qso.Cnty, selectedFields, string.Empty));
            // The CQ zone is passed as a whole number with 0 as the fourth argument, the same as
            // the ITU zone and the station-side zones.
            sb.Append(dje_z6NNHS7XQZQTDWTQ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222939), qso.QsoCountry.CqZone, selectedFields, 0));
            // Distance uses decimal.Zero as the fourth argument, like every other decimal entry in
            // this method except azimuth and elevation.
            sb.Append(dje_zLEK95CXDTGNNAEZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222929), qso.Distance, selectedFields, decimal.Zero));
            // A DXCC of 999 is passed as 0, which matches the 0 given as the fourth argument. Dxcc
            // 999 gives 0, while Dxcc 291 gives 291 unchanged. StationCountry gets the same
            // mapping below.
            sb.Append(dje_z6NNHS7XQZQTDWTQ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222914), qso.QsoCountry.Dxcc == 999 ? 0 : qso.QsoCountry.Dxcc, selectedFields, 0));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222967), qso.EqCall, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222953), qso.EMail, selectedFields, string.Empty));
            // Each confirmation group is written only when the indexer returns an entry for that
            // type. The null check also keeps the property reads inside from throwing a
            // NullReferenceException. The indexer is evaluated again for each property rather than
            // held in a local.
            if (qso.QsoConfirmations[ConfirmationTypeEnum.EQSL, false] != null) {
                // The EQSL group writes ReceivedDateString, SentDateString, ReceivedString and
                // SentString, in that order.
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222877), qso.QsoConfirmations[ConfirmationTypeEnum.EQSL, false].ReceivedDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222857), qso.QsoConfirmations[ConfirmationTypeEnum.EQSL, false].SentDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222901), qso.QsoConfirmations[ConfirmationTypeEnum.EQSL, false].ReceivedString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222881), qso.QsoConfirmations[ConfirmationTypeEnum.EQSL, false].SentString, selectedFields, string.Empty));
            }
            // dje_z784BMWM23LKBLXZ_ejd handles the frequency and, unlike the other value helpers,
            // is called without a fourth argument.
            sb.Append(dje_z784BMWM23LKBLXZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222797), qso.Freq, selectedFields));
            // FreqRx is written only when it is non-zero and differs from Freq. With Freq 14.074,
            // a FreqRx of 0 or 14.074 adds nothing, while 14.076 adds the entry.
            if (qso.FreqRx != decimal.Zero && qso.FreqRx != qso.Freq) {
                sb.Append(dje_z784BMWM23LKBLXZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222786), qso.FreqRx, selectedFields));
            }
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222836), qso.Gridsquare, selectedFields, string.Empty));
            // The ITU zone of the contacted station closes the QsoCountry-based entries.
            sb.Append(dje_z6NNHS7XQZQTDWTQ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222819), qso.QsoCountry.ItuZone, selectedFields, 0));
            // The LOTW group follows the EQSL pattern: the same four properties in the same order,
            // written only when a LOTW confirmation exists.
            if (qso.QsoConfirmations[ConfirmationTypeEnum.LOTW, false] != null) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223256), qso.QsoConfirmations[ConfirmationTypeEnum.LOTW, false].ReceivedDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223236), qso.QsoConfirmations[ConfirmationTypeEnum.LOTW, false].SentDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223280), qso.QsoConfirmations[ConfirmationTypeEnum.LOTW, false].ReceivedString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223196), qso.QsoConfirmations[ConfirmationTypeEnum.LOTW, false].SentString, selectedFields, string.Empty));
            }
            // SubMode is read from the modeEntry converted at the top rather than from qso, so it
            // stays consistent with the mode entry written earlier.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223176), modeEntry.SubMode, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223226), qso.MyCity, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223212), qso.MyCnty, selectedFields, string.Empty));
            // Own-station country name, zones and DXCC come from qso.StationCountry and mirror the
            // contacted-country entries above, including the 999-to-0 DXCC mapping.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223134), qso.StationCountry.CountryName, selectedFields, string.Empty));
            sb.Append(dje_z6NNHS7XQZQTDWTQ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223117), qso.StationCountry.CqZone, selectedFields, 0));
            sb.Append(dje_z6NNHS7XQZQTDWTQ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223164), qso.StationCountry.Dxcc == 999 ? 0 : qso.StationCountry.Dxcc, selectedFields, 0));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223150), qso.MyGridSquare, selectedFields, string.Empty));
            sb.Append(dje_z6NNHS7XQZQTDWTQ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223066), qso.StationCountry.ItuZone, selectedFields, 0));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223048), qso.MyName, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223098), qso.MyPostalCode, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223077), qso.MyRig, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224536), qso.MySig, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224523), qso.MySigInfo, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224569), qso.MyState, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224554), qso.MyStreet, selectedFields, string.Empty));
            // Own-station street, state and related entries above, then the contacted station's
            // Name, are plain strings with string.Empty as the fourth argument.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224474), qso.Name, selectedFields, string.Empty));
            // An association entry is written only when TryGetValue finds the key in
            // MyAssociations. The out variable value is declared here and reused by every later
            // TryGetValue, each of which overwrites it. It is only read inside the branch where
            // the lookup succeeded, so no value carries over from an earlier lookup.
            if (qso.MyAssociations.TryGetValue(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935221671), out string value)) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224463), value, selectedFields, string.Empty));
            }
            if (qso.MyAssociations.TryGetValue(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935221553), out value)) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224448), value, selectedFields, string.Empty));
            }
            if (qso.MyAssociations.TryGetValue(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935220928), out value)) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224488), value, selectedFields, string.Empty));
            }
            // Operator, owner callsign and station callsign are passed as they are, without any
            // conversion.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224404), qso.Operator, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224389), qso.OwnerCallsign, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224432), qso.StationCallsign, selectedFields, string.Empty));
            // The application-name and program-version constants are written into every record
            // regardless of the contact's contents.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222102), Common.Constants.Log4OM2ApplicationName, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222086), Common.Constants.Log4OM2ProgramVersion, selectedFields, string.Empty));
            // QslMsg precedes the QSL group and QslVia follows it, so these entries are written
            // even when no QSL confirmation exists.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224345), qso.QslMsg, selectedFields, string.Empty));
            // The QSL group has six entries. It adds RcvdViaString and SentViaString to the four
            // properties used for EQSL and LOTW, and places RcvdViaString between ReceivedString
            // and SentString.
            if (qso.QsoConfirmations[ConfirmationTypeEnum.QSL, false] != null) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224332), qso.QsoConfirmations[ConfirmationTypeEnum.QSL, false].ReceivedDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224381), qso.QsoConfirmations[ConfirmationTypeEnum.QSL, false].SentDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224366), qso.QsoConfirmations[ConfirmationTypeEnum.QSL, false].ReceivedString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224799), qso.QsoConfirmations[ConfirmationTypeEnum.QSL, false].RcvdViaString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224780), qso.QsoConfirmations[ConfirmationTypeEnum.QSL, false].SentString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224829), qso.QsoConfirmations[ConfirmationTypeEnum.QSL, false].SentViaString, selectedFields, string.Empty));
            }
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224810), qso.QslVia, selectedFields, string.Empty));
            // dje_z69DZ4RALH56SYY2_ejd is the helper used for QsoComplete, SWL and QsoRandom, and
            // it is always called without a fourth argument.
            sb.Append(dje_z69DZ4RALH56SYY2_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224732), qso.QsoComplete, selectedFields));
            // When QsoEndDate is null, the ?. operator makes the value null instead of throwing.
            // The format key is the same one used for QsoDate's first entry.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224713), qso.QsoEndDate?.ToString(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223797)), selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224758), qso.QTH, selectedFields, string.Empty));
            // Received and sent reports are passed as strings, so whatever text the contact holds
            // is written as is.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224748), qso.RstRcvd, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224669), qso.RstSent, selectedFields, string.Empty));
            // RxPwr, like TxPwr, goes through the decimal helper with decimal.Zero.
            sb.Append(dje_zLEK95CXDTGNNAEZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224654), qso.RxPwr, selectedFields, decimal.Zero));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224641), qso.SatMode, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224690), qso.SatName, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224675), qso.Sig, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224601), qso.SigInfo, selectedFields, string.Empty));
            // The received serial is written twice: once as a decimal through the decimal helper,
            // and once as its string form SRxString on the next line. STx and STxString follow the
            // same pairing below.
            sb.Append(dje_zLEK95CXDTGNNAEZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224586), qso.SRx, selectedFields, decimal.Zero));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224576), qso.SRxString, selectedFields, string.Empty));
            sb.Append(dje_zLEK95CXDTGNNAEZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224623), qso.STx, selectedFields, decimal.Zero));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224613), qso.STxString, selectedFields, string.Empty));
            // SWL uses the same helper as QsoComplete.
            sb.Append(dje_z69DZ4RALH56SYY2_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224020), qso.SWL, selectedFields));
            // This second end-date entry uses the format key from QsoDate's second entry. A null
            // end date again passes null.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224010), qso.QsoEndDate?.ToString(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223704)), selectedFields, string.Empty));
            sb.Append(dje_zLEK95CXDTGNNAEZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224059), qso.TxPwr, selectedFields, decimal.Zero));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935222967), qso.EqCall, selectedFields, string.Empty));
            // ForceInit is converted with the parameterless ToString(), and it shares the key
            // 1935226239 fourth argument with AIndex.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224046), qso.ForceInit.ToString(), selectedFields, dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935226239)));
            // KIndex is passed to the decimal helper directly, while AIndex and Sfi are turned
            // into strings first.
            sb.Append(dje_zLEK95CXDTGNNAEZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223965), qso.KIndex, selectedFields, decimal.Zero));
            // The contacted station's Coordinates, and further down the own station's
            // MyCoordinates, are each written as separate LatString and LngString entries.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223951), qso.Coordinates.LatString, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223941), qso.Coordinates.LngString, selectedFields, string.Empty));
            // The burst and ping counts, here and below, all use the decimal helper with
            // decimal.Zero.
            sb.Append(dje_zLEK95CXDTGNNAEZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223995), qso.MaxBursts, selectedFields, decimal.Zero));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223978), qso.MsShower, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223898), qso.MyCoordinates.LatString, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223885), qso.MyCoordinates.LngString, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223872), qso.Antenna, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223919), qso.Notes, selectedFields, string.Empty));
            sb.Append(dje_zLEK95CXDTGNNAEZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223907), qso.NrBursts, selectedFields, decimal.Zero));
            sb.Append(dje_zLEK95CXDTGNNAEZ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223827), qso.NrPings, selectedFields, decimal.Zero));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223812), qso.Pfx, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223866), qso.Precedence, selectedFields, string.Empty));
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935223849), qso.PropMode, selectedFields, string.Empty));
            // QsoRandom uses the same helper as QsoComplete and SWL.
            sb.Append(dje_z69DZ4RALH56SYY2_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224281), qso.QsoRandom, selectedFields));
            // Sfi is formatted with the invariant culture, like AIndex, but its fourth argument is
            // string.Empty.
            sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224264), qso.Sfi.ToString(CultureInfo.InvariantCulture), selectedFields, string.Empty));
            // The JT_MSK_144, JT65, FT8 and FT4 groups each write SentDateString,
            // UploadStatusString, ReceivedDateString and DownloadStatusString, in that order. Each
            // group is written only when a confirmation of that type exists.
            if (qso.QsoConfirmations[ConfirmationTypeEnum.JT_MSK_144, false] != null) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224318), qso.QsoConfirmations[ConfirmationTypeEnum.JT_MSK_144, false].SentDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224288), qso.QsoConfirmations[ConfirmationTypeEnum.JT_MSK_144, false].UploadStatusString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224192), qso.QsoConfirmations[ConfirmationTypeEnum.JT_MSK_144, false].ReceivedDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224224), qso.QsoConfirmations[ConfirmationTypeEnum.JT_MSK_144, false].DownloadStatusString, selectedFields, string.Empty));
            }
            if (qso.QsoConfirmations[ConfirmationTypeEnum.JT65, false] != null) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224190), qso.QsoConfirmations[ConfirmationTypeEnum.JT65, false].SentDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224161), qso.QsoConfirmations[ConfirmationTypeEnum.JT65, false].UploadStatusString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224066), qso.QsoConfirmations[ConfirmationTypeEnum.JT65, false].ReceivedDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935224099), qso.QsoConfirmations[ConfirmationTypeEnum.JT65, false].DownloadStatusString, selectedFields, string.Empty));
            }
            if (qso.QsoConfirmations[ConfirmationTypeEnum.FT8, false] != null) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217346), qso.QsoConfirmations[ConfirmationTypeEnum.FT8, false].SentDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217381), qso.QsoConfirmations[ConfirmationTypeEnum.FT8, false].UploadStatusString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217286), qso.QsoConfirmations[ConfirmationTypeEnum.FT8, false].ReceivedDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217319), qso.QsoConfirmations[ConfirmationTypeEnum.FT8, false].DownloadStatusString, selectedFields, string.Empty));
            }
            if (qso.QsoConfirmations[ConfirmationTypeEnum.FT4, false] != null) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217222), qso.QsoConfirmations[ConfirmationTypeEnum.FT4, false].SentDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217257), qso.QsoConfirmations[ConfirmationTypeEnum.FT4, false].UploadStatusString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217162), qso.QsoConfirmations[ConfirmationTypeEnum.FT4, false].ReceivedDateString, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217195), qso.QsoConfirmations[ConfirmationTypeEnum.FT4, false].DownloadStatusString, selectedFields, string.Empty));
            }
            // Contact-side associations are looked up with six keys. Keys 1935221671, 1935221553
            // and 1935220928 are also looked up in MyAssociations above, but the results are
            // written here under different entry names, so the two sides never share a name.
            if (qso.ContactAssociations.TryGetValue(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935221671), out value)) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217610), value, selectedFields, string.Empty));
            }
            if (qso.ContactAssociations.TryGetValue(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935221569), out value)) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217662), value, selectedFields, string.Empty));
            }
            if (qso.ContactAssociations.TryGetValue(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935221532), out value)) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217647), value, selectedFields, string.Empty));
            }
            if (qso.ContactAssociations.TryGetValue(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935221643), out value)) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217636), value, selectedFields, string.Empty));
            }
            if (qso.ContactAssociations.TryGetValue(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935221553), out value)) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217558), value, selectedFields, string.Empty));
            }
            if (qso.ContactAssociations.TryGetValue(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935220928), out value)) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217537), value, selectedFields, string.Empty));
            }
            // Gathers grants from the references in ContactReferenceList that pass
            // dje_zU2UVQ4VNT62JQVBXDNJTYYQ2WMLQ_ejd. Each string in a reference's Granted array
            // that dje_zHY8S4QUZVB88JMFHCADAA_ejd contains is passed to AddUnique on this list.
            List<string> list = new List<string>();
            foreach (QsoReference item in qso.ContactReferenceList.Where(reference => reference.dje_zU2UVQ4VNT62JQVBXDNJTYYQ2WMLQ_ejd())) {
                // Granted is read into a local once per reference, then indexed in the loop.
                string[] granted = item.Granted;
                for (int index = 0; index < granted.Length; index++) {
                    string grant = granted[index];
                    if (dje_zHY8S4QUZVB88JMFHCADAA_ejd.Contains(grant)) {
                        list.AddUnique(grant);
                    }
                }
            }
            // The combined grants entry is written only when at least one grant matched.
            // ListToString is given the separator from key 1935217499, the same separator the
            // reference-code loops below place between codes.
            if (list.Count > 0) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217584), list.ListToString(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217499)), selectedFields, string.Empty));
            }
            // MyReferenceList is indexed by a lookup string and yields a collection. First() is
            // called only after Count > 0, because LINQ First throws InvalidOperationException on
            // an empty sequence. For this key both ReferenceCode and ReferenceSubGroup of the
            // first reference are written.
            if (qso.MyReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227680)].Count > 0) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217491), qso.MyReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227680)].First().ReferenceCode, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217477), qso.MyReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227680)].First().ReferenceSubGroup, selectedFields, string.Empty));
            }
            // Only the first reference under this key is written. Any further references under it
            // are left out of this entry, and the same applies to the next key.
            if (qso.MyReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227031)].Count > 0) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217517), qso.MyReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227031)].First().ReferenceCode, selectedFields, string.Empty));
            }
            if (qso.MyReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217435)].Count > 0) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217424), qso.MyReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217435)].First().ReferenceCode, selectedFields, string.Empty));
            }
            // For key 1935227069 every reference is written, joined into one string. The first
            // code goes in bare and each later one is prefixed with the separator, so codes "A",
            // "B", "C" give "A", separator, "B", separator, "C".
            if (qso.MyReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227069)].Count > 0) {
                string text = string.Empty;
                foreach (QsoReference item2 in qso.MyReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227069)]) {
                    // The separator test is IsNullOrEmpty on the accumulated text. So an empty
                    // first code leaves text empty, and the next code is added without a separator
                    // before it.
                    text += ((!string.IsNullOrEmpty(text)) ? (dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217499) + item2.ReferenceCode) : item2.ReferenceCode);
                }
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217470), text, selectedFields, string.Empty));
            }
            // The contact side repeats the same four reference keys and the same rules (first-only
            // for three keys, join-all for the fourth). It reads qso.ContactReferenceList and
            // writes under different entry names.
            if (qso.ContactReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227680)].Count > 0) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217452), qso.ContactReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227680)].First().ReferenceCode, selectedFields, string.Empty));
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217441), qso.ContactReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227680)].First().ReferenceSubGroup, selectedFields, string.Empty));
            }
            if (qso.ContactReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227031)].Count > 0) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216844), qso.ContactReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227031)].First().ReferenceCode, selectedFields, string.Empty));
            }
            if (qso.ContactReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217435)].Count > 0) {
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216893), qso.ContactReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217435)].First().ReferenceCode, selectedFields, string.Empty));
            }
            // Join-all on the contact side, with the same separator and the same empty-first-code
            // behaviour as the own-side loop.
            if (qso.ContactReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227069)].Count > 0) {
                string text2 = string.Empty;
                foreach (QsoReference item3 in qso.ContactReferenceList[dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935227069)]) {
                    text2 += ((!string.IsNullOrEmpty(text2)) ? (dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217499) + item3.ReferenceCode) : item3.ReferenceCode);
                }
                sb.Append(dje_zT9KQZ6EG_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216878), text2, selectedFields, string.Empty));
            }
            // The extra entries below are produced only when standardFieldsOnly is false. Turning
            // standardFieldsOnly on removes all of them and leaves everything above unchanged.
            if (!standardFieldsOnly) {
                // Both association dictionaries are handed whole to
                // dje_z24AFZ6UKASNBHQEZKJD9JX34FETA_ejd, including keys that were already written
                // as individual entries above.
                sb.Append(dje_z24AFZ6UKASNBHQEZKJD9JX34FETA_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216799), qso.ContactAssociations, selectedFields));
                sb.Append(dje_z24AFZ6UKASNBHQEZKJD9JX34FETA_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216780), qso.MyAssociations, selectedFields));
                // SatelliteQso and Contest are passed as objects to
                // dje_zS45DWTDELHV6P9S74UWRB3V4KRFQ_ejd, with no fourth argument.
                sb.Append(dje_zS45DWTDELHV6P9S74UWRB3V4KRFQ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216822), qso.SatelliteQso, selectedFields));
                sb.Append(dje_zS45DWTDELHV6P9S74UWRB3V4KRFQ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216802), qso.Contest, selectedFields));
                // The confirmations and both reference lists are passed as their ToString() text
                // to dje_z4K2GEDXKFYXFUA3U8YH7F58Q2HUA_ejd, so their content depends on those
                // ToString implementations.
                sb.Append(dje_z4K2GEDXKFYXFUA3U8YH7F58Q2HUA_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216724), qso.QsoConfirmations.ToString(), selectedFields));
                sb.Append(dje_z4K2GEDXKFYXFUA3U8YH7F58Q2HUA_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216764), qso.ContactReferenceList.ToString(), selectedFields));
                sb.Append(dje_z4K2GEDXKFYXFUA3U8YH7F58Q2HUA_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216737), qso.MyReferenceList.ToString(), selectedFields));
                // MUFDay, SignalToNoiseRatio and Reliability use
                // dje_zWCHE4GJ4LUUCYS5G5FP9RDUYUSRQ_ejd with decimal.Zero, and Sunspots uses
                // dje_zL54SNUP245GE57TAWC2ANJBRDU6Q_ejd with 0. These are different helpers from
                // those used for the decimal and whole-number entries above.
                sb.Append(dje_zWCHE4GJ4LUUCYS5G5FP9RDUYUSRQ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216647), qso.MUFDay, selectedFields, decimal.Zero));
                sb.Append(dje_zWCHE4GJ4LUUCYS5G5FP9RDUYUSRQ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216698), qso.SignalToNoiseRatio, selectedFields, decimal.Zero));
                sb.Append(dje_zWCHE4GJ4LUUCYS5G5FP9RDUYUSRQ_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935216673), qso.Reliability, selectedFields, decimal.Zero));
                sb.Append(dje_zL54SNUP245GE57TAWC2ANJBRDU6Q_ejd(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935217103), qso.Sunspots, selectedFields, 0));
            }
            // The closing string from key 1935225834 plus a line terminator ends the record. It is
            // appended whatever the value of standardFieldsOnly, so each call leaves sb ending on
            // a new line, ready for the next contact.
            sb.AppendLine(dje_zX9ZGF7AZDRGP4TFE5X3QE56M3Z5SKGLC8Q_ejd.dje_zGAHGTR66_ejd(1935225834));
        }
    }
}
