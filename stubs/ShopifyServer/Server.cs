// Stand-in for a Shopify shop's Admin GraphQL API on this machine: keeps the products, variants,
// inventory, locations and orders it is sent and answers queries from them. Usage: ShopifyServer [port]
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace ShopifyServer
{
    public class Server
    {
        readonly HttpListener _listener = new HttpListener();
        readonly List<JObject> _products = new List<JObject>(), _locations = new List<JObject>(), _orders = new List<JObject>();
        readonly Dictionary<string, int> _levels = new Dictionary<string, int>();
        readonly Executor _gql = new Executor();
        int _next = 1000;

        public static void Main(string[] args)
        {
            new Server(args.Length > 0 ? int.Parse(args[0]) : 8742).Start();
            Console.WriteLine("Shopify stand-in listening");
            Thread.Sleep(Timeout.Infinite);
        }

        public Server(int port)
        {
            _listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            var q = _gql.Query;
            q["products"] = a => new JArray(_products.Where(p => Matches(p, (string)a["query"])));
            q["productVariants"] = a => new JArray(Variants.Where(v => Matches(v, (string)a["query"])));
            q["product"] = a => _products.FirstOrDefault(p => (string)p["id"] == (string)a["id"]);
            q["node"] = a => Node((string)a["id"]);
            q["nodes"] = a => new JArray(((JArray)a["ids"] ?? new JArray()).Select(id => (JToken)Node((string)id) ?? JValue.CreateNull()));
            q["locations"] = a => new JArray(_locations);
            q["orders"] = a => new JArray(_orders.OrderByDescending(o => (DateTime)o["createdAt"]));
            var m = _gql.Mutation;
            m["productCreate"] = a => ProductCreate((JObject)(a["product"] ?? a["input"]));
            m["productVariantsBulkCreate"] = a => VariantsCreate((string)a["productId"], (JArray)a["variants"], (string)a["strategy"]);
            m["inventoryItemUpdate"] = a => ItemUpdate((string)a["id"], (JObject)a["input"]);
            m["inventoryBulkToggleActivation"] = a => Toggle((string)a["inventoryItemId"], (JArray)a["inventoryItemUpdates"]);
            m["inventorySetQuantities"] = a => SetQuantities((JObject)a["input"]);
            m["locationAdd"] = a => LocationAdd((JObject)a["input"]);
            m["orderCreate"] = a => OrderCreate((JObject)a["order"]);
            _gql.Computed = Computed;
        }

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
            JObject answer;
            try
            {
                // Any non-empty token passes here, unlike Shopify, which rejects a token the shop
                // did not issue with this same 401 answer.
                if (string.IsNullOrEmpty(ctx.Request.Headers["X-Shopify-Access-Token"]))
                {
                    status = 401;
                    answer = new JObject { ["errors"] = "[API] Invalid API key or access token (unrecognized login or wrong password)" };
                }
                else if (ctx.Request.HttpMethod != "POST" || !ctx.Request.Url.AbsolutePath.EndsWith("/graphql.json")) { status = 404; answer = new JObject { ["errors"] = "Not Found" }; }
                else
                {
                    var body = JObject.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                    // Answers never carry the "extensions" cost and throttle data that Shopify
                    // adds to GraphQL responses, so a client here never sees query-cost
                    // throttling.
                    lock (_products) answer = _gql.Run((string)body["query"], body["variables"] as JObject);
                }
            }
            catch (Exception ex) { answer = new JObject { ["errors"] = new JArray(new JObject { ["message"] = ex.Message }) }; }
            var bytes = Encoding.UTF8.GetBytes(answer.ToString());
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        string Gid(string type) => $"gid://shopify/{type}/{++_next}";
        static string Now => DateTime.UtcNow.ToString("yyyy-MM-ddTHH:mm:ssZ");
        static JObject Payload(string name, JToken value, params string[] errors) =>
            new JObject { [name] = value, ["userErrors"] = new JArray(errors.Select(e => new JObject { ["field"] = null, ["message"] = e })) };

        IEnumerable<JObject> Variants => _products.SelectMany(p => p["variants"].OfType<JObject>());

        JObject Node(string id) =>
            _products.Concat(Variants).Concat(_locations).Concat(_orders).FirstOrDefault(o => (string)o["id"] == id)
            ?? Variants.Select(v => (JObject)v["inventoryItem"]).FirstOrDefault(i => (string)i["id"] == id);

        // Shopify's search syntax, as far as "field:value" terms joined by spaces go; * matches any text.
        static bool Matches(JObject p, string query) =>
            string.IsNullOrWhiteSpace(query) || query.Split(' ').Where(t => t.Contains(':')).All(t =>
                Regex.IsMatch((string)p[t.Split(':')[0]] ?? "", "^" + Regex.Escape(t.Split(':')[1].Trim('"', '\'')).Replace("\\*", ".*") + "$", RegexOptions.IgnoreCase));

        JToken Computed(JObject o, string field, JObject args)
        {
            var type = (string)o["__typename"];
            if (type == "ProductVariant" && field == "inventoryQuantity") return Available((string)o["inventoryItem"]["id"]);
            if (type == "Product" && field == "totalInventory") return o["variants"].Sum(v => Available((string)v["inventoryItem"]["id"]));
            if (type == "Product" && field == "variantsCount") return new JObject { ["count"] = o["variants"].Count(), ["precision"] = "EXACT" };
            if (type == "InventoryItem" && field == "inventoryLevels") return new JArray(Levels((string)o["id"]));
            if (type == "InventoryItem" && field == "variant") return Variants.FirstOrDefault(v => (string)v["inventoryItem"]["id"] == (string)o["id"]);
            if (type == "InventoryLevel" && field == "available") return _levels.TryGetValue((string)o["id"], out var q) ? q : 0;
            return null;
        }

        int Available(string item) => _levels.Where(l => l.Key.StartsWith(item + "?")).Sum(l => l.Value);

        IEnumerable<JObject> Levels(string item) =>
            _levels.Keys.Where(k => k.StartsWith(item + "?")).Select(k => new JObject
            {
                ["__typename"] = "InventoryLevel",
                ["id"] = k,
                ["location"] = _locations.FirstOrDefault(l => (string)l["id"] == k.Substring(item.Length + 1))
            });

        JObject NewVariant(JObject product, JObject input)
        {
            var values = ((JArray)input["optionValues"] ?? new JArray()).OfType<JObject>().ToList();
            var sku = (string)input.SelectToken("inventoryItem.sku") ?? (string)input["sku"];
            var v = new JObject
            {
                ["__typename"] = "ProductVariant",
                ["id"] = Gid("ProductVariant"),
                ["title"] = values.Count > 0 ? string.Join(" / ", values.Select(o => (string)o["name"])) : "Default Title",
                ["sku"] = sku,
                ["barcode"] = input["barcode"],
                ["price"] = input["price"] ?? "0.00",
                ["taxable"] = input["taxable"] ?? true,
                ["selectedOptions"] = values.Count > 0
                    ? new JArray(values.Select(o => new JObject { ["name"] = o["optionName"], ["value"] = o["name"] }))
                    : new JArray(new JObject { ["name"] = "Title", ["value"] = "Default Title" }),
                ["inventoryItem"] = new JObject { ["__typename"] = "InventoryItem", ["id"] = Gid("InventoryItem"), ["sku"] = sku, ["tracked"] = input.SelectToken("inventoryItem.tracked") ?? true }
            };
            v["product"] = new JObject { ["id"] = product["id"], ["title"] = product["title"] };
            foreach (var o in values)
            {
                var opt = product["options"].OfType<JObject>().FirstOrDefault(x => (string)x["name"] == (string)o["optionName"]);
                if (opt == null) product["options"].Value<JArray>().Add(opt = new JObject { ["id"] = Gid("ProductOption"), ["name"] = o["optionName"], ["position"] = product["options"].Count() + 1, ["values"] = new JArray() });
                if (!opt["values"].Any(x => (string)x == (string)o["name"])) ((JArray)opt["values"]).Add(o["name"]);
            }
            return v;
        }

        JObject ProductCreate(JObject input)
        {
            if (string.IsNullOrWhiteSpace((string)input?["title"])) return Payload("product", null, "Title can't be blank");
            var p = new JObject
            {
                ["__typename"] = "Product",
                ["id"] = Gid("Product"),
                ["title"] = input["title"],
                ["vendor"] = input["vendor"],
                ["productType"] = input["productType"],
                ["descriptionHtml"] = input["descriptionHtml"],
                ["status"] = input["status"] ?? "ACTIVE",
                ["createdAt"] = Now,
                ["updatedAt"] = Now,
                ["publishedAt"] = Now,
                ["options"] = new JArray(),
                ["variants"] = new JArray()
            };
            var options = ((JArray)input["productOptions"] ?? new JArray()).OfType<JObject>().ToList();
            var first = new JObject
            {
                ["optionValues"] = new JArray(options.Select(o => new JObject { ["optionName"] = o["name"], ["name"] = o["values"]?.First?["name"] }))
            };
            ((JArray)p["variants"]).Add(NewVariant(p, first));
            foreach (var o in options)
            {
                var opt = p["options"].OfType<JObject>().First(x => (string)x["name"] == (string)o["name"]);
                foreach (var val in o["values"] ?? new JArray()) if (!opt["values"].Any(x => (string)x == (string)val["name"])) ((JArray)opt["values"]).Add(val["name"]);
            }
            _products.Add(p);
            return Payload("product", p);
        }

        JObject VariantsCreate(string productId, JArray variants, string strategy)
        {
            var p = _products.FirstOrDefault(x => (string)x["id"] == productId);
            if (p == null) return Payload("productVariants", null, "Product does not exist");
            if (strategy == "REMOVE_STANDALONE_VARIANT" && p["variants"].Count() == 1) ((JArray)p["variants"]).Clear();
            var created = new JArray();
            var errors = new List<string>();
            foreach (var input in (variants ?? new JArray()).OfType<JObject>())
            {
                var v = NewVariant(p, input);
                if (p["variants"].Any(x => (string)x["title"] == (string)v["title"])) { errors.Add($"The variant '{v["title"]}' already exists."); continue; }
                ((JArray)p["variants"]).Add(v);
                created.Add(v);
            }
            p["updatedAt"] = Now;
            return Payload("productVariants", created, errors.ToArray());
        }

        JObject ItemUpdate(string id, JObject input)
        {
            var v = Variants.FirstOrDefault(x => (string)x["inventoryItem"]["id"] == id);
            if (v == null) return Payload("inventoryItem", null, "Inventory item does not exist");
            if (input["sku"] != null) v["sku"] = v["inventoryItem"]["sku"] = input["sku"];
            if (input["tracked"] != null) v["inventoryItem"]["tracked"] = input["tracked"];
            return Payload("inventoryItem", v["inventoryItem"]);
        }

        JObject Toggle(string item, JArray updates)
        {
            if (Node(item) == null) return Payload("inventoryLevels", null, "Inventory item does not exist");
            foreach (var u in (updates ?? new JArray()).OfType<JObject>())
            {
                var key = item + "?" + (string)u["locationId"];
                if (!_locations.Any(l => (string)l["id"] == (string)u["locationId"])) return Payload("inventoryLevels", null, "Location does not exist");
                if ((bool?)u["activate"] == false) _levels.Remove(key);
                else if (!_levels.ContainsKey(key)) _levels[key] = 0;
            }
            var r = Payload("inventoryLevels", new JArray(Levels(item)));
            r["inventoryItem"] = Node(item);
            return r;
        }

        /// <summary>
        /// The quantity name is ignored and every quantity counts as available, and compareQuantity
        /// is never checked. Shopify, by contrast, keeps "available" and "on_hand" apart and
        /// rejects a stale compareQuantity unless ignoreCompareQuantity is set.
        /// </summary>
        JObject SetQuantities(JObject input)
        {
            var changes = new JArray();
            foreach (var q in ((JArray)input?["quantities"] ?? new JArray()).OfType<JObject>())
            {
                var key = (string)q["inventoryItemId"] + "?" + (string)q["locationId"];
                if (Node((string)q["inventoryItemId"]) == null || !_locations.Any(l => (string)l["id"] == (string)q["locationId"]))
                    return Payload("inventoryAdjustmentGroup", null, "The specified inventory item or location could not be found.");
                _levels.TryGetValue(key, out var before);
                _levels[key] = (int)q["quantity"];
                changes.Add(new JObject { ["name"] = input["name"], ["delta"] = (int)q["quantity"] - before, ["quantityAfterChange"] = (int)q["quantity"] });
            }
            return Payload("inventoryAdjustmentGroup", changes.Count == 0 ? null : new JObject { ["reason"] = input["reason"], ["changes"] = changes, ["createdAt"] = Now });
        }

        JObject LocationAdd(JObject input)
        {
            var l = new JObject { ["__typename"] = "Location", ["id"] = Gid("Location"), ["name"] = input["name"], ["isActive"] = true };
            _locations.Add(l);
            return Payload("location", l);
        }

        JObject OrderCreate(JObject input)
        {
            var o = new JObject { ["__typename"] = "Order", ["id"] = Gid("Order"), ["name"] = "#" + (1000 + _orders.Count + 1), ["createdAt"] = Now, ["updatedAt"] = Now };
            foreach (var p in input.Properties()) if (o[p.Name] == null) o[p.Name] = p.Value;
            _orders.Add(o);
            return Payload("order", o);
        }
    }
}
