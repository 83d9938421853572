using System.Runtime.Serialization;

namespace NORDABEX.BE.Contact
{
    public partial class QSO
    {
        /// <summary>
        /// Whether the station takes QSL cards through the bureau, as the callbook look-ups report
        /// it. Not saved with the contact.
        /// </summary>
        [IgnoreDataMember]
        public bool Bureau { get; set; }

        /// <summary>
        /// Logbook column names that the data layer and the statistics query by; the logbook table
        /// is QSOREC (TableNames.Log).
        /// </summary>
        public static class DbFieldNames
        {
            public const string CALLSIGN = "CALLSIGN";
            public const string BAND_ID = "BAND_ID";
            public const string MODE_ID = "MODE_ID";
            public const string DXCC = "DXCC";
            public const string GRIDSQUARE = "GRIDSQUARE";
            public const string QSO_CONFIRMATIONS = "QSO_CONFIRMATIONS";
            public const string CONTACT_REFERENCES = "CONTACT_REFERENCES";
            public const string MY_REFERENCES = "MY_REFERENCES";
        }

        /// <summary>
        /// Logbook table names.
        /// </summary>
        public static class TableNames
        {
            public const string Log = "QSOREC";
        }
    }
}
