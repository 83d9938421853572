using System;
using System.Collections.Generic;
using NORDABEX.BE.Stats;
using NORDABEX.Common;
using NORDABEX.Logger;

// ReSharper disable TooWideLocalVariableScope
#pragma warning disable 219

namespace NORDABEX.BE.JT
{
    /// <summary>
    /// Holds one decoded message after parsing, plus the worked-before, country and confirmation
    /// status worked out for its callsign. String fields start as empty strings rather than null,
    /// so callers can format or compare them without null checks.
    /// </summary>
    public class JTDecodedMessage : ICloneable
    {
        #region Properties

        /// <summary>
        ///     Types of JT messages that we can decode
        /// </summary>
        private JTMessageType _MessageType;

        private bool _IsPartialDecode;
        private string _CallerCallsign = string.Empty;
        private string _CalledCallsign = string.Empty;

        private string _Band = string.Empty;
        private Mode _Mode;
        private string _GridSquare = string.Empty;
        private string _Report = string.Empty;
        /// <summary>
        /// Null when the report text has no numeric value.
        /// </summary>
        private int? _ReportNumeric;
        private string _CqModifier = string.Empty;
        private bool _MyCallsign;
        /// <summary>
        /// Non-null by default so CallsignCountry can be read before a country lookup has run.
        /// </summary>
        private Country _CallsignCountry = new Country();
        private string _State = string.Empty;
        private string _StateName = string.Empty;
        private ReferenceStatusEnum _WasModeStatus;
        private ReferenceStatusEnum _WasBandStatus;
        private bool _NewOne;
        private bool _NewBand;
        private bool _NewMode;
        private bool _NewEmissionType;
        private bool _LOTWUser;
        /// <summary>
        /// Starts as Unknown so a message that has not yet been checked is not taken as never
        /// worked.
        /// </summary>
        private WorkedBeforeEnum _WorkedBefore = WorkedBeforeEnum.Unknown;
        private bool _Is73;
        private bool _IsRR73;
        private CountryStatistic _CountryStatisticData = new CountryStatistic();
        private GridSquareStatistic _GridSquareStatisticData = new GridSquareStatistic();
        /// <summary>
        /// A public field rather than a property, and reference-typed, so it is shared between a
        /// message and its clones.
        /// </summary>
        public Dictionary<ConfirmationTypeEnum, ReceivedStatusEnum> Confirmations = new Dictionary<ConfirmationTypeEnum, ReceivedStatusEnum>();
        private ReceivedStatusEnum _ReceivedStatus;
        private ReceivedStatusEnum _ReceivedStatusBand;
        private ReceivedStatusEnum _ReceivedStatusMode;
        private string _RawMessage = string.Empty;
        private bool _IsValid;
        private string _ParseError = string.Empty;

        #endregion

        #region Constructor

        public JTDecodedMessage()
        {
        }

        #endregion

        #region Public Properties

        public JTMessageType MessageType
        {
            get => _MessageType;
            set => _MessageType = value;
        }

        public bool IsPartialDecode
        {
            get => _IsPartialDecode;
            set => _IsPartialDecode = value;
        }

        public string CallerCallsign
        {
            get => _CallerCallsign;
            set => _CallerCallsign = value;
        }

        public string CalledCallsign
        {
            get => _CalledCallsign;
            set => _CalledCallsign = value;
        }

        public string Band
        {
            get => _Band;
            set => _Band = value;
        }

        public Mode Mode
        {
            get => _Mode;
            set => _Mode = value;
        }

        public string GridSquare
        {
            get => _GridSquare;
            set => _GridSquare = value;
        }

        public string Report
        {
            get => _Report;
            set => _Report = value;
        }

        public int? ReportNumeric
        {
            get => _ReportNumeric;
            set => _ReportNumeric = value;
        }

        public string CqModifier
        {
            get => _CqModifier;
            set => _CqModifier = value;
        }

        /// <summary>
        /// True if the message is directed specifically to us
        /// </summary>
        public bool MyCallsign
        {
            get => _MyCallsign;
            set => _MyCallsign = value;
        }

        public WorkedBeforeEnum WorkedBefore
        {
            get => _WorkedBefore;
            set => _WorkedBefore = value;
        }

        public CountryStatistic CountryStatisticData
        {
            get => _CountryStatisticData;
            set => _CountryStatisticData = value;
        }

        public GridSquareStatistic GridSquareStatisticData
        {
            get => _GridSquareStatisticData;
            set => _GridSquareStatisticData = value;
        }
        
        /// <summary>
        /// The worked before status of the decoded message.  This means we have worked this station
        /// before, but not necessarily the same mode.
        /// </summary>
        public ReceivedStatusEnum ReceivedStatus
        {
            get => _ReceivedStatus;
            set => _ReceivedStatus = value;
        }

        /// <summary>
        /// If worked, then the band worked status is stored here.  Means they have been worked
        /// on this band, but maybe not yet on this mode
        /// </summary>
        public ReceivedStatusEnum ReceivedStatusBand
        {
            get => _ReceivedStatusBand;
            set => _ReceivedStatusBand = value;
        }

        /// <summary>
        /// If worked, then the mode for the decoded station is stored here; the callsign has been
        /// worked on this mode and band
        /// </summary>
        public ReceivedStatusEnum ReceivedStatusMode
        {
            get => _ReceivedStatusMode;
            set => _ReceivedStatusMode = value;
        }

        /// <summary>
        /// If the callsign is valid, then the country for this station is stored here.  
        ///  Right now, we're not decoding other prefixes that may allow us to pinpoint
        /// the correct country
        /// </summary>
        public Country CallsignCountry
        {
            get => _CallsignCountry;
            set => _CallsignCountry = value;
        }

        /// <summary>
        /// If the callsign belongs to the US, this determines which state they are in
        /// </summary>
        public string State
        {
            get => _State;
            set => _State = value;
        }

        /// <summary>
        /// If the callsign belongs to the US, this stores the full state name
        /// </summary>
        public string StateName
        {
            get => _StateName;
            set => _StateName = value;
        }

        /// <summary>
        /// Reference status which determines if the mode that we are decoding in the message
        /// is an LOTW, EQSL or NEW mode
        /// </summary>
        public ReferenceStatusEnum WasModeStatus
        {
            get => _WasModeStatus;
            set => _WasModeStatus = value;
        }

        /// <summary>
        /// Reference status which determines if the band that we are decoding in the message
        /// is an LOTW, EQSL or NEW band
        /// </summary>
        public ReferenceStatusEnum WasBandStatus
        {
            get => _WasBandStatus;
            set => _WasBandStatus = value;
        }

        /// <summary>
        /// True if this callsign has never been worked before
        /// </summary>
        public bool NewOne
        {
            get => _NewOne;
            set => _NewOne = value;
        }

        /// <summary>
        /// True if the callsign hasn't been worked on this band before
        /// </summary>
        public bool NewBand
        {
            get => _NewBand;
            set => _NewBand = value;
        }

        /// <summary>
        /// True if the callsign hasn't been worked on this mode before
        /// </summary>
        public bool NewMode
        {
            get => _NewMode;
            set => _NewMode = value;
        }

        /// <summary>
        ///  True if the callsign hasn't been worked using this emission type, e.g., CW, FT8
        /// </summary>
        public bool NewEmissionType
        {
            get => _NewEmissionType;
            set => _NewEmissionType = value;
        }

        /// <summary>
        /// Is this user listed in the LOTW upload list?
        /// </summary>
        public bool LOTWUser
        {
            get => _LOTWUser;
            set => _LOTWUser = value;
        }

        /// <summary>
        /// True if the message contains a 73 directed at our callsign; means the message is a closing one where
        /// someone else is ending the QSO
        /// </summary>
        public bool Is73
        {
            get => _Is73;
            set => _Is73 = value;
        }

        /// <summary>
        /// True if the message contains RR73 directed at our callsign; means the message is a closing one where 
        /// someone else is ending the QSO
        /// </summary>
        public bool IsRR73
        {
            get => _IsRR73;
            set => _IsRR73 = value;
        }

        /// <summary>
        ///     Original message as it was received from WSJT-X
        /// </summary>
        public string RawMessage
        {
            get => _RawMessage;
            set => _RawMessage = value;
        }

        /// <summary>
        ///     Is the message valid, e.g., can't have a a char repeated 4 times bc it's it's an invalid Q3 message
        /// </summary>
        public bool IsValid
        {
            get => _IsValid;
            set => _IsValid = value;
        }

        /// <summary>
        ///     If the message is considered invalid, provides the reason
        /// </summary>
        public string ParseError
        {
            get => _ParseError;
            set => _ParseError = value;
        }

        #endregion

        /// <summary>
        /// Falls back to the called callsign only when the caller is null or empty, so a message
        /// with both set always reports the caller.
        /// </summary>
        public string PrimaryCallsign =>
            string.IsNullOrEmpty(CallerCallsign) ? CalledCallsign : CallerCallsign;

        public override string ToString()
        {
            // Any message type not listed here, including an unset one, falls through to the raw
            // received text.
            switch (MessageType)
            {
                case JTMessageType.CQModified:
                case JTMessageType.CQ:
                    // Trim removes the gaps left by empty parts; a plain CQ with no modifier gives
                    // "K1ABC FN42" rather than " K1ABC FN42".
                    return string.Format("{0} {1} {2}", CqModifier,
                            CallerCallsign, GridSquare)
                        .Trim();
                case JTMessageType.DirectedCall:
                    return string.Format("{0} {1} {2}", CalledCallsign,
                            CallerCallsign, GridSquare)
                        .Trim();
                case JTMessageType.Report:
                    // Report lines are not trimmed, so an empty Report leaves a trailing space.
                    return string.Format("{0} {1} {2}", CalledCallsign,
                        CallerCallsign, Report);
                case JTMessageType.RogerReport:
                    // The R is glued to the report, so a Report of "-12" gives "K1ABC W9XYZ R-12".
                    return string.Format("{0} {1} R{2}", CalledCallsign,
                        CallerCallsign, Report);
                case JTMessageType.RR73:
                    return string.Format("{0} {1} RR73", CalledCallsign,
                        CallerCallsign);
                case JTMessageType.Seventy3:
                    return string.Format("{0} {1} 73", CalledCallsign,
                        CallerCallsign);
            }

            // Default
            return RawMessage;
        }

        
        // Method to create a copy of this record as a new record
        public object Clone()
        {
            // MemberwiseClone is a shallow copy: the clone shares the same Confirmations
            // dictionary, Country and statistic objects, so changing one of those through the copy
            // also changes the original.
            return MemberwiseClone() as JTDecodedMessage;
        }
    }
}
