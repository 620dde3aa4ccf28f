// Client of a 24SevenCommerce (Octopus) web store's REST API: JSON products, variants, images, custom collections and
// collects under {base}/api/{merchant id}/ (the setting TwentyFourSevenBaseUrl), with the provider's access id as its key.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using EntityServices.TwentyFourSevenModels;
using Newtonsoft.Json;
using RT2_5.Models.Interfaces;

namespace EntityServices.TwentyFourSevenModels
{
    /// <summary>
    /// Variants, options and images travel nested inside the product, both when it is sent to the
    /// store and when the store replies.
    /// </summary>
    public class Product
    {
        public long Id { get; set; }
        public string Title { get; set; }
        public string SubDescription1 { get; set; }
        public string SubDescription2 { get; set; }
        public string SubDescription3 { get; set; }
        public string Vendor { get; set; }
        public string Tags { get; set; }
        public List<Option> Options { get; set; }
        public List<Variant> Variants { get; set; }
        public List<Image> Images { get; set; }
    }

    public class Option
    {
        public int Position { get; set; }
        public string Name { get; set; }
        public List<string> Values { get; set; }
    }

    public class Variant
    {
        public long Id { get; set; }
        public long ProductId { get; set; }
        public string Title { get; set; }
        public string Sku { get; set; }
        public string Barcode { get; set; }
        public string Option1 { get; set; }
        public string Option2 { get; set; }
        public string Option3 { get; set; }
        public string Taxable { get; set; }
        public string RequiresShipping { get; set; }
        public string Price { get; set; }
        public string CostPrice { get; set; }
        public string ListPrice { get; set; }
        public string MSRP { get; set; }
        public int InventoryQuantity { get; set; }
        public int OldInventoryQuantity { get; set; }
    }

    public class Image
    {
        public long Id { get; set; }
        public string Position { get; set; }
        public string Attachment { get; set; }
        public string FileName { get; set; }
    }

    public class CustomCollection
    {
        public long Id { get; set; }
        public string Title { get; set; }
        public string Handle { get; set; }
    }

    public class InventoryLevel
    {
        public string LocationId { get; set; }
        public string VariantId { get; set; }
        public int Available { get; set; }
    }

    /// <summary>
    /// UpdateInventoryLevel fills this. Success turns true only after the store accepts the level,
    /// and LogString holds a ready message for either outcome.
    /// </summary>
    public class InventoryLevelResult
    {
        public bool Success { get; set; }
        public InventoryLevel InventoryLevel { get; set; }
        public string LogString { get; set; }
    }

    /// <summary>
    /// Links a product to a custom collection. The ids are held as text here, while the other
    /// models hold them as numbers.
    /// </summary>
    public class Collect
    {
        public long Id { get; set; }
        public string Product_Id { get; set; }
        public string Collection_Id { get; set; }
    }
}

namespace EntityServices.Utilities
{
    public static class TwentyFourSevenApiUtility
    {
        /// <summary>
        /// Read once from the app settings when the class is first used, with a local address when
        /// the setting is missing. As a public static field, a change to it affects only clients
        /// built afterwards.
        /// </summary>
        public static string BaseUrl = ConfigurationManager.AppSettings["TwentyFourSevenBaseUrl"] ?? "http://127.0.0.1:8747";

        public static HttpClient GetHttpClient(long merchantId, long accessId)
        {
            var client = new HttpClient { BaseAddress = new Uri($"{BaseUrl.TrimEnd('/')}/api/{merchantId}/") };
            // Every request from this client carries the access id, and the returned client is the
            // caller's to dispose.
            client.DefaultRequestHeaders.Add("X-Access-Id", accessId.ToString());
            return client;
        }

        /// <summary>
        /// Serializes a non-null body as UTF-8 JSON and reads the whole reply before checking the
        /// status, so a refused request's exception names the method, path, status code and the
        /// store's reply text.
        /// </summary>
        static async Task<T> Send<T>(HttpClient client, HttpMethod method, string path, object body)
        {
            var request = new HttpRequestMessage(method, path);
            if (body != null) request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            var response = await client.SendAsync(request).ConfigureAwait(false);
            var text = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            if (!response.IsSuccessStatusCode) throw new HttpRequestException($"{method} {path}: {(int)response.StatusCode} {text}");
            return JsonConvert.DeserializeObject<T>(text);
        }

        /// <summary>
        /// Each call gets its own client, disposed when the call ends. Any failure, whether
        /// network, status or JSON, is logged when a logger is given and replaced by failed, so
        /// callers learn of failure only through the value they chose.
        /// </summary>
        static async Task<T> Call<T>(long merchantId, long accessId, HttpMethod method, string path, object body, ILoggingService log, string level, T failed)
        {
            try
            {
                using (var client = GetHttpClient(merchantId, accessId))
                    return await Send<T>(client, method, path, body).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                log?.LogException(ex, level);
                return failed;
            }
        }

        /// <summary>
        /// No logger is passed, so a failure returns an empty list without a trace and looks the
        /// same as a store with no products.
        /// </summary>
        public static Task<List<Product>> GetAllProducts(long merchantId, long accessId) =>
            Call(merchantId, accessId, HttpMethod.Get, "products", null, null, null, new List<Product>());

        /// <summary>
        /// Blocks the calling thread until the request ends. The awaits inside use
        /// ConfigureAwait(false), so finishing does not depend on the caller's synchronization
        /// context. A failure gives an empty list and is not logged.
        /// </summary>
        public static List<CustomCollection> GetAllCustomCollections(long merchantId, long accessId) =>
            Call(merchantId, accessId, HttpMethod.Get, "custom_collections", null, null, null, new List<CustomCollection>()).GetAwaiter().GetResult();

        // The store's variant with this SKU on the product, or null.
        public static async Task<Variant> GetVariantBySkuExtended(long merchantId, long accessId, long productId, string skuExtended, ILoggingService log, string level) =>
            productId <= 0 ? null
                : (await Call(merchantId, accessId, HttpMethod.Get, $"products/{productId}/variants", null, log, level, new List<Variant>()).ConfigureAwait(false))
                    .FirstOrDefault(v => string.Equals(v.Sku, skuExtended, StringComparison.OrdinalIgnoreCase));

        // The created product (Id 0 when the store refused it).
        public static Task<Product> CreateProduct(long merchantId, long accessId, Product product, ILoggingService log, string level) =>
            Call(merchantId, accessId, HttpMethod.Post, "products", product, log, level, new Product { Title = product.Title });

        /// <summary>
        /// On failure the result is a new variant with only the SKU copied, so its Id of 0 marks
        /// the refusal while the SKU still says which variant it was.
        /// </summary>
        public static Task<Variant> CreateVariantAsync(long merchantId, long accessId, long productId, Variant variant, ILoggingService log, string level) =>
            Call(merchantId, accessId, HttpMethod.Post, $"products/{productId}/variants", variant, log, level, new Variant { Sku = variant.Sku });

        /// <summary>
        /// Unlike the other calls, this one takes the caller's client and disposes it on success
        /// and on failure alike, so that client cannot be reused afterwards. On failure the image
        /// that was sent comes back unchanged.
        /// </summary>
        public static async Task<Image> CreateImage(HttpClient client, Image image, long productId, ILoggingService log, string level)
        {
            try
            {
                using (client)
                    return await Send<Image>(client, HttpMethod.Post, $"products/{productId}/images", image).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                log?.LogException(ex, level);
                return image;
            }
        }

        /// <summary>
        /// On failure the collection passed in is returned, so its Id stays whatever the caller set
        /// before the call; CreateCollect keeps the same rule.
        /// </summary>
        public static Task<CustomCollection> CreateCustomCollection(long merchantId, long accessId, CustomCollection collection, ILoggingService log, string level) =>
            Call(merchantId, accessId, HttpMethod.Post, "custom_collections", collection, log, level, collection);

        public static Task<Collect> CreateCollect(long merchantId, long accessId, Collect collect, ILoggingService log, string level) =>
            Call(merchantId, accessId, HttpMethod.Post, "collects", collect, log, level, collect);

        // Sets a variant's quantity at a store location; the result says whether the store took it.
        public static async Task<InventoryLevelResult> UpdateInventoryLevel(long merchantId, long accessId, string locationId, string variantId, string quantity)
        {
            // Only the text before the first dot is kept, so "12.75" sets 12 and "-3.5" sets -3.
            // The parse runs before the try, so text such as "abc" throws to the caller.
            var result = new InventoryLevelResult { InventoryLevel = new InventoryLevel { LocationId = locationId, VariantId = variantId, Available = int.Parse(quantity.Split('.')[0]) } };
            try
            {
                using (var client = GetHttpClient(merchantId, accessId))
                    result.InventoryLevel = await Send<InventoryLevel>(client, HttpMethod.Post, "inventory_levels/set", result.InventoryLevel).ConfigureAwait(false);
                // Reached only when the store answered with a success status and its reply was
                // read back as the new level.
                result.Success = true;
                result.LogString = $"Inventory level of variant {variantId} at location {locationId}: {result.InventoryLevel.Available}";
            }
            catch (Exception ex)
            {
                // Success stays false and the level keeps the requested values, so the message and
                // result show what was attempted.
                result.LogString = $"Inventory level of variant {variantId} at location {locationId} not set: {ex.Message}";
            }
            return result;
        }
    }
}
