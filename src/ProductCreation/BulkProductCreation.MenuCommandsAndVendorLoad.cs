/*
 * Wires the bulk product creation grid to menu commands, editor events and two background loads,
 * keeping every row in _vm.BulkProducts. Most handlers map the focused grid row to its list index
 * and read or change that product directly. One worker looks for existing products that match the
 * typed SkuExtended and sets ConflictSku on the row that was searched. A conflicting new row then
 * allows edits only in its SKU columns and draws pink when selected. The other worker fills the
 * grid with every product linked to a vendor chosen from a prompt. Closing can ask for
 * confirmation, then saves the grid layout and cleans up the view model.
 */
#region

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Properties;
using HeadOffice2_5.ViewModels;
using HeadOffice2_5.ViewModels.Sandbox;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Utilities;
using RT_CoreUi.Forms.ProductForms;
using RT_CoreUi.Utilities;
using CompanyInfo=RT2_5.Models.CompanyInfo;
using Vendor=RT2_5.Models.Vendor;

#endregion

namespace HeadOffice2_5.ProductCreation
{
    /// <summary>
    /// Form design to create new product in bulk
    /// </summary>
    public partial class BulkProductCreation : XtraForm
    {
        /// <summary>
        /// Acts only on new rows. The lookup's value is parsed as a vendor id: a value of 42 finds
        /// the entry with Id 42 and copies its Id and Display into the row. An unmatched id sets
        /// PrimaryVendorId to null and PrimaryVendor to empty. A null or non-numeric value leaves
        /// the row unchanged.
        /// </summary>
        private void repositoryItemLookUpVendor_CloseUp(object sender, CloseUpEventArgs e)
        {
            try
            {
                // The focused data source row index points straight into _vm.BulkProducts. It is
                // negative when no data row is focused, so every handler returns early on a
                // negative value.
                var rowIndex = gvNewItems.GetFocusedDataSourceRowIndex();

                if (rowIndex < 0) { return; }

                var product = _vm.BulkProducts[rowIndex];

                if (product != null)
                {
                    if (product.IsNew)
                    {
                        if (long.TryParse(e.Value?.ToString(), out long vId))
                        {
                            var ven = _vm.Vendors.FirstOrDefault(i => i.Id.Equals(vId));
                            product.PrimaryVendorId = ven?.Id;
                            product.PrimaryVendor = ven?.Display??string.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged with the company context and their message is shown to the
                // user.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The prompt runs when the settings are null or PromptBeforeClose is true, and is skipped
        /// once _confirmedLeave is set. Only rows with a non-blank Sku count as unsaved.
        /// </summary>
        private void BulkProductCreation_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if ((_belrelioSettings?.PromptBeforeClose ?? true) && !_confirmedLeave)
                {
                    if (_vm.BulkProducts.Count(i => !string.IsNullOrWhiteSpace(i.Sku)) > 0)
                    {
                        if (XtraMessageBox.Show("Are you sure you want to leave? There are still unsaved changes.",
                            "Confirm Close",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question) == DialogResult.No)
                        {
                            // Cancelling returns before the layout save and Cleanup, so the form
                            // stays fully usable.
                            e.Cancel = true;
                            return;
                        }
                    }
                }

                // The grid view's layout is stored under the grid control's Name before the view
                // model is cleaned up. An exception here is only logged and does not stop the
                // close.
                LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvNewItems,
                    gcNewItems.Name,
                    GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                _vm.Cleanup();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void repositorySpinPrice_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the price editor recalculates the margin from the price just entered.
        /// </summary>
        private void repositorySpinPrice_Leave(object sender, EventArgs e)
        {
            CalculateMarginBasedOnPrice();
        }

        /// <summary>
        /// Runs on the worker thread. A blank _currentSkuExt skips the query, and exceptions are
        /// caught and logged, so the completion handler still runs in both cases.
        /// </summary>
        private void bgwLoadExistingSkuExtended_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(_currentSkuExt)) { return; }

                GetExistingSkuExtByViewProductCatalogEntity();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Runs on the UI thread after each search. When _restartSkuExtSearch was set during the
        /// run, this result is not applied and a new search starts at once. The progress panel
        /// stays visible until a run ends with the flag clear.
        /// </summary>
        private void bgwLoadExistingSkuExtended_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                var rowIndex = gvNewItems.GetFocusedDataSourceRowIndex();

                if (rowIndex < 0) { return; }

                var product = _vm.BulkProducts[rowIndex];

                // The existing-SKU grid is refreshed in both branches so it shows whatever the
                // last run loaded.
                gvExistingSkus.RefreshData();

                if (_restartSkuExtSearch)
                {
                    progressPanel1.Show();
                    // The flag is cleared after the restart. Because this handler runs on the UI
                    // thread, the new run cannot complete before the flag is reset.
                    bgwLoadExistingSkuExtended.RunWorkerAsync();
                    _restartSkuExtSearch = false;
                }
                else
                {
                    // The completed search matched against _currentSkuExt as it stands now; any
                    // match with an existing SkuExtended marks the searched row as a conflict,
                    // which later locks its non-SKU columns and tints it pink.
                    var searchedRow = _vm.BulkProducts.FirstOrDefault(i => ReferenceEquals(i, _skuExtSearchRow));
                    // The searched row is found by reference, so a row removed while the search
                    // ran gets no flag. At least one existing SkuExtended that matches is enough
                    // to mark a conflict.
                    if (searchedRow != null)
                        searchedRow.ConflictSku = _vm.ExistingSKUs.Count(i => i.SkuExtended.IsEqual(_currentSkuExt)) > 0;

                    progressPanel1.Hide();
                    gvNewItems.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Pressing Enter in a spin editor appends a row, the same action as the product menu
        /// command.
        /// </summary>
        private void repositorySpin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddNewRow();
            }
        }

        /// <summary>
        /// Re-checks only new rows. The comparison uses the _currentSkuExt field, not the editor's
        /// value, so the result reflects whatever that field holds when this event fires. Existing
        /// rows are never flagged here.
        /// </summary>
        private void repositoryItemSkuExtended_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                var rowIndex = gvNewItems.GetFocusedDataSourceRowIndex();

                if (rowIndex < 0) { return; }

                var product = _vm.BulkProducts[rowIndex];
                if (product == null) return;

                if (product.IsNew)
                {
                    _vm.BulkProducts[rowIndex].ConflictSku = _vm.ExistingSKUs.Count(i => i.SkuExtended.IsEqual(_currentSkuExt)) > 0;

                    gvNewItems.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void productF1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewRow();
        }

        private void vendorF12ToolStripMenuItem_DoubleClick(object sender, EventArgs e)
        {
        }

        private void vendorF12ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewVendor();
        }

        /// <summary>
        /// Opens the vendor dialog as a modal and disposes it afterwards. On OK with a non-null
        /// vendor, the vendor's id and name are added to _vm.Vendors, so the vendor lookup can
        /// offer it without a reload.
        /// </summary>
        private void AddNewVendor()
        {
            try
            {
                using (AddOrUpdateVendor frm = new AddOrUpdateVendor(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.ExCoreInfo, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy()))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Vendor newVendor = frm.ResultingVendor;
                        if (newVendor != null)
                            _vm.Vendors.Add(new GeneralLookupViewModel(newVendor.VendorId, newVendor.Name, false));
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
        
        private void department6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewDepartment();
        }

        /// <summary>
        /// On OK, a department returned by the dialog is wrapped and added to _vm.Departments for
        /// the grid's department lookup.
        /// </summary>
        private void AddNewDepartment()
        {
            try
            {
                using (CreateDepartment frm = new CreateDepartment())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Department newDept = frm.ResultingDepartment;
                        if (newDept != null)
                            _vm.Departments.Add(new DepartmentViewModel(newDept));
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void categoryF7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void removeRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteCurrentRow();
        }

        private void viewStoreQuantitesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewProductQuantities();
        }

        private void viewSelectedProductQuantitesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewProductQuantities();
        }

        /// <summary>
        /// Shows store quantities for one product. A row whose ProductId is 0 is resolved by
        /// looking up its SkuExtended in the current company. For example, an unsaved row whose
        /// SkuExtended matches product 17 opens the view for 17.
        /// </summary>
        private void ViewProductQuantities()
        {
            try
            {
                var rowIndex = gvNewItems.GetFocusedDataSourceRowIndex();

                if (rowIndex < 0) { return; }

                var product = _vm.BulkProducts[rowIndex];
                var id = product.ProductId;

                if (product == null) return;

                if (id == 0)
                {
                    if (string.IsNullOrWhiteSpace(product.SkuExtended))
                    {
                        // An unsaved row with no SkuExtended cannot be resolved, so nothing opens.
                        return;
                    }
                    else
                    {
                        var p = EntityTools.GetProductBySkuExtended(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.CompanyCode, product.SkuExtended);
                        // No matching product, or the null entity, ends the command silently.
                        if (p == null || p.IsNullEntity) return;

                        id = p.Id;
                    }
                }

                // The form is shown modeless and is not disposed here.
                var frm = new ViewStoreQuantitiesForProduct(id);
                frm.Show();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void viewSelectedStyleQuantitesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewStyleQuantities();
        }

        /// <summary>
        /// Shows quantities for every product sharing the row's Sku, in a maximized modeless form.
        /// A blank Sku opens nothing.
        /// </summary>
        private void ViewStyleQuantities()
        {
            try
            {
                var rowIndex = gvNewItems.GetFocusedDataSourceRowIndex();

                if (rowIndex < 0) { return; }

                var product = _vm.BulkProducts[rowIndex];
                var sku = product.Sku;

                if (product == null || string.IsNullOrWhiteSpace(sku)) return;

                var frm = new ViewStoreQuantitiesForProduct(product.Sku);
                frm.WindowState = FormWindowState.Maximized;
                frm.Show();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void viewStoreQuantitiesForStyleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ViewStyleQuantities();
        }

        private void categoryF10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewCategory();
        }

        /// <summary>
        /// Adds a category under the focused row's department. A null or 0 DepartmentCode returns
        /// without a message. The department is loaded by that code and handed to the dialog.
        /// </summary>
        private void AddNewCategory()
        {
            try
            {
                var rowIndex = gvNewItems.GetFocusedDataSourceRowIndex();

                if (rowIndex < 0)
                {
                    XtraMessageBox.Show("No Row Selected");
                    return;
                }
                var product = _vm.BulkProducts[rowIndex];

                if (product == null)
                {
                    XtraMessageBox.Show("Selected Row Returned no datasource object.");
                    return;
                }

                var departmentCode = product.DepartmentCode ?? 0;

                if (departmentCode == 0) return;

                if (product == null)
                {
                    XtraMessageBox.Show("Please select a department from the dropdown to add a category to.");
                    return;
                }

                var dept = EntityTools.GetDepartmentById(GlobalPM.Instance.PersistenceManager, departmentCode, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (dept == null || dept.IsNullEntity) return;

                if (product == null)
                {
                    XtraMessageBox.Show("Department was not able to be retrieved.");
                    return;
                }

                using (var frm = new AddOrUpdateCategory(dept))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        Category newCategory = frm.ResultingCategory;
                        // The new category goes into _vm.Categories, and the grid is refreshed so
                        // its category lookup shows the entry.
                        if (newCategory != null)
                            _vm.Categories.Add(new CategoryViewModel(newCategory));
                    }
                }

                gvNewItems.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fires before any cell editor opens. It also decides, for conflicting new rows, which
        /// columns may be edited.
        /// </summary>
        private void gvNewItems_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var rowIndex = gvNewItems.GetFocusedDataSourceRowIndex();

            if (rowIndex < 0) { return; }

            var grid = (GridView)sender;

            try
            {
                var baseProduct = _vm.BulkProducts[rowIndex];
                // Snapshots SkuExtended before every edit on any row, so code that runs after the
                // edit can compare the old value with the new one.
                baseProduct.LastSkuExtended = baseProduct.SkuExtended;

                // Existing rows and rows without a conflict are not restricted here.
                if (baseProduct.ConflictSku && baseProduct.IsNew)
                {
                    if (grid != null && grid.FocusedColumn != null)
                    {
                        switch (grid.FocusedColumn.FieldName)
                        {
                            case "Sku":
                            case "SkuExtended":
                                e.Cancel = false;
                                break;
                            default:
                                e.Cancel = true;
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void pullAllItemsForVendorIntoGridToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid counts as having unsaved work when any row is new with a Sku, or has a
                // SkuExtended or a Description. Answering No leaves the grid as it is.
                if (_vm.BulkProducts?.Count(i => 
                    ((i.IsNew && !string.IsNullOrWhiteSpace(i.Sku)) || !string.IsNullOrWhiteSpace(i.SkuExtended)) ||
                    !string.IsNullOrWhiteSpace(i.Description)) > 0)
                {

                    if (XtraMessageBox.Show("There are unsaved changes in the grid, Loading a specific week will clear the edit list. Proceed?", "Clear Edits?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                using (VendorSelectPrompt frm = new VendorSelectPrompt())
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // While a previous vendor load is still running nothing is changed.
                        // Otherwise the grid is cleared as soon as the prompt returns OK, even when no
                        // vendor or a vendor id of 0 comes back, so the user can end up with an
                        // empty grid.
                        if (bgwLoadProductsFromVendor.IsBusy) return;
                        _vm.BulkProducts.Clear();
                        var ci = GlobalPM.Instance.CompanyInfo;
                        var vendor = frm.SelectedVendor;

                        if (vendor != null && vendor.VendorId != 0)
                        {
                            // The worker reads _selectedVendorId, so it must be set before
                            // RunWorkerAsync.
                            _selectedVendorId = vendor.VendorId;

                            if (!bgwLoadProductsFromVendor.IsBusy)
                            {
                                progressPanel1.Show();
                                bgwLoadProductsFromVendor.RunWorkerAsync();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// Called from the vendor worker. Builds one existing-product row for each product-vendor
        /// link of the vendor and appends it to _vm.BulkProducts.
        /// </summary>
        private void GetAllProductsForVendorImportToUpdateQty(CompanyInfo ci, long vendorId)
        {
            var vList = EntityTools.GetProductVendorsByVendorId(GlobalPM.Instance.PersistenceManager, vendorId, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            for (int i = 0; i < vList.Count; i++)
            {
                var whvm = new TenStoreWrapperViewModel();
                var pv = vList[i];

                whvm.ProductId = pv.ProductId;
                whvm.PrimaryVendor = pv.VendorName;
                whvm.PrimaryVendorId = pv.VendorId;

                // Inventory groups fill the row's store slots by position, up to ten. With groups
                // [A, B, C], First is A, Second is B and Third is C, and the rest stay unset.
                // Groups past index 9 fall to the default branch and are ignored.
                for (int j = 0; j < _vm.InvGroups.Count(); j++)
                {
                    var invGroup = _vm.InvGroups[j];
                    switch (j)
                    {
                        case 0:
                            whvm.FirstInvGroupId = invGroup.InvGroupId;
                            whvm.FirstStoreName = invGroup.Name;
                            break;

                        case 1:
                            whvm.SecondInvGroupId = invGroup.InvGroupId;
                            whvm.SecondStoreName = invGroup.Name;
                            break;

                        case 2:
                            whvm.ThirdInvGroupId = invGroup.InvGroupId;
                            whvm.ThirdStoreName = invGroup.Name;
                            break;

                        case 3:
                            whvm.FourthInvGroupId = invGroup.InvGroupId;
                            whvm.FourthStoreName = invGroup.Name;
                            break;

                        case 4:
                            whvm.FifthInvGroupId = invGroup.InvGroupId;
                            whvm.FifthStoreName = invGroup.Name;
                            break;

                        case 5:
                            whvm.SixthInvGroupId = invGroup.InvGroupId;
                            whvm.SixthStoreName = invGroup.Name;
                            break;

                        case 6:
                            whvm.SeventhInvGroupId = invGroup.InvGroupId;
                            whvm.SeventhStoreName = invGroup.Name;
                            break;

                        case 7:
                            whvm.EighthInvGroupId = invGroup.InvGroupId;
                            whvm.EighthStoreName = invGroup.Name;
                            break;

                        case 8:
                            whvm.NinethInvGroupId = invGroup.InvGroupId;
                            whvm.NinethStoreName = invGroup.Name;
                            break;

                        case 9:
                            whvm.TenthInvGroupId = invGroup.InvGroupId;
                            whvm.TenthStoreName = invGroup.Name;
                            break;

                        default:
                            break;
                    }
                }

                if (pv != null)
                {
                    whvm.IsNew = false;
                    // Vendor rows are marked as not new, which affects the coloring, the uppercase
                    // rule and the conflict checks elsewhere.
                    whvm.SkuExtended = pv.ProductSkuExtended;

                    // SetData receives the ids of all inventory groups in their list order, the
                    // same order used for the slots above.
                    SetData(pv, whvm, _vm.InvGroups?.Select(r => r.InvGroupId)?.ToList());
                    // Order is one more than the highest Order in the list. Orders 1, 2 and 5 give
                    // 6. An empty list, or a null top Order, gives 1, so after the clear the first
                    // row is 1.
                    whvm.Order = _vm.BulkProducts.OrderByDescending(n => n.Order).FirstOrDefault()?.Order+1 ?? 1;
                    _vm.BulkProducts.Add(whvm);
                }
            }
        }

        /// <summary>
        /// Uses the vendor id stored before the worker started, together with the current company
        /// info.
        /// </summary>
        private void bgwLoadProductsFromVendor_DoWork(object sender, DoWorkEventArgs e)
        {
            GetAllProductsForVendorImportToUpdateQty(GlobalPM.Instance.CompanyInfo, _selectedVendorId);
        }

        private void bgwLoadProductsFromVendor_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread. It hides the panel and refreshes the grid to show the rows
            // the worker added.
            progressPanel1.Hide();
            gvNewItems.RefreshData();
        }

        private void gvNewItems_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            
        }

        /// <summary>
        /// The product comes from the focused row, not from e.RowHandle, so the colors for a
        /// selected row depend on the focused row's flags. A selected existing product draws light
        /// sky blue, and a selected new product draws with the default colors. A selected new
        /// product with a conflict draws light pink with black text.
        /// </summary>
        private void gvNewItems_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            var rowIndex = view.GetFocusedDataSourceRowIndex();

            if (rowIndex > -1)
            {
                var prod = _vm.BulkProducts[rowIndex];
                if (view.IsRowSelected(e.RowHandle))
                {
                    if (!prod.IsNew)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
                    }
                    else if (!prod.ConflictSku)
                    {
                        e.Appearance.BackColor = GetDefaultNonFocusedRowColor(view);
                        e.Appearance.ForeColor = GetDefaultNonFocusedRowForeColor(view);
                    }
                    else
                    {
                        // In this branch ConflictSku is always true, so both conditional
                        // expressions give pink and black.
                        e.Appearance.BackColor = (prod.ConflictSku) ? System.Drawing.Color.LightPink : GetDefaultNonFocusedRowColor(view);
                        e.Appearance.ForeColor = (prod.ConflictSku) ? System.Drawing.Color.Black : GetDefaultNonFocusedRowForeColor(view);
                    }

                    // HighPriority makes these colors replace the grid's own selection appearance.
                    e.HighPriority = true;
                }
                else
                {
                    e.Appearance.ForeColor = GetDefaultNonFocusedRowForeColor(view);
                    e.Appearance.BackColor = GetDefaultNonFocusedRowColor(view);
                }
            }
            else
            {
                e.Appearance.ForeColor = GetDefaultNonFocusedRowForeColor(view);
                e.Appearance.BackColor = GetDefaultNonFocusedRowColor(view);
            }
        }

        /// <summary>
        /// Returns the colors the view paints ordinary rows with, used to restore the normal look.
        /// </summary>
        private System.Drawing.Color GetDefaultNonFocusedRowColor(GridView gridView)
        {
            return gridView.PaintAppearance.Row.BackColor;
        }
        private System.Drawing.Color GetDefaultNonFocusedRowForeColor(GridView gridView)
        {
            return gridView.PaintAppearance.Row.ForeColor;
        }

        /// <summary>
        /// When a new row's description editor loses focus and the AllTextToUpper setting is on,
        /// the description is uppercased. Null settings leave it as typed, and a null description
        /// stays null.
        /// </summary>
        private void repositoryItemDescription_Leave(object sender, EventArgs e)
        {
            try
            {
                var rowIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (rowIndex >= 0)
                {
                    var prod = _vm.BulkProducts[rowIndex];
                    if(prod?.IsNew == true && _belrelioSettings?.AllTextToUpper==true)
                    {
                        prod.Description = prod.Description?.ToUpper();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
