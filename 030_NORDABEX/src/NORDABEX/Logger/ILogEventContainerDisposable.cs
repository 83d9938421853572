/*
 * Declares its own Dispose method, which the typed enumerator interface inherits.
 */
namespace NORDABEX.Logger
{
	internal interface ILogEventContainerDisposable
	{
		void Dispose();
	}
}
