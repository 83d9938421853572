using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace NORDABEX.Framework
{
    /// <summary>
    /// String helpers: padding, trimming, culture-independent number parsing and the list and
    /// dictionary text forms that settings and ADIF fields use.
    /// </summary>
    public static class FwStrings
    {
        public const string DOT = ".";
        /// <summary>Unit and field separator after a SOTA frequency ("14.062MHz,").</summary>
        public const string F1_2 = "MHz,";
        /// <summary>Separator between joined texts.</summary>
        public const string F4 = " ";

        /// <summary>label padded to width, then value: one aligned line of a report.</summary>
        public static string PadString(string label, string value, int width)
        {
            return (label ?? string.Empty).PadRight(width) + value;
        }

        /// <summary>text without every leading occurrence of prefix.</summary>
        public static string TrimStart(string text, string prefix)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(prefix)) return text;
            while (text.StartsWith(prefix, StringComparison.Ordinal)) text = text.Substring(prefix.Length);
            return text;
        }

        /// <summary>text without every trailing occurrence of suffix.</summary>
        public static string TrimEnd(string text, string suffix)
        {
            if (string.IsNullOrEmpty(text) || string.IsNullOrEmpty(suffix)) return text;
            while (text.EndsWith(suffix, StringComparison.Ordinal)) text = text.Substring(0, text.Length - suffix.Length);
            return text;
        }

        /// <summary>text cut to at most length characters.</summary>
        public static string TruncateString(this string text, int length)
        {
            if (string.IsNullOrEmpty(text) || length < 0 || text.Length <= length) return text;
            return text.Substring(0, length);
        }

        /// <summary>A number written with a dot or a comma as decimal separator, whatever the
        /// culture; defaultValue when the text is no number.</summary>
        public static double StringToDouble(this string text, double defaultValue = 0)
        {
            if (string.IsNullOrWhiteSpace(text)) return defaultValue;
            return double.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out double value) ? value : defaultValue;
        }

        public static decimal StringToDecimal(string text, decimal defaultValue = 0)
        {
            if (string.IsNullOrWhiteSpace(text)) return defaultValue;
            return decimal.TryParse(text.Trim().Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal value) ? value : defaultValue;
        }

        /// <summary>value with a dot as decimal separator.</summary>
        public static string DecimalToString(decimal value)
        {
            return value.ToString(CultureInfo.InvariantCulture);
        }

        public static bool IsNumeric(this string text)
        {
            return !string.IsNullOrWhiteSpace(text) && double.TryParse(text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out _);
        }

        public static string BuildStringParam(string format, params object[] values)
        {
            return string.Format(format, values);
        }

        /// <summary>"JOHN o'BRIEN" becomes "John O'Brien".</summary>
        public static string NormalizeCharacterCasing(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            return CultureInfo.InvariantCulture.TextInfo.ToTitleCase(text.ToLowerInvariant());
        }

        /// <summary>"SentStatusEnum" becomes "Sent Status Enum".</summary>
        public static string SplitCamelCase(string text)
        {
            if (string.IsNullOrEmpty(text)) return text;
            return Regex.Replace(text, "(?<=[a-z0-9])(?=[A-Z])|(?<=[A-Z])(?=[A-Z][a-z])", " ");
        }

        /// <summary>The first element, or null.</summary>
        public static object FirstOrDefaultInstance(this object[] items) => items != null && items.Length > 0 ? items[0] : null;

        public static string ListToString(this IEnumerable list, string separator)
        {
            if (list == null) return string.Empty;
            return string.Join(separator, list.Cast<object>());
        }

        public static List<string> StringToListOfString(this string text, string separator)
        {
            if (string.IsNullOrEmpty(text)) return new List<string>();
            return text.Split(new[] { separator }, StringSplitOptions.RemoveEmptyEntries).Select(item => item.Trim()).Where(item => item.Length > 0).ToList();
        }

        /// <summary>The numbers of a separated list; items that are no number are skipped.</summary>
        public static List<int> StringToListOfInt(string text, string separator)
        {
            var list = new List<int>();
            foreach (string item in StringToListOfString(text, separator))
            {
                if (int.TryParse(item, out int value)) list.Add(value);
            }
            return list;
        }

        /// <summary>"k1@v1|k2@v2" with itemSeparator '|' and keySeparator '@' as a dictionary.</summary>
        public static Dictionary<string, string> StringToDict(string text, char itemSeparator, char keySeparator)
        {
            var dict = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(text)) return dict;
            foreach (string item in text.Split(new[] { itemSeparator }, StringSplitOptions.RemoveEmptyEntries))
            {
                int pos = item.IndexOf(keySeparator);
                string key = pos < 0 ? item : item.Substring(0, pos);
                dict[key] = pos < 0 ? string.Empty : item.Substring(pos + 1);
            }
            return dict;
        }

        /// <summary>The inverse of StringToDict.</summary>
        public static string DictToString<TKey, TValue>(IDictionary<TKey, TValue> dict, char itemSeparator, char keySeparator)
        {
            if (dict == null) return string.Empty;
            return string.Join(itemSeparator.ToString(), dict.Select(item => item.Key + keySeparator.ToString() + item.Value));
        }

        /// <summary>"key=value" pairs joined by separator, for the log.</summary>
        public static string DictToString<TKey, TValue>(IDictionary<TKey, TValue> dict, string separator = ", ")
        {
            if (dict == null) return string.Empty;
            return string.Join(separator, dict.Select(item => item.Key + "=" + item.Value));
        }
    }
}
