/*
 * Defines the XML-RPC calls a client proxy can make; each attribute binds a method to the remote
 * method name used for logging, rig control and transceiver status.
 */
using CookComputing.XmlRpc;

namespace NORDABEX.BL.FLDIGI
{
    /// <summary>
    /// Extending IXmlRpcProxy lets the library generate an implementation at run time, which also
    /// exposes connection settings such as the server URL.
    /// </summary>
    public interface IFldigiManagement : IXmlRpcProxy
    {
        [XmlRpcMethod("log.get_frequency")]
        string GetFrequency();

        [XmlRpcMethod("rig.set_frequency")]
        double SetFrequency(double frequency);

        [XmlRpcMethod("log.set_call")]
        string SetCall(string call);

        [XmlRpcMethod("log.set_name")]
        string SetName(string name);

        [XmlRpcMethod("rig.set_mode")]
        string SetMode(string mode);

        [XmlRpcMethod("rig.get_modes")]
        string GetModes();

        [XmlRpcMethod("main.get_trx_status")]
        string GetTrxStatus();
    }
}
