namespace NORDABEX.VOACAP
{
    // The texts that the VOACAP controls read from Resources and that Resources.cs does not list.
    // No .resx exists in the tree: each text entry gives its own name.
    internal sealed partial class Resources
    {
        internal static string STR_APL_NAME => nameof(STR_APL_NAME);

        internal static string STR_FOT_SERIE => nameof(STR_FOT_SERIE);

        internal static string STR_FREQ_10136 => nameof(STR_FREQ_10136);

        internal static string STR_FREQ_14074 => nameof(STR_FREQ_14074);

        internal static string STR_FREQ_18100 => nameof(STR_FREQ_18100);

        internal static string STR_FREQ_1840 => nameof(STR_FREQ_1840);

        internal static string STR_FREQ_21074 => nameof(STR_FREQ_21074);

        internal static string STR_FREQ_24915 => nameof(STR_FREQ_24915);

        internal static string STR_FREQ_28074 => nameof(STR_FREQ_28074);

        internal static string STR_FREQ_3573 => nameof(STR_FREQ_3573);

        internal static string STR_FREQ_5357 => nameof(STR_FREQ_5357);

        internal static string STR_FREQ_7074 => nameof(STR_FREQ_7074);

        internal static string STR_FREQ_LUF_SERIE => nameof(STR_FREQ_LUF_SERIE);

        internal static string STR_FREQ_MUF_SERIE => nameof(STR_FREQ_MUF_SERIE);

        internal static string STR_FREQ_SERIE => nameof(STR_FREQ_SERIE);

        internal static string STR_LOG_EX_BAND_SELEC_HANDLER => nameof(STR_LOG_EX_BAND_SELEC_HANDLER);

        internal static string STR_LOG_EX_UC_CLEAR => nameof(STR_LOG_EX_UC_CLEAR);

        internal static string STR_LOG_EX_UC_REFRESH => nameof(STR_LOG_EX_UC_REFRESH);

        internal static string STR_LOG_EX_UC_VOACAP_EVENT => nameof(STR_LOG_EX_UC_VOACAP_EVENT);

        internal static string STR_LOG_EX_UC_VOACAP_EVENT2 => nameof(STR_LOG_EX_UC_VOACAP_EVENT2);

        internal static string STR_LOG_EX_VOACAP_REPEATER_MEMORY => nameof(STR_LOG_EX_VOACAP_REPEATER_MEMORY);

        internal static string STR_MSG_STARTING_REFRESH => nameof(STR_MSG_STARTING_REFRESH);

        internal static string STR_MSG_STOPPED_REFRESH => nameof(STR_MSG_STOPPED_REFRESH);

        internal static string STR_SDBW_SERIE => nameof(STR_SDBW_SERIE);
    }
}
