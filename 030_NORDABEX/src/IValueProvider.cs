/// <summary>
/// Combines state reading and refreshing, with IValueProvider's typed ReadState hiding the
/// object-returning one.
/// </summary>
internal interface IValueProvider<TValue> : IStateReader, IRefreshable {
	[System.Runtime.CompilerServices.SpecialName]
	new TValue ReadState();
}

internal interface IStateReader {
	bool IsComplete();
	object ReadState();
	void Reset();
}

internal interface IRefreshable {
	void Refresh();
}
