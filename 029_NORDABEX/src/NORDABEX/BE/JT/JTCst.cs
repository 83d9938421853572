namespace NORDABEX.BE.JT
{
    /// <summary>
    /// Constants of the JT window parts: the decode list's font, the one the callsign cards use.
    /// </summary>
    internal static class JTCst
    {
        internal const string DEF_FONT = "Segoe UI";
    }
}

// JTDecodeColors.cs names this namespace in a using and takes no type from it; no other file
// declares it.
namespace NORDABEX.BL.Country
{
}
