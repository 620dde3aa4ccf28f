/*
 * Handles the product wizard's lookup editors, its SKU-extension choice, its colour-template pick
 * and its store-quantity pivot grid, all through the shared view model _vm. A lookup's Delete
 * button clears that selection, and its Glyph button opens a modal dialog whose OK result is
 * wrapped in a view model, added to the matching _vm list, selected and pushed into the editor.
 * Department, category and subcategory form a chain: clearing a parent clears its children, and
 * the child buttons do nothing until a parent with a non-zero code is selected. btnApply_Click
 * builds one store-quantity row per selected inventory group and created product and binds them to
 * the pivot grid. The pivot's cell-edit helpers write each edited value back to every row under
 * that cell.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using DevExpress.XtraEditors.Controls;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System.Windows.Forms;
using RT2_5.Models.Interfaces;
using System.Windows;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using PivotSummaryType = DevExpress.Data.PivotGrid.PivotSummaryType;

using System.Security.Cryptography;


namespace HeadOffice2_5.ProductCreation
{
    public partial class CreateProductWizard : DevExpress.XtraEditors.XtraForm
    {
        #region Events

        //Brand-------------------------------------------------------------------------------------
        private void LookupBrand_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                long result = 0;
                // A null or non-numeric new value fails the parse, so the current brand selection
                // is left as it is. For "42", the brand whose BrandCode equals 42 is chosen.
                if (Int64.TryParse(e.NewValue?.ToString(), out result))
                {
                    // If no brand matches, SelectedBrand becomes null, and the null-conditional
                    // reads below then also set BrandId and Brand to null.
                    _vm.SelectedBrand = _vm.Brands?.FirstOrDefault(i => i.BrandCode.Equals(result));
                    _vm.BrandId = _vm.SelectedBrand?.BrandCode;
                    _vm.Brand = _vm.SelectedBrand?.DisplayName;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        //-------------------------------------------------------------------------------------Brand 
        //-------------------EXTENDED SKU CREATION
        private void rgExtendedSkuCreation_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The three flags mirror the radio group, so at most one is true: index 0, 1 or 2
                // sets its flag alone, and an index of -1 (nothing selected) clears all three.
                _vm.SkuExtendedAutoIncrement = rgExtendedSkuCreation.SelectedIndex == 0;
                _vm.SkuExtendedBySizeAndColor = rgExtendedSkuCreation.SelectedIndex == 1;
                _vm.SkuExtendedSizeAndColor = rgExtendedSkuCreation.SelectedIndex == 2;
                
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message);
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
            }
        }

        //-------------------EXTENDED SKU CREATION
       
        private void btnColorTemplates_Click(object sender, EventArgs e)
        {
            using (var selectColorTemplatePrompt = new RT_CoreUi.Forms.ProductForms.SelectColorTemplatePrompt(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
            {
                // A cancelled dialog leaves any earlier template in place.
                if (selectColorTemplatePrompt.ShowDialog() == DialogResult.OK)
                {
                    _vm.ColorTemplate = selectColorTemplatePrompt.SelectedColorTemplate;
                }
            }

            // This also runs after a cancel, so an earlier template is re-applied and its items
            // again replace whatever AddedColors held.
            if (_vm.ColorTemplate is not null)
            {
                _vm.AddedColors = _vm.ColorTemplate?.ColorTemplateItems;
                // The binding source and grid are re-pointed at the new list before RefreshData,
                // because AddedColors is a new reference rather than an edit of the bound list.
                bsAddedColors.DataSource = _vm.AddedColors;
                gcAddedColors.DataSource = bsAddedColors;
                gvAddedColors.RefreshData();
            }

        }

        private void tablePanel11_Paint(object sender, PaintEventArgs e)
        {

        }
        //-------------------------------------------------------------------------------------Departments  
        private void lookupDepartments_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Clearing a department cascades through ClearCategorySelection to the subcategory
                // too, because both filter under the department.
                ClearDepartmentSelection();
            }
            else if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                LaunchAddOrUpdateDepartment();
            }
        }

        private void ClearDepartmentSelection()
        {
            lookupDepartments.EditValue = null;
            _vm.SelectedDepartment = null;
            _vm.Department = null;
            // Zero stands for no department; the category button checks for it before it allows
            // any action.
            _vm.DepartmentId = 0;
            ClearCategorySelection();
        }

        private void LaunchAddOrUpdateDepartment()
        {
            try
            {
                using (var addOrUpdateDepartment = new CreateDepartment())
                {
                    if (addOrUpdateDepartment.ShowDialog() == DialogResult.OK)
                    {
                        var result = addOrUpdateDepartment.ResultingDepartment;
                        var newDepartment = new DepartmentViewModel(result);
                        // The new department is added to the list and set on the view model before
                        // the lookup's EditValue is set, so every piece of state names the same
                        // department.
                        _vm.Departments.Add(newDepartment);
                        _vm.SelectedDepartment = newDepartment;
                        _vm.DepartmentId = newDepartment.DepartmentCode;
                        _vm.Department = newDepartment.Description;
                        lookupDepartments.EditValue = newDepartment.DepartmentCode;
                    }
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(e.Message);
            }
        }
        //-------------------Category
        private void lookupCategory_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Category actions need a selected department with a non-zero code; otherwise both
            // buttons are ignored.
            if (_vm.SelectedDepartment == null || _vm.SelectedDepartment.DepartmentCode == 0)
            {
                //Conditions not met, don't do anything
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ClearCategorySelection();
            }
            else if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                LaunchAddOrUpdateCategory();
            }
        }
        private void ClearCategorySelection()
        {
            lookupCategory.EditValue = null;
            _vm.SelectedCategory = null;
            _vm.Category = null;
            _vm.CategoryId = 0;
            // Continues the cascade so a subcategory never outlives its category.
            ClearSubCategorySelection();
        }
        private void LaunchAddOrUpdateCategory()
        {
            try
            {
                // Re-finds the selected department in the loaded list by code and quietly stops if
                // it is not there.
                var thisDepartment = _vm.Departments.FirstOrDefault(i =>
                    i.DepartmentCode.Equals(_vm.SelectedDepartment.DepartmentCode));
                if (thisDepartment == null)
                    return;
                // The dialog takes the department entity itself, so it is fetched from the
                // persistence manager by code rather than taken from the view model.
                var actualDepartment = EntityTools.GetDepartmentById(GlobalPM.Instance.PersistenceManager,
                    thisDepartment.DepartmentCode, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel);
                using (var addOrUpdateCategory = new AddOrUpdateCategory(actualDepartment))
                {
                    if (addOrUpdateCategory.ShowDialog() == DialogResult.OK)
                    {
                        var result = addOrUpdateCategory.ResultingCategory;
                        var newCategory = new CategoryViewModel(addOrUpdateCategory.ResultingCategory);
                        _vm.Categories.Add(newCategory);
                        // Rebinds the category list filtered to the selected department. The Where
                        // is deferred, so the filter reads SelectedDepartment whenever the binding
                        // source enumerates it.
                        bsCategory.DataSource = _vm.Categories.Where(i =>
                            i.DepartmentCode.Equals(_vm.SelectedDepartment.DepartmentCode));
                        _vm.SelectedCategory = newCategory;
                        _vm.CategoryId = result.CategoryCode;
                        _vm.Category = result.Description;
                        lookupCategory.EditValue = result.CategoryCode;
                    }
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(exception.Message);
            }
        }
        //-------------------SubCategory
        private void lookupSubCategory_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Subcategory actions need a selected category with a non-zero code; otherwise both
            // buttons are ignored.
            if (_vm.SelectedCategory == null || _vm.SelectedCategory?.CategoryCode == 0)
            {
                //Conditions not met, don't do anything
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                ClearSubCategorySelection();
            }
            else if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                LaunchAddOrUpdateSubCategory();
            }
        }
        private void ClearSubCategorySelection()
        {
            lookupSubCategory.EditValue = null;
            _vm.SelectedSubCategory = null;
            _vm.SubCategory = null;
            _vm.SubCategoryId = 0;
        }
        private void LaunchAddOrUpdateSubCategory()
        {
            try
            {
                // Repeats the parent check with < 1, so a code of zero or below never reaches the
                // category fetch.
                if (_vm.SelectedCategory == null || _vm.SelectedCategory.CategoryCode < 1)
                    return;
                // Loads the category entity that the AddSubCategory dialog takes as its parent.
                var actualCategory = EntityTools.GetCategoryById(GlobalPM.Instance.PersistenceManager,
                    _vm.SelectedCategory.CategoryCode, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel);
                using (var addSubCategory = new AddSubCategory(actualCategory))
                {
                    if (addSubCategory.ShowDialog() == DialogResult.OK)
                    {
                        var result = addSubCategory.ResultingSubCategory;
                        var newSubCategory = new SubCategoryViewModel(result);
                        _vm.SubCategories.Add(newSubCategory);
                        // Rebinds subcategories filtered to the selected category; like the
                        // category filter, this query is deferred.
                        bsSubCategory.DataSource = _vm.SubCategories.Where(i =>
                            i.CategoryCode.Equals(_vm.SelectedCategory.CategoryCode));
                        _vm.SelectedSubCategory = newSubCategory;
                        // Subcategories are keyed by result.Id rather than a code, and the
                        // lookup's EditValue uses the same Id.
                        _vm.SubCategoryId = result.Id;
                        lookupSubCategory.EditValue = result.Id;
                    }
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(exception.Message);
            }
        }
        //-------------------PRODUCT STATUS
        private void lookupProductStatus_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookupProductStatus.EditValue = null;
                _vm.SelectedProductStatus = null;
                // Like the other clear handlers, only the selection is cleared; the
                // ProductStatuses list stays in place for a later LaunchAddProductStatus.
                _vm.ProductStatusId = 0;
            }
            else if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                LaunchAddProductStatus();
            }
        }
        private void LaunchAddProductStatus()
        {
            try
            {
                using (var newStatus = new NewProductStatus())
                {
                    if (newStatus.ShowDialog() == DialogResult.OK)
                    {
                        var newItem = newStatus.NewStatus;
                        // Two lists are kept in step: the raw entity goes into
                        // ProductStatusEntities and its view model into ProductStatuses.
                        _vm.ProductStatusEntities.Add(newItem);
                        var newItemVm = new ProductStatusViewModel(newItem);
                        _vm.ProductStatuses.Add(newItemVm);
                        _vm.ProductStatusId = newItem.Id;
                        _vm.SelectedProductStatus = newItemVm;
                        // The lookup is set to the view model's Id, the same key written to
                        // ProductStatusId just above.
                        lookupProductStatus.EditValue = newItemVm.Id;
                    }
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(e.Message);
            }
        }
        //--------------
        private void lookupBrand_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // With no brand selected, the delete button is ignored; adding a new brand is
                // still allowed.
                if (_vm.SelectedBrand == null && e.Button.Kind != ButtonPredefines.Glyph)
                {
                    return; //conditions aren't satisfied - do nothing
                }

                if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    // Brand clears to null, where department, category and subcategory clear their
                    // ids to 0.
                    lookupBrand.EditValue = null;
                    _vm.SelectedBrand = null;
                    _vm.Brand = null;
                    _vm.BrandId = null;
                }
                else if (e.Button.Kind == ButtonPredefines.Glyph)
                {
                    // LaunchAddBrand has its own catch, which both logs and shows the error; this
                    // handler's catch only logs.
                    LaunchAddBrand();
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
            }

        }
        private void LaunchAddBrand()
        {
            try
            {
                using (var addOrUpdateBrand = new RT_CoreUi.Forms.ProductForms.AddOrUpdateBrand(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
                {
                    if (addOrUpdateBrand.ShowDialog() == DialogResult.OK)
                    {
                        var result = addOrUpdateBrand.ResultingBrand;
                        var newBrand = new BrandViewModel(addOrUpdateBrand.ResultingBrand);
                        // Same add-select-display order as the other lookups, so Brands, the
                        // selection and the editor all name the new brand.
                        _vm.Brands.Add(newBrand);
                        _vm.SelectedBrand = newBrand;
                        _vm.BrandId = _vm.SelectedBrand.BrandCode;
                        _vm.Brand = _vm.SelectedBrand.DisplayName;
                        lookupBrand.EditValue = newBrand.BrandCode;
                    }
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(e.Message);
            }
        }

        private void lookupVendor_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // Vendor clearing touches only the editor and SelectedVendor, since the view model
                // has no separate vendor id or name here.
                lookupVendor.EditValue = null;
                _vm.SelectedVendor = null;
            }
            else if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                LaunchAddOrUpdateVendor();
            }
        }

        private void LaunchAddOrUpdateVendor()
        {
            try
            {
                using (var addOrUpdateVendor = new RT_CoreUi.Forms.ProductForms.AddOrUpdateVendor(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.ExCoreInfo, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy()))
                {
                    if (addOrUpdateVendor.ShowDialog() == DialogResult.OK)
                    {
                        var result = addOrUpdateVendor.ResultingVendor;
                        var newVendor = new VendorViewModel(result);
                        _vm.Vendors.Add(newVendor);
                        _vm.SelectedVendor = newVendor;
                        // The vendor lookup is keyed by Id, not by a code.
                        lookupVendor.EditValue = newVendor.Id;
                    }
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(e.Message);
            }
        }

        private void groupPriceLevels_Paint(object sender, PaintEventArgs e)
        {

        }

        #endregion

        #region Methods

        private void pivotInvStoreQuantities_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
        {
            // Names the column read from each drill-down row below.
            string fieldName = e.DataField.FieldName;

            // Only custom summaries of the IsOrderable field get a value here; any other field
            // keeps the grid's own summary.
            if (e.DataField.SummaryType == PivotSummaryType.Custom)
            {
                if (e.DataField == fieldIsOrderable)
                {
                    bool isOrderable = false;
                    // The drill-down source holds the raw records behind the summary cell being
                    // computed.
                    IList source = e.CreateDrillDownDataSource();
                    // The loop is a logical OR over the cell's records: values false, true, false
                    // give true, and the cell is false only when no record converts to true.
                    for (int i = 0; i < source.Count; i++)
                    {
                        try
                        {
                            DevExpress.XtraPivotGrid.PivotDrillDownDataRow row = source[i] as DevExpress.XtraPivotGrid.PivotDrillDownDataRow;
                            object value = row[fieldName];
                            // Convert.ToBoolean returns false for a null value; a value it cannot
                            // convert, or a row that is not a drill-down row, throws and is
                            // skipped by the empty catch.
                            if (Convert.ToBoolean(value)) isOrderable = true;
                            
                        }
                        catch { }

                    }
                    
                    e.CustomValue = isOrderable;
                }
            }
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
            // A new collection is made before the try, so each Apply replaces every earlier row,
            // and a failure part-way leaves only the rows added so far.
            _vm.InvStoreQuantitiesToCreate = new ObservableCollection<InvStoreQtyViewModel>();
            try
            {
                var selectedInvGroups = _vm.InvGroups?.Where(i => i.Selected).ToList();
                // Group is the outer loop and product the inner one, so rows are grouped by
                // inventory group: 2 groups and 3 products give 6 rows, the first 3 for the first
                // group.
                foreach (var invGroup in selectedInvGroups)
                {
                    var selectedProducts = _vm.CreatedProducts?.ToList();

                    foreach (var prod in selectedProducts)
                    {
                        // Each row starts selected, orderable, with nothing on order, and with the
                        // product's default min and max.
                        var invStoreQtyVm = new InvStoreQtyViewModel(prod, invGroup.InvGroupId, invGroup.Name);
                        invStoreQtyVm.OnOrderQty = 0;
                        invStoreQtyVm.Selected = true;
                        invStoreQtyVm.IsOrderable = true;
                        invStoreQtyVm.Min = prod.DefaultMin;
                        invStoreQtyVm.Max = prod.DefaultMax;

                        // The product's price is used only when the row's store price is still 0
                        // after construction.
                        if (invStoreQtyVm.StorePrice == 0)
                        {
                            invStoreQtyVm.StorePrice = prod.Price;
                        }

                        _vm.InvStoreQuantitiesToCreate.Add(invStoreQtyVm);
                    }
                }
                // Binding goes list, binding source, pivot grid; the cell-edit helpers rely on
                // this list being the pivot's source, since they index it by source row.
                bsInvStoreQuantities.DataSource = _vm.InvStoreQuantitiesToCreate;

                pivotGridControl1.DataSource = bsInvStoreQuantities;

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void ChangeCellValueIsOrderable(DevExpress.XtraPivotGrid.EditValueChangedEventArgs e, string newValue)
        {  
            try
            {
                // One pivot cell can sum many records, so the edit is fanned out to every record
                // beneath the edited cell.
                DevExpress.XtraPivotGrid.PivotDrillDownDataSource dataSource = e.CreateDrillDownDataSource();
                for (int i = 0; i < dataSource.RowCount; i++)
                {
                    // ListSourceRowIndex is the position in InvStoreQuantitiesToCreate; an index
                    // outside it throws, which the catch logs without a message box.
                    int sourceRowIndex = dataSource[i].ListSourceRowIndex;
                    var vm = _vm.InvStoreQuantitiesToCreate[sourceRowIndex];
                    // bool.Parse accepts "True" or "False" in any case, the form produced by the
                    // editor value's ToString; any other text throws and is only logged.
                    dataSource.SetValue(i, e.DataField, bool.Parse(newValue));
                    var value = vm.IsOrderable;
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void pivotInvStoreQuantities_EditValueChanged(object sender, DevExpress.XtraPivotGrid.EditValueChangedEventArgs e)
        {
            // Only edits to the IsOrderable field are handled; other fields' edits are ignored
            // here.
            if (e.DataField == fieldIsOrderable)
            {
                ChangeCellValueIsOrderable(e, e.Editor.EditValue.ToString());
            }
        }

        private void ChangeCellValueUseStorePrice(DevExpress.XtraPivotGrid.EditValueChangedEventArgs e, bool newValue)
        {
            try
            {
                // Same fan-out as the IsOrderable helper, writing the given bool straight to each
                // record under the edited cell in e.DataField.
                DevExpress.XtraPivotGrid.PivotDrillDownDataSource dataSource = e.CreateDrillDownDataSource();
                for (int i = 0; i < dataSource.RowCount; i++)
                {
                    int sourceRowIndex = dataSource[i].ListSourceRowIndex;
                    var vm = _vm.InvStoreQuantitiesToCreate[sourceRowIndex];
                    dataSource.SetValue(i, e.DataField, newValue);
                    var value = vm.Selected;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            
        }

        private void ChangeCellValueStoreQty(DevExpress.XtraPivotGrid.EditValueChangedEventArgs e, int v)
        {
            try
            {
                // Writes the integer v to e.DataField on every record under the edited cell, so a
                // cell that sums three records sets all three to v and then shows 3 × v.
                DevExpress.XtraPivotGrid.PivotDrillDownDataSource dataSource = e.CreateDrillDownDataSource();
                for (int i = 0; i < dataSource.RowCount; i++)
                {
                    int sourceRowIndex = dataSource[i].ListSourceRowIndex;
                    var vm = _vm.InvStoreQuantitiesToCreate[sourceRowIndex];
                    dataSource.SetValue(i, e.DataField, v);
                    var value = vm.Selected;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void ChangeCellValueOnOrderQty(DevExpress.XtraPivotGrid.EditValueChangedEventArgs e, int v)
        {
            try
            {
                // Same fan-out as ChangeCellValueStoreQty, writing v to e.DataField on each record
                // beneath the edited cell.
                DevExpress.XtraPivotGrid.PivotDrillDownDataSource dataSource = e.CreateDrillDownDataSource();
                for (int i = 0; i < dataSource.RowCount; i++)
                {
                    int sourceRowIndex = dataSource[i].ListSourceRowIndex;
                    var vm = _vm.InvStoreQuantitiesToCreate[sourceRowIndex];
                    dataSource.SetValue(i, e.DataField, v);
                    var value = vm.Selected;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        #endregion
    }
}
