/*
 * Generic container whose GetEnumerator returns a typed enumerator, built on the empty non-generic
 * base.
 */
namespace NORDABEX.Logger
{
	internal interface ILogEventContainer<T> : ILogEventContainer
	{
		ILogEventContainerEnumerator<T> GetEnumerator();
	}
}
