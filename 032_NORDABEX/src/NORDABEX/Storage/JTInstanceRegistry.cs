/*
 * Keeps a process-wide, thread-safe table of JT instances keyed by callsign regardless of case,
 * each entry holding its network endpoint, last-seen time and transmit/decode flags. Callers push
 * status through UpdateInstance, which raises JTStatusEvent so subscribers can re-read the summary
 * properties. PurgeStale drops entries that have gone quiet, and the read-only properties answer
 * questions across all entries. Readers see a live table, so two properties read one after the
 * other may reflect different states.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Net;
using NORDABEX.BE.JT;
using NORDABEX.Logger;

namespace NORDABEX.Storage
{
    public static class JTInstanceRegistry
    {
        // Event: possiamo iscriverci per ricevere notifiche quando lo stato cambia
        public delegate void JTStatusEventHandler();
        public static event JTStatusEventHandler JTStatusEvent;

        /// <summary>
        /// OrdinalIgnoreCase makes "ik0abc" and "IK0ABC" one entry, and the concurrent dictionary
        /// lets updates, purges and reads come from different threads without a lock.
        /// </summary>
        private static readonly ConcurrentDictionary<string, JTInstanceInfo> _instances =
            new ConcurrentDictionary<string, JTInstanceInfo>(StringComparer.OrdinalIgnoreCase);

        // Aggiorna o aggiunge un'istanza
        public static void UpdateInstance(string dxcallsign, IPEndPoint ep,
            bool TxEnabled, bool isTx, bool isDecoding,
            string called = "")
        {
            // Without a callsign there is no key and without an endpoint nothing to reach, so such
            // calls are dropped and no event fires.
            if (string.IsNullOrEmpty(dxcallsign) || ep == null) return;
            try
            {
                // A new callsign is stored from just its callsign and endpoint; for a known one
                // the lambda overwrites the existing object in place and refreshes LastSeen, which
                // PurgeStale compares against its cutoff.
                _instances.AddOrUpdate(dxcallsign, new JTInstanceInfo(dxcallsign, ep), (k, v) =>
                {
                    v.Endpoint = ep;
                    v.LastSeen = DateTime.UtcNow;
                    v.TxEnabled = TxEnabled;
                    v.IsTx = isTx;
                    v.IsDecoding = isDecoding;
                    v.Called= called;
                    return v;
                });

                // Raised after every accepted call, whether or not anything changed, and on the
                // thread of the code that reported the status.
                JTStatusEvent?.Invoke();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "JTInstanceRegistry.UpdateInstance -> ");
            }
        }

        public static IPEndPoint GetEndpoint(string dxcallsign)
        {
            // Lookup ignores case; an unknown callsign returns null, so callers must check before
            // using the endpoint.
            if (_instances.TryGetValue(dxcallsign, out JTInstanceInfo info)) return info.Endpoint;
            return null;
        }

        public static JTInstanceInfo[] GetAllInstances()
        {
            // Returns a snapshot array that callers can iterate while the registry keeps changing.
            return _instances.Values.ToArray();
        }

        // Pulisce le istanze che non si fanno vive da più di maxAge
        public static void PurgeStale(TimeSpan maxAge)
        {
            try
            {
                // With maxAge of 30 seconds, an entry last seen 45 seconds ago falls before the
                // cutoff and is removed, while one seen 10 seconds ago stays.
                var cutoff = DateTime.UtcNow - maxAge;
                // ConcurrentDictionary allows removal while enumerating, so entries can be dropped
                // inside this loop; no event is raised for purged entries.
                foreach (var kv in _instances)
                {
                    if (kv.Value.LastSeen < cutoff)
                    {
                        _instances.TryRemove(kv.Key, out _);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, "JTInstanceRegistry.PurgeStale -> ");
            }
        }

        /// <summary>True se almeno una istanza registrata ha TX abilitato</summary>
        public static bool AnyTxEnabled
        {
            get
            {
                // Any stops at the first match, and an empty registry yields false.
                try { return _instances.Values.Any(v => v.TxEnabled); }
                catch { return false; }
            }
        }

        /// <summary>True se almeno una istanza è effettivamente in trasmissione (IsTx=true)</summary>
        public static bool AnyTransmitting
        {
            get
            {
                try { return _instances.Values.Any(v => v.IsTx); }
                catch { return false; }
            }
        }

        /// <summary>True se almeno una istanza sta decodificando audio</summary>
        public static bool AnyDecoding
        {
            get
            {
                try { return _instances.Values.Any(v => v.IsDecoding); }
                catch { return false; }
            }
        }

        /// <summary>
        /// Stringa leggibile dei callsign che sono attualmente in TX, separati da virgola
        /// </summary>
        public static string TransmittingInstances
        {
            get
            {
                try
                {
                    // Keys keep the casing of the callsign that first created each entry; with no
                    // transmitter the result is an empty string.
                    return string.Join(", ",
                        _instances
                            .Where(kv => kv.Value.IsTx)
                            .Select(kv => kv.Key));
                }
                catch { return string.Empty; }
            }
        }

        /// <summary>
        /// Stringa leggibile dei callsign che ha attualmente impegnati in QSO.
        /// </summary>
        public static string CalledCallsigns
        {
            get
            {
                try
                {
                    // Lists each instance's Called value, not its own callsign; instances updated
                    // without a called station keep the default empty string and are left out.
                    return string.Join(", ",
                        _instances
                            .Where(kv => kv.Value.Called != String.Empty)
                            .Select(kv => kv.Value.Called));
                }
                catch { return string.Empty; }
            }
        }
    }
}
