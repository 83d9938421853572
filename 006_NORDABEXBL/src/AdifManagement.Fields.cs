using System;
using System.Collections.Generic;
using NORDABEX.Common;

namespace NORDABEX.BL
{
    // Members that the AdifManagement pieces read under other names than the ones they are
    // written under (joined here), or use without any piece holding them.
    public partial class AdifManagement
    {
        // AdifManagement.4.cs raises its progress and completion under these names; the screens
        // subscribe WorkedEvent and OperationCompletedEvent (AdifManagement.cs).
        private RecordWorkedHandler UpdateProgress => this.WorkedEvent;

        private OperationCompletedHandler ParseCompleted => this.OperationCompletedEvent;

        // The record counter and start time of a run (AdifManagement.cs holds them as fields).
        private int Count { get => this.importedRecords; set => this.importedRecords = value; }

        private DateTime StartTime { get => this.creationTime; set => this.creationTime = value; }

        // Per-record state of InsertEntityFromAdif (AdifManagement.5.cs).
        private int qsosLoaded;

        private DateTime startTime;

        // Stamp from which ProcessAdifSpecificationAsync (AdifManagement.4.2.cs) builds QSO ids.
        private DateTime _dateStampLastRecord = DateTime.UtcNow;

        // Grant codes written to the ADIF output (AdifManagement.3.cs InicAvailableGrants); the
        // writer (AdifManagement.8.cs) keeps only SOTA grants listed here.
        private List<string> _availableGrants = new List<string>();

        private List<string> AdifFieldsSota => this._availableGrants;

        // Parse messages of ProcessAdifSpecificationAsync (AdifManagement.4.2.cs), raised with the
        // handle of this import.
        public event Action<string, string> LogEvent;

        public string LogHandle { get; set; } = nameof(AdifManagement);

        // One ADIF field "<NAME:length[:type]>value" as ProcessAdifSpecificationAsync reads it:
        // returns the lower-case name; value is the text after '>' cut to the stated length.
        private string ParseAdifRecord(string field, out string value)
        {
            int close = field.IndexOf('>');
            string[] spec = field.Substring(1, close - 1).Split(':');
            value = field.Substring(close + 1);
            if (spec.Length > 1 && int.TryParse(spec[1], out int length) && length < value.Length)
            {
                value = value.Substring(0, length);
            }
            value = value.Trim();
            return spec[0].Trim().ToLower();
        }

        private void ResetState()
        {
            this.importedRecords = 0;
            this.processedItems.Clear();
            this.creationTime = DateTime.UtcNow;
        }

        private static string GetDateFormat() => Constants.LogDateFormat;

        private static string GetTimeFormat() => Constants.LogTimeFormat;

        // Names of the program's own ADIF fields and association keys, as the writer
        // (AdifManagement.8.cs) uses them; the two association fields are the names that
        // ProcessAdifSpecificationAsync (AdifManagement.4.2.cs) reads back.
        private static class CustomFields
        {
            public const string ContactAssociations = "APP_NORDABEX_ASSOCIATIONS";
            public const string MyAssociations = "APP_NORDABEX_MYASSOCIATIONS";
            public const string CountryName = "APP_NORDABEX_COUNTRYNAME";
            public const string MyName = "APP_NORDABEX_MYNAME";
            public const string MyAssociation = "APP_NORDABEX_MYASSOCIATION";
            public const string Callsign = "APP_NORDABEX_CALLSIGN";
            public const string Qsln = "APP_NORDABEX_QSLN";
            public const string Iota2 = "APP_NORDABEX_IOTA";
            public const string Name = "APP_NORDABEX_NAME";
            public const string Association = "APP_NORDABEX_ASSOCIATION";
            public const string Sota = "APP_NORDABEX_SOTA";
            public const string Mota = "APP_NORDABEX_MOTA";
            public const string MotaGroupA = "APP_NORDABEX_MOTA_GROUP";
            public const string HEMA = "APP_NORDABEX_HEMA";
            public const string Wwff = "APP_NORDABEX_WWFF";
            public const string SiotaWwff = "APP_NORDABEX_SIOTA_WWFF";
            public const string SatelliteQso = "APP_NORDABEX_SATELLITE";
            public const string Contest = "APP_NORDABEX_CONTEST";
            public const string QsoConfirmations = "APP_NORDABEX_QSL_CONF";
            public const string ContactReferencesList = "APP_NORDABEX_REFERENCES";
            public const string MyReferencesList = "APP_NORDABEX_MYREFERENCES";
            // Keys of the association dictionaries.
            public const string MYNAME = "MYNAME";
            public const string ASSOCIATION = "ASSOCIATION";
            public const string CALLSIGN = "CALLSIGN";
            public const string QYSN = "QYSN";
            public const string IOTA = "IOTA";
            // Written after the last field of each contact: the end of the record.
            public const string Log4OmRelatedGroup = "<EOR>";
        }

        // Award codes of the reference lists, as the writer (AdifManagement.8.cs) indexes them.
        private static class ReferenceTypeEnum
        {
            public const string SummitsOnTheAir = "SOTA";
            public const string MOTA = "MOTA";
            public const string HEMA = "HEMA";
            public const string WWFF = "WWFF";
            public const string SIOTAandWWFF = "SIOTA";
        }

        // Objects (satellite, contest) are written as JSON text.
        private string AdifObject(string fieldName, object value, List<string> allowedFields)
        {
            return value == null ? string.Empty : this.AdifCustomString(fieldName, Newtonsoft.Json.JsonConvert.SerializeObject(value), allowedFields);
        }

        // The two line-break forms of an address.
        private static class ContactHeader
        {
            public const string Cr = "\r\n";
            public const string Cr2 = "\n";
        }
    }
}
