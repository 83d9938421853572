using System;
using System.Linq;
using System.Runtime.Serialization;

namespace NORDABEX.BE
{
    /// <summary>
    /// Message details.
    /// </summary>
    public class AutomaticMessage : System.ICloneable
    {
        /// <summary>
        /// The constructor gives a new random MessageId; deserialized or assigned values replace
        /// it.
        /// </summary>
        public AutomaticMessage()
        {
        }

        #region Variable declaration.
        /// <summary>
        /// Minimum version to receive message.
        /// </summary>
        private long minVersion;

        /// <summary>
        /// Maximum version to receive message.
        /// </summary>
        private long maxVersion;

        /// <summary>
        /// Message ID which can be used for updates or deletion.
        /// </summary>
        private Guid messageId = Guid.NewGuid();

        /// <summary>
        /// Message title.
        /// </summary>
        private string messageTitle = string.Empty;

        /// <summary>
        /// Message body.
        /// </summary>
        private string messageBody = string.Empty;

        /// <summary>
        /// Message priority (1 is default).
        /// </summary>
        private int messagePriority = 1;

        /// <summary>
        /// Date from when message will appear.
        /// </summary>
        private DateTime dateFrom = DateTime.MinValue;

        /// <summary>
        /// Date to show the message.
        /// </summary>
        private DateTime dateTo = DateTime.MaxValue;

        /// <summary>
        /// Read state of the message.
        /// </summary>
        private bool read;
        #endregion

        #region Public properties
        /// <summary>
        /// A message's ID.
        /// </summary>
        [DataMember]
        public Guid MessageId
        {
            get { return messageId; }
            set { messageId = value; }
        }

        /// <summary>
        /// A message's title.
        /// </summary>
        [DataMember]
        public string MessageTitle
        {
            get { return messageTitle; }
            set { messageTitle = value; }
        }

        /// <summary>
        /// The body of a message.
        /// </summary>
        [DataMember]
        public string MessageBody
        {
            get
            {
                return messageBody;
            }
            set { messageBody = value; }
        }

        /// <summary>
        /// A message's priority value.
        /// </summary>
        [DataMember]
        public int MessagePriority
        {
            get { return messagePriority; }
            set { messagePriority = value; }
        }

        /// <summary>
        /// The date from when a message will appear.
        /// </summary>
        [DataMember]
        public DateTime DateFrom
        {
            get { return dateFrom; }
            set { dateFrom = value; }
        }

        /// <summary>
        /// The data to stop showing the message.
        /// </summary>
        [DataMember]
        public DateTime DateTo
        {
            get { return dateTo; }
            set { dateTo = value; }
        }

        /// <summary>
        /// Min version of the soft to show the message.
        /// </summary>
        [DataMember]
        public long MinVersion
        {
            get { return minVersion; }
            set { minVersion = value; }
        }

        /// <summary>
        /// Max version of the soft to show the message.
        /// </summary>
        [DataMember]
        public long MaxVersion
        {
            get { return maxVersion; }
            set { maxVersion = value; }
        }

        /// <summary>
        /// Message has been read.
        /// </summary>
        [DataMember]
        public bool Read
        {
            get { return read; }
            set { read = value; }
        }
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Shallow copy; all fields are values or immutable strings, so the clone stands alone.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone() as AutomaticMessage;
        }
        #endregion
    }
}
