using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace NORDABEX.BE
{
    /// <summary>
    /// Where a log line comes from: MethodInfo.GetCurrentMethod().Name and
    /// MethodInfo.GetCurrentClass() name the calling method and its class.
    /// </summary>
    internal static class MethodInfo
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static MethodBase GetCurrentMethod() => new StackFrame(1).GetMethod();

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string GetCurrentClass() => new StackFrame(1).GetMethod()?.DeclaringType?.Name ?? string.Empty;
    }

    internal static class BeExtensions
    {
        /// <summary>
        /// The text cut or padded with spaces to exactly length characters (a fixed-width column).
        /// </summary>
        internal static string FixLength(this string text, int length)
        {
            text = text ?? string.Empty;
            return text.Length > length ? text.Substring(0, length) : text.PadRight(length);
        }

        /// <summary>
        /// The text without every trailing occurrence of suffix, as TrimEnd does for characters.
        /// </summary>
        internal static string TrimEnd(this string text, string suffix)
        {
            if (text == null || string.IsNullOrEmpty(suffix))
            {
                return text;
            }
            while (text.EndsWith(suffix, StringComparison.Ordinal))
            {
                text = text.Substring(0, text.Length - suffix.Length);
            }
            return text;
        }

        /// <summary>
        /// Whether the list holds the value, compared as comparison says.
        /// </summary>
        internal static bool Contains(this IEnumerable<string> list, string value, StringComparison comparison)
        {
            return list != null && list.Any(s => string.Equals(s, value, comparison));
        }

        /// <summary>
        /// A new TTarget (a class derived from TSource) holding the source's public property values.
        /// </summary>
        internal static TTarget Construct<TSource, TTarget>(this TSource source) where TTarget : TSource, new()
        {
            TTarget target = new TTarget();
            if (source == null)
            {
                return target;
            }
            foreach (PropertyInfo property in typeof(TSource).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(target, property.GetValue(source));
                }
            }
            return target;
        }
    }
}
