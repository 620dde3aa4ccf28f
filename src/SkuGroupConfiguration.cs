/*
 * A WinForms dialog for gathering products into an editable grid, changing them singly or in bulk,
 * and writing the changes back to the stored product entities. Rows arrive through catalog search,
 * new-style creation, the add-to-SKU dialog or the public AddProduct, and all land in one
 * observable collection bound to the grid. Every handler works on that collection: single-row
 * actions index it by the grid's focused data-source row, and bulk actions use the rows whose
 * Selected flag is set. Submitting reloads the product entities by id, copies grid values onto
 * them on a background task and saves in batches. Barcode creation runs on a BackgroundWorker and
 * hands its outcome to the completion handler through three fields.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.ProductCreation;
using HeadOffice2_5.Properties;
using HeadOffice2_5.Utilities;
using HeadOffice2_5.ViewModels;
using HeadOffice2_5.Wizards;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using RT_CoreUi.Forms;
using RT_CoreUi.Utilities;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT2_5.Models.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    /// <summary>
    /// The dialog keeps no link to stored entities between actions. Each save path fetches fresh
    /// product or vendor entities by id, changes them and saves them.
    /// </summary>
    public class SkuGroupConfiguration : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows shown in the grid, in grid data-source order. An index from
        /// GetFocusedDataSourceRowIndex can be used directly on this collection. Any negative
        /// index, meaning no focused row, must be checked before indexing, because the indexer
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<CatalogStyleViewModel> _products;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private BindingSource bsSkuGroup;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSubmitChanges;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAddFromCatalog;
        private DevExpress.XtraEditors.SimpleButton btnCreateNewProduct;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.SimpleButton btnClearGrid;
        private DevExpress.XtraEditors.SimpleButton btnClearSelected;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem clearSelectedToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnAddNewToExisting;
        private DevExpress.XtraGrid.GridControl gcItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvItems;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF7;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF8;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colHasChanges;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colWeightUnit;
        private DevExpress.XtraEditors.SimpleButton btnSetPrimaryVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryVendor;
        private ToolStripMenuItem setColumnToSelectedThisCellsValueToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton btnSetDeptCatg;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private ToolStripMenuItem addImagesToSkuGroupToolStripMenuItem;
        private ToolStripMenuItem addImagesToHighlightedProductToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colInactive;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSelectAll;
        private DevExpress.XtraEditors.SimpleButton btnDeselectAll;
        private DevExpress.XtraEditors.SimpleButton btnCreateBarcodes;
        private System.ComponentModel.BackgroundWorker bgwCreateBarcodes;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoSkuExt;
        /// <summary>
        /// Designer container that owns the context menu strip and binding source. Dispose releases
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The designer only gives bsSkuGroup a type for its column schema. Pointing it at the live
        /// collection after InitializeComponent is what makes rows added to _products appear in the
        /// grid. The progress panel stays hidden until a save or barcode run shows it.
        /// </summary>
        public SkuGroupConfiguration()
        {
            this.InitializeComponent();
            _products = new System.Collections.ObjectModel.ObservableCollection<CatalogStyleViewModel>();
            bsSkuGroup.DataSource = _products;
            progressPanel1.Hide();
        }

        /// <summary>
        /// Setting DialogResult closes a modal form. Nothing is saved here, and edits still sitting
        /// in the grid are dropped with the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Handles Submit Changes. It saves only when at least one row reports HasChanges, but it
        /// then loads the product entity for every row in the grid. Grid values are copied onto
        /// each entity, and only entities whose row state becomes Modified are saved. The copying
        /// and saving run on a thread-pool task. The await resumes on the UI thread, so the message
        /// box and grid refresh that follow run on the UI thread.
        /// </summary>
        private async void btnSubmitChanges_Click(object sender, EventArgs e)
        {
            var instance = GlobalPM.Instance;
                var logger = LoggingService.Instance;
                var exCoreInfo = instance.ExCoreInfo;
                var pm = instance.PersistenceManager;
                // Disabled so the user cannot start a second submit while the first is awaited.
                // The finally block turns it back on on every exit path.
                btnSubmitChanges.Enabled = false;
                progressPanel1.Show();
                // One batch list used by the whole run. It is passed by reference to the price
                // check, so whatever that call puts in the list is saved in the same batch as the
                // product.
                EntityList<Entity> eList = new EntityList<Entity>();
            try
            {
                // The query is deferred and only counted here. Rows whose HasChanges is false
                // still take part in the copy below.
                var changes = _products.Where(i=>i.HasChanges);
                if(changes.Count() == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No Changes to save!");
                }
                else
                {
                    // Distinct means two grid rows for the same product cause a single fetch.
                    var ids = _products.Select(i=>i.Id).Distinct().ToList();
                    var products = EntityServices.Utilities.EntityTools.GetProductsByIds(pm, ids, instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // The worker enumerates this fixed snapshot rather than the bound collection,
                    // which the UI thread owns.
                    var tl = _products.ToList();
                    string saveError = null;

                    await Task.Run(()=>
                    {
                        foreach(var existing in products.ToList())
                        {
                            PriceChangeAudit priceChange = null;
                            // When the same product appears in more than one row, the first
                            // matching row's values are written. For example, with rows for
                            // product 42 priced 10 and then 12, the entity gets 10.
                            var item = tl.FirstOrDefault(i=>i.Id.Equals(existing.Id));
                            if(item != null)
                            {
                                existing.Sku = item.Sku;
                                existing.SkuExtended = item.SkuExtended;
                                existing.Description = item.Description;
                                existing.Description2 = item.Description2;
                                existing.Description3 = item.Description3;
                                existing.Description4 = item.Description4;
                                // The price audit check runs only when the price actually differs.
                                // Re-submitting an unchanged price creates no audit entry.
                                if(existing.Price != item.CatalogPrice)
                                {
                                    existing.Price = item.CatalogPrice;
                                    RT2_5.Models.Utilities.ProductUtils.CheckPriceFieldForChanges(pm, ref eList, existing, "Price", "Catalog Price", "Manual Override", logger, exCoreInfo);
                                }
                                
                                existing.Size1 = item.Size1;
                                existing.Size2 = item.Size2;
                                existing.Color = item.Color;
                                existing.DepartmentCode = item.DepartmentCode;
                                existing.CategoryCode = item.CategoryCode;
                                existing.UDF1 = item.UDF1;
                                existing.UDF2 = item.UDF2;
                                existing.UDF3 = item.UDF3;
                                existing.UDF4 = item.UDF4;
                                existing.UDF5 = item.UDF5;
                                existing.UDF6 = item.UDF6;
                                existing.UDF7 = item.UDF7;
                                existing.UDF8 = item.UDF8;
                                existing.WeightUnit = item.WeightUnit;
                                existing.Inactive = item.Inactive;
                                // The Contains check keeps an entity from being queued twice. The
                                // Modified check keeps untouched products out of the save.
                                if(!eList.Contains(existing))
                                {
                                    if(existing.RowState == System.Data.DataRowState.Modified)
                                    {
                                        eList.Add(existing);
                                    }
                                    if(priceChange is {IsNullEntity: false})
                                    {
                                        if(priceChange.RowState == System.Data.DataRowState.Added)
                                        {
                                            eList.Add(priceChange);
                                        }
                                    }
                                }
                            }
                            // Saves in batches of at least 500 entities. With 1,200 modified
                            // products, saves run after the 500th and 1,000th, and the remaining
                            // 200 are saved after the loop. A failed batch sets saveError, and the
                            // return leaves only the lambda. Later products are skipped, while
                            // batches already saved stay saved.
                            if(eList.Count() >= 500)
                            {
                                var result = instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                // Comparing to true treats a null result, a null SaveResult and Ok
                                // == false all as failure.
                                if(result?.SaveResult?.Ok != true)
                                {
                                    saveError = result?.SaveResult?.Exception?.Message ?? "Saving changes failed";
                                    return;
                                }
                                eList.Clear();
                            }
                        }
                        // Flushes whatever is left after the last full batch.
                        if(eList.Count() > 0)
                        {
                            var result = instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if(result?.SaveResult?.Ok != true)
                            {
                                saveError = result?.SaveResult?.Exception?.Message ?? "Saving changes failed";
                                return;
                            }
                            eList.Clear();
                        }
                    });
                    // The grid is emptied after a successful run so the same rows cannot be
                    // resubmitted. It is not emptied if an exception was thrown or a save failed.
                    if(saveError != null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(saveError);
                    }
                    else
                    {
                        _products.Clear();
                        gvItems.RefreshData();
                    }
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "btnSubmitChanges_Click");
            }
            finally
            {
                // Runs after success, after a failure, after an exception and also after the
                // no-changes message.
                btnSubmitChanges.Enabled = true;
                progressPanel1.Hide();
            }
        }

        /// <summary>
        /// Public way for callers to add a row. Null items are ignored, and so are items the
        /// collection already contains by its default equality. The dialog's own add buttons call
        /// Add directly, so they can place the same product in the grid twice.
        /// </summary>
        public void AddProduct(CatalogStyleViewModel item)
        {
            if (item != null && !_products.Contains(item))
            {
                _products.Add(item);
            }
        }

        /// <summary>
        /// Removes the item only when it is non-null and present. Otherwise it does nothing.
        /// </summary>
        public void RemoveProduct(CatalogStyleViewModel item)
        {
            if (item != null && _products.Contains(item))
            {
                _products.Remove(item);
            }
        }

        /// <summary>
        /// Opens the paged product search. Each chosen ProductViewModel is wrapped in a new
        /// CatalogStyleViewModel and appended. A null selection counts as an empty one, and
        /// products already in the grid are not filtered out.
        /// </summary>
        private void btnAddFromCatalog_Click(object sender, EventArgs e)
        {
            var instance = GlobalPM.Instance;
            try
            {
                using (var form = new SearchProductsPagedForm())
                {
                    form.Size = RT_CoreUi.Utilities.PopupFormUtilities.GetPopupFormScreenSize(0.8M, 0.8M);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var products = form.SelectedProducts ?? new List<ProductViewModel>();
                        foreach (var product in products)
                        {
                            _products.Add(new CatalogStyleViewModel(product));
                        }
                    }
                }
                // Runs whether the search was confirmed or cancelled, which only redraws the grid.
                gvItems.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, instance.ExCoreInfo, false, "btnAddFromCatalog_Click");
            }
        }

        /// <summary>
        /// Opens the style creation dialog and appends every product it reports. Nothing is added
        /// when the dialog is cancelled or returns no products.
        /// </summary>
        private void btnCreateNewProduct_Click(object sender, EventArgs e)
        {
            using (var form = new AddOrUpdateNewStyle(GlobalPM.Instance.LoggingLevel, ""))
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if (form.ResultingProducts != null && form.ResultingProducts.Count() > 0)
                    {
                        foreach (var product in form.ResultingProducts?.ToList() ?? new List<Product>())
                        {
                            _products.Add(new CatalogStyleViewModel(product));
                        }
                        gvItems.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Empties only the in-memory list. Stored products are unchanged, and edits not yet
        /// submitted are lost.
        /// </summary>
        private void btnClearGrid_Click(object sender, EventArgs e)
        {
            _products.Clear();
            gvItems.RefreshData();
        }

        private void btnClearSelected_Click(object sender, EventArgs e)
        {
            // Materialised with ToList first. Removing from the collection while enumerating the
            // live Where query would throw InvalidOperationException.
            var selectedItems = _products.Where(i => i.Selected).ToList();
            foreach (var item in selectedItems)
            {
                _products.Remove(item);
            }
            gvItems.RefreshData();
        }

        /// <summary>
        /// Removes the focused row, not the checked rows. With no focused row the index is
        /// negative, the indexer throws, and the exception is caught and logged.
        /// </summary>
        private void clearSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var RowIndex = gvItems.GetFocusedDataSourceRowIndex();
                var selectedItem = _products[RowIndex];
                _products.Remove(selectedItem);
                gvItems.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "clearSelectedToolStripMenuItem_Click");
            }
        }

        /// <summary>
        /// Opens the add-to-SKU dialog seeded with the focused row's Sku and PrimaryVendor, then
        /// appends the products it returns. It returns at once when no row is focused.
        /// </summary>
        private void btnAddNewToExisting_Click(object sender, EventArgs e)
        {
            try
            {
                var rowIndex = gvItems.GetFocusedDataSourceRowIndex();
                if(rowIndex < 0) return;
                var existing = _products[rowIndex];
                using (var form = new AddToStyleGroupSimple(existing.Sku, existing.PrimaryVendor))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                                foreach (var product in form.Results?.ToList() ?? new List<Product>())
                                {
                                    _products.Add(new CatalogStyleViewModel(product));
                                }
                                gvItems.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "btnAddNewToExisting_Click");
            }
        }

        private void repositoryItemTextEdit6_EditValueChanging(object sender, ChangingEventArgs e)
        {
            
        }

        /// <summary>
        /// When the focused row's SkuExtended differs from its original value, that value is looked
        /// up through the barcode lookup. A positive product id means the value is already in use,
        /// so the user is warned and the row goes back to its original SkuExtended.
        /// </summary>
        private void repositoryItemTextEdit6_EditValueChanged(object sender, EventArgs e)
        {
            var RowIndex = gvItems.GetFocusedDataSourceRowIndex();
            if(RowIndex < 0) return;
            var row = _products[RowIndex];
            if(row.SkuExtHasChanged)
            {
                var result = EntityTools.GetProductIdByBarcode(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.CompanyCode, row.SkuExtended, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                if (result > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"SkuExtended:{row.SkuExtended} already exists!");
                    row.ResetSkuExtToOrig();
                }
            }

        }

        /// <summary>
        /// Sets the chosen vendor as primary for every checked row. It runs in three steps: collect
        /// every changed ProductVendor and Product entity, save them all together, and on failure
        /// roll the entities back and restore the grid rows. The loc string gathers a step-by-step
        /// trace that is logged at the end.
        /// </summary>
        private void btnSetPrimaryVendor_Click(object sender, EventArgs e)
        {
            var loc = "btnSetPrimaryVendor_Click";
            try
            {
                using (var form = new VendorSelectPrompt())
                {
                    if(form.ShowDialog() == DialogResult.OK)
                    {
                        // The deferred query is evaluated again at each use: Count, Select, both
                        // ToList calls and the rollback loop.
                        var selectedGroupProducts = _products.Where(o=>o.Selected);
                        var vendor = form.SelectedVendor;
                        var sgpCount = selectedGroupProducts.Count();
                        // Nothing happens when no rows are checked or the vendor id is not
                        // positive. Only the trace is logged.
                        if(sgpCount > 0 && vendor.VendorId > 0)
                        {
                            loc += $"{Environment.NewLine}{sgpCount} Products Selected.";
                            if(DevExpress.XtraEditors.XtraMessageBox.Show($"You are about to update {sgpCount} Products PrimaryVendor to {vendor.Name}, Continue?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                            {
                                loc += $"{Environment.NewLine}Cancelled out of process";
                                return;
                            }
                            else
                            {
                                // Unlike submit, this handler does no batching. Everything queued
                                // here goes into the single save below.
                                EntityList<Entity> eList = new EntityList<Entity>();
                                var ids = selectedGroupProducts.Select(o=>o.Id).ToList();
                                var products = EntityServices.Utilities.EntityTools.GetProductsByIds(GlobalPM.Instance.PersistenceManager, ids, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                loc += $"{Environment.NewLine}{products.Count()} Product Entities Retrieved.";
                                foreach(var product in selectedGroupProducts.ToList())
                                {
                                    // One vendor-link query is run for each checked product.
                                    var productVendors = EntityServices.Utilities.EntityTools.GetProductVendorsByProductId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), product.Id, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                    // Two paths follow. If the product is already linked to the
                                    // chosen vendor, that link is promoted. If not, a new link is
                                    // created.
                                    var match = productVendors.FirstOrDefault(i=>i.VendorId == vendor.VendorId);
                                    if(match is not null)
                                    {
                                        var prod = products.FirstOrDefault(i=>i.Id.Equals(match?.ProductId));
                                        // Other links already flagged as primary are cleared so
                                        // the product ends with one primary vendor. Example: links
                                        // A (primary) and B, with B chosen, leave A false and B
                                        // true, and both are queued.
                                        var badMatches = productVendors.Where(o=>o.IsPrimaryVendor && o.Id != match.Id);
                                        if(badMatches.Count() > 0)
                                        {
                                            foreach(var pv in badMatches?.ToList()??new List<ProductVendor>())
                                            {
                                                pv.IsPrimaryVendor = false;
                                                if(pv.RowState == System.Data.DataRowState.Modified)
                                                {
                                                    eList.Add(pv);
                                                }
                                            }
                                        }
                                        match.IsPrimaryVendor = true;
                                        // Queued only when the row state reports Modified. A link
                                        // that was already primary may therefore add nothing.
                                        if(match.RowState == System.Data.DataRowState.Modified)
                                        {
                                            eList.Add(match);
                                        }

                                        loc += $"{Environment.NewLine}{products.Count()} ProductVendor Exist, Setting Product PrimaryVendor to {vendor.Name}.";
                                        
                                        
                                        // The product entity and the grid row are both updated, so
                                        // the PrimaryVendor column shows the new name without a
                                        // reload.
                                        if(prod is not null && !prod.IsNullEntity)
                                        {
                                            prod.PrimaryVendorId = vendor.VendorId ;
                                            prod.PrimaryVendor = match?.Vendor?.Name ?? string.Empty;
                                            prod.PrimaryVendorItemNum = match?.VendorStyleGroup;
                                            product.PrimaryVendor = prod.PrimaryVendor;
                                            product.PrimaryVendorId = prod.PrimaryVendorId;
                                        }
                                        if(prod.RowState == System.Data.DataRowState.Modified)
                                        {
                                            eList.Add(prod);
                                        }
                                        
                                    }
                                    else
                                    {
                                        // No link to this vendor exists, so one is created using
                                        // the product's SkuExtended. Its cost is LastCost when
                                        // positive, otherwise AverageCost. For example, LastCost 0
                                        // and AverageCost 4.25 give 4.25.
                                        loc += $"{Environment.NewLine}{products.Count()} ProductVendor Not Found, Creating New ProductVendor for {vendor.Name} and Product  {product.SkuExtended} {product.Description}.";
                                        var prod = products.FirstOrDefault(i => i.Id.Equals(product?.Id));
                                        var productVendor = ProductVendor.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, product.Id, vendor.VendorId, product.SkuExtended, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        productVendor.Cost = prod.LastCost > 0 ? prod.LastCost : prod.AverageCost;
                                        productVendor.IsPrimaryVendor = true;
                                        // A newly created link is always queued. No row-state
                                        // check is needed.
                                        eList.Add(productVendor);
                                        prod.PrimaryVendorId = vendor.VendorId;
                                        // The name comes through the new link's Vendor reference
                                        // and falls back to an empty string when that is null.
                                        prod.PrimaryVendor = productVendor?.Vendor?.Name ?? string.Empty;
                                        prod.PrimaryVendorItemNum = productVendor?.VendorStyleGroup;
                                        product.PrimaryVendor = prod.PrimaryVendor;
                                        product.PrimaryVendorId = prod.PrimaryVendorId;
                                        if(prod.RowState == System.Data.DataRowState.Modified)
                                        {
                                            eList.Add(prod);
                                        }
                                    }
                                }
                                //Now Save all modified entities
                                loc += $"{Environment.NewLine}Saving {eList.Count()} Entites.";
                                var saveResult = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                // On failure, RejectChanges is called on every queued entity. Each
                                // checked grid row then re-reads PrimaryVendor and PrimaryVendorId
                                // from its product entity so the grid follows the entity state.
                                if(saveResult?.SaveResult?.Ok != true)
                                {
                                    foreach(var changed in eList.ToList()) changed.RejectChanges();
                                    foreach(var product in selectedGroupProducts.ToList())
                                    {
                                        var prod = products.FirstOrDefault(i => i.Id.Equals(product.Id));
                                        if(prod is not null && !prod.IsNullEntity)
                                        {
                                            product.PrimaryVendor = prod.PrimaryVendor;
                                            product.PrimaryVendorId = prod.PrimaryVendorId;
                                        }
                                    }
                                    loc += $"{Environment.NewLine}Save failed.";
                                    DevExpress.XtraEditors.XtraMessageBox.Show(saveResult?.SaveResult?.Exception?.Message ?? "Saving PrimaryVendor failed");
                                }
                                
                            }
                        }
                        
                    }
                }
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "btnSetPrimaryVendor_Click");
            }
            // Reached on every path except the No answer at the confirmation, which returns from
            // inside the try before this point.
            LoggingService.Instance.LogInfo(loc, GlobalPM.Instance.LoggingLevel);
            gvItems.RefreshData();
        }

        /// <summary>
        /// Copies the focused cell's display text into the same column of every checked row. The
        /// focused row changes only if it is itself checked. Columns missing from the switch are
        /// left alone, including SkuExtended, Department, Category, Inactive, WeightUnit and
        /// PrimaryVendor.
        /// </summary>
        private void setColumnToSelectedThisCellsValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var val = gvItems.GetFocusedDisplayText();
                var column = gvItems.FocusedColumn;
                var selectedItems = _products.Where(o=>o.Selected).ToList();
                
                switch(column.FieldName)
                {
                    case "Sku":
                        foreach(var item in selectedItems)
                        {
                            item.Sku = val;
                        }
                        break;
                    case "Description":
                        foreach(var item in selectedItems)
                        {
                            item.Description = val;
                        }
                        break;
                    case "Description2":
                        foreach(var item in selectedItems)
                        {
                            item.Description2 = val;
                        }
                        break;
                    case "Description3":
                        foreach(var item in selectedItems)
                        {
                            item.Description3 = val;
                        }
                        break;
                    case "Description4":
                        foreach(var item in selectedItems)
                        {
                            item.Description4 = val;
                        }
                        break;
                    case "Size1":
                        foreach(var item in selectedItems)
                        {
                            item.Size1 = val;
                        }
                        break;
                    case "Size2":
                        foreach(var item in selectedItems)
                        {
                            item.Size2 = val;
                        }
                        break;
                    case "Color":
                        foreach(var item in selectedItems)
                        {
                            item.Color = val;
                        }
                        break;
                    case "UDF1":
                        foreach(var item in selectedItems)
                        {
                            item.UDF1 = val;
                        }
                        break;
                    case "UDF2":
                        foreach(var item in selectedItems)
                        {
                            item.UDF2 = val;
                        }
                        break;
                    case "UDF3":
                        foreach(var item in selectedItems)
                        {
                            item.UDF3 = val;
                        }
                        break;
                    case "UDF4":
                        foreach(var item in selectedItems)
                        {
                            item.UDF4 = val;
                        }
                        break;
                    case "UDF5":
                        foreach(var item in selectedItems)
                        {
                            item.UDF5 = val;
                        }
                        break;
                    case "UDF6":
                        foreach(var item in selectedItems)
                        {
                            item.UDF6 = val;
                        }
                        break;
                    case "UDF7":
                        foreach(var item in selectedItems)
                        {
                            item.UDF7 = val;
                        }
                        break;
                    case "UDF8":
                        foreach(var item in selectedItems)
                        {
                            item.UDF8 = val;
                        }
                        break;
                    case "CatalogPrice":
                        foreach(var item in selectedItems)
                        {
                            decimal newPrice;
                            // The display text may carry a currency sign, so it is stripped before
                            // parsing with the current culture. In an en-US culture "$1,234.50"
                            // becomes 1234.50. Text that does not parse leaves the row's price
                            // unchanged.
                            if(decimal.TryParse(val.Replace("$", string.Empty), out newPrice))
                                item.CatalogPrice = newPrice;
                        }
                        break;
                }
                gvItems.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "setColumnToSelectedThisCellsValueToolStripMenuItem_Click");
            }
        }

        /// <summary>
        /// With rows checked, the chosen department and category apply to all of them. With none
        /// checked, they apply to the focused row only. In both cases the picker opens preselected
        /// with a department when one is known.
        /// </summary>
        private void btnSetDeptCatg_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedItems = _products.Where(o=>o.Selected);
                var count = selectedItems.Count();
                long? dept = null;
                if(count > 0)
                {
                    // multiple selected
                    var eList = selectedItems.Select(o=>o.DepartmentCode).Distinct().ToList();
                    // A department is preselected only when every checked row shares one
                    // DepartmentCode. Codes {3, 3, 5} give two distinct values, so nothing is
                    // preselected. All-null codes give a single null.
                    if(eList.Count == 1)
                    {
                        dept = eList[0];
                    }

                    using (var form = new SelectCategoryDepartment(dept))
                    {
                        if(form.ShowDialog() == DialogResult.OK)
                        {
                            // A missing choice becomes 0 and the lookup is skipped. Picking no
                            // department or category therefore clears it on the rows: an empty
                            // description and a null code.
                            var deptCode = form.DepartmentCode ?? 0;
                            var catgCode = form.CategoryCode ?? 0;
                            Department department = null;
                            Category category = null;

                            if(deptCode > 0)
                            {
                                department = EntityServices.Utilities.EntityTools.GetDepartmentById(GlobalPM.Instance.PersistenceManager, deptCode, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            }
                            if(catgCode > 0)
                            {
                                category = EntityServices.Utilities.EntityTools.GetCategoryById(GlobalPM.Instance.PersistenceManager, catgCode, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            }

                            var items = selectedItems?.ToList();

                            foreach(var item in items)
                            {
                                item.Department = department?.Description ?? string.Empty;
                                item.DepartmentCode = department?.DepartmentCode;
                                item.Category = category?.Description ?? string.Empty;
                                item.CategoryCode = category?.CategoryCode;
                            }
                        }
                    }
                }
                else
                {
                    //1 row with selected
                    var RowIndex = gvItems.GetFocusedDataSourceRowIndex();
                    // With no focused row the index is negative and indexing throws. The catch
                    // below logs it, and the finally still refreshes the grid.
                    var row = _products[RowIndex];
                    dept = row.DepartmentCode;
                    
                    using (var form = new SelectCategoryDepartment(dept))
                    {
                        if(form.ShowDialog() == DialogResult.OK)
                        {
                            var deptCode = form.DepartmentCode ?? 0;
                            var catgCode = form.CategoryCode ?? 0;
                            Department department = null;
                            Category category = null;

                            if(deptCode > 0)
                            {
                                department = EntityServices.Utilities.EntityTools.GetDepartmentById(GlobalPM.Instance.PersistenceManager, deptCode, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            }
                            if(catgCode > 0)
                            {
                                category = EntityServices.Utilities.EntityTools.GetCategoryById(GlobalPM.Instance.PersistenceManager, catgCode, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            }

                            row.Department = department?.Description ?? string.Empty;
                            row.DepartmentCode = department?.DepartmentCode;
                            row.Category = category?.Description ?? string.Empty;
                            row.CategoryCode = category?.CategoryCode;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true, "btnSetDeptCatg_Click");
            }
            finally
            {
                // Refreshes after success, cancel or error so the read-only Department and
                // Category columns show the new values.
                gvItems.RefreshData();
            }
        }

        /// <summary>
        /// Opens the bulk image dialog for the focused row's Sku with an empty SkuExtended. The
        /// per-product item below passes both values. The dialog's result is not used.
        /// </summary>
        private void addImagesToSkuGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var RowIndex = gvItems.GetFocusedDataSourceRowIndex();
            if(RowIndex < 0) return;
            var row = _products[RowIndex];
            using (var f = new BulkAddImages(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo, row.Sku, ""))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {

                }
            }
        }

        /// <summary>
        /// Same as the group action, but the focused row's SkuExtended is passed as well.
        /// </summary>
        private void addImagesToHighlightedProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var RowIndex = gvItems.GetFocusedDataSourceRowIndex();
            if(RowIndex < 0) return;
            var row = _products[RowIndex];
            using (var f = new BulkAddImages(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo, row.Sku, row.SkuExtended))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {

                }
            }
        }

        /// <summary>
        /// Sets Selected on every row. RefreshData then redraws the checkbox column.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            var selecteds = _products.ToList().ToList();
            foreach(var selected in selecteds)
            {
                selected.Selected = true;
            }
            gvItems.RefreshData();
        }

        private void btnDeselectAll_Click(object sender, EventArgs e)
        {
            var selecteds = _products.ToList().ToList();
            foreach(var selected in selecteds)
            {
                selected.Selected = false;
            }
            gvItems.RefreshData();
        }

        /// <summary>
        /// The count in the prompt comes from this snapshot, but the worker reads the checked rows
        /// again itself when it starts. The IsBusy guard keeps a second run from starting. The
        /// button and progress panel are restored in RunWorkerCompleted.
        /// </summary>
        private void btnCreateBarcodes_Click(object sender, EventArgs e)
        {
            try
            {
                var selectedRows = _products.Where(o=>o.Selected).ToList();
                if(DevExpress.XtraEditors.XtraMessageBox.Show($"Creating Short Barcodes for the {selectedRows.Count()} selected products if they do not have a barcode that is short already", "Create Short Barcodes", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (!bgwCreateBarcodes.IsBusy)
                    {
                        btnCreateBarcodes.Enabled = false;
                        progressPanel1.Show();
                        bgwCreateBarcodes.RunWorkerAsync();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "btnCreateBarcodes_Click");
            }
        }

        /// <summary>
        /// Returns the distinct integer values of the configured numeric-barcode query, read in
        /// result order. Every column value of every row is examined. The first value longer than
        /// seven characters ends the scan. For example, values 10, 11, 12345678, 13 give [10, 11].
        /// Values that do not parse as int are skipped. On an exception the error is logged and the
        /// values collected so far are returned.
        /// </summary>
        public List<int> GetExistingNumericBarcodes()
        {
            List<int> eList = new List<int>();
            try
            {
                var sql = SqlScripts.Default.NumericBarcodes;
                // Builds a runtime entity type with an int column so the passthrough SQL can be
                // read as DynamicEntity rows.
                var entType = EntityServices.Utilities.EntityTools.CreateType(typeof(int), "NumericBarcodesType");
                var query = new PassthruRdbQuery(entType, sql);
                var result = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(query);
                if (result != null)
                {
                    if (result.Count > 0)
                    {
                        foreach (var F in result)
                        {
                            foreach (var dr in F.ItemArray)
                            {
                                if (dr != null)
                                {
                                    if (dr.ToString().Length > 7)
                                    {
                                        //No More Numeric Barcodes that are short enough
                                        return eList;
                                    }
                                    else
                                    {
                                        int val;
                                        if (int.TryParse(dr.ToString(), out val))
                                        {
                                            if (!eList.Contains(val))
                                            {
                                                eList.Add(val);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "GetExistingNumericBarcodes");
            }
            return eList;
        }

        /// <summary>
        /// Results handed from DoWork, on the worker thread, to RunWorkerCompleted, on the UI
        /// thread, which is raised only after DoWork returns. Only _barcodesCreated is reset when a
        /// run starts. The other two fields keep the values from an earlier run until they are
        /// assigned again.
        /// </summary>
        private bool _succeededInBarcodeCreation;
        private int _barcodesCreated;
        private string _issueCreatingMessage;

        /// <summary>
        /// For each checked product without a barcode of seven characters or fewer, takes the next
        /// free number and creates a ProductBarcode for it. New barcodes are saved in batches
        /// larger than 5,000.
        /// </summary>
        private void bgwCreateBarcodes_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                _barcodesCreated = 0;
                var barcodes = GetExistingNumericBarcodes();
                // This is the seed for the search. After each barcode is used, currentBarcode is set
                // to it, so the next search starts from the last number taken. The list of existing
                // barcodes is read only once, before the loop.
                var currentBarcode = 9;
                // The checked rows are read here, on the worker thread, when the run starts.
                var productIds = _products.Where(o => o.Selected).Select(o => o.Id).ToList();
                using (var svc = new viewProductBarcodeService())
                {
                    var qry = new RdbQuery(typeof(viewProductBarcode));
                    // The barcodes of all checked products are loaded in one query rather than one
                    // per product.
                    qry.AddClause(viewProductBarcodeDataRow.ProductIdEntityColumn, EntityQueryOp.In, productIds);
                    var existingBarcodes = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, qry, GlobalPM.Instance.GetQueryStrategy(),GlobalPM.Instance.LoggingLevel);
                    EntityList<Entity> saveItems = new EntityList<Entity>();

                    foreach (var item in productIds)
                    {
                        var barcodesForProduct = existingBarcodes.Where(o => o.ProductId == item);
                        // "Short" means seven characters or fewer, the same limit
                        // GetExistingNumericBarcodes uses. Products that already have such a
                        // barcode are skipped.
                        var shortBarcodes = barcodesForProduct.Where(o => o.Barcode.Length <= 7);
                        if (shortBarcodes.Count() == 0)
                        {
                            var next = BarcodeHelper.GetNextAvailableBarcode(currentBarcode, barcodes);
                            // When no number is available, the message is recorded and the loop
                            // moves on to the remaining products.
                            if (next is null)
                            {
                                _issueCreatingMessage = "No Barcode was found that was short enough to use";
                            }
                            else
                            {
                                currentBarcode = next ?? 0;
                                //Use the Number
                                var barcode = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, item, currentBarcode.ToString(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                // Only real, non-null entities are queued.
                                if (barcode is { IsNullEntity: false })
                                {
                                    saveItems.Add(barcode);
                                }
                            }
                        }
                        // A batch is saved once it passes 5,000 entities. On failure,
                        // RejectChanges is called on the whole persistence manager, which drops
                        // every pending change it holds, and the worker stops. Counts from batches
                        // saved earlier stay in _barcodesCreated.
                        if (saveItems.Count() > 5000)
                        {
                            var results = GlobalPM.Instance.SaveEntitesSafely(saveItems, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if (results?.SaveResult?.Ok != true)
                            {
                                _issueCreatingMessage = results?.SaveResult?.Exception?.Message;
                                _succeededInBarcodeCreation = false;
                                GlobalPM.Instance.PersistenceManager.RejectChanges();
                                return;
                            }
                            else
                            {
                                _succeededInBarcodeCreation = true;
                                _barcodesCreated += saveItems.Count();
                                saveItems.Clear();
                            }
                        }
                    }
                    // Saves the final partial batch. The else branch also runs when a full batch
                    // above emptied the list. The success flag set by that batch still stands in
                    // that case.
                    if (saveItems.Count() > 0)
                    {
                        var results = GlobalPM.Instance.SaveEntitesSafely(saveItems, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (results?.SaveResult?.Ok != true)
                        {
                            _issueCreatingMessage = results?.SaveResult?.Exception?.Message;
                            _succeededInBarcodeCreation = false;
                            GlobalPM.Instance.PersistenceManager.RejectChanges();
                            return;
                        }
                        else
                        {
                            _succeededInBarcodeCreation = true;
                            _barcodesCreated += saveItems.Count();
                            saveItems.Clear();
                        }
                    }
                    else
                    {
                        _issueCreatingMessage = "No Barcodes were generated for selected.";
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception text becomes the message shown by the completion handler, and
                // pending changes are rejected as they are after a failed save.
                _issueCreatingMessage = ex?.Message;
                _succeededInBarcodeCreation = false;
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "bgwCreateBarcodes_DoWork");
                GlobalPM.Instance.PersistenceManager.RejectChanges();
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork finishes. After success it unchecks every row through
        /// the Deselect All button and reports the count. Otherwise it shows the recorded message
        /// and the count saved by earlier batches. For example, a saved first batch of 5,001
        /// followed by a failed second batch shows the error and "5001 saved successfully".
        /// </summary>
        private void bgwCreateBarcodes_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnCreateBarcodes.Enabled = true;            
            progressPanel1.Hide();
            if (_succeededInBarcodeCreation)
            {
                btnDeselectAll?.PerformClick();
                DevExpress.XtraEditors.XtraMessageBox.Show($"{_barcodesCreated} Created successfully");
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{_issueCreatingMessage}.{Environment.NewLine}{_barcodesCreated} saved successfully");
            }
            
        }

        private void repoSkuExt_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checks SkuExtended edits before the grid accepts them. The trimmed value is rejected
        /// when another stored product already has it, or when another grid row holds exactly that
        /// value. A blank value is accepted without checks. Setting Valid to false keeps the editor
        /// open with ErrorText shown.
        /// </summary>
        private void gvItems_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            try
            {
                if (gvItems.FocusedColumn.FieldName != "SkuExtended") return;

                int rowIndex = gvItems.GetFocusedDataSourceRowIndex();
                if (rowIndex < 0) return;

                var selected = _products[rowIndex];

                // Entered value
                string newSku = Convert.ToString(e.Value)?.Trim();
                if (string.IsNullOrWhiteSpace(newSku)) return;

                var qry = new RdbQuery(typeof(viewProductSkuExtendedList));
                qry.AddClause(viewProductSkuExtendedListDataRow.SkuExtendedEntityColumn, EntityQueryOp.EQ, newSku);
                // The row's own product id is excluded, so re-entering a product's current
                // SkuExtended does not count as a conflict.
                qry.AddClause(viewProductSkuExtendedListDataRow.IdEntityColumn, EntityQueryOp.NE, selected.Id);
                var result = PmUtilities.GetEntities<viewProductSkuExtendedList>(GlobalPM.Instance.PersistenceManager, qry, GlobalPM.Instance.GetQueryStrategy(), 1);

                int conflicts = _products.Count(i => i.Id != selected.Id && i.SkuExtended == newSku);               
                
                if (result.Count > 0 || conflicts > 0)
                {
                    e.Valid = false;
                    e.ErrorText = "This SKUExtended already exists. (Press ESC to cancel)";
                }
            }
            catch (Exception ex)
            {
                // Any error during the check also blocks the edit and shows the exception message.
                e.Valid = false;
                e.ErrorText = ex.Message ?? "";
            }
        }

        /// <summary>
        /// Releases the designer container, then lets the base form dispose its controls.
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
        /// Designer-built layout and wiring. The grid is bound to bsSkuGroup, and the context menu
        /// and ValidatingEditor are attached to it. Description2 to 4, UDF1 to 8, HasChanges and
        /// WeightUnit start hidden. PrimaryVendor, Department and Category cannot be edited in the
        /// grid, so they change only through their buttons. The SkuExtended editor uses buffered
        /// EditValueChanged with a 1000 ms delay, so that event fires only after typing pauses for
        /// a second.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkuGroupConfiguration));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcItems = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setColumnToSelectedThisCellsValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addImagesToSkuGroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addImagesToHighlightedProductToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsSkuGroup = new System.Windows.Forms.BindingSource(this.components);
            this.gvItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasChanges = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInactive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnCreateNewProduct = new DevExpress.XtraEditors.SimpleButton();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddNewToExisting = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddFromCatalog = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetPrimaryVendor = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetDeptCatg = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateBarcodes = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeselectAll = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearSelected = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnSubmitChanges = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bgwCreateBarcodes = new System.ComponentModel.BackgroundWorker();
            this.repoSkuExt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsSkuGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repoSkuExt)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50.78F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 9.22F)});
            this.tablePanel1.Controls.Add(this.gcItems);
            this.tablePanel1.Controls.Add(this.btnCreateNewProduct);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 35F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(965, 450);
            this.tablePanel1.TabIndex = 0;
            // 
            // gcItems
            // 
            this.tablePanel1.SetColumn(this.gcItems, 0);
            this.gcItems.ContextMenuStrip = this.contextMenuStrip1;
            this.gcItems.DataSource = this.bsSkuGroup;
            this.gcItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcItems.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcItems.Location = new System.Drawing.Point(3, 29);
            this.gcItems.MainView = this.gvItems;
            this.gcItems.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcItems.Name = "gcItems";
            this.gcItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repoSkuExt});
            this.tablePanel1.SetRow(this.gcItems, 1);
            this.gcItems.Size = new System.Drawing.Size(815, 419);
            this.gcItems.TabIndex = 4;
            this.gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvItems});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearSelectedToolStripMenuItem,
            this.setColumnToSelectedThisCellsValueToolStripMenuItem,
            this.addImagesToSkuGroupToolStripMenuItem,
            this.addImagesToHighlightedProductToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(429, 92);
            // 
            // clearSelectedToolStripMenuItem
            // 
            this.clearSelectedToolStripMenuItem.Name = "clearSelectedToolStripMenuItem";
            this.clearSelectedToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.clearSelectedToolStripMenuItem.Text = "Remove Highlighted Row From Changeset";
            this.clearSelectedToolStripMenuItem.Click += new System.EventHandler(this.clearSelectedToolStripMenuItem_Click);
            // 
            // setColumnToSelectedThisCellsValueToolStripMenuItem
            // 
            this.setColumnToSelectedThisCellsValueToolStripMenuItem.Name = "setColumnToSelectedThisCellsValueToolStripMenuItem";
            this.setColumnToSelectedThisCellsValueToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.setColumnToSelectedThisCellsValueToolStripMenuItem.Text = "Selected Rows Set Column To Focused Cell's Value (Not Dept/Catg)";
            this.setColumnToSelectedThisCellsValueToolStripMenuItem.Click += new System.EventHandler(this.setColumnToSelectedThisCellsValueToolStripMenuItem_Click);
            // 
            // addImagesToSkuGroupToolStripMenuItem
            // 
            this.addImagesToSkuGroupToolStripMenuItem.Name = "addImagesToSkuGroupToolStripMenuItem";
            this.addImagesToSkuGroupToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.addImagesToSkuGroupToolStripMenuItem.Text = "Add Images To Highlighted Sku Group";
            this.addImagesToSkuGroupToolStripMenuItem.Click += new System.EventHandler(this.addImagesToSkuGroupToolStripMenuItem_Click);
            // 
            // addImagesToHighlightedProductToolStripMenuItem
            // 
            this.addImagesToHighlightedProductToolStripMenuItem.Name = "addImagesToHighlightedProductToolStripMenuItem";
            this.addImagesToHighlightedProductToolStripMenuItem.Size = new System.Drawing.Size(428, 22);
            this.addImagesToHighlightedProductToolStripMenuItem.Text = "Add Images To Highlighted Product";
            this.addImagesToHighlightedProductToolStripMenuItem.Click += new System.EventHandler(this.addImagesToHighlightedProductToolStripMenuItem_Click);
            // 
            // bsSkuGroup
            // 
            this.bsSkuGroup.DataSource = typeof(EntityServices.ViewModels.CatalogStyleViewModel);
            // 
            // gvItems
            // 
            this.gvItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colDescription,
            this.colDescription2,
            this.colDescription3,
            this.colDescription4,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colUDF7,
            this.colUDF8,
            this.colCatalogPrice,
            this.colHasChanges,
            this.colSelected,
            this.colWeightUnit,
            this.colPrimaryVendor,
            this.colDepartment,
            this.colCategory,
            this.colInactive});
            this.gvItems.DetailHeight = 268;
            this.gvItems.GridControl = this.gcItems;
            this.gvItems.Name = "gvItems";
            this.gvItems.OptionsCustomization.AllowGroup = false;
            this.gvItems.OptionsEditForm.PopupEditFormWidth = 686;
            this.gvItems.OptionsView.ShowGroupPanel = false;
            this.gvItems.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvItems_ValidatingEditor);
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.MinWidth = 17;
            this.colSku.Name = "colSku";
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 79;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.ColumnEdit = this.repoSkuExt;
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.MinWidth = 17;
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            this.colSkuExtended.Width = 68;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.MinWidth = 17;
            this.colSize1.Name = "colSize1";
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            this.colSize1.Width = 36;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.MinWidth = 17;
            this.colSize2.Name = "colSize2";
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 4;
            this.colSize2.Width = 37;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.MinWidth = 17;
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            this.colColor.Width = 36;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 17;
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 57;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.MinWidth = 17;
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.Width = 64;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.MinWidth = 17;
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.Width = 64;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.MinWidth = 17;
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.Width = 64;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.MinWidth = 17;
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.Width = 64;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.MinWidth = 17;
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.Width = 64;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.MinWidth = 17;
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.Width = 64;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.MinWidth = 17;
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.Width = 64;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.MinWidth = 17;
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.Width = 64;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.MinWidth = 17;
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.Width = 64;
            // 
            // colUDF7
            // 
            this.colUDF7.FieldName = "UDF7";
            this.colUDF7.MinWidth = 17;
            this.colUDF7.Name = "colUDF7";
            this.colUDF7.Width = 64;
            // 
            // colUDF8
            // 
            this.colUDF8.FieldName = "UDF8";
            this.colUDF8.MinWidth = 17;
            this.colUDF8.Name = "colUDF8";
            this.colUDF8.Width = 64;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.MinWidth = 17;
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.Visible = true;
            this.colCatalogPrice.VisibleIndex = 9;
            this.colCatalogPrice.Width = 111;
            // 
            // colHasChanges
            // 
            this.colHasChanges.FieldName = "HasChanges";
            this.colHasChanges.MinWidth = 17;
            this.colHasChanges.Name = "colHasChanges";
            this.colHasChanges.OptionsColumn.ReadOnly = true;
            this.colHasChanges.Width = 64;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.MinWidth = 17;
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 11;
            this.colSelected.Width = 63;
            // 
            // colWeightUnit
            // 
            this.colWeightUnit.FieldName = "WeightUnit";
            this.colWeightUnit.MinWidth = 17;
            this.colWeightUnit.Name = "colWeightUnit";
            this.colWeightUnit.Width = 64;
            // 
            // colPrimaryVendor
            // 
            this.colPrimaryVendor.FieldName = "PrimaryVendor";
            this.colPrimaryVendor.Name = "colPrimaryVendor";
            this.colPrimaryVendor.OptionsColumn.AllowEdit = false;
            this.colPrimaryVendor.Visible = true;
            this.colPrimaryVendor.VisibleIndex = 8;
            this.colPrimaryVendor.Width = 153;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 6;
            this.colDepartment.Width = 60;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 7;
            this.colCategory.Width = 51;
            // 
            // colInactive
            // 
            this.colInactive.FieldName = "Inactive";
            this.colInactive.MinWidth = 17;
            this.colInactive.Name = "colInactive";
            this.colInactive.Visible = true;
            this.colInactive.VisibleIndex = 10;
            this.colInactive.Width = 48;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // btnCreateNewProduct
            // 
            this.btnCreateNewProduct.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnCreateNewProduct.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnCreateNewProduct, 1);
            this.btnCreateNewProduct.Location = new System.Drawing.Point(824, 2);
            this.btnCreateNewProduct.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreateNewProduct.Name = "btnCreateNewProduct";
            this.tablePanel1.SetRow(this.btnCreateNewProduct, 0);
            this.btnCreateNewProduct.Size = new System.Drawing.Size(135, 22);
            this.btnCreateNewProduct.TabIndex = 3;
            this.btnCreateNewProduct.Text = "Create New Style";
            this.btnCreateNewProduct.Click += new System.EventHandler(this.btnCreateNewProduct_Click);
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAddNewToExisting);
            this.stackPanel1.Controls.Add(this.btnAddFromCatalog);
            this.stackPanel1.Controls.Add(this.btnSetPrimaryVendor);
            this.stackPanel1.Controls.Add(this.btnSetDeptCatg);
            this.stackPanel1.Controls.Add(this.btnCreateBarcodes);
            this.stackPanel1.Controls.Add(this.btnSelectAll);
            this.stackPanel1.Controls.Add(this.btnDeselectAll);
            this.stackPanel1.Controls.Add(this.btnClearSelected);
            this.stackPanel1.Controls.Add(this.btnClearGrid);
            this.stackPanel1.Controls.Add(this.btnSubmitChanges);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(824, 29);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(138, 419);
            this.stackPanel1.TabIndex = 2;
            // 
            // btnAddNewToExisting
            // 
            this.btnAddNewToExisting.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddNewToExisting.Appearance.Options.UseBackColor = true;
            this.btnAddNewToExisting.Appearance.Options.UseTextOptions = true;
            this.btnAddNewToExisting.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAddNewToExisting.Location = new System.Drawing.Point(1, 2);
            this.btnAddNewToExisting.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddNewToExisting.Name = "btnAddNewToExisting";
            this.btnAddNewToExisting.Size = new System.Drawing.Size(135, 22);
            this.btnAddNewToExisting.TabIndex = 7;
            this.btnAddNewToExisting.Text = "Add To SKU (Size/Color)";
            this.btnAddNewToExisting.Click += new System.EventHandler(this.btnAddNewToExisting_Click);
            // 
            // btnAddFromCatalog
            // 
            this.btnAddFromCatalog.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddFromCatalog.Appearance.Options.UseBackColor = true;
            this.btnAddFromCatalog.Location = new System.Drawing.Point(1, 28);
            this.btnAddFromCatalog.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAddFromCatalog.Name = "btnAddFromCatalog";
            this.btnAddFromCatalog.Size = new System.Drawing.Size(135, 22);
            this.btnAddFromCatalog.TabIndex = 2;
            this.btnAddFromCatalog.Text = "Search Products";
            this.btnAddFromCatalog.Click += new System.EventHandler(this.btnAddFromCatalog_Click);
            // 
            // btnSetPrimaryVendor
            // 
            this.btnSetPrimaryVendor.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSetPrimaryVendor.Appearance.Options.UseBackColor = true;
            this.btnSetPrimaryVendor.Appearance.Options.UseTextOptions = true;
            this.btnSetPrimaryVendor.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSetPrimaryVendor.Location = new System.Drawing.Point(2, 54);
            this.btnSetPrimaryVendor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSetPrimaryVendor.Name = "btnSetPrimaryVendor";
            this.btnSetPrimaryVendor.Size = new System.Drawing.Size(133, 21);
            this.btnSetPrimaryVendor.TabIndex = 8;
            this.btnSetPrimaryVendor.Text = "Set PrimaryVendor";
            this.btnSetPrimaryVendor.Click += new System.EventHandler(this.btnSetPrimaryVendor_Click);
            // 
            // btnSetDeptCatg
            // 
            this.btnSetDeptCatg.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSetDeptCatg.Appearance.Options.UseBackColor = true;
            this.btnSetDeptCatg.Appearance.Options.UseTextOptions = true;
            this.btnSetDeptCatg.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSetDeptCatg.Location = new System.Drawing.Point(2, 79);
            this.btnSetDeptCatg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSetDeptCatg.Name = "btnSetDeptCatg";
            this.btnSetDeptCatg.Size = new System.Drawing.Size(133, 21);
            this.btnSetDeptCatg.TabIndex = 9;
            this.btnSetDeptCatg.Text = "Set Dept/Catg";
            this.btnSetDeptCatg.Click += new System.EventHandler(this.btnSetDeptCatg_Click);
            // 
            // btnCreateBarcodes
            // 
            this.btnCreateBarcodes.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnCreateBarcodes.Appearance.Options.UseBackColor = true;
            this.btnCreateBarcodes.Location = new System.Drawing.Point(1, 104);
            this.btnCreateBarcodes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCreateBarcodes.Name = "btnCreateBarcodes";
            this.btnCreateBarcodes.Size = new System.Drawing.Size(135, 22);
            this.btnCreateBarcodes.TabIndex = 12;
            this.btnCreateBarcodes.Text = "Create Short Barcodes";
            this.btnCreateBarcodes.Click += new System.EventHandler(this.btnCreateBarcodes_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSelectAll.Appearance.Options.UseBackColor = true;
            this.btnSelectAll.Location = new System.Drawing.Point(1, 130);
            this.btnSelectAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(135, 22);
            this.btnSelectAll.TabIndex = 10;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnDeselectAll.Appearance.Options.UseBackColor = true;
            this.btnDeselectAll.Location = new System.Drawing.Point(1, 156);
            this.btnDeselectAll.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(135, 22);
            this.btnDeselectAll.TabIndex = 11;
            this.btnDeselectAll.Text = "Deselect All";
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnClearSelected
            // 
            this.btnClearSelected.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnClearSelected.Appearance.Options.UseBackColor = true;
            this.btnClearSelected.Location = new System.Drawing.Point(1, 182);
            this.btnClearSelected.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClearSelected.Name = "btnClearSelected";
            this.btnClearSelected.Size = new System.Drawing.Size(135, 22);
            this.btnClearSelected.TabIndex = 6;
            this.btnClearSelected.Text = "Clear Selected";
            this.btnClearSelected.Click += new System.EventHandler(this.btnClearSelected_Click);
            // 
            // btnClearGrid
            // 
            this.btnClearGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnClearGrid.Appearance.Options.UseBackColor = true;
            this.btnClearGrid.Location = new System.Drawing.Point(1, 208);
            this.btnClearGrid.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClearGrid.Name = "btnClearGrid";
            this.btnClearGrid.Size = new System.Drawing.Size(135, 22);
            this.btnClearGrid.TabIndex = 5;
            this.btnClearGrid.Text = "Clear Grid";
            this.btnClearGrid.Click += new System.EventHandler(this.btnClearGrid_Click);
            // 
            // btnSubmitChanges
            // 
            this.btnSubmitChanges.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSubmitChanges.Appearance.Options.UseBackColor = true;
            this.btnSubmitChanges.Location = new System.Drawing.Point(1, 234);
            this.btnSubmitChanges.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSubmitChanges.Name = "btnSubmitChanges";
            this.btnSubmitChanges.Size = new System.Drawing.Size(135, 22);
            this.btnSubmitChanges.TabIndex = 0;
            this.btnSubmitChanges.Text = "Submit Changes";
            this.btnSubmitChanges.Click += new System.EventHandler(this.btnSubmitChanges_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(1, 260);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(135, 22);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(4, 286);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(130, 50);
            this.progressPanel1.TabIndex = 4;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(3, 7);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(117, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Sku Group Configuration";
            // 
            // bgwCreateBarcodes
            // 
            this.bgwCreateBarcodes.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCreateBarcodes_DoWork);
            this.bgwCreateBarcodes.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCreateBarcodes_RunWorkerCompleted);
            // 
            // repoSkuExt
            // 
            this.repoSkuExt.AutoHeight = false;
            this.repoSkuExt.EditValueChangedDelay = 1000;
            this.repoSkuExt.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repoSkuExt.Name = "repoSkuExt";
            this.repoSkuExt.EditValueChanged += new System.EventHandler(this.repoSkuExt_EditValueChanged);
            // 
            // SkuGroupConfiguration
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(965, 450);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("SkuGroupConfiguration.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "SkuGroupConfiguration";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SkuGroupConfiguration";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcItems)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsSkuGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repoSkuExt)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
