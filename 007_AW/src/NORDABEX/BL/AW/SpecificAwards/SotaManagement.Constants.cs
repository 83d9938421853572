namespace NORDABEX.BL.AW.SpecificAwards
{
    /// <summary>
    /// The SOTA files and formats that SotaManagement reads and writes: the summits list
    /// (comma-separated, quoted association names), the summit-association to DXCC map
    /// ("association;dxcc|dxcc"), and the V2 upload CSV.
    /// </summary>
    public partial class SotaManagement
    {
        private const string SOTA_AWARD_CODE = "SOTA";
        private const string SOTA_FILE_NAME = "summitslist.csv";
        private const string SOTA_DXCC_FILE_NAME = "sotadxcc.txt";
        private const string SOTA_FILE_SEPARATOR = ";";
        private const string SOTA_FILE_HEADER = "";
        private const string SOTA_SEPARATOR = ",";
        private const string SOTA_QUOTE = "\"";
        private const string DATE_SOTA_FORMAT = "dd/MM/yy";
        private const string TIME_SOTA_FORMAT = "HHmm";

        /// <summary>
        /// Hours between two online updates that are not forced.
        /// </summary>
        private const int SOTA_WAIT_PERIOD = 12;
    }

    /// <summary>
    /// The section of the program's data ini that holds the awards' download addresses.
    /// </summary>
    internal static class ConfigKeyStorageArea
    {
        internal const string AwardsConfig = "AwardsConfig";
    }

    /// <summary>
    /// SotaManagement's process name, log and notification texts, and the fixed parts of the
    /// summits list and upload lines that it matches or writes.
    /// </summary>
    internal static class RuntimeTranslator
    {
        internal const string GetStrSOTAUpdateOnLine = "SOTA references update";
        internal const string GetStrSOTAUpdateOnLineWait12Hours = "SOTA references were updated less than 12 hours ago";
        internal const string GetStrSOTAUpdateOnLineRef = "SOTA references updated";
        internal const string GetSOTAAutoUpdateStartUpPhase1 = "SOTA update: start";
        internal const string GetSOTAAutoUpdateEndDownloadPhase1 = "SOTA update: download done";
        internal const string GetSOTAAutoUpdateAwardDataNull = "SOTA update: award not found";
        internal const string GetSOTALocalAndOverFile = "SOTA update: DXCC map ";
        internal const string SOTALocalFileNotPresent = "SOTA update: DXCC map not downloaded ";
        internal const string GetSOTAUpdateFailureWithURL = "SOTA update: summits list not downloaded ";
        internal const string GetStrSOTAdxccDictLoaded = "SOTA update: DXCC map loaded";
        internal const string GetSOTAMissingDxccEntity = "SOTA update: no DXCC for association ";
        internal const string GetStrDbItemUpdateError = "SOTA update: award not saved ";
        internal const string GetSotaOutputFile = "SOTA export: ";
        internal const string GetStrFileSotaGenErrorWriting = "SOTA export: QSO not written ";
        internal const string GetStrFileSotaGenEnd = "SOTA export: done";

        /// <summary>
        /// The summits list's column header line starts with this (upper-cased).
        /// </summary>
        internal const string GetStrSOTAAssoRefNameHeader = "SUMMITCODE";

        /// <summary>
        /// Opens and closes the quoted note field of an upload line.
        /// </summary>
        internal const string GetStrSOTAQsoNote = ",\"";
        internal const string GetStrSOTAQuotes = "\"";
    }
}
