using System;
using System.Collections.Generic;

namespace NORDABEX.AW
{
    /// <summary>
    /// A member of the IComparer(of String) interface that can be used to sort strings
    /// by alpha and numeric fractions.
    /// </summary>
    public class SemiNumericComparer : IComparer<string>
    {
        public SemiNumericComparer()
        {

        }

        /// <summary>
        /// Compare two strings of type (InString1 and InString2).
        /// </summary>
        /// <param name="InString1">The first string that you would like to compare</param>
        /// <param name="InString2">The second string that you would like to compare</param>
        /// <returns>1 if InString1 is larger, -1 if InString2 is larger, 0 if they are equal</returns>
        public int Compare(string InString1, string InString2)
        {
            // Both sides parse as Int32, so they compare by value: "10" against "9" gives 1,
            // although ordinal text order would put "10" first. "07" and "7" compare as equal.
            if (IsNumeric(InString1) && IsNumeric(InString2))
            {
                if (Convert.ToInt32(InString1) > Convert.ToInt32(InString2))
                {
                    return 1;
                }
                else if (Convert.ToInt32(InString1) < Convert.ToInt32(InString2))
                {
                    return -1;
                }
                else if (Convert.ToInt32(InString1) == Convert.ToInt32(InString2))
                {
                    return 0;
                }
            }

            // Exactly one side is a whole number, and that side always sorts first, so every
            // numeric label precedes every text label.
            if (IsNumeric(InString1) && !IsNumeric(InString2))
            {
                return -1;
            }
            else if (!IsNumeric(InString1) && IsNumeric(InString2))
            {
                return 1;
            }
            else
            {
                // Neither side is numeric, so they compare by text with case ignored.
                return string.Compare(InString1, InString2, StringComparison.OrdinalIgnoreCase);
            }
        }

        /// <summary>
        /// Return true if the string number is numeric.
        /// </summary>
        /// <param name="InNumber">The String Number</param>
        /// <returns>True if the string is numeric, else will return false</returns>
        public static bool IsNumeric(object InNumber)
        {
            try
            {
                int InInt = 0;

                // TryParse accepts a leading sign and surrounding whitespace, so " -12 " counts as
                // numeric. Values outside the Int32 range return false and are sorted as text.
                return int.TryParse(InNumber.ToString(), out InInt);
            }
            catch (System.FormatException)
            {
                return false;
            }
        }
    }
}
