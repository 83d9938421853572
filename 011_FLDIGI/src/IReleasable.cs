/// <summary>
/// Single-method contract for objects that offer a Release operation.
/// </summary>
interface IReleasable {
    void Release();
}
