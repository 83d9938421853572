internal interface ITypedEnumerator<T> : IEnumerator,
	IDisposable {
	#pragma warning disable CA1716
	/// <summary>
	/// Hides IEnumerator.GetCurrent, which returns object; implementers must supply both.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	T GetCurrent();
}
