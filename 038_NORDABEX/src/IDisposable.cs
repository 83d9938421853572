/// <summary>
/// A separate interface declared here, not System.IDisposable, despite the name.
/// </summary>
internal interface IDisposable {
	void Dispose();
}
