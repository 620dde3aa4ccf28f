// The GraphQL documents the program sends to the Shopify Admin API.
namespace RT_Shopify_Integration.GraphQL
{
    public static class Mutations
    {
        /// <summary>
        /// Takes the product id, a list of ProductVariantsBulkInput and an optional strategy. It
        /// returns the fields that ProductVariantsBulkCreateResponse.Payload reads, including each
        /// new variant's inventory item id.
        /// </summary>
        public const string productVariantsBulkCreate = @"mutation productVariantsBulkCreate($productId: ID!, $variants: [ProductVariantsBulkInput!]!, $strategy: ProductVariantsBulkCreateStrategy) {
  productVariantsBulkCreate(productId: $productId, variants: $variants, strategy: $strategy) {
    productVariants { id title sku barcode price selectedOptions { name value } inventoryItem { id } }
    userErrors { field message }
  }
}";

        /// <summary>
        /// $input is an InventoryItemInput, so only sku and tracked can be sent.
        /// </summary>
        public const string inventoryItemUpdateMutation = @"mutation inventoryItemUpdate($id: ID!, $input: InventoryItemInput!) {
  inventoryItemUpdate(id: $id, input: $input) {
    inventoryItem { id sku tracked }
    userErrors { field message }
  }
}";

        /// <summary>
        /// One inventory item is switched on or off at each location listed in
        /// $inventoryItemUpdates. The levels that come back carry each location's id and name.
        /// </summary>
        public const string InventoryBulkToggleActivationMutation = @"mutation inventoryBulkToggleActivation($inventoryItemId: ID!, $inventoryItemUpdates: [InventoryBulkToggleActivationInput!]!) {
  inventoryBulkToggleActivation(inventoryItemId: $inventoryItemId, inventoryItemUpdates: $inventoryItemUpdates) {
    inventoryItem { id }
    inventoryLevels { id available location { id name } }
    userErrors { field message }
  }
}";

        /// <summary>
        /// Sends the whole InventorySetQuantitiesInput as one variable and gets back the adjustment
        /// group with a delta per change.
        /// </summary>
        public const string InventorySetQuantitiesMutation = @"mutation inventorySetQuantities($input: InventorySetQuantitiesInput!) {
  inventorySetQuantities(input: $input) {
    inventoryAdjustmentGroup { reason changes { name delta } }
    userErrors { field message }
  }
}";
    }

    public static class Queries
    {
        /// <summary>
        /// The inline fragment gives fields only for ids that are product variants; other node
        /// kinds come back without id or inventoryItem.
        /// </summary>
        public const string GetVariantInventoryItemsQuery = @"query variantInventoryItems($ids: [ID!]!) {
  nodes(ids: $ids) { ... on ProductVariant { id inventoryItem { id } } }
}";

        /// <summary>
        /// Reads at most the first 250 variants, and since pageInfo isn't selected there is no
        /// cursor for more.
        /// </summary>
        public const string getProductWithOptions = @"query getProductWithOptions($id: ID!) {
  product(id: $id) {
    id title vendor
    options { id name position values }
    variants(first: 250) { nodes { id title sku barcode price selectedOptions { name value } inventoryItem { id } } }
  }
}";

        /// <summary>
        /// Returns the newest orders first. totalDiscountSet is an alias for the API's
        /// totalDiscountsSet, matching the TotalDiscountSet property of the GraphQL order view
        /// model.
        /// </summary>
        public const string Orders = @"query orders($first: Int, $after: String) {
  orders(first: $first, after: $after, sortKey: CREATED_AT, reverse: true) {
    nodes {
      id name createdAt updatedAt displayFinancialStatus displayFulfillmentStatus email phone taxesIncluded
      customer { id displayName }
      subtotalPriceSet { shopMoney { amount currencyCode } }
      totalDiscountSet: totalDiscountsSet { shopMoney { amount currencyCode } }
      totalPriceSet { shopMoney { amount currencyCode } }
      totalShippingPriceSet { shopMoney { amount currencyCode } }
      totalTaxSet { shopMoney { amount currencyCode } }
    }
    pageInfo { hasNextPage endCursor }
  }
}";
    }
}
