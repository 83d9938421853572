using System;
using System.Runtime.Serialization;

namespace NORDABEX.Common
{
    /// <summary>
    /// Radio Control message type
    /// </summary>
    [Serializable]
    public enum RemoteControlMessageEnum
    {
        /// <summary>
        /// Command Alive - Utilizzato per sincronizzare lo stato delle radio a inizio sessione
        /// </summary>
        [EnumMember] Alive = 0,

        /// <summary>
        /// Get Radio informations - ritorna un messaggio di tipo RadioStatusEventArgs con le info della radio selezionata
        /// </summary>
        [EnumMember] GetRadioStatus = 100,

        /// <summary>
        /// Set Tx Frequency - Setta la frequenza di trasmissione
        /// </summary>
        [EnumMember] SetTxFrequency = 200,

        /// <summary>
        /// Set RX Frequency - Setta la frequenza di ricezione (dx call)
        /// </summary>
        [EnumMember] SetRxFrequency = 201,

        /// <summary>
        /// Set Mode - Setta il modo operativo
        /// </summary>
        [EnumMember] SetMode = 202,

        /// <summary>
        /// Set callsign - Setta il nominativo all'interno della text box del nominativo dx
        /// </summary>
        [EnumMember] SetCallsign = 300,

        /// <summary>
        /// Clear all the UI before to move to another qso
        /// </summary>
        [EnumMember] ClearUI = 301,

        /// <summary>
        /// Gets the worked before status
        /// </summary>
        [EnumMember] WorkedBefore = 302,

        /// <summary>
        /// Force TX Frequency - Forza la trasmissionedi una frequeanza dall'esterno
        /// </summary>
        [EnumMember] ForceTxFrequency = 400,

        /// <summary>
        /// Force RX Frequency - Forza la ricezione di una frequenza dall'esterno
        /// </summary>
        [EnumMember] ForceRxFrequency = 401,
        // Names that callers use; a name for an existing member shares its value.
        [EnumMember] GetCALLSIGNS = 402,
        [EnumMember] HideMessagePanel = 403,
        [EnumMember] Lookup = 404,
        Ping = Alive,
        [EnumMember] RadioBroadcastInfo = 405,
        RadioStatusRequest = GetRadioStatus,
        SetRXFreq = SetRxFrequency,
        SetTXFreq = SetTxFrequency,
        SetWorkedBefore = WorkedBefore,
    } // end enum
} // end namespace
