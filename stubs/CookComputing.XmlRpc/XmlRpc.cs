// Stand-in for the XML-RPC client library (not served by NuGet), written from its callers in
// 011_FLDIGI: an interface whose methods carry [XmlRpcMethod("name")] becomes a working client
// through XmlRpcProxyGen.Create<T>(); each call is POSTed as an XML-RPC methodCall to Url.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Text;
using System.Xml.Linq;

namespace CookComputing.XmlRpc
{
    public interface IXmlRpcProxy
    {
        string Url { get; set; }

        /// <summary>Milliseconds to wait for the server.</summary>
        int Timeout { get; set; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class XmlRpcMethodAttribute : Attribute
    {
        public XmlRpcMethodAttribute(string method)
        {
            Method = method;
        }

        public string Method { get; }
    }

    public class XmlRpcFaultException : Exception
    {
        public XmlRpcFaultException(int faultCode, string faultString) : base(faultString)
        {
            FaultCode = faultCode;
            FaultString = faultString;
        }

        public int FaultCode { get; }
        public string FaultString { get; }
    }

    public static class XmlRpcProxyGen
    {
        public static T Create<T>() where T : IXmlRpcProxy
        {
            return (T)new Proxy(typeof(T)).GetTransparentProxy();
        }

        private sealed class Proxy : RealProxy
        {
            private string url = string.Empty;
            private int timeout = 100000;

            public Proxy(Type type) : base(type)
            {
            }

            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                var method = (MethodInfo)call.MethodBase;
                try
                {
                    object result;
                    switch (method.Name)
                    {
                        case "get_Url": result = url; break;
                        case "set_Url": url = (string)call.Args[0]; result = null; break;
                        case "get_Timeout": result = timeout; break;
                        case "set_Timeout": timeout = (int)call.Args[0]; result = null; break;
                        default:
                            var attr = method.GetCustomAttribute<XmlRpcMethodAttribute>();
                            if (attr == null) throw new NotSupportedException(method.Name + " has no XmlRpcMethod attribute");
                            result = Call(attr.Method, call.Args, method.ReturnType);
                            break;
                    }
                    return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
                }
                catch (Exception ex)
                {
                    return new ReturnMessage(ex, call);
                }
            }

            private object Call(string name, object[] args, Type returnType)
            {
                var body = new XDocument(new XElement("methodCall",
                    new XElement("methodName", name),
                    new XElement("params", args.Select(a => new XElement("param", ToValue(a))))));
                byte[] data = Encoding.UTF8.GetBytes(body.ToString(SaveOptions.DisableFormatting));

                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = "text/xml";
                request.Timeout = timeout;
                request.ContentLength = data.Length;
                using (var s = request.GetRequestStream()) s.Write(data, 0, data.Length);

                string text;
                using (var response = request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                    text = reader.ReadToEnd();

                var doc = XDocument.Parse(text);
                var fault = doc.Root.Element("fault");
                if (fault != null)
                {
                    var f = FromValue(fault.Element("value"), typeof(object)) as System.Collections.Generic.Dictionary<string, object>;
                    throw new XmlRpcFaultException(Convert.ToInt32(f?["faultCode"] ?? 0), Convert.ToString(f?["faultString"]));
                }
                var value = doc.Root.Element("params")?.Element("param")?.Element("value");
                if (returnType == typeof(void) || value == null) return null;
                return FromValue(value, returnType);
            }

            private static XElement ToValue(object a)
            {
                XElement v;
                switch (a)
                {
                    case null: v = new XElement("nil"); break;
                    case string s: v = new XElement("string", s); break;
                    case bool b: v = new XElement("boolean", b ? "1" : "0"); break;
                    case int i: v = new XElement("int", i.ToString(CultureInfo.InvariantCulture)); break;
                    case double d: v = new XElement("double", d.ToString("R", CultureInfo.InvariantCulture)); break;
                    case DateTime t: v = new XElement("dateTime.iso8601", t.ToString("yyyyMMdd'T'HH:mm:ss", CultureInfo.InvariantCulture)); break;
                    case byte[] bytes: v = new XElement("base64", Convert.ToBase64String(bytes)); break;
                    default: throw new NotSupportedException("XML-RPC type " + a.GetType().Name);
                }
                return new XElement("value", v);
            }

            private static object FromValue(XElement value, Type type)
            {
                var typed = value.Elements().FirstOrDefault();
                object o;
                if (typed == null) o = value.Value;
                else
                {
                    switch (typed.Name.LocalName)
                    {
                        case "i4":
                        case "int": o = int.Parse(typed.Value.Trim(), CultureInfo.InvariantCulture); break;
                        case "boolean": o = typed.Value.Trim() == "1"; break;
                        case "double": o = double.Parse(typed.Value.Trim(), CultureInfo.InvariantCulture); break;
                        case "base64": o = Convert.FromBase64String(typed.Value); break;
                        case "nil": o = null; break;
                        case "array": o = typed.Element("data").Elements("value").Select(e => FromValue(e, typeof(object))).ToArray(); break;
                        case "struct":
                            o = typed.Elements("member").ToDictionary(m => m.Element("name").Value, m => FromValue(m.Element("value"), typeof(object)));
                            break;
                        default: o = typed.Value; break;
                    }
                }
                if (o == null || type == typeof(object) || type.IsInstanceOfType(o)) return o;
                return Convert.ChangeType(o, type, CultureInfo.InvariantCulture);
            }
        }
    }
}
