/// <summary>
/// Factory produces connection wrappers exposing the raw connection, a disposed check and release.
/// </summary>
internal interface IConnectionFactory
{
	IDataConnection CreateConnection();
}

internal interface IDataConnection<TConnection> : IDataConnection, IConnectionResource
{
	/// <summary>
	/// Hides the untyped GetConnection so callers get the concrete connection type.
	/// </summary>
	new TConnection GetConnection();
}

internal interface IDataConnection
{
	bool IsDisposed();

	object GetConnection();

	void Release();
}
