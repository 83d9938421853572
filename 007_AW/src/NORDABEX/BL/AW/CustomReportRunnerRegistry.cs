/*
 * Maps provider ids to report runners and matches ids without regard to case; Register must be
 * called for a provider before Resolve can return its runner.
 */
using System;
using System.Collections.Generic;

namespace NORDABEX.BL.AW
{
    public sealed class CustomReportRunnerRegistry
    {
        private readonly Dictionary<string, ICustomReportRunner> _runners =
            new Dictionary<string, ICustomReportRunner>(StringComparer.OrdinalIgnoreCase);

        public void Register(ICustomReportRunner runner)
        {
            if (runner == null)
            {
                throw new ArgumentNullException(nameof(runner));
            }

            // Registering a second runner with the same id, in any casing, replaces the first.
            _runners[runner.ProviderId] = runner;
        }

        public ICustomReportRunner Resolve(string providerId)
        {
            if (string.IsNullOrWhiteSpace(providerId))
            {
                providerId = ReportConstants.ProviderIds.Default;
            }

            // Unknown ids throw rather than return null.
            if (!_runners.TryGetValue(providerId, out ICustomReportRunner runner))
            {
                throw new InvalidOperationException("Custom report provider is not registered: " + providerId);
            }

            return runner;
        }
    }
}
