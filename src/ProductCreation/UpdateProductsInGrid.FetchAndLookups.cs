/*
 * Builds a product query from `_searchCriteria`, runs it page by page on the `bgwFetchProducts`
 * worker and wraps each row in a `DeltaProductViewModel` added to `_vm.Products`, which the
 * `gvProducts` grid shows. A second worker, `bgwLoadLookups`, fills the brand, department,
 * category, subcategory and status lists in `_vm`. The lookup editors use those lists to keep each
 * row's department, category and subcategory consistent with each other. `gvProducts_RowCellStyle`
 * highlights changed cells, and a menu action restores selected rows to their original data. The
 * Stop button can cancel only before the fetch itself starts, because the worker checks for
 * cancellation just once.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.Configuration;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.ProductCreation
{
    public partial class UpdateProductsInGrid : DevExpress.XtraEditors.XtraForm
    {
        private EntityList<viewProductCatalog> GetProductViewPaged(DateTime? dateTime, RdbQuery query,
            bool includeInactive = false)
        {
            EntityList<viewProductCatalog> productList = new EntityList<viewProductCatalog>();
            try
            {
                using (viewProductCatalogService service = new viewProductCatalogService())
                {
                    int pageSize = PagedQueries.Default.ProductSyncPageSize;
                    int page = 1;
                    // `PagesShouldOverlap` is false, so each call to `NextPage` moves on to fresh
                    // rows rather than repeating rows from the end of the previous page.
                    var pagedQuery = new PagedRdbQuery(query)
                    {
                        PageSize = pageSize,
                        PagesShouldOverlap = false
                    };

                    // The first page uses the configured query strategy. Later pages choose
                    // `DataSourceThenCache` when connected to the persistence manager, and
                    // `Normal` otherwise.
                    var pagedList = service.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
                        pagedQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // More pages are fetched only when the first page returned rows. For example,
                    // with a page size of 500 and 1,200 matching rows, the first call returns 500
                    // rows and the loop advances until `IsLastPage`, adding the remaining 700.
                    if (pagedList?.Count > 0)
                    {
                        while (!pagedQuery.IsLastPage)
                        {
                            pagedQuery.NextPage();
                            page++;
                            var itemsOnPage = service.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
                                pagedQuery,
                                GlobalPM.Instance.ConnectedToPM() ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                            // A page that comes back null is skipped, and the rows gathered so far
                            // are kept.
                            if (itemsOnPage != null)
                                pagedList.AddRange(itemsOnPage);
                        }
                    }

                    // This takes whatever the first call returned, including null, so callers must
                    // not rely on a non-null result here.
                    productList = pagedList;
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return productList;
        }

        /// <summary>
        /// Runs on the fetch worker's thread. It translates the search form's criteria into clauses
        /// on a `viewProductCatalog` query, fetches every page, and appends the results to the view
        /// model that the grid is bound to.
        /// </summary>
        private void bgwFetchProducts_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {

                CompanyInfo ci = GlobalPM.Instance.CompanyInfo;
                EntityList<viewProductCatalog> pList = new EntityList<viewProductCatalog>();

                RdbQuery query = new RdbQuery(typeof(viewProductCatalog));

                #region Product Criteria

                // With no criteria object, the query has no clauses at all.
                if (_searchCriteria != null)
                {
                    var fieldsCount = 0;
                    bool isFieldSearch = false;
                    // `Sku` takes precedence over `SkuExtended`. Either one sets `isFieldSearch`,
                    // which suppresses every other clause and the operator below, so an identifier
                    // search ignores description, size, colour and code filters.
                    if (!string.IsNullOrEmpty(_searchCriteria.Sku))
                    {
                        query.AddClause(viewProductCatalogDataRow.SkuEntityColumn, EntityQueryOp.EQ,
                            _searchCriteria.Sku);
                        isFieldSearch = true;
                    }
                    else if (!string.IsNullOrEmpty(_searchCriteria.SkuExtended))
                    {
                        query.AddClause(viewProductCatalogDataRow.SkuExtendedEntityColumn, EntityQueryOp.EQ,
                            _searchCriteria.SkuExtended);
                        isFieldSearch = true;
                    }

                    // Each remaining non-empty field adds one equality clause and increments
                    // `fieldsCount`. The count decides below whether a boolean operator is needed.
                    if (!string.IsNullOrEmpty(_searchCriteria.Description) && !isFieldSearch)
                    {
                        query.AddClause(viewProductCatalogDataRow.DescriptionEntityColumn, EntityQueryOp.EQ,
                            _searchCriteria.Description);
                        fieldsCount++;
                    }

                    if (!string.IsNullOrEmpty(_searchCriteria.Description2) && !isFieldSearch)
                    {
                        query.AddClause(viewProductCatalogDataRow.Description2EntityColumn, EntityQueryOp.EQ,
                            _searchCriteria.Description2);
                        fieldsCount++;
                    }

                    if (!string.IsNullOrEmpty(_searchCriteria.Description3) && !isFieldSearch)
                    {
                        query.AddClause(viewProductCatalogDataRow.Description3EntityColumn, EntityQueryOp.EQ,
                            _searchCriteria.Description3);
                        fieldsCount++;
                    }

                    if (!string.IsNullOrEmpty(_searchCriteria.Description4) && !isFieldSearch)
                    {
                        query.AddClause(viewProductCatalogDataRow.Description4EntityColumn, EntityQueryOp.EQ,
                            _searchCriteria.Description4);
                        fieldsCount++;
                    }

                    if (!string.IsNullOrEmpty(_searchCriteria.Size1) && !isFieldSearch)
                    {
                        query.AddClause(viewProductCatalogDataRow.Size1EntityColumn, EntityQueryOp.EQ,
                            _searchCriteria.Size1);
                        fieldsCount++;
                    }

                    if (!string.IsNullOrEmpty(_searchCriteria.Size2) && !isFieldSearch)
                    {
                        query.AddClause(viewProductCatalogDataRow.Size2EntityColumn, EntityQueryOp.EQ,
                            _searchCriteria.Size2);
                        fieldsCount++;
                    }

                    if (!string.IsNullOrEmpty(_searchCriteria.Color) && !isFieldSearch)
                    {
                        query.AddClause(viewProductCatalogDataRow.ColorEntityColumn, EntityQueryOp.EQ, _searchCriteria.Color);
                        fieldsCount++;
                    }

                    // The code-list criteria use `In`, so a row matches if its code is any one of
                    // the listed values.
                    if (_searchCriteria.DepartmentCodes.Count > 0 && !isFieldSearch)
                    {
                        query.AddClause(viewProductCatalogDataRow.DepartmentCodeEntityColumn,
                            EntityQueryOp.In, _searchCriteria.DepartmentCodes);
                        fieldsCount++;
                    }

                    if (_searchCriteria.CategoryCodes.Count > 0 && !isFieldSearch)
                    {
                        query.AddClause(viewProductCatalogDataRow.CategoryCodeEntityColumn,
                            EntityQueryOp.In, _searchCriteria.CategoryCodes);
                        fieldsCount++;
                    }

                    if (_searchCriteria.SubCategoryCodes.Count > 0 && !isFieldSearch)
                    {
                        query.AddClause(viewProductCatalogDataRow.SubCategoryCodeEntityColumn,
                            EntityQueryOp.In, _searchCriteria.SubCategoryCodes);
                        fieldsCount++;
                    }

                    if (_searchCriteria.Vendors.Count > 0 && !isFieldSearch)
                    {
                        query.AddClause(viewProductCatalogDataRow.PrimaryVendorEntityColumn,
                            EntityQueryOp.In, _searchCriteria.Vendors);
                        fieldsCount++;
                    }

                    // An operator is added only when at least two clauses exist. For example, with
                    // `Description` and `Color` filled in and `SearchOperator` set to "OR", two
                    // clauses are added, `fieldsCount` becomes 2, and `EntityBooleanOp.Or` joins
                    // them. With a single clause, or an operator string other than AND, OR or NOT,
                    // no operator is added.
                    if (fieldsCount > 1 && !isFieldSearch)
                    {
                        switch (_searchCriteria.SearchOperator)
                        {
                            case "AND":
                                query.AddOperator(EntityBooleanOp.And);
                                break;
                            case "OR":
                                query.AddOperator(EntityBooleanOp.Or);
                                break;
                            case "NOT":
                                query.AddOperator(EntityBooleanOp.Not);
                                break;
                        }
                    }

                }
                #endregion
               
                // This is the only cancellation check. Once paging has started, a Stop request
                // does not interrupt it, and all fetched rows are still added.
                if (bgwFetchProducts.CancellationPending)
                {
                    return;
                }
                pList = GetProductViewPaged(_modifyDate, query);

                for (int i = 0; i < pList.Count; i++)
                {
                    // Each catalog row is wrapped in a `DeltaProductViewModel`, which tracks the
                    // per-field changes used by the highlight and reset logic further down.
                    _vm.Products.Add(new DeltaProductViewModel(pList[i]));
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }


        }

        /// <summary>
        /// Runs on the UI thread after the fetch finishes, whether it was cancelled or failed. It
        /// re-enables the buttons and ends the grid's batch update so the rows added in `DoWork`
        /// become visible. It also hides the Stop button and clears the progress caption.
        /// </summary>
        private void bgwFetchProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            SetButtonState(true);
            gvProducts.EndDataUpdate();
            barButtonStop.Visibility = BarItemVisibility.Never;
            ResetProgress();
            gvProducts.RefreshData();
        }

        private void ResetProgress()
        {
            // Restores the idle caption and hides the progress item. Both worker completions share
            // this step.
            barLoadingProgress.Caption = "...";
            barLoadingProgress.Visibility = BarItemVisibility.Never;
        }

        private void bgwLoadLookups_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The lists load in sequence inside a single try block, so an exception in one
                // load skips every list after it.
                _vm.LoadBrands();
                _vm.LoadDepartments();
                _vm.LoadCategories();
                _vm.LoadSubCategories();
                _vm.LoadProductStatuses();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// Only refreshes the grid, so lookup columns can show descriptions from the newly loaded
        /// lists.
        /// </summary>
        private void bgwLoadLookups_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ResetProgress();
                gvProducts.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void barButtonStop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // `CancelAsync` only raises the `CancellationPending` flag. The check on `IsBusy`
                // and the pending flag avoids a second request while a cancel is already under way
                // or no fetch is running.
                if (!bgwFetchProducts.CancellationPending && bgwFetchProducts.IsBusy)
                {
                    barLoadingProgress.Caption = "Cancelling Background Process...";
                    bgwFetchProducts.CancelAsync();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Choosing a department resets the row's category and subcategory, because those belong to
        /// a department and the previous ones may not fit the new choice.
        /// </summary>
        private void repositoryItemLookUpDepts_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // The focused row's data-source index, not its visible handle, indexes
                // `_vm.Products`, so the correct product is found even when the grid is sorted or
                // filtered.
                int dataRowIndex = gvProducts.GetFocusedDataSourceRowIndex();
                DeltaProductViewModel p = _vm.Products[dataRowIndex];
                // `NewValue` is formatted as a string before parsing. A null or cleared value
                // becomes an empty string, fails to parse, and takes the else branch, which clears
                // all three levels.
                if (long.TryParse($"{e.NewValue}", out long result))
                {
                    // If no department has the parsed code, `depViewModel` is null and the next
                    // line throws before any field changes. The catch logs this and the row keeps
                    // its previous values.
                    DepartmentViewModel depViewModel = _vm.Departments.FirstOrDefault(i => i.DepartmentCode == result);
                    p.Department = depViewModel.Description;
                    p.DepartmentCode = depViewModel.DepartmentCode;
                    p.CategoryCode = null;
                    p.Category = string.Empty;
                    p.SubCategoryCode = null;
                    p.SubCategory = string.Empty;
                }
                else
                {
                    p.DepartmentCode = null;
                    p.Department = string.Empty;

                    p.CategoryCode = null;
                    p.Category = string.Empty;

                    p.SubCategoryCode = null;
                    p.SubCategory = string.Empty;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Choosing a category looks up its parent department and sets that on the row too. The
        /// subcategory is cleared, since it may belong to the old category.
        /// </summary>
        private void repositoryItemLookUpCategory_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                int dataRowIndex = gvProducts.GetFocusedDataSourceRowIndex();
                DeltaProductViewModel p = _vm.Products[dataRowIndex];
                if (long.TryParse($"{e.NewValue}", out long catgCode))
                {
                    CategoryViewModel category = _vm.Categories.FirstOrDefault(i => i.CategoryCode == catgCode);
                    // The department is resolved from the category's `DepartmentCode`. For
                    // example, a category with department code 3 sets the row's department to the
                    // entry whose `DepartmentCode` is 3.
                    DepartmentViewModel department = _vm.Departments?.FirstOrDefault(i => i.DepartmentCode.Equals(category.DepartmentCode));

                    p.DepartmentCode = department.DepartmentCode;
                    p.Department = department.Description; p.Category = category.Description;
                    p.CategoryCode = category.CategoryCode;
                    p.SubCategoryCode = null; p.SubCategory = string.Empty;

                }
                else
                {
                    // When the value does not parse, only the subcategory is cleared. The row's
                    // department and category keep their current values.
                    p.SubCategoryCode = null;
                    p.SubCategory = string.Empty;
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Choosing a subcategory walks up the hierarchy, from subcategory to category to
        /// department, and writes all three levels, so the row stays consistent even if its earlier
        /// department differed.
        /// </summary>
        private void repositoryItemLookUpSubCategory_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                int dataRowIndex = gvProducts.GetFocusedDataSourceRowIndex();
                DeltaProductViewModel p = _vm.Products[dataRowIndex];
                if (long.TryParse($"{e.NewValue}", out long result))
                {
                    // Subcategories are matched on `Id`, while categories and departments are
                    // matched on their codes. `Id` is also what gets stored as the row's
                    // `SubCategoryCode`.
                    var subCategory = _vm.SubCategories.FirstOrDefault(i => i.Id == result);
                    CategoryViewModel catg = _vm.Categories.FirstOrDefault(i => i.CategoryCode.Equals(subCategory.CategoryCode));
                    DepartmentViewModel dep = _vm.Departments.FirstOrDefault(i =>
                        i.DepartmentCode.Equals(catg.DepartmentCode));

                    p.DepartmentCode = dep.DepartmentCode;
                    p.Department = dep.Description;
                    p.CategoryCode = catg.CategoryCode;
                    p.Category = catg.Description;
                    p.SubCategory = subCategory.Description;
                    p.SubCategoryCode = subCategory.Id;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Called by the grid for every cell it paints, so the work here runs once per visible cell
        /// on each redraw.
        /// </summary>
        private void gvProducts_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            try
            {
                GridView currentView = sender as GridView;

                CheckCellChangedStatus(e, currentView, e.Column.FieldName);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private static void CheckCellChangedStatus(RowCellStyleEventArgs e, GridView currentView, string fieldName)
        {
            // Reads a companion field named after the column. For example, the "Color" column
            // reads "ColorHasChanged". A null value converts to false, so columns with no such
            // flag are never highlighted.
            bool hasChanged = Convert.ToBoolean(currentView.GetRowCellValue(e.RowHandle, fieldName + "HasChanged"));
            if (hasChanged) e.Appearance.BackColor = Color.LightBlue;
        }

        /// <summary>
        /// Restores each selected product's original values. The loop runs inside `BeginDataUpdate`
        /// so the grid does not repaint after every row.
        /// </summary>
        private void resetSelectedToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                gvProducts.BeginDataUpdate();
                int[] selectedRows = gvProducts.GetSelectedRows();

                for (int i = 0; i < selectedRows.Count(); i++)
                {
                    // Selected rows are visible row handles. Each one is converted to a
                    // data-source index before indexing `_vm.Products`, so the correct product is
                    // reset under sorting or filtering.
                    int dataRowIndex = gvProducts.GetDataSourceRowIndex(selectedRows[i]);
                    DeltaProductViewModel product = _vm.Products[dataRowIndex];
                    product?.ResetToOrigData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {
                // Placing `EndDataUpdate` in `finally` ensures the batch update is closed even
                // when a reset throws. Otherwise the grid would stay frozen.
                gvProducts.EndDataUpdate();
                gvProducts.RefreshData();
            }

        }
    }

}
