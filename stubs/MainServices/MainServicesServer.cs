// Local stand-in of the maker's MainServices web service (sign-in/update server), which cannot be
// had. It is not that service: a small HTTP server answering the four SOAP 1.1 operations that
// OptionsApp's proxy (OptionsApp/src/MainServices/Reference.cs) calls:
//   UpgradeDate        -> this machine's current date
//   ValidRegistration  -> always refuses (no registration is ever returned)
//   UpgradeAvailable   -> the current version stored under the asked key in this server's own settings
//   ErrorSend          -> appends the report to a file
// Start: mono MainServicesStandIn.exe [--prefix http://127.0.0.1:8731/] [--reports ErrorReports.txt]
// Defaults come from MainServicesStandIn.exe.config (app.config here).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace MainServicesStandIn
{
    public class MainServicesServer
    {
        const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        const string ServiceNs = "http://tempuri.org/";

        readonly HttpListener listener = new HttpListener();
        readonly string reportFile;
        readonly IDictionary<string, string> versions;
        readonly object fileLock = new object();

        public MainServicesServer(string prefix, string reportFile, IDictionary<string, string> versions)
        {
            listener.Prefixes.Add(prefix);
            this.reportFile = reportFile;
            this.versions = versions;
        }

        public void Start()
        {
            listener.Start();
            Thread t = new Thread(Loop);
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Loop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(delegate { Handle(ctx); });
            }
        }

        void Handle(HttpListenerContext ctx)
        {
            string body;
            int status = 200;
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(ctx.Request.InputStream);
                XmlNamespaceManager ns = new XmlNamespaceManager(request.NameTable);
                ns.AddNamespace("soap", SoapNs);
                XmlElement call = request.SelectSingleNode("/soap:Envelope/soap:Body/*", ns) as XmlElement;
                if (call == null)
                    throw new InvalidOperationException("No SOAP body");
                body = Envelope(Answer(call));
            }
            catch (Exception ex)
            {
                status = 500;
                body = Envelope("<soap:Fault><faultcode>soap:Server</faultcode><faultstring>" + SecurityElementEscape(ex.Message) + "</faultstring></soap:Fault>");
            }
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        string Answer(XmlElement call)
        {
            switch (call.LocalName)
            {
                case "UpgradeDate":
                    return Response(call.LocalName, XmlConvert.ToString(DateTime.Now.Date, XmlDateTimeSerializationMode.Local));
                case "ValidRegistration":
                    // Registration is never confirmed here: the answer holds no result.
                    return Response(call.LocalName, null);
                case "UpgradeAvailable":
                    string key = Arg(call, "versionKey");
                    string version;
                    if (key == null || !versions.TryGetValue(key, out version))
                        throw new ArgumentException("Unknown version key: " + key);
                    return Response(call.LocalName, version);
                case "ErrorSend":
                    lock (fileLock)
                    {
                        File.AppendAllText(reportFile,
                            "==== " + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " app=" + Arg(call, "app") + " user=" + Arg(call, "user") + Environment.NewLine +
                            "Message: " + Arg(call, "message") + Environment.NewLine +
                            Arg(call, "details") + Environment.NewLine);
                    }
                    return Response(call.LocalName, "true");
                default:
                    throw new InvalidOperationException("Unknown operation: " + call.LocalName);
            }
        }

        static string Arg(XmlElement call, string name)
        {
            foreach (XmlNode n in call.ChildNodes)
                if (n.NodeType == XmlNodeType.Element && n.LocalName == name)
                    return n.InnerText;
            return null;
        }

        static string Response(string operation, string result)
        {
            string inner = result == null ? "" : "<" + operation + "Result>" + SecurityElementEscape(result) + "</" + operation + "Result>";
            return "<" + operation + "Response xmlns=\"" + ServiceNs + "\">" + inner + "</" + operation + "Response>";
        }

        static string Envelope(string content)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"" + SoapNs +
                "\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>" +
                content + "</soap:Body></soap:Envelope>";
        }

        static string SecurityElementEscape(string s)
        {
            return System.Security.SecurityElement.Escape(s);
        }

        static void Main(string[] args)
        {
            string prefix = ConfigurationManager.AppSettings["Prefix"] ?? "http://127.0.0.1:8731/";
            string reports = ConfigurationManager.AppSettings["ReportFile"] ?? "ErrorReports.txt";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--prefix") prefix = args[i + 1];
                else if (args[i] == "--reports") reports = args[i + 1];
            }
            Dictionary<string, string> versions = new Dictionary<string, string>();
            foreach (string key in ConfigurationManager.AppSettings.AllKeys)
                if (key.StartsWith("CUR_VERSION_"))
                    versions[key] = ConfigurationManager.AppSettings[key];

            MainServicesServer server = new MainServicesServer(prefix, Path.GetFullPath(reports), versions);
            server.Start();
            Console.WriteLine("MainServices stand-in listening on " + prefix + ", reports to " + Path.GetFullPath(reports));
            new ManualResetEvent(false).WaitOne();
        }
    }
}
