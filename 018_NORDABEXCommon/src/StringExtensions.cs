/*
 * Two string helpers: repeating a string a given number of times, and a substring test with a
 * caller-chosen comparison.
 */
using System;
using System.Text;

namespace NORDABEX.Common;

public static class StringExtensions
{
    public static string Repeat(this string str, int count) => new StringBuilder(str.Length * count).Insert(0, str, count).ToString();

    /// <summary>
    /// A null source makes the lifted comparison false, so the method returns false instead of
    /// throwing.
    /// </summary>
    public static bool Contains(this string source, string toCheck, StringComparison comp) => source?.IndexOf(toCheck, comp) >= 0;
}
