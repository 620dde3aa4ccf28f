using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_Shopify_Integration.GraphQL;
using RT_Shopify_Integration.GraphQL.Models;
using RT_Shopify_Integration.GraphQL.Models.Input;
using RT_Shopify_Integration.GraphQL.Models.Response;
using RT_Shopify_Integration.GraphQL.Models.Response.Data;
using EntityServices.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace HeadOffice2_5.Web.Shopify_Forms
{
    public partial class ShopifyGraphQL : XtraForm
    {
        private CheckEdit chkOnlyMapped;

        private static ProductVariantsBulkInput BuildVariant(ShopifyWebItemViewModel item) => ShopifyProductBuilder.BuildVariant(item);

        private static List<ProductOption> BuildOptionsFromVariants(List<ProductVariantsBulkInput> variants) => ShopifyProductBuilder.BuildOptionsFromVariants(variants);

        private static GraphQLRequest BuildProductWithVariables(ShopifyWebItemViewModel first, List<ProductOption> options) => ShopifyProductBuilder.BuildProductWithVariables(first, options);

        private static Task<List<IdName>> FetchLocationsFromShopifyAsync(ShopifyClient client) => ShopifyProductBuilder.FetchLocationsFromShopifyAsync(client);

        private Task<string> InventoryItemToggleActivation(string inventoryItemId, string locationId, bool activate)
        {
            return DataService.RunGQLMutationAsync(new GraphQLRequest
            {
                Query = Mutations.InventoryBulkToggleActivationMutation,
                Variables = new
                {
                    inventoryItemId,
                    inventoryItemUpdates = new[] { new InventoryBulkToggleActivationInput { locationId = locationId, activate = activate } }
                }
            }, shopifyClient);
        }

        private List<ShopifyWebItemViewModel> GetRTSelected()
        {
            return gvRTShopifyItems.GetSelectedRows().Select(h => gvRTShopifyItems.GetDataSourceRowIndex(h))
                .Where(i => i > -1 && i < _webItems.Count).Select(i => _webItems[i]).ToList();
        }

        // The RTWeb Items tab lists the company's products marked as web items, each with its Shopify variant links.
        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page != tabPageRTWebItems) return;
            var query = new RdbQuery(typeof(Product));
            query.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            query.AddClause(ProductDataRow.IsWebItemEntityColumn, EntityQueryOp.EQ, true);
            _webItems.Clear();
            _webItems.AddRange(GlobalPM.Instance.GetEntities<Product>(query, QueryStrategy.DataSourceOnly).Select(p => new ShopifyWebItemViewModel
            {
                ProductId = p.Id, Sku = p.Sku, SkuExtended = p.SkuExtended, Description = p.Description, Color = p.Color, Size1 = p.Size1, Size2 = p.Size2,
                PrimaryVendor = p.PrimaryVendor, IsTaxable = p.IsTaxable, IsNonInventory = p.IsNonInventory, RT_Shopify_Variant = new List<ShopifyVariant>(),
                Description2 = p.Description2, Description3 = p.Description3, Description4 = p.Description4, IsWebItem = p.IsWebItem, Brand = p.Brand?.DisplayName,
                Department = p.Department?.Description, Category = p.Category?.Description, SubCategory = p.SubCategory?.Description
            }));
            foreach (var sku in _webItems.Select(i => i.Sku).Distinct().ToList()) RefreshSkuGroupDetails(sku);
            bsAvailableWebItems.ResetBindings(false);
        }

        // Search Products: the shop's products whose title (or else vendor) matches, a page of the size chosen.
        private async void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                var query = $"{{ products(first: {(int)spinProductsPageSize.Value}, query: {BuildSearchQuery(txtSearchTitle.Text, txtSearchVendor.Text)}) {{ nodes {{ id title vendor status createdAt updatedAt totalInventory variantsCount {{ count }} }} pageInfo {{ hasNextPage endCursor }} }} }}";
                var response = JsonConvert.DeserializeObject<ShopifyApiResponse>(await DataService.RunGQLQueryAsync(query, shopifyClient, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo));
                if (!chkAppendPages.Checked) _productData.Clear();
                _productData.AddRange(response?.Data?.Products?.Nodes ?? new List<ProductNode>());
                lastCursor = response?.Data?.Products?.PageInfo?.EndCursor;
                bsProducts.ResetBindings(false);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        // Search Variants: the shop's variants with the SKU typed, or else the barcode.
        private async void btnSearchVariants_Click(object sender, EventArgs e)
        {
            try
            {
                _searchSku = txtSearchSku.Text;
                var filter = !string.IsNullOrWhiteSpace(_searchSku) ? $"sku:{Esc(_searchSku)}" : $"barcode:{Esc(txtSearchBarcode.Text)}";
                var query = $"{{ productVariants(first: 250, query: \"{filter}\") {{ nodes {{ id title sku barcode price inventoryQuantity inventoryItem {{ id }} }} }} }}";
                _productVariantResponse = JsonConvert.DeserializeObject<ProductVariantsResponse>(await DataService.RunGQLQueryAsync(query, shopifyClient, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo));
                _variantData.Clear();
                _variantData.AddRange(_productVariantResponse?.Data?.ProductVariants?.Nodes ?? new List<ProductVariant>());
                bsVariants.ResetBindings(false);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        // Search RT: the company's products of the SKU typed, to set as web items.
        private void btnSearchRT_Click(object sender, EventArgs e)
        {
            var query = new RdbQuery(typeof(Product));
            query.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            query.AddClause(ProductDataRow.SkuEntityColumn, EntityQueryOp.EQ, txtSearchSku.Text.Trim());
            _rt_products.Clear();
            _rt_products.AddRange(GlobalPM.Instance.GetEntities<Product>(query, QueryStrategy.DataSourceOnly).Select(p => new ProductBaseViewModel(p)));
            bsRealtimeProducts.ResetBindings(false);
        }

        private async void btnFetchOrders_Click(object sender, EventArgs e) => await FetchOrdersAsync(shopifyClient, chkUseMinDateToSync.Checked);

        private void RefreshSkuGroupDetails(string sku)
        {
            var items = _webItems.Where(i => i.Sku == sku).ToList();
            if (items.Count == 0) return;
            RdbQuery query = new RdbQuery(typeof(ShopifyVariant));
            query.AddClause(ShopifyVariantDataRow.RTProductFKIdEntityColumn, EntityQueryOp.In, items.Select(i => i.ProductId).ToList());
            var variants = GlobalPM.Instance.GetEntities<ShopifyVariant>(query, QueryStrategy.DataSourceOnly).Where(v => v.RTProductFKId.HasValue).ToList();
            foreach (var item in items)
            {
                item.RT_Shopify_Variant = variants.Where(v => v.RTProductFKId == item.ProductId).ToList();
                item.Mapped = item.RT_Shopify_Variant.Count > 0;
            }
        }
    }
}
