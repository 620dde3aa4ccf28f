/*
 * Handlers for a DevExpress product grid control. They save in-grid price edits on a background
 * worker, keep the auto-refresh timer and filter checkboxes in step with saved user settings, and
 * sort Sku columns naturally. They also raise ProductSelected on double-click and run row
 * context-menu actions that copy a price or MSRP across rows. bgwSavePriceEdits_DoWork reads
 * _priceEditVMs and writes any failure text to _priceEditResultMessage.
 * bgwSavePriceEdits_RunWorkerCompleted then locks the edit columns again, shows that message or
 * refreshes the catalog, and clears the message. Row-based handlers index _productVMs with the
 * grid's data source row index, so that list must stay in data source order.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using EntityServices;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT2_5.Models.Utilities;
using RT_CoreUi.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid;
using System.Drawing.Printing;



namespace HeadOffice2_5.UserControls
{
    public partial class ViewProducts : DevExpress.XtraEditors.XtraUserControl
    {
        #region Event Handlers

        /// <summary>
        /// Builds one list of changed products, audits and web price push requests from the pending
        /// edits, then saves it in batches. Errors are not thrown to the worker; they are logged,
        /// and _priceEditResultMessage is set for the completed handler.
        /// </summary>
        private void bgwSavePriceEdits_DoWork(object sender, DoWorkEventArgs e)
        {
            // The timer and logString run through the whole method and are logged together in the
            // finally block, whether the save succeeds or fails.
            var stopWatch = Stopwatch.StartNew();
            var globalPm = GlobalPM.Instance;
            var loggingService = LoggingService.Instance;
            var exCoreInfo = globalPm.ExCoreInfo;
            var persistenceManager = globalPm.PersistenceManager;
            var entitiesToSave = new EntityList<Entity>();
            var logString = $"Save Price Edits";
            try
            {
                // Copies the pending edits into a list once, so the count, the Any check and the
                // loop below all read the same set. A null or empty set saves nothing, but its
                // count is still logged.
                var priceEditVMs = _priceEditVMs?.ToList();
                logString += $"{Environment.NewLine}{priceEditVMs?.Count()} Edits Found!";
                if (priceEditVMs?.Any() ?? false)
                {
                    // Distinct ids let every edited product load in one query rather than one
                    // query per edit.
                    var productIds = priceEditVMs?.Select(i => i.ProductId)?.Distinct()?.ToList();
                    var products = EntityTools.GetProductsByIds(GlobalPM.Instance.PersistenceManager, productIds,
                        GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                    foreach (var pvm in priceEditVMs?.ToList() ?? [])
                    {
                        // Edits whose product was not returned, or came back as a null entity, are
                        // skipped without a log line.
                        var product = products?.FirstOrDefault(f => f.Id.Equals(pvm.ProductId));
                        if (product != null && !product.IsNullEntity)
                        {
                            //save for pvm price edits
                            var atLeastOnePriceChangeOccurred = false;
                            // A variable-price product takes the grid's CalculatedPrice as its
                            // VariableMinPrice; any other product takes it as Price. Only one of
                            // the two fields can change per edit.
                            if (product.IsVariablePrice)
                            {
                                if (product.VariableMinPrice != pvm.CalculatedPrice)
                                {
                                    logString +=
                                        $"{Environment.NewLine} VariableMinPrice Changed from: {product.VariableMinPrice} -> {pvm.VariableMinPrice}";
                                    product.VariableMinPrice = pvm.CalculatedPrice;
                                    // entitiesToSave is passed by ref, so the helper can change
                                    // which list the later Add calls write to.
                                    ProductUtils.CheckPriceFieldForChanges(persistenceManager, ref entitiesToSave,
                                        product, "VariableMinPrice",
                                        "Variable Min Price", "Manual Override",
                                        loggingService, exCoreInfo);
                                    atLeastOnePriceChangeOccurred = true;
                                }
                            }
                            else
                            {
                                // This branch compares against the price captured when the edit
                                // started (Orig_CatalogPrice), not the product's current Price.
                                if (pvm.Orig_CatalogPrice != pvm.CalculatedPrice)
                                {
                                    logString +=
                                        $"{Environment.NewLine} CatalogPrice Changed from: {product.Price} -> {pvm.CatalogPrice}";
                                    product.Price = pvm.CalculatedPrice;
                                    ProductUtils.CheckPriceFieldForChanges(persistenceManager, ref entitiesToSave,
                                        product, "Price",
                                        "Catalog Price", "Manual Override",
                                        loggingService, exCoreInfo);
                                    atLeastOnePriceChangeOccurred = true;
                                }
                            }

                            // A web price push is queued only when a catalog or variable price
                            // changed. MSRP, wholesale and cost changes below do not queue one.
                            if (atLeastOnePriceChangeOccurred)
                            {
                                var priceType = pvm.IsVariablePrice ? "VariableMinPrice" : "CatalogPrice";
                                 
                                // Only active web items are pushed. An existing request for the
                                // product is reused and a new one is created only when none is
                                // found, so each product keeps one request.
                                if (pvm.IsWebItem && !pvm.Inactive)
                                {
                                    try
                                    {
                                   var webPricePushRequest = EntityTools.GetWebPricePushRequestByProductId(GlobalPM.Instance.PersistenceManager, pvm.ProductId, GlobalPM.Instance.GetQueryStrategy());
                                   if (webPricePushRequest == null || webPricePushRequest.IsNullEntity)
                                   {
                                       webPricePushRequest = WebPricePushRequest.Create(GlobalPM.Instance.PersistenceManager, pvm.ProductId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                   }
                                   // Clearing Processed marks the request as pending again, even
                                   // when it was already pushed earlier.
                                   webPricePushRequest.Processed = false;
                                   // Requests whose row state shows no change, such as one that
                                   // was already unprocessed, are left out of the save.
                                   if ((webPricePushRequest.RowState == DataRowState.Added) || (webPricePushRequest.RowState == DataRowState.Modified))
                                   {
                                       entitiesToSave.Add(webPricePushRequest);
                                   }
                                }
                                    catch (Exception x)
                                    {
                                        LoggingService.Instance.LogException(x, GlobalPM.Instance.ExCoreInfo, true);
                                    }
                                }
                            }

                            // MSRP and WholesalePrice are copied directly, with no audit record
                            // and no web push.
                            if (product.Msrp != pvm.MSRP)
                            {
                                logString +=
                                    $"{Environment.NewLine} MSRP Changed from: {product.Msrp} -> {pvm.MSRP}";
                                product.Msrp = pvm.MSRP;
                            }

                            if (product.WholesalePrice != pvm.WholesalePrice)
                            {
                                logString +=
                                    $"{Environment.NewLine} WholesalePrice Changed from: {product.WholesalePrice} -> {pvm.WholesalePrice}";
                                product.WholesalePrice = pvm.WholesalePrice;
                            }

                            // The cost audit is created before AverageCost is assigned, so the
                            // product value passed here is still the old cost.
                            if (product.AverageCost != pvm.AverageCost)
                            {
                                logString +=
                                    $"{Environment.NewLine} AverageCost Changed from: {product.AverageCost} -> {pvm.AverageCost}";
                                var priceChangeAudit = ProductCostChangeAudit.Create(
                                    GlobalPM.Instance.PersistenceManager,
                                    GlobalPM.Instance.CompanyCode, 
                                    pvm.AverageCost,
                                    product.AverageCost,
                                    pvm.AverageCost,
                                    GlobalPM.Instance.Employee.EmployeeId,
                                    "Manual AverageCost Change",
                                    product.Id, product.PrimaryVendorId ?? 0);
                                product.AverageCost = pvm.AverageCost;
                                entitiesToSave.Add(priceChangeAudit);
                            }

                            // Products whose row state shows no change are not saved. For example,
                            // an edit whose values all match the stored ones adds nothing.
                            if (product.RowState == DataRowState.Modified ||
                                product.RowState == DataRowState.Added)
                            {
                                entitiesToSave.Add(product);
                            }
                        }
                    }

                    if (entitiesToSave.Any())
                    {
                        logString +=
                            $"{Environment.NewLine} Saving: {entitiesToSave.Count} Entities Including Products and associated PriceChangeAudits";
                        // The save goes out in batches of 500 entities, e.g. 1,234 entities become
                        // saves of 500, 500 and 234. A batch may hold only part of a product's
                        // related entities, and a failed batch sets the error message but does
                        // not stop the later ones.
                        for (int i = 0; i < (entitiesToSave.Count); i += 500)
                        {
                            List<Entity> batch = entitiesToSave.Skip(i).Take(500).ToList();
                            var saveResultWrapper =
                                GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>(batch),
                                    LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            logString +=
                                $"{Environment.NewLine} Batch of {batch.Count} save Result: {saveResultWrapper.SaveResult?.SaveOperation}";
                            // A null SaveResult counts as a failure. The message is only ever set,
                            // never cleared, so one failed batch is enough for the user to see it.
                            if (!(saveResultWrapper.SaveResult?.Ok ?? false))
                                _priceEditResultMessage = "There was an error when saving changes. Please try again.";
                        }
                        logString += $"{Environment.NewLine} Batch Save Complete";
                    }


                }
                
                
            }
            catch (Exception ex)
            {
                // Failures during loading or building the list land here. Batches saved before the
                // failure stay saved.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                _priceEditResultMessage = "There was an error when saving changes. Please try again.";
            }
            finally
            {
                LoggingService.Instance.LogInfo(GetType().Name, LogLineUtil.Timing(logString, ref stopWatch), GlobalPM.Instance.LoggingLevel);
            }
        }

        /// <summary>
        /// Runs after DoWork and puts the grid back into read-only mode whether or not the save
        /// succeeded.
        /// </summary>
        private void bgwSavePriceEdits_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //turn off btnSaveEdits
            colCatalogPrice.OptionsColumn.AllowEdit = false;
            // Edit mode marks editable cells with a different colour; copying colSku's back colour
            // turns that marking off.
            colCatalogPrice.AppearanceCell.BackColor = colSku.AppearanceCell.BackColor;
            colAverageCost.OptionsColumn.AllowEdit = false;
            colAverageCost.AppearanceCell.BackColor = colSku.AppearanceCell.BackColor;
            colMSRP.OptionsColumn.AllowEdit = false;
            colMSRP.AppearanceCell.BackColor = colSku.AppearanceCell.BackColor;
            // btnSaveEdits visibility is also the edit-mode flag that gvProducts_PopupMenuShowing
            // reads, so hiding it also hides the price context-menu items.
            btnSaveEdits.Hide();
            btnCancelEdits.Hide();
            btnEditPrices.Show();
            gvProducts.RefreshData();
            // The auto-refresh timer is started here without checking chkRefreshAutomatically.
            syncInterval.Start();
            progressPanelSaveEdits.Hide();
            // A message means a failure, so it is shown and cleared to leave the next save
            // starting empty. With no failure, the catalog refresh button is clicked to reload the
            // saved values.
            if (!string.IsNullOrWhiteSpace(_priceEditResultMessage))
            {
                XtraMessageBox.Show(_priceEditResultMessage);
                _priceEditResultMessage = string.Empty;
            }
            else
            {
                btnCatalogRefresh.PerformClick();
            }
                
            LoggingService.Instance.LogInfo(GetType().Name, "Completed Edit Prices In Grid", GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Stores the checkbox state and turns the periodic refresh on or off.
        /// </summary>
        private void chkRefreshAutomatically_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.ProductList_AutoRefresh = chkRefreshAutomatically.Checked;
            Properties.Settings.Default.Save();
            if (chkRefreshAutomatically.Checked)
            {
                spinSyncIntervalMinutes.Enabled = true;
                // The setting is in minutes and the timer interval is in milliseconds, so 5
                // minutes becomes 5 × 60 × 1000 = 300,000.
                syncInterval.Interval = Properties.Settings.Default.ProductList_AutoRefresh_Interval_Min * 60 * 1000;
                syncInterval.Start();
            }
            else
            {
                syncInterval.Stop();
                // Setting the interval while stopped means a later Start runs at the saved rate.
                syncInterval.Interval = Properties.Settings.Default.ProductList_AutoRefresh_Interval_Min * 60 * 1000;/*store it anyway*/
                spinSyncIntervalMinutes.Enabled = false;
            }
                  
        }

        /// <summary>
        /// Saves the new minute value and applies it to the timer.
        /// </summary>
        private void spinSyncIntervalMinutes_EditValueChanged(object sender, EventArgs e)
        {
            // The timer is stopped before its interval changes and restarted only while
            // auto-refresh is checked, so an unchecked box keeps it stopped.
            syncInterval.Stop();
            // EditValueChanging has already cancelled zero, negative and non-numeric values, so
            // the value parsed here is a positive integer.
            Properties.Settings.Default.ProductList_AutoRefresh_Interval_Min = int.Parse(spinSyncIntervalMinutes.EditValue?.ToString());
            Properties.Settings.Default.Save();
            syncInterval.Interval = Properties.Settings.Default.ProductList_AutoRefresh_Interval_Min * 60 * 1000;
            if (chkRefreshAutomatically.Checked)
            {
                syncInterval.Start();
            }
                
        }

        /// <summary>
        /// Guards the minute value before it is accepted.
        /// </summary>
        private void spinSyncIntervalMinutes_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                // A value that cannot be parsed throws, and the catch below cancels it too. For
                // example, 0 or -3 are cancelled, while 2 is accepted.
                if (int.Parse(e.NewValue.ToString()) <= 0)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                e.Cancel = true;
            }
          
        }

        /// <summary>
        /// Changes from loading the saved settings are ignored until _initializationComplete is
        /// set, so start-up does not trigger a fetch.
        /// </summary>
        private void chkIncludeCompanyQty_CheckedChanged(object sender, EventArgs e)
        {
            if (!_initializationComplete) return;
            Properties.Settings.Default.ProductList_IncludeCompanyQty = chkIncludeCompanyQty.Checked;
            _includeQty = chkIncludeCompanyQty.Checked;
            Properties.Settings.Default.Save();
            // Turning company quantity on needs a new fetch. Turning it off only hides the column
            // and loads nothing.
            if (_includeQty)
            {
                // If a paged fetch is already running, no new one starts, and the new setting
                // takes effect on the next fetch.
                if(! bgwPagedProductGet.IsBusy)
                {
                    progressPanel1.Show();
                    DoTick();
                }
            }
            else
            {
                colCompanyQty.Visible = false;
            }
        }


        /// <summary>
        /// Print errors are logged and shown to the user instead of being thrown.
        /// </summary>
        void PrintGrid()
        {
            try
            {
                GridControlUtilities.PrintGrid(gcProductList,"Inventory List",LookAndFeel,GlobalPM.Instance.Employee.UserName,LoggingService.Instance,GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception x)
            {
                LoggingService.Instance.LogException(x, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(x.Message);
            }
        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            PrintGrid();
        }

        /// <summary>
        /// Changing the inactive filter always starts a new fetch, unless one is already running.
        /// </summary>
        private void chkIncludeInactive_CheckedChanged(object sender, EventArgs e)
        {
            if (!_initializationComplete) return;
            Properties.Settings.Default.ProductList_IncludeInactive =chkIncludeInactive.Checked;
            _includeInactive = chkIncludeInactive.Checked;
            // The field and the shared company-quantity date are set before DoTick so the fetch it
            // starts reads the new values.
            GlobalPM.Instance.CompanyQtyMaxModifyDate = DateUtility.MinCompareDate;
            Properties.Settings.Default.Save();
            if(! bgwPagedProductGet.IsBusy)
            {
                progressPanel1.Show();
                DoTick();
            }
        }

        /// <summary>
        /// Columns whose FieldName starts with "Sku" use NaturalSort. Every other column keeps the
        /// grid's default sort because Handled stays false.
        /// </summary>
        private void gvProducts_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column?.FieldName?.StartsWith("Sku") ?? false)
            {
                // Values are compared as strings; null values are passed on to NatCompare as null.
                e.Result = NaturalSort.NatCompare(e.Value1?.ToString(), e.Value2?.ToString()); 
                e.Handled = true;
            }
        }

       

        private void toolTipController1_BeforeShow(object sender, DevExpress.Utils.ToolTipControllerShowEventArgs e)
        {
        }

        /// <summary>
        /// The focused grid row may be sorted or filtered, so it is mapped to its data source index
        /// before _productVMs is read.
        /// </summary>
        private void gcProductList_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                int dsIndex = gvProducts.GetFocusedDataSourceRowIndex();
                // A negative index means no data row is focused, and no ProductSelected event is
                // raised.
                if (dsIndex < 0) return;
                ProductViewModel pvm = _productVMs[dsIndex];
                ProductSelected?.Invoke(pvm.ProductId);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        #endregion

        #region Context Menu Items


        /// <summary>
        /// Opens the bulk image dialog for the focused row's Sku with an empty extended Sku. The
        /// next handler passes the row's SkuExtended instead.
        /// </summary>
        private void addImagesToSkuGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler has no check for a negative index, unlike the price handlers below.
            var row = gvProducts.GetFocusedDataSourceRowIndex();
            var pvm = _productVMs[row];
            using (var dlg = new BulkAddImages(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo, pvm.Sku, ""))
            {
                dlg.ShowDialog();
            }
        }

        private void addImagesToHighlightedProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var row = gvProducts.GetFocusedDataSourceRowIndex();
            var pvm = _productVMs[row];
            using (var dlg = new BulkAddImages(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo, pvm.Sku, pvm.SkuExtended))
            {
                dlg.ShowDialog();
            }
        }


        /// <summary>
        /// Sets which items the row context menu shows each time it opens.
        /// </summary>
        private void gvProducts_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            try
            {
                if (e.MenuType == GridMenuType.Row)
                {
                    // Each Set SkuGroup / Set Visible pair appears only when its own column is
                    // focused and the grid is in edit mode. For example, focusing MSRP during an
                    // edit shows only the two MSRP items.
                    contextCatalogPriceSetSkuGroup.Visible = (gvProducts.FocusedColumn == colCatalogPrice && btnSaveEdits.Visible);
                    contextCatalogPriceSetVisible.Visible = (gvProducts.FocusedColumn == colCatalogPrice && btnSaveEdits.Visible);
                    contextMsrpSetSkuGroup.Visible = (gvProducts.FocusedColumn == colMSRP && btnSaveEdits.Visible);
                    contextMsrpSetVisible.Visible = (gvProducts.FocusedColumn == colMSRP && btnSaveEdits.Visible);
                    contextAvgCostSetSkuGroup.Visible = (gvProducts.FocusedColumn == colAverageCost && btnSaveEdits.Visible);
                    contextAvgCostSetVisible.Visible = (gvProducts.FocusedColumn == colAverageCost && btnSaveEdits.Visible);
                    // The inactive items depend only on _editInactive, not on the focused column.
                    setSkuGroupInactiveToolStripMenuItem.Visible = _editInactive;
                    setVisibleInactiveToolStripMenuItem.Visible = _editInactive;


                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

        }

        /// <summary>
        /// Copies the focused row's CalculatedPrice to every other view model with the same Sku.
        /// This includes rows hidden by the grid filter, because it searches all of _productVMs.
        /// </summary>
        private void contextSetSkuGroupPriceToThis_Click(object sender, EventArgs e)
        {
            try
            {
                var focusedRow = gvProducts.GetFocusedDataSourceRowIndex();
                if (focusedRow > -1)
                {
                    var srcPvm = _productVMs[focusedRow];
                    if (srcPvm != null)
                    {
                        var tgtPvmList = _productVMs.Where(w =>
                                !w.ProductId.Equals(srcPvm.ProductId) && w.Sku.Equals(srcPvm.Sku)).ToList();
                        if (tgtPvmList?.Count > 0)
                        {
                            foreach (var tgtPvm in tgtPvmList)
                            {
                                tgtPvm.CalculatedPrice = srcPvm.CalculatedPrice;
                                // Converts the list position back to a grid row handle so that
                                // only the changed row is redrawn.
                                int ppIndex = _productVMs.IndexOf(tgtPvm);
                                int rowHandle = gvProducts.GetRowHandle(ppIndex);
                                gvProducts.RefreshRow(rowHandle);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Copies the focused row's CalculatedPrice to every row the grid currently shows, the
        /// focused row included. Rows hidden by the filter keep their price.
        /// </summary>
        private void contextSetVisibleCatalogPriceToThis_Click(object sender, EventArgs e)
        {
            try
            {
                var focusedRow = gvProducts.GetFocusedDataSourceRowIndex();
                if (focusedRow > -1)
                {
                    var srcPvm = _productVMs[focusedRow];
                    if (srcPvm != null)
                    {
                        var visibleRows = gvProducts.RowCount;
                        var tgtPvms = new List<ProductViewModel>();
                        // Walks i from 0 to RowCount - 1 as row handles. Any handle with no data
                        // source row, giving a negative index, is skipped.
                        for (int i = 0; i < visibleRows; i++)
                        {
                            var dsIndex = gvProducts.GetDataSourceRowIndex(i);
                            if (dsIndex > -1)
                            {
                                var pvm = _productVMs[dsIndex];
                                if (pvm != null)
                                {
                                    pvm.CalculatedPrice = srcPvm.CalculatedPrice;
                                    gvProducts.RefreshRow(i);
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
        }

        /// <summary>
        /// Does the same as contextSetSkuGroupPriceToThis_Click but copies MSRP instead of
        /// CalculatedPrice. It has the same Sku matching and the same handling of filtered rows.
        /// </summary>
        private void contextMsrpSetSkuGroup_Click(object sender, EventArgs e)
        {
            try
            {
                var focusedRow = gvProducts.GetFocusedDataSourceRowIndex();
                if (focusedRow > -1)
                {
                    var srcPvm = _productVMs[focusedRow];
                    if (srcPvm != null)
                    {
                        var tgtPvmList = _productVMs.Where(w =>
                                !w.ProductId.Equals(srcPvm.ProductId) && w.Sku.Equals(srcPvm.Sku)).ToList();
                        if (tgtPvmList?.Count > 0)
                        {
                            foreach (var tgtPvm in tgtPvmList)
                            {
                                tgtPvm.MSRP = srcPvm.MSRP;
                                int ppIndex = _productVMs.IndexOf(tgtPvm);
                                int rowHandle = gvProducts.GetRowHandle(ppIndex);
                                gvProducts.RefreshRow(rowHandle);
                            }
                        }
                    }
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
