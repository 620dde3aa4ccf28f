// Stand-in for a 24SevenCommerce (Octopus) store's REST API on this machine: keeps, per merchant, the products,
// variants, images, custom collections, collects and inventory levels it is sent and answers reads from them.
// Usage: TwentyFourSevenServer [port]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace TwentyFourSevenServer
{
    public class Server
    {
        readonly HttpListener _listener = new HttpListener();
        readonly Dictionary<string, Dictionary<string, JArray>> _shops = new Dictionary<string, Dictionary<string, JArray>>();
        long _next = 1000;

        public static void Main(string[] args)
        {
            new Server(args.Length > 0 ? int.Parse(args[0]) : 8747).Start();
            Console.WriteLine("24SevenCommerce stand-in listening");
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
            int status = 200;
            JToken answer;
            try
            {
                var path = ctx.Request.Url.AbsolutePath.Trim('/').Split('/');
                if (path.Length < 3 || path[0] != "api" || string.IsNullOrEmpty(ctx.Request.Headers["X-Access-Id"])) { status = 401; answer = new JObject { ["errors"] = "Unauthorized" }; }
                else
                {
                    var body = ctx.Request.HttpMethod == "POST" ? JToken.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd()) as JObject : null;
                    lock (_shops)
                    {
                        if (!_shops.TryGetValue(path[1], out var shop))
                            _shops[path[1]] = shop = new[] { "products", "custom_collections", "collects", "inventory_levels" }.ToDictionary(k => k, k => new JArray());
                        answer = Run(shop, ctx.Request.HttpMethod, path.Skip(2).ToArray(), body);
                    }
                    if (answer == null) { status = 404; answer = new JObject { ["errors"] = "Not Found" }; }
                }
            }
            catch (Exception ex) { status = 422; answer = new JObject { ["errors"] = ex.Message }; }
            var bytes = Encoding.UTF8.GetBytes(answer.ToString());
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        JToken Run(Dictionary<string, JArray> shop, string method, string[] path, JObject body)
        {
            var products = shop["products"];
            JObject Product(string id) => products.OfType<JObject>().FirstOrDefault(p => (string)p["Id"] == id);
            if (path[0] == "products" && path.Length == 1)
            {
                if (method == "GET") return products;
                body["Id"] = _next++;
                foreach (var v in (body["Variants"] as JArray ?? new JArray()).OfType<JObject>()) { v["Id"] = _next++; v["ProductId"] = body["Id"]; }
                products.Add(body);
                return body;
            }
            if (path[0] == "products" && path.Length == 3 && Product(path[1]) is JObject product)
            {
                var key = path[2] == "variants" ? "Variants" : path[2] == "images" ? "Images" : null;
                if (key == null) return null;
                if (!(product[key] is JArray list)) product[key] = list = new JArray();
                if (method == "GET") return list;
                body["Id"] = _next++;
                if (key == "Variants") body["ProductId"] = product["Id"];
                list.Add(body);
                return body;
            }
            if ((path[0] == "custom_collections" || path[0] == "collects") && path.Length == 1)
            {
                if (method == "GET") return shop[path[0]];
                body["Id"] = _next++;
                shop[path[0]].Add(body);
                return body;
            }
            if (path[0] == "inventory_levels" && path.Length == 2 && path[1] == "set" && method == "POST")
            {
                var variant = products.SelectMany(p => p["Variants"] as JArray ?? new JArray()).OfType<JObject>().FirstOrDefault(v => (string)v["Id"] == (string)body["VariantId"]);
                if (variant == null) throw new ArgumentException($"Variant {body["VariantId"]} not found");
                var levels = shop["inventory_levels"];
                levels.OfType<JObject>().Where(l => (string)l["VariantId"] == (string)body["VariantId"] && (string)l["LocationId"] == (string)body["LocationId"]).ToList().ForEach(l => l.Remove());
                levels.Add(body);
                variant["InventoryQuantity"] = levels.Where(l => (string)l["VariantId"] == (string)body["VariantId"]).Sum(l => (int)l["Available"]);
                return body;
            }
            return null;
        }
    }
}
