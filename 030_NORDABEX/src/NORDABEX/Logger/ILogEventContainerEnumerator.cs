/*
 * Non-generic enumerator: MoveNext advances, Current returns the element as object, Reset
 * restarts.
 */
namespace NORDABEX.Logger
{
	internal interface ILogEventContainerEnumerator
	{
		bool MoveNext();

		object Current { get; }

		void Reset();
	}
}
