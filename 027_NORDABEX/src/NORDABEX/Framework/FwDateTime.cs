using System;
using System.Globalization;

namespace NORDABEX.Framework
{
    /// <summary>Culture-independent date parsing.</summary>
    public static class FwDateTime
    {
        public const string FORMAT_YEARMMDDHHMMSS = "yyyyMMddHHmmss";

        private static readonly string[] AdifFormats = { "yyyyMMddHHmmss", "yyyyMMddHHmm", "yyyyMMdd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd", "dd-MM-yyyyHH:mm:ss" };

        /// <summary>text read in format; defaultValue (else DateTime.MinValue) when it does not fit.</summary>
        public static DateTime StringToDate(string text, string format, DateTime? defaultValue = null)
        {
            if (!string.IsNullOrWhiteSpace(text) && DateTime.TryParseExact(text.Trim(), format, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime value)) return value;
            return defaultValue ?? DateTime.MinValue;
        }

        /// <summary>An ADIF date and time ("20240131" followed by "1234" or "123456") or an ISO date;
        /// defaultValue (else DateTime.MinValue) when the text is no date.</summary>
        public static DateTime StringToDateTime(string text, DateTime? defaultValue = null)
        {
            if (!string.IsNullOrWhiteSpace(text) && DateTime.TryParseExact(text.Trim(), AdifFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime value)) return value;
            return defaultValue ?? DateTime.MinValue;
        }

        public static DateTime? StringToDateNullable(string text)
        {
            DateTime value = StringToDateTime(text);
            return value == DateTime.MinValue ? (DateTime?)null : value;
        }

        /// <summary>A time of day written in format ("HH:mm"); TimeSpan.Zero when it does not fit.</summary>
        public static TimeSpan StringToTimeSpan(string text, string format)
        {
            return StringToDate(text, format).TimeOfDay;
        }
    }
}
