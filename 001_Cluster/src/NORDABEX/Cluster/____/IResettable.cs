/*
 * Declares a single Reset operation, which ICursor inherits.
 */
namespace NORDABEX.Cluster.管理類別 {

    internal interface IResettable {
        void Reset();
    }
}
