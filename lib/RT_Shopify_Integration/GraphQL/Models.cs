// Shapes of the Shopify Admin GraphQL answers and inputs the program reads and sends.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace RT_Shopify_Integration.GraphQL.Models
{
    /// <summary>
    /// One name/value pair of a variant's options. These are the same Name and Value members that
    /// ShopifyVariantOptionMapper.BuildCandidates reads from each option it is given.
    /// </summary>
    public class SelectedOption { public string Name { get; set; } public string Value { get; set; } }
    public class IdOnly { public string Id { get; set; } }
    /// <summary>
    /// Field is the path of input field names the message refers to. Mutations return these beside
    /// their payload when Shopify rejects the input, rather than as top-level GraphQL errors.
    /// </summary>
    public class UserError { public List<string> Field { get; set; } public string Message { get; set; } }
    /// <summary>
    /// One page of a GraphQL connection. When HasNextPage is true, EndCursor is the value to send
    /// as the next request's after argument, as the Orders query takes it.
    /// </summary>
    public class Connection<T> { public List<T> Nodes { get; set; } public PageInfo PageInfo { get; set; } }
    public class PageInfo { public bool HasNextPage { get; set; } public string EndCursor { get; set; } }
    /// <summary>
    /// The JSON field is "count", but a C# member can't share its enclosing type's name, so
    /// JsonProperty maps it onto Value.
    /// </summary>
    public class Count { [JsonProperty("count")] public int Value { get; set; } public string Precision { get; set; } }

    public class ProductVariant
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Sku { get; set; }
        public string Barcode { get; set; }
        /// <summary>
        /// Price and InventoryQuantity are nullable so that a query which doesn't select them
        /// leaves null rather than a misleading 0.
        /// </summary>
        public decimal? Price { get; set; }
        public int? InventoryQuantity { get; set; }
        public List<SelectedOption> SelectedOptions { get; set; }
        /// <summary>
        /// The queries and mutations that return variants select only the inventory item's id.
        /// </summary>
        public IdOnly InventoryItem { get; set; }
    }

    public class ProductNode
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Vendor { get; set; }
        public DateTime? PublishedAt { get; set; }
        public string Status { get; set; }
        public DateTime? CreatedAt { get; set; }
        public DateTime? UpdatedAt { get; set; }
        public int? TotalInventory { get; set; }
        /// <summary>
        /// VariantsCount carries the total, while Variants holds only the page of variants the
        /// query asked for.
        /// </summary>
        public Count VariantsCount { get; set; }
        public Connection<ProductVariant> Variants { get; set; }
    }

    // A local variant whose Shopify inventory item is to be set to a quantity.
    public class RT_Shopify_QuantityLink
    {
        public long ProductId { get; set; }
        public long RT_ShopifyVariantFk_Id { get; set; }
        /// <summary>
        /// Held as a number here, while InventoryQuantityInput.InventoryItemId takes a string id.
        /// </summary>
        public long ShopifyInventoryItemId { get; set; }
        public int Quantity { get; set; }
    }

    /// <summary>
    /// Root of a products query answer. Newtonsoft matches property names without regard to case
    /// when reading, so the API's data and products fields fill Data and Products.
    /// </summary>
    public class ShopifyApiResponse
    {
        public ProductsData Data { get; set; }
        public class ProductsData { public Connection<ProductNode> Products { get; set; } }
    }

    /// <summary>
    /// Edge-style lists wrap each variant in a node field, which JsonProperty maps to Variant.
    /// </summary>
    public class VariantEdge { [JsonProperty("node")] public ProductVariant Variant { get; set; } }

    public class ShopifyProductByIdResponse
    {
        public NodeData Data { get; set; }
        public class NodeData { public ProductById Node { get; set; } }
        /// <summary>
        /// A product read through node, whose variants come as edges rather than the nodes list
        /// that ProductNode uses.
        /// </summary>
        public class ProductById
        {
            public string Id { get; set; }
            public string Title { get; set; }
            public EdgeList Variants { get; set; }
        }
        public class EdgeList { public List<VariantEdge> Edges { get; set; } }
    }
}

namespace RT_Shopify_Integration.GraphQL.Models.Input
{
    /// <summary>
    /// These input classes use the exact lower-case GraphQL field names as property names, so they
    /// serialize to the right JSON without attributes. The inventory quantity inputs below reach
    /// the same result with JsonProperty.
    /// </summary>
    public class InventoryBulkToggleActivationInput
    {
        public bool activate { get; set; }
        public string locationId { get; set; }
    }

    public class VariantOptionValueInput
    {
        public string optionName { get; set; }
        public string name { get; set; }
    }

    public class InventoryItemInput
    {
        public string sku { get; set; }
        public bool? tracked { get; set; }
    }

    public class ProductVariantsBulkInput
    {
        public string barcode { get; set; }
        public decimal? price { get; set; }
        public bool? taxable { get; set; }
        public List<VariantOptionValueInput> optionValues { get; set; }
        public InventoryItemInput inventoryItem { get; set; }
    }

    public class InventoryQuantityInput
    {
        [JsonProperty("inventoryItemId")] public string InventoryItemId { get; set; }
        [JsonProperty("locationId")] public string LocationId { get; set; }
        [JsonProperty("quantity")] public int Quantity { get; set; }
    }

    public class InventorySetQuantitiesInput
    {
        /// <summary>
        /// When true, Shopify applies the quantities without checking them against expected current
        /// values.
        /// </summary>
        [JsonProperty("ignoreCompareQuantity")] public bool IgnoreCompareQuantity { get; set; }
        [JsonProperty("name")] public string Name { get; set; }
        [JsonProperty("reason")] public string Reason { get; set; }
        /// <summary>
        /// Each entry sets one inventory item's quantity at one location.
        /// </summary>
        [JsonProperty("quantities")] public List<InventoryQuantityInput> Quantities { get; set; }
    }
}

namespace RT_Shopify_Integration.GraphQL.Models.Response
{
    using RT_Shopify_Integration.GraphQL.Models;

    public class GraphQLError { public string message { get; set; } }

    /// <summary>
    /// Envelope for answers: Errors holds top-level GraphQL errors and Data holds whatever the
    /// query returned, so a caller looks at both.
    /// </summary>
    public class GraphQLResponse<T>
    {
        public T Data { get; set; }
        public List<GraphQLError> Errors { get; set; }
    }

    public class ProductCreateResponse
    {
        public Payload ProductCreate { get; set; }
        public class Payload { public ProductNode Product { get; set; } public List<UserError> UserErrors { get; set; } }
    }

    public class ProductOption
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public int Position { get; set; }
        public List<string> Values { get; set; }
    }

    public class ProductWithOptions
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Vendor { get; set; }
        public List<ProductOption> Options { get; set; }
        public Connection<ProductVariant> Variants { get; set; }
    }

    /// <summary>
    /// Deriving with its own nested class as T lets callers deserialize straight to ProductResponse
    /// and read Data.Product, the shape getProductWithOptions returns.
    /// </summary>
    public class ProductResponse : GraphQLResponse<ProductResponse.ProductData>
    {
        public class ProductData { public ProductWithOptions Product { get; set; } }
    }

    /// <summary>
    /// GetVariantInventoryItemsQuery selects only the id, so Barcode stays null when this object is
    /// filled from that query.
    /// </summary>
    public class InventoryItemRef : IdOnly { public string Barcode { get; set; } }

    public class VariantInventoryNode
    {
        public string Id { get; set; }
        public InventoryItemRef InventoryItem { get; set; }
        /// <summary>
        /// Builds a new ProductVariant on every read, carrying only Id and InventoryItem.
        /// JsonIgnore keeps it out of serialized output.
        /// </summary>
        [JsonIgnore] public ProductVariant ProductVariant => new ProductVariant { Id = Id, InventoryItem = InventoryItem };
    }

    /// <summary>
    /// Matches GetVariantInventoryItemsQuery, whose nodes list has one entry per id sent.
    /// </summary>
    public class InventoryItemsResponse : GraphQLResponse<InventoryItemsResponse.NodesData>
    {
        public class NodesData { public List<VariantInventoryNode> Nodes { get; set; } }
    }

    public class ProductVariantsBulkCreateResponse : GraphQLResponse<ProductVariantsBulkCreateResponse.BulkData>
    {
        public class BulkData { public Payload ProductVariantsBulkCreate { get; set; } }
        public class Payload { public List<ProductVariant> ProductVariants { get; set; } public List<UserError> UserErrors { get; set; } }
    }

    public class InventoryLevel
    {
        public string Id { get; set; }
        public int? Available { get; set; }
        public IdName Location { get; set; }
    }

    public class IdName { public string Id { get; set; } public string Name { get; set; } }

    /// <summary>
    /// The fields follow what InventoryBulkToggleActivationMutation selects.
    /// </summary>
    public class InventoryBulkToggleActivationResponse : GraphQLResponse<InventoryBulkToggleActivationResponse.ToggleData>
    {
        public class ToggleData { public Payload InventoryBulkToggleActivation { get; set; } }
        public class Payload { public List<InventoryLevel> InventoryLevels { get; set; } public List<UserError> UserErrors { get; set; } }
    }

    /// <summary>
    /// Delta is the change applied to the named quantity, not the new total.
    /// </summary>
    public class InventoryChange { public string Name { get; set; } public int Delta { get; set; } }

    /// <summary>
    /// The fields follow what InventorySetQuantitiesMutation selects, with UserErrors reporting
    /// rejected quantities.
    /// </summary>
    public class InventorySetQuantitiesResponse : GraphQLResponse<InventorySetQuantitiesResponse.SetData>
    {
        public class SetData { public Payload InventorySetQuantities { get; set; } }
        public class Payload { public Group InventoryAdjustmentGroup { get; set; } public List<UserError> UserErrors { get; set; } }
        public class Group { public string Reason { get; set; } public List<InventoryChange> Changes { get; set; } }
    }
}
