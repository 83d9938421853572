namespace NORDABEX.Framework
{
    /// <summary>
    /// The part's hidden strings: a key's text is not decoded, the key's number stands for it.
    /// </summary>
    internal static class ProtectedStrings
    {
        public static string Get(int key) => key.ToString();
    }

    /// <summary>Names that FWGeoProbabilityMap hands to the log as the caller of an error.</summary>
    internal static class FWBasic
    {
        public const string FWGeoProbabilityMap_GC = "FWGeoProbabilityMap";
        public const string FWGeoProbabilityMap_Generate = "Generate";
    }
}
