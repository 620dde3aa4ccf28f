/*
 * Builds and fills rows in the new-items grid (gvNewItems), which shows _vm.BulkProducts, in three
 * ways: as a blank row, as a copy of the focused existing SKU from gvExistingSkus, or as a
 * duplicate of the focused new row. New rows get defaults from the settings and up to ten
 * inventory group columns, filled by position from _vm.InvGroups. Each method finds its row
 * through the grid's focused data-source index, which serves as an index into the view model list,
 * and then calls RefreshData so the grids show the changed lists. Errors are logged and shown in a
 * message box rather than thrown. A subcategory edit handler also fills in the category and
 * department from lookup lists.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using HeadOffice2_5.ViewModels.Sandbox;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Threading;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using DevExpress.XtraEditors;

namespace HeadOffice2_5.ProductCreation
{
    public partial class BulkProductCreation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Copies the descriptive, cost, price and hierarchy fields from an existing SKU into a new
        /// row and assigns inventory group ids by position. The department, category and
        /// subcategory codes arrive as strings, and any code that does not parse as a long becomes
        /// null instead of failing.
        /// </summary>
        private static void SetData(RT2_5.Models.viewProductVendorSimple existingSku, TenStoreWrapperViewModel newRow, List<long> invGroups)
        {
            newRow.Sku = existingSku.ProductSku;
            newRow.Description = existingSku.ProductDescription;
            newRow.AverageCost = existingSku.AverageCost;
            newRow.Price = existingSku.CatalogPrice;
            newRow.Size1 = existingSku.ProductSize1;
            newRow.Size2 = existingSku.ProductSize2;
            newRow.Color = existingSku.ProductColor;
            newRow.DepartmentCode = long.TryParse(existingSku.ProductDeptCode, out long dept) ? dept : (long?)null;
            newRow.CategoryCode = long.TryParse(existingSku.ProductCatCode, out long cat) ? cat : (long?)null;
            newRow.SubCategoryCode = long.TryParse(existingSku.ProductSubCatCode, out long subCat) ? subCat : (long?)null;

            // Margin is a percent of average cost. With AverageCost 40 and CatalogPrice 50, the
            // difference is 10 and 10 / 40 = 0.25, which gives 25. A zero cost uses 1 as the
            // divisor so nothing is divided by zero, so CatalogPrice 50 then gives (50 - 1) / 1 *
            // 100 = 4900.
            var divisor = newRow.AverageCost == 0 ? 1 : newRow.AverageCost;
            var difference = newRow.CatalogPrice - divisor;
            var decimalBased = difference / divisor;
            var percent = decimalBased * 100;
            newRow.Margin = percent;

            // The first id goes to the first group column, the second id to the second, and so on.
            // Only ten columns exist, so entries past index 9 fall to default and are ignored, and
            // a shorter list leaves the later columns untouched.
            for (int i = 0; i < invGroups.Count; i++)
            {
                switch (i)
                {
                    case 0:
                        newRow.FirstInvGroupId = invGroups[i];
                        break;
                    case 1:
                        newRow.SecondInvGroupId = invGroups[i];
                        break;
                    case 2:
                        newRow.ThirdInvGroupId = invGroups[i];
                        break;
                    case 3:
                        newRow.FourthInvGroupId = invGroups[i];
                        break;
                    case 4:
                        newRow.FifthInvGroupId = invGroups[i];
                        break;
                    case 5:
                        newRow.SixthInvGroupId = invGroups[i];
                        break;
                    case 6:
                        newRow.SeventhInvGroupId = invGroups[i];
                        break;
                    case 7:
                        newRow.EighthInvGroupId = invGroups[i];
                        break;
                    case 8:
                        newRow.NinethInvGroupId = invGroups[i];
                        break;
                    case 9:
                        newRow.TenthInvGroupId = invGroups[i];
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Fills the focused new-item row with the data of the focused existing SKU. Nothing
        /// happens unless both grids have a focused data row, and if no inventory groups are loaded
        /// the user gets a message instead.
        /// </summary>
        private void CopyRowFromExistingSkusAsNewItem()
        {
            try
            {
                // get focused rows
                var selectedSKUsIndex = gvExistingSkus.GetFocusedDataSourceRowIndex();
                var selectedBulkProductIndex = gvNewItems.GetFocusedDataSourceRowIndex();

                if (selectedBulkProductIndex < 0) return; //there is no bulk product to set

                if (selectedSKUsIndex >= 0)
                {
                    var invGroups = _vm.InvGroups.Select(i => i.InvGroupId).ToList();
                    if (invGroups.Count > 0)
                    {
                        var existingSku = _vm.ExistingSKUs[selectedSKUsIndex];
                        var newRow = _vm.BulkProducts[selectedBulkProductIndex];

                        if (existingSku != null)
                        {
                            newRow.IsNew = true;
                            // If the first setting is on, SkuExtended is a plain copy of the SKU.
                            // Otherwise, if auto-generation is on, it is seeded with the SKU plus
                            // a trailing dash. With neither setting, the row keeps its current
                            // value.
                            if (this._belrelioSettings.SKUExtDefaultsToSKU)
                            {
                                newRow.SkuExtended = existingSku.Sku;

                            }
                            else if (this._belrelioSettings.AutoGenSkuExtOnLeave)
                            {
                                newRow.SkuExtended = $"{existingSku.Sku}-";
                            }

                            SetData(existingSku, newRow, invGroups, this._belrelioSettings);

                            // Plays a sound to confirm that the copy completed.
                            SystemSounds.Asterisk.Play();
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No Inventory Group found!");
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early returns, so the grid always reflects
                // edits made to the row.
                this.gvNewItems.RefreshData();
            }
        }
        /// <summary>
        /// Returns the row handle of the last entry in the view's current layout info. Returns -1
        /// when there are no laid-out rows or when the lookup throws.
        /// </summary>
        private int GetLastVisibleRowHandle(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            try
            {
                var vi = view.GetViewInfo() as GridViewInfo;
                if (vi.RowsInfo != null && vi.RowsInfo.Count() > 0)
                {
                    var row = vi.RowsInfo?.Last();
                    if (row == null) return -1;
                    return row.RowHandle; ;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            return -1;

        }
        /// <summary>
        /// Gets its result exactly as GetLastVisibleRowHandle does, from the last entry in the
        /// view's layout info, with -1 for no rows or an error.
        /// </summary>
        private int GetLastRowHandle(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            try
            {
                var vi = view.GetViewInfo() as GridViewInfo;
                if (vi.RowsInfo != null && vi.RowsInfo.Count() > 0)
                {
                    var row = vi.RowsInfo?.Last();
                    if (row == null) return -1;
                    return row.RowHandle;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            return -1;

        }
        /// <summary>
        /// Appends a product with defaults applied, focuses its Sku cell with an open editor, and
        /// empties the existing-SKU list.
        /// </summary>
        private void AddNewRow()
        {
            try
            {
                var newProduct = new TenStoreWrapperViewModel();

                SetDefaults(newProduct);
                // Order is one more than the highest existing Order, so an empty list gives 1 and
                // orders 1, 2 and 5 give 6.
                newProduct.Order = (_vm.BulkProducts.OrderByDescending(n => n.Order).FirstOrDefault()?.Order ?? 0) + 1;
                _vm.BulkProducts.Add(newProduct);
                gvNewItems.TopRowIndex++;

                //move to the new row
                if (_vm.BulkProducts.Count > 0)
                {
                    gvNewItems.RefreshData();

                    // The new row is taken to be the last data row; the refresh just above makes
                    // the grid count it.
                    int pos = this.gvNewItems.DataRowCount - 1;
                    if (pos >= 0)
                    {
                        gvNewItems.MakeColumnVisible(colPrimaryVendorId);


                        gvNewItems.FocusedRowHandle = pos;
                        gvNewItems.SelectRow(pos);
                        gvNewItems.Focus();
                        gvNewItems.FocusedColumn = gvNewItems.Columns.FirstOrDefault(i => i.FieldName.Equals(nameof(TenStoreWrapperViewModel.Sku)));
                        gvNewItems.RefreshData();

                        // Scrolls one row at a time from the current top row down to the new row,
                        // sleeping 10 ms on the calling thread at each step.
                        for (int i = gvNewItems.TopRowIndex; i <= pos; i++)
                        {
                            gvNewItems.TopRowIndex = i;
                            Thread.Sleep(10);
                        }

                        // Opens the in-place editor on the focused Sku cell so the user can type
                        // straight away.
                        gvNewItems.ShowEditor();
                    }

                }

                this.gvNewItems.RefreshData();
                // The existing-SKU list is emptied after every new row, and the finally block
                // refreshes its grid even when an earlier step throws.
                this._vm.ExistingSKUs.Clear();
                this.gvExistingSkus.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                this.gvExistingSkus.RefreshData();
            }
        }
        /// <summary>
        /// Applies the new-product defaults from the settings when they are enabled, then sets each
        /// inventory group column to the group configured for that column.
        /// </summary>
        private void SetDefaults(TenStoreWrapperViewModel newProduct)
        {
            // Null settings are treated as if the defaults were turned off.
            if (this._belrelioSettings?.UseNewProductDefaults ?? false)
            {
                newProduct.AllowPriceChange = this._belrelioSettings.NPDAllowPriceChange;
                newProduct.AllowPriceLevels = this._belrelioSettings.NPDAllowPriceLevel;
                newProduct.ApplyRestockingFee = this._belrelioSettings.NPDApplyRestockingFee;
                newProduct.DefaultReturnType = (int)this._belrelioSettings.NPDDefaultReturnTypeId.GetValueOrDefault();
                newProduct.EnforceSN = this._belrelioSettings.NPDEnforceSN;
                newProduct.EnableSN = this._belrelioSettings.NPDEnableSN;
                newProduct.IsTaxable = this._belrelioSettings.NPDIsTaxable;
                newProduct.IsFood = this._belrelioSettings.NPDIsFood;
                newProduct.IsTobacco = this._belrelioSettings.NPDIsTobacco;
                newProduct.SupplementalTaxRequired = this._belrelioSettings.NPDSupplementalTaxRequired;
                newProduct.ProductStatusId = this._belrelioSettings.NPDProductStatusId;
            }


            // Runs once per loaded inventory group, and only positions 0 to 9 are handled.
            // Position i uses setting Col(i+1)InvGroupId, and the id is kept only if a loaded
            // group matches it; otherwise the column gets 0. With three groups loaded, for
            // example, only the first three columns are set.
            for (int i = 0; i < _vm.InvGroups.Count; i++)
            {

                InvGroupViewModel invGroup = null;
                switch (i)
                {
                    case 0:

                        invGroup = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(this._belrelioSettings.Col1InvGroupId));
                        newProduct.FirstInvGroupId = invGroup?.InvGroupId ?? 0;
                        break;
                    case 1:

                        invGroup = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(this._belrelioSettings.Col2InvGroupId));
                        newProduct.SecondInvGroupId = invGroup?.InvGroupId ?? 0;
                        break;
                    case 2:

                        invGroup = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(this._belrelioSettings.Col3InvGroupId));
                        newProduct.ThirdInvGroupId = invGroup?.InvGroupId ?? 0;
                        break;
                    case 3:

                        invGroup = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(this._belrelioSettings.Col4InvGroupId));
                        newProduct.FourthInvGroupId = invGroup?.InvGroupId ?? 0;
                        break;
                    case 4:
                        invGroup = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(this._belrelioSettings.Col5InvGroupId));
                        newProduct.FifthInvGroupId = invGroup?.InvGroupId ?? 0;
                        break;
                    case 5:

                        invGroup = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(this._belrelioSettings.Col6InvGroupId));
                        newProduct.SixthInvGroupId = invGroup?.InvGroupId ?? 0;
                        break;
                    case 6:

                        invGroup = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(this._belrelioSettings.Col7InvGroupId));
                        newProduct.SeventhInvGroupId = invGroup?.InvGroupId ?? 0;
                        break;
                    case 7:

                        invGroup = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(this._belrelioSettings.Col8InvGroupId));
                        newProduct.EighthInvGroupId = invGroup?.InvGroupId ?? 0;
                        break;
                    case 8:

                        invGroup = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(this._belrelioSettings.Col9InvGroupId));
                        newProduct.NinethInvGroupId = invGroup?.InvGroupId ?? 0;
                        break;
                    case 9:

                        invGroup = _vm.InvGroups.FirstOrDefault(o => o.InvGroupId.Equals(this._belrelioSettings.Col10InvGroupId));
                        newProduct.TenthInvGroupId = invGroup?.InvGroupId ?? 0;
                        break;

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Appends a copy of the focused new row at the end of the list. The copy gets a
        /// SkuExtended of the form SKU, dash, three-digit counter, chosen so that no other row in
        /// BulkProducts already has it.
        /// </summary>
        private void DuplicateCurrentRow()
        {
            try
            {
                //get focused rows
                var selectedBulkProductIndex = gvNewItems.GetFocusedDataSourceRowIndex();

                //check if still valid
                if (selectedBulkProductIndex >= 0)
                {
                    var selected = _vm.BulkProducts[selectedBulkProductIndex];
                    var newItem = selected.Copy(selected);
                    // The counter starts at the number of rows that share this SKU, and the first
                    // candidate uses that count plus one. With two rows of SKU "ABC", the first
                    // candidate is "ABC-003".
                    int counter = _vm.BulkProducts.Count(i => i.Sku?.Equals(selected.Sku) ?? false);

                    string candidate = newItem.Sku + "-" + (++counter).ToString().PadLeft(3, '0');

                    bool tryAgain = true;
                    bool valid = false;
                    int attempts = 20;
                    // Each taken candidate raises the counter, so if "ABC-003" is taken the next
                    // try is "ABC-004". After 20 tries, or after an exception, the loop ends with
                    // valid false, and SkuExtended stays as Copy returned it.
                    while (tryAgain && attempts > 0)
                    {
                        try
                        {
                            var find = _vm.BulkProducts.FirstOrDefault(i => i.SkuExtended?.Equals(candidate) ?? false);
                            if (find != null)
                            {
                                candidate = newItem.Sku + "-" + (++counter).ToString().PadLeft(3, '0');
                            }
                            else
                            {
                                valid = true;
                                tryAgain = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                            attempts = 0;
                            valid = false;
                        }

                        attempts--;
                    }

                    if (valid)
                    {
                        // Rebuilt from counter, which still holds the number of the last
                        // candidate, the one found free.
                        newItem.SkuExtended = newItem.Sku + "-" + counter.ToString().PadLeft(3, '0');
                    }

                    // Uses the same highest-Order-plus-one rule as a new blank row.
                    newItem.Order = (_vm.BulkProducts.OrderByDescending(n => n.Order).FirstOrDefault()?.Order ?? 0) + 1;
                    _vm.BulkProducts.Add(newItem);

                    _vm.ExistingSKUs.Clear();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            // These refreshes run both after success and after a caught error.
            this.gvNewItems.RefreshData();
            this.gvExistingSkus.RefreshData();
        }
        /// <summary>
        /// Redraws the new-items grid after a subcategory lookup value changes.
        /// </summary>
        private void repositoryItemLookUpSubcategory_EditValueChanged(object sender, EventArgs e)
        {
            this.gvNewItems.RefreshData();

        }

        /// <summary>
        /// The same redraw, for a change to the category lookup.
        /// </summary>
        private void repositoryItemLookUpCategory_EditValueChanged(object sender, EventArgs e)
        {
            this.gvNewItems.RefreshData();

        }



        /// <summary>
        /// Runs before a subcategory edit is accepted and fills the row's subcategory, category and
        /// department codes and names by walking up the lookup lists. The edit is cancelled for
        /// rows not marked IsNew and for values that do not parse as a long. A parsable code that
        /// matches no subcategory is accepted without changing any other field.
        /// </summary>
        private void repositoryItemLookUpSubcategory_EditValueChanging_1(object sender, ChangingEventArgs e)
        {
            try
            {
                var selectedBulkProductIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (selectedBulkProductIndex < 0) return; //there is no bulk product to set
                var newRow = _vm.BulkProducts[selectedBulkProductIndex];
                if (newRow != null && newRow.IsNew)
                {
                    if (long.TryParse(e.NewValue?.ToString(), out long subcategoryCode))
                    {
                        var subcategory = this._vm.SubCategories.FirstOrDefault(i => i.Id.Equals(subcategoryCode));
                        if (subcategory != null)
                        {
                            newRow.SubCategory = subcategory.Description;

                            // The category is found from the subcategory's CategoryCode, and the
                            // department from that category's DepartmentCode. A missing
                            // department, or a null Departments list, sets both department fields
                            // to null.
                            var category = this._vm.Categories.FirstOrDefault(i => i.CategoryCode.Equals(subcategory.CategoryCode));
                            newRow.CategoryCode = category?.CategoryCode;
                            newRow.Category = category?.Description;

                            var department = _vm.Departments?.FirstOrDefault(i => i.DepartmentCode.Equals(category.DepartmentCode));
                            newRow.DepartmentCode = department?.DepartmentCode;
                            newRow.Department = department?.Description;

                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Any error is logged and shown, and in that case the edit itself is not
                // cancelled.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
