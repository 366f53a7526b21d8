// Stand-in for the DTS web service, the server the DTS client sends files to and receives files
// from (not had here). It answers, over SOAP 1.1 as a JAX-WS endpoint in http://webservice.dts/
// does, the operations the client calls, from a data folder:
//   server.xml            accounts, branches, processes and file types (see data/server.xml);
//   files/<process>/<sending branch>/<receiving branch>/<file>   the files sent to a branch;
//   transfers.log         the transfer log the client keeps on the server.
// The licence calls always refuse: checkSerialNumber answers false and no serial key is handed out.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using System.Xml.Linq;

namespace DtsServer
{
    public sealed class DtsService
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Dts = "http://webservice.dts/";
        private readonly string data;
        private readonly object sync = new object();
        private HttpListener listener;

        public DtsService(string dataFolder)
        {
            data = Path.GetFullPath(dataFolder);
        }

        /// <summary>Listens on 127.0.0.1:port, any path, until Stop.</summary>
        public void Start(int port)
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            XElement body;
            int status = 200;
            try
            {
                XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                string operation = call.Name.LocalName;
                body = new XElement(Dts + (operation + "Response"), new XAttribute(XNamespace.Xmlns + "ns2", Dts.NamespaceName),
                    Call(operation, call).Select(r => new XElement("return", r)));
            }
            catch (Exception e)
            {
                status = 500;
                body = new XElement(Soap + "Fault", new XElement("faultcode", "S:Server"), new XElement("faultstring", e.Message));
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "S", Soap.NamespaceName), new XElement(Soap + "Body", body));
            byte[] bytes = Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        /// <summary>The contents of the operation's return elements, one per returned item.</summary>
        private IEnumerable<object> Call(string operation, XElement call)
        {
            Func<string, string> s = name => (string)call.Elements().FirstOrDefault(e => e.Name.LocalName == name);
            Func<string, int> i = name => int.Parse(s(name), CultureInfo.InvariantCulture);
            Func<string, long> l = name => long.Parse(s(name), CultureInfo.InvariantCulture);
            switch (operation)
            {
                case "checkConnection":
                    return One(true);
                case "checkAutherication":
                    return One(Authenticated(s("account"), s("password")));
                case "sysDataServerBranch":
                    return Authenticated(s("account"), s("password")) ? Items("branch", "id", "name", "key", "type", "status", "note") : None;
                case "sysDataServerProcess":
                    return Authenticated(s("account"), s("password")) ? Items("process", "id", "code", "name", "formulaName", "formulaType", "status") : None;
                case "sysDataServerFileType":
                    return Authenticated(s("account"), s("password")) ? One((string)Config().Element("fileTypes")) : None;
                case "addActionLogTransfer":
                    return One(Log(operation, call));
                case "updateActionLogTransfer":
                case "updateActionLogTransferOther":
                    Log(operation, call);
                    return One(true);
                case "preAppendChunk":
                    File.WriteAllBytes(Transferred(i("processId"), i("branSendId"), CentralBranch(), s("FileName")), new byte[0]);
                    return One(true);
                case "preAppendChunkOther":
                    File.WriteAllBytes(Transferred(i("processId"), i("branSendId"), i("branReceiveId"), s("FileName")), new byte[0]);
                    return One(true);
                case "appendChunk":
                case "appendChunkOther":
                    lock (sync)
                    {
                        using (var file = new FileStream(Transferred(i("processId"), i("branSendId"), i("branReceiId"), s("FileName")), FileMode.OpenOrCreate, FileAccess.Write))
                        {
                            byte[] buffer = Convert.FromBase64String(s("buffer") ?? string.Empty);
                            file.Position = l("Offset");
                            file.Write(buffer, 0, buffer.Length);
                        }
                    }
                    // The client takes its own offset back as the sign that the chunk was written.
                    return One(l("Offset"));
                case "getFileSize_Upload":
                case "getFileSize_UploadOther":
                    return One(Size(Transferred(i("processId"), i("branSendId"), i("branReceiId"), s("FileName"))));
                case "checkFileHashUpload":
                case "checkFileHashUploadOther":
                    return One(Hash(Transferred(i("processId"), i("branSendId"), i("branReceiId"), s("FileName"))));
                // For a download the client names itself first: the files are those the other
                // branch (branReceiId) sent to it (branSendId).
                case "getFilesList":
                    string folder = Path.GetDirectoryName(Transferred(i("processId"), i("branReceiId"), i("branSendId"), "x"));
                    return Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).Cast<object>().ToList();
                case "getFileSizeDownload":
                    return One(Size(Transferred(i("processId"), i("branReceiId"), i("branSendId"), s("FileName"))));
                case "checkFileHashDownload":
                    return One(Hash(Transferred(i("processId"), i("branReceiId"), i("branSendId"), s("FileName"))));
                case "downloadChunk":
                    using (var file = File.OpenRead(Transferred(i("processId"), i("branReceiId"), i("branSendId"), s("FileName"))))
                    {
                        file.Position = Math.Min(l("Offset"), file.Length);
                        var buffer = new byte[Math.Min(i("bufferSize"), file.Length - file.Position)];
                        int read = file.Read(buffer, 0, buffer.Length);
                        return One(Convert.ToBase64String(buffer, 0, read));
                    }
                case "checkSerialNumber":
                    return One(false);
                case "kiemtraSerialNumber":
                case "registerSerialNumber":
                    return One(string.Empty);
                default:
                    throw new NotSupportedException("Unknown operation " + operation);
            }
        }

        private static readonly object[] None = new object[0];

        private static IEnumerable<object> One(object value)
        {
            if (value == null)
                return None;
            if (value is bool)
                return new object[] { XmlConvert.ToString((bool)value) };
            return new[] { value };
        }

        private IEnumerable<object> Items(string element, params string[] fields)
        {
            return Config().Elements(element).Select(e => (object)fields.Select(f => new XElement(f, (string)e.Attribute(f))).ToArray()).ToList();
        }

        private XElement Config()
        {
            return XDocument.Load(Path.Combine(data, "server.xml")).Root;
        }

        private bool Authenticated(string account, string password)
        {
            return Config().Elements("account").Any(a => (string)a.Attribute("name") == account && (string)a.Attribute("password") == password);
        }

        private int CentralBranch()
        {
            return (int)Config().Elements("branch").First(b => (string)b.Attribute("type") == "2").Attribute("id");
        }

        /// <summary>Where a file sent by one branch to another for a process is kept.</summary>
        private string Transferred(int process, int sender, int receiver, string fileName)
        {
            string folder = Path.Combine(data, "files", process.ToString(CultureInfo.InvariantCulture),
                sender.ToString(CultureInfo.InvariantCulture), receiver.ToString(CultureInfo.InvariantCulture));
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, Path.GetFileName(fileName));
        }

        private static long Size(string path)
        {
            return File.Exists(path) ? new FileInfo(path).Length : 0;
        }

        /// <summary>SHA-1 of the file as 40 lowercase hex characters.</summary>
        private static string Hash(string path)
        {
            if (!File.Exists(path))
                return string.Empty;
            using (var file = File.OpenRead(path))
            using (var sha1 = SHA1.Create())
                return string.Concat(sha1.ComputeHash(file).Select(b => b.ToString("x2")));
        }

        /// <summary>Appends the call to transfers.log; a new transfer gets the next id.</summary>
        private int Log(string operation, XElement call)
        {
            lock (sync)
            {
                string log = Path.Combine(data, "transfers.log");
                int id = File.Exists(log) ? File.ReadLines(log).Count(line => line.StartsWith("addActionLogTransfer", StringComparison.Ordinal)) + 1 : 1;
                string fields = string.Join("\t", call.Elements().Select(e => e.Name.LocalName + "=" + e.Value));
                File.AppendAllText(log, operation + "\t" + (operation == "addActionLogTransfer" ? "id=" + id + "\t" : string.Empty) + fields + Environment.NewLine);
                return id;
            }
        }
    }
}
