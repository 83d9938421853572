namespace NORDABEX.Common
{
    /// <summary>
    /// Texts that stand for boolean values in stored and compared data.
    /// </summary>
    public static class StringConstants
    {
        public const string TRUE = "TRUE";
        public const string FALSE = "FALSE";
        public const string One = "1";
        public const string Zero = "0";
    }
}
