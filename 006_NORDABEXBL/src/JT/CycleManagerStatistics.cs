/*
 * Holds a mutable snapshot of four integer counters describing a cycle manager, set through public
 * setters that do no validation, so any int, negative included, is stored as given.
 */
namespace NORDABEX.BL.JT
{
    /// <summary>
    /// Represents statistics about the current state of cycle manager.
    /// </summary>
    public class CycleManagerStatistics
    {
        private int _activeSources;
        private int _sourcesCurrentlyDecoding;
        private int _pendingAnalysis;
        private int _totalCyclesProcessed;

        public int ActiveSources
        {
            get { return _activeSources; }
            set { _activeSources = value; }
        }

        public int SourcesCurrentlyDecoding
        {
            get { return _sourcesCurrentlyDecoding; }
            set { _sourcesCurrentlyDecoding = value; }
        }

        public int PendingAnalysis
        {
            get { return _pendingAnalysis; }
            set { _pendingAnalysis = value; }
        }

        public int TotalCyclesProcessed
        {
            get { return _totalCyclesProcessed; }
            set { _totalCyclesProcessed = value; }
        }

        /// <summary>
        /// With 3 active, 1 decoding and 10 total cycles this yields "Active: 3, Decoding: 1, Total
        /// Cycles: 10"; PendingAnalysis is read only through its property.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Active: {0}, Decoding: {1}, Total Cycles: {2}",
                ActiveSources, SourcesCurrentlyDecoding, TotalCyclesProcessed);
        }
    }
}
