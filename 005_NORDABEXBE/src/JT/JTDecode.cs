using System;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using NORDABEX.Common;
using System.Net;

namespace NORDABEX.BE.JT
{
    /// <summary>
    /// Represents a decoded JT message with all metadata
    /// </summary>
    public class JTDecode : ICloneable
    {
        #region --- Constructors ---
        public JTDecode()
        {
        }

        #endregion

        #region --- Properties ---
        /// <summary>
        /// Original source identifier (receiver ID)
        /// </summary>
        public string SourceId { get; set; } = String.Empty;

        /// <summary>
        /// Endpoint where the message came from (if available)
        /// </summary>
        public IPEndPoint SourceEndpoint { get; set; }

        /// <summary>
        /// Marks the decode as new. Nothing in this class sets it; it starts false.
        /// </summary>
        public bool IsNew { get; set; }

        /// <summary>
        /// Marks the decode as part of a compound message; it starts false.
        /// </summary>
        public bool IsCompoundPart { get; set; }

        /// <summary>
        /// Time when the decode occurred
        /// </summary>
        public DateTime DecodeTime { get; set; }

        /// <summary>
        /// Signal-to-noise ratio in dB
        /// </summary>
        public int Snr { get; set; }

        /// <summary>
        /// Time offset in seconds from cycle start
        /// </summary>
        public double DeltaTime { get; set; }

        /// <summary>
        /// Frequency offset in Hz from dial frequency
        /// </summary>
        public uint DeltaFrequency { get; set; }

        /// <summary>
        /// Actual frequency when decode occurred
        /// </summary>
        public decimal Frequency { get; set; }

        /// <summary>
        /// The mode this decode was detected on
        /// </summary>
        public string OriginalMode { get; set; } = String.Empty;

        /// <summary>
        /// The raw decoded message text
        /// </summary>
        public string Message { get; set; } = String.Empty;

        /// <summary>
        /// Indicates low confidence in decode
        /// </summary>
        public bool LowConfidence { get; set; }

        /// <summary>
        /// Indicates an off-air signal
        /// </summary>
        public bool OffAir { get; set; }

        /// <summary>
        /// Timestamp when we received the message
        /// </summary>
        public DateTime ReceivedAt { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// The parsed message with all fields extracted
        /// </summary>
        public JTDecodedMessage ParsedMessage { get; set; }

        /// <summary>
        /// Raw message bytes for integrity checking
        /// </summary>
        public byte[] RawMessage { get; set; } = new byte[0];

        /// <summary>
        /// Indicates if this decode has been analyzed
        /// </summary>
        public bool IsAnalyzed { get; set; }

        /// <summary>
        /// Indicates if this decode has been filtered
        /// </summary>
        public bool IsFiltered {  get; set; }

        /// <summary>
        /// Analysis notes for debugging
        /// </summary>
        public string AnalysisNotes { get; set; } = String.Empty;

        #endregion

        #region --- Methods ---

        /// <summary>
        /// Builds a one-line summary of the decode: time, report, offsets, mode, the N/B/M
        /// new-entity flags, then the message text.
        /// </summary>
        public override string ToString()
        {
            try
            {
                // Signs are always shown: Snr 7 prints "+7dB" and -12 prints "-12dB", and
                // DeltaTime 0.34 prints "+0.3s". DeltaFrequency is unsigned, so its negative
                // section never applies and 1500 prints "+1500Hz".
                return string.Format(
                    "{0:HH:mm:ss} {1:+#;-#;0}dB {2:+0.0;-0.0;0}s {3:+0;-0;0}Hz {4}{5}{6}{7}{8}",
                    DecodeTime,
                    Snr,
                    DeltaTime,
                    DeltaFrequency,
                    ParsedMessage.Mode,
                    ParsedMessage.NewOne ? "N" : " ",
                    ParsedMessage.NewBand ? "B" : " ",
                    ParsedMessage.NewEmissionType ? "M" : " ",
                    Message
                );
            }
            catch(Exception)
            {
                // Runs when the formatted call above throws, most likely because ParsedMessage is
                // null. The null-conditional read of Mode keeps this path from throwing, and the
                // three flag slots become empty strings, so the line is shorter than a normal one.
                return string.Format(
                    "{0:HH:mm:ss} {1:+#;-#;0}dB {2:+0.0;-0.0;0}s {3:+0;-0;0}Hz {4}{5}{6}{7}{8}",
                    DecodeTime,
                    Snr,
                    DeltaTime,
                    DeltaFrequency,
                    ParsedMessage?.Mode,
                    "",
                    "",
                    "",
                    Message
                );
            }
        }

        public object Clone()
        {
            // MemberwiseClone copies fields shallowly. SourceEndpoint and RawMessage stay shared
            // with the source, so changing the contents of the byte array shows through both
            // copies.
            JTDecode copy = this.MemberwiseClone() as JTDecode;
            // ParsedMessage is the only member cloned separately, so changing its flags on the
            // copy does not touch the original. A null ParsedMessage stays null.
            copy.ParsedMessage = (JTDecodedMessage)this.ParsedMessage?.Clone();
            return copy;
        }

        #endregion
    }

    /// <summary>
    /// Represents a complete wsjt-x decode cycle
    /// </summary>
    public class JTDecodeCycle
    {
        #region --- Constructors ---
        /// <summary>
        /// Decodes, SourceId and Mode start non-null so ToString and DecodeCount work on a fresh
        /// cycle. CycleId is unique for each instance.
        /// </summary>
        public JTDecodeCycle()
        {
            CycleId = Guid.NewGuid();
            Decodes = new JTDecodes();
            SourceId = string.Empty;
            Mode = string.Empty;
        }
        #endregion

        #region --- Properties ---
        /// <summary>
        /// Unique identifier for this decode cycle
        /// </summary>
        public Guid CycleId { get; set; }

        /// <summary>
        /// Original source identifier (receiver ID)
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// Time when the decode cycle started
        /// </summary>
        public DateTime CycleStarted { get; set; }

        /// <summary>
        /// Time when the decode cycle ended
        /// </summary>
        public DateTime CycleEnded { get; set; }

        /// <summary>
        /// Mode used for this cycle (FT8, FT4, JT65, etc.)
        /// </summary>
        public string Mode { get; set; }

        /// <summary>
        /// Dial frequency in Hz for this cycle
        /// </summary>
        public long DialFrequency { get; set; }

        /// <summary>
        /// Collection of all decodes in this cycle
        /// </summary>
        public JTDecodes Decodes { get; set; }

        /// <summary>
        /// Marks whether this cycle has been analysed, separately from each decode's own IsAnalyzed
        /// flag.
        /// </summary>
        public bool IsAnalyzed {  get; set; }

        #endregion

        #region --- Methods ---

        ///<summary>
        /// Calculate cycle duration
        ///</summary>
        public TimeSpan Duration => CycleEnded - CycleStarted;

        /// <summary>
        /// Number of decodes in this cycle
        /// </summary>
        public int DecodeCount => Decodes?.Count ?? 0;

        public override string ToString()
        {
            // CycleStarted is turned into a string before formatting, so the {0:yyyy-MM-dd
            // HH:mm:ss} spec has no effect and the output keeps milliseconds. Duration is printed
            // to one decimal, so a 12.84 s cycle shows "12.8s".
            return string.Format(
                "{0:yyyy-MM-dd HH:mm:ss} {1} {2:N0}Hz - {3} decodes, {4:F1}s duration",
                CycleStarted.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                Mode,
                DialFrequency,
                DecodeCount,
                Duration.TotalSeconds
            );
        }
        #endregion
    }
}
