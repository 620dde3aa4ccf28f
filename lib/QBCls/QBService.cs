// QuickBooks Online REST client behind the QB* classes: entities are posted to and queried from
// {base}/v3/company/{realm}/; base is the credential's ApiUrl, else appSettings QuickBooksBaseUrl.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using EntityServices.ViewModels;
using Newtonsoft.Json.Linq;

namespace QBCls
{
    internal static class QBService
    {
        static readonly HttpClient Http = new HttpClient();

        /// <summary>
        /// The base URL is the credential's ApiUrl when it is not blank, otherwise the configured
        /// base URL, with any trailing slash trimmed. For example, base "B/" with realm 123 and
        /// path "invoice" gives "B/v3/company/123/invoice". A missing RealmId becomes "0". Only the
        /// realm is escaped here and the path is appended as given, so Read and Query escape their
        /// own parts before calling.
        /// </summary>
        static string Url(QBCredentialViewModel c, string path)
        {
            var b = !string.IsNullOrWhiteSpace(c?.ApiUrl) ? c.ApiUrl : ConfigurationManager.AppSettings["QuickBooksBaseUrl"] ?? "http://127.0.0.1:8741/";
            return b.TrimEnd('/') + "/v3/company/" + Uri.EscapeDataString(c?.RealmId ?? "0") + "/" + path;
        }

        /// <summary>
        /// Every request is synchronous and goes through this method. It sends a Bearer header only
        /// when an access token is present and sends any body as UTF-8 JSON.
        /// </summary>
        static JObject Send(HttpMethod method, string url, JObject body, QBCredentialViewModel c)
        {
            var req = new HttpRequestMessage(method, url);
            req.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            if (!string.IsNullOrEmpty(c?.AccessToken)) req.Headers.Authorization = new AuthenticationHeaderValue("Bearer", c.AccessToken);
            if (body != null) req.Content = new StringContent(body.ToString(), Encoding.UTF8, "application/json");
            using (var resp = Http.SendAsync(req).GetAwaiter().GetResult())
            {
                var text = resp.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                // An empty reply body becomes an empty object, so a successful call with no body
                // returns {} instead of failing to parse.
                var json = string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
                // Both a failing HTTP status and a top-level Fault in a 2xx reply throw
                // QBException. The message is the first error's Detail, else its Message, else the
                // reason phrase.
                if (!resp.IsSuccessStatusCode || json["Fault"] != null)
                    throw new QBException(json.SelectToken("Fault.Error[0].Detail")?.ToString() ?? json.SelectToken("Fault.Error[0].Message")?.ToString() ?? resp.ReasonPhrase);
                return json;
            }
        }

        /// <summary>
        /// Posts to the lowercased entity path and returns the reply property named exactly like
        /// the entity. For example, "Invoice" posts to .../invoice and returns reply["Invoice"], so
        /// a differently cased name yields null.
        /// </summary>
        public static JObject Save(string entity, JObject obj, QBCredentialViewModel c) =>
            (JObject)Send(HttpMethod.Post, Url(c, entity.ToLowerInvariant()), obj, c)[entity];

        public static JObject Read(string entity, string id, QBCredentialViewModel c) =>
            (JObject)Send(HttpMethod.Get, Url(c, entity.ToLowerInvariant() + "/" + Uri.EscapeDataString(id)), null, c)[entity];

        public static List<JObject> Query(string entity, string where, QBCredentialViewModel c)
        {
            // The where text is inserted as written, so callers wrap string values with Quote and
            // dates with Time.
            var q = "select * from " + entity + (string.IsNullOrEmpty(where) ? "" : " where " + where);
            var res = Send(HttpMethod.Get, Url(c, "query?query=" + Uri.EscapeDataString(q)), null, c);
            // A reply without QueryResponse or without the entity array, as with zero matches,
            // gives an empty list rather than null.
            return (res.SelectToken("QueryResponse." + entity) as JArray)?.OfType<JObject>().ToList() ?? new List<JObject>();
        }

        public static List<T> Query<T>(string where, QBCredentialViewModel c) =>
            Query(typeof(T).Name, where, c).Select(o => o.ToObject<T>()).ToList();

        /// <summary>
        /// Backslashes are doubled before apostrophes are escaped, so the backslash added for an
        /// apostrophe is not doubled again. O'Brien becomes 'O\'Brien', and null becomes ''.
        /// </summary>
        public static string Quote(string s) => "'" + (s ?? "").Replace("\\", "\\\\").Replace("'", "\\'") + "'";
        /// <summary>
        /// The invariant culture keeps the timestamp format independent of the machine's regional
        /// settings.
        /// </summary>
        public static string Time(DateTime d) => Quote(d.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
        public static JObject Ref(string value) => new JObject { ["value"] = value };
        /// <summary>
        /// Null or unparsable text becomes 0. NumberStyles.Any accepts a thousands separator, so
        /// "1,234.50" becomes 1234.50.
        /// </summary>
        public static decimal Num(string s) => decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? d : 0m;

        // Header fields the callers hand in a NameValueCollection, as the API names them.
        public static JObject Header(NameValueCollection d, string partyRef, string partyKey)
        {
            var o = new JObject();
            string v;
            // The Id may arrive under any of three keys, and the first non-null one wins.
            if ((v = d["Id"] ?? d["ID"] ?? d["TxnId"]) != null) o["Id"] = v;
            if ((v = d["SyncToken"]) != null) o["SyncToken"] = v;
            // The sparse flag is set either on request or whenever an Id is present.
            if (d["sparse"] != null || o["Id"] != null) o["sparse"] = true;
            if ((v = d[partyKey]) != null) o[partyRef] = Ref(v);
            if ((v = d["DocNumber"]) != null) o["DocNumber"] = v;
            if ((v = d["TxnDate"]) != null) o["TxnDate"] = v;
            if ((v = d["Memo"] ?? d["PrivateNote"]) != null) o["PrivateNote"] = v;
            // TotalAmt goes through Num, so text that does not parse is sent as 0.
            if ((v = d["TotalAmt"]) != null) o["TotalAmt"] = Num(v);
            if ((v = d["DepositToAccountRef"]) != null) o["DepositToAccountRef"] = Ref(v);
            return o;
        }

        // "item==qty=amount=description" lines joined by '^'.
        public static JArray ItemLines(string info, string detailType, bool unitCost)
        {
            var lines = new JArray();
            foreach (var l in (info ?? "").Split(new[] { '^' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Field 1 is never read; it is the empty slot between the two '=' signs. Qty is
                // field 2, amount is field 3 and description is field 4, and missing fields become
                // 0 or "". For example, "5==2=10.00=Widget" gives ItemRef 5, Qty 2, Amount 10.00
                // and Description Widget.
                var p = l.Split('=');
                decimal qty = Num(p.ElementAtOrDefault(2)), amt = Num(p.ElementAtOrDefault(3));
                var detail = new JObject { ["ItemRef"] = Ref(p[0]), ["Qty"] = qty };
                // A zero quantity uses the amount as the unit price, which avoids dividing by
                // zero. Otherwise the price is rounded to 4 places, so 10 over 3 becomes 3.3333.
                if (unitCost) detail["UnitPrice"] = qty == 0 ? amt : Math.Round(amt / qty, 4);
                // The detail object is stored under a property named by detailType itself,
                // matching the DetailType value.
                lines.Add(new JObject { ["DetailType"] = detailType, ["Amount"] = amt, ["Description"] = p.ElementAtOrDefault(4) ?? "", [detailType] = detail });
            }
            return lines;
        }

        /// <summary>
        /// Runs the save and copies the returned Id and SyncToken into the caller's variables. It
        /// returns "Done", "No Id returned" when the Id is empty, or the exception's message. On
        /// failure only txnId is cleared, and syncToken keeps its earlier value.
        /// </summary>
        public static string Done(Func<JObject> save, ref string txnId, ref string syncToken)
        {
            try
            {
                var o = save();
                txnId = o?["Id"]?.ToString() ?? "";
                syncToken = o?["SyncToken"]?.ToString() ?? "";
                return txnId == "" ? "No Id returned" : "Done";
            }
            catch (Exception ex) { txnId = ""; return ex.Message; }
        }

        public static JObject Party(NameValueCollection d)
        {
            // Starting from Header means Id, SyncToken, sparse, Memo, TotalAmt and
            // DepositToAccountRef apply to parties too.
            var o = Header(d, "none", "none");
            string v;
            if ((v = d["DisplayName"]) != null) o["DisplayName"] = v;
            if ((v = d["FirstName"]) != null) o["GivenName"] = v;
            if ((v = d["LastName"]) != null) o["FamilyName"] = v;
            if ((v = d["CompanyName"]) != null) o["CompanyName"] = v;
            if ((v = d["Email"]) != null) o["PrimaryEmailAddr"] = new JObject { ["Address"] = v };
            if ((v = d["Phone"]) != null) o["PrimaryPhone"] = new JObject { ["FreeFormNumber"] = v };
            if ((v = d["Balance"]) != null) o["Balance"] = Num(v);
            // BillAddr is created only when Line1, City or PostalCode is given; Line2 or State
            // alone do not create it. Keys that are absent are sent as null.
            if (d["BLine1"] != null || d["BCity"] != null || d["BPostalCode"] != null)
                o["BillAddr"] = new JObject { ["Line1"] = d["BLine1"], ["Line2"] = d["BLine2"], ["City"] = d["BCity"], ["CountrySubDivisionCode"] = d["BState"], ["PostalCode"] = d["BPostalCode"] };
            return o;
        }
    }

    /// <summary>
    /// Carries the fault text that Send extracts, so callers see one exception type for both HTTP
    /// and API errors.
    /// </summary>
    public class QBException : Exception { public QBException(string m) : base(m) { } }
}
