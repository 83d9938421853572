/*
 * Keeps a lock-guarded registry of TelnetConnection objects, keyed case-insensitively by
 * TelnetConnectionKey. Add replaces any entry under the same key, so connections added through it
 * stay one per key. Remove drops entries by key, optionally narrowed to one unique id. Readers can
 * take a copied snapshot or run an action on the live list while the lock is held. Exceptions in
 * Add and Remove are logged and not rethrown.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace NORDABEX.TCPServer
{
    public class TelnetConnections
    {
        /// <summary>
        /// Shared list that every member here reads or changes only while holding _lock.
        /// </summary>
        private readonly List<TelnetConnection> _connections = new List<TelnetConnection>();
        private readonly object _lock = new object();

        public TelnetConnections()
        {
        }

        public int Count
        {
            get
            {
                lock (_lock)
                {
                    // The value can change as soon as the lock is released.
                    return _connections.Count;
                }
            }
        }


        public void Add(TelnetConnection connection)
        {
            lock (_lock)
            {
                try
                {
                    // Duplicate check (for any conection under the same IDENTIFY key)

                    for (int i = _connections.Count - 1; i >= 0; i--)
                    {
                        if (string.Equals(_connections[i].TelnetConnectionKey, connection.TelnetConnectionKey, StringComparison.OrdinalIgnoreCase))
                        {
                            _connections.RemoveAt(i);
                            NORDABEX.Logger.LogWriter.Write("Removed duplicate connection for IDENTIFY key: " + connection.TelnetConnectionKey.ToUpper(), NORDABEX.Logger.LogWriter.Level.Messagebox, false, string.Empty);
                        }
                    }

                    _connections.Add(connection);

                }
                catch (Exception ex)
                {
                    NORDABEX.Logger.LogWriter.Write(ex);
                }
            }
        }

        /// <summary>
        /// With no id, every entry matching the key goes; with an id, only the entry whose key and
        /// id both match, so a stale id leaves a newer entry under that key in place.
        /// </summary>
        public void Remove(string telnetConnectionKey, Guid? telnetConnectionUniqueId = null)
        {
            lock (_lock)
            {
                try
                {
                    for (int i = _connections.Count - 1; i >= 0; i--)
                    {
                        if (string.Equals(_connections[i].TelnetConnectionKey, telnetConnectionKey, StringComparison.OrdinalIgnoreCase))
                        {
                            // IF ID passed, remove only that exact socket

                            if (telnetConnectionUniqueId.HasValue && telnetConnectionUniqueId.Value != _connections[i].TelnetConnectionUniqueId)
                            {
                                continue;
                            }

                            _connections.RemoveAt(i);
                            NORDABEX.Logger.LogWriter.Write("Removed connection for IDENTIFY key: " + telnetConnectionKey, NORDABEX.Logger.LogWriter.Level.Messagebox, false, string.Empty);
                        }
                    }

                }
                catch (Exception ex)
                {
                    NORDABEX.Logger.LogWriter.Write(ex);
                }
            }
        }

        public void Clear()
        {
            lock (_lock)
            {
                _connections.Clear();
            }
        }

        public List<TelnetConnection> GetSnapshot()
        {
            lock (_lock)
            {
                // Copies the list so callers can iterate without holding the lock; the connection
                // objects themselves are shared, not copied.
                return new List<TelnetConnection>(_connections);
            }
        }

        public void WithLock(Action<List<TelnetConnection>> action)
        {
            lock (_lock)
            {
                // The action gets the live list under the lock and must not keep it for use after
                // returning; the lock is reentrant, so other members called here from the same
                // thread do not block.
                action(_connections);
            }
        }

    }
}
