/*
 * Serializable exception carrying a message, optionally wrapping the exception that caused it.
 */
using System;

namespace NORDABEX.Logger
{
    [Serializable]
    public class Log4OMException : Exception
    {
        public Log4OMException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Keeps the causing exception as InnerException.
        /// </summary>
        public Log4OMException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
