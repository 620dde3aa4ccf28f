/*
 * Handles cell edits in the new-products grid and runs background searches for existing products
 * whose SKU or extended SKU starts with what the user types. Each handler maps the focused grid
 * row to an item of _vm.BulkProducts by its data-source index, and most let a cell change only
 * when that row's IsNew is true. Typing three or more characters into a SKU or extended SKU cell
 * stores the text in _currentSku or _currentSkuExt and the row in _skuSearchRow or
 * _skuExtSearchRow, then starts that column's BackgroundWorker, or sets a restart flag if the
 * worker is busy. The worker fills _vm.ExistingSKUs through Invoke. When the SKU search completes,
 * its handler either reruns the search for the latest text or sets ConflictSku on the searched
 * row.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using HeadOffice2_5.ViewModels.Sandbox;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Utilities;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System.Collections.Generic;
using HeadOffice2_5.Properties;
using DevExpress.XtraReports.UI;
using HeadOffice2_5.Reports;

namespace HeadOffice2_5.ProductCreation
{
    public partial class BulkProductCreation : XtraForm
    {
        /// <summary>
        /// The BulkProducts item whose SKU text started the latest SKU search. The completion
        /// handler looks it up by reference, so a row removed during the search gets no ConflictSku
        /// update.
        /// </summary>
        private object _skuSearchRow;
        /// <summary>
        /// The row whose extended SKU text started the latest extended SKU search, set together
        /// with _currentSkuExt.
        /// </summary>
        private object _skuExtSearchRow;

        /// <summary>
        /// Checks a category pick before the grid commits it. On a new row it copies the category's
        /// description and its department onto the row and clears the subcategory, because that
        /// subcategory belonged to the old category. Existing rows and values that are not numeric
        /// are cancelled.
        /// </summary>
        private void repositoryItemLookUpCategory_EditValueChanging_1(object sender, ChangingEventArgs e)
        {
            try
            {
                // The focused data-source index is used directly as an index into
                // _vm.BulkProducts. It is negative when no data row is focused, and then the
                // handler leaves the edit as it is.
                int selectedIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (selectedIndex < 0)
                    return;

                // e.NewValue is the lookup key, so a null value or text that is not a long fails
                // TryParse and the change is cancelled.
                if (long.TryParse(e.NewValue?.ToString(), out long value))
                {
                    var row = _vm.BulkProducts[selectedIndex];
                    if (row?.IsNew ?? false)
                    {
                        // An unknown code leaves category null. Category, DepartmentCode and
                        // Department then all become null instead of throwing.
                        var category = _vm.Categories.FirstOrDefault(i => i.CategoryCode.Equals(value));
                        var department = _vm.Departments?.FirstOrDefault(i => i.DepartmentCode.Equals(category?.DepartmentCode));
                        row.Category = category?.Description;
                        row.DepartmentCode = department?.DepartmentCode;
                        row.Department = department?.Description;
                        row.SubCategoryCode = null;
                        row.SubCategory = string.Empty;
                        // Refreshes the grid so the department and the cleared subcategory columns
                        // show their new values straight away.
                        gvNewItems.RefreshData();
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
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs after a department change has been committed, so the grid redraws the columns that
        /// the changing handler cleared.
        /// </summary>
        private void repositoryItemLookUpDept_EditValueChanged(object sender, EventArgs e)
        {
            gvNewItems.RefreshData();
        }

        /// <summary>
        /// The department version of the category check: choosing a department on a new row clears
        /// the category and subcategory, which belonged to the old department. The decision is kept
        /// in a local and applied after try/catch, so an exception leaves cancel false and lets the
        /// edit through.
        /// </summary>
        private void repositoryItemLookUpDept_EditValueChanging(object sender, ChangingEventArgs e)
        {
            var cancel = false;
            try
            {
                int selectedIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (selectedIndex < 0)
                    return;

                if (long.TryParse(e.NewValue?.ToString(), out long value))
                {
                    var row = _vm.BulkProducts[selectedIndex];
                    if (row?.IsNew ?? false)
                    {
                        // Only the department's description is copied here. An unknown code gives
                        // a null Department.
                        var department = _vm.Departments?.FirstOrDefault(i => i.DepartmentCode.Equals(value));
                        row.Category = string.Empty;
                        row.CategoryCode = null;
                        row.Department = department?.Description;
                        row.SubCategoryCode = null;
                        row.SubCategory = string.Empty;
                        gvNewItems.RefreshData();
                    }
                    else
                    {
                        cancel = true;
                    }
                }
                else
                {
                    cancel = true;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
            e.Cancel = cancel;
        }

        /// <summary>
        /// Checks quantity edits. On new rows any value of zero or more is accepted, and -1 is
        /// cancelled. On existing rows a change is allowed only when AllowQuantityUpdatesOnExisting
        /// is true, and null settings count as false. A value that does not parse as an int goes
        /// through none of these checks.
        /// </summary>
        private void repositorySpin_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (Int32.TryParse(e.NewValue?.ToString(), out int value))
            {
                int selectedIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (selectedIndex < 0)
                {
                    // Unlike the lookup handlers, this one cancels the edit when no row is
                    // focused.
                    e.Cancel = true;
                    return;
                }

                if (_vm.BulkProducts[selectedIndex]?.IsNew ?? false)
                {
                    if (value < 0)
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = !(_belrelioSettings?.AllowQuantityUpdatesOnExisting ?? false);
                }
            }
        }

        private void repositorySpinMargin_EditValueChanging(object sender, ChangingEventArgs e)
        {

        }

        private void repositoryItemSku_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// On leaving the SKU cell of a new row, it uppercases the SKU and fills SkuExtended. The
        /// value is copied from the SKU when SKUExtDefaultsToSKU is set. Otherwise, when
        /// AutoGenSkuExtOnLeave is set, it is built from the SKU plus the first free numbered
        /// suffix.
        /// </summary>
        private void repositoryItemSku_Leave(object sender, EventArgs e)
        {
            try
            {
                int selectedIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (selectedIndex < 0)
                    return;

                var selected = _vm.BulkProducts[selectedIndex];

                // Uppercase Sku
                if (selected?.IsNew ?? false)
                {
                    // A null SKU stays null.
                    selected.Sku = selected.Sku?.ToUpper();
                }

                // Handle SkuExtended when it's not defaulted to SKU
                if (selected?.IsNew ?? false)
                {
                    if (_belrelioSettings?.SKUExtDefaultsToSKU ?? false)
                    {
                        selected.SkuExtended = selected.Sku;
                    }
                    else if (_belrelioSettings.AutoGenSkuExtOnLeave) 
                    {
                        // The suffix is the lowest number that no other row already uses as an
                        // extended SKU for this SKU.
                        int dupSkuIndex = 0;
                        // The reference comparison leaves the selected row out, so its own current
                        // SkuExtended does not push the suffix up. Each candidate suffix scans the
                        // whole list.
                        while (_vm.BulkProducts.Any(i => !ReferenceEquals(i, selected) && (i.SkuExtended?.Equals(selected.Sku + "-" + dupSkuIndex.ToString().PadLeft(3, '0')) ?? false)))
                            dupSkuIndex++;
                        if (_belrelioSettings?.SKUExtDefaultsToSKU ?? false)
                        {
                            selected.SkuExtended = selected.Sku;
                        }
                        else
                        {
                            // The suffix is zero-padded to three digits. For example, SKU "ABC"
                            // with "ABC-000" and "ABC-001" taken by other rows gives "ABC-002".
                            // With none taken it gives "ABC-000".
                            selected.SkuExtended = selected.Sku + "-" + dupSkuIndex++.ToString().PadLeft(3, '0');
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            finally
            {
                // Runs on every exit, including the early return when no row is focused, so the
                // grid shows the uppercased or generated values. DoEvents then processes pending
                // window messages before the handler returns.
                gvNewItems.RefreshData();
                Application.DoEvents();
            }


        }

        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddNewRow();
        }

        private void duplicateRowAutoUpdateSKUEXTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DuplicateCurrentRow();
        }

        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteCurrentRow();
        }

        /// <summary>
        /// Removes the focused row and then clears ExistingSKUs even when no row was focused. Both
        /// grids are refreshed outside the try, so they redraw after a failure too.
        /// </summary>
        private void DeleteCurrentRow()
        {
            try
            {
                int selectedIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (selectedIndex >= 0)
                {
                    var selected = _vm.BulkProducts[selectedIndex];

                    _vm.BulkProducts.Remove(selected);
                }

                // Clear old results
                _vm.ExistingSKUs.Clear();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
            gvNewItems.RefreshData();
            gvExistingSkus.RefreshData();

        }

        /// <summary>
        /// Leaving the cost cell recalculates the margin. The margin editor does the same on every
        /// committed value change.
        /// </summary>
        private void repositorySpinCost_Leave(object sender, EventArgs e)
        {
            CalculateMarginBasedOnPrice();
        }

        private void repositorySpinCost_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void repositorySpinMargin_EditValueChanged(object sender, EventArgs e)
        {
            CalculateMarginBasedOnPrice();
        }

        private void repositorySpinCost_EditValueChanging(object sender, ChangingEventArgs e)
        {

        }

        private void repositorySpinMargin_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on the worker thread. Exceptions are logged and swallowed, so RunWorkerCompleted
        /// still runs and sees no error.
        /// </summary>
        private void bgwLoadExistingSkus_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                GetExistingSkusByViewProductCatalogEntity();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Runs on the worker thread and queries products whose SKU starts with _currentSku,
        /// ordered by SKU, with a page size of 200. Every change to ExistingSKUs goes through
        /// Invoke, because that list is bound to a grid owned by the UI thread.
        /// </summary>
        private void GetExistingSkusByViewProductCatalogEntity()
        {
            try
            {
                using (var vpcService = new viewProductsForBELRELIOService())
                {
                    var parms = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(viewProductsForBELRELIO));
                    if (!string.IsNullOrWhiteSpace(_currentSku))
                    {
                        parms.AddClause(viewProductsForBELRELIO.SkuEntityColumn, IdeaBlade.Persistence.EntityQueryOp.StartsWith, _currentSku);
                        parms.AddOrderBy(viewProductsForBELRELIO.SkuEntityColumn);
                        var pagedQry = new IdeaBlade.Persistence.Rdb.PagedRdbQuery(parms)
                        {
                            PageSize = 200
                        };
                        var skus = vpcService.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, pagedQry, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                        // Shortest SKU first, then oldest first. For the prefix "ABC", the row
                        // "ABC" is listed before "ABC1" and "ABC12".
                        var orderedList = skus.OrderBy(i => i.Sku.Length).ThenBy(i => i.CreateDate).ToList();
                        var idList = skus.Select(i => i.Id).Distinct();

                        if (orderedList.Count == 0)
                        {
                            // When nothing matches, the previous results stay unless
                            // ClearSearchOnNoRecords is set or the search text is blank.
                            if (_belrelioSettings.ClearSearchOnNoRecords || string.IsNullOrWhiteSpace(_currentSku))
                            {
                                Invoke((Action)(() => _vm.ExistingSKUs.Clear()));
                            }
                            // Do not clear search results (aesthetic) when no records are found
                            return;
                        }
                        // The list is cleared and then filled one item at a time.
                        // CancellationPending is checked before each item, so a cancelled search
                        // stops partway and leaves a partial list.
                        Invoke((Action)(() => _vm.ExistingSKUs.Clear()));

                        for (int i = 0; i < orderedList.Count(); i++)
                        {
                            if (bgwLoadExistingSkus.CancellationPending)
                            {

                                return;
                            }
                            var row = orderedList[i];
                            var item = new LiteProductViewModel(row);
                            Invoke((Action)(() => _vm.ExistingSKUs.Add(item)));
                        }
                    }
                    else
                    {
                        // A blank _currentSku means no query runs. The results are cleared here,
                        // because the blank-text condition is always true in this branch.
                        if (_belrelioSettings.ClearSearchOnNoRecords || string.IsNullOrWhiteSpace(_currentSku))
                        {
                            Invoke((Action)(() => _vm.ExistingSKUs.Clear()));
                        }
                        // Do not clear search results (aesthetic) when no records are found
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Does the extended SKU search on bgwLoadExistingSkuExtended's thread. It matches the
        /// prefix _currentSkuExt with no paging, sorts only by extended SKU length, and honours
        /// that worker's cancellation. Null settings count as ClearSearchOnNoRecords off.
        /// </summary>
        private void GetExistingSkuExtByViewProductCatalogEntity()
        {
            try
            {
                using (var vpcService = new viewProductsForBELRELIOService())
                {
                    var parms = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(viewProductsForBELRELIO));
                    parms.AddClause(viewProductsForBELRELIO.SkuExtendedEntityColumn, IdeaBlade.Persistence.EntityQueryOp.StartsWith, _currentSkuExt);
                    var skus = vpcService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, parms, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    var orderedList = skus.OrderBy(i => i.SkuExtended.Length).ToList();
                    var idList = skus.Select(i => i.Id).Distinct();

                    var quantities = EntityServices.Utilities.EntityTools.GetCompanyQuantitiesByProductIdList(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), idList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    
                    if (orderedList.Count == 0)
                    {
                        if ((_belrelioSettings?.ClearSearchOnNoRecords ?? false) || string.IsNullOrWhiteSpace(_currentSkuExt))
                        {
                            Invoke((Action)(() => _vm.ExistingSKUs.Clear()));
                        }
                        // Do not clear search results (aesthetic) when no records are found
                        return;
                    }
                    else
                    {
                        // As in the SKU search, old results are cleared through Invoke, and then
                        // matches are added one by one until cancellation is requested.
                        Invoke((Action)(() => _vm.ExistingSKUs.Clear()));
                        for (int i = 0; i < orderedList.Count(); i++)
                        {
                            if (bgwLoadExistingSkuExtended.CancellationPending)
                            {
                                return;
                            }
                            var row = orderedList[i];

                            var item = new LiteProductViewModel(row);

                            Invoke((Action)(() => _vm.ExistingSKUs.Add(item)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs on the UI thread after a SKU search. If typing went on during the search,
        /// _restartSkuSearch is true: the results are cleared and the worker is started again for
        /// the latest _currentSku. Otherwise the progress panel is hidden and the searched row is
        /// checked for an exact conflict.
        /// </summary>
        private void bgwLoadExistingSkus_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                int selectedIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (selectedIndex < 0)
                    return;

                gvExistingSkus.RefreshData();
                var selected = _vm.BulkProducts[selectedIndex];

                if (_restartSkuSearch)
                {

                    _vm.ExistingSKUs.Clear();

                    progressPanel1.Show();
                    // The worker is no longer busy once RunWorkerCompleted runs, so RunWorkerAsync
                    // can start it again here.
                    bgwLoadExistingSkus.RunWorkerAsync();
                    _restartSkuSearch = false;
                }
                else
                {
                    progressPanel1.Hide();
                    // The reference lookup confirms that the searched row is still in the list. A
                    // result "ABC" with _currentSku "ABC" sets ConflictSku to true; if the only
                    // result is "ABC1", it is set to false.
                    var searchedRow = _vm.BulkProducts.FirstOrDefault(i => ReferenceEquals(i, _skuSearchRow));
                    if (searchedRow != null)
                        searchedRow.ConflictSku = _vm.ExistingSKUs.Count(i => BoolCompare.IsEqual(i.Sku, _currentSku)) > 0;
                }

                gvNewItems.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }




        }

        /// <summary>
        /// Runs while a SKU is being typed. Existing rows are cancelled. Fewer than three
        /// characters starts no search; that text keeps the old results unless it is blank, and
        /// blank text clears them.
        /// </summary>
        private void repositoryItemSku_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {

                int selectedIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (selectedIndex < 0)
                    return;
                var selected = _vm.BulkProducts[selectedIndex];
                // A row with IsNew false is cancelled. A null row leaves e.Cancel false.
                e.Cancel = selected?.IsNew == false;
                if (selected?.IsNew ?? false)
                {
                    var value = e.NewValue?.ToString();
                    if (value?.Length >= 3)
                    {
                        if (_belrelioSettings?.AutoSearchSku ?? false)
                        {
                            if (!bgwLoadExistingSkus.IsBusy)
                            {
                                // The search text and row are stored before the worker starts,
                                // because DoWork and the completion handler read these fields.
                                _currentSku = e.NewValue?.ToString();
                                _skuSearchRow = selected;

                                progressPanel1.Description = "Searching Sku";
                                progressPanel1.Show();
                                bgwLoadExistingSkus.RunWorkerAsync();
                                _restartSkuSearch = false;
                            }
                            else
                            {
                                // While a search is running, only the newest text and row are
                                // kept, and the restart flag makes completion run once more. If
                                // "ABC" is being searched and the user types "ABCD" and then
                                // "ABCDE", one more search runs, for "ABCDE".
                                _currentSku = e.NewValue?.ToString();
                                _skuSearchRow = selected;
                                _restartSkuSearch = true;
                            }
                        }
                        gvNewItems.RefreshData();
                        Application.DoEvents();
                    }
                    else
                    {
                        // Text was cleared, clear search results
                        if (string.IsNullOrWhiteSpace(e.NewValue?.ToString()))
                        {
                            _vm.ExistingSKUs.Clear();
                            gvExistingSkus.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                // Any failure while starting the search cancels the keystroke's change.
                e.Cancel = true;
            }


        }

        /// <summary>
        /// Mirrors the SKU handler for extended SKUs. It is gated by AutoSearchSKUExt and uses its
        /// own worker, text, row and restart flag.
        /// </summary>
        private void repositoryItemSkuExtended_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                int selectedIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (selectedIndex < 0)
                    return;
                var selected = _vm.BulkProducts[selectedIndex];
                e.Cancel = selected?.IsNew == false;
                if (selected?.IsNew ?? false)
                {
                    var value = e.NewValue?.ToString();
                    if (value?.Length >= 3)
                    {
                        if (_belrelioSettings?.AutoSearchSKUExt ?? false)
                        {
                            if (!bgwLoadExistingSkuExtended.IsBusy)
                            {
                                _currentSkuExt = e.NewValue?.ToString();
                                _skuExtSearchRow = selected;

                                // The panel is shown before its description is set, the reverse of
                                // the order used for the SKU search.
                                progressPanel1.Show();
                                progressPanel1.Description = "Searching SkuExtended";

                                bgwLoadExistingSkuExtended.RunWorkerAsync();
                                _restartSkuExtSearch = false;
                            }
                            else
                            {
                                _currentSkuExt = e.NewValue?.ToString();
                                _skuExtSearchRow = selected;
                                _restartSkuExtSearch = true;
                            }
                        }
                        gvNewItems.RefreshData();
                        Application.DoEvents();
                    }
                    else
                    {
                        // Text was cleared, clear search results
                        if (string.IsNullOrWhiteSpace(e.NewValue?.ToString()))
                        {
                            _vm.ExistingSKUs.Clear();
                            gvExistingSkus.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                e.Cancel = true;
            }


        }

        /// <summary>
        /// On leaving the extended SKU cell of a new row, it rejects a duplicate within the list
        /// when the value differs from LastSkuExtended. It then lets SKUExtDefaultsToSKU overwrite
        /// the value with the SKU, and uppercases it when SKUToUpper or AllTextToUpper is set.
        /// </summary>
        private void repositoryItemSkuExtended_Leave(object sender, EventArgs e)
        {

            try
            {
                int selectedIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (selectedIndex < 0)
                    return;
                var selected = _vm.BulkProducts[selectedIndex];
                if (selected?.IsNew ?? false)
                {
                    if (!BoolCompare.IsEqual(selected.LastSkuExtended, selected.SkuExtended))
                    {
                        // The count includes the row itself, so two rows holding "ABC-000" give 2,
                        // which shows the message and blanks this row's value.
                        var exts = _vm.BulkProducts?.Count(i => i.SkuExtended?.Equals(selected.SkuExtended) ?? false);
                        if (exts > 1)
                        {
                            XtraMessageBox.Show("SkuExtended" + selected.SkuExtended + " already exists in this list");
                            selected.SkuExtended = string.Empty;
                            return;
                        }
                    }
                    // This runs after the duplicate check, so a copied SKU is not checked for
                    // duplicates.
                    if (_belrelioSettings.SKUExtDefaultsToSKU)
                    {
                        selected.SkuExtended = selected.Sku;
                    }
                    if ((_belrelioSettings?.SKUToUpper ?? false) || _belrelioSettings?.AllTextToUpper == true)
                    {
                        selected.SkuExtended = selected.SkuExtended?.ToUpper();
                    }
                    gvNewItems.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }
    }
}
