/// <summary>
/// Declares a single Release operation, which typed cursors inherit alongside the cursor members.
/// </summary>
internal interface IReleasable {
    
    void Release();
}
