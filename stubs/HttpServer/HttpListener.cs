// HttpServer パッケージの置き換え (stubs/): System.Net.HttpListener に渡す最小の HTTP サーバー
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace HttpServer
{
    public class HttpRequest
    {
        public Uri Uri { get; set; }
        public string Method { get; set; }
    }

    public class HttpResponse
    {
        public HttpStatusCode Status { get; set; } = HttpStatusCode.OK;
        public string ContentType { get; set; }
        public Stream Body { get; set; } = new MemoryStream();
    }

    public class RequestEventArgs : EventArgs
    {
        public HttpRequest Request { get; set; }
        public HttpResponse Response { get; set; }
    }

    public class HttpListener
    {
        readonly string[] prefixes;
        System.Net.HttpListener inner;

        HttpListener(params string[] prefixes) { this.prefixes = prefixes; }

        public event EventHandler<RequestEventArgs> RequestReceived;

        public static HttpListener Create(IPAddress address, int port)
        {
            string host = address.Equals(IPAddress.Any) ? "*" : address.ToString();
            string p = ":" + port + "/";
            // 127.0.0.1 には localhost でも来る (Host ヘッダーで照合されるため両方登録)
            return IPAddress.IsLoopback(address) ? new HttpListener("http://" + host + p, "http://localhost" + p)
                : new HttpListener("http://" + host + p);
        }

        /// <summary>
        /// The backlog argument is ignored in this stub, which leaves listening to
        /// System.Net.HttpListener; the library passes it on as the length of the socket's
        /// pending-connection queue.
        /// </summary>
        public void Start(int backlog)
        {
            var l = new System.Net.HttpListener();
            foreach (var p in prefixes) l.Prefixes.Add(p);
            l.Start();
            inner = l;
            new Thread(() => Loop(l)) { IsBackground = true, Name = "HttpServer" }.Start();
        }

        public void Stop()
        {
            var l = inner;
            inner = null;
            try { l?.Close(); } catch { }
        }

        void Loop(System.Net.HttpListener l)
        {
            while (l.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = l.GetContext(); } catch { break; }
                ThreadPool.QueueUserWorkItem(_ => Serve(ctx));
            }
        }

        void Serve(HttpListenerContext ctx)
        {
            var e = new RequestEventArgs
            {
                Request = new HttpRequest { Uri = ctx.Request.Url, Method = ctx.Request.HttpMethod },
                Response = new HttpResponse()
            };
            var res = ctx.Response;
            try
            {
                try { RequestReceived?.Invoke(this, e); }
                catch { e.Response = new HttpResponse { Status = HttpStatusCode.InternalServerError }; }
                res.StatusCode = (int)e.Response.Status;
                if (e.Response.ContentType != null) res.ContentType = e.Response.ContentType;
                var body = e.Response.Body as MemoryStream ?? new MemoryStream();
                var bytes = body.ToArray();
                res.ContentLength64 = bytes.Length;
                res.OutputStream.Write(bytes, 0, bytes.Length);
            }
            catch { }
            finally { try { res.Close(); } catch { } }
        }
    }
}
