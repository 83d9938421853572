using NORDABEX.TCPServer;

namespace NORDABEX.SERVER.TCPServer.Protocol
{
    public delegate void TcpServerConnectionChanged(TcpServerConnection connection);
}
