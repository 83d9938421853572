/*
 * Satisfies the external-source upload contract by reporting success at once: both upload methods
 * return an already completed task holding true, without reading the QSO, log, correction flag or
 * token.
 */
using NORDABEX.BE.Contact;
using NORDABEX.INTERFACES;
using System.Threading;
using System.Threading.Tasks;

namespace NORDABEX.BL.ExternalSources
{
    public class QrzCqQslManagement : iExternalSources
    {
        public QrzCqQslManagement()
        {
        }

        public Task<bool> UploadQsoAsync(QSO qso, bool correction)
        {
            return Task.FromResult<bool>(true);
        }

        public Task<bool> UploadLogAsync(Log log, bool correction, CancellationToken ct)
        {
            return Task.FromResult<bool>(true);
        }
    }
}
