using System.Collections.Concurrent;

/// <summary>
/// Untyped cursor; IItemCursor&lt;T&gt; adds a typed GetCurrent and Release on top of it.
/// </summary>
internal interface ICursor
{
	bool MoveNext();

	object GetCurrent();

	void Reset();
}

internal interface IReleasable
{
	void Release();
}
