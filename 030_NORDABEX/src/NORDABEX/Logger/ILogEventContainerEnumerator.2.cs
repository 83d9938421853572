/*
 * Typed enumerator whose Current hides the object one; covariant T lets derived-type enumerators
 * pass as base-type ones.
 */
using System.Runtime.CompilerServices;

namespace NORDABEX.Logger
{
	internal interface ILogEventContainerEnumerator<out T> : ILogEventContainerEnumerator, ILogEventContainerDisposable
	{
		[SpecialName]
		new T Current { get; }
	}
}
