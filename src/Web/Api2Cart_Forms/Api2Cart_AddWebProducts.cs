/*
 * Lists the company's active web items that the Api2Cart store does not have yet, and pushes the
 * selected ones there. The constructor drops every item whose SKU already appears among the store
 * products passed in. The add button maps the grid selection back to those items and hands them to
 * PushProducts, which makes all store calls first and saves the collected local records in one
 * batch at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Api2Cart;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace HeadOffice2_5.Web.Api2Cart_Forms
{
    /// <summary>
    /// Pushes the company's web items that the Api2Cart store does not sell yet: one store product per
    /// SKU, one store variant per item, each linked locally by an Api2Cart_Product and Api2Cart_Variant.
    /// </summary>
    public partial class Api2Cart_AddWebProducts : XtraForm
    {
        /// <summary>
        /// Backs the grid, and the data source indexes read from the grid point into this list, so
        /// it must keep its order after binding.
        /// </summary>
        private List<Product> _products;

        public Api2Cart_AddWebProducts(List<Api2Cart_ProductViewModel> webProducts)
        {
            InitializeComponent();
            // SKUs compare without case, and a null SKU counts as empty on both sides. A store
            // "ab-1" hides a local "AB-1", and a local item with no SKU is hidden when some store
            // product has none.
            var webSkus = new HashSet<string>(webProducts.Select(p => p.WebSku ?? string.Empty), StringComparer.OrdinalIgnoreCase);
            var query = new RdbQuery(typeof(Product));
            query.AddClause(ProductDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
            query.AddClause(ProductDataRow.IsWebItemEntityColumn, EntityQueryOp.EQ, true);
            query.AddClause(ProductDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
            query.AddOperator(EntityBooleanOp.And);
            // The two And operators join the three clauses: the company, web items only, and not
            // inactive.
            query.AddOperator(EntityBooleanOp.And);
            _products = GlobalPM.Instance.PersistenceManager.GetEntities<Product>(query, GlobalPM.Instance.GetQueryStrategy()).Where(p => !webSkus.Contains(p.Sku ?? string.Empty)).ToList();
            bsProducts.DataSource = _products;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Row handles become data source indexes because sorting or filtering the grid changes
            // row order. Indexes outside the list are dropped, and nothing happens when no item
            // row is selected.
            var selected = gvProducts.GetSelectedRows().Select(h => gvProducts.GetDataSourceRowIndex(h)).Where(i => i > -1 && i < _products.Count).Select(i => _products[i]).ToList();
            if (selected.Count == 0) return;
            if (PushProducts(selected))
            {
                XtraMessageBox.Show("Web items pushed to web store successfully!");
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("There was an issue pushing items to the web store");
            }
        }

        public bool PushProducts(List<Product> products)
        {
            try
            {
                WebStoreProvider provider;
                using (var service = new WebStoreProviderService())
                {
                    var query = new RdbQuery(typeof(WebStoreProvider));
                    query.AddClause(WebStoreProvider.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    query.AddClause(WebStoreProvider.NameEntityColumn, EntityQueryOp.EQ, "Api2Cart");
                    provider = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel)?.FirstOrDefault();
                }
                if (provider == null) return false;
                var api = new a2cSimpleConnector(provider.AccessId, provider.MerchantId);
                var toSave = new EntityList<Entity>();

                // Items that share a SKU become one store product with one variant each. For three
                // items with SKU "T1" and different extended SKUs, the code makes one product add
                // and three variant adds. The product takes its name, description and price from
                // the group's first item.
                foreach (var sku in products.GroupBy(p => p.Sku))
                {
                    var first = sku.First();
                    var webProductId = a2cProduct.add(api, new a2cProductUpdate(null) { model = first.Sku, name = first.Description, description = first.Description, price = first.Price }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // An empty product id ends the push with false at once, and nothing collected
                    // so far is saved.
                    if (string.IsNullOrWhiteSpace(webProductId)) return false;

                    var webProduct = Api2Cart_Product.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    webProduct.WebProductId = webProductId;
                    webProduct.WebSku = first.Sku;
                    webProduct.WebName = first.Description;
                    webProduct.WebDescription = first.Description;
                    toSave.Add(webProduct);

                    foreach (var item in sku)
                    {
                        var variant = new a2cProductUpdate(webProductId) { model = item.SkuExtended, price = item.Price };
                        // Only non-blank size and color values become variant attributes.
                        if (!string.IsNullOrWhiteSpace(item.Size1)) variant.attributes.Add(new a2cAttribute("Size 1", item.Size1));
                        if (!string.IsNullOrWhiteSpace(item.Size2)) variant.attributes.Add(new a2cAttribute("Size 2", item.Size2));
                        if (!string.IsNullOrWhiteSpace(item.Color)) variant.attributes.Add(new a2cAttribute("Color", item.Color));
                        var webVariantId = a2cProductVariant.add(api, variant, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        // A variant the store did not accept gets no local link, and the rest of
                        // the group goes on.
                        if (string.IsNullOrWhiteSpace(webVariantId)) continue;

                        var link = Api2Cart_Variant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        link.Inactive = false;
                        link.ProductId = item.Id;
                        // Points at the local product record created for this SKU, which is saved
                        // in the same batch.
                        link.A2CProductId = webProduct.Id;
                        link.WebProductId = webProductId;
                        link.WebVariantId = webVariantId;
                        link.WebVariantGUID = item.SkuExtended;
                        link.Size1 = item.Size1;
                        link.Size2 = item.Size2;
                        link.Color = item.Color;
                        toSave.Add(link);
                    }
                }

                var save = GlobalPM.Instance.SaveEntitesSafely(toSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // Returns true only when the batch save reports Ok; a missing result counts as
                // failure.
                return save?.SaveResult != null && save.SaveResult.Ok;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return false;
            }
        }
    }
}
