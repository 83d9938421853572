/*
 * Turns one binary decode datagram into a list of decode records. DecodeMessage2 reads the header
 * fields in sequence through FWQT readers that share and advance one index, then parses the text
 * into structured fields. When the text holds semicolon-separated segments, SplitCompoundMessage
 * can return one record per usable segment in place of the whole message. Both paths call
 * ResolveGridSquare, which reads from or writes to the callsign-to-grid application cache.
 * Failures in DecodeMessage2 are logged and give an empty list rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;

using NORDABEX.BE.JT;
using NORDABEX.Framework;

using static NORDABEX.Logger.LogWriter;

namespace NORDABEX.BL.JT
{
    public static class JTDecodeHelper
    {
        /// <summary>
        /// pIndex is the start offset and is advanced by each field read. Every header read runs
        /// only while pIndex is still positive, so a start index of 0 passes the argument check but
        /// reads no header field.
        /// </summary>
        public static List<JTDecode> DecodeMessage2(byte[] pData, ref int pIndex, string pSourceId, string pClass, IPEndPoint? pEndpoint = null)
        {
            // A null buffer or a negative index is logged and gives an empty list, and pIndex is
            // left unchanged.
            if ((pData == null) || (pIndex < 0))
            {
                Write(Cnsts.C002_MESSAGE + pClass + Cnsts.C002_NULL_ARGS, Level.Error2, LogTarget.File, Cnsts.C002_MODULE, Cnsts.C002_THREAD);
                return new List<JTDecode>();
            }

            try
            {
                JTDecode oDecode = new JTDecode
                {
                    SourceId = pSourceId,
                    ReceivedAt = DateTime.UtcNow,
                    SourceEndpoint = pEndpoint,
                    RawMessage = pData
                };

                // Parse header fields
                if (pIndex > 0) oDecode.IsNew = FWQT.DecodeQUBoolean(pData, ref pIndex);
                // The reads must stay in this order because each one continues from the offset the
                // previous read left in pIndex.
                if (pIndex > 0) oDecode.DecodeTime = FWQT.DecodeQTime(pData, ref pIndex);
                if (pIndex > 0) oDecode.Snr = FWQT.DecodeQINT32(pData, ref pIndex);
                if (pIndex > 0) oDecode.DeltaTime = FWQT.DecodeQDOUBLE(pData, ref pIndex);
                if (pIndex > 0) oDecode.DeltaFrequency = FWQT.DecodeQUINT32(pData, ref pIndex);
                if (pIndex > 0) oDecode.OriginalMode = FWQT.DecodeQUTF8(pData, ref pIndex);
                if (pIndex > 0) oDecode.Message = FWQT.DecodeQUTF8(pData, ref pIndex);

                // Optional fields appended after Message
                if ((pIndex > 0) && (pIndex < pData.Length)) oDecode.LowConfidence = FWQT.DecodeQUBoolean(pData, ref pIndex);
                // The two trailing booleans are read only while bytes remain, so a message that
                // ends right after Message leaves them at their defaults.
                if ((pIndex > 0) && (pIndex < pData.Length)) oDecode.OffAir = FWQT.DecodeQUBoolean(pData, ref pIndex);

                // Parse message into structured fields
                if (!string.IsNullOrEmpty(oDecode.Message))
                {
                    // The parse must come before ResolveGridSquare, which returns at once when
                    // ParsedMessage is null.
                    oDecode.ParsedMessage = JTDecodeParser.Parse(oDecode.Message);
                    oDecode.ParsedMessage.Mode = new BE.Mode(oDecode.OriginalMode);
                    ResolveGridSquare(oDecode);
                }

                // The full record is logged once before any split, so compound segments do not get
                // this line each.
                Write(string.Format(Cnsts.C020_MESSAGE_RECEIVED_DECODED, pClass, pSourceId, oDecode), Level.Info, LogTarget.File, Cnsts.C002_MODULE, Cnsts.C002_THREAD);

                // Split compound messages separated by semicolons
                if (!string.IsNullOrEmpty(oDecode.Message) && oDecode.Message.Contains(";"))
                {
                    // An empty result can come from fewer than two segments, from no segment
                    // having a primary callsign, or from an exception. In each of those cases
                    // control falls through to the single-record return below.
                    List<JTDecode> oCompoundParts = SplitCompoundMessage(oDecode, pClass);
                    if (oCompoundParts.Count > 0)
                    {
                        Write(string.Format(Cnsts.C026_COMPOUND_MESSAGE_DECODED, pClass, oCompoundParts.Count), Level.Info, LogTarget.File, Cnsts.C002_MODULE, Cnsts.C002_THREAD);
                        return oCompoundParts;
                    }
                }

                return new List<JTDecode> { oDecode };
            }
            catch (Exception pExc)
            {
                Write(Cnsts.C002_MESSAGE + pClass + Cnsts.C002_EXCEPTION, pExc, LogTarget.FileAndException, Cnsts.C002_MODULE, Cnsts.C002_THREAD);
                return new List<JTDecode>();
            }
        }

        /// <summary>
        /// Works in two passes. The first parses every trimmed segment and takes the caller from
        /// the first valid segment that has one. The second lends that caller to segments missing
        /// one and builds a record per segment that has a primary callsign. Each record copies the
        /// original header fields.
        /// </summary>
        private static List<JTDecode> SplitCompoundMessage(JTDecode pOriginal, string pClass)
        {
            List<JTDecode> oResults = new List<JTDecode>();
            try
            {
                string[] oParts = pOriginal.Message.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                // For example, "A;" splits into the single part "A", so the empty list leaves the
                // unsplit record to the caller.
                if (oParts.Length < 2)
                {
                    return oResults;
                }

                // Parse all segments first
                List<(string raw, JTDecodedMessage parsed)> oParsedSegments = new List<(string, JTDecodedMessage)>();
                string? oSharedCaller = null;
                foreach (string oSegment in oParts)
                {
                    string oTrimmed = oSegment.Trim();
                    // Whitespace-only parts such as the middle of "A; ;B" survive
                    // RemoveEmptyEntries but are dropped here.
                    if (string.IsNullOrWhiteSpace(oTrimmed)) continue;
                    JTDecodedMessage oParsed = JTDecodeParser.Parse(oTrimmed);
                    oParsedSegments.Add((oTrimmed, oParsed));
                    if ((oSharedCaller == null) && oParsed.IsValid && !string.IsNullOrEmpty(oParsed.CallerCallsign))
                    {
                        oSharedCaller = oParsed.CallerCallsign;
                    }
                }

                foreach ((string oRaw, JTDecodedMessage oParsedMsg) in oParsedSegments)
                {
                    // Accept parsed messages directly, or raw responses that the parser could not
                    // reconstruct but still contain useful callsign data.
                    if (!oParsedMsg.IsValid && string.IsNullOrEmpty(oParsedMsg.CallerCallsign) && string.IsNullOrEmpty(oParsedMsg.CalledCallsign)) continue;

                                // Writes into the parsed object itself. If three segments parse
                                // and only the first yields a caller, the other two take that
                                // caller.
                                if (string.IsNullOrEmpty(oParsedMsg.CallerCallsign) && (oSharedCaller != null))
                {
                    oParsedMsg.CallerCallsign = oSharedCaller;
                }
                // Segments that still have no primary callsign produce no record.
                if (!string.IsNullOrEmpty(oParsedMsg.PrimaryCallsign))
                {
                    JTDecode oSplit = new JTDecode
                    {
                        SourceId = pOriginal.SourceId,
                        ReceivedAt = pOriginal.ReceivedAt,
                        SourceEndpoint = pOriginal.SourceEndpoint,
                        IsNew = pOriginal.IsNew,
                        DecodeTime = pOriginal.DecodeTime,
                        Snr = pOriginal.Snr,
                        DeltaTime = pOriginal.DeltaTime,
                        DeltaFrequency = pOriginal.DeltaFrequency,
                        OriginalMode = pOriginal.OriginalMode,
                        LowConfidence = pOriginal.LowConfidence,
                        OffAir = pOriginal.OffAir,
                        RawMessage = pOriginal.RawMessage,
                        Message = oRaw,
                        ParsedMessage = oParsedMsg,
                        IsCompoundPart = true
                    };
                    // Each segment record gets its own Mode instance built from the original mode
                    // text.
                    oSplit.ParsedMessage.Mode = new BE.Mode(pOriginal.OriginalMode);
                    ResolveGridSquare(oSplit);
                    oResults.Add(oSplit);
                    Write(Cnsts.C002_MESSAGE + pClass + Cnsts.C027_SEGMENT + oRaw + Cnsts.C028_T + oParsedMsg.PrimaryCallsign + Cnsts.C020_CALLER + oParsedMsg.CallerCallsign + Cnsts.C022_MESSAGE_FROM + string.Format(Cnsts.C027_CALL_FORMAT, oParsedMsg.CalledCallsign, oParsedMsg.MessageType) + Cnsts.C020_TO + (oSharedCaller ?? Cnsts.C021_CALLER), Level.Info, LogTarget.File, Cnsts.C020_MODULE, Cnsts.C002_THREAD);
                }
                }
            }
            catch (Exception pExc)
            {
                // Records added before an exception are kept and returned. A non-empty partial
                // list is still returned by DecodeMessage2 in place of the whole message.
                Write(Cnsts.C002_MESSAGE + pClass + Cnsts.C029_COMPOUND_ERROR + pOriginal.Message, pExc, LogTarget.FileAndException, Cnsts.C020_MODULE, Cnsts.C002_THREAD);
            }
            return oResults;
        }

        /// <summary>
        /// Uses the cache in both directions, keyed by the primary callsign. A message without a
        /// grid square takes the cached one, and a message carrying one stores it for later decodes
        /// of that callsign.
        /// </summary>
        private static void ResolveGridSquare(JTDecode pDecode)
        {
            if ((pDecode.ParsedMessage == null)) return;
            if (string.IsNullOrWhiteSpace(pDecode.ParsedMessage.PrimaryCallsign)) return;

            // If no grid square in message, try to get it from application cache
            if (string.IsNullOrWhiteSpace(pDecode.ParsedMessage.GridSquare))
            {
                // On a cache miss the grid square stays empty and nothing is written.
                if (Storage.ProgramStorage.TryGetFromApplicationCache(Common.CacheSourceEnum.CALLSIGN_GRIDSQUARE, pDecode.ParsedMessage.PrimaryCallsign, out string? oGridSquare))
                {
                    pDecode.ParsedMessage.GridSquare = oGridSquare;
                    return;
                }
            }
            else
            {
                Storage.ProgramStorage.SetApplicationCache(pDecode.ParsedMessage.PrimaryCallsign, Common.CacheSourceEnum.CALLSIGN_GRIDSQUARE, pDecode.ParsedMessage.GridSquare);
            }
        }
    }
}
