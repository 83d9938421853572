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

        // Names that callers use, each valued as the member of the same meaning.
        CQ_WITH_MODIFIER = CQModified,
        DIRECTED_CALL = DirectedCall,
        Calling = DirectedCall,
        REPORT = Report,
        SignalReport = Report,
        CONFIRMATION_REPORT = RogerReport,
        SIGNOFF = Seventy3,
        Message73 = Seventy3,

        // Kinds that the decode parser and the callsign card tell apart (values of their own).
        CQDirected = 11,
        DIRECTED_CQ = CQDirected,
        RespondCQ = 12,
        CALL_WITH_QTH = RespondCQ,
        Answered = RespondCQ,
        CQ_WITHOUT_MODIFIER = 13,
        CALL_WITHOUT_TYPE = 14,
    }
}
