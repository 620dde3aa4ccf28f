/*
 * Builds the style matrix for one product SKU and fills the form from loaded data. A background
 * worker loads the view model's lists, and its completion handler binds them to the lookups and
 * copies any `_details` record into the controls. The department and category lookups cascade, so
 * each narrows the list bound below it. `CreateStyleItemVMs` keeps the saved rows in `OrigStyle`,
 * clears `_vm.Styles` and adds one new row for each checked size/color combination that no saved
 * row has; `btnBack_Click` puts the saved rows back. The size template buttons fill blank Size1 or
 * Size2 cells, adding UI-built rows when there are too few.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using RT2_5.Models;
using RT_CoreUi.Forms.ProductForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation {
    public partial class AddOrUpdateNewStyle : DevExpress.XtraEditors.XtraForm {



        public GeneralLookupViewModel SelectedProductStatus { get; private set; }
        public CatalogStyleViewModel ResultingProduct { get; internal set; }
        /// <summary>
        /// Set only by the department lookup handler, when the new value parses as a number.
        /// </summary>
        public long SelectedDepartmentCode { get; private set; }
        /// <summary>
        /// Reset to null whenever a different department is picked, so a category from another
        /// department is not kept.
        /// </summary>
        public long? SelectedCategoryCode { get; private set; }
        /// <summary>
        /// Reset to null whenever the department or the category changes.
        /// </summary>
        public long? SelectedSubCategoryCode { get; private set; }
        public List<Product> ResultingProducts { get; private set; }
        /// <summary>
        /// Snapshot of the rows that were not new, taken at the start of `CreateStyleItemVMs`;
        /// `btnBack_Click` reads it to restore the grid.
        /// </summary>
        public List<StyleMatrixItemViewModel> OrigStyle { get; private set; }

        #region METHODS
        /// <summary>
        /// Rebuilds `_vm.Styles` from the combinations marked for creation. After the clear, the
        /// list holds only combinations that have no saved row. The saved rows stay in `OrigStyle`.
        /// Any exception is logged and not rethrown.
        /// </summary>
        private void CreateStyleItemVMs() {
            try {

                // `ToList` makes a separate list, so the `Clear` on the next line does not empty
                // the snapshot.
                OrigStyle = _vm.Styles.Where(i => !i.IsNew).ToList();
                _vm.Styles.Clear();

                // Only combinations whose `CreateCombination` converts to true are kept.
                List<Size1Size2ColorViewModel> nestedCmbs = _vm.NestedSize1Size2ColorCombinations
                    .Where(o => Convert.ToBoolean(o.CreateCombination))?.ToList();
                for (int i = 0; i < nestedCmbs.Count(); i++) {
                    var item = nestedCmbs[i];
                    // A saved row matches only when Size1, Size2 and Color are all equal. The
                    // static Equals is used, so a null Size1, Size2 or Color compares without
                    // throwing.
                    if (OrigStyle?.FirstOrDefault(d => Equals(d.Size1, item.Size1) && Equals(d.Size2, item.Size2) && Equals(d.Color, item.Color)) == null){
                        var newStyle = new StyleMatrixItemViewModel() {
                            Sku = _vm.Sku,
                            SkuExtended = $"{_vm.Sku}-{(_vm.Styles.Count() + OrigStyle.Count() + 1)}",
                            Size1 = item.Size1,
                            Size2 = item.Size2,
                            Color = item.Color,
                            Description = txtDesc.Text,
                            Description2 = txtDesc2.Text,
                            Description3 = txtDesc3.Text,
                            Description4 = txtDesc4.Text,
                            UDF1 = txtUDF1.Text,
                            UDF2 = txtUDF2.Text,
                            UDF3 = txtUDF3.Text,
                            UDF4 = txtUDF4.Text,
                            UDF5 = txtUDF5.Text,
                            UDF6 = txtUDF6.Text,
                            UDF7 = txtUDF7.Text,
                            UDF8 = txtUDF8.Text,
                            LastCost = txtBaseCost.Value,
                            AverageCost = txtBaseCost.Value,
                            CatalogPrice = item.Price,
                            Price = item.Price,
                            MSRP = spinMSRP.Value,
                            MinAdvertisedPrice = spinMinAdvPrice.Value,
                        };
                        _vm.Styles.Add(newStyle);
                    }
                }

            } catch (Exception ex) {
                // The finally still refreshes the grid, so rows added before a failure are shown.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            } finally {
                gvStyles.RefreshData();
            }
        }
        /// <summary>
        /// Copies checkbox and spin values into the form's fields. A lookup field changes only when
        /// its edit value parses as a long, so a cleared lookup leaves the earlier value in place.
        /// </summary>
        private void SetDetailsFromUi() {
            #region BOOLS
            _allowPriceChange = chkAllowPriceChange.Checked;
            _allowPriceLevels = chkAllowPriceLevels.Checked;
            _isNonDiscount = chkNonDiscount.Checked;
            _isNonInventory = chkNonInventoryItem.Checked;
            _nonReturnable = chkNonReturnable.Checked;
            _variablePrice = chkIsVariablePrice.Checked;
            _isTaxable = chkIsTaxable.Checked;
            _isWebItem = chkIsWebItem.Checked;
            _isFood = chkIsFood.Checked;
            _isUOM = chkIsUOM.Checked;
            _isTobacco = chkIsTobacco.Checked;
            _isSupplemental = chkIsSupplemental.Checked;
            _isAgeRestricted = chkIsAgeRestricted.Checked;
            // The cast drops any fraction, so 17.9 becomes 17.
            _minAgeRestriction = (int)spinMinAgeRequirement.Value;
            _enableSN = chkEnableSN.Checked;
            _enforceSN = chkEnforceSn.Checked;
            if (long.TryParse(lookupDepartment.EditValue?.ToString(), out var deptId)) { _deptCode = deptId; }
            if (long.TryParse(lookupCategory.EditValue?.ToString(), out var catId)) { _categoryCode = catId; }
            if (long.TryParse(lookupSubCategory.EditValue?.ToString(), out var subCatId)) { _subCategoryCode = subCatId; }

            if (long.TryParse(lookupBrand.EditValue?.ToString(), out var brandId)) { _brandId = brandId; }
            // The status is stored as the matching lookup object; if no status has that Id,
            // FirstOrDefault stores null.
            if (long.TryParse(lookupProductStatus.EditValue?.ToString(), out var psid)) { _productStatus = _vm.ProductStatuses.FirstOrDefault(i => i.Id.Equals(psid)); }
            if (long.TryParse(lookupProductType.EditValue?.ToString(), out var ptid)) { _productTypeId = ptid; }
            #endregion
        }
        /// <summary>
        /// Does nothing on the first page. On the style page it first drops the generated rows and
        /// puts the saved snapshot back. It then steps back one page.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e) {
            if (navigationFrame1.SelectedPage == navSkuDetails) return;

            if (navigationFrame1.SelectedPage == navStyleDetails) {
                if (OrigStyle.Any()) {
                    _vm.Styles.Clear();
                    // Iterates over a copy, so the loop never enumerates the list it adds to.
                    foreach (var item in OrigStyle?.ToList()) { _vm.Styles.Add(item); }
                    gvStyles.RefreshData();
                }
            }
            navigationFrame1.SelectPrevPage();
        }
        #endregion
        #region BACKGROUND WORKERS
        /// <summary>
        /// Runs on the worker thread and only loads view-model data; controls are bound in the
        /// completed handler.
        /// </summary>
        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e) {
            _vm.LoadData();
        }
        /// <summary>
        /// Runs on the UI thread after loading finishes. Data sources are bound before the edit
        /// values are set, so each lookup can find its value in its list.
        /// </summary>
        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {

            bsBrand.DataSource = _vm.Brands;
            bsDepartment.DataSource = _vm.Departments;
            bsCategories.DataSource = _vm.Categories;
            bsProductStatus.DataSource = _vm.ProductStatuses;
            bsSubcategories.DataSource = _vm.Subcategories;
            bsProductType.DataSource = _vm.ProductTypes;
            bsStyles.DataSource = _vm.Styles;
            // The default status is set first, so a `_details` record's own status overrides it
            // further down.
            lookupProductStatus.EditValue = _vm.GetDefaultProductStatus()?.Id;
            #region SET DETAILS
            // With no `_details` record the form stays blank except for the default product
            // status.
            if (_details != null) {
                txtSku.EditValue = _details.Sku;
                txtDesc.EditValue = _details.Description;
                txtDesc2.EditValue = _details.Description2;
                txtDesc3.EditValue = _details.Description3;
                txtDesc4.EditValue = _details.Description4;
                txtUDF1.EditValue = _details.UDF1;
                txtUDF2.EditValue = _details.UDF2;
                txtUDF3.EditValue = _details.UDF3;
                txtUDF4.EditValue = _details.UDF4;
                txtUDF5.EditValue = _details.UDF5;
                txtUDF6.EditValue = _details.UDF6;
                txtUDF7.EditValue = _details.UDF7;
                txtUDF8.EditValue = _details.UDF8;
                txtBasePrice.Value = _details.Price;
                txtBaseCost.Value = _details.LastCost;
                spinMinAdvPrice.EditValue = _details.MinAdvertisedPrice;
                spinMinAgeRequirement.EditValue = _details.MinAgeRestriction;
                spinMSRP.EditValue = _details.MSRP;
                spinVarMaxPrice.EditValue = _details.VariableMaxPrice;
                spinVarMinPrice.EditValue = _details.VariableMinPrice;
                chkAllowPriceChange.Checked = _details.AllowPriceChange;
                chkAllowPriceLevels.Checked = _details.AllowPriceLevels;
                chkApplyRestockingFee.Checked = _details.ApplyRestockingFee;
                chkEnableSN.Checked = _details.EnableSN;
                chkEnforceSn.Checked = _details.EnforceSN;
                chkIsAgeRestricted.Checked = _details.IsAgeRestricted;
                chkIsFood.Checked = _details.IsFood;
                chkIsSupplemental.Checked = _details.SupplementalTaxRequired;
                chkIsTaxable.Checked = _details.IsTaxable;
                chkIsTobacco.Checked = _details.IsTobacco;
                chkIsUOM.Checked = _details.IsUOM;
                chkIsVariablePrice.Checked = _details.IsVariablePrice;
                chkIsWebItem.Checked = _details.IsWebItem;
                chkNonCommission.Checked = _details.NonCommission;
                chkNonDiscount.Checked = _details.IsNonDiscount;
                chkNonInventoryItem.Checked = _details.IsNonInventory;
                chkNonReturnable.Checked = _details.IsNonReturnable;
                lookupDepartment.EditValue = _details.DepartmentCode;
                lookupCategory.EditValue = _details.CategoryCode;
                lookupSubCategory.EditValue = _details.SubCategoryCode;
                lookupProductStatus.EditValue = _details.ProductStatusId;
                lookupBrand.EditValue = _details.BrandId;
            }
            #endregion
            // The progress panel is hidden only after every binding and value has been set.
            progressPanel1.Hide();
        }
        #endregion
        #region LOOKUP EDIT HANDLERS
        /// <summary>
        /// Runs before a new department is committed. A value that does not parse, such as a
        /// cleared lookup, changes nothing. A numeric one stores the code, clears the child
        /// selections and filters categories to that department.
        /// </summary>
        private void lookupDepartment_EditValueChanging(object sender, ChangingEventArgs e) {
            try {
                if (long.TryParse(e.NewValue?.ToString(), out var id)) {
                    SelectedDepartmentCode = id;
                    SelectedCategoryCode = null;
                    SelectedSubCategoryCode = null;
                    // The filter is a deferred query, so it reads `_vm.Categories` each time the
                    // binding source enumerates it.
                    bsCategories.DataSource = _vm.Categories.Where(i => i.DepartmentCode.Equals(id));
                    // This empties only the bound view. The view model's own Subcategories list
                    // is kept so the category handler can filter from it.
                    bsSubcategories.DataSource = _vm.Subcategories.Where(i => false);
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Same pattern one level down: a numeric category clears the chosen subcategory and
        /// filters subcategories by that category code.
        /// </summary>
        private void lookupCategory_EditValueChanging(object sender, ChangingEventArgs e) {
            try {
                if (long.TryParse(e.NewValue?.ToString(), out var id)) {
                    SelectedCategoryCode = id;
                    SelectedSubCategoryCode = null;
                    bsSubcategories.DataSource = _vm.Subcategories.Where(i => i.CategoryCode.Equals(id));
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        #endregion
        #region TEMPLATE STUFF
        /// <summary>
        /// Lets the user pick a size template and writes its item descriptions into blank Size1
        /// cells in row order. Cancelling the prompt exits without changes.
        /// </summary>
        private void btnSizeTemplates_Click(object sender, EventArgs e) {
            try {
                SizeTemplateViewModel selectedTemplate = null;
                using (SelectSizeTemplatePrompt frm = new SelectSizeTemplatePrompt(
                    GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams())) {

                    if (frm.ShowDialog() == DialogResult.OK) {
                        selectedTemplate = frm.SelectedSizeTemplate;
                        foreach (var item in selectedTemplate?.SizeTemplateItems?.ToList()) {
                            // Every item of the chosen template is also appended to the view
                            // model's `Size2List`.
                            _vm.Size2List.Add(item);
                        }
                    } else { return; }
                }
                if (selectedTemplate != null) {
                    var templateItems = selectedTemplate.SizeTemplateItems;
                    var nullItems = _vm.Styles.Where(i => string.IsNullOrWhiteSpace(i.Size1))?.ToList();
                    // Adds rows so template items can outnumber blank cells. With 5 template items
                    // and 2 rows whose Size1 is blank, 3 rows are added. If the blanks outnumber
                    // the items, the difference is negative and no rows are added.
                    var itemCount = templateItems.Count() - nullItems.Count();
                    for (int i = 0; i < itemCount; i++) {
                        _vm.Styles.Add(GenerateNewItemFromUI());
                    }
                    int count = 0;
                    foreach (var item in _vm.Styles.Where(i => string.IsNullOrWhiteSpace(i.Size1))?.ToList()) {
                        // When blank rows outnumber template items, this return leaves the method
                        // before the rebind and refresh below, and the extra rows stay blank.
                        if (count >= templateItems.Count) return;
                        item.Size1 = templateItems[count].Description;
                        count++;
                    }
                    bsStyles.DataSource = _vm.Styles;
                    gvStyles.RefreshData();
                    pivotStyles.RefreshData();
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Same flow as the Size1 template button, but for Size2. It does not add the template
        /// items to `Size2List`.
        /// </summary>
        private void btnSize2Template_Click(object sender, EventArgs e) {
            try {
                SizeTemplateViewModel selectedTemplate = null;
                using (SelectSizeTemplatePrompt frm = new SelectSizeTemplatePrompt(
                    GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams())) {

                    if (frm.ShowDialog() == DialogResult.OK) {
                        selectedTemplate = frm.SelectedSizeTemplate;
                    } else { return; }
                }
                if (selectedTemplate != null) {
                    var templateItems = selectedTemplate.SizeTemplateItems;

                    var nullItems = _vm.Styles.Where(i => string.IsNullOrWhiteSpace(i.Size2))?.ToList();
                    var itemCount = templateItems.Count() - nullItems.Count();
                    for (int i = 0; i < itemCount; i++) {
                        _vm.Styles.Add(GenerateNewItemFromUI());
                    }
                    int count = 0;
                    foreach (var item in _vm.Styles.Where(i => string.IsNullOrWhiteSpace(i.Size2))?.ToList()) {
                        // Returning here also skips the grid and pivot refresh after the try
                        // block.
                        if (count >= templateItems.Count) return;
                        item.Size2 = templateItems[count].Description;
                        count++;
                    }
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            // Reached after the loop finishes or after a caught exception, but not after a
            // cancelled prompt or the early return.
            gvStyles.RefreshData();
            pivotStyles.RefreshData();
        }
        #endregion
    }
}
