namespace NORDABEX.FL
{
    /// <summary>
    /// The mode names and the tip that 003's entry panel takes from this part's resources (no
    /// resource file is in the tree): ADIF mode names, and the awards tip shown when the contest
    /// exchange is switched off.
    /// </summary>
    public static class Resources
    {
        public const string TXT_MORSE = "CW";
        public const string TXT_LSB = "LSB";
        public const string TXT_USB = "USB";
        public const string TXT_FM = "FM";
        public const string TXT_AM = "AM";
        public const string TXT_AWARDS_TIP = "Awards";
    }
}
