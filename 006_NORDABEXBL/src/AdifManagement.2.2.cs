/*
 * Builds the text for single fields; each private helper takes a field name, a value and an
 * optional allow-list, and returns either an empty string or field text assembled from fragments
 * fetched through dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd. Every helper
 * checks the allow-list first: a null or empty list lets any field through, and otherwise the name
 * must match ignoring case. The scalar helpers start with the fragment for key 276585669, while
 * the marked boolean, multi-enum, dictionary and custom-string helpers start with the one for
 * 276579288. Most helpers catch every exception and return an empty string, so a failing field is
 * dropped and the caller carries on.
 */
using NORDABEX.BE;
// using NORDABEX.BE.EnumProvider; (namespace declared nowhere)
using NORDABEX.Framework;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace NORDABEX.BL {
    public partial class AdifManagement {

        #region "PRIVATE METHODS"
        /** Construye un campo ADIF tipo string */
        private string AdifString(string fieldName, string value, List<string> allowedFields, string defaultValue) {
            try {
                // Blank text, text equal to defaultValue, or a name missing from a non-empty
                // allow-list all give an empty string, so that field is left out.
                if (string.IsNullOrWhiteSpace(value) || value == defaultValue ||
                    (allowedFields != null && allowedFields.Count > 0 && !allowedFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase))) { return string.Empty; }

                // Angle brackets become spaces before trimming, so "<abc>" turns into " abc " and
                // then "abc", which keeps them out of the field body.
                value = value.Trim().Replace('<', ' ').Replace('>', ' ').Trim();
                int length = value.Trim().Length;
                try {
                    // If the fragment for 276579208 occurs after position 0, the length counts
                    // only the trimmed text before it, yet the whole trimmed value is still
                    // written; for a match at position 0 or no match, the length is that of the
                    // whole trimmed value.
                    length = value.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579208)) > 0 ? value.Substring(0, value.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579208))).Trim().Length : value.Trim().Length;
                }
                catch { }
                // The name is upper-cased and trimmed, and the length and value are placed between
                // the fragments for 276580507, 276580499 and 276586384.
                return dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669) + fieldName.ToUpper().Trim() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580507) + length.ToString() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580499) + value.Trim() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276586384);
            }
            catch { return string.Empty; }
        }
        /** Construye un campo ADIF tipo Hertios */
        private string AdifFrequency(string fieldName, decimal frequency, List<string> allowedFields) {
            try {
                // A zero frequency counts as absent and gives an empty string, whatever the
                // allow-list says.
                if (frequency == 0 ||
                    (allowedFields != null && allowedFields.Count > 0 && !allowedFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase))) { return string.Empty; }

                // A fresh NumberFormatInfo is culture-independent; setting the decimal separator
                // from the lookup and clearing the group separator makes the output the same on
                // every machine.
                System.Globalization.NumberFormatInfo numberFormat = new System.Globalization.NumberFormatInfo();
                numberFormat.NumberDecimalSeparator = dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276584936); numberFormat.NumberGroupSeparator = string.Empty;
                // The frequency is divided by 1000 before formatting, so 14074000 is formatted as
                // 14074; the length written is that of the same formatted text, trimmed.
                return dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669) + fieldName.ToUpper().Trim() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580507) +
                    (frequency / 1000).ToString(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579327), numberFormat).Trim().Length.ToString() +
                    dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580499) + (frequency / 1000).ToString(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579327), numberFormat) +
                    dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276586384);
            }
            catch { return string.Empty; }
        }
        /** Construye un campo ADIF tipo DECIMAL() */
        private string AdifDecimal(string fieldName, decimal value, List<string> allowedFields, decimal defaultValue = 0) {
            try {
                // Only an exact match with defaultValue (0 unless the caller passes another)
                // suppresses the field; any other value, negative ones included, is written.
                if (value == defaultValue ||
                    (allowedFields != null && allowedFields.Count > 0 && !allowedFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase))) { return string.Empty; }

                System.Globalization.NumberFormatInfo numberFormat = new System.Globalization.NumberFormatInfo();
                numberFormat.NumberDecimalSeparator = dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276584936); numberFormat.NumberGroupSeparator = string.Empty;
                // decimal.ToString keeps the value's scale, so 1.50m yields four characters and
                // the length 4; the same string is used for both length and body.
                return dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669) + fieldName.ToUpper().Trim() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580507) +
                    value.ToString(numberFormat).Trim().Length.ToString() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580499) + value.ToString(numberFormat) + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276586384);
            }
            catch { return string.Empty; }
        }
        /** Construye un campo ADIF tipo DECIMAL() */
        private string AdifDecimal(string fieldName, double value, List<string> allowedFields, double defaultValue = 0) {
            try {
                // Exact double comparison: a computed value that only rounds to defaultValue is
                // still written.
                if (value == defaultValue ||
                    (allowedFields != null && allowedFields.Count > 0 && !allowedFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase))) { return string.Empty; }

                System.Globalization.NumberFormatInfo numberFormat = new System.Globalization.NumberFormatInfo();
                numberFormat.NumberDecimalSeparator = dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276584936); numberFormat.NumberGroupSeparator = string.Empty;
                // Same layout as the decimal overload, with the double formatted under the
                // culture-independent NumberFormatInfo built above.
                return dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669) + fieldName.ToUpper().Trim() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580507) +
                    value.ToString(numberFormat).Trim().Length.ToString() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580499) + value.ToString(numberFormat) + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276586384);
            }
            catch { return string.Empty; }
        }
        /** Construye un campo ADIF tipo INTEGER() */
        private string AdifInt(string fieldName, int value, List<string> allowedFields, int defaultValue = 0) {
            try {
                // A value equal to defaultValue, 0 by default, is left out, so a real zero can
                // only be written by passing another default.
                if (value == defaultValue ||
                    (allowedFields != null && allowedFields.Count > 0 && !allowedFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase))) { return string.Empty; }

                // Example: 599 gives the length 3 followed by the body 599 between the usual
                // fragments.
                return dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669) + fieldName.ToUpper().Trim() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580507) +
                    value.ToString().Trim().Length.ToString() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580499) + value.ToString() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276586384);
            }
            catch { return string.Empty; }
        }
        /** Construye un campo ADIF tipo BOLEANO */
        private string AdifBool(string fieldName, bool value, List<string> allowedFields) {
            // Without a try block, a null fieldName on an allowed path throws to the caller here.
            if (allowedFields != null && allowedFields.Count > 0 && !allowedFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase)) { return string.Empty; }

            // Unlike the other helpers, a boolean field is always written once allowed; true and
            // false differ only in the closing fragment, 276579312 or 276579300, and no separate
            // length part is built.
            if (value) { return dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669) + fieldName.ToUpper().Trim() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579312); }
            return dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669) + fieldName.ToUpper().Trim() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579300);
        }
        /** Construye un campo ADIF tipo BOLEANO ACLARATORIO */
        private string BuildMarkedBooleanField(string fieldName, bool value, List<string> allowedFields) {
            // Same filter and output as AdifBool; the only difference is the opening fragment,
            // 276579288 instead of 276585669.
            if (allowedFields != null && allowedFields.Count > 0 && !allowedFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase)) { return string.Empty; }
            if (value) { return dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579288) + fieldName.ToUpper().Trim() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579312); }
            return dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579288) + fieldName.ToUpper().Trim() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579300);
        }
        /** Construye un campo ADIF tipo MULTI-ENUM */
        private string BuildMultiEnumField(string fieldName, List<string> values, List<string> allowedFields) {
            try {
                if (allowedFields != null && allowedFields.Count > 0 && !allowedFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase)) {return string.Empty;}

                // The list is joined with the fragment for 276579270 as separator; values is not
                // checked for empty here, so what an empty or null list gives depends on
                // FwStrings.ListToString and the catch below.
                string joined = FwStrings.ListToString(values, dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579270));
                // Occurrences of the opening fragment 276585669 and the fragment 276580499 are
                // removed from the joined text, and the length is taken after this removal so it
                // matches the body written.
                joined = joined.Trim().Replace(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669), string.Empty).Replace(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580499), string.Empty);
                return dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579288) + fieldName.ToUpper().Trim() +
                       dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580507) + joined.Length.ToString() +
                       dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580499) + joined + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276586384);
            }
            catch { return string.Empty; }
        }
        /** Construye un campo ADIF tipo GROUP() con MULTI-STRING  */
        private string AdifDictionary(string fieldName, Dictionary<string, string> groups, List<string> allowedFields) {
            try {
                // Zero entries give an empty string; a null dictionary throws on Count and the
                // catch also returns empty.
                if (groups.Count ==0||(allowedFields != null && allowedFields.Count > 0 && !allowedFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase))) { return string.Empty; }

                // Keys and values are flattened through FwStrings.DictToString with '|' and '@'
                // passed as its two separators.
                string groupText = FwStrings.DictToString(groups, '|', '@');
                // If the flattened text is blank, no field is written, even though the dictionary
                // had entries.
                if (groupText.Trim().Length == 0) return string.Empty;
                // As in BuildMultiEnumField, the two fragments are stripped before measuring, so
                // the length always counts the text actually emitted.
                groupText = groupText.Trim().Replace(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276585669), string.Empty).Replace(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580499), string.Empty);
                return dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579288) + fieldName.ToUpper().Trim() +
                       dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580507) + groupText.Length.ToString() +
                       dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580499) + groupText + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276586384);
            }
            catch { return string.Empty; }
        }
        /** Construye un campo ADIF tipo MULTI-GROUP */
        private string AdifCustomString(string fieldName, string value, List<string> allowedFields) {
            // No default-value check here, so any non-blank text is written if allowed.
            if (string.IsNullOrWhiteSpace(value) ||
                (allowedFields != null && allowedFields.Count > 0 && !allowedFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase))) { return string.Empty; }
            // Brackets are replaced after trimming, so " <x> " becomes " x ", and the final Trim
            // in the return removes the spaces this leaves.
            value = value.Trim().Replace('<', ' ').Replace('>', ' ');
            int length = value.Trim().Length;
            try {
                // The length follows the same rule as in AdifString: only the part before a
                // fragment 276579208 found past position 0 is counted.
                length = value.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579208)) > 0 ? value.Substring(0, value.IndexOf(dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579208))).Trim().Length : value.Trim().Length;
            }
            catch { }
            // Only the length step is guarded; no catch surrounds this concatenation, so a null
            // fieldName throws to the caller.
            return dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276579288) + fieldName.ToUpper().Trim() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580507) + length.ToString() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276580499) + value.Trim() + dje_zAWB32K6EY862UYHPA8ZFECCUYZMR8UJHXS_ejd.dje_zBLR26TZA_ejd(276586384);

        }
        #endregion "PRIVATE METHODS"
    }
}
