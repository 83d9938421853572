/*
 * Splits a string on a delimiter matched case-insensitively under the current culture, dropping
 * empty and whitespace-only pieces while leaving kept pieces untrimmed.
 */
using System.Collections.Generic;
using System;

namespace NORDABEX.Framework
{
    public static class StringExtensions
    {
        public static List<string> LowMemSplit(this string str, string delimiter)
        {
            List<string> l = new List<string>();
            int sIdx = 0;
            int eIdx = str.IndexOf(delimiter, StringComparison.CurrentCultureIgnoreCase);
            while (eIdx > -1)
            {
                // A delimiter starting right at sIdx, as with doubled delimiters in "a,,b", yields
                // no piece, so only skip past it.
                if(eIdx == sIdx)
                {
                    sIdx += delimiter.Length;
                    eIdx = str.IndexOf(delimiter, sIdx, StringComparison.CurrentCultureIgnoreCase);
                }
                else
                {
                    string line = str.Substring(sIdx, eIdx - sIdx);
                    if (line.Trim().Length > 0)
                        l.Add(line);

                    sIdx = eIdx + delimiter.Length;
                    eIdx = str.IndexOf(delimiter, sIdx, StringComparison.CurrentCultureIgnoreCase);
                }
            }

            // Text after the last delimiter, or the whole string when none occurs, becomes the
            // final piece.
            if (sIdx < str.Length)
            {
                string line = str.Substring(sIdx, str.Length - sIdx);
                if (line.Trim().Length > 0)
                    l.Add(line);
            }

            return l;
        }
    }
}
