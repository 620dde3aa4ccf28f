// Stand-in for the Sakari SMS service on this machine: hands a token for client credentials (POST /oauth2/token)
// and keeps each message sent with it (POST /v1/accounts/{account}/messages; GET there lists them). Usage: SakariServer [port]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SakariServer
{
    public class Server
    {
        readonly HttpListener _listener = new HttpListener();
        readonly HashSet<string> _tokens = new HashSet<string>();
        readonly Dictionary<string, List<JToken>> _messages = new Dictionary<string, List<JToken>>();

        public static void Main(string[] args)
        {
            new Server(args.Length > 0 ? int.Parse(args[0]) : 8748).Start();
            Console.WriteLine("Sakari stand-in listening");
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

        void Handle(HttpListenerContext ctx)
        {
            var parts = ctx.Request.Url.AbsolutePath.Trim('/').Split('/');
            var body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
            var auth = ctx.Request.Headers["Authorization"] ?? "";
            object answer;
            lock (_tokens)
            {
                if (parts.Length == 2 && parts[0] == "oauth2" && parts[1] == "token")
                {
                    var req = JObject.Parse(body);
                    // Any non-empty client_id and client_secret get a token here; the Sakari
                    // service checks them against the account's credentials.
                    if ((string)req["grant_type"] != "client_credentials" || string.IsNullOrEmpty((string)req["client_id"]) || string.IsNullOrEmpty((string)req["client_secret"]))
                    { ctx.Response.StatusCode = 401; answer = new { error = "invalid_client" }; }
                    else
                    {
                        var token = Guid.NewGuid().ToString("N");
                        _tokens.Add(token);
                        answer = new { access_token = token, token_type = "Bearer", expires_in = 14400 };
                    }
                }
                else if (parts.Length == 4 && parts[0] == "v1" && parts[1] == "accounts" && parts[3] == "messages")
                {
                    // Tokens are kept for as long as the process runs, so expires_in is never
                    // enforced, unlike an OAuth token from Sakari.
                    if (!auth.StartsWith("Bearer ") || !_tokens.Contains(auth.Substring(7)))
                    { ctx.Response.StatusCode = 401; answer = new { success = "false", error = "unauthorized" }; }
                    else
                    {
                        if (!_messages.TryGetValue(parts[2], out var list)) _messages[parts[2]] = list = new List<JToken>();
                        if (ctx.Request.HttpMethod == "POST") list.Add(JToken.Parse(body));
                        answer = new { success = "true", data = list };
                    }
                }
                else { ctx.Response.StatusCode = 404; answer = new { success = "false" }; }
            }
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(answer));
            ctx.Response.ContentType = "application/json";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
