/*
 * Declares asynchronous upload of one QSO or a whole log, each returning a success flag; only the
 * log upload takes a cancellation token.
 */
using NORDABEX.BE.Contact;
using System.Threading;
using System.Threading.Tasks;

namespace NORDABEX.DAL.INTERFACES
{
    public interface iExternalSources
    {
        Task<bool> UploadQsoAsync(QSO data, bool unused);
        Task<bool> UploadLogAsync(Log data, bool unused, CancellationToken ct);
    }
}
