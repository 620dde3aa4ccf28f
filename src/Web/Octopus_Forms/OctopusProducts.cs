/*
 * Shows the company's web-store product mappings in a grid and lets the user add, edit, bulk-map
 * and verify them, and push stock quantities to the store. On open, a BackgroundWorker fills
 * _vm.WebProducts and then binds it to the grid on the UI thread. Map All runs on a second worker:
 * it groups catalog rows flagged as web items by Sku, matches or creates store products and
 * variants through TwentyFourSevenApiUtility, and saves the new OctopusProduct and OctopusVariant
 * rows in one batch. Re-sync reads _vm.WebProducts and sends each variant's store quantity per
 * mapped location. Verify works in the other direction, building local mappings from the store's
 * products.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EntityServices;
using EntityServices.Services;
using EntityServices.TwentyFourSevenModels;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace HeadOffice2_5.Web.Octopus_Forms
{
    /// <summary>
    /// Grid rows are objects from _vm.WebProducts, so a grid row handle must be turned into a
    /// data-source index before it is used to index that list.
    /// </summary>
    public class OctopusProducts : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every handler. WebProducts is refilled on the load worker and read by the
        /// grid, the update button and the re-sync loop. FailedToResync collects the failed
        /// inventory results of the latest re-sync.
        /// </summary>
        private OctopusProductsViewModel _vm;

        /// <summary>
        /// InitializeComponent must run first, because the workers, panels and grid it creates are
        /// used right after. RunWorkerAsync returns at once, so the grid stays empty until the
        /// completed handler binds the loaded list.
        /// </summary>
        public OctopusProducts()
        {
            InitializeComponent();
            _vm = new OctopusProductsViewModel();
            bgwGetProducts.RunWorkerAsync();
            this.progressPanel1.Show();
            // Restores this employee's saved column layout for the grid.
            // OctopusProducts_FormClosing saves it again.
            EntityServices.Utilities.LayoutsManager.LoadEmployeeLayout(GlobalPM.Instance.PersistenceManager, gvWebProducts, true, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
        }

        #region Event Handlers
        /// <summary>
        /// Runs on a thread-pool thread, so it only fills the view model and touches no control.
        /// </summary>
        private void bgwGetProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            _vm.GetProducts();
        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread, so the bound data source can be replaced
        /// here, after DoWork has finished filling WebProducts.
        /// </summary>
        private void bgwGetProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bsWebProducts.DataSource = _vm.WebProducts;
            progressPanel1.Hide();
            // Makes the view re-read its rows after the binding source changes lists.
            gvWebProducts.RefreshData();
        }

        private void btnUpdateWebProduct_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused (none at all, or a group row), so
            // there is nothing to edit.
            var selectedRow = gvWebProducts.FocusedRowHandle;
            if (selectedRow < 0)
                return;

            // Row handles follow the view's current sort and filter, so they are converted to the
            // index in the bound list. For example, after sorting, the visible row with handle 0
            // may be source index 5, and index 5 is the one read from WebProducts.
            var selectedSourceRowIndex = gvWebProducts.GetDataSourceRowIndex(selectedRow);
            var selectedWebProduct = _vm.WebProducts[selectedSourceRowIndex];
            // The entity is reloaded by the view model's Id so the dialog edits the persisted row,
            // not the grid copy.
            var octopusProduct = EntityTools.GetOctopusProductById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), selectedWebProduct.Id,
                                        EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            using (UpdateWebProduct frm = new UpdateWebProduct(octopusProduct))
            {
                // The list is reloaded only when the dialog returns OK. The IsBusy check is needed
                // because RunWorkerAsync throws InvalidOperationException while the worker is
                // still running.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    if (!bgwGetProducts.IsBusy)
                    {
                        progressPanel1.Show();
                        bgwGetProducts.RunWorkerAsync();
                    }
                }
            }
        }

        private void btnAddWebProducts_Click(object sender, EventArgs e)
        {
            // The dialog's result is not read: the list is reloaded after any close so new
            // products show up.
            using (var frm = new AddWebProducts())
            {
                frm.ShowDialog();
            }

            if (!bgwGetProducts.IsBusy)
            {
                progressPanel1.Show();
                bgwGetProducts.RunWorkerAsync();
            }
        }

        private void btnMapAllWebItems_Click(object sender, EventArgs e)
        {
            // A second click while mapping is still running is ignored, because RunWorkerAsync on
            // a busy worker throws.
            if (bgwMapWebItems.IsBusy)
                return;
            progressPanel2.Show();
            bgwMapWebItems.RunWorkerAsync();
        }

        private void bgwMapWebItems_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork is synchronous, so blocking on the task keeps the worker busy until every
            // await has finished. RunWorkerCompleted then fires only after the real end, and
            // GetResult rethrows the original exception into e.Error rather than an
            // AggregateException. The worker thread has no synchronization context, so the awaits
            // resume on pool threads and do not wait on this blocked thread.
            MapWebItemsAsync().GetAwaiter().GetResult();
        }

        /// <summary>
        /// eList collects every new entity across all groups and is saved once at the end. result
        /// collects log text that is written only with the save outcome.
        /// </summary>
        private async System.Threading.Tasks.Task MapWebItemsAsync()
        {
            EntityList<Entity> eList = new EntityList<Entity>();
            var result = string.Empty;
            using (var wsps = new WebStoreProviderService())
            {
                // The first provider row for this company with the fixed provider name supplies
                // the MerchantId and AccessId used for every store call below.
                var wspq = new RdbQuery(typeof(WebStoreProvider));
                wspq.AddClause(WebStoreProviderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                wspq.AddClause(WebStoreProviderDataRow.NameEntityColumn, EntityQueryOp.EQ, "24SevenCommerce");
                var wspList = wsps.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, wspq, GlobalPM.Instance.GetQueryStrategy(),
                                                GlobalPM.Instance.LoggingLevel);
                var provider = wspList?.FirstOrDefault();
                // All store products are fetched once, and each Sku group is then matched against
                // this list by title.
                List<EntityServices.TwentyFourSevenModels.Product> apiProducts = await TwentyFourSevenApiUtility.GetAllProducts(provider.MerchantId, provider.AccessId);

                using (var vpcs = new viewProductCatalogService())
                {
                    // Only catalog rows of this company flagged IsWebItem are mapped.
                    var query = new RdbQuery(typeof(viewProductCatalog));
                    query.AddClause(viewProductCatalogDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    query.AddClause(viewProductCatalogDataRow.IsWebItemEntityColumn, EntityQueryOp.EQ, true);
                    var list = vpcs.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(),
                                                GlobalPM.Instance.LoggingLevel);
                    Dictionary<string, EntityServices.TwentyFourSevenModels.Product> tfspList = new Dictionary<string, EntityServices.TwentyFourSevenModels.Product>();
                    // Filled only for groups whose store product is built new in this run. It
                    // carries the vendor id to the local product created for the same Sku.
                    Dictionary<string, long> skuVendorIds = new Dictionary<string, long>();
                    var customCollection = EntityServices.Utilities.TwentyFourSevenApiUtility.GetAllCustomCollections(provider.MerchantId, provider.AccessId);
                    // Each Sku group becomes one store product, and each row in it becomes one
                    // variant. For example, Sku rows in sizes S, M and L give one product with
                    // three variants.
                    var grouped = list.GroupBy(i => i.Sku);
                    foreach (var group in grouped)
                    {
                        // True when no store product has this title. Its variants are then
                        // collected in vList and sent with the product in one create call, instead
                        // of being created one by one under an existing product id.
                        var createApiProduct = false;
                        OctopusProduct op = null;
                        // The group's first row stands for the product: its descriptions, vendor
                        // and filled size and colour fields decide the product's text and options.
                        viewProductCatalog xProd = group.FirstOrDefault();
                        var vendor = EntityTools.GetPrimaryVendorByProductId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), xProd.Id,
                                                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        var octopusProd = EntityTools.GetOctopusProductBySku(GlobalPM.Instance.PersistenceManager, xProd.Sku, GlobalPM.Instance.GetQueryStrategy(),
                                                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        // Matching is exact string equality between the store title and the first
                        // row's Description.
                        var apiProd = apiProducts?.FirstOrDefault(i => i.Title == group.FirstOrDefault().Description);
                        if (apiProd == null)
                        {
                            createApiProduct = true;
                            apiProd = new EntityServices.TwentyFourSevenModels.Product();
                            apiProd.Title = xProd.Description;
                            apiProd.SubDescription1 = xProd.Description2;
                            apiProd.SubDescription2 = xProd.Description3;
                            apiProd.SubDescription3 = xProd.Description4;
                            if (vendor != null)
                            {
                                // Dictionary.Add throws on a repeated key, but GroupBy keys are
                                // distinct, so each Sku is added at most once per run.
                                skuVendorIds.Add(xProd.Sku, vendor.VendorId);
                                apiProd.Vendor = vendor?.Name?.ToString();
                            }

                            apiProd.Tags = "";



                            // The options depend on which of Size1, Size2 and Color are filled on
                            // the first row. Their values are the distinct values across the whole
                            // group. For example, rows (10, Red), (11, Red) and (10, Blue) with no
                            // Size2 take the Size1-and-Color branch and give Size1 [10, 11] at
                            // position 1 and Color [Red, Blue] at position 2.
                            apiProd.Options = new List<Option>();
                            if (!string.IsNullOrWhiteSpace(xProd.Size1) && !string.IsNullOrWhiteSpace(xProd.Size2) && !string.IsNullOrWhiteSpace(xProd.Color))
                            {
                                // Size options use the row's size description as the name, or
                                // "Size1"/"Size2" when that description is blank.
                                apiProd.Options.Add(new Option() { Position = 1, Name = string.IsNullOrWhiteSpace(xProd.Size1Description) ? "Size1" : xProd.Size1Description, Values = group.Select(i => i.Size1).Distinct().ToList() });
                                apiProd.Options.Add(new Option() { Position = 2, Name = string.IsNullOrWhiteSpace(xProd.Size2Description) ? "Size2" : xProd.Size2Description, Values = group.Select(i => i.Size2).Distinct().ToList() });
                                apiProd.Options.Add(new Option() { Position = 3, Name = "Color", Values = group.Select(i => i.Color).Distinct().ToList() });
                            }
                            else if (!string.IsNullOrWhiteSpace(xProd.Size1) && !string.IsNullOrWhiteSpace(xProd.Size2))
                            {
                                apiProd.Options.Add(new Option() { Position = 1, Name = string.IsNullOrWhiteSpace(xProd.Size1Description) ? "Size1" : xProd.Size1Description, Values = group.Select(i => i.Size1).Distinct().ToList() });
                                apiProd.Options.Add(new Option() { Position = 2, Name = string.IsNullOrWhiteSpace(xProd.Size2Description) ? "Size2" : xProd.Size2Description, Values = group.Select(i => i.Size2).Distinct().ToList() });
                            }
                            else if (!string.IsNullOrWhiteSpace(xProd.Size1) && string.IsNullOrWhiteSpace(xProd.Size2) && !string.IsNullOrWhiteSpace(xProd.Color))
                            {
                                apiProd.Options.Add(new Option() { Position = 1, Name = string.IsNullOrWhiteSpace(xProd.Size1Description) ? "Size1" : xProd.Size1Description, Values = group.Select(i => i.Size1).Distinct().ToList() });
                                apiProd.Options.Add(new Option() { Position = 2, Name = "Color", Values = group.Select(i => i.Color).Distinct().ToList() });
                            }
                            else if (string.IsNullOrWhiteSpace(xProd.Size1) && string.IsNullOrWhiteSpace(xProd.Size2) && !string.IsNullOrWhiteSpace(xProd.Color))
                            {
                                apiProd.Options.Add(new Option() { Position = 1, Name = "Color", Values = group.Select(i => i.Color).Distinct().ToList() });
                            }
                            else
                            {
                                // Any other mix ends here with a single Size1 option, including
                                // the case where all three fields are blank.
                                apiProd.Options.Add(new Option() { Position = 1, Name = string.IsNullOrWhiteSpace(xProd.Size1Description) ? "Size1" : xProd.Size1Description, Values = group.Select(i => i.Size1).Distinct().ToList() });
                            }

                        }

                        // A local product is created only when none exists for this Sku, otherwise
                        // the existing one is reused. For a product built new above, apiProd.Id is
                        // still unassigned at this point.
                        if (octopusProd == null || octopusProd.IsNullEntity)
                        {
                            op = OctopusProduct.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, xProd.Sku,
                                            EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            op.WebName = apiProd.Title;
                            op.WebDescription = string.Empty;
                            op.WebProductId = apiProd.Id;
                            op.Published = true;
                            // skuVendorIds holds an entry only if the vendor was set while building a new
                            // store product above.
                            if (skuVendorIds.TryGetValue(xProd.Sku, out long vendorId))
                            {
                                op.VendorId = vendorId;
                            }
                            eList.Add(op);
                        }
                        else
                        {
                            op = octopusProd;
                        }
                        // Used only when createApiProduct is true, to send all new variants with
                        // the product.
                        List<Variant> vList = new List<Variant>();
                        foreach (var vi in group.ToList())
                        {
                            result += Environment.NewLine + "Searching API for Variant by SkuExtended:" + vi.SkuExtended;
                            // The existing variant is looked up by extended sku under apiProd.Id.
                            // For a product not yet created in the store, that id has not been
                            // assigned yet.
                            var variant = await EntityServices.Utilities.TwentyFourSevenApiUtility.GetVariantBySkuExtended(provider.MerchantId, provider.AccessId, apiProd.Id, vi.SkuExtended,
                                                        EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if (variant == null)
                            {
                                // Option1..Option3 must line up with the product's option
                                // positions set above, so the branches follow the same size/colour
                                // mix.
                                variant = new Variant();
                                if (!createApiProduct)
                                {
                                    variant.ProductId = apiProd.Id;
                                }
                                if (!string.IsNullOrWhiteSpace(vi.Size1) && !string.IsNullOrWhiteSpace(vi.Size2) && !string.IsNullOrWhiteSpace(vi.Color))
                                {
                                    variant.Option1 = vi.Size1;
                                    variant.Option2 = vi.Size2;
                                    variant.Option3 = vi.Color;


                                }
                                else if (!string.IsNullOrWhiteSpace(xProd.Size1) && !string.IsNullOrWhiteSpace(xProd.Size2))
                                {
                                    variant.Option1 = vi.Size1;
                                    variant.Option2 = vi.Size2;
                                }
                                else if (!string.IsNullOrWhiteSpace(vi.Size1) && string.IsNullOrWhiteSpace(vi.Size2) && !string.IsNullOrWhiteSpace(vi.Color))
                                {
                                    variant.Option1 = vi.Size1;
                                    variant.Option2 = vi.Color;


                                }
                                else if (string.IsNullOrWhiteSpace(vi.Size1) && string.IsNullOrWhiteSpace(vi.Size2) && !string.IsNullOrWhiteSpace(vi.Color))
                                {
                                    variant.Option1 = vi.Color;
                                }
                                else
                                {
                                    variant.Option1 = vi.Size1;
                                }

                                // Builds the variant title from the trimmed sizes and colour. For
                                // example, Description "Tee", Size1 "M ", Size2 "" and Color "Red"
                                // give extString "M Red" and title "Tee M Red". With all three
                                // empty, the final Trim leaves "Tee".
                                string extString = vi.Size1?.Trim();
                                if (!string.IsNullOrEmpty(vi?.Size2)) extString += " " + vi.Size2?.Trim();
                                if (!string.IsNullOrEmpty(vi?.Color))
                                {
                                    extString += " " + vi.Color;
                                }

                                variant.Title = (vi.Description + " " + extString).Trim();
                                variant.Sku = vi.SkuExtended;
                                // The lowered text of IsTaxable, so a boolean value is sent as
                                // "true" or "false".
                                variant.Taxable = vi.IsTaxable.ToString()?.ToLower();
                                variant.RequiresShipping = "true";
                                variant.Price = vi.CatalogPrice.ToString();
                                // The quantity is the product's total in the session's current
                                // inventory group, as read through EntityTools.
                                var qty = EntityTools.GetTotalProductCountById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), vi.Id, GlobalPM.Instance.InvGroupId,
                                            EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                variant.InventoryQuantity = qty;
                                variant.OldInventoryQuantity = 0;
                                variant.Barcode = vi.SkuExtended;
                                variant.CostPrice = vi.AverageCost.ToString();
                                variant.ListPrice = vi.CatalogPrice.ToString();
                                variant.MSRP = vi.Msrp.ToString();
                                // For an existing store product, the variant is created right away
                                // under its id. For a new product, the variant is only queued in
                                // vList.
                                if (!createApiProduct)
                                {
                                    var r = await EntityServices.Utilities.TwentyFourSevenApiUtility.CreateVariantAsync(provider.MerchantId, provider.AccessId, apiProd.Id, variant,
                                                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                    // A local variant row is added only when none exists for this
                                    // catalog row, so running the mapping again does not duplicate
                                    // rows. The same check appears in each branch.
                                    var opv = EntityServices.Utilities.EntityTools.GetOctopusVariantByProductId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), vi.Id);
                                    if (opv == null || opv.IsNullEntity)
                                    {
                                        var octopusVariant = OctopusVariant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, op.Id, apiProd.Id, vi.Id, vi.SkuExtended,
                                                            EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        eList.Add(octopusVariant);
                                    }
                                }
                                else
                                {
                                    vList.Add(variant);
                                    var opv = EntityServices.Utilities.EntityTools.GetOctopusVariantByProductId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), vi.Id);
                                    if (opv == null || opv.IsNullEntity)
                                    {
                                        var octopusVariant = OctopusVariant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, op.Id, apiProd.Id, vi.Id, vi.SkuExtended,
                                                            EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        eList.Add(octopusVariant);
                                    }
                                }
                            }
                            else
                            {
                                // The variant is already in the store, so only a missing local
                                // mapping row is added.
                                result += Environment.NewLine + "Variant exists already SkuExtended:" + vi.SkuExtended;
                                var opv = EntityServices.Utilities.EntityTools.GetOctopusVariantByProductId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), vi.Id);
                                if (opv == null || opv.IsNullEntity)
                                {
                                    var octopusVariant = OctopusVariant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, op.Id, apiProd.Id, vi.Id, vi.SkuExtended,
                                                        EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                    eList.Add(octopusVariant);
                                }
                            }

                        }
                        // The product and all its queued variants are created in one call. The
                        // returned id replaces the unassigned id held by the local rows made for
                        // it.
                        if (createApiProduct)
                        {
                            if (apiProd.Variants == null)
                            {
                                apiProd.Variants = new List<Variant>();
                            }
                            apiProd.Variants = vList;
                            var r = await TwentyFourSevenApiUtility.CreateProduct(provider.MerchantId, provider.AccessId, apiProd, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            // The local rows made above for this product took its id before the store
                            // gave it one, so they get the created product's id now.
                            if (eList.Contains(op)) op.WebProductId = r.Id;
                            foreach (var ov in eList.OfType<OctopusVariant>().Where(v => v.OctopusProductId == op.Id)) ov.WebProductId = r.Id;

                        }

                        // op is cleared at the end of each group, so the next group sets it again
                        // from its own Sku.
                        op = null;
                    }
                }

                // Nothing is saved when no new rows were made. A save whose operation is Add is
                // logged as success, and any other outcome is logged as failed, with the whole
                // trace text either way.
                if (eList?.Any() == true)
                {
                    SaveResultWrapper srw = GlobalPM.Instance.SaveEntitesSafely(eList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (srw.SaveResult != null && srw.SaveResult.SaveOperation.Equals(SaveOperation.Add))
                    {
                        result += Environment.NewLine + "All OctopusProducts Saves Successfully";
                        EntityServices.Services.LoggingService.Instance.LogInfo(result, GlobalPM.Instance.LoggingLevel);
                    }
                    else
                    {
                        result += Environment.NewLine + "OctopusProducts Save Failed";
                        EntityServices.Services.LoggingService.Instance.LogInfo(result, GlobalPM.Instance.LoggingLevel);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after the mapping ends. Any exception thrown during the mapping
        /// arrives here as e.Error and is logged and shown.
        /// </summary>
        private void bgwMapWebItems_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel2.Hide();
            if (e.Error != null)
            {
                EntityServices.Services.LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.Message);
            }
        }

        /// <summary>
        /// This async handler runs on the UI thread, and its awaits resume there, so it can update
        /// progressPanel2 directly. Only the worker's state is checked: the work itself runs in
        /// this handler. The four action buttons stay disabled until finally, which stops
        /// overlapping runs.
        /// </summary>
        private async void btnReSyncWebQuantities_Click(object sender, EventArgs e)
        {
            if (!bgwResyncCounts.IsBusy)
            {
                btnAddWebProducts.Enabled = false;
                btnMapAllWebItems.Enabled = false;
                btnReSyncWebQuantities.Enabled = false;
                btnUpdateWebProduct.Enabled = false;
                progressPanel2.Show();
                try
                {
                    // Cleared so the count shown in finally covers only this run.
                    _vm.FailedToResync.Clear();
                    EntityList<OctopusInvGroupToLocationMap> locationMaps = new EntityList<OctopusInvGroupToLocationMap>();
                    using (var oilms = new OctopusInvGroupToLocationMapService())
                    {
                        RdbQuery query = new RdbQuery(typeof(OctopusInvGroupToLocationMap));
                        // The location maps for all of the company's inventory groups are loaded
                        // once and then searched in memory for each quantity row.
                        query.AddClause(OctopusInvGroupToLocationMapDataRow.InvGroupIdEntityColumn, EntityQueryOp.In, GlobalPM.Instance.CompanyInfo.InvGroups?.Select(i => i.InvGroupId).ToList());
                        locationMaps.ReplaceRange(oilms.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(),
                                                    GlobalPM.Instance.LoggingLevel));
                    }

                    using (var wsps = new WebStoreProviderService())
                    {
                        var wspq = new RdbQuery(typeof(WebStoreProvider));
                        wspq.AddClause(WebStoreProviderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                        wspq.AddClause(WebStoreProviderDataRow.NameEntityColumn, EntityQueryOp.EQ, "24SevenCommerce");
                        var wspList = wsps.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, wspq, GlobalPM.Instance.GetQueryStrategy(),
                                                        GlobalPM.Instance.LoggingLevel);
                        var provider = wspList?.FirstOrDefault();
                        EntityList<Entity> eList = new EntityList<Entity>();
                        // Walks every product, every variant and every web inventory group. The
                        // inventory group query inside is run again for each variant.
                        foreach (var wp in _vm.WebProducts?.ToList())
                        {
                            foreach (var v in wp.Variants?.ToList())
                            {
                                using (var invgs = new viewInvGroupDetailsService())
                                {
                                    RdbQuery qd = new RdbQuery(typeof(viewInvGroupDetails));
                                    qd.AddClause(viewInvGroupDetailsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                                    qd.AddClause(viewInvGroupDetailsDataRow.IsWebInventoryEntityColumn, EntityQueryOp.EQ, true);
                                    EntityList<viewInvGroupDetails> invgroups = invgs.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, qd,
                                                                                    GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                    foreach (var invg in invgroups?.ToList())
                                    {
                                        // The stored quantity of the variant's product in this
                                        // group. Groups with no quantity row are skipped.
                                        InvStoreQty invsq = EntityTools.GetInvStoreQty(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), v.ProductId, invg.InvGroupId);
                                        if (invsq != null && !invsq.IsNullEntity)
                                        {
                                            // The first location mapped to this group is used.
                                            // Groups without a mapped location send nothing.
                                            var location = locationMaps.FirstOrDefault(i => i.InvGroupId.Equals(invsq.InvGroupId));
                                            if (location != null && !location.IsNullEntity)
                                            {
                                                var ov = EntityTools.GetOctopusVariantByProductId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), invsq.ProductId);
                                                // Sends StoreQuantity as the level for this location
                                                // and store variant id, both passed as text.
                                                var result = await TwentyFourSevenApiUtility.UpdateInventoryLevel(provider.MerchantId, provider.AccessId, location.OctopusLocationId.ToString(), ov.WebVariantId.ToString(),
                                                                            invsq.StoreQuantity.ToString());
                                                // On success, the panel shows the sku and the level
                                                // reported back by the store. Failures are kept for
                                                // the count shown in finally.
                                                if (result.Success)
                                                {
                                                    progressPanel2.Description = invsq.Product.SkuExtended + " QTY:" + result.InventoryLevel.Available;
                                                }
                                                else
                                                {
                                                    _vm.FailedToResync.Add(result);
                                                }

                                                EntityServices.Services.LoggingService.Instance.LogInfo(result.LogString, GlobalPM.Instance.LoggingLevel);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        SaveResultWrapper srw = GlobalPM.Instance.SaveEntitesSafely(eList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    }
                }
                catch (Exception x)
                {
                    // Logs the exception under this handler's name and then shows its message. The
                    // finally block still runs afterwards.
                    EntityServices.Services.LoggingService.Instance.LogException(x, GlobalPM.Instance.ExCoreInfo, false,
                                    nameof(btnReSyncWebQuantities_Click), @"C:\SVN 2_5\RT2_5-ALPHA\HeadOffice2_5\Web\Octopus_Forms\OctopusProducts.cs", 423);
                    DevExpress.XtraEditors.XtraMessageBox.Show(x.Message);
                }
                finally
                {
                    // Runs on success or failure: re-enables the buttons, hides the panel and
                    // always reports how many inventory levels failed.
                    btnAddWebProducts.Enabled = true;
                    btnMapAllWebItems.Enabled = true;
                    btnReSyncWebQuantities.Enabled = true;
                    btnUpdateWebProduct.Enabled = true;
                    progressPanel2.Hide();
                    DevExpress.XtraEditors.XtraMessageBox.Show($"{_vm.FailedToResync.Count} InventoryLevels failed to update");
                }
            }

        }

        private void bgwResyncCounts_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void bgwResyncCounts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the UI thread and shows the reported UserState text as the panel description.
        /// </summary>
        private void bgwResyncCounts_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressPanel2.Description = $"{e.UserState}";
        }

        /// <summary>
        /// Rebuilds local mappings from the store's side. A store product with no local product of
        /// the same title is matched to catalog rows by description. For a store product already
        /// mapped, only its missing variant rows are added. All new or changed entities are saved
        /// in one call.
        /// </summary>
        private async void btnVerifyApiProductMappings_Click(object sender, EventArgs e)
        {
            this.progressPanel1.Show();
            try
            {
                EntityList<Entity> eList = new EntityList<Entity>();
                using (var wsps = new WebStoreProviderService())
                {
                    var wspq = new RdbQuery(typeof(WebStoreProvider));
                    wspq.AddClause(WebStoreProviderDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    wspq.AddClause(WebStoreProviderDataRow.NameEntityColumn, EntityQueryOp.EQ, "24SevenCommerce");
                    var wspList = wsps.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance, wspq, GlobalPM.Instance.GetQueryStrategy(),
                                                    GlobalPM.Instance.LoggingLevel);
                    var provider = wspList?.FirstOrDefault();
                    // As in the mapping run, the first provider row for the company supplies the
                    // credentials.
                    List<EntityServices.TwentyFourSevenModels.Product> apiProducts = await TwentyFourSevenApiUtility.GetAllProducts(provider.MerchantId, provider.AccessId);
                    if (apiProducts != null && apiProducts.Count > 0)
                    {
                        foreach (var p in apiProducts)
                        {
                            OctopusProduct op = EntityTools.GetOctopusProductByTitle(GlobalPM.Instance.PersistenceManager, p.Title, GlobalPM.Instance.GetQueryStrategy(),
                                                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if (op == null || op.IsNullEntity)
                            {
                                // Catalog rows whose description matches the store title. The
                                // first row's Sku chooses the product, and only rows with that Sku
                                // are checked as variants below.
                                var list = EntityTools.GetProductsByDescription(GlobalPM.Instance.PersistenceManager, p.Title, GlobalPM.Instance.GetQueryStrategy(),
                                                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                RT2_5.Models.Product px = list?.FirstOrDefault();
                                if (px != null && !px.IsNullEntity)
                                {
                                    op = OctopusProduct.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, px.Sku, EntityServices.Services.LoggingService.Instance,
                                                            GlobalPM.Instance.LoggingLevel);
                                    op.Published = true;
                                    // The primary vendor's id, or 0 when there is no primary
                                    // vendor.
                                    op.VendorId = px.ProductVendors?.FirstOrDefault(i => i.IsPrimaryVendor)?.VendorId ?? 0;
                                    op.Inactive = false;
                                    op.WebName = px.Description;
                                    op.WebDescription = px.Description2 ?? string.Empty;
                                    op.WebDescription2 = px.Description3 ?? string.Empty;
                                    op.WebDescription3 = px.Description4 ?? string.Empty;
                                    op.WebProductId = p.Id;
                                    eList.Add(op);
                                    // Each catalog row is paired with a store variant by extended
                                    // sku. Only paired rows get a mapping row and IsWebItem set,
                                    // and the row is added to eList so the flag change is saved.
                                    foreach (var pi in list.Where(i => i.Sku.Equals(op.Sku)))
                                    {
                                        Variant variant = p.Variants?.FirstOrDefault(i => i.Sku == pi.SkuExtended);
                                        if (variant != null)
                                        {
                                            OctopusVariant ov = OctopusVariant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, op.Id, p.Id, pi.Id, pi.SkuExtended,
                                                EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                            ov.Inactive = false;
                                            ov.WebVariantId = variant.Id;
                                            eList.Add(ov);
                                            pi.IsWebItem = true;
                                            eList.Add(pi);
                                            ov = null;
                                        }

                                        variant = null;
                                    }
                                }
                            }
                            else
                            {
                                // The product is already mapped, so each store variant is matched
                                // to a catalog row by extended sku, and a mapping row is added
                                // only when none exists for that sku.
                                foreach (var t in p.Variants)
                                {
                                    var prod = EntityTools.GetProductBySkuExtended(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.CompanyCode, t.Sku);
                                    if (prod != null && !prod.IsNullEntity)
                                    {
                                        var oVar = EntityTools.GetOctopusVariantBySkuExtedned(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), t.Sku);
                                        if (oVar == null)
                                        {
                                            // Create receives the row's Sku, so SkuExtended is set
                                            // to the extended sku right after.
                                            var ov = OctopusVariant.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, op.Id, p.Id, prod.Id, prod.Sku,
                                                EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                            ov.Inactive = false;
                                            ov.SkuExtended = prod.SkuExtended;
                                            ov.WebVariantId = t.Id;
                                            eList.Add(ov);
                                            prod.IsWebItem = true;
                                            eList.Add(prod);
                                            ov = null;
                                        }
                                    }
                                    prod = null;
                                }
                            }
                        }
                    }

                    // A save whose operation is Add is logged as success. Otherwise, only a save
                    // exception, if one is present, is logged.
                    SaveResultWrapper srw = GlobalPM.Instance.SaveEntitesSafely(eList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (srw.SaveResult != null && srw.SaveResult.SaveOperation.Equals(SaveOperation.Add))
                    {
                        EntityServices.Services.LoggingService.Instance.LogInfo("OctopusProduct and Variants saved!", GlobalPM.Instance.LoggingLevel);
                    }
                    else
                    {
                        if (srw.SaveResult != null && srw.SaveResult.Exception != null)
                        {
                            EntityServices.Services.LoggingService.Instance.LogException(srw.SaveResult.Exception, GlobalPM.Instance.ExCoreInfo, false,
                                            nameof(btnVerifyApiProductMappings_Click), @"C:\SVN 2_5\RT2_5-ALPHA\HeadOffice2_5\Web\Octopus_Forms\OctopusProducts.cs", 540);
                        }
                    }
                }
            }
            catch (Exception x)
            {
                EntityServices.Services.LoggingService.Instance.LogException(x, GlobalPM.Instance.ExCoreInfo, false,
                                nameof(btnVerifyApiProductMappings_Click), @"C:\SVN 2_5\RT2_5-ALPHA\HeadOffice2_5\Web\Octopus_Forms\OctopusProducts.cs", 550);
            }
            // Placed after the try/catch, which catches every Exception, so the panel is hidden
            // whether or not verification failed.
            this.progressPanel1.Hide();
        }

        #endregion

        /// <summary>
        /// Stores the grid layout under the view's name, to be restored by the constructor next
        /// time.
        /// </summary>
        private void OctopusProducts_FormClosing(object sender, FormClosingEventArgs e)
        {
            EntityServices.Utilities.LayoutsManager.SaveEmployeeLayout(GlobalPM.Instance.PersistenceManager, gvWebProducts, gvWebProducts.Name, GlobalPM.Instance.GetQueryStrategy(),
                                                GlobalPM.Instance.ExCoreInfo);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the designer components, such as bsWebProducts, so that Dispose releases them
        /// along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container's components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a title row above the grid and a button column, with progress panels
        /// hidden until shown. The grid's columns are read-only except Selected. Button, worker and
        /// closing events are wired here, so the handlers above never fire before this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OctopusProducts));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcWebProducts = new DevExpress.XtraGrid.GridControl();
            this.bsWebProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvWebProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPublished = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddWebProducts = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdateWebProduct = new DevExpress.XtraEditors.SimpleButton();
            this.btnMapAllWebItems = new DevExpress.XtraEditors.SimpleButton();
            this.btnReSyncWebQuantities = new DevExpress.XtraEditors.SimpleButton();
            this.btnVerifyApiProductMappings = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.progressPanel2 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bgwGetProducts = new System.ComponentModel.BackgroundWorker();
            this.bgwMapWebItems = new System.ComponentModel.BackgroundWorker();
            this.bgwResyncCounts = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWebProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWebProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWebProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 46.34F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 13.66F)});
            this.tablePanel1.Controls.Add(this.gcWebProducts);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(818, 363);
            this.tablePanel1.TabIndex = 0;
            // 
            // gcWebProducts
            // 
            this.tablePanel1.SetColumn(this.gcWebProducts, 0);
            this.gcWebProducts.DataSource = this.bsWebProducts;
            this.gcWebProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcWebProducts.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcWebProducts.Location = new System.Drawing.Point(3, 22);
            this.gcWebProducts.MainView = this.gvWebProducts;
            this.gcWebProducts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcWebProducts.Name = "gcWebProducts";
            this.tablePanel1.SetRow(this.gcWebProducts, 1);
            this.gcWebProducts.Size = new System.Drawing.Size(625, 339);
            this.gcWebProducts.TabIndex = 2;
            this.gcWebProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvWebProducts});
            // 
            // bsWebProducts
            // 
            this.bsWebProducts.DataSource = typeof(EntityServices.ViewModels.OctopusProductViewModel);
            // 
            // gvWebProducts
            // 
            this.gvWebProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInactive,
            this.colSku,
            this.colWebName,
            this.colWebDescription,
            this.colPublished,
            this.colVendorId,
            this.colSelected});
            this.gvWebProducts.DetailHeight = 268;
            this.gvWebProducts.GridControl = this.gcWebProducts;
            this.gvWebProducts.Name = "gvWebProducts";
            this.gvWebProducts.Tag = "gvWebProducts_Octopus";
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.MinWidth = 17;
            this.colInactive.Name = "colInactive";
            this.colInactive.OptionsColumn.AllowEdit = false;
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 0;
            this.colInactive.Width = 64;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.MinWidth = 17;
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 1;
            this.colSku.Width = 64;
            // 
            // colWebName
            // 
            this.colWebName.FieldName = "WebName";
            this.colWebName.MinWidth = 17;
            this.colWebName.Name = "colWebName";
            this.colWebName.OptionsColumn.AllowEdit = false;
            this.colWebName.Visible = true;
            this.colWebName.VisibleIndex = 2;
            this.colWebName.Width = 64;
            // 
            // colWebDescription
            // 
            this.colWebDescription.FieldName = "WebDescription";
            this.colWebDescription.MinWidth = 17;
            this.colWebDescription.Name = "colWebDescription";
            this.colWebDescription.OptionsColumn.AllowEdit = false;
            this.colWebDescription.Visible = true;
            this.colWebDescription.VisibleIndex = 3;
            this.colWebDescription.Width = 64;
            // 
            // colPublished
            // 
            this.colPublished.FieldName = "Published";
            this.colPublished.MinWidth = 17;
            this.colPublished.Name = "colPublished";
            this.colPublished.OptionsColumn.AllowEdit = false;
            this.colPublished.Visible = true;
            this.colPublished.VisibleIndex = 4;
            this.colPublished.Width = 64;
            // 
            // colVendorId
            // 
            this.colVendorId.FieldName = "VendorId";
            this.colVendorId.MinWidth = 17;
            this.colVendorId.Name = "colVendorId";
            this.colVendorId.OptionsColumn.AllowEdit = false;
            this.colVendorId.Visible = true;
            this.colVendorId.VisibleIndex = 5;
            this.colVendorId.Width = 64;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.MinWidth = 17;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 6;
            this.colSelected.Width = 64;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAddWebProducts);
            this.stackPanel1.Controls.Add(this.btnUpdateWebProduct);
            this.stackPanel1.Controls.Add(this.btnMapAllWebItems);
            this.stackPanel1.Controls.Add(this.btnReSyncWebQuantities);
            this.stackPanel1.Controls.Add(this.btnVerifyApiProductMappings);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Controls.Add(this.progressPanel2);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(634, 22);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(181, 339);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnAddWebProducts
            // 
            this.btnAddWebProducts.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddWebProducts.Appearance.Options.UseBackColor = true;
            this.btnAddWebProducts.Location = new System.Drawing.Point(4, 2);
            this.btnAddWebProducts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddWebProducts.Name = "btnAddWebProducts";
            this.btnAddWebProducts.Size = new System.Drawing.Size(173, 27);
            this.btnAddWebProducts.TabIndex = 1;
            this.btnAddWebProducts.Text = "Add Web Products";
            this.btnAddWebProducts.Click += new System.EventHandler(this.btnAddWebProducts_Click);
            // 
            // btnUpdateWebProduct
            // 
            this.btnUpdateWebProduct.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdateWebProduct.Appearance.Options.UseBackColor = true;
            this.btnUpdateWebProduct.Location = new System.Drawing.Point(5, 33);
            this.btnUpdateWebProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnUpdateWebProduct.Name = "btnUpdateWebProduct";
            this.btnUpdateWebProduct.Size = new System.Drawing.Size(171, 27);
            this.btnUpdateWebProduct.TabIndex = 2;
            this.btnUpdateWebProduct.Text = "Update Web Product";
            this.btnUpdateWebProduct.Click += new System.EventHandler(this.btnUpdateWebProduct_Click);
            // 
            // btnMapAllWebItems
            // 
            this.btnMapAllWebItems.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMapAllWebItems.Appearance.Options.UseBackColor = true;
            this.btnMapAllWebItems.Appearance.Options.UseTextOptions = true;
            this.btnMapAllWebItems.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMapAllWebItems.Location = new System.Drawing.Point(4, 64);
            this.btnMapAllWebItems.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnMapAllWebItems.Name = "btnMapAllWebItems";
            this.btnMapAllWebItems.Size = new System.Drawing.Size(173, 27);
            this.btnMapAllWebItems.TabIndex = 4;
            this.btnMapAllWebItems.Text = "Map All WebItems";
            this.btnMapAllWebItems.Click += new System.EventHandler(this.btnMapAllWebItems_Click);
            // 
            // btnReSyncWebQuantities
            // 
            this.btnReSyncWebQuantities.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnReSyncWebQuantities.Appearance.Options.UseBackColor = true;
            this.btnReSyncWebQuantities.Location = new System.Drawing.Point(5, 95);
            this.btnReSyncWebQuantities.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReSyncWebQuantities.Name = "btnReSyncWebQuantities";
            this.btnReSyncWebQuantities.Size = new System.Drawing.Size(170, 27);
            this.btnReSyncWebQuantities.TabIndex = 6;
            this.btnReSyncWebQuantities.Text = "Re-Sync Web Quantities";
            this.btnReSyncWebQuantities.Click += new System.EventHandler(this.btnReSyncWebQuantities_Click);
            // 
            // btnVerifyApiProductMappings
            // 
            this.btnVerifyApiProductMappings.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnVerifyApiProductMappings.Appearance.Options.UseBackColor = true;
            this.btnVerifyApiProductMappings.Appearance.Options.UseTextOptions = true;
            this.btnVerifyApiProductMappings.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnVerifyApiProductMappings.Location = new System.Drawing.Point(4, 126);
            this.btnVerifyApiProductMappings.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnVerifyApiProductMappings.Name = "btnVerifyApiProductMappings";
            this.btnVerifyApiProductMappings.Size = new System.Drawing.Size(173, 27);
            this.btnVerifyApiProductMappings.TabIndex = 7;
            this.btnVerifyApiProductMappings.Text = "Verify Api Product Mappings";
            this.btnVerifyApiProductMappings.Click += new System.EventHandler(this.btnVerifyApiProductMappings_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(2, 157);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(176, 50);
            this.progressPanel1.TabIndex = 0;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // progressPanel2
            // 
            this.progressPanel2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel2.Appearance.Options.UseBackColor = true;
            this.progressPanel2.Description = "Running Update Process";
            this.progressPanel2.Location = new System.Drawing.Point(2, 211);
            this.progressPanel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressPanel2.Name = "progressPanel2";
            this.progressPanel2.Size = new System.Drawing.Size(176, 50);
            this.progressPanel2.TabIndex = 5;
            this.progressPanel2.Text = "progressPanel2";
            this.progressPanel2.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 2);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(625, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Manage Web Products";
            // 
            // bgwGetProducts
            // 
            this.bgwGetProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetProducts_DoWork);
            this.bgwGetProducts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwGetProducts_RunWorkerCompleted);
            // 
            // bgwMapWebItems
            // 
            this.bgwMapWebItems.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMapWebItems_DoWork);
            this.bgwMapWebItems.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMapWebItems_RunWorkerCompleted);
            // 
            // bgwResyncCounts
            // 
            this.bgwResyncCounts.WorkerReportsProgress = true;
            this.bgwResyncCounts.WorkerSupportsCancellation = true;
            this.bgwResyncCounts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwResyncCounts_DoWork);
            this.bgwResyncCounts.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwResyncCounts_ProgressChanged);
            this.bgwResyncCounts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwResyncCounts_RunWorkerCompleted);
            // 
            // OctopusProducts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 363);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("OctopusProducts.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "OctopusProducts";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OctopusProducts_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcWebProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWebProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWebProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcWebProducts;
        /// <summary>
        /// The grid's Name is used as the saved layout key when the form closes.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvWebProducts;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Bound to the grid. The load handler sets its DataSource to _vm.WebProducts.
        /// </summary>
        private System.Windows.Forms.BindingSource bsWebProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colWebName;
        private DevExpress.XtraGrid.Columns.GridColumn colWebDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPublished;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorId;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        /// <summary>
        /// Loads the product list. It is started by the constructor and again after the add and
        /// update dialogs.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwGetProducts;
        /// <summary>
        /// Shown while the list loads and while mappings are verified.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAddWebProducts;
        private DevExpress.XtraEditors.SimpleButton btnUpdateWebProduct;
        /// <summary>
        /// Runs MapWebItemsAsync off the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwMapWebItems;
        /// <summary>
        /// Shown during mapping and re-sync. Re-sync also writes per-item progress into its
        /// description.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel2;
        private DevExpress.XtraEditors.SimpleButton btnReSyncWebQuantities;
        /// <summary>
        /// Set to report progress and support cancellation, but re-sync reads only its IsBusy flag.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwResyncCounts;
        private DevExpress.XtraEditors.SimpleButton btnMapAllWebItems;
        private DevExpress.XtraEditors.SimpleButton btnVerifyApiProductMappings;
    }
}
