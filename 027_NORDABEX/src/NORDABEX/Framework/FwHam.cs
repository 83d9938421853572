using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using NORDABEX.Logger;

namespace NORDABEX.Framework
{
    /// <summary>
    /// Amateur-radio helpers: callsign rules (a plain call, or prefix/call/suffix for a station
    /// operating away from home), band frequencies and enum lists for the screens.
    /// </summary>
    public static class FwHam
    {
        // A country prefix (one or two letters, a digit and a letter, or a letter and a digit),
        // the call area digits, then one to four letters.
        private static readonly Regex BaseCallRegex = new Regex(@"^(\d?[A-Z]{1,2}|[A-Z]\d)\d{1,4}[A-Z]{1,4}$", RegexOptions.Compiled);
        private static readonly Regex PartRegex = new Regex(@"^[A-Z0-9]{1,4}$", RegexOptions.Compiled);
        private static readonly Regex CallPrefixRegex = new Regex(@"^\d?[A-Z]+\d+", RegexOptions.Compiled);
        // What follows a call without changing its country: portable, mobile, maritime, QRP …
        private static readonly HashSet<string> Modifiers = new HashSet<string> { "P", "M", "MM", "AM", "QRP", "A", "B", "R", "LH", "J", "E", "LGT", "QRPP" };

        public static bool ValidCallsign(string callsign)
        {
            return ExtractCallsign(callsign, out _, out _, out _, out _, false);
        }

        public static bool ExtractCallsign(this string callsign, out string baseCallsign, bool debug = false)
        {
            return ExtractCallsign(callsign, out baseCallsign, out _, out _, out _, debug);
        }

        public static bool ExtractCallsign(string callsign, out string baseCallsign, out string prefix, out string suffix, bool debug = false)
        {
            return ExtractCallsign(callsign, out baseCallsign, out prefix, out _, out suffix, debug);
        }

        /// <summary>
        /// Splits "HB9/IK2ABC/P" into the base call IK2ABC, the portable prefix HB9, the call's
        /// prefix (HB9 here, IK2 for the plain call) and the suffix P. A part after the call that is
        /// no modifier ("K1ABC/VE3") is a location prefix. False when the text is no callsign.
        /// </summary>
        public static bool ExtractCallsign(string callsign, out string baseCallsign, out string prefix, out string callPrefix, out string suffix, bool debug = false)
        {
            baseCallsign = prefix = callPrefix = suffix = string.Empty;
            if (string.IsNullOrWhiteSpace(callsign)) return false;
            string call = callsign.Trim().ToUpperInvariant();
            string[] parts = call.Split('/');
            if (parts.Length > 3 || parts.Any(part => !PartRegex.IsMatch(part) && !BaseCallRegex.IsMatch(part))) return false;

            int baseIndex = -1;
            for (int i = 0; i < parts.Length; i++)
            {
                if (BaseCallRegex.IsMatch(parts[i]) && (baseIndex < 0 || parts[i].Length > parts[baseIndex].Length)) baseIndex = i;
            }
            if (baseIndex < 0 || baseIndex > 1 || (parts.Length == 3 && baseIndex != 1)) return false;

            baseCallsign = parts[baseIndex];
            if (baseIndex == 1) prefix = parts[0];
            if (baseIndex + 1 < parts.Length)
            {
                string after = parts[baseIndex + 1];
                if (Modifiers.Contains(after) || (after.Length == 1 && char.IsDigit(after[0])) || parts.Length == 3) suffix = after;
                else prefix = after;
            }
            if (prefix.Length > 0 && !prefix.Any(char.IsLetter) && !(prefix.Length == 1 && char.IsDigit(prefix[0]))) return false;

            if (prefix.Length > 0) callPrefix = prefix.Any(char.IsDigit) ? prefix : prefix + "0";
            else callPrefix = CallPrefixRegex.Match(baseCallsign).Value;

            if (debug) LogWriter.Write($"ExtractCallsign {call}: base {baseCallsign}, prefix {prefix}, call prefix {callPrefix}, suffix {suffix}", LogWriter.Level.Debug);
            return true;
        }

        /// <summary>The names of an enum's members, for a list box; addEmpty puts an empty item
        /// first (no choice).</summary>
        public static object[] EnumerationToArray(Type enumType, bool addEmpty = false)
        {
            var items = new List<object>();
            if (addEmpty) items.Add(string.Empty);
            items.AddRange(Enum.GetNames(enumType));
            return items.ToArray();
        }

        private static readonly Dictionary<string, double> BandFrequencies = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase)
        {
            { "2190M", 0.1357 }, { "630M", 0.472 }, { "160M", 1.8 }, { "80M", 3.5 }, { "60M", 5.3 }, { "40M", 7.0 },
            { "30M", 10.1 }, { "20M", 14.0 }, { "17M", 18.068 }, { "15M", 21.0 }, { "12M", 24.89 }, { "10M", 28.0 },
            { "6M", 50.0 }, { "4M", 70.0 }, { "2M", 144.0 }, { "1.25M", 222.0 }, { "70CM", 430.0 }, { "23CM", 1240.0 }
        };

        /// <summary>The lower edge in MHz of a band named like "20m", or 0 for an unknown band.</summary>
        public static double GetFrequencyFromBand(string band)
        {
            if (string.IsNullOrWhiteSpace(band)) return 0;
            return BandFrequencies.TryGetValue(band.Trim().Replace(" ", string.Empty), out double frequency) ? frequency : 0;
        }

        private static readonly int[] UsaDxcc = { 291, 6, 110 };

        /// <summary>For the USA, Alaska and Hawaii, a state written by name becomes its code (the
        /// key of states); other states come back trimmed and upper-cased.</summary>
        public static string FixState(int dxcc, string state, IDictionary<string, string> states)
        {
            if (string.IsNullOrWhiteSpace(state)) return state;
            string fixedState = state.Trim().ToUpperInvariant();
            if (!UsaDxcc.Contains(dxcc) || states == null || states.ContainsKey(fixedState)) return fixedState;
            var byName = states.FirstOrDefault(item => string.Equals(item.Value?.Trim(), state.Trim(), StringComparison.OrdinalIgnoreCase));
            return byName.Key ?? fixedState;
        }
    }
}
