using System;
using NORDABEX.Common;
using System.Runtime.Serialization;
using NORDABEX.Framework;

namespace NORDABEX.BE
{
    /// <summary>
    /// This class contains information about a single voice Net participant
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://NORDABEX/BE")]
    public class NetUser
    {

        /// <summary>
        /// Name used by a user
        /// </summary>
        [DataMember()]
        public string Callsign { get; set; } = string.Empty;

        /// <summary>
        /// Default constructor
        /// </summary>
        public NetUser()
        {
        }

        /// <summary>
        /// Overrides the default class <see cref="M:System.Object.ToString" />
        /// Returns a fixed length string with Call, elapsed time and last activity
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            TimeSpan t = TimeSpan.FromSeconds(0);
            if (Active == false)
            {
                // totalElapsed is read as milliseconds, so 61,000 becomes 1 minute 1 second.
                t = TimeSpan.FromMilliseconds(totalElapsed);
            }
            else
            {
                t = TimeSpan.FromMilliseconds(totalElapsed);
            }

            // Only Hours, Minutes and Seconds are formatted, so whole days are dropped: 90,000,000
            // ms (25 h) shows as 1 hour, 0 minutes, 0 seconds.
            string elapsed = string.Format(dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543522126), t.Hours, t.Minutes, t.Seconds);
            // The call is passed through FixLength with 15 so the call column keeps a set width. A
            // null LastActive prints as an empty string, because Nullable<T>.ToString returns
            // empty when there is no value.
            return Callsign.FixLength(15) + dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543528033) + elapsed + dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd.dje_zZ52ST9JK_ejd(-1543522215) + LastActive.ToString();
        }

        /// <summary>
        /// Total elapsed time in milliseconds
        /// </summary>
        [DataMember()]
        public long totalElapsed { get; set; }

        /// <summary>
        /// Last time the user was active
        /// </summary>
        [DataMember()]
        public Nullable<DateTime> LastActive { get; set; }

        /// <summary>
        /// Indicates whether user is still in the Net
        /// </summary>
        [DataMember()]
        public bool Active { get; set; }
    }
}
