namespace NORDABEX.FL.pfp
{
	/// <summary>
	/// Cursor que expone el elemento actual con su tipo
	/// </summary>
	interface IItemCursor<T> : ICursor, IBaseInit
	{
		/// <summary>
		/// Elemento actual del cursor
		/// </summary>
		new T Current { get; }
	}
}
