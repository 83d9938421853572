using System; 




namespace NORDABEX.BL.JT
{
    /// <summary>
    /// Provides decode cycle start event data for API cycle manager.
    /// </summary>
    public class DecodeCycleStartedEventArgs : EventArgs
    {
        private string _sourceId;
        /// <summary>
        /// Stored exactly as passed, with no change to its DateTimeKind, so the caller decides
        /// whether it holds UTC or local time.
        /// </summary>
        private DateTime _decodeTime;

        /// <summary>
        /// Initializes a new instance of the DecodeCycleStartedEventArgs class.
        /// </summary>
        /// <param name="sourceId">The source identifier.</param>
        /// <param name="decodeTime">The decode time of the new cycle.</param>
        public DecodeCycleStartedEventArgs(string sourceId, DateTime decodeTime)
        {
            SetSourceId(sourceId);
            SetDecodeTime(decodeTime);
        }

        /// <summary>
        /// Gets the source identifier.
        /// </summary>
        public string SourceId
        {
            get { return _sourceId; }
            
        }

        /// <summary>
        /// A null or empty source id is kept as given, and SourceId returns it unchanged.
        /// </summary>
        private void SetSourceId(string value)
        {
            _sourceId = value;
            
        }

        /// <summary>
        /// Gets the decode time of the new cycle.
        /// </summary>
        public DateTime DecodeTime
        {
            get { return _decodeTime; }
            
        }

        private void SetDecodeTime(DateTime value)
        {
            _decodeTime = value;
            
        }

    }
}
