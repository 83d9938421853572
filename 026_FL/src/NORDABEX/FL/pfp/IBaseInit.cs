namespace NORDABEX.FL.pfp
{
	/// <summary>
	/// Base of the typed cursor (IItemCursor); no caller asks it for a member.
	/// </summary>
	interface IBaseInit
	{
	}
}
