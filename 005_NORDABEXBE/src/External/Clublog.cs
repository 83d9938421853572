/*
 * Holds lookup tables of exception records, zone exceptions, invalid operations and entities, and
 * answers questions about one callsign at a time: its CQ zone and ADIF number from prefix records,
 * its full-callsign exception records, its zone override and whether it falls in an
 * invalid-operation window. Each query first splits the callsign with FwHam.ExtractCallsign. When
 * that split fails or an exception is logged, the query returns a neutral value: 0, -1, null, an
 * empty list or false. Queries given a UTC moment search the full lists and filter them by
 * validity window. Without a moment, most queries turn to the Actual lists instead.
 */
using NORDABEX.Logger;
using NORDABEX.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace NORDABEX.BE.External
{
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE/External")]
    public class Clublog : ICloneable
    {
        /// <summary>
        /// Stored as text; none of the queries here read it.
        /// </summary>
        [DataMember]
        public string LastUpdate { get; set; } = string.Empty;

        /// <summary>
        /// Callsign-specific zone overrides, searched when a UTC moment is given; a record matches
        /// only if both Start and End are set.
        /// </summary>
        [DataMember]
        public List<ZoneException> ZoneExceptions { get; set; } = new List<ZoneException>();

        /// <summary>
        /// Counterpart of ZoneExceptions, read when no UTC moment is passed and still checked
        /// against DateTime.UtcNow.
        /// </summary>
        [DataMember]
        public List<ZoneException> ActualZoneExceptions { get; set; } = new List<ZoneException>();

        /// <summary>
        /// GetInvalidOperation checks this one list whether or not a UTC moment is given.
        /// </summary>
        [DataMember]
        public List<InvalidOperation> InvalidOperations { get; set; } = new List<InvalidOperation>();

        /// <summary>
        /// Mixes prefix records, where IsPrefix is true and the Callsign is matched as a leading
        /// string, with full-callsign records matched on CallsignPart and PrefixPart; searched when
        /// a UTC moment is given.
        /// </summary>
        [DataMember]
        public List<ExceptionRecord> ClublogExceptions { get; set; } = new List<ExceptionRecord>();
        /// <summary>
        /// Read by the no-moment paths; the prefix lookup applies no date filter to it, while
        /// GetExceptionRecord checks it against DateTime.UtcNow.
        /// </summary>
        [DataMember]
        public List<ExceptionRecord> ActualExceptions { get; set; } = new List<ExceptionRecord>();

        /// <summary>
        /// No query in this class reads it; only Clone touches it.
        /// </summary>
        [DataMember]
        public List<EntityRecord> Entities { get; set; } = new List<EntityRecord>();

        public Clublog() { }

        #region 구체적 메서드

        /// <summary>
        /// 입력한 콜사인의 CQ zone을 얻기
        /// </summary>
        /// <param name="callsign">FwHam.ExtractCallsign()을 사용해서 가져온 호출부호</param>
        public int GetCQZonePrefixRecord(string callsign, out int adifPrefix, DateTime? utc = null)
        {
            // 0 doubles as "no zone found" and is the value every failure path returns.
            int cqZone = 0;
            // -1 means no prefix record matched, and callers receive it alongside a zero zone.
            adifPrefix = -1;
            try
            {
                string coCallsign;
                string opCallsign;
                string suffix;
                string niyengallsign;

                // A callsign that cannot be split yields 0, with adifPrefix still -1.
                if (!FwHam.ExtractCallsign(callsign, out coCallsign, out opCallsign, out suffix, out niyengallsign, false)) return 0;

                if (utc != null)
                {
                    // Keeps prefix records whose window contains utc, with a missing Start or End
                    // counting as open-ended; && binds tighter than ||, so each bracket reads "set
                    // and in range, or unset". Stored dates go through ToUniversalTime, but utc is
                    // compared as passed, so it should already be UTC. Sorting by Callsign length,
                    // longest first, lets the most specific prefix win: for KH6XYZ a KH6 record is
                    // tried before a K record.
                    var lstSelect = ClublogExceptions.FindAll(p => p.IsPrefix && (p.Start.HasValue && p.Start.Value.ToUniversalTime() <= utc.Value || p.Start == null) && (p.End.HasValue && p.End.Value.ToUniversalTime() >= utc.Value || p.End == null)).OrderByDescending(p => p.Callsign.Length).ToList();
                    // A non-empty suffix replaces the base callsign as the string to match.
                    var selectCallsign = string.IsNullOrEmpty(suffix) ? coCallsign : suffix;
                    foreach (var item in lstSelect)
                    {
                        // When opCallsign is present, it takes priority over both the suffix and
                        // the base callsign.
                        if (string.IsNullOrEmpty(opCallsign))
                        {
                            if (selectCallsign.StartsWith(item.Callsign))
                            {
                                adifPrefix = item.Adif;
                                cqZone = item.CQz;
                                break;
                            }
                        }
                        else
                        {
                            if (opCallsign.StartsWith(item.Callsign))
                            {
                                adifPrefix = item.Adif;
                                cqZone = item.CQz;
                                break;
                            }
                        }
                    }
                    // Holds the first match, which is the longest prefix, or 0 if none matched.
                    return cqZone;
                }
                else
                {
                    // Without a moment, the lookup moves to ActualExceptions, which is searched
                    // with no date filter at all.
                    return GetActualCQZonePrefixRecord(callsign, out adifPrefix);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Error, "추가접두 CQZone 추출 오류", "GetCQZonePrefixRecord(string callsign, out int dxcc, out int adifPrefix, out string cqZone, out string utc)");
                cqZone = 0;
            }
            return cqZone;
        }

        /// <summary>
        /// 입력한 콜사인의 CQ zone을 얻기(현재 운용할 수 있는 예외 레코드만 대상)
        /// </summary>
        /// <param name="callsign">FwHam.ExtractCallsign()을 사용해서 가져온 호출부호</param>
        public int GetActualCQZonePrefixRecord(string callsign, out int adifPrefix)
        {
            adifPrefix = -1;
            try
            {
                string coCallsign;
                string opCallsign;
                string suffix;
                string niyengallsign;

                if (!FwHam.ExtractCallsign(callsign, out coCallsign, out opCallsign, out suffix, out niyengallsign, false)) return 0;

                // Keeps only IsPrefix records, longest Callsign first so the longest prefix wins;
                // Start and End are ignored here.
                var lstSelect = ActualExceptions.FindAll(p => p.IsPrefix).OrderByDescending(p => p.Callsign.Length);
                // Chooses the string to match with the same rule as GetCQZonePrefixRecord:
                // opCallsign if present, otherwise the suffix, otherwise the base callsign.
                var selectCallsign = string.IsNullOrEmpty(suffix) ? coCallsign : suffix;
                foreach (var item in lstSelect)
                {
                    if (string.IsNullOrEmpty(opCallsign))
                    {
                        if (selectCallsign.StartsWith(item.Callsign))
                        {
                            adifPrefix = item.Adif;
                            return item.CQz;
                        }
                    }
                    else
                    {
                        if (opCallsign.StartsWith(item.Callsign))
                        {
                            adifPrefix = item.Adif;
                            return item.CQz;
                        }
                    }
                }
                // Gives 0 with adifPrefix still -1 when no prefix matches.
                return 0;

            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Error, "추가접두 CQZone 추출 오류", "GetActualCQZone(string callsign not all)");
                return 0;
            }
        }

        /// <summary>
        /// 특정 호출부호의 예외 레코드를 가져옵니다.
        /// </summary>
        public ExceptionRecord GetExceptionRecord(string callsign, DateTime? utc = null)
        {
            try
            {
                List<ExceptionRecord> findItems = new List<ExceptionRecord>();
                string coCallsign, opCallsign;

                // The suffix and the last part are discarded, so matching relies only on the base
                // callsign and the operating prefix.
                if (!FwHam.ExtractCallsign(callsign, out coCallsign, out opCallsign, out _, out _, false)) return null;

                if (utc != null)
                {
                    // Matches full-callsign records exactly on both parts and active at utc, with
                    // open ends allowed.
                    findItems = ClublogExceptions.FindAll(p => !p.IsPrefix
                        && p.CallsignPart == coCallsign
                        && p.PrefixPart == opCallsign
                        && (p.Start.HasValue && p.Start.Value.ToUniversalTime() <= utc.Value || p.Start == null)
                        && (p.End.HasValue && p.End.Value.ToUniversalTime() >= utc.Value || p.End == null));
                }
                else
                {
                    // Without utc, the current list is filtered against DateTime.UtcNow, which is
                    // read separately for the Start check and the End check.
                    findItems = ActualExceptions.FindAll(p => !p.IsPrefix
                        && p.CallsignPart == coCallsign
                        && p.PrefixPart == opCallsign
                        && (p.Start.HasValue && p.Start.Value.ToUniversalTime() <= DateTime.UtcNow || p.Start == null)
                        && (p.End.HasValue && p.End.Value.ToUniversalTime() >= DateTime.UtcNow || p.End == null));
                }
                // No ordering is applied, so when several records match, the first one in storage
                // order is returned.
                return (findItems.Count > 0) ? findItems[0] : null;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Error, "ClublogExceptions을 가져오는 중 오류", "GetExceptionRecord(string callsign)");
                return null;
            }
        }

        /// <summary>
        /// Returns every full-callsign record for the base callsign, whatever its operating prefix
        /// or dates. It gives null when the callsign cannot be split but an empty list after a
        /// logged exception, so callers must handle both results.
        /// </summary>
        public List<ExceptionRecord> GetExceptionByCallsign(string callsign)
        {
            try
            {
                string coCallsign, opCallsign;

                if (!FwHam.ExtractCallsign(callsign, out coCallsign, out opCallsign, out _, out _, false)) return null;

                return ClublogExceptions.FindAll(p => !p.IsPrefix && p.CallsignPart == coCallsign);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Error, "ClublogExceptions을 가져오는 중 오류", "GetExceptionRecord(string callsign)");
                return new List<ExceptionRecord>();
            }
        }

        /// <summary>
        /// Same rule as GetExceptionByCallsign, applied to ActualExceptions.
        /// </summary>
        public List<ExceptionRecord> GetActualExceptionByCallsign(string callsign)
        {
            try
            {
                string coCallsign, opCallsign;

                if (!FwHam.ExtractCallsign(callsign, out coCallsign, out opCallsign, out _, out _, false)) return null;

                return ActualExceptions.FindAll(p => !p.IsPrefix && p.CallsignPart == coCallsign);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Error, "ClublogExceptions을 가져오는 중 오류", "GetExceptionRecord(string callsign)");
                return new List<ExceptionRecord>();
            }
        }

        /// <summary>
        /// 특정 호출부호의 예외 레코드를 가져옵니다.
        /// </summary>
        public int GetZoneException(string callsign, DateTime? utc = null)
        {
            try
            {
                string coCallsign;
                string opCallsign;
                string suffix;
                string niyengallsign;

                if (!FwHam.ExtractCallsign(callsign, out coCallsign, out opCallsign, out suffix, out niyengallsign, false)) return 0;

                //1차 콜사인 검사
                if (utc != null)
                {
                    // Unlike exception records, a zone exception needs both Start and End set; a
                    // record missing either one never matches, even if it has no end date.
                    var lstSelect = ZoneExceptions.FindAll(p => p.CallsignPart == coCallsign
                                                             && p.PrefixPart == opCallsign
                                                             && (p.Start.HasValue && p.Start.Value.ToUniversalTime() <= utc.Value)
                                                             && (p.End.HasValue && p.End.Value.ToUniversalTime() >= utc.Value));
                    // Takes the Zone of the first match in list order; 0 means the callsign has no
                    // override at that moment.
                    return lstSelect.Count > 0 ? lstSelect[0].Zone : 0;
                }
                else
                {
                    // Without utc, the check moves to ActualZoneExceptions, measured against the
                    // current time.
                    return GetActualZoneException(callsign);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Error, "CQZone 예외 레코드 가져오기 오류", "GetZoneException(string callsign, Nullable<DateTime> utc = null)");
                return 0;
            }
        }

        /// <summary>
        /// 특정 호출부호의 예외 레코드를 가져옵니다.
        /// </summary>
        public int GetActualZoneException(string callsign)
        {
            try
            {
                string coCallsign;
                string opCallsign;
                string suffix;
                string niyengallsign;

                if (!FwHam.ExtractCallsign(callsign, out coCallsign, out opCallsign, out suffix, out niyengallsign, false)) return 0;

                //1차 콜사인 검사
                var lstSelect = ActualZoneExceptions.FindAll(p => p.CallsignPart == coCallsign
                                                         && p.PrefixPart == opCallsign
                                                         && (p.Start.HasValue && p.Start.Value.ToUniversalTime() <= DateTime.UtcNow)
                                                         && (p.End.HasValue && p.End.Value.ToUniversalTime() >= DateTime.UtcNow));
                return lstSelect.Count > 0 ? lstSelect[0].Zone : 0;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Error, "CQZone 예외 레코드 가져오기 오류", "GetActualZoneException(string callsign)");
                return 0;
            }
        }

        public bool GetInvalidOperation(string callsign, DateTime? utc = null)
        {
            try
            {
                string coCallsign;
                string opCallsign;
                string suffix;
                string niyengallsign;

                if (!FwHam.ExtractCallsign(callsign, out coCallsign, out opCallsign, out suffix, out niyengallsign, false)) return false;

                // Defaults to the current time; one list serves both the historical and the
                // current check.
                var currentUtc = DateTime.UtcNow;
                if (utc != null) currentUtc = utc.Value;

                //1차 콜사인 검사            
                var lstSelect = InvalidOperations.FindAll(p => p.CallsignPart == coCallsign
                                                         && p.PrefixPart == opCallsign
                                                         && (p.Start.HasValue && p.Start.Value.ToUniversalTime() <= currentUtc)
                                                         && (p.End.HasValue && p.End.Value.ToUniversalTime() >= currentUtc));
                // Returns true if any record with both dates set has a window covering the moment.
                return lstSelect.Count > 0;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.Error, "IOTA 예외 레코드 가져오기 오류", "GetInvalidOperation(string callsign, Nullable<DateTime> utc = null)");
                return false;
            }
        }


        #endregion

        #region ICloneable 구현

        public object Clone()
        {
            // MemberwiseClone copies every field as it stands, LastUpdate included, before the
            // element loops below run.
            Clublog clone = this.MemberwiseClone() as Clublog;

            clone.ZoneExceptions.Clear();
            foreach (var item in ZoneExceptions)
            {
                // The cast requires each element's Clone to return its own type; otherwise an
                // InvalidCastException is thrown.
                clone.ZoneExceptions.Add((ZoneException)item.Clone());
            }

            clone.ActualZoneExceptions.Clear();
            foreach (var item in ActualZoneExceptions)
            {
                clone.ActualZoneExceptions.Add((ZoneException)item.Clone());
            }

            clone.InvalidOperations.Clear();
            foreach (var item in InvalidOperations)
            {
                clone.InvalidOperations.Add((InvalidOperation)item.Clone());
            }

            clone.ClublogExceptions.Clear();
            foreach (var item in ClublogExceptions)
            {
                clone.ClublogExceptions.Add((ExceptionRecord)item.Clone());
            }

            clone.ActualExceptions.Clear();
            foreach (var item in ActualExceptions)
            {
                clone.ActualExceptions.Add((ExceptionRecord)item.Clone());
            }

            clone.Entities.Clear();
            foreach (var item in Entities)
            {
                clone.Entities.Add((EntityRecord)item.Clone());
            }

            return clone;
        }

        #endregion
    }
}
