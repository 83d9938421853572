/// <summary>
/// Sequences open cursors that step through items; the typed pair adds release and typed item
/// access.
/// </summary>
internal interface ICursor
{
	bool Advance();
	object CurrentItem();
	void Reset();
}

internal interface IReleasable
{
	void Release();
}

internal interface ISequence
{
	ICursor OpenCursor();
}

internal interface ITypedCursor<T> : ICursor, IReleasable
{
	/// <summary>
	/// Hides ICursor's object-returning CurrentItem with a T-typed one.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName] new T CurrentItem();
}

internal interface ITypedSequence<T> : ISequence
{
	ITypedCursor<T> GetEnumerator();
}
