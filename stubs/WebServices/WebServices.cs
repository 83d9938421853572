// Stand-in for the online services that the program calls over HTTP, on 127.0.0.1, in place of the
// QSL/logbook services, the callbook and the download sites, which the tests and a local run can't
// reach. Written from the program's own requests and from the way it parses the answers:
//   /clublog/realtime, /clublog/putlogs, /clublog/delete   Clublog's real-time, log-file and delete
//                                                        posts ([Clublog] RealTimeService, PutLogService,
//                                                        DeleteQsoService in the data ini)
//   /cloudlog/...                                        Cloudlog's JSON ADIF post (profile CloudlogUrl)
//   /qrzlogbook                                          QRZ.com logbook INSERT/FETCH ([ExternalSources] QrzComQsoUrl)
//   /eqsl/upload?                                        eQSL's ADIFdata upload ([EQSL] UploadUrl)
//   /hamqth/upload                                       HamQTH's QSL upload (section [HamQTHUploadUrl] of the data ini)
//   /hrdlog/status                                       HRDLog's on-air status post ([Log42] SendHRDLog)
//   /qrz                                                 QRZ.com XML callbook login and lookup ([QRZCOM] LookupApiUrl)
//   /weather/metar, /weather/stationinfo                 the METAR reports and weather stations ([Weather] MetarServiceUrl)
//   /<service>/log?account=X                             a logbook as stored, as ADIF (uploads can be read back)
//   /files/<name>                                        GET serves a file of the data folder (reference data,
//                                                        solar data, lists, the version file); PUT/POST stores one
// Each logbook is an ADIF file, data/logbooks/<service>/<account>.adi: an upload adds its records (a
// record with the same call, date, time and band replaces the stored one), a fetch reads them back.
// The callbook answers from data/callbook.adi (ADIF records: CALL, NAME, QTH, GRIDSQUARE, DXCC, ...),
// which /files/callbook.adi can replace, and from the records of the uploaded logbooks' own stations.
// Sign-in is a plain stand-in: any user and password get a session.
// Usage: mono WebServices.exe [port] [data folder]   (default 8080, ./webservices-data)
// Started with TQSL's switches (first argument "-x" and the like) it is the TQSL stand-in (Tqsl.cs).
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using System.Web.Script.Serialization;

[assembly: AssemblyFileVersion("2.7.0.0")]

namespace WebServices
{
    public sealed class Server : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly object sync = new object();
        private readonly HashSet<string> sessions = new HashSet<string>();

        public Server(int port, string dataFolder)
        {
            Port = port;
            DataFolder = Path.GetFullPath(dataFolder);
            Directory.CreateDirectory(DataFolder);
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public int Port { get; }
        public string DataFolder { get; }
        public string BaseUrl => $"http://127.0.0.1:{Port}/";

        public static int Main(string[] args)
        {
            if (args.Length > 0 && args[0].StartsWith("-")) return Tqsl.Run(args);
            int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : 8080;
            using (var server = new Server(port, args.Length > 1 ? args[1] : "webservices-data"))
            {
                server.Start();
                Console.WriteLine($"Web services stand-in on {server.BaseUrl}, data in {server.DataFolder}");
                Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    while (listener.IsListening)
                    {
                        HttpListenerContext context = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Serve(context));
                    }
                }
                catch (HttpListenerException) { }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            if (listener.IsListening) listener.Stop();
            listener.Close();
        }

        private void Serve(HttpListenerContext context)
        {
            int status = 200;
            string answer, contentType = "text/plain";
            try
            {
                var request = new Request(context.Request);
                string[] path = request.Path.Trim('/').Split(new[] { '/' }, 2);
                string service = path[0].ToLowerInvariant(), rest = path.Length > 1 ? path[1] : string.Empty;
                lock (sync)
                {
                    if (rest == "log" && request.Method == "GET")
                    {
                        answer = Adif.Write(ReadLogbook(service, request["account"]));
                    }
                    else switch (service)
                    {
                        case "clublog": answer = Clublog(rest, request, ref status); break;
                        case "cloudlog": answer = Cloudlog(request, ref status); contentType = "application/json"; break;
                        case "qrzlogbook": answer = QrzLogbook(request); break;
                        case "eqsl": answer = Eqsl(request); contentType = "text/html"; break;
                        case "qrz": answer = QrzLookup(request); contentType = "text/xml"; break;
                        case "hamqth": answer = HamQth(request); break;
                        case "hrdlog": answer = HrdLogStatus(request, ref status); break;
                        case "weather": answer = Weather(rest, request, ref status); break;
                        case "files": answer = null; Files(rest, request, context.Response); return;
                        default: status = 404; answer = "Unknown service: " + service; break;
                    }
                }
            }
            catch (Exception ex)
            {
                status = 500;
                answer = "Error: " + ex.Message;
            }
            Reply(context.Response, status, contentType, Encoding.UTF8.GetBytes(answer ?? string.Empty));
        }

        private static void Reply(HttpListenerResponse response, int status, string contentType, byte[] body)
        {
            try
            {
                response.StatusCode = status;
                response.ContentType = contentType;
                response.ContentLength64 = body.Length;
                response.OutputStream.Write(body, 0, body.Length);
                response.Close();
            }
            catch (HttpListenerException) { }
        }

        // Clublog: "realtime" takes one ADIF record as a form field, "putlogs" an ADIF file as a
        // multipart upload (the program marks its QSOs sent only on an answer holding "/OK"),
        // "delete" removes the record of call, band and date_time.
        private string Clublog(string operation, Request request, ref int status)
        {
            string account = FirstValue(request["callsign"]) ?? FirstValue(request["api"]) ?? request["email"];
            switch (operation)
            {
                case "realtime":
                case "putlogs":
                    string adif = operation == "realtime" ? request["adif"] : request.FileText("file");
                    var records = Adif.Read(adif ?? string.Empty);
                    if (records.Count == 0) { status = 400; return "Error: no QSO in the upload"; }
                    int added = Store("clublog", account ?? Station(records[0]), records);
                    return operation == "realtime" ? "OK" : $"{records.Count} QSOs received, {added} new, {ReadLogbook("clublog", account ?? Station(records[0])).Count} in the log/OK";
                case "delete":
                    var log = ReadLogbook("clublog", account);
                    int before = log.Count;
                    log.RemoveAll(r => Value(r, "CALL") == (request["call"] ?? string.Empty).ToUpperInvariant()
                        && Value(r, "BAND").TrimEnd('M', 'm') == (request["band"] ?? string.Empty)
                        && Value(r, "QSO_DATE") + Value(r, "TIME_ON").PadRight(6, '0') == Regex.Replace(request["date_time"] ?? string.Empty, "[^0-9]", string.Empty));
                    if (log.Count == before) { status = 404; return "QSO not found"; }
                    WriteLogbook("clublog", account, log);
                    return "OK";
                default:
                    status = 404;
                    return "Unknown Clublog operation";
            }
        }

        // Cloudlog: a JSON body {key, station_profile_id, type, string}; the program reads an answer
        // holding "failed" as a rejection and one holding "success" as done.
        private string Cloudlog(Request request, ref int status)
        {
            var body = new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(request.Body);
            string key = body.TryGetValue("key", out object k) ? k as string : null;
            string station = body.TryGetValue("station_profile_id", out object s) ? Convert.ToString(s, CultureInfo.InvariantCulture) : null;
            var records = Adif.Read(body.TryGetValue("string", out object a) ? a as string ?? string.Empty : string.Empty);
            if (string.IsNullOrEmpty(key) || string.IsNullOrEmpty(station) || records.Count == 0)
            {
                status = 400;
                return "{\"status\":\"failed\",\"reason\":\"" + (string.IsNullOrEmpty(key) ? "missing api key" : records.Count == 0 ? "no QSO in the ADIF" : "missing station profile") + "\"}";
            }
            int added = Store("cloudlog", station, records);
            return "{\"status\":\"success\",\"received\":" + records.Count + ",\"added\":" + added + "}";
        }

        // QRZ.com logbook: ACTION=INSERT with an ADIF record answers RESULT=OK (or RESULT=REPLACE when
        // the QSO was stored already); ACTION=FETCH returns the logbook in ADIF=...
        private string QrzLogbook(Request request)
        {
            string account = request["KEY"];
            if (string.IsNullOrEmpty(account)) return "RESULT=AUTH&REASON=missing api key";
            switch ((request["ACTION"] ?? string.Empty).ToUpperInvariant())
            {
                case "INSERT":
                    var records = Adif.Read(request["ADIF"] ?? string.Empty);
                    if (records.Count == 0) return "RESULT=FAIL&REASON=no QSO in the ADIF";
                    int added = Store("qrzlogbook", account, records);
                    return (added > 0 ? "RESULT=OK" : "RESULT=REPLACE") + "&COUNT=" + records.Count;
                case "FETCH":
                    var log = ReadLogbook("qrzlogbook", account);
                    return "RESULT=OK&COUNT=" + log.Count + "&ADIF=" + HttpUtility.HtmlEncode(Adif.Write(log));
                default:
                    return "RESULT=FAIL&REASON=unknown action";
            }
        }

        // eQSL: GET with ADIFdata = the user's EQSL_USER/EQSL_PSWD header and the record(s). The
        // program reads the lines of the <BODY> split at <BR>: "Result: n out of m records added",
        // "Warning: ... Duplicate", "Error: ...".
        private string Eqsl(Request request)
        {
            string data = request["ADIFdata"] ?? string.Empty;
            string user = Adif.Field(data, "EQSL_USER");
            var lines = new List<string>();
            if (string.IsNullOrEmpty(user))
            {
                lines.Add("Error: No match on eQSL_User/eQSL_Pswd");
            }
            else
            {
                // The records follow the user's EQSL_USER, EQSL_PSWD and EQSL_QTH_NICKNAME fields.
                Match last = Regex.Matches(data, @"<EQSL_[A-Z_]+:(\d+)>", RegexOptions.IgnoreCase).Cast<Match>().LastOrDefault();
                int start = last == null ? 0 : Math.Min(data.Length, last.Index + last.Length + int.Parse(last.Groups[1].Value, CultureInfo.InvariantCulture));
                var records = Adif.Read(data.Substring(start));
                var stored = ReadLogbook("eqsl", user);
                foreach (var r in records)
                {
                    bool duplicate = stored.Any(o => SameQso(o, r));
                    if (!r.ContainsKey("CALL") && !duplicate) continue;
                    lines.Add(duplicate
                        ? $"Warning: Bad record: Duplicate {Value(r, "CALL")} {Value(r, "QSO_DATE")} {Value(r, "BAND")}"
                        : $"Information: From: {user} To: {Value(r, "CALL")} Date: {Value(r, "QSO_DATE")} Time: {Value(r, "TIME_ON").PadRight(4, '0').Substring(0, 4)} Band: {Value(r, "BAND")} Mode: {Value(r, "MODE")} RST: {Value(r, "RST_SENT")}");
                }
                int added = Store("eqsl", user, records);
                lines.Add(records.Count == 0 ? "Error: No records in the upload" : $"Result: {added} out of {records.Count} records added");
            }
            return "<HTML><BODY>" + string.Join("<BR>", lines) + "<BR></BODY></HTML>";
        }

        // HamQTH's QSL upload: a form with u, p and one ADIF record; the program takes only "ok".
        private string HamQth(Request request)
        {
            if (string.IsNullOrEmpty(request["u"]) || string.IsNullOrEmpty(request["p"])) return "Wrong user name or password";
            var records = Adif.Read(request["adif"] ?? string.Empty);
            if (records.Count == 0) return "No QSO in the ADIF";
            Store("hamqth", request["u"], records);
            return "ok";
        }

        // HRDLog's on-air status: a form with ID, Code, Callsign, Frequency, Mode and BandName is kept
        // per callsign (the program doesn't read the answer); a GET with account reads it back.
        private string HrdLogStatus(Request request, ref int status)
        {
            string file = Path.Combine(DataFolder, "hrdlog", Regex.Replace((request["Callsign"] ?? request["account"] ?? "default").ToUpperInvariant(), "[^A-Z0-9_]", "_") + ".txt");
            if (request.Method == "GET")
            {
                if (File.Exists(file)) return File.ReadAllText(file);
                status = 404;
                return "No status";
            }
            if (string.IsNullOrEmpty(request["ID"]) || string.IsNullOrEmpty(request["Code"])) { status = 403; return "Error: wrong upload code"; }
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, string.Join("\n", new[] { "Callsign", "Frequency", "Mode", "BandName" }.Select(k => k + "=" + request[k])) + "\nTime=" + DateTime.UtcNow.ToString("u"));
            return "OK";
        }

        // QRZ.com XML callbook: u/p signs in and answers a session key; s/callsign answers the record
        // of the call, or an error, as <QRZDatabase><Session>...</Session><Callsign>...</Callsign>.
        private string QrzLookup(Request request)
        {
            var xml = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?><QRZDatabase version=\"1.34\">");
            string session = request["s"];
            if (session == null)
            {
                if (string.IsNullOrEmpty(request["u"])) return xml + "<Session><Error>Username/password incorrect</Error></Session></QRZDatabase>";
                session = Guid.NewGuid().ToString("N");
                sessions.Add(session);
                return xml + $"<Session><Key>{session}</Key><GMTime>{DateTime.UtcNow:R}</GMTime></Session></QRZDatabase>";
            }
            if (!sessions.Contains(session)) return xml + "<Session><Error>Invalid session key</Error></Session></QRZDatabase>";
            string call = (request["callsign"] ?? string.Empty).ToUpperInvariant();
            Dictionary<string, string> found = Callbook().LastOrDefault(r => Value(r, "CALL") == call);
            if (found == null) return xml + $"<Session><Key>{session}</Key><Error>Not found: {Esc(call)}</Error></Session></QRZDatabase>";
            string name = found.TryGetValue("NAME", out string given) ? given.Trim() : string.Empty;
            int space = name.IndexOf(' ');
            xml.Append("<Callsign>").Append(Tag("call", call))
               .Append(Tag("fname", space > 0 ? name.Substring(0, space) : name)).Append(Tag("name", space > 0 ? name.Substring(space + 1) : string.Empty));
            foreach (var pair in new[] { ("addr1", "ADDRESS"), ("addr2", "QTH"), ("state", "STATE"), ("county", "CNTY"), ("country", "COUNTRY"), ("dxcc", "DXCC"),
                ("grid", "GRIDSQUARE"), ("lat", "LAT"), ("lon", "LON"), ("cqzone", "CQZ"), ("ituzone", "ITUZ"), ("email", "EMAIL"), ("iota", "IOTA") })
            {
                if (found.ContainsKey(pair.Item2)) xml.Append(Tag(pair.Item1, found[pair.Item2]));
            }
            return xml.Append($"</Callsign><Session><Key>{session}</Key></Session></QRZDatabase>").ToString();
        }

        private static string Tag(string name, string value)
        {
            // The program reads the element names with their first letter in upper case (Callsign/Fname).
            string element = char.ToUpperInvariant(name[0]) + name.Substring(1);
            if (element == "Dxcc") element = "DXCC";
            if (element == "Cqzone") element = "CQZone";
            if (element == "Ituzone") element = "ITUZone";
            return $"<{element}>{Esc(value)}</{element}>";
        }

        private static string Esc(string value) => System.Security.SecurityElement.Escape(value ?? string.Empty);

        // Files of the data folder: what the update jobs download, and what a PUT/POST stored.
        private void Files(string name, Request request, HttpListenerResponse response)
        {
            string file = Path.GetFullPath(Path.Combine(DataFolder, Uri.UnescapeDataString(name)));
            if (!file.StartsWith(DataFolder + Path.DirectorySeparatorChar) || name.Length == 0)
            {
                Reply(response, 403, "text/plain", Encoding.UTF8.GetBytes("Forbidden"));
            }
            else if (request.Method == "PUT" || request.Method == "POST")
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                // A multipart upload stores its file part; any other body is stored as it came.
                byte[] content = request.FirstFile ?? request.Raw;
                File.WriteAllBytes(file, content);
                Reply(response, 200, "text/plain", Encoding.UTF8.GetBytes("Stored " + content.Length + " bytes"));
            }
            else if (File.Exists(file))
            {
                Reply(response, 200, "application/octet-stream", File.ReadAllBytes(file));
            }
            else
            {
                Reply(response, 404, "text/plain", Encoding.UTF8.GetBytes("Not found: " + name));
            }
        }

        // The METAR service: stationinfo?bbox=south,west,north,east or ?ids=A,B answers the stations of
        // weather-stations.json (objects with icaoId, lat, lon, site, siteType) inside the box or named;
        // metar?ids=X answers the lines of metar.txt that begin with X, in the file's order.
        private string Weather(string rest, Request request, ref int status)
        {
            if (rest == "metar")
            {
                string file = Path.Combine(DataFolder, "metar.txt"), id = (request["ids"] ?? string.Empty).Trim().ToUpperInvariant();
                var lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
                return string.Join("\n", lines.Where(l => id.Length > 0 && l.StartsWith(id + " ", StringComparison.OrdinalIgnoreCase)));
            }
            if (rest != "stationinfo") { status = 404; return "Unknown request: " + rest; }
            string stationsFile = Path.Combine(DataFolder, "weather-stations.json");
            var serializer = new JavaScriptSerializer();
            var stations = File.Exists(stationsFile) ? serializer.Deserialize<List<Dictionary<string, object>>>(File.ReadAllText(stationsFile)) : new List<Dictionary<string, object>>();
            Func<Dictionary<string, object>, string, double> number = (station, key) => Convert.ToDouble(station[key], CultureInfo.InvariantCulture);
            if (request["bbox"] != null)
            {
                double[] box = request["bbox"].Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                stations = stations.Where(st => number(st, "lat") >= box[0] && number(st, "lon") >= box[1] && number(st, "lat") <= box[2] && number(st, "lon") <= box[3]).ToList();
            }
            if (request["ids"] != null)
            {
                var ids = request["ids"].ToUpperInvariant().Split(',');
                stations = stations.Where(st => ids.Contains(Convert.ToString(st["icaoId"]).ToUpperInvariant())).ToList();
            }
            return serializer.Serialize(stations);
        }

        private IEnumerable<Dictionary<string, string>> Callbook()
        {
            string file = Path.Combine(DataFolder, "callbook.adi");
            var records = File.Exists(file) ? Adif.Read(File.ReadAllText(file)) : new List<Dictionary<string, string>>();
            // The stations of the uploaded logbooks are known too: their call, grid and the like.
            string logbooks = Path.Combine(DataFolder, "logbooks");
            if (Directory.Exists(logbooks))
            {
                foreach (string log in Directory.GetFiles(logbooks, "*.adi", SearchOption.AllDirectories))
                {
                    foreach (var r in Adif.Read(File.ReadAllText(log)).Where(r => r.ContainsKey("STATION_CALLSIGN")))
                    {
                        var own = new Dictionary<string, string> { ["CALL"] = r["STATION_CALLSIGN"].ToUpperInvariant() };
                        foreach (string field in new[] { "GRIDSQUARE", "STATE", "CNTY", "COUNTRY", "DXCC", "CQZ", "ITUZ", "IOTA" })
                        {
                            if (r.ContainsKey("MY_" + field)) own[field] = r["MY_" + field];
                        }
                        if (r.ContainsKey("MY_CITY")) own["QTH"] = r["MY_CITY"];
                        records.Insert(0, own);
                    }
                }
            }
            return records;
        }

        private string LogbookFile(string service, string account)
        {
            string safe = Regex.Replace((account ?? "default").ToUpperInvariant(), "[^A-Z0-9_.@-]", "_");
            return Path.Combine(DataFolder, "logbooks", service, safe + ".adi");
        }

        public List<Dictionary<string, string>> ReadLogbook(string service, string account)
        {
            string file = LogbookFile(service, account);
            return File.Exists(file) ? Adif.Read(File.ReadAllText(file)) : new List<Dictionary<string, string>>();
        }

        private void WriteLogbook(string service, string account, List<Dictionary<string, string>> log)
        {
            string file = LogbookFile(service, account);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllText(file, Adif.Write(log));
        }

        /// <summary>Adds the records to the logbook; a record of the same QSO replaces the stored one.
        /// Returns how many were new.</summary>
        private int Store(string service, string account, List<Dictionary<string, string>> records)
        {
            var log = ReadLogbook(service, account);
            int added = 0;
            foreach (var record in records)
            {
                int index = log.FindIndex(r => SameQso(r, record));
                if (index >= 0) log[index] = record;
                else { log.Add(record); added++; }
            }
            WriteLogbook(service, account, log);
            return added;
        }

        private static bool SameQso(Dictionary<string, string> a, Dictionary<string, string> b) =>
            Value(a, "CALL").Length > 0 && Value(a, "CALL") == Value(b, "CALL") && Value(a, "QSO_DATE") == Value(b, "QSO_DATE")
            && Value(a, "TIME_ON").PadRight(6, '0').Substring(0, 4) == Value(b, "TIME_ON").PadRight(6, '0').Substring(0, 4)
            && Value(a, "BAND") == Value(b, "BAND");

        private static string Value(Dictionary<string, string> record, string field) =>
            record.TryGetValue(field, out string value) ? value.Trim().ToUpperInvariant() : string.Empty;

        private static string Station(Dictionary<string, string> record) =>
            record.TryGetValue("STATION_CALLSIGN", out string call) ? call : record.TryGetValue("OPERATOR", out call) ? call : "default";

        // Form values sent twice under one name arrive joined by a comma ("IZ1AAA,key").
        private static string FirstValue(string value) => string.IsNullOrEmpty(value) ? null : value.Split(',')[0];

        /// <summary>One request: its query, its url-encoded or multipart form and its body.</summary>
        private sealed class Request
        {
            private readonly NameValueCollection values = new NameValueCollection();
            private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

            public Request(HttpListenerRequest request)
            {
                Method = request.HttpMethod.ToUpperInvariant();
                Path = request.Url.AbsolutePath;
                using (var memory = new MemoryStream())
                {
                    request.InputStream.CopyTo(memory);
                    Raw = memory.ToArray();
                }
                values.Add(HttpUtility.ParseQueryString(request.Url.Query, Encoding.UTF8));
                string type = request.ContentType ?? string.Empty;
                if (type.StartsWith("application/x-www-form-urlencoded", StringComparison.OrdinalIgnoreCase))
                {
                    values.Add(HttpUtility.ParseQueryString(Body, Encoding.UTF8));
                }
                else if (type.StartsWith("multipart/form-data", StringComparison.OrdinalIgnoreCase))
                {
                    ReadMultipart(type);
                }
            }

            public string Method { get; }
            public string Path { get; }
            public byte[] Raw { get; }
            public string Body => Encoding.UTF8.GetString(Raw);
            public string this[string name] => values[name];
            public byte[] FirstFile => files.Values.FirstOrDefault();
            public string FileText(string name) => files.TryGetValue(name, out byte[] data) ? Encoding.UTF8.GetString(data) : null;

            private void ReadMultipart(string contentType)
            {
                string boundary = "--" + Regex.Match(contentType, "boundary=\"?([^\";]+)\"?").Groups[1].Value;
                // Latin-1 keeps one character per byte, so the parts' bytes come back unchanged.
                var latin1 = Encoding.GetEncoding(28591);
                string body = latin1.GetString(Raw);
                foreach (string part in body.Split(new[] { boundary }, StringSplitOptions.None))
                {
                    int end = part.IndexOf("\r\n\r\n", StringComparison.Ordinal);
                    if (end < 0) continue;
                    string headers = part.Substring(0, end);
                    string content = part.Substring(end + 4);
                    if (content.EndsWith("\r\n")) content = content.Substring(0, content.Length - 2);
                    string name = Regex.Match(headers, "name=\"?([^\";\r\n]+)\"?").Groups[1].Value;
                    byte[] data = latin1.GetBytes(content);
                    if (Regex.IsMatch(headers, "filename=")) files[name] = data;
                    else values.Add(name, Encoding.UTF8.GetString(data));
                }
            }
        }
    }

    /// <summary>ADIF records as field/value pairs: &lt;NAME:length&gt;value ... &lt;EOR&gt;.</summary>
    public static class Adif
    {
        private static readonly Regex FieldTag = new Regex(@"<([A-Za-z0-9_]+)(?::(\d+)(?::[A-Za-z])?)?>", RegexOptions.Compiled);

        public static List<Dictionary<string, string>> Read(string text)
        {
            var records = new List<Dictionary<string, string>>();
            int eoh = text.IndexOf("<EOH>", StringComparison.OrdinalIgnoreCase);
            string[] chunks = Regex.Split(eoh >= 0 ? text.Substring(eoh + 5) : text, "<EOR>", RegexOptions.IgnoreCase);
            for (int c = 0; c < chunks.Length; c++)
            {
                string chunk = chunks[c];
                var record = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                int position = 0;
                for (Match m = FieldTag.Match(chunk); m.Success; m = FieldTag.Match(chunk, position))
                {
                    position = m.Index + m.Length;
                    int length = m.Groups[2].Success ? Math.Min(int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture), chunk.Length - position) : 0;
                    record[m.Groups[1].Value.ToUpperInvariant()] = chunk.Substring(position, length);
                    position += length;
                }
                // A record whose fields this reader can't make out (the program writes its tag marks
                // through its hidden strings) is kept as it came, so it can still be read back.
                if (record.Count == 0 && chunk.Trim().Length > 0 && (c < chunks.Length - 1 || chunks.Length == 1)) record["RAW"] = chunk.Trim();
                // The last piece counts without <EOR> only when it holds a call (a single record sent alone).
                if (record.Count > 0 && (c < chunks.Length - 1 || record.ContainsKey("CALL") || record.ContainsKey("RAW"))) records.Add(record);
            }
            return records;
        }

        public static string Field(string text, string name)
        {
            Match m = Regex.Match(text, "<" + name + @":(\d+)(?::[A-Za-z])?>", RegexOptions.IgnoreCase);
            if (!m.Success) return null;
            int start = m.Index + m.Length;
            return text.Substring(start, Math.Min(int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture), text.Length - start));
        }

        public static string Write(IEnumerable<Dictionary<string, string>> records)
        {
            var text = new StringBuilder("Web services stand-in\r\n<ADIF_VER:5>3.1.4\r\n<EOH>\r\n");
            foreach (var record in records)
            {
                foreach (var field in record)
                {
                    if (field.Key == "RAW") text.Append(field.Value).Append(' ');
                    else text.Append('<').Append(field.Key).Append(':').Append(field.Value.Length).Append('>').Append(field.Value).Append(' ');
                }
                text.Append("<EOR>\r\n");
            }
            return text.ToString();
        }
    }
}
