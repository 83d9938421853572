using NORDABEX.Common;
using System;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    /// <summary>
    /// This object contains information about program generated messages, their time, important and origin
    /// </summary>
    public class ProgramNotification
    {
        private MessageSeverityEnum _MessageEnum;
        private MessageOriginEnum _MessageOrigin;
        private object _Payload;
        private DateTime? _Expiry;
        private bool _Warning;
        /// <summary>
        /// NotificationTime defaults to UTC at construction. Expired also compares against
        /// DateTime.UtcNow, so Expiration values are read as UTC times.
        /// </summary>
        private DateTime _NotificationTime = DateTime.UtcNow;
        private string _Text = string.Empty;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProgramNotification()
        {
        }

        /// <summary>
        /// UTC Time
        /// </summary>
        [DataMember()]
        public DateTime NotificationTime
        {
            get
            {
                return _NotificationTime;
            }

            set
            {
                _NotificationTime = value;
            }
        }

        /// <summary>
        /// Message Text or description
        /// </summary>
        [DataMember()]
        public string Text
        {
            get
            {
                return _Text;
            }

            set
            {
                _Text = value;
            }
        }

        /// <summary>
        /// <see cref="MessageSeverityEnum"/>
        /// </summary>
        [DataMember()]
        public MessageSeverityEnum MessageSeverity
        {
            get
            {
                return _MessageEnum;
            }

            set
            {
                _MessageEnum = value;
            }
        }

        /// <summary>
        /// <see cref="MessageOriginEnum"/>
        /// </summary>
        [DataMember()]
        public MessageOriginEnum MessageOrigin
        {
            get
            {
                return _MessageOrigin;
            }

            set
            {
                _MessageOrigin = value;
            }
        }

        /// <summary>
        /// Attached object that maybe useful
        /// </summary>
        [DataMember()]
        public object Payload
        {
            get
            {
                return _Payload;
            }

            set
            {
                _Payload = value;
            }
        }

        /// <summary>
        /// When this message is no longer good.
        /// </summary>
        [DataMember()]
        public DateTime? Expiration
        {
            get
            {
                return _Expiry;
            }

            set
            {
                _Expiry = value;
            }
        }

        /// <summary>
        /// Whether the message is important and will trigger a notification
        /// </summary>
        [DataMember()]
        public bool IsWarning
        {
            get
            {
                return _Warning;
            }

            set
            {
                _Warning = value;
            }
        }

        /// <summary>
        /// True if <see cref="Expiration"/> has a value and the current UTC time is past it
        /// </summary>
        public bool Expired
        {
            // This value is computed on every read and carries no DataMember, so it changes with
            // the clock rather than being stored.
            get
            {
                // A null Expiration means the message never expires.
                if (!Expiration.HasValue)
                {
                    return false;
                }

                // The comparison is strict, so at exactly the Expiration instant the message is
                // not yet expired. DateTime comparison ignores Kind, so a local-time Expiration is
                // compared as if it were UTC.
                if (DateTime.UtcNow > Expiration)
                {
                    return true;
                }

                return false;
            }
        }
    }
}
