/// <summary>
/// Cursor-style enumeration contracts: an object-valued one, and a typed variant that also requires
/// Dispose.
/// </summary>
internal interface IValueEnumerator
{
	bool MoveNext();
	object Current();
	void Reset();
}

internal interface IValueEnumerator<T> : IValueEnumerator, IReleasable
{
	/// <summary>
	/// Hides the object-returning Current with a typed one, so implementers must supply both.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	new T Current();
}

internal interface IReleasable
{
	void Dispose();
}
