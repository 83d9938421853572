namespace NORDABEX.BL.AW
{
    public static class ReportConstants
    {
        public static class ProviderIds
        {
            /// <summary>
            /// The provider that definitions without a ProviderId run on: DeclarativeReportRunner's.
            /// </summary>
            public const string Default = "Declarative";
        }
    }
}
