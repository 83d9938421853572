/// <summary>
/// Untyped cursor: GetCurrent returns object, so value-type elements get boxed.
/// </summary>
internal interface IEnumerator {
	object GetCurrent();
	void Reset();
	bool MoveNext();
}
