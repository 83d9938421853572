/*
 * Empty non-generic base that lets containers of any element type share one type.
 */
namespace NORDABEX.Logger
{
	internal interface ILogEventContainer
	{
	}
}
