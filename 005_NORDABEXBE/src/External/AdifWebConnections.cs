/*
 * Keeps web connections keyed by ConnectionId. Adding an entry replaces any entry with the same
 * id, a lookup by id hands back a copy, and Remove drops every entry with that id. Stored and
 * returned objects are clones, so the instance a caller holds is never the one kept in the list.
 */
using System;
using System.Collections.Generic;
using NORDABEX.Logger;

namespace NORDABEX.BE.External
{
    public class AdifWebConnections : List<AdifWebConnection>, ICloneable
    {
        public AdifWebConnections()
        {
        }

        /// <summary>
        /// Scans from the end and returns a clone of the first match found, or null when no entry
        /// has the id.
        /// </summary>
        public AdifWebConnection this[Guid conId]
        {
            get
            {
                for (int loop = Count - 1; loop >= 0; loop--)
                {
                    if (this[loop].ConnectionId == conId)
                    {
                        return this[loop].Clone() as AdifWebConnection;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Hides List.Add, so code calling Add through a List&lt;AdifWebConnection&gt; reference
        /// skips this de-duplication. A null argument throws inside the try and is only logged,
        /// leaving the list unchanged.
        /// </summary>
        new public void Add(AdifWebConnection newAdifWebConnection)
        {
            try
            {
                // Scans backwards so that RemoveAt leaves the unvisited indexes in place. Every
                // entry with the id is removed, not just the first.
                for (int loop = Count - 1; loop >= 0; loop--)
                {
                    if (this[loop].ConnectionId == newAdifWebConnection.ConnectionId)
                    {
                        this.RemoveAt(loop);
                    }
                }

                base.Add(newAdifWebConnection.Clone() as AdifWebConnection);
            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }
        public void Remove(Guid conId)
        {
            try
            {
                for (int loop = Count - 1; loop >= 0; loop--)
                {
                    if (this[loop].ConnectionId == conId)
                    {
                        this.RemoveAt(loop);
                    }
                }

            }
            catch (Exception e)
            {
                LogWriter.Write(e);
            }
        }

        /// <summary>
        /// Fills the new collection through the custom Add, so each entry is cloned twice and
        /// entries with duplicate ids collapse into one.
        /// </summary>
        public object Clone()
        {
            AdifWebConnections newAdifWebConnections = new AdifWebConnections();

            foreach (AdifWebConnection e in this)
            {
                newAdifWebConnections.Add(e.Clone() as AdifWebConnection);
            }

            return newAdifWebConnections;
        }
    }
}
