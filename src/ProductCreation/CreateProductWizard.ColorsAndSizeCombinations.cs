/*
 * Event handlers of the product-creation wizard that build a list of colors, maintain two size
 * lists, edit a pivot grid of size/color combinations and pick vendor, department, category,
 * subcategory and product status. Every handler reads and writes the shared view model `_vm`, and
 * grids are refreshed by hand after their backing lists change. Department, category and
 * subcategory cascade: choosing a department filters the category binding source, and choosing a
 * category filters the subcategory binding source. Most handlers log exceptions through
 * `LoggingService` instead of rethrowing them, so a failed step leaves the view model partly
 * updated and shows the user nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraWizard;

using IdeaBlade.Persistence;

using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;

using HeadOffice2_5.ViewModels;

using RT2_5.Models;

namespace HeadOffice2_5.ProductCreation
{
    public partial class CreateProductWizard : XtraForm
    {
        /// <summary>
        /// Adds the typed color to `_vm.AddedColors`. If no color of that name exists in
        /// `_vm.Colors`, it first creates one and persists it at once. The text boxes are cleared
        /// in every outcome, including validation failures and exceptions.
        /// </summary>
        private void btnAddColor_Click(object sender, EventArgs e)
        {
            try
            {
                // ----------------------------
                // VALIDATE INPUT
                // ----------------------------
                if (string.IsNullOrWhiteSpace(txtColor.Text))
                    return;

                // A missing short name only blocks the add when the SKU extension uses size and
                // color. Otherwise an empty short name is passed on to both the saved color and
                // the list item.
                if (string.IsNullOrWhiteSpace(txtColorShort.Text))
                {
                    if (_vm.SkuExtendedBySizeAndColor)
                    {
                        XtraMessageBox.Show(
                            "Short Name is required when using Color in the SKUExt");
                        return;
                    }
                }

                // The name is kept as typed for the duplicate check and the list item. Only the
                // newly created global color gets the upper-cased form.
                string color = txtColor.Text;

                // ----------------------------
                // DUPLICATE CHECK (ADDED COLORS ONLY)
                // ----------------------------
                var alreadyAdded = _vm.AddedColors?
                    .FirstOrDefault(i =>
                        RT2_5.Models.Utilities.BoolCompare.IsEqual(
                            i.Description,
                            color));

                // Only `AddedColors` is checked for duplicates. A name already present in the
                // global `Colors` list is accepted, and that color is reused without creating a
                // new one.
                if (alreadyAdded != null)
                {
                    XtraMessageBox.Show(
                        "A color my this name already is in the list!");
                    return;
                }

                // ----------------------------
                // GLOBAL COLOR (EXISTING ONLY)
                // ----------------------------
                var existingColor = _vm.Colors
                    .FirstOrDefault(i =>
                        RT2_5.Models.Utilities.BoolCompare.IsEqual(
                            i.Name,
                            color));

                // ----------------------------
                // CREATE GLOBAL COLOR IF MISSING
                // ----------------------------
                if (existingColor == null)
                {
                    // The new color is built with the upper-cased name and the short name, in the
                    // global persistence manager.
                    RT2_5.Models.Color newColor =
                        RT2_5.Models.Color.Create(
                            GlobalPM.Instance.PersistenceManager,
                            color.ToUpper(),
                            txtColorShort.Text,
                            EntityServices.Services.LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);

                    // The color is saved immediately as a single-entity list, independently of
                    // whether the wizard later completes.
                    GlobalPM.Instance.SaveEntitesSafely(
                        new EntityList<Entity> { newColor },
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                }

                // ----------------------------
                // ADD TO ADDED COLORS
                // ----------------------------
                _vm.AddedColors.Add(
                    new ColorTemplateItemViewModel(
                        txtColor.Text,
                        txtColorShort.Text,
                        false));

                // `RefreshData` makes the grid show the item just appended to `AddedColors`.
                gvAddedColors.RefreshData();
            }
            catch (Exception ex)
            {
                // --------------------------------------------------
                // Log only
                // --------------------------------------------------
                LoggingService.Instance.LogException(
                    ex,
                    GlobalPM.Instance.ExCoreInfo,
                    false,
                    "btnAddColor_Click",
                    @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs",
                    1118);
            }
            finally
            {
                // --------------------------------------------------
                // ALWAYS clear input fields, also on early exit
                // --------------------------------------------------
                ClearNestedColorText();
            }
        }

        /// <summary>
        /// Resets both color inputs. The caller shown is the `finally` block of
        /// `btnAddColor_Click`, so whatever the user typed is lost even when validation rejects it.
        /// </summary>
        private void ClearNestedColorText()
        {
            txtColor.Text = string.Empty;
            txtColorShort.Text = string.Empty;
        }

        private void lookupNested_Colors_CloseUp(object sender, CloseUpEventArgs e)
        {
        }

        /// <summary>
        /// Tracks the nested color chosen in the lookup by its numeric id. A null or non-numeric
        /// new value leaves `SelectedNestedColor` unchanged, while a numeric id with no match in
        /// `Colors` sets it to null.
        /// </summary>
        private void LookupNested_Colors_EditValueChanging(
    object sender,
    DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                if (!long.TryParse(e.NewValue?.ToString(), out long colorId))
                    return;

                _vm.SelectedNestedColor =
                    _vm.Colors?.FirstOrDefault(i => i.Id.Equals(colorId));
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(
                    ex,
                    GlobalPM.Instance.ExCoreInfo,
                    false,
                    nameof(LookupNested_Colors_EditValueChanging),
                    @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs",
                    1148);
            }
        }



        /// <summary>
        /// Starts loading core data on `bgwLoadCoreData`'s background thread. `RunWorkerAsync`
        /// throws `InvalidOperationException` if the worker is still busy.
        /// </summary>
        private void CreateProductWizard_Load(object sender, EventArgs e)
        {
            bgwLoadCoreData.RunWorkerAsync();
        }

        private void groupControl3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        private void labelControl16_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes the item the Size1 grid last focused. The selection is set only by
        /// `gvSize1List_FocusedRowChanged` and is not reset here.
        /// </summary>
        private void btnRemoveSize1_Click(object sender, EventArgs e)
        {
            if (_vm.SelectedFromListSize1 != null)
            {
                _vm.Size1Template.SizeTemplateItems.Remove(_vm.SelectedFromListSize1);
                gvSize1List.RefreshData();
            }
        }

        /// <summary>
        /// Same as the Size1 removal, against the Size2 template list and grid.
        /// </summary>
        private void btnRemoveSize2_Click(object sender, EventArgs e)
        {
            if (_vm.SelectedFromListSize2 != null)
            {
                _vm.Size2Template.SizeTemplateItems.Remove(_vm.SelectedFromListSize2);
                gvSize2List.RefreshData();
            }
        }

        /// <summary>
        /// Removes the selected color only from `AddedColors`, where a null list counts as not
        /// containing it. A global color that `btnAddColor_Click` already saved stays in the
        /// database.
        /// </summary>
        private void btnRemoveColor_Click(object sender, EventArgs e)
        {
            if (_vm.SelectedFromListColor != null)
            {
                if (_vm.AddedColors?.Contains(_vm.SelectedFromListColor) ?? false)
                {
                    _vm.AddedColors.Remove(_vm.SelectedFromListColor);
                    gvAddedColors.RefreshData();
                }
            }
        }

        /// <summary>
        /// Row handles are grid positions, not list positions. `GetDataSourceRowIndex` converts
        /// them, so with the grid sorted by description, visible row 0 may map to `AddedColors[2]`.
        /// Negative handles, which mean no data row is focused, are ignored.
        /// </summary>
        private void gvAddedColors_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try {
                if (e.FocusedRowHandle > -1)
                {
                    int index = gvAddedColors.GetDataSourceRowIndex(e.FocusedRowHandle);
                    _vm.SelectedFromListColor = _vm.AddedColors[index];
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "gvAddedColors_FocusedRowChanged", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs", 1208);
            }
        }

        /// <summary>
        /// Maps the focused Size2 row to its template item as in `gvAddedColors_FocusedRowChanged`.
        /// This handler has no try/catch, so an indexing error propagates.
        /// </summary>
        private void gvSize2List_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle > -1)
            {
                int index = gvSize2List.GetDataSourceRowIndex(e.FocusedRowHandle);
                _vm.SelectedFromListSize2 = _vm.Size2Template.SizeTemplateItems[index];
            }
        }

        /// <summary>
        /// Same mapping for the Size1 list, also without exception handling.
        /// </summary>
        private void gvSize1List_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle > -1)
            {
                int index = gvSize1List.GetDataSourceRowIndex(e.FocusedRowHandle);
                _vm.SelectedFromListSize1 = _vm.Size1Template.SizeTemplateItems[index];
            }
        }

        private void lookupProductStatus_CloseUp(object sender, CloseUpEventArgs e)
        {
        }

        /// <summary>
        /// Routes an edit of a pivot cell to the writer for that data field. Price, cost and status
        /// values that fail to parse are dropped silently, and the cell keeps its old values. Each
        /// field matches at most one branch, even though the checks are separate `if` statements.
        /// </summary>
        private void pivotSizeColorCombo_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            if (e.DataField == fieldSelected)
            {
                ChangeCellValueIsCreate(e, e.Editor.EditValue?.ToString());
            }
            if (e.DataField == fieldPrice)
            {
                if (decimal.TryParse(e.Editor.EditValue?.ToString(), out decimal price))
                {
                    ChangeCellValuePrice(e, price);
                }
            }
            if (e.DataField == fieldCost)
            {
                if (decimal.TryParse(e.Editor.EditValue?.ToString(), out decimal cost))
                {
                    ChangeCellValueCost(e, cost);
                }
            }
            if (e.DataField == fieldVendorStyleGroup)
            {
                ChangeCellValueString(e, e.Editor.EditValue?.ToString());
            }
            if (e.DataField == fieldProductStatusId)
            {
                if (long.TryParse(e.Editor.EditValue?.ToString(), out long result))
                {
                    ChangeCellValueLong(e, result);
                }
            }
        }

        /// <summary>
        /// `CreateDrillDownDataSource` returns every source record aggregated into the edited cell,
        /// and `SetValue` writes the value into each one. Editing a cell that totals one color
        /// across five sizes therefore sets all five combinations.
        /// </summary>
        private void ChangeCellValueString(EditValueChangedEventArgs e, string value)
        {
            try {
                var filteredList = e.CreateDrillDownDataSource();
                // Update the rows in the pivot table
                for (int i = 0; i < filteredList.RowCount; i++)
                {
                    int index = filteredList[i].ListSourceRowIndex;
                    // Indexing the combinations list throws if a drill-down row's source index is
                    // out of range. The exception is then logged, and any earlier rows keep their
                    // new value.
                    var nts = _vm.NestedSize1Size2ColorCombinations[index];
                    filteredList.SetValue(i, e.DataField, value);
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "ChangeCellValueString", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs", 1279);
            }
        }

        /// <summary>
        /// Writes one long value, the product status id, into every record under the edited cell,
        /// following the pattern of `ChangeCellValueString`.
        /// </summary>
        private void ChangeCellValueLong(EditValueChangedEventArgs e, long value)
        {
            try {
                var filteredList = e.CreateDrillDownDataSource(); // Get filtered rows
                // Update the rows in the pivot table
                for (int i = 0; i < filteredList.RowCount; i++)
                {
                    int index = filteredList[i].ListSourceRowIndex;
                    var nts = _vm.NestedSize1Size2ColorCombinations[index];
                    filteredList.SetValue(i, e.DataField, value);
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "ChangeCellValueLong", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs", 1300);
            }
        }

        /// <summary>
        /// Writes the parsed cost into every combination record under the edited cell.
        /// </summary>
        private void ChangeCellValueCost(EditValueChangedEventArgs e, decimal value)
        {
            try {
                var filteredList = e.CreateDrillDownDataSource(); // Get filtered rows
                // Update the rows in the pivot table
                for (int i = 0; i < filteredList.RowCount; i++)
                {
                    int index = filteredList[i].ListSourceRowIndex;
                    var nts = _vm.NestedSize1Size2ColorCombinations[index];
                    filteredList.SetValue(i, e.DataField, value);
                    var d = nts.Cost;
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "ChangeCellValueCost", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs", 1324);
            }
        }

        /// <summary>
        /// Writes the parsed price into every combination record under the edited cell.
        /// </summary>
        private void ChangeCellValuePrice(EditValueChangedEventArgs e, decimal value)
        {
            try {
                var filteredList = e.CreateDrillDownDataSource(); // Get filtered rows
                // Update the rows in the pivot table
                for (int i = 0; i < filteredList.RowCount; i++)
                {
                    int index = filteredList[i].ListSourceRowIndex;
                    var nts = _vm.NestedSize1Size2ColorCombinations[index];
                    filteredList.SetValue(i, e.DataField, value);
                    var d = nts.Price;
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "ChangeCellValuePrice", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs", 1348);
            }
        }

        /// <summary>
        /// Sets the Selected flag on every combination under the edited cell.
        /// </summary>
        private void ChangeCellValueIsCreate(EditValueChangedEventArgs e, string newValue)
        {
            try {
                var filteredList = e.CreateDrillDownDataSource(); // Get filtered rows

                // Update the rows in the pivot table
                for (int i = 0; i < filteredList.RowCount; i++)
                {
                    int index = filteredList[i].ListSourceRowIndex;
                    var nts = _vm.NestedSize1Size2ColorCombinations[index];
                    // `bool.Parse` accepts only "True" or "False", case-insensitive and trimmed.
                    // Null or any other text throws on the first row, before anything changes, and
                    // is logged. With zero drill-down rows nothing is parsed at all.
                    filteredList.SetValue(i, e.DataField, bool.Parse(newValue));
                    var s = nts.Selected;
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "ChangeCellValueIsCreate", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs", 1371);
            }
        }

        private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void pivotSizeColorCombo_CellClick(object sender, PivotCellEventArgs e)
        {
        }

        /// <summary>
        /// Supplies the values for data fields whose summary type is `Custom`. Fields with other
        /// summary types are left to the pivot grid, as are custom fields other than the two
        /// handled here.
        /// </summary>
        private void pivotSizeColorCombo_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            string fieldName = e.DataField.FieldName;
            if (e.DataField.SummaryType == DevExpress.Data.PivotGrid.PivotSummaryType.Custom)
            {
                if (e.DataField == fieldSelected)
                {
                    bool retVal = false;
                    System.Collections.IList filteredList = e.CreateDrillDownDataSource();
                    // Each iteration overwrites `retVal`, so the summary shows the last
                    // convertible row's value rather than "all" or "any". For rows true, true,
                    // false it shows false, and an empty cell shows false.
                    for (int i = 0; i < filteredList.Count; i++)
                    {
                        // A row that is not a `PivotDrillDownDataRow`, or whose value cannot be
                        // converted, is skipped by the empty catch and keeps the previous result.
                        try
                        {
                            var dataRow = filteredList[i] as PivotDrillDownDataRow;
                            var value = dataRow[fieldName]; // Retrieve cell value
                            retVal = Convert.ToBoolean(value);
                        }
                        catch
                        {
                        }
                    }
                    e.CustomValue = retVal;
                }
                else if (e.DataField == fieldVendorStyleGroup)
                {
                    // The vendor style group summary is computed by
                    // `PivotGridTools.CustomSummary_ShowUnique` from the same field name.
                    e.CustomValue = PivotGridTools.CustomSummary_ShowUnique(e, e.DataField.FieldName);
                }

            }
        }

        /// <summary>
        /// Selecting a vendor is handled both here and in `LookupVendor_EditValueChanging`, and
        /// both give the same result for the same id. An unmatched id sets `SelectedVendor` to
        /// null, and a null `Vendors` list throws, which is logged.
        /// </summary>
        private void lookupVendor_CloseUp(object sender, CloseUpEventArgs e)
        {
            try {
                if (long.TryParse(e.Value?.ToString(), out long result)) {
                    _vm.SelectedVendor = _vm.Vendors.FirstOrDefault(i => i.Id.Equals(result));
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "lookupVendor_CloseUp", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs", 1430);
            }
        }

        /// <summary>
        /// Updates the vendor selection from the new edit value before the lookup commits it.
        /// Non-numeric values leave the selection unchanged.
        /// </summary>
        private void LookupVendor_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try {
                if (long.TryParse(e.NewValue?.ToString(), out long result)) {
                    _vm.SelectedVendor = _vm.Vendors.FirstOrDefault(i => i.Id.Equals(result));
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "LookupVendor_EditValueChanging", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs", 1445);
            }
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Matches departments by `DepartmentCode`, not `Id`. An unmatched code makes
        /// `SelectedDepartment` null, and reading it on the next line throws. That exception is
        /// logged, leaving `DepartmentId`, `Department` and the category list unchanged.
        /// </summary>
        private void LookupDepartments_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try {
                if (long.TryParse(e.NewValue?.ToString(), out long result)) {
                    _vm.SelectedDepartment = _vm.Departments?.FirstOrDefault(i => i.DepartmentCode.Equals(result));
                    _vm.DepartmentId = _vm.SelectedDepartment.DepartmentCode;
                    _vm.Department = _vm.SelectedDepartment.Description;
                    // `Where` is deferred, so the category binding source evaluates the filter
                    // against `Categories` whenever it enumerates.
                    bsCategory.DataSource = _vm.Categories.Where(i => i.DepartmentCode.Equals(result));
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "LookupDepartments_EditValueChanging", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs", 1469);
            }
        }

        private void lookupCategory_CloseUp(object sender, CloseUpEventArgs e)
        {
        }

        /// <summary>
        /// Matches categories by `CategoryCode`, then narrows the subcategory binding source to
        /// that category. An unmatched code throws on the next line and is logged, with the earlier
        /// fields left as they were.
        /// </summary>
        private void LookupCategory_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try {
                if (long.TryParse(e.NewValue?.ToString(), out long result)) {
                    _vm.SelectedCategory = _vm.Categories?.FirstOrDefault(i => i.CategoryCode.Equals(result));
                    _vm.CategoryId = _vm.SelectedCategory.CategoryCode;
                    _vm.Category = _vm.SelectedCategory.Description;
                    bsSubCategory.DataSource = _vm.SubCategories.Where(i => i.CategoryCode.Equals(result));
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "LookupCategory_EditValueChanging", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs", 1491);
            }
        }

        private void lookupSubCategory_CloseUp(object sender, CloseUpEventArgs e)
        {
        }

        /// <summary>
        /// Unlike department and category, subcategories are matched by `Id`. A miss throws when
        /// `SubCategoryId` is read, and that exception is logged.
        /// </summary>
        private void LookupSubCategory_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try {
                if (long.TryParse(e.NewValue?.ToString(), out long result)) {
                    _vm.SelectedSubCategory = _vm.SubCategories?.FirstOrDefault(i => i.Id.Equals(result));
                    _vm.SubCategoryId = _vm.SelectedSubCategory.Id;
                    _vm.SubCategory = _vm.SelectedSubCategory.Description;
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "LookupSubCategory_EditValueChanging", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs", 1514);
            }
        }

        /// <summary>
        /// Product status is looked up null-safely. An unmatched id clears the selection and stores
        /// 0 as `ProductStatusId` instead of throwing.
        /// </summary>
        private void LookupProductStatus_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try {
                if (long.TryParse(e.NewValue?.ToString(), out long result)) {
                    _vm.SelectedProductStatus = _vm.ProductStatuses?.FirstOrDefault(i => i.Id.Equals(result));
                    _vm.ProductStatusId = _vm.SelectedProductStatus?.Id ?? 0;
                }
            } catch (Exception ex) {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "LookupProductStatus_EditValueChanging", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ProductCreation\CreateProductWizard.cs", 1532);
            }
        }

        private void lookupBrand_CloseUp(object sender, CloseUpEventArgs e)
        {
        }
    }

}
