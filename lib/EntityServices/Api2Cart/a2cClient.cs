// Client of a web store reached through the Api2Cart REST API (v1.1): each call is a GET of
// {base}/v1.1/{method}.json with the store's keys and the call's values as query parameters;
// the base address is the setting Api2CartBaseUrl. Answers are {return_code, return_message, result}.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using EntityServices.Api2Cart.Json;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Api2Cart
{
    /// <summary>
    /// Each instance talks to one store: the access id and merchant id become the api_key and
    /// store_key strings sent with every call, and they are fixed once the constructor has run.
    /// </summary>
    public class a2cSimpleConnector
    {
        public static string BaseUrl = ConfigurationManager.AppSettings["Api2CartBaseUrl"] ?? "http://127.0.0.1:8744";
        readonly string _apiKey, _storeKey, _format;

        /// <summary>
        /// The format is only the extension put after the method name, as in product.list.json;
        /// Call always reads the answer with JObject.Parse.
        /// </summary>
        public a2cSimpleConnector(long accessId, long merchantId, string format = "json")
        {
            _apiKey = accessId.ToString();
            _storeKey = merchantId.ToString();
            _format = format;
        }

        // The call's answer; a store error (return_code other than 0) is thrown.
        public JToken Call(string method, IEnumerable<KeyValuePair<string, string>> args)
        {
            // Both keys are escaped, and so is every value appended below. The argument keys are
            // appended as written, so they must already be valid in a query.
            var query = new StringBuilder($"api_key={Uri.EscapeDataString(_apiKey)}&store_key={Uri.EscapeDataString(_storeKey)}");
            // Pairs with a null value are dropped, so an unset optional field is left out of the
            // query rather than sent empty. For example, ("name", "A&B") becomes &name=A%26B,
            // while ("model", null) adds nothing.
            foreach (var a in args.Where(a => a.Value != null))
                query.Append('&').Append(a.Key).Append('=').Append(Uri.EscapeDataString(a.Value));
            // A new WebClient is made and disposed on every call. UTF-8 decoding keeps non-ASCII
            // text in answers intact.
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                var answer = JObject.Parse(web.DownloadString($"{BaseUrl.TrimEnd('/')}/v1.1/{method}.{_format}?{query}"));
                // The nullable cast turns a missing return_code into null, which is not 0, so an
                // answer without a code is also thrown. The message starts with the method name.
                if ((int?)answer["return_code"] != 0) throw new InvalidOperationException($"{method}: {answer["return_message"]}");
                // May be null or a JSON null token; the wrappers below check for both.
                return answer["result"];
            }
        }
    }

    /// <summary>
    /// Values for product.find. A member left null is not sent, because Call drops null values.
    /// </summary>
    public class a2cProductFind
    {
        public a2cProductFind(string find_value, string find_where, string find_params)
        {
            this.find_value = find_value;
            this.find_where = find_where;
            this.find_params = find_params;
        }
        public string find_value { get; set; }
        public string find_where { get; set; }
        public string find_params { get; set; }
    }

    /// <summary>
    /// One name/value pair. Newtonsoft writes the property names as they are, so a list of these
    /// serializes to [{"name":"Color","value":"Red"}].
    /// </summary>
    public class a2cAttribute
    {
        public a2cAttribute(string name, string value) { this.name = name; this.value = value; }
        public string name { get; set; }
        public string value { get; set; }
    }

    /// <summary>
    /// Field set shared by product.add, product.update and product.variant.add. Only the id is
    /// required by the constructor, and any other member left null is not sent.
    /// </summary>
    public class a2cProductUpdate
    {
        public a2cProductUpdate(string id) { this.id = id; }
        public string id { get; set; }
        public string model { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string manufacturer { get; set; }
        /// <summary>
        /// Formatted with the invariant culture, so 12.5 is always sent as "12.5" whatever the
        /// machine's culture.
        /// </summary>
        public decimal? price { get; set; }
        public int? quantity { get; set; }
        /// <summary>
        /// Get-only, so callers add to the existing list. It is sent only when it holds at least
        /// one entry.
        /// </summary>
        public List<a2cAttribute> attributes { get; } = new List<a2cAttribute>();

        /// <summary>
        /// idName picks the query name for id: product.add and product.update pass "id", and
        /// product.variant.add passes "product_id", so the same object can describe a product or a
        /// variant.
        /// </summary>
        internal List<KeyValuePair<string, string>> Args(string idName)
        {
            var args = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(idName, id), new KeyValuePair<string, string>("model", model),
                new KeyValuePair<string, string>("name", name), new KeyValuePair<string, string>("description", description),
                new KeyValuePair<string, string>("manufacturer", manufacturer),
                new KeyValuePair<string, string>("price", price?.ToString(System.Globalization.CultureInfo.InvariantCulture)),
                new KeyValuePair<string, string>("quantity", quantity?.ToString())
            };
            // The whole list goes as one JSON string value, which Call then escapes like any other
            // value.
            if (attributes.Count > 0) args.Add(new KeyValuePair<string, string>("attributes", JsonConvert.SerializeObject(attributes)));
            return args;
        }
    }

    /// <summary>
    /// Values for product.image.add, sent under these same names. Members left null are left out of
    /// the query.
    /// </summary>
    public class a2cImageData
    {
        public string product_id { get; set; }
        public string image_name { get; set; }
        public string type { get; set; }
        public string url { get; set; }
        public string content { get; set; }
    }

    /// <summary>
    /// Only id is read from the image result; ToObject ignores any other keys in the result.
    /// </summary>
    public class a2cResultInfo
    {
        public string id { get; set; }
    }

    /// <summary>
    /// Thin wrappers over Call. Each handles a store error in its own way: list_json lets it
    /// escape, find_json returns null, info_json returns an empty list, add returns null and update
    /// returns the exception's message.
    /// </summary>
    public static class a2cProduct
    {
        /// <summary>
        /// Returns an empty list, never null, when the result is missing, lacks the key or holds
        /// something other than an array there.
        /// </summary>
        static List<Product> Products(JToken result, string key) =>
            (result?[key] as JArray)?.ToObject<List<Product>>() ?? new List<Product>();

        /// <summary>
        /// A null parms gives a null value, which Call leaves out of the query.
        /// </summary>
        static KeyValuePair<string, string> Params(string parms) => new KeyValuePair<string, string>("params", parms);

        /// <summary>
        /// There is no try block, so a store or network error reaches the caller; getProductList
        /// relies on this to stop paging. start is the offset of the first product and count is the
        /// page size.
        /// </summary>
        public static List<Product> list_json(a2cSimpleConnector api, int start, int count, ILoggingService log, string level, string parms = null)
        {
            var result = api.Call("product.list", new[] { new KeyValuePair<string, string>("start", start.ToString()), new KeyValuePair<string, string>("count", count.ToString()), Params(parms) });
            // The trace counts the products on this page; a result with no "product" key logs 0.
            log?.LogTrace($"Api2Cart product.list from {start}: {result?["product"]?.Count() ?? 0}", level);
            return Products(result, "product");
        }

        /// <summary>
        /// Failure gives null while a search with no match gives an empty list, so callers can tell
        /// the two apart.
        /// </summary>
        public static List<Product> find_json(a2cSimpleConnector api, a2cProductFind find, ILoggingService log, string level, string parms = null)
        {
            try
            {
                return Products(api.Call("product.find", new[] { new KeyValuePair<string, string>("find_value", find.find_value),
                    new KeyValuePair<string, string>("find_where", find.find_where), new KeyValuePair<string, string>("find_params", find.find_params), Params(parms) }), "product");
            }
            catch (Exception ex) { log?.LogException(ex, level); return null; }
        }

        /// <summary>
        /// product.info answers one product object, which is wrapped in a one-item list. A null
        /// result and a failed call both give an empty list, so the caller cannot tell "not found"
        /// from an error.
        /// </summary>
        public static List<Product> info_json(a2cSimpleConnector api, a2cProductUpdate product, ILoggingService log, string level, string parms = null)
        {
            try
            {
                var result = api.Call("product.info", new[] { new KeyValuePair<string, string>("id", product.id), Params(parms) });
                return result == null || result.Type == JTokenType.Null ? new List<Product>() : new List<Product> { result.ToObject<Product>() };
            }
            catch (Exception ex) { log?.LogException(ex, level); return new List<Product>(); }
        }

        // The new product's store id, or null when the store refused it.
        public static string add(a2cSimpleConnector api, a2cProductUpdate product, ILoggingService log, string level)
        {
            // product_id is read from the result and cast to string. A missing key or a null
            // result also gives null, the same as a refusal.
            try { return (string)api.Call("product.add", product.Args("id"))?["product_id"]; }
            catch (Exception ex) { log?.LogException(ex, level); return null; }
        }

        /// <summary>
        /// Returns text such as "Updated Items: 1". If updated_items is missing, the number is
        /// blank, and on failure the exception's message is returned instead.
        /// </summary>
        public static string update(a2cSimpleConnector api, a2cProductUpdate product, ILoggingService log, string level)
        {
            try { return $"Updated Items: {api.Call("product.update", product.Args("id"))?["updated_items"]}"; }
            catch (Exception ex) { log?.LogException(ex, level); return ex.Message; }
        }
    }

    public static class a2cProductVariant
    {
        // The new variant's store id, or an empty string when the store refused it.
        public static string add(a2cSimpleConnector api, a2cProductUpdate variant, ILoggingService log, string level)
        {
            // The variant's id field is sent as product_id. A missing "id" in the result gives an
            // empty string, so this method never returns null.
            try { return (string)api.Call("product.variant.add", variant.Args("product_id"))?["id"] ?? string.Empty; }
            catch (Exception ex) { log?.LogException(ex, level); return string.Empty; }
        }
    }

    public static class a2cImage
    {
        /// <summary>
        /// Errors are logged through the ExCoreInfo overload and give null, as does a null result.
        /// </summary>
        public static a2cResultInfo add(a2cSimpleConnector api, a2cImageData image, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                return api.Call("product.image.add", new[] { new KeyValuePair<string, string>("product_id", image.product_id), new KeyValuePair<string, string>("image_name", image.image_name),
                    new KeyValuePair<string, string>("type", image.type), new KeyValuePair<string, string>("url", image.url), new KeyValuePair<string, string>("content", image.content) })?.ToObject<a2cResultInfo>();
            }
            catch (Exception ex) { log?.LogException(ex, info, false); return null; }
        }
    }

    public static class a2cInterface
    {
        /// <summary>
        /// Returns exactly what find_json returns, so null still means the call failed.
        /// </summary>
        public static List<Product> FindProduct(a2cSimpleConnector api, WebStoreProviderViewModel provider, a2cProductFind find, ILoggingService log, string level, string parms = null) =>
            a2cProduct.find_json(api, find, log, level, parms);

        // Every product of the provider's store, read a page at a time.
        public static List<Product> getProductList(PersistenceManager pm, WebStoreProviderViewModel provider, ILoggingService log, string level, string parms = null)
        {
            // A fresh connector is built from the provider's AccessId and MerchantId for this
            // read.
            var api = new a2cSimpleConnector(provider.AccessId, provider.MerchantId);
            var all = new List<Product>();
            List<Product> page;
            do
            {
                // The offset is the number of products collected so far. With 600 products, the
                // calls start at 0, 250 and 500 and return 250, 250 and 100. A store error thrown
                // by list_json discards everything collected.
                page = a2cProduct.list_json(api, all.Count, 250, log, level, parms);
                all.AddRange(page);
            } while (page.Count == 250);
            return all;
        }
    }

    public class a2cImportWebItem
    {
        public string Id { get; set; }
        public string WebSku { get; set; }
        public string WebVariantSku { get; set; }
    }

    public class a2cImportViewModel
    {
        /// <summary>
        /// Only the product is kept. VariantList starts empty and is filled through the list it
        /// returns.
        /// </summary>
        public a2cImportViewModel(a2cImportWebItem item, Product product) { Product = product; }
        public Product Product { get; }
        public List<Product_Variant> VariantList { get; } = new List<Product_Variant>();
    }
}

namespace EntityServices.Api2Cart.Json
{
    /// <summary>
    /// Shape of a product in store answers, filled by Newtonsoft through ToObject. The property
    /// names match the JSON keys exactly.
    /// </summary>
    public class Product
    {
        public string id { get; set; }
        public string u_sku { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public Product_Variants[] product_variants { get; set; }
        public Product_Images[] images { get; set; }
    }

    /// <summary>
    /// Each product_variants entry wraps its own array of variants, so reading every variant means
    /// walking both levels.
    /// </summary>
    public class Product_Variants { public Product_Variant[] product_variant { get; set; } }

    public class Product_Variant
    {
        public string id { get; set; }
        public string u_sku { get; set; }
    }

    /// <summary>
    /// Image entries are left as raw JObjects and are not mapped to a type.
    /// </summary>
    public class Product_Images { public JObject[] item { get; set; } }
}
