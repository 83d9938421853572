partial interface ICursorSource {
    /// <summary>
    /// Hands out a cursor whose items come back untyped, as object.
    /// </summary>
    IItemCursor GetCursor();
}
