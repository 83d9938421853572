/*
 * Internal contracts: a provider hands out a handler with a readiness check, untyped state and
 * reset.
 */
namespace NORDABEX.Controls
{
    internal interface IStateProvider
    {
        IStateHandler GetHandler();
    }

    internal interface IStateHandler
    {
        bool IsReady();
        object GetState();
        void Reset();
    }
}
