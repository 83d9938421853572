using System;
using System.IO;
using NORDABEX.Framework;
using NORDABEX.Logger;

namespace NORDABEX.BE.JT
{
    /// <summary>
    /// Provides GUI elements with a simple way to request a JT reply without
    /// needing to understand NetMessageWriter or byte packing logic.
    /// </summary>
    public class JTReplyHelper
    {
        /// <summary>
        /// Readonly and checked for null in the constructor, so BuildMessage can always read the
        /// decode's fields.
        /// </summary>
        private readonly JTDecode _OriginalDecode;
        private string _ClientId;
        private byte _Modifiers;

        /// <summary>
        /// WSJT-X modifier flags
        /// </summary>
        public const byte MODIFIER_NONE = 0x00;
        /// <summary>
        /// Flags are separate bits and can be combined with OR, e.g. SHIFT | CTRL gives 0x06.
        /// </summary>
        public const byte MODIFIER_SHIFT = 0x02;
        public const byte MODIFIER_CTRL = 0x04;
        public const byte MODIFIER_ALT = 0x08;

        /// <summary>
        /// Constructor - takes the original decoded message for context
        /// </summary>
        /// <param name="originalDecode">The decoded message we want to reply to</param>
        /// <param name="clientId">Client identifier (defaults to "Log4OM")</param>
        /// <param name="modifiers">WSJT-X modifier flags (defaults to none)</param>
        public JTReplyHelper(JTDecode originalDecode, string clientId = "Log4OM", byte modifiers = MODIFIER_NONE)
        {
            _OriginalDecode = originalDecode ?? throw new ArgumentNullException(nameof(originalDecode));
            // A null client id falls back to the default, so the encoded id is never null.
            ClientId = clientId ?? "Log4OM";
            Modifiers = modifiers;
        }

        /// <summary>
        /// Gets the original decode that triggered this reply
        /// </summary>
        public JTDecode OriginalDecode
        {
            get { return _OriginalDecode; }
        }

        /// <summary>
        /// Gets or sets the client identifier
        /// </summary>
        public string ClientId
        {
            get { return _ClientId; }
            set { _ClientId = value; }
        }

        /// <summary>
        /// Gets or sets the WSJT-X modifier flags
        /// </summary>
        public byte Modifiers
        {
            get { return _Modifiers; }
            set { _Modifiers = value; }
        }

        /// <summary>
        /// Builds a WSJT-X format message from the components
        /// </summary>
        /// <returns>Byte array ready to send, or null if build fails</returns>
        public byte[] BuildMessage()
        {
            // Returns null on any encoding failure instead of throwing, so callers must check the
            // result before sending.
            try
            {
                // Field order must follow the Reply layout exactly: magic, schema, type, id, time,
                // SNR, delta time, delta frequency, mode, message, low confidence, modifiers. The
                // receiver reads fields by position, so moving or dropping one breaks every later
                // field.
                using (var messageStream = new MemoryStream())
                {
                    // Magic number (NetworkMessage::magic_number = 0xadbccbda SUM = 2914831322)
                    FWQT.EncodeQUINT32(messageStream, 0xADBCCBDAu);

                    // Schema number (NetworkMessage::schema_number = 2)
                    FWQT.EncodeQUINT32(messageStream, 2u);

                    // Message type (Reply = 4)
                    FWQT.EncodeQUINT32(messageStream, 4u);

                    // Client ID
                    FWQT.EncodeQUTF8(messageStream, ClientId);

                    // Original decode data
                    FWQT.EncodeQTime(messageStream, _OriginalDecode.DecodeTime);
                    FWQT.EncodeQINT32(messageStream, _OriginalDecode.Snr);
                    FWQT.EncodeQDOUBLE(messageStream, _OriginalDecode.DeltaTime);
                    FWQT.EncodeQUINT32(messageStream, _OriginalDecode.DeltaFrequency);

                    // Mode
                    var mode = _OriginalDecode.OriginalMode;
                    // The mode goes out as originally received so the decoder can match the reply
                    // to its own decode.
                    FWQT.EncodeQUTF8(messageStream, mode);

                    // Message text
                    FWQT.EncodeQUTF8(messageStream, _OriginalDecode.Message ?? string.Empty);

                    // LowConfidence flag
                    FWQT.EncodeQUBoolean(messageStream, _OriginalDecode.LowConfidence);

                    // Modifiers
                    FWQT.EncodeQUINT8(messageStream, Modifiers);

                    LogWriter.Write($"Reply message built for '{_OriginalDecode.Message}' with modifiers {Modifiers}", LogWriter.Level.Debug, LogWriter.LogTarget.File | LogWriter.LogTarget.Database);
                    return messageStream.ToArray();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write("Failed to build reply message", ex, Logger.LogWriter.LogTarget.File | Logger.LogWriter.LogTarget.Database);
                return null;
            }
            
        }

        /// <summary>
        /// Convenience method to build a message with common modifiers
        /// </summary>
        /// <returns>Byte array ready to send</returns>
        public byte[] BuildFastReplyMessage()
        {
            // Overwrites the stored Modifiers with SHIFT only, dropping any flags set earlier; it
            // stays SHIFT for later BuildMessage calls.
            Modifiers = MODIFIER_SHIFT;
            return BuildMessage();
        }
    }
}
