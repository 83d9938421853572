namespace NORDABEX.BL.AWARDS
{
    /// <summary>
    /// The award logic's other name: files of 001, 003, 004, 006, 009, 020 and 038 import
    /// NORDABEX.BL.AWARDS beside NORDABEX.BL.AW, where the award classes (AwardParser,
    /// AwardOnlineUpdate, the custom reports) stand; nothing else lives here.
    /// </summary>
    internal static class NamespaceDoc
    {
    }
}
