internal interface IEnumerable {
	/// <summary>
	/// Named apart from the typed GetEnumerator so one class can expose both.
	/// </summary>
	IEnumerator GetEnumerator2();
}
