// Stand-in for the QuickBooks Online API on this machine: keeps the entities it is sent, per realm,
// and answers reads and "select * from X where ..." queries from them. Usage: QuickBooksServer [port]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace QuickBooksServer
{
    public class Server
    {
        static readonly string[] Names = { "Vendor", "Customer", "Invoice", "Payment", "Bill", "VendorCredit", "CreditMemo", "JournalEntry", "Item", "Account", "TaxCode", "Class" };
        readonly Dictionary<string, List<JObject>> _store = new Dictionary<string, List<JObject>>();
        readonly HttpListener _listener = new HttpListener();
        int _nextId;

        public Server(int port) { _listener.Prefixes.Add($"http://127.0.0.1:{port}/"); }

        public static void Main(string[] args)
        {
            var server = new Server(args.Length > 0 ? int.Parse(args[0]) : 8741);
            server.Start();
            Console.WriteLine("QuickBooks stand-in listening");
            Thread.Sleep(Timeout.Infinite);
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
                var seg = ctx.Request.Url.AbsolutePath.Trim('/').Split('/');
                if (seg.Length < 4 || seg[0] != "v3" || seg[1] != "company") throw new Fault(404, "Unknown path");
                var realm = seg[2];
                var kind = Name(seg[3]);
                lock (_store)
                {
                    if (seg[3] == "query")
                        answer = Query(realm, ctx.Request.QueryString["query"] ?? "");
                    else if (ctx.Request.HttpMethod == "POST")
                    {
                        var body = JObject.Parse(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd());
                        answer = new JObject { [kind] = Save(realm, kind, body) };
                    }
                    else if (seg.Length > 4)
                        answer = new JObject { [kind] = Find(realm, kind, seg[4]) ?? throw new Fault(404, "Object Not Found: " + kind + " " + seg[4]) };
                    else throw new Fault(405, "Unsupported");
                }
                answer["time"] = DateTime.Now;
            }
            catch (Exception ex)
            {
                status = ex is Fault f ? f.Status : 400;
                // QuickBooks Online faults also give a code and a type such as ValidationFault;
                // these hold only Message and Detail.
                answer = new JObject { ["Fault"] = new JObject { ["Error"] = new JArray(new JObject { ["Message"] = ex.Message, ["Detail"] = ex.Message }) } };
            }
            var bytes = Encoding.UTF8.GetBytes(answer.ToString());
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        static string Name(string s) => Names.FirstOrDefault(n => n.Equals(s, StringComparison.OrdinalIgnoreCase)) ?? s;

        List<JObject> Table(string realm, string kind)
        {
            var key = realm + "/" + kind;
            if (!_store.TryGetValue(key, out var list)) _store[key] = list = new List<JObject>();
            return list;
        }

        JObject Find(string realm, string kind, string id) => Table(realm, kind).FirstOrDefault(o => (string)o["Id"] == id);

        JObject Save(string realm, string kind, JObject body)
        {
            var now = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
            var id = (string)body["Id"];
            JObject row;
            if (string.IsNullOrEmpty(id))
            {
                var name = (string)body["DisplayName"];
                // Names are unique per kind here; QuickBooks Online keeps DisplayName unique
                // across customers, vendors and employees.
                if (name != null && Table(realm, kind).Any(o => string.Equals((string)o["DisplayName"], name, StringComparison.OrdinalIgnoreCase)))
                    throw new Fault(400, "Duplicate Name Exists Error: The name supplied already exists. : " + name);
                row = body;
                row["Id"] = (++_nextId).ToString();
                row["SyncToken"] = "0";
                row["MetaData"] = new JObject { ["CreateTime"] = now, ["LastUpdatedTime"] = now };
                if (row["Active"] == null && (kind == "Vendor" || kind == "Customer")) row["Active"] = true;
                Table(realm, kind).Add(row);
            }
            else
            {
                row = Find(realm, kind, id) ?? throw new Fault(400, "Object Not Found: " + kind + " " + id);
                // A missing SyncToken skips the stale check here, whereas QuickBooks Online
                // requires it on updates.
                if (body["SyncToken"] != null && (string)body["SyncToken"] != (string)row["SyncToken"])
                    throw new Fault(400, "Stale Object Error: You and another user were working on the same thing.");
                // Updates always merge as sparse ones; without sparse set to true, QuickBooks
                // Online replaces the whole object and clears the fields left out.
                foreach (var p in body.Properties().Where(p => p.Name != "sparse" && p.Name != "MetaData")) row[p.Name] = p.Value.DeepClone();
                row["SyncToken"] = (int.Parse((string)row["SyncToken"]) + 1).ToString();
                row["MetaData"]["LastUpdatedTime"] = now;
            }
            var lineId = 0;
            foreach (var line in (row["Line"] as JArray)?.OfType<JObject>() ?? Enumerable.Empty<JObject>())
                lineId = line["Id"] != null ? Math.Max(lineId, (int)line["Id"]) : lineId;
            foreach (var line in (row["Line"] as JArray)?.OfType<JObject>() ?? Enumerable.Empty<JObject>())
                if (line["Id"] == null) line["Id"] = (++lineId).ToString();
            if (row["Line"] is JArray lines && row["TotalAmt"] == null)
                row["TotalAmt"] = lines.OfType<JObject>().Where(l => (string)l["DetailType"] != "DiscountLineDetail" && (string)l["DetailType"] != "JournalEntryLineDetail").Sum(l => (decimal?)l["Amount"] ?? 0);
            // Balance is set once, and saving a Payment never lowers it, unlike QuickBooks Online.
            if ((kind == "Invoice" || kind == "Bill" || kind == "CreditMemo") && row["Balance"] == null) row["Balance"] = row["TotalAmt"];
            return row;
        }

        /// <summary>
        /// The orderby, startposition and maxresults clauses are matched but ignored: every match
        /// comes back in stored order, whereas QuickBooks Online sorts, pages and returns at most
        /// 1000.
        /// </summary>
        static readonly Regex Select = new Regex(@"^\s*select\s+\*\s+from\s+(\w+)(?:\s+where\s+(.*?))?(?:\s+orderby\s+.*?)?(?:\s+startposition\s+\d+)?(?:\s+maxresults\s+\d+)?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        /// <summary>
        /// A condition takes one quoted value, so the in (...) form that QuickBooks Online accepts
        /// fails to parse here.
        /// </summary>
        static readonly Regex Cond = new Regex(@"^\s*([\w.]+)\s*(=|!=|>=|<=|>|<|\blike\b)\s*'((?:[^'\\]|\\.)*)'\s*$", RegexOptions.IgnoreCase);

        JObject Query(string realm, string q)
        {
            var m = Select.Match(q);
            if (!m.Success) throw new Fault(400, "QueryParserError: Encountered an error while parsing the query: " + q);
            var kind = Name(m.Groups[1].Value);
            IEnumerable<JObject> rows = Table(realm, kind);
            if (m.Groups[2].Success)
                foreach (var part in Regex.Split(m.Groups[2].Value, @"\s+and\s+", RegexOptions.IgnoreCase))
                {
                    var c = Cond.Match(part);
                    if (!c.Success) throw new Fault(400, "QueryParserError: " + part);
                    string field = c.Groups[1].Value, op = c.Groups[2].Value.ToLowerInvariant(), value = Regex.Unescape(c.Groups[3].Value);
                    rows = rows.Where(r => Test(r.SelectToken(field), op, value)).ToList();
                }
            var list = rows.ToList();
            var resp = new JObject { ["startPosition"] = 1, ["maxResults"] = list.Count };
            if (list.Count > 0) resp[kind] = new JArray(list);
            return new JObject { ["QueryResponse"] = resp };
        }

        static bool Test(JToken token, string op, string value)
        {
            if (token == null) return op == "!=";
            var s = token.Type == JTokenType.Date ? ((DateTime)token).ToString("o") : token.ToString();
            int cmp;
            if (op == "like") return Regex.IsMatch(s, "^" + Regex.Escape(value).Replace("%", ".*") + "$", RegexOptions.IgnoreCase);
            if (decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out var a) && decimal.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out var b)) cmp = a.CompareTo(b);
            else if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var da) && DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out var db)) cmp = da.CompareTo(db);
            else cmp = string.Compare(s, value, StringComparison.OrdinalIgnoreCase);
            switch (op)
            {
                case "=": return cmp == 0;
                case "!=": return cmp != 0;
                case ">": return cmp > 0;
                case "<": return cmp < 0;
                case ">=": return cmp >= 0;
                default: return cmp <= 0;
            }
        }

        class Fault : Exception { public int Status; public Fault(int status, string m) : base(m) { Status = status; } }
    }
}
