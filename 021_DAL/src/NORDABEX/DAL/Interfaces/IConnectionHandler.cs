/*
 * Contract for opening, exposing and closing a connection; TryOpen reports success, and
 * GetConnection returns an untyped object.
 */
namespace NORDABEX.DAL.Interfaces
{
    internal interface IConnectionHandler
    {
        bool TryOpen();
        object GetConnection();
        void Close();
    }
}
