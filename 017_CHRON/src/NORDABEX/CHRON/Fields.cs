namespace NORDABEX.Storage.Helpers
{
    /// <summary>
    /// Formats and label prefixes of the clock window (UCMainChron).
    /// </summary>
    internal static class Fields
    {
        internal const string DateFormat = "yyyy-MM-dd";
        internal const string TimeFormat = "HH:mm:ss";
        internal const string LocalSignal = " (L)";
        internal const string MyIp = "IP: ";
    }
}
