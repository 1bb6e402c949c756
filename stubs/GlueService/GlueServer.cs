// Stand-in for the web service (not the real service): the HTTP listener and request dispatch. See Program.cs.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace GlueService
{
    public partial class GlueServer : IDisposable
    {
        public const string DefaultPrefix = "http://localhost:62763/";

        private HttpListener listener;
        private Thread thread;

        public ServiceState State { get; private set; }
        public string Prefix { get; private set; }

        public GlueServer(string dataFile = null)
        {
            State = ServiceState.Load(dataFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.json"));
        }

        /// <summary>Starts listening on the prefix (e.g. http://localhost:62763/); returns at once.</summary>
        public void Start(string prefix)
        {
            Prefix = prefix.EndsWith("/") ? prefix : prefix + "/";
            listener = new HttpListener();
            listener.Prefixes.Add(Prefix);
            listener.Start();
            thread = new Thread(Loop) { IsBackground = true, Name = "GlueService" };
            thread.Start();
        }

        public void Stop()
        {
            var l = listener;
            listener = null;
            if (l != null)
            {
                try { l.Stop(); l.Close(); } catch (Exception) { }
            }
        }

        public void Dispose()
        {
            Stop();
        }

        private void Loop()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    var l = listener;
                    if (l == null) return;
                    context = l.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Serve(context));
            }
        }

        private void Serve(HttpListenerContext context)
        {
            try
            {
                Dispatch(context);
            }
            catch (Exception e)
            {
                try { WriteText(context, 500, e.Message); } catch (Exception) { }
            }
            finally
            {
                try { context.Response.Close(); } catch (Exception) { }
            }
        }

        private void Dispatch(HttpListenerContext context)
        {
            var request = context.Request;
            var path = request.Url.AbsolutePath;
            if (path.StartsWith("/api/accounts/v1/", StringComparison.OrdinalIgnoreCase)
                || path.StartsWith("/api/validate/v1/", StringComparison.OrdinalIgnoreCase)
                || path.StartsWith("/api/oauth/v1/", StringComparison.OrdinalIgnoreCase))
            {
                new OxygenHandler(State).Handle(context);
                return;
            }

            var contentType = request.ContentType ?? "";
            if (request.Headers["SOAPAction"] != null || contentType.StartsWith("application/soap+xml", StringComparison.OrdinalIgnoreCase))
            {
                string body;
                using (var reader = new StreamReader(request.InputStream, request.ContentEncoding ?? Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                var handled = false;
                HandleSoap(context, body, ref handled);
                if (!handled)
                {
                    WriteText(context, 404, "No SOAP handler");
                }
                return;
            }

            new RestHandler(State, this).Handle(context);
        }

        /// <summary>The SOAP half (SoapHandler.cs) answers a SOAP request here and sets handled.</summary>
        partial void HandleSoap(HttpListenerContext context, string body, ref bool handled);

        public static void WriteText(HttpListenerContext context, int status, string text, string contentType = "text/plain; charset=utf-8")
        {
            WriteBytes(context, status, Encoding.UTF8.GetBytes(text ?? ""), contentType);
        }

        public static void WriteBytes(HttpListenerContext context, int status, byte[] bytes, string contentType)
        {
            var response = context.Response;
            response.StatusCode = status;
            response.ContentType = contentType;
            response.ContentLength64 = bytes.Length;
            if (context.Request.HttpMethod != "HEAD")
            {
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
