using System; 
using NORDABEX.BE.JT;





namespace NORDABEX.BL.JT
{
    /// <summary>
    /// Provides decode analysis completion event data for API cycle manager.
    /// </summary>
    public class DecodeAnalyzedEventArgs : EventArgs
    {
        /// <summary>
        /// Both values are set once by the constructor and exposed read-only.
        /// </summary>
        private JTDecode _decode;
        private string _sourceId;

        /// <summary>
        /// Initializes a new instance of the DecodeAnalyzedEventArgs class.
        /// </summary>
        /// <param name="decode">The analyzed JTDecode.</param>
        /// <param name="sourceId">The source identifier.</param>
        public DecodeAnalyzedEventArgs(JTDecode decode, string sourceId)
        {
            SetDecode(decode);
            SetSourceId(sourceId);
        }

        /// <summary>
        /// Gets the analyzed JTDecode.
        /// </summary>
        public JTDecode Decode
        {
            get { return _decode; }
           
        }

        /// <summary>
        /// A null decode is kept and returned by Decode as null.
        /// </summary>
        private void SetDecode(JTDecode value)
        {
            _decode = value;
            
        }

        



        /// <summary>
        /// Gets the source identifier.
        /// </summary>
        public string SourceId
        {
            get { return _sourceId; }

        }

        /// <summary>
        /// The source id is stored without trimming or checks, so a null or empty value passes
        /// through to SourceId.
        /// </summary>
        private void SetSourceId(string value)
        {
            _sourceId = value;
            
        }

        
    }
}
