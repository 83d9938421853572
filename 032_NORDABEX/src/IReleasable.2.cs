/// <summary>
/// A single-method contract that typed cursors extend, so whoever holds one can call Release.
/// </summary>
interface IReleasable {
    void Release();
}
