// Stand-in for the Api2Cart REST API (v1.1) on this machine: keeps, per store key, the products,
// variants and images it is sent and answers product.list/find/info from them. Usage: Api2CartServer [port]
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace Api2CartServer
{
    public class Server
    {
        readonly HttpListener _listener = new HttpListener();
        /// <summary>
        /// Stores live only in memory and are empty at every start, unlike the real service, which
        /// keeps products in the connected cart.
        /// </summary>
        readonly Dictionary<string, List<JObject>> _stores = new Dictionary<string, List<JObject>>();
        int _next = 100;

        public static void Main(string[] args)
        {
            new Server(args.Length > 0 ? int.Parse(args[0]) : 8744).Start();
            Console.WriteLine("Api2Cart stand-in listening");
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
            var q = ctx.Request.QueryString;
            var path = ctx.Request.Url.AbsolutePath;
            var answer = new JObject { ["return_code"] = 0, ["return_message"] = "" };
            try
            {
                // Any non-empty api_key and store_key pass here, whereas the real Api2Cart service
                // checks both keys and returns an error for unknown ones. An unseen store_key just
                // starts a new empty store.
                if (string.IsNullOrEmpty(q["api_key"]) || string.IsNullOrEmpty(q["store_key"]))
                    throw new ArgumentException("Incorrect API Key or Store Key");
                if (!path.StartsWith("/v1.1/") || !path.EndsWith(".json")) throw new ArgumentException("Method not found");
                List<JObject> products;
                lock (_stores)
                {
                    if (!_stores.TryGetValue(q["store_key"], out products)) _stores[q["store_key"]] = products = new List<JObject>();
                    answer["result"] = Run(path.Substring(6, path.Length - 11), q, products);
                }
            }
            catch (Exception ex) { answer["return_code"] = 1; answer["return_message"] = ex.Message; }
            var bytes = Encoding.UTF8.GetBytes(answer.ToString());
            ctx.Response.ContentType = "application/json";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        JToken Run(string method, System.Collections.Specialized.NameValueCollection q, List<JObject> products)
        {
            switch (method)
            {
                case "product.list":
                    int start = int.Parse(q["start"] ?? "0"), count = int.Parse(q["count"] ?? "10");
                    return new JObject { ["products_count"] = products.Count, ["product"] = new JArray(products.Skip(start).Take(count)) };
                case "product.find":
                    var value = q["find_value"] ?? "";
                    bool whole = q["find_where"] == "whole_words";
                    Func<string, bool> hit = s => s != null && (whole ? string.Equals(s, value, StringComparison.OrdinalIgnoreCase) : s.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0);
                    return new JObject { ["product"] = new JArray(products.Where(p => hit((string)p["u_sku"]) || Variants(p).Any(v => hit((string)v["u_sku"])))) };
                case "product.info":
                    return Find(products, q["id"]);
                case "product.add":
                    var product = new JObject { ["id"] = (_next++).ToString(), ["images"] = new JArray(new JObject { ["item"] = new JArray() }),
                        ["product_variants"] = new JArray(new JObject { ["product_variant"] = new JArray() }) };
                    Fill(product, q);
                    products.Add(product);
                    return new JObject { ["product_id"] = product["id"] };
                case "product.update":
                    Fill(Find(products, q["id"]), q);
                    return new JObject { ["updated_items"] = 1 };
                case "product.variant.add":
                    var variant = new JObject { ["id"] = (_next++).ToString() };
                    Fill(variant, q);
                    ((JArray)Find(products, q["product_id"])["product_variants"][0]["product_variant"]).Add(variant);
                    return new JObject { ["id"] = variant["id"] };
                case "product.image.add":
                    var image = new JObject { ["id"] = (_next++).ToString(), ["image_name"] = q["image_name"], ["type"] = q["type"], ["url"] = q["url"] };
                    ((JArray)Find(products, q["product_id"])["images"][0]["item"]).Add(image);
                    return new JObject { ["id"] = image["id"] };
                default: throw new ArgumentException("Method not found: " + method);
            }
        }

        static IEnumerable<JToken> Variants(JObject p) => p["product_variants"].SelectMany(v => v["product_variant"]);

        static JObject Find(List<JObject> products, string id) =>
            products.FirstOrDefault(p => (string)p["id"] == id) ?? throw new ArgumentException($"Product with ID {id} not found");

        static void Fill(JObject item, System.Collections.Specialized.NameValueCollection q)
        {
            if (q["model"] != null) item["u_sku"] = q["model"];
            foreach (var key in new[] { "name", "description", "manufacturer", "price", "quantity" })
                if (q[key] != null) item[key] = q[key];
            if (q["attributes"] != null) item["attributes"] = JArray.Parse(q["attributes"]);
        }
    }
}
