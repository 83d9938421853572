namespace NORDABEX.AW
{
    /// <summary>
    /// Fixed values of the award manager: the separator of an award's aliases in its text box, the
    /// callsign recorded before a station profile is open, and the log names it writes under.
    /// </summary>
    internal static class Globals
    {
        internal const string STR_FM_AWARDALIAS_SEPARATOR = ",";
        internal const string STR_LOCALCALLSIGNEMPTY = "NOCALL";
        internal const string STR_LOG_FILENAME = "NORDABEX.AW";
        internal const string STR_LOG_FILENAME_UI = "NORDABEX.AW.UI";
    }
}
