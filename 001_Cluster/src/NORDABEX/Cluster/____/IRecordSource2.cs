/*
 * Extends the record source with GetEnumerator, which returns a typed cursor.
 */
namespace NORDABEX.Cluster.管理類別 {

    internal interface IRecordSource2<T> : IRecordSource {

        ICursor<T> GetEnumerator();
    }
}
