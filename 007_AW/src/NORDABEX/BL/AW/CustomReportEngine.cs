/*
 * Executes a custom report by handing the context and definition to the runner that the registry
 * holds for the definition's provider id, and returns that runner's result.
 */
using System;
using NORDABEX.BE.AW;

namespace NORDABEX.BL.AW
{
    public sealed class CustomReportEngine
    {
        private readonly CustomReportRunnerRegistry _registry;

        public CustomReportEngine(CustomReportRunnerRegistry registry)
        {
            _registry = registry ?? throw new ArgumentNullException(nameof(registry));
        }

        public ReportResult Execute(ReportContext context, CustomReportDefinition definition)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            if (definition == null)
            {
                throw new ArgumentNullException(nameof(definition));
            }

            // Blank or whitespace ids become the default id; an id with no registered runner makes
            // Resolve throw.
            string providerId = string.IsNullOrWhiteSpace(definition.ProviderId)
                ? ReportConstants.ProviderIds.Default
                : definition.ProviderId;

            return _registry.Resolve(providerId).Run(context, definition);
        }
    }
}
