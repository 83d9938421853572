using NORDABEX.BE.JT;
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace NORDABEX.BL.JT
{
    /// <summary>
    /// Parses pskreporter API responses.
    /// </summary>
    public static class PskReporterParser
    {
        /// <summary>
        /// Built once and shared by every call, because constructing an XmlSerializer for a type is
        /// costly.
        /// </summary>
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(PskReporterResponse));

        /// <summary>
        /// Deserializes a pskreporter XML string into a PskReporterResponse object.
        /// </summary>
        /// <param name="xmlContent">The XML content to deserialize.</param>
        /// <returns>A deserialized PskReporterResponse object.</returns>
        public static PskReporterResponse Deserialize(string xmlContent)
        {
            if (string.IsNullOrEmpty(xmlContent))
            {
                throw new ArgumentNullException(nameof(xmlContent), "XML content cannot be null or empty");
            }

            try
            {
                // Any DTD is skipped instead of raising an error.
                using (var stringReader = new StringReader(xmlContent))
                using (var xmlReader = XmlReader.Create(stringReader, new XmlReaderSettings
                {
                    DtdProcessing = DtdProcessing.Ignore,
                    IgnoreWhitespace = true,
                    IgnoreComments = true
                }))
                {
                    return (PskReporterResponse)Serializer.Deserialize(xmlReader);
                }
            }
            catch (InvalidOperationException ex) when (ex.InnerException != null)
            {
                // The serializer wraps parse errors in an InvalidOperationException whose inner
                // exception holds the detail. Without an inner exception, the original propagates
                // unchanged.
                throw new InvalidOperationException("Error deserializing XML: " + ex.InnerException.Message, ex);
            }
        }

        /// <summary>
        /// Attempts to deserialize XML content with error handling.
        /// </summary>
        /// <param name="xmlContent">The XML content to deserialize.</param>
        /// <param name="result">The deserialized PskReporterResponse, if successful.</param>
        /// <param name="errorMessage">Error message if deserialization fails.</param>
        /// <returns>True if deserialization succeeds, false otherwise.</returns>
        public static bool TryDeserialize(string xmlContent, out PskReporterResponse result, out string errorMessage)
        {
            result = null;
            errorMessage = null;

            if (string.IsNullOrEmpty(xmlContent))
            {
                errorMessage = "XML content cannot be null or empty";
                return false;
            }

            try
            {
                result = Deserialize(xmlContent);
                // A null result counts as failure, with errorMessage left null.
                return result != null;
            }
            catch (Exception ex)
            {
                // For rewrapped errors, the inner exception is the serializer's own exception, so
                // this yields its message rather than the "Error deserializing XML" text.
                errorMessage = ex.InnerException?.Message ?? ex.Message;
                return false;
            }
        }
    }
}
