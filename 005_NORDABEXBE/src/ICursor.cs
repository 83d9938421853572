/*
 * Typed cursor that can also be released; its ReadValue hides the object-returning base one, so
 * implementers must supply both.
 */
using System.Runtime.CompilerServices;

interface ICursor<TValue> : ICursorBase, IReleasable
{
	[SpecialName]
	TValue ReadValue();
}
