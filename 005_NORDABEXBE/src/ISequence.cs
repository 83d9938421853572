/// <summary>
/// Typed extension of ISequenceBase whose GetEnumerator returns a typed ICursor.
/// </summary>
interface ISequence<TValue> : ISequenceBase
{
	ICursor<TValue> GetEnumerator();
}
