using System; 
using NORDABEX.BE.JT;
using NORDABEX.Common;




namespace NORDABEX.BL.JT
{
    /// <summary>
    /// Provides analysis error event data for API cycle manager error handling.
    /// </summary>
    public class AnalysisErrorEventArgs : EventArgs
    {
        /// <summary>
        /// Both fields are set only by the constructor, so handlers see fixed values.
        /// </summary>
        private JTDecodeCycle _cycle;
        private Exception _exception;

        /// <summary>
        /// Initializes a new instance of the AnalysisErrorEventArgs class.
        /// </summary>
        /// <param name="cycle">The decode cycle that encountered the error.</param>
        /// <param name="exception">The exception that occurred during analysis.</param>
        public AnalysisErrorEventArgs(JTDecodeCycle cycle, Exception exception)
        {
            SetCycle(cycle);
            SetException(exception);
        }

        /// <summary>
        /// Gets the decode cycle that encountered the error.
        /// </summary>
        public JTDecodeCycle Cycle
        {
            get { return _cycle; }

        }

        /// <summary>
        /// A null cycle is stored as given, and Cycle then returns null.
        /// </summary>
        private void SetCycle(JTDecodeCycle value)
        {
            _cycle = value;

        }
       



        /// <summary>
        /// Gets the exception that occurred during analysis.
        /// </summary>
        public Exception Exception
        {
            get { return _exception; }

        }

        /// <summary>
        /// A null exception is kept too, so handlers reading Exception must allow for it.
        /// </summary>
        private void SetException(Exception value)
        {
            _exception = value;

        }



    }
}
