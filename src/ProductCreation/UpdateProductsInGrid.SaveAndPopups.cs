/*
 * Saves grid edits to products on a background worker and feeds the category and subcategory
 * lookups used by the grid editors. bgwSave_DoWork separates new rows from edited persisted rows,
 * passes the new rows to HandleNewItems, reloads the edited products by id, copies each flagged
 * field from the grid row onto the loaded entity, writes a price audit for price edits, then calls
 * SaveChanges once. Progress text travels through ReportProgress to bgwSave_ProgressChanged, which
 * appends it to _vm.Logs. The _updateProducts flag is set only when the save reports Ok, and
 * bgwSave_RunWorkerCompleted reads it to rebase every row before re-enabling the grid and buttons.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using Newtonsoft.Json;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    public partial class UpdateProductsInGrid : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on the worker thread. Any exception outside the inner save try is logged with the
        /// flag false and swallowed, so the worker still completes normally and RunWorkerCompleted
        /// sees _updateProducts unchanged.
        /// </summary>
        private void bgwSave_DoWork(object sender, DoWorkEventArgs e)
        {
            /*
             * 1. Identify Items that have been changed
             * 2. Only iterate through items with changes
             * 3. Apply Changes, mapping back to the appropriate
             *    field of the appropriate item.
             * 4. Save Changes
             */
            try
            {
                // The percentage is always 0; ReportProgress is used only as a message channel,
                // with the text carried in UserState.
                bgwSave.ReportProgress(0,"Beginning Save Process");
                //Filter out changed items 
                //Then filter out the non-persisted items
                var deltaChanged = _vm.Products.Where(o => o.ProductChanged() && !o.IsNew);

                // deltaChanged is a deferred LINQ query, so Count(), the Select below and each
                // FirstOrDefault in the loop re-run it over _vm.Products instead of reusing one
                // result.
                bgwSave.ReportProgress(0, $"Items With Changes: {deltaChanged.Count()}");
                _vm.Logs.Clear();
                var deltaNew = _vm.Products.Where(o => o.IsNew);
                bgwSave.ReportProgress(0, $"New Items: {deltaNew.Count()}");
                // New rows are handed off before any edited product is loaded, and they are
                // excluded from deltaChanged by its !o.IsNew test, so a row is never handled by
                // both paths.
                HandleNewItems(deltaNew);
                // Ids of persisted rows with edits; the entities loaded from them are matched back
                // to their grid rows by this id inside the loop.
                var productIds = deltaChanged.Select(o => o.ProductId)?.ToList();
                // Loads the stored entities through the shared persistence manager and its query
                // strategy; the assignments below change these entities so that the single
                // SaveChanges call after the loop writes them.
                var products = EntityTools.GetProductsByIds(GlobalPM.Instance.PersistenceManager, productIds, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel)?.ToList();

                foreach (var product in products)
                {
                    // Finds the grid row for this entity by id. If two grid rows carry the same
                    // ProductId, only the first one's edits are applied.
                    var pDiff = deltaChanged.FirstOrDefault(o => o.ProductId.Equals(product.Id));
                    bgwSave.ReportProgress(0, $"Updating: {product.SkuExtended} {product.Description} {product.Color} {product.Size1} {product.Size2}");
                    // Sku, SkuExtended and Description are only overwritten when the new value is
                    // not blank, so clearing one of these cells leaves the stored value as it was.
                    if (pDiff.SkuHasChanged)
                    {
                        if (!string.IsNullOrWhiteSpace(pDiff.Sku))
                        {
                            bgwSave.ReportProgress(0, $"Sku Changed from {product.Sku} => {pDiff.Sku}");
                            product.Sku = pDiff.Sku;
                        }
                    }

                    if (pDiff.SkuExtendedHasChanged)
                    {
                        if (!string.IsNullOrWhiteSpace(pDiff.SkuExtended))
                        {
                            bgwSave.ReportProgress(0, $"SkuExtended Changed from {product.SkuExtended} => {pDiff.SkuExtended}");
                            product.SkuExtended = pDiff.SkuExtended;
                        }
                    }

                    if (pDiff.DescriptionHasChanged)
                    {
                        if (!string.IsNullOrWhiteSpace(pDiff.Description))
                        {
                            bgwSave.ReportProgress(0, $"Description Changed from {product.Description} => {pDiff.Description}");
                            product.Description = pDiff.Description;
                        }
                    }

                    // From here on each flagged field is copied as is, so an empty or null grid
                    // value does replace the stored one.
                    if (pDiff.Description2HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"Description2 Changed from {product.Description2} => {pDiff.Description2}");
                        product.Description2 = pDiff.Description2;
                    }

                    if (pDiff.Description3HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"Description3 Changed from {product.Description3} => {pDiff.Description3}");
                        product.Description3 = pDiff.Description3;
                    }

                    if (pDiff.Description4HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"Description4 Changed from {product.Description4} => {pDiff.Description4}");
                        product.Description4 = pDiff.Description4;
                    }

                    if (pDiff.Size1HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"Size1 Changed from {product.Size1} => {pDiff.Size1}");
                        product.Size1 = pDiff.Size1;
                    }

                    if (pDiff.Size2HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"Size2 Changed from {product.Size2} => {pDiff.Size2}");
                        product.Size2 = pDiff.Size2;
                    }

                    if (pDiff.ColorHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"Color Changed from {product.Color} => {pDiff.Color}");
                        product.Color = pDiff.Color;
                    }

                    if (pDiff.UDF1HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"UDF1 Changed from {product.UDF1} => {pDiff.UDF1}");
                        product.UDF1 = pDiff.UDF1;
                    }

                    if (pDiff.UDF2HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"UDF2 Changed from {product.UDF2} => {pDiff.UDF2}");
                        product.UDF2 = pDiff.UDF2;
                    }

                    if (pDiff.UDF3HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"UDF3 Changed from {product.UDF3} => {pDiff.UDF3}");
                        product.UDF3 = pDiff.UDF3;
                    }
                    if (pDiff.UDF4HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"UDF4 Changed from {product.UDF4} => {pDiff.UDF4}");
                        product.UDF4 = pDiff.UDF4;
                    }

                    if (pDiff.UDF5HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"UDF5 Changed from {product.UDF5} => {pDiff.UDF5}");
                        product.UDF5 = pDiff.UDF5;
                    }
                    if (pDiff.UDF6HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"UDF6 Changed from {product.UDF6} => {pDiff.UDF6}");
                        product.UDF6 = pDiff.UDF6;
                    }

                    if (pDiff.UDF7HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"UDF7 Changed from {product.UDF7} => {pDiff.UDF7}");
                        product.UDF7 = pDiff.UDF7;
                    }
                    if (pDiff.UDF8HasChanged)
                    {
                        bgwSave.ReportProgress(0, $"UDF8 Changed from {product.UDF8} => {pDiff.UDF8}");
                        product.UDF8 = pDiff.UDF8;
                    }

                    if (pDiff.MinAdvertisedPriceHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"MinAdvertisedPrice Changed from {product.MinAdvertisedPrice} => {pDiff.MinAdvertisedPrice}");
                        product.MinAdvertisedPrice = pDiff.MinAdvertisedPrice;
                    }

                    // A price edit writes an audit record as well as setting the price.
                    if (pDiff.CatalogPriceHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"CatalogPrice Changed from {product.Price} => {pDiff.CatalogPrice}");
                        /*
                         * Audit the Price Change
                         */
                        var modifiedField = pDiff.IsVariablePrice ? "VariableMinPrice" : "Catalog Price";
                        // Difference between the new price and the stored value of the field being
                        // changed, with a null VariableMinPrice read as 0. Example: Price 10.00
                        // and CatalogPrice 12.50 give 2.50, Operator "Add", ValueForFormula 2.50;
                        // CatalogPrice 8.00 gives -2.00, Operator "Subtract", ValueForFormula
                        // 2.00. A zero difference gives 0 with "Subtract", since 0 is not greater
                        // than 0.
                        var valueForFormula = pDiff.CatalogPrice - (pDiff.IsVariablePrice ? product.VariableMinPrice.GetValueOrDefault() : product.Price);
                        // The audit records the absolute difference and its direction as a direct
                        // set: no percentage and no rounding, and both ModifiedField and
                        // FieldModifier hold the same field name.
                        var model = new PriceChangeAuditPreview
                        {
                            CompanyCode = GlobalPM.Instance.CompanyCode,
                            ProductId = product.Id,
                            ChangedBy = GlobalPM.Instance.Employee.EmployeeId,
                            ModifiedField = modifiedField,
                            FieldModifier = modifiedField,
                            ModifierFieldValue = pDiff.CatalogPrice,
                            PercentUsed = false,
                            ValueForFormula = valueForFormula > 0 ? valueForFormula : -valueForFormula,
                            ResultingFieldValue = pDiff.CatalogPrice,
                            Rounded = false,
                            RoundedToValue = 0,
                            RoundingDirection = "N/A",
                            Operator = valueForFormula > 0 ? "Add" : "Subtract"
                        };

                        // The audit is created before the price field is assigned below, so the
                        // difference above is taken against the stored price and not the new one.
                        var priceChangeAudit = PriceChangeAudit.Create(GlobalPM.Instance.PersistenceManager, model, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        // The audited field name and the field that gets the new price both come
                        // from the grid row's IsVariablePrice, so an IsVariablePrice edit in the
                        // same save is already taken into account here.
                        if (pDiff.IsVariablePrice)
                        {
                            product.VariableMinPrice = pDiff.CatalogPrice;
                        }
                        else
                        {
                            product.Price = pDiff.CatalogPrice;
                        }
                    }

                    if (pDiff.PrimaryVendorHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"PrimaryVendor Changed from {product.PrimaryVendor} => {pDiff.PrimaryVendor}");
                        product.PrimaryVendor = pDiff.PrimaryVendor;
                    }

                    if (pDiff.ProductStatusIdHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"ProductStatusId Changed from {product.ProductStatusId} => {pDiff.ProductStatusId}");
                        // A null status id on the grid row is stored as 0.
                        product.ProductStatusId = pDiff.ProductStatusId.GetValueOrDefault();
                    }

                    if (pDiff.ProductStatusNameHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"ProductStatusName Changed from {product.ProductStatusName} => {pDiff.ProductStatusName}");
                        product.ProductStatusName = pDiff.ProductStatusName;
                    }

                    if (pDiff.PromoTagHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"PromoTag Changed from {product.PromoTag} => {pDiff.PromoTag}");
                        product.PromoTag = pDiff.PromoTag;
                    }

                    // The grid's IsAgeRestrictedRequiredHasChanged flag governs the entity's
                    // IsAgeRestricted field.
                    if (pDiff.IsAgeRestrictedRequiredHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"IsAgeRestricted Changed from {product.IsAgeRestricted} => {pDiff.IsAgeRestricted}");
                        product.IsAgeRestricted = pDiff.IsAgeRestricted;
                    }

                    if (pDiff.IsFoodHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"IsFood Changed from {product.IsFood} => {pDiff.IsFood}");
                        product.IsFood = pDiff.IsFood;
                    }

                    if (pDiff.IsTobaccoHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"IsTobacco Changed from {product.IsTobacco} => {pDiff.IsTobacco}");
                        product.IsTobacco = pDiff.IsTobacco;
                    }

                    if (pDiff.IsTaxableHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"IsTaxable Changed from {product.IsTaxable} => {pDiff.IsTaxable}");
                        product.IsTaxable = pDiff.IsTaxable;
                    }

                    if (pDiff.IsWebItemHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"IsWebItem Changed from {product.IsWebItem} => {pDiff.IsWebItem}");
                        product.IsWebItem = pDiff.IsWebItem;
                    }

                    if (pDiff.IsVariablePriceHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"IsVariablePrice Changed from {product.IsVariablePrice} => {pDiff.IsVariablePrice}");

                        product.IsVariablePrice = pDiff.IsVariablePrice;
                    }

                    // Grid IsNonDiscount maps to the entity's Nondiscount field.
                    if (pDiff.IsNonDiscountHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"IsNonDiscount Changed from {product.Nondiscount} => {pDiff.IsNonDiscount}");

                        product.Nondiscount = pDiff.IsNonDiscount;
                    }

                    if (pDiff.NonCommissionHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"NonCommission Changed from {product.NonCommission} => {pDiff.NonCommission}");

                        product.NonCommission = pDiff.NonCommission;
                    }

                    if (pDiff.NotesHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"Notes Changed from {product.Notes} => {pDiff.Notes}");
                        product.Notes = pDiff.Notes;
                    }

                    if (pDiff.SoldAsHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"SoldAs Changed from {product.SoldAs} => {pDiff.SoldAs}");
                        product.SoldAs = pDiff.SoldAs;
                    }

                    if (pDiff.SpiffAmountHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"SpiffAmount Changed from {product.SpiffAmount} => {pDiff.SpiffAmount}");

                        product.SpiffAmount = pDiff.SpiffAmount;
                    }

                    if (pDiff.DepartmentCodeHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"DepartmentCode Changed from {product.DepartmentCode} => {pDiff.DepartmentCode}");

                        product.DepartmentCode = pDiff.DepartmentCode;
                    }

                    if (pDiff.CategoryCodeHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"CategoryCode Changed from {product.CategoryCode} => {pDiff.CategoryCode}");

                        product.CategoryCode = pDiff.CategoryCode;
                    }

                    if (pDiff.SubCategoryCodeHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"SubCategoryCode Changed from {product.SubCategoryCode} => {pDiff.SubCategoryCode}");

                        product.SubCategoryCode = pDiff.SubCategoryCode;
                    }

                    // Grid DimensionsHasChanged maps to the entity's ItemDimensions field.
                    if (pDiff.DimensionsHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"ItemDimensions Changed from {product.ItemDimensions} => {pDiff.ItemDimensions}");

                        product.ItemDimensions = pDiff.ItemDimensions;
                    }

                    if (pDiff.WholesalePriceHasChanged)
                    {
                        bgwSave.ReportProgress(0, $"WholesalePrice Changed from {product.WholesalePrice} => {pDiff.WholesalePrice}");

                        product.WholesalePrice = pDiff.WholesalePrice;
                    }

                }

                // Only PersistenceManagerSaveException is caught here, and it is logged with the
                // flag true; any other exception falls through to the outer catch and is logged
                // with false. Either way _updateProducts is not set, so the grid rows keep their
                // pending state.
                try
                {
                    var saveResult = GlobalPM.Instance.SaveChanges();

                    // A null result or Ok false leaves _updateProducts untouched.
                    if (saveResult?.Ok ?? false)
                    {
                        _updateProducts = true;
                    }
                }
                catch (PersistenceManagerSaveException ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, whether or not the save succeeded.
        /// </summary>
        private void bgwSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            if (_updateProducts)
            {
                // After a successful save, every row is rebased and has IsNew cleared, so new rows
                // are not handed to HandleNewItems again on the next save. ToList takes a snapshot
                // to iterate over.
                foreach (var p in _vm.Products?.ToList())
                {
                    p.UpdateOrigToCurrentValues();
                    p.IsNew = false;
                }
            }

            // The grid and buttons are re-enabled on every completion, successful or not.
            gcProducts.Enabled = true;
            SetButtonState(true);
        }

        private void barButtonNewProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Appends a blank row at the end of the product list; RefreshData makes the grid show
            // it.
            _vm.Products.Add(new DeltaProductViewModel());

            gvProducts.RefreshData();
        }

        private void bgwSave_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Each message becomes a log row numbered from its position, so the first message
            // after a Clear gets 1, the second 2, and so on.
            _vm.Logs.Add(new GeneralLookupViewModel(_vm.Logs.Count + 1, $"{e.UserState}", false));
            gvLogs.RefreshData();
        }

        private void barButtonViewLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// Duplicates the focused row through DeltaProductViewModel's copy constructor and appends
        /// the copy at the end of the list; any exception is logged, not shown.
        /// </summary>
        private void addItemToThisSkuGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // GetFocusedDataSourceRowIndex returns the index in the data source rather than
                // the visible row handle, so indexing _vm.Products stays correct when the grid is
                // sorted or filtered. It is negative when no data row is focused.
                var r = gvProducts.GetFocusedDataSourceRowIndex();
                if (r < 0) return;
                var item = _vm.Products[r];
                var newItem = new DeltaProductViewModel(item);
                _vm.Products.Add(newItem);
                gvProducts.RefreshData();

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void gvProducts_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Rebuilds the category list every time the dropdown is about to open, so it always
        /// follows the focused row's current department.
        /// </summary>
        private void repositoryItemLookUpCategory_BeforePopup(object sender, EventArgs e)
        {
            if (sender is LookUpEdit look)
            {
                //Get the Department Code of the current row.
                var r = gvProducts.GetFocusedDataSourceRowIndex();
                if (r < 0) return;
                var row = _vm.Products[r];
                if (row == null)
                {
                    return;
                }

                // A null department code becomes 0, which GetAvailableCategories treats as no
                // filter, showing all categories.
                look.Properties.DataSource = GetAvailableCategories(row.DepartmentCode.GetValueOrDefault());
            }
        }

        private void repositoryItemLookUpCategory_Popup(object sender, EventArgs e)
        {
        }

        private void repositoryItemLookUpSubCategory_Popup(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 0 means no department filter and returns every category. Example: department 5 returns
        /// only categories whose DepartmentCode is 5, or an empty list when there are none.
        /// </summary>
        private List<CategoryViewModel> GetAvailableCategories(long departmentCode)
        {
            if (departmentCode == 0)
            {
                return _vm.Categories.ToList();
            }
            return _vm.Categories.Where(o => o.DepartmentCode == departmentCode)?.ToList();
        }

        /// <summary>
        /// Same rule as for categories: 0 returns every subcategory, any other value keeps only the
        /// subcategories with that CategoryCode.
        /// </summary>
        private List<SubCategoryViewModel> GetAvailableSubCategories(long categoryCode)
        {
            if (categoryCode == 0)
            {
                return _vm.SubCategories.ToList();
            }
            return _vm.SubCategories.Where(o => o.CategoryCode == categoryCode)?.ToList();
        }

        private void repositoryItemLookUpSubCategory_BeforePopup(object sender, EventArgs e)
        {
            // Like the category popup, this handler sets the data source on the editor instance.
            if (sender is LookUpEdit look)
            {
                //Get the Category Code of the current row.
                var r = gvProducts.GetFocusedDataSourceRowIndex();
                if (r < 0) return;
                var row = _vm.Products[r];
                if (row == null)
                {
                    return;
                }

                // A null category code becomes 0 and so lists every subcategory.
                look.Properties.DataSource = GetAvailableSubCategories(row.CategoryCode.GetValueOrDefault());
            }
        }

        private void repositoryItemPrice_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ignored while a fetch is still running. Otherwise it clears the search criteria and the
        /// current rows, shows the progress caption and stop button, and starts the fetch worker.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!bgwFetchProducts.IsBusy)
            {
                _searchCriteria = null;
                _vm.Products.Clear();
                barLoadingProgress.Caption = "Searching products with criteria provided...";
                barLoadingProgress.Visibility = BarItemVisibility.Always;
                barButtonStop.Visibility = BarItemVisibility.Always;
                // BeginDataUpdate holds back grid redraws while the worker fills the list; the
                // grid only redraws again after a matching EndDataUpdate call.
                gvProducts.BeginDataUpdate();
                bgwFetchProducts.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Disposes the designer-created components only when called from Dispose, not from the
        /// finalizer, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
