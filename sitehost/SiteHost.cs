// Serves the web site on Mono through System.Web.Hosting, in place of xsp4 (Debian's mono-xsp4 does not
// start on Mono 6.8). Usage: mono SiteHost.exe <site folder> [http://localhost:19523/]
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace SiteHost
{
    public static class Program
    {
        /// <summary>
        /// args[0] is the site folder; the listener prefix defaults to port 19523 on localhost.
        /// </summary>
        public static void Main(string[] args)
        {
            string root = Path.GetFullPath(args[0]);
            string prefix = args.Length > 1 ? args[1] : "http://localhost:19523/";
            // CreateApplicationHost creates an application domain for the site, with "/" mapped to
            // root, and returns a proxy to a RequestHost created there. That is why RequestHost
            // derives from MarshalByRefObject.
            RequestHost host = (RequestHost)ApplicationHost.CreateApplicationHost(typeof(RequestHost), "/", root);
            Console.WriteLine("Serving " + root + " on " + prefix);
            // Run never returns, so the process serves until it is stopped.
            host.Run(prefix);
        }
    }

    /// <summary>Lives in the site's application domain and hands each request to ASP.NET.</summary>
    public class RequestHost : MarshalByRefObject
    {
        public void Run(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                // GetContext blocks until a request arrives. Each request is then processed on a
                // pool thread, so a slow page does not hold up the accept loop.
                ThreadPool.QueueUserWorkItem(_ => HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context)));
            }
        }

        public override object InitializeLifetimeService()
        {
            // Returning null gives the remoting lease no expiry, so the proxy that Main holds
            // stays valid for the whole run.
            return null;
        }
    }

    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerContext _context;
        /// <summary>
        /// Set once the response is closed; after that, writes and further closes do nothing.
        /// </summary>
        private bool _closed;

        /// <summary>
        /// The page path loses its leading slash and the query loses its '?', so
        /// "/Default.aspx?ID=3" gives "Default.aspx" and "ID=3". TextWriter.Null is passed because
        /// output goes through the Send overrides instead.
        /// </summary>
        public ListenerWorkerRequest(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.TrimStart('/'), context.Request.Url.Query.TrimStart('?'), TextWriter.Null)
        {
            _context = context;
        }

        public override string GetHttpVerbName() { return _context.Request.HttpMethod; }

        public override string GetUnknownRequestHeader(string name) { return _context.Request.Headers[name]; }

        /// <summary>
        /// Only the numeric code is passed on; the description is not used.
        /// </summary>
        public override void SendStatus(int statusCode, string statusDescription)
        {
            _context.Response.StatusCode = statusCode;
        }

        public override void SendKnownResponseHeader(int index, string value)
        {
            // Known headers are turned into their names and then follow the same path as unknown
            // ones.
            SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value);
        }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            // Content-Length and Content-Type go to the response's own properties. Connection and
            // Transfer-Encoding are dropped, leaving them to the listener. Every other header is
            // appended.
            if (name.Equals("Content-Length", StringComparison.OrdinalIgnoreCase))
                _context.Response.ContentLength64 = long.Parse(value);
            else if (name.Equals("Content-Type", StringComparison.OrdinalIgnoreCase))
                _context.Response.ContentType = value;
            else if (!name.Equals("Connection", StringComparison.OrdinalIgnoreCase) && !name.Equals("Transfer-Encoding", StringComparison.OrdinalIgnoreCase))
                _context.Response.AppendHeader(name, value);
        }

        public override void SendResponseFromMemory(byte[] data, int length)
        {
            // Nothing is written once the response is closed, or when there are no bytes.
            if (!_closed && length > 0)
                _context.Response.OutputStream.Write(data, 0, length);
        }

        public override void CloseConnection()
        {
            EndOfRequest();
        }

        public override void EndOfRequest()
        {
            // EndOfRequest can be reached both directly and through CloseConnection, and the flag
            // makes the second call do nothing.
            if (_closed)
                return;
            _closed = true;
            _context.Response.Close();
        }
    }
}
