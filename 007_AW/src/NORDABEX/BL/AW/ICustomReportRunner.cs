using NORDABEX.BE.AW;

namespace NORDABEX.BL.AW
{
    /// <summary>
    /// A custom-report provider: CustomReportRunnerRegistry keys it by ProviderId, and
    /// CustomReportEngine hands it each report definition that names that provider.
    /// </summary>
    public interface ICustomReportRunner
    {
        string ProviderId { get; }

        ReportResult Run(ReportContext context, CustomReportDefinition definition);
    }
}
