namespace NORDABEX.BE.JT
{
    using NORDABEX.Common;

    /// <summary>
    /// Kinds of digital-mode message. Unknown is first, so it is the default value.
    /// </summary>
    public enum JTMessageType
    {
        Unknown,
        CQ,
        CQModified,
        DirectedCall,
        Report,
        RogerReport,
        RR73,
        Seventy3,
        FreeText,
        ContestExchange,
        FoxHound,
    }
}
