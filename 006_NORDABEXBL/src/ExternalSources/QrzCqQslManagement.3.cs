/*
 * Implements the iExternalSources upload contract with methods that finish at once and report
 * success without sending anything anywhere.
 */
using NORDABEX.BE.Contact;
using NORDABEX.INTERFACES;
using System.Threading;
using System.Threading.Tasks;

namespace NORDABEX.BL.ExternalSources
{
    public class QrzCqQslManagement : iExternalSources
    {
        public QrzCqQslManagement(){}

        public Task<bool> UploadQsoAsync(QSO qso, bool force)
            =>  Task.FromResult(true);

        /// <summary>
        /// Returns an already-completed true result, so the cancellation token is never checked and
        /// cancelling has no effect.
        /// </summary>
        public Task<bool> UploadLogAsync(Log log, bool force, CancellationToken cancellationToken)
            => Task.FromResult(true);
    }
}
