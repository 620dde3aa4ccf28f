// Shopify Admin GraphQL client: posts {query, variables} to the shop's graphql.json with its access token.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RT2_5.Models.Unmapped;
using HeadOffice2_5.ViewModels;
using RT2_5.Models.Interfaces;

namespace RT_Shopify_Integration.GraphQL.Models
{
    /// <summary>
    /// Sends GraphQL requests to one Shopify Admin endpoint and reads orders page by page. The
    /// constructor turns a shop address into the full graphql.json endpoint, unless it already ends
    /// in .json. PostAsync posts the request JSON with the access token and returns the raw
    /// response text, throwing on an HTTP error status. QueryAllOrdersAsync follows page cursors
    /// and flattens money objects before mapping each order. DataService forwards mutations
    /// unchanged and turns query failures into a logged null.
    /// </summary>
    public class GraphQLRequest
    {
        [JsonProperty("query")] public string Query { get; set; }
        [JsonProperty("variables")] public object Variables { get; set; }
    }

    public class ShopifyClient
    {
        /// <summary>
        /// One HttpClient for all instances, so connections are reused. Each request names its full
        /// endpoint.
        /// </summary>
        static readonly HttpClient Http = new HttpClient();
        public string Endpoint { get; }
        readonly string _token;

        // The shop's address on this machine (setting ShopifyBaseUrl), in place of https:// and the store's own address.
        public static string BaseUrl = ConfigurationManager.AppSettings["ShopifyBaseUrl"];

        public ShopifyClient(string baseUrl, string accessToken)
        {
            var b = (baseUrl ?? "").TrimEnd('/');
            if (!b.StartsWith("http", StringComparison.OrdinalIgnoreCase)) b = "https://" + b;
            Endpoint = b.EndsWith(".json", StringComparison.OrdinalIgnoreCase) ? b : b + "/admin/api/2024-10/graphql.json";
            _token = accessToken;
        }

        // Takes the shop from the settings ShopifyBaseUrl and ShopifyAccessToken.
        public ShopifyClient(bool fromSettings)
            : this(BaseUrl ?? "http://127.0.0.1:8742", ConfigurationManager.AppSettings["ShopifyAccessToken"]) { }

        public async Task<string> PostAsync(GraphQLRequest request)
        {
            var msg = new HttpRequestMessage(HttpMethod.Post, Endpoint)
            {
                Content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8, "application/json")
            };
            // The token header is sent only when a token is set.
            if (!string.IsNullOrEmpty(_token)) msg.Headers.Add("X-Shopify-Access-Token", _token);
            using (var resp = await Http.SendAsync(msg).ConfigureAwait(false))
            {
                var text = await resp.Content.ReadAsStringAsync().ConfigureAwait(false);
                // Only HTTP errors throw. GraphQL errors that come back with status 200 are
                // returned in the text.
                if (!resp.IsSuccessStatusCode) throw new HttpRequestException($"Shopify answered {(int)resp.StatusCode}: {text}");
                return text;
            }
        }

        // Every order, newest pages first, pageSize a request.
        public async Task<List<ShopifyOrderViewModel>> QueryAllOrdersAsync(int pageSize)
        {
            var orders = new List<ShopifyOrderViewModel>();
            string after = null;
            do
            {
                // The first request sends after as null, which asks for the first page.
                var json = JObject.Parse(await PostAsync(new GraphQLRequest { Query = Queries.Orders, Variables = new { first = pageSize, after } }).ConfigureAwait(false));
                var conn = json.SelectToken("data.orders");
                // A reply without data.orders, e.g. one carrying only errors, ends the loop, and
                // the orders gathered so far are returned.
                if (conn == null) break;
                foreach (JObject n in conn["nodes"])
                {
                    // Every object-valued property becomes a one-element array holding its
                    // shopMoney, or the object itself. For example, totalPriceSet
                    // {shopMoney:{amount}} becomes [{amount}] before mapping.
                    foreach (var p in n.Properties().Where(p => p.Value is JObject).ToList()) p.Value = new JArray(p.Value["shopMoney"] ?? p.Value);
                    orders.Add(n.ToObject<ShopifyOrderViewModel>());
                }
                // Paging continues only while hasNextPage is true, using that page's endCursor. A
                // missing flag stops the loop.
                after = (bool?)conn.SelectToken("pageInfo.hasNextPage") == true ? (string)conn.SelectToken("pageInfo.endCursor") : null;
            } while (after != null);
            return orders;
        }
    }
}

namespace RT_Shopify_Integration.GraphQL
{
    using RT_Shopify_Integration.GraphQL.Models;

    public static class DataService
    {
        /// <summary>
        /// Errors from the post reach the caller unchanged.
        /// </summary>
        public static Task<string> RunGQLMutationAsync(GraphQLRequest request, ShopifyClient client) => client.PostAsync(request);

        public static async Task<string> RunGQLQueryAsync(string query, ShopifyClient client, ILoggingService logger, ExCoreInfo info)
        {
            try { return await client.PostAsync(new GraphQLRequest { Query = query }).ConfigureAwait(false); }
            catch (Exception ex)
            {
                // A failed query is logged and returned as null, so callers must check for null
                // instead of catching.
                logger?.LogException(ex, info, false);
                return null;
            }
        }
    }
}
