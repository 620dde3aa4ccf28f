/*
 * Lets the user flag catalog products as web items in a grid and write those flags back to the
 * Product entities. The constructor disables the side navigation and starts a background worker
 * that queries the product catalog view, wraps each entity in a ProductViewModel and hands the
 * list to the UI thread, which binds it to the grid and re-enables the navigation. Edits come from
 * the row check box or from the bulk links that change every row the grid's filters leave visible,
 * and each touched view model is recorded in _changedProducts. Saving loads the matching Product
 * entities by id, copies IsWebItem onto them, saves the modified ones and asks the host to close
 * the control; cancelling drops the pending list and closes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Configuration;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_CoreUi;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace HeadOffice2_5.Web.Shopify_Forms.Controls
{
    public partial class MarkProductsAsWebItems : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Filled on the worker thread, copied into _productVMs on the UI thread, then cleared.
        /// </summary>
        private List<ProductBaseViewModel> _tempProducts;
        /// <summary>
        /// Replaced with a new list on every call to GetProductViewPaged.
        /// </summary>
        private EntityList<viewProductCatalog> _productViewEntityList;
        /// <summary>
        /// The grid's data source; data source row indexes from gvProducts index straight into this
        /// collection, so it must stay the same object bound to bsProducts.
        /// </summary>
        private ObservableCollection<ProductBaseViewModel> _productVMs;
        /// <summary>
        /// Starts with an empty handler, so raising it with no subscribers does nothing.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = (a, b) => { };
        
        private ShopifyStoreViewModel _store;
        /// <summary>
        /// Pending edits, in the order first touched; read by Save and cleared after a successful
        /// save or on Cancel.
        /// </summary>
        private List<ProductBaseViewModel> _changedProducts;
        private bool _includeInactive = false;
        /// <summary>
        /// Decides whether GetProductViewPaged restricts its query to rows modified after the
        /// cache's latest date.
        /// </summary>
        private bool _firstPass = true;

        /// <summary>
        /// Controls exist only after InitializeComponent. The navigation stays disabled until the
        /// load completes because _productVMs is null until then, and the bulk links and save both
        /// depend on it.
        /// </summary>
        public MarkProductsAsWebItems(ShopifyStoreViewModel shopifyStoreViewModel)
        {
            _store = shopifyStoreViewModel;
            _changedProducts = new List<ProductBaseViewModel>();
            InitializeComponent();
            progressPanel1.Show();
            SetUiEnabled(false);
            bgwLoadProductsPaged.RunWorkerAsync();
        }
        /// <summary>
        /// Runs on the worker thread and only builds _tempProducts; binding to the grid waits for
        /// RunWorkerCompleted on the UI thread.
        /// </summary>
        private void bgwLoadProductsPaged_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                _tempProducts = new List<ProductBaseViewModel>();

                // populate the _productViewEntityList
                GetProductViewPaged();

                // If cancellation is requested, the loop stops and the completed handler binds
                // whatever was already wrapped.
                foreach (var c in _productViewEntityList?.ToList())
                {
                    if (bgwLoadProductsPaged.CancellationPending)
                    {
                        break;
                    }

                    // Null entries and IsNullEntity placeholders are skipped so no empty rows
                    // reach the grid.
                    if (c != null && !c.IsNullEntity)
                    {
                        // Map to your ViewModel here
                        _tempProducts.Add(new ProductViewModel(c));
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fetches the company's catalog view in pages, then sets _productViewEntityList from a
        /// cache-only query.
        /// </summary>
        private void GetProductViewPaged()
        {
            try
            {
                DateTime? maxDate = null;
                // On the first pass maxDate stays null, so the query below filters by company code
                // only.
                if (_firstPass)
                {
                    // first load, no need to check for modified items, they're already pushed to the UI grid
                    _firstPass = false;
                }
                else
                {
                    // get the max date of the cache - we'll use that to query for new/modified items
                    maxDate = viewProductCatalogQueue.Instance.GetMaxModifyDate(GlobalPM.Instance.PersistenceManager);
                }

                _productViewEntityList = new EntityList<viewProductCatalog>();

                using (var service = new viewProductCatalogService())
                {
                    var query = new RdbQuery(typeof(viewProductCatalog));
                    query.AddClause(viewProductCatalogDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    // The date clause is added only when a real date came back; a null or a date
                    // not after DateUtility.MinCompareDate leaves the query unrestricted by date.
                    if (maxDate is not null && maxDate > DateUtility.MinCompareDate)
                    {
                        query.AddClause(viewProductCatalogDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, maxDate);
                    }

                    // Pages are sized from the ProductSyncPageSize setting and do not overlap.
                    var pagedQuery = new PagedRdbQuery(query);
                    pagedQuery.PageSize = PagedQueries.Default.ProductSyncPageSize;
                    pagedQuery.PagesShouldOverlap = false;

                    var list = service.ToEntityListPaged(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, pagedQuery, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // this should get all productview entities we need to update
                    RdbQuery getAllProductViewQuery = new RdbQuery(typeof(viewProductCatalog));
                    getAllProductViewQuery.AddClause(viewProductCatalogDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    getAllProductViewQuery.AddClause(viewProductCatalogDataRow.IsFlashItemEntityColumn, EntityQueryOp.EQ, false);
                    getAllProductViewQuery.AddClause(viewProductCatalogDataRow.IsARPaymentEntityColumn, EntityQueryOp.EQ, false);
                    getAllProductViewQuery.AddClause(viewProductCatalogDataRow.IsLaborEntityColumn, EntityQueryOp.EQ, false);




                    // This reassignment decides what the grid sees: rows held in the cache that
                    // are not inactive, flash, AR payment or labor items.
                    _productViewEntityList = viewProductCatalogQueue.Instance.GetEntities(GlobalPM.Instance.PersistenceManager, getAllProductViewQuery, QueryStrategy.CacheOnly);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged; if one happens after the empty list is assigned, DoWork
                // iterates that empty list and the grid loads nothing.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Raised on the UI thread, so it is the place where the bound collection and the grid may
        /// be touched.
        /// </summary>
        private void bgwLoadProductsPaged_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (_includeInactive)
                {
                    _productVMs = new ObservableCollection<ProductBaseViewModel>(_tempProducts);
                }
                else
                {
                    // With _includeInactive at its initial false, only view models whose Inactive
                    // is false are shown.
                    _productVMs = new ObservableCollection<ProductBaseViewModel>(_tempProducts.Where(i => i.Inactive == false));
                }
                // The ObservableCollection constructor copies the items, so clearing _tempProducts
                // leaves the grid's data in place.
                _tempProducts.Clear();

                bsProducts.DataSource = _productVMs;
                progressPanel1.Hide();

                this.gvProducts.RefreshData();

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs even when binding fails, so the navigation is never left disabled.
                SetUiEnabled(true);
            }
        }
        
        private void SetUiEnabled(bool enabled)
        {
            navBarControl1.Enabled = enabled;
        }

        private void bgwLoadProductsPaged_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Same effect as the mark link: every visible row becomes a web item.
        /// </summary>
        private void navBarItemSelectAll_ItemChanged(object sender, EventArgs e)
        {
            SetAllVisibleAsWebItem(true);
        }
        
        /// <summary>
        /// Applies isWebItem to each row the grid currently shows. For example, with a filter
        /// leaving three rows, two already true, marking as web items changes and records only the
        /// third; filtered-out rows are untouched.
        /// </summary>
        private void SetAllVisibleAsWebItem(bool isWebItem)
        {
            try
            {
                var rowCount = gvProducts.RowCount;
                for (int i = 0; i < rowCount; i++)
                {
                    var visRowHandle = gvProducts.GetVisibleRowHandle(i);

                    // Negative handles are group rows, which have no product behind them.
                    if (visRowHandle > -1)
                    {
                        // Maps the grid row back to its position in _productVMs, which differs
                        // from the visible index once the grid is sorted or filtered.
                        var product = _productVMs[gvProducts.GetDataSourceRowIndex(visRowHandle)];
                        if (product is not null)
                        {
                            if (product.IsWebItem != isWebItem)
                            {
                                product.IsWebItem = isWebItem;
                                // Handle in-place update for the changed list
                                var existingIndex = _changedProducts.IndexOf(product);
                                // Remove and reinsert at the same index keeps the entry's
                                // position; the list holds the view model itself, so its new value
                                // is already visible to Save.
                                if (existingIndex >= 0)
                                {
                                    _changedProducts.RemoveAt(existingIndex);
                                    _changedProducts.Insert(existingIndex, product);
                                }
                                else
                                {
                                    _changedProducts.Add(product);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // Redraws the check boxes, since values were changed on the view models rather than
            // through the grid.
            this.gvProducts.RefreshData();
        }

        private void navBarItemMarkIsWebItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SetAllVisibleAsWebItem(true);
        }

        private void navBarItemSetVisibleAsNonWebItem_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            SetAllVisibleAsWebItem(false);
        }

        /// <summary>
        /// Writes pending IsWebItem values to the Product entities and saves the ones that changed.
        /// </summary>
        private void navBarItemSave_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                EntityList<Entity> entityList = new EntityList<Entity>();

                // Distinct keeps one id per product even if several pending view models share it.
                var productIds = _changedProducts.Select(i => i.ProductId).Distinct();

                EntityList<Product> products = EntityTools.GetProductsByIds(GlobalPM.Instance.PersistenceManager, productIds?.ToList(), GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                if (products is not null && products.ToList()?.Count() > 0)
                {
                    foreach (var item in products?.ToList())
                    {
                        // With several pending view models for one id, the first in
                        // _changedProducts supplies the value.
                        var product = _changedProducts.FirstOrDefault(o => o.ProductId.Equals(item.Id));
                        item.IsWebItem = product.IsWebItem;
                        // Only entities the assignment actually modified are saved.
                        if (item.RowState.Equals(DataRowState.Modified))
                        {
                            entityList.Add(item);
                        }
                    }
                }

                var saveResult = GlobalPM.Instance.SaveEntitesSafely(entityList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // On any other outcome the pending list is kept and the control stays open, so the
                // user can try again.
                if (saveResult?.SaveResult?.Ok == true)
                {
                    XtraMessageBox.Show("Products Updated");
                    _changedProducts.Clear();

                    SendMessage?.Invoke(ScreenChangeEnum.CloseCallingUserControl, null);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        //this is the primary data entry field.
        private void repositoryItemIsWebItem_CheckedChanged(object sender, EventArgs e)
        {
            // The check box edits the focused row, so that row identifies the product.
            var dataIndex = gvProducts.GetFocusedDataSourceRowIndex();
            if (dataIndex < 0) return;

            var product = _productVMs[dataIndex];

            // Each product is recorded once however often its box is toggled; Save reads its
            // current IsWebItem.
            if (product is not null && !_changedProducts.Contains(product))
            {
                _changedProducts.Add(product);
            }
            else
            {
                // find the index product is at in the list of changed products and update the value of IsWebItem
                //this update only saves the changes to the last item, if we add it back to the list it will change the index causing the items before it to only
                // update and save the last item - hard to catch.
                var productIndex = _changedProducts.IndexOf(product);
                _changedProducts.RemoveAt(productIndex);
                _changedProducts.Insert(productIndex, product);
            }
        }

        private void navBarItemCancel_ItemChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Only the pending list is cleared; view models keep any edited values, but nothing is
        /// written to the Product entities.
        /// </summary>
        private void navBarItemCancel_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            _changedProducts.Clear();
            SendMessage?.Invoke(ScreenChangeEnum.CloseCallingUserControl, null);
        }
    }
}
