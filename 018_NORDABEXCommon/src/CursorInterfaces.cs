/// <summary>
/// Untyped cursor that ICursor extends.
/// </summary>
internal interface ICursorBase
{
    bool IsReady();

    object ReadValue();

    void ResetSource();
}

/// <summary>
/// Untyped sequence that ISequence extends.
/// </summary>
internal interface IIterable
{
    ICursorBase GetCursor();
}

/// <summary>
/// Marks a cache reader whose entries can be watched; ICacheReader&lt;T&gt; extends it.
/// </summary>
internal interface ICacheWatcher
{
}
