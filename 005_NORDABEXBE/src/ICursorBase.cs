/// <summary>
/// Untyped cursor that reports readiness, reads the current value as object, and resets its source.
/// </summary>
interface ICursorBase
{
	bool IsReady();

	object ReadValue();

	void ResetSource();
}
