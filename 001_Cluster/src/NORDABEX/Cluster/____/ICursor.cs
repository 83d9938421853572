/*
 * Defines a typed cursor that adds a Current value of type T to a resettable base cursor.
 */
namespace NORDABEX.Cluster.管理類別 {

    internal interface ICursor<T> : ICursorBase, IResettable {

        T Current { get; }
    }
}
