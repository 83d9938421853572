internal interface ITypedEnumerable<T> : IEnumerable {
	/// <summary>
	/// Typed getter; callers holding only IEnumerable use GetEnumerator2 instead.
	/// </summary>
	ITypedEnumerator<T> GetEnumerator();
}
