// Builds the Shopify GraphQL requests for a local style group: its variants, their options, the product, and reads the shop's locations.
using EntityServices.ViewModels;
using Newtonsoft.Json.Linq;
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.GraphQL.Models;
using RT_Shopify_Integration.GraphQL.Models.Input;
using RT_Shopify_Integration.GraphQL.Models.Response;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace HeadOffice2_5.Web.Shopify_Forms
{
    /// <summary>
    /// These helpers are used together. BuildVariant turns each item of a style group into a
    /// variant input, BuildOptionsFromVariants derives the product options from those variants, and
    /// BuildProductWithVariables sends the options with the group's first item.
    /// </summary>
    internal static class ShopifyProductBuilder
    {
        private const string LocationsQuery = "{ locations(first: 50) { nodes { id name } } }";

        private const string ProductCreateMutation = @"mutation productCreate($input: ProductInput!) {
  productCreate(input: $input) {
    product { id title vendor }
    userErrors { field message }
  }
}";

        public static async Task<List<IdName>> FetchLocationsFromShopifyAsync(ShopifyClient client)
        {
            var json = JObject.Parse(await DataService.RunGQLMutationAsync(new GraphQLRequest { Query = LocationsQuery }, client));
            // Sends the read query through the mutation helper and picks data.locations.nodes.
            // When that path is missing, the result is an empty list rather than null. Only the
            // first 50 locations are read.
            return json.SelectToken("data.locations.nodes")?.ToObject<List<IdName>>() ?? new List<IdName>();
        }

        public static ProductVariantsBulkInput BuildVariant(ShopifyWebItemViewModel item)
        {
            // Returns null for a missing item or one without SkuExtended, because SkuExtended is
            // both the barcode and the fallback option value. Callers must skip the nulls before
            // grouping options.
            if (item == null || string.IsNullOrWhiteSpace(item.SkuExtended)) return null;
            var options = new List<VariantOptionValueInput>();
            foreach (var (name, value) in new[] { ("Color", item.Color), ("Size", item.Size1), ("Width", item.Size2) })
            {
                if (!string.IsNullOrWhiteSpace(value)) options.Add(new VariantOptionValueInput { optionName = name, name = value.Trim() });
            }
            // With no Color, Size or Width, the variant gets a single Title option valued by its
            // SkuExtended, so every variant carries at least one option value.
            if (options.Count == 0) options.Add(new VariantOptionValueInput { optionName = "Title", name = item.SkuExtended });
            return new ProductVariantsBulkInput
            {
                barcode = item.SkuExtended,
                taxable = item.IsTaxable,
                optionValues = options,
                inventoryItem = new InventoryItemInput { sku = item.Sku, tracked = !item.IsNonInventory },
            };
        }

        public static List<ProductOption> BuildOptionsFromVariants(List<ProductVariantsBulkInput> variants)
        {
            // Groups option values by option name in order of first appearance, with positions
            // from 1 and distinct values. For example, variants Red/S and Red/M give Color at 1
            // with [Red] and Size at 2 with [S, M].
            return variants.SelectMany(v => v.optionValues).GroupBy(o => o.optionName)
                .Select((g, i) => new ProductOption { Name = g.Key, Position = i + 1, Values = g.Select(o => o.name).Distinct().ToList() })
                .ToList();
        }

        public static GraphQLRequest BuildProductWithVariables(ShopifyWebItemViewModel first, List<ProductOption> options)
        {
            // Title and vendor come from the first item only, and the variants themselves are not
            // part of this request; only the option names and their values are.
            return new GraphQLRequest
            {
                Query = ProductCreateMutation,
                Variables = new
                {
                    input = new
                    {
                        title = first.Description,
                        vendor = first.PrimaryVendor,
                        productOptions = options.Select(o => new { name = o.Name, values = o.Values.Select(v => new { name = v }) }),
                    }
                }
            };
        }
    }
}
