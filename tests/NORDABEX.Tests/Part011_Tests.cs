using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using CookComputing.XmlRpc;
using NORDABEX.BE.Configuration;
using NORDABEX.BL.FLDIGI;
using NORDABEX.Storage;
using Xunit;

namespace NORDABEX.Tests
{
    /// <summary>The XML-RPC link to FLDIGI, against a local HTTP listener in FLDIGI's place that records each call.</summary>
    [Collection("NORDABEX.Storage.ProgramStorage")]
    public class Part011_Tests : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly int port;
        private readonly System.Collections.Concurrent.BlockingCollection<XDocument> calls = new System.Collections.Concurrent.BlockingCollection<XDocument>();

        public Part011_Tests()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Task.Run(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch (Exception) { return; }
                    string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                    calls.Add(XDocument.Parse(body));
                    byte[] answer = Encoding.UTF8.GetBytes("<?xml version=\"1.0\"?><methodResponse><params><param><value>RX</value></param></params></methodResponse>");
                    ctx.Response.ContentType = "text/xml";
                    ctx.Response.OutputStream.Write(answer, 0, answer.Length);
                    ctx.Response.Close();
                }
            });
        }

        public void Dispose()
        {
            FLDigiManagement.StopService();
            listener.Close();
        }

        [Fact]
        public void SettingTheCallSendsTheProxysMethodWithTheCall()
        {
            var proxy = XmlRpcProxyGen.Create<IFldigiManagement>();
            proxy.Url = "http://127.0.0.1:" + port + "/RPC2";

            Assert.Equal("RX", proxy.SetCall("XX1ABC"));

            var call = calls.Take();
            Assert.Equal("log.set_call", call.Root.Element("methodName").Value);
            Assert.Equal("XX1ABC", call.Root.Element("params").Element("param").Element("value").Element("string").Value);
        }

        [Fact]
        public async Task StartServiceReportsTheLinkUpWhenFldigiAnswers()
        {
            ProgramStorage.RunningConfig = new UserConfiguration { FLDigiAddress = "127.0.0.1:" + port };
            var linked = new TaskCompletionSource<bool>();
            ProgramStorage.FLDigiConnectionStatusHandler handler = up => linked.TrySetResult(up);
            ProgramStorage.FLDigiConnectionStatusEvent += handler;
            try
            {
                FLDigiManagement.StartService();
                Assert.Same(linked.Task, await Task.WhenAny(linked.Task, Task.Delay(10000)));
                Assert.True(linked.Task.Result);
                Assert.Equal("main.get_trx_status", calls.Take().Root.Element("methodName").Value);
            }
            finally
            {
                ProgramStorage.FLDigiConnectionStatusEvent -= handler;
            }
        }
    }
}
