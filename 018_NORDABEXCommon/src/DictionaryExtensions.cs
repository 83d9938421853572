/*
 * Provides dictionary helpers: a read that falls back to a caller-supplied value, and an
 * insert-or-overwrite that logs any exception to file rather than throwing it.
 */
using NORDABEX.Logger;
using System;
using System.Collections.Generic;

namespace NORDABEX.Common
{
    public static class DictionaryExtensions
    {
        public static TV GetValue<TK, TV>(this IDictionary<TK, TV> dictionary, TK key, TV value = default(TV))
        {
            TV result;

            // On a missing key the fallback is returned, which defaults to default(TV), such as
            // null or 0.
            if (!dictionary.TryGetValue(key, out result))
            {
                return value;
            }

            return result;
        }

        public static void AddSafe<TK, TV>(this IDictionary<TK, TV> dictionary, TK key, TV value = default(TV))
        {
            try
            {
                if (!dictionary.ContainsKey(key))
                {
                    dictionary.Add(key, value);
                }
                else
                {
                    dictionary[key] = value;
                }
            }
            catch (Exception ex)
            {
                // Errors such as a null key or a read-only dictionary are logged and swallowed, so
                // the caller never learns that the write failed.
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringDecryptor.Decrypt(-2041972458), StringDecryptor.Decrypt(-2041971916), 365);
            }
        }
    }
}
