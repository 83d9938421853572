/// <summary>
/// Cursor source that also hands out typed, releasable cursors through GetEnumerator.
/// </summary>
internal interface IItemSource<T> : 
	ICursorSource
{

    IItemCursor<T> GetEnumerator();
}
