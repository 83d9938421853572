// The hidden-string lookups that this part's files call. Nothing is decoded: each returns the
// key's number as text.

internal static class StringTable
{
    internal static string Get(int key) => key.ToString();
}

internal static class dje_z3TEX26MGQK9LAN4CSEVBHH387JJK3FZ94W_ejd
{
    internal static string dje_zZ52ST9JK_ejd(int key) => key.ToString();
}

namespace NORDABEX.BE
{
    internal static class HiddenStringExtensions
    {
        /// <summary>
        /// "n"._(): the key is already its number as text.
        /// </summary>
        internal static string _(this string key) => key;
    }

    /// <summary>
    /// The part's string resources. No resource file exists: the named ones find nothing (null,
    /// or the key's name where a value is needed) and the numbered ones return their number as text.
    /// </summary>
    internal static class Resources
    {
        internal static string inactive => null;

        internal static string dje_zGZ7PLMTT_ejd(int key) => key.ToString();

        internal static class Options
        {
            /// <summary>
            /// The default antenna id of a VOACAP request: the key's name, since a null id stops the
            /// calculation.
            /// </summary>
            internal static string ANTENNA_ISOTROPHIC => nameof(ANTENNA_ISOTROPHIC);
        }
    }
}

namespace NORDABEX.BE.Properties
{
    /// <summary>
    /// Resource names that UserConfiguration keys its map colours by (nameof only). No resource
    /// file exists, so each finds nothing.
    /// </summary>
    internal static class Resources
    {
        internal static string Fixed => null;
        internal static string Grid => null;
        internal static string Undef => null;
        internal static string Do => null;
        internal static string ConfirmedLoTW => null;
        internal static string UnConfirmedLoTW => null;
        internal static string ConfirmedEQSL => null;
        internal static string Confirmed => null;
        internal static string Unconfirmed => null;
        internal static string CurrentGo => null;
    }
}
