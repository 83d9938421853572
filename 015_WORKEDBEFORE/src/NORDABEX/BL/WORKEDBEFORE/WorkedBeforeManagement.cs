using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.DAL;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.BL.WORKEDBEFORE
{
    /// <summary>
    /// Worked-before lookups on ProgramStorage.WorkedCallsigns: one entry per logged QSO, as
    /// (callsign upper-case, band lower-case, mode, emission type, read from the logbook). Entries
    /// added during the session by AddWorkedBefore carry false in the last item.
    /// </summary>
    public static class WorkedBeforeManagement
    {
        /// <summary>
        /// Reads every QSO of the connected logbook into a new worked list; an empty list when no
        /// logbook is connected.
        /// </summary>
        public static Task<HashSet<Tuple<string, string, Mode, EmissionTypeEnum, bool>>> UpdateWorkedListAsync()
        {
            return Task.Run(() =>
            {
                var worked = new HashSet<Tuple<string, string, Mode, EmissionTypeEnum, bool>>();
                try
                {
                    if (DatabaseManagement.CurrentDatabase == null) return worked;
                    foreach (QSO qso in DatabaseManagement.CurrentDatabase.GetLog())
                    {
                        worked.Add(Entry(qso, true));
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(UpdateWorkedListAsync), nameof(WorkedBeforeManagement));
                }
                return worked;
            });
        }

        /// <summary>
        /// Adds a just-logged QSO to the worked list, so lookups see it before the next full update.
        /// </summary>
        public static bool AddWorkedBefore(QSO qso)
        {
            if (qso == null || string.IsNullOrWhiteSpace(qso.Callsign)) return false;
            lock (LockObjects.lockWorkedBefore)
            {
                return ProgramStorage.WorkedCallsigns.Add(Entry(qso, false));
            }
        }

        /// <summary>
        /// How the callsign was worked before, from the closest match down: same band and mode, same
        /// band and emission type, same band, same mode, same emission type, any other contact, or
        /// not at all. A valid mode's emission type replaces the emissionType argument. With
        /// bypassCache only entries read from the logbook count.
        /// </summary>
        public static WorkedBeforeEnum FindWorkedBefore(string callsign, string band = "", Mode mode = null, EmissionTypeEnum emissionType = EmissionTypeEnum.Undefined, bool bypassCache = false)
        {
            try
            {
                string call = callsign.Trim().ToUpper();
                string slot = (band ?? string.Empty).Trim();
                if (mode != null && mode.IsValid) emissionType = mode.EmissionType;

                List<Tuple<string, string, Mode, EmissionTypeEnum, bool>> found;
                lock (LockObjects.lockWorkedBefore)
                {
                    found = ProgramStorage.WorkedCallsigns.Where(w => w.Item1 == call && (!bypassCache || w.Item5)).ToList();
                }
                if (found.Count == 0) return WorkedBeforeEnum.NotYetWorked;

                Predicate<Tuple<string, string, Mode, EmissionTypeEnum, bool>> sameBand = w => slot.Length > 0 && string.Equals(w.Item2, slot, StringComparison.InvariantCultureIgnoreCase);
                Predicate<Tuple<string, string, Mode, EmissionTypeEnum, bool>> sameMode = w => mode != null && w.Item3 != null && w.Item3.Equals(mode);
                Predicate<Tuple<string, string, Mode, EmissionTypeEnum, bool>> sameEmission = w => emissionType != EmissionTypeEnum.Undefined && w.Item4 == emissionType;

                if (found.Exists(w => sameBand(w) && sameMode(w))) return WorkedBeforeEnum.ParticularQsoAlreadWorkedBandMode;
                if (found.Exists(w => sameBand(w) && sameEmission(w))) return WorkedBeforeEnum.ParticularQsoAlreadWorkedBandDifferentEmissionType;
                if (found.Exists(sameBand)) return WorkedBeforeEnum.ParticularQsoAlreadWorkedDifferentBand;
                if (found.Exists(sameMode)) return WorkedBeforeEnum.ParticularQsoAlreadWorkedDifferentMode;
                if (found.Exists(sameEmission)) return WorkedBeforeEnum.ParticularQsoAlreadWorkedDifferentEmissionType;
                return WorkedBeforeEnum.MaybeNewOne;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(FindWorkedBefore), nameof(WorkedBeforeManagement));
                return WorkedBeforeEnum.NotYetWorked;
            }
        }

        /// <summary>
        /// The name logged with the callsign's latest QSO that has one; empty when none has.
        /// </summary>
        public static Task<string> WorkedBeforeNameAsync(string callsign)
        {
            return Task.Run(() =>
            {
                try
                {
                    if (string.IsNullOrWhiteSpace(callsign) || DatabaseManagement.CurrentDatabase == null) return string.Empty;
                    return DatabaseManagement.CurrentDatabase.GetLogByCallsign(callsign.Trim().ToUpper())
                        .Where(q => !string.IsNullOrWhiteSpace(q.Name))
                        .OrderByDescending(q => q.QsoDate)
                        .Select(q => q.Name.Trim())
                        .FirstOrDefault() ?? string.Empty;
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex, LogWriter.LogTarget.File, nameof(WorkedBeforeNameAsync), nameof(WorkedBeforeManagement));
                    return string.Empty;
                }
            });
        }

        private static Tuple<string, string, Mode, EmissionTypeEnum, bool> Entry(QSO qso, bool fromLogbook)
        {
            return Tuple.Create(qso.Callsign.Trim().ToUpper(), (qso.Band ?? string.Empty).Trim().ToLower(), qso.Mode, qso.Mode?.EmissionType ?? EmissionTypeEnum.Undefined, fromLogbook);
        }
    }
}
