/*
 * Implements the external-source upload contract as a no-op: both upload methods report success at
 * once without sending or changing anything.
 */
using System.Threading.Tasks;
using System.Threading;
using NORDABEX.BE.Contact;
using NORDABEX.INTERFACES;

namespace NORDABEX.BL.ExternalSources
{
	public class HamCallOnlineQslManagement:iExternalSources
	{
		public Task<bool> UploadQsoAsync (QSO inputQso, bool updateQso)
		{
			return Task.FromResult (true);
		}

	

		public Task<bool> UploadLogAsync (Log inputLog, bool updateQso, CancellationToken token)
		{
			return Task.FromResult (true);
		}

	}
}
