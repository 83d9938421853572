using System;
using System.Collections.Generic;
using System.Linq;

namespace NORDABEX.BL.AW
{
    internal static class ListExtensions
    {
        /// <summary>
        /// Whether the list holds the value under the given comparison (AwardParser matches grant
        /// codes case-insensitively).
        /// </summary>
        internal static bool Contains(this IEnumerable<string> list, string value, StringComparison comparison)
        {
            return list.Any(item => string.Equals(item, value, comparison));
        }
    }
}
