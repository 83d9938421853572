/*
 * Implements the external-source upload contract; both upload methods return an already completed
 * task holding true, whatever arguments they receive.
 */
using NORDABEX.INTERFACES;
using System.Threading.Tasks;

namespace NORDABEX.BL.ExternalSources
{
    public class QrzCqQslManagement : iExternalSources
    {
        public QrzCqQslManagement()
        {
            // constructor
        }

        public Task<bool> UploadQsoAsync(BE.Contact.QSO qso, bool interactive)
        {
            return Task.FromResult(true);
        }

        public Task<bool> UploadLogAsync(BE.Contact.Log log, bool interactive, System.Threading.CancellationToken cancellationToken)
        {
            // The cancellation token is never checked, so callers get true even after cancelling.
            return Task.FromResult(true);
        }
    }
}
