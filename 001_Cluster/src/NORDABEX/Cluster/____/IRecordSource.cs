/*
 * Declares a source that hands out untyped cursors through CreateCursor.
 */
namespace NORDABEX.Cluster.管理類別
{
    internal interface IRecordSource
    {
        ICursorBase CreateCursor();
    }
}
