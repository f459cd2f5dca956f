// Stand-in for Mono's xsp4, the web server that would host the NService stand-in: Debian's
// mono-xsp4 4.2 can't start on Mono 6.8 (TypeLoadException on Mono.Security.Protocol.Tls types).
// It hosts the ASP.NET application in its parent folder (Webserices/NService.asmx, Users.xml, bin/)
// under /AgsoftDMSServices through System.Web's own hosting and serves it on 127.0.0.1:
//     mono stubs/NService/bin/NServiceHost.exe [port]        (port 8080 when none is given)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace AgsoftDMSServices
{
    /// <summary>
    /// Bridges HttpListener to ASP.NET: Main creates the application's domain rooted one folder
    /// above the executable's own folder, then gives each accepted request a background thread of
    /// its own. Serve copies the request's method, path, query, headers and body into Host.Process
    /// in that domain. Process wraps them in a Request, runs HttpRuntime.ProcessRequest and blocks
    /// on Done until EndOfRequest; meanwhile the Send overrides collect the status, headers and
    /// body. Serve writes the collected answer back, setting Content-Type through its property and
    /// dropping Content-Length. Any exception gives status 500.
    /// </summary>
    static class Program
    {
        const string AppPath = "/AgsoftDMSServices";

        static void Main(string[] args)
        {
            string port = args.Length > 0 ? args[0] : "8080";
            string root = Path.GetDirectoryName(Path.GetDirectoryName(typeof(Program).Assembly.Location));
            Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), AppPath, root);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + AppPath + "/");
            listener.Start();
            Console.WriteLine("NService on http://127.0.0.1:" + port + AppPath + "/Webserices/NService.asmx");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                // a thread of its own: ASP.NET holds requests back while the thread pool runs low
                new Thread(() => Serve(host, context)) { IsBackground = true }.Start();
            }
        }

        static void Serve(Host host, HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            HttpListenerResponse response = context.Response;
            try
            {
                MemoryStream body = new MemoryStream();
                request.InputStream.CopyTo(body);
                string[] keys = request.Headers.AllKeys;
                string[] values = Array.ConvertAll(keys, k => request.Headers[k]);
                int status;
                string[] outKeys, outValues;
                byte[] output;
                host.Process(request.HttpMethod, request.Url.AbsolutePath, request.Url.Query.TrimStart('?'), keys, values,
                    body.ToArray(), out status, out outKeys, out outValues, out output);
                response.StatusCode = status;
                for (int i = 0; i < outKeys.Length; i++)
                {
                    if (outKeys[i] == "Content-Type") response.ContentType = outValues[i];
                    else if (outKeys[i] != "Content-Length") response.Headers[outKeys[i]] = outValues[i];
                }
                response.OutputStream.Write(output, 0, output.Length);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                response.StatusCode = 500;
            }
            response.Close();
        }
    }

    /// <summary>Runs in the application's domain: hands one request to ASP.NET and returns its answer.</summary>
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }

        public void Process(string verb, string path, string query, string[] keys, string[] values, byte[] body,
            out int status, out string[] outKeys, out string[] outValues, out byte[] output)
        {
            Request request = new Request(verb, path, query, keys, values, body);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne();
            status = request.Status;
            outKeys = request.OutKeys.ToArray();
            outValues = request.OutValues.ToArray();
            output = request.Output.ToArray();
        }
    }

    /// <summary>One request as ASP.NET reads it, with the body and headers HttpListener received.</summary>
    class Request : SimpleWorkerRequest
    {
        readonly string verb, path;
        readonly string[] keys, values;
        readonly byte[] body;
        public int Status = 200;
        public readonly MemoryStream Output = new MemoryStream();
        public readonly List<string> OutKeys = new List<string>(), OutValues = new List<string>();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);

        public Request(string verb, string path, string query, string[] keys, string[] values, byte[] body)
            : base(path.Substring(HttpRuntime.AppDomainAppVirtualPath.Length).TrimStart('/'), query, null)
        {
            this.verb = verb;
            this.path = path;
            this.keys = keys;
            this.values = values;
            this.body = body;
        }

        public override string GetHttpVerbName() { return verb; }
        // the whole path is the file's: SimpleWorkerRequest takes what follows the page's first folder as path info
        public override string GetFilePath() { return path; }
        public override string GetPathInfo() { return string.Empty; }
        public override string GetKnownRequestHeader(int index) { return GetUnknownRequestHeader(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name)
        {
            int i = Array.FindIndex(keys, k => string.Equals(k, name, StringComparison.OrdinalIgnoreCase));
            return i < 0 ? null : values[i];
        }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }
        public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }
        public override void SendUnknownResponseHeader(string name, string value) { OutKeys.Add(name); OutValues.Add(value); }
        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
        public override void EndOfRequest() { Done.Set(); }
    }
}
