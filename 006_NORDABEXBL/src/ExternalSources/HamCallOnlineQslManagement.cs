/*
 * Implements the external-source upload contract without contacting any service: both the log
 * upload and the single-QSO upload return a completed task holding true.
 */
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.INTERFACES;
using System.Threading;
using System.Threading.Tasks;

namespace NORDABEX.BL.ExternalSources
{
	public class HamCallOnlineQslManagement : iExternalSources
	{
		public HamCallOnlineQslManagement() { }

		/// <summary>
		/// The log, the update flag and the cancellation token are all ignored.
		/// </summary>
		public Task<bool> UploadLogAsync(Log log, bool updateDatabase, CancellationToken cancellationToken)
		{
			return Task.FromResult(true);
		}

		public Task<bool> UploadQsoAsync(QSO qso, bool updateDatabase)
		{
			return Task.FromResult(true);
		}
	}
}
