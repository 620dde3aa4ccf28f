// Client of an AspDotNetStorefront store's WSI import interface: an <AspDotNetStorefrontImport> XML document is posted to
// {base}/wsi (the setting AspDnsfBaseUrl) with the provider's keys, and the <AspDotNetStorefrontImportResult> answer is read.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Xml.Serialization;
using EntityServices.ViewModels;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.WSI
{
    /// <summary>
    /// Each request is built as a plain string. Doc wraps the body in the import root element, and
    /// every inserted value is escaped with SecurityElement.Escape so characters such as &amp; and
    /// &lt; cannot break the XML.
    /// </summary>
    public static class WsiXmlBuilder
    {
        static string Doc(string body) => "<AspDotNetStorefrontImport>" + body + "</AspDotNetStorefrontImport>";
        /// <summary>
        /// A null value yields an empty string, so optional elements simply drop out of the
        /// document. A non-null value is written with ToString and escaped, e.g. E("Name",
        /// "A&amp;B") gives &lt;Name&gt;A&amp;amp;B&lt;/Name&gt;.
        /// </summary>
        static string E(string name, object value) => value == null ? string.Empty : $"<{name}>{SecurityElement.Escape(value.ToString())}</{name}>";

        public static string BuildGetShippingMethods() => Doc("<Get Table=\"ShippingMethod\" />");

        public static string BuildGetManufacturers() => Doc("<Get Table=\"Manufacturer\" />");

        /// <summary>
        /// Writes one GetProduct element per id, in input order, and an empty list gives an import
        /// root with nothing inside. Each id sits in an attribute and is escaped, which also covers
        /// quote characters.
        /// </summary>
        public static string BuildGetProducts(IEnumerable<string> ids) => Doc(string.Concat(ids.Select(id => $"<GetProduct ID=\"{SecurityElement.Escape(id)}\" />")));

        public static string BuildGetProductsBySku(IEnumerable<string> skus) => Doc(string.Concat(skus.Select(s => $"<Get Table=\"Product\" SKU=\"{SecurityElement.Escape(s)}\" />")));

        public static string BuildAddManufacturers(IEnumerable<string> names) => Doc(string.Concat(names.Select(n => "<Manufacturer Action=\"Add\">" + E("Name", n) + "</Manufacturer>")));

        /// <summary>
        /// All products go into a single Transaction element. A product whose WebProductId is blank
        /// is sent with Action="Add", and otherwise with Action="Update"; the ID element is omitted
        /// only when WebProductId is null. ManufacturerID is written only when WebManufacturerId is
        /// above zero, e.g. 0 omits it and 12 gives
        /// &lt;ManufacturerID&gt;12&lt;/ManufacturerID&gt;. Each variant becomes a Variant element
        /// holding only its non-null fields.
        /// </summary>
        public static string BuildProductUpdate(IEnumerable<ASPDNSF_ProductViewModel> products) =>
            Doc("<Transaction>" + string.Concat(products.Select(p =>
                $"<Product Action=\"{(string.IsNullOrWhiteSpace(p.WebProductId) ? "Add" : "Update")}\">" + E("ID", p.WebProductId) + E("Name", p.Name) + E("SKU", p.Sku) +
                E("ManufacturerID", p.WebManufacturerId > 0 ? (object)p.WebManufacturerId : null) +
                string.Concat(p.ASPDNSF_Variants.Select(v => "<Variant>" + E("SKUSuffix", v.SkuSuffix) + E("Size", v.Size) + E("Color", v.Color) + E("Inventory", v.Quantity) + E("Price", v.Price) + "</Variant>")) +
                "</Product>")) + "</Transaction>");
    }

    public class WsiProcessor : IDisposable
    {
        /// <summary>
        /// This value is read once, when the class is first used, so changing the setting
        /// afterwards does not affect it. Without the setting, requests go to the local default
        /// address.
        /// </summary>
        public static string BaseUrl = ConfigurationManager.AppSettings["AspDnsfBaseUrl"] ?? "http://127.0.0.1:8745";

        /// <summary>
        /// Posts the request as UTF-8 text/xml with the provider's access and merchant ids in
        /// headers, then deserializes the whole reply as AspDotNetStorefrontImportResult. Any
        /// failure becomes a null return: a connection error, an HTTP error status, or a reply that
        /// is not that XML. The failure is logged at the given level when a log is supplied, so
        /// every caller must check for null.
        /// </summary>
        public AspDotNetStorefrontImportResult SendRequest(string request, WebStoreProvider provider, ILoggingService log, string level)
        {
            try
            {
                using (var web = new WebClient { Encoding = Encoding.UTF8 })
                {
                    web.Headers[HttpRequestHeader.ContentType] = "text/xml";
                    web.Headers["X-Wsi-Access"] = provider.AccessId.ToString();
                    web.Headers["X-Wsi-Merchant"] = provider.MerchantId.ToString();
                    var answer = web.UploadString(BaseUrl.TrimEnd('/') + "/wsi", request);
                    using (var reader = new StringReader(answer))
                        return (AspDotNetStorefrontImportResult)new XmlSerializer(typeof(AspDotNetStorefrontImportResult)).Deserialize(reader);
                }
            }
            catch (Exception ex)
            {
                log?.LogException(ex, level);
                return null;
            }
        }

        /// <summary>
        /// The four request methods only pair a builder with SendRequest, and none of them inspects
        /// the result or its null case.
        /// </summary>
        public AspDotNetStorefrontImportResult FindProducts(WebStoreProvider provider, List<string> ids, ILoggingService log, string level) =>
            SendRequest(WsiXmlBuilder.BuildGetProducts(ids), provider, log, level);

        public AspDotNetStorefrontImportResult FindProductsBySkuList(WebStoreProvider provider, List<string> skus, ILoggingService log, string level) =>
            SendRequest(WsiXmlBuilder.BuildGetProductsBySku(skus), provider, log, level);

        public AspDotNetStorefrontImportResult SendManufacturerAdd(WebStoreProvider provider, List<string> names, ILoggingService log, string level) =>
            SendRequest(WsiXmlBuilder.BuildAddManufacturers(names), provider, log, level);

        public AspDotNetStorefrontImportResult SendProductUpdate(WebStoreProvider provider, List<ASPDNSF_ProductViewModel> products, ILoggingService log, string level) =>
            SendRequest(WsiXmlBuilder.BuildProductUpdate(products), provider, log, level);

        /// <summary>
        /// There is nothing to release here, because each request creates and disposes its own
        /// WebClient.
        /// </summary>
        public void Dispose() { }
    }

    /// <summary>
    /// Every array property uses XmlElement, so repeated child elements map directly with no
    /// wrapper element. A child element absent from the reply leaves its array null rather than
    /// empty.
    /// </summary>
    [XmlRoot("AspDotNetStorefrontImportResult")]
    public class AspDotNetStorefrontImportResult
    {
        [XmlElement("Get")] public AspDotNetStorefrontImportResultGet[] Get { get; set; }
        [XmlElement("GetProduct")] public AspDotNetStorefrontImportResultGetProduct[] GetProduct { get; set; }
        [XmlElement("Item")] public AspDotNetStorefrontImportResultItem[] Item { get; set; }
        [XmlElement("Transaction")] public AspDotNetStorefrontImportResultTransaction[] Transaction { get; set; }
    }

    /// <summary>
    /// Only the arrays whose elements actually appear in a Get reply are filled, and the rest stay
    /// null.
    /// </summary>
    public class AspDotNetStorefrontImportResultGet
    {
        [XmlElement("Product")] public AspDotNetStorefrontImportResultGetProductProduct[] Product { get; set; }
        [XmlElement("ShippingMethod")] public AspDotNetStorefrontImportResultGetShippingMethod[] ShippingMethod { get; set; }
        [XmlElement("Manufacturer")] public AspDotNetStorefrontImportResultGetManufacturer[] Manufacturer { get; set; }
    }

    public class AspDotNetStorefrontImportResultGetProduct
    {
        [XmlElement("Product")] public AspDotNetStorefrontImportResultGetProductProduct[] Product { get; set; }
    }

    public class AspDotNetStorefrontImportResultGetProductProduct
    {
        public string ID { get; set; }
        public string ProductID { get; set; }
        /// <summary>
        /// GUID is typed Guid here but string on variants. A product reply whose GUID text is not a
        /// valid Guid makes deserialization throw, which SendRequest turns into a null result.
        /// </summary>
        public Guid GUID { get; set; }
        public string Name { get; set; }
        public string SKU { get; set; }
        public AspDotNetStorefrontImportResultGetProductProductMappings Mappings { get; set; }
        public AspDotNetStorefrontImportResultGetProductProductVariants Variants { get; set; }
    }

    public class AspDotNetStorefrontImportResultGetProductProductMappings
    {
        [XmlElement("Entity")] public AspDotNetStorefrontImportResultGetProductProductMappingsEntity[] Entity { get; set; }
    }

    public class AspDotNetStorefrontImportResultGetProductProductMappingsEntity
    {
        public string EntityType { get; set; }
        public string ID { get; set; }
        public string Name { get; set; }
    }

    public class AspDotNetStorefrontImportResultGetProductProductVariants
    {
        [XmlElement("Variant")] public AspDotNetStorefrontImportResultGetProductProductVariantsVariant[] Variant { get; set; }
    }

    public class AspDotNetStorefrontImportResultGetProductProductVariantsVariant
    {
        public string ID { get; set; }
        public string ProductID { get; set; }
        public string GUID { get; set; }
        public string SKUSuffix { get; set; }
        /// <summary>
        /// Size and Color may repeat within one variant, so each is gathered into an array of
        /// options, and each element's text content lands in Value.
        /// </summary>
        [XmlElement("Size")] public AspDotNetStorefrontImportResultGetProductProductVariantsVariantOption[] Sizes { get; set; }
        [XmlElement("Color")] public AspDotNetStorefrontImportResultGetProductProductVariantsVariantOption[] Colors { get; set; }
    }

    public class AspDotNetStorefrontImportResultGetProductProductVariantsVariantOption
    {
        [XmlText] public string Value { get; set; }
    }

    public class AspDotNetStorefrontImportResultGetShippingMethod
    {
        public long ShippingMethodID { get; set; }
        public Guid ShippingMethodGUID { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// DisplayOrder and CreatedOn are kept as raw text. The numeric fields must parse as long
        /// or decimal, or the whole reply fails to deserialize.
        /// </summary>
        public string DisplayOrder { get; set; }
        public string CreatedOn { get; set; }
        public string ExtensionData { get; set; }
        public string ShipRushTemplate { get; set; }
        public long StoreID { get; set; }
        public decimal FixedRate { get; set; }
        public decimal FixedPercentOfTotal { get; set; }
    }

    public class AspDotNetStorefrontImportResultGetManufacturer
    {
        public long ManufacturerID { get; set; }
        public Guid ManufacturerGUID { get; set; }
        public string Name { get; set; }
        public string SEName { get; set; }
    }

    public class AspDotNetStorefrontImportResultItem
    {
        public long ID { get; set; }
        public Guid GUID { get; set; }
        public string Name { get; set; }
    }

    public class AspDotNetStorefrontImportResultTransaction
    {
        [XmlElement("Item")] public AspDotNetStorefrontImportResultTransactionItem[] Item { get; set; }
    }

    public class AspDotNetStorefrontImportResultTransactionItem
    {
        public string NodeType { get; set; }
        public long ID { get; set; }
    }
}
