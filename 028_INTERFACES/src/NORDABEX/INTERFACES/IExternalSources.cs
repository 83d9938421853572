/*
 * Declares async upload of one QSO or a whole Log; only log uploads take a cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using NORDABEX.BE.Contact;

namespace NORDABEX.INTERFACES
{
    public interface iExternalSources
    {
        Task<bool> UploadQsoAsync(QSO qso, bool silent);

        Task<bool> UploadLogAsync(Log log, bool silent, CancellationToken cancellationToken);
    }
}
