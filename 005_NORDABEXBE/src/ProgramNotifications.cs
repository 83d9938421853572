using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;

namespace NORDABEX.BE
{
    /// <summary>
    /// Collection of program generated messages
    /// </summary>
    /// <seealso cref="System.Collections.Generic.List{NORDABEX.BE.ProgramNotification}" />
    public class ProgramNotifications : List<ProgramNotification>
    {
        /// <summary>
        /// Defualt constructor
        /// </summary>
        public ProgramNotifications()
        {
        }

        /// <summary>
        /// Gets the Notification <see cref="ProgramNotification"/> based on <see cref="MessageOriginEnum"/> and Text
        /// </summary>
        /// <value>
        /// The <see cref="ProgramNotification"/>.
        /// </value>
        /// <param name="Origin">The origin.</param>
        /// <param name="Text">The text.</param>
        /// <returns></returns>
        public ProgramNotification this[MessageOriginEnum Origin, string Text]
        {
            get
            {
                // The loop walks from the end so that RemoveAt does not shift entries still to be
                // visited. Because of this, the newest (highest-index) match is returned first.
                for (int i = Count - 1; i >= 0; i--)
                {
                    // Reading the indexer removes expired entries as a side effect, so Count can
                    // drop during a lookup. Entries below the returned match are not checked and
                    // stay in the list.
                    if (this[i].Expired)
                    {
                        LogWriter.Write(dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543522230) + this[i]?.MessageOrigin);
                        RemoveAt(i);
                        continue;
                    }

                    // Texts match regardless of case and surrounding whitespace, so " net up " and
                    // "NET UP" are equal. The origin must match exactly.
                    if (this[i].MessageOrigin == Origin && this[i].Text.Trim().ToUpper() == Text.Trim().ToUpper())
                    {
                        return this[i];
                    }
                }

                // Null is returned when nothing matches, including when every entry has expired.
                return null;
            }
        }

        /// <summary>
        /// Purges all expired <see cref="ProgramNotification"/> in this instance.
        /// </summary>
        public void Purge()
        {
            try
            {
                // The loop runs backwards so that each RemoveAt leaves the unvisited lower indices
                // unchanged.
                for (int i = Count - 1; i >= 0; i--)
                {
                    if (this[i].Expired)
                    {
                        LogWriter.Write(dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543522230) + this[i]?.MessageOrigin);
                        RemoveAt(i);
                        continue;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the list can be left partially purged.
                LogWriter.Write(ex);
            }
        }
    }
}
