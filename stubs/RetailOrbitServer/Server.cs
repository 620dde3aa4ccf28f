// Stand-in for the Retail Orbit upload service on this machine: keeps the data files each client uploads
// (PUT /upload/{client}/{file}, with the client's GUID) and lists them (GET /upload/{client}) or gives one back (GET /upload/{client}/{file}). Usage: RetailOrbitServer [port]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace RetailOrbitServer
{
    public class Server
    {
        readonly HttpListener _listener = new HttpListener();
        readonly Dictionary<string, Dictionary<string, byte[]>> _files = new Dictionary<string, Dictionary<string, byte[]>>();

        public static void Main(string[] args)
        {
            new Server(args.Length > 0 ? int.Parse(args[0]) : 8746).Start();
            Console.WriteLine("Retail Orbit stand-in listening");
            Thread.Sleep(Timeout.Infinite);
        }

        public Server(int port) => _listener.Prefixes.Add($"http://127.0.0.1:{port}/");

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = _listener.GetContext(); } catch { return; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop() => _listener.Close();

        void Handle(HttpListenerContext ctx)
        {
            var parts = ctx.Request.Url.AbsolutePath.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            string answer = "";
            if (parts.Length < 2 || parts[0] != "upload") ctx.Response.StatusCode = 404;
            else if (ctx.Request.HttpMethod == "PUT" && parts.Length == 3 && Guid.TryParse(ctx.Request.Headers["X-Client-Guid"], out _))
            {
                var body = new MemoryStream();
                ctx.Request.InputStream.CopyTo(body);
                lock (_files)
                {
                    if (!_files.ContainsKey(parts[1])) _files[parts[1]] = new Dictionary<string, byte[]>();
                    _files[parts[1]][parts[2]] = body.ToArray();
                }
            }
            else if (ctx.Request.HttpMethod == "GET")
                lock (_files) answer = !_files.TryGetValue(parts[1], out var files) ? "" : parts.Length == 3 ? (files.TryGetValue(parts[2], out var f) ? Encoding.UTF8.GetString(f) : "") : string.Join("\n", files.Keys);
            else ctx.Response.StatusCode = 400;
            var bytes = Encoding.UTF8.GetBytes(answer);
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
