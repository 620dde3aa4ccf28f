/*
 * Bulk edits on the product grid. It copies the focused row's MSRP or average cost to other rows,
 * marks rows inactive, and runs the edit modes for the Inactive and vendor cost columns. Every
 * handler works on _productVMs, the list behind gvProducts, and converts between list positions
 * and grid row handles with GetDataSourceRowIndex and GetRowHandle. An edit mode starts by
 * stopping syncInterval and ends with cancel or save; either one restores the buttons. Inactive
 * saves pass a snapshot to bgwSetInactives through _inactiveEditVMs, and the worker reports
 * failure through _inactiveEditResultMessage, which the completion handler reads and clears.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT_CoreUi.Forms.ProductForms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using Color = System.Drawing.Color;


namespace HeadOffice2_5.UserControls
{
    public partial class ViewProducts : XtraUserControl
    {
        #region Set Products Inactive/Active

        /// <summary>
        /// Copies the focused row's MSRP to every row the grid currently shows. For example, if a
        /// filter leaves rows backed by list indices 7, 2 and 9 and row 2 is focused with MSRP
        /// 19.99, all three get 19.99, including the source row itself.
        /// </summary>
        private void contextMsrpSetVisible_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative index means no data row is focused, so nothing is changed.
                int focusedRowindex = gvProducts.GetFocusedDataSourceRowIndex();
                if (focusedRowindex > -1)
                {
                    ProductViewModel srcPvm = _productVMs[focusedRowindex];
                    if (srcPvm is not null)
                    {
                        // RowCount covers only the rows the view is showing, so products hidden by
                        // a filter keep their MSRP.
                        int maxRows = gvProducts.RowCount;
                        List<ProductViewModel> changedViewModels = new List<ProductViewModel>();
                        for (int i = 0; i < maxRows; i++)
                        {
                            // Maps each grid position back to its _productVMs index; positions
                            // that yield a negative index are skipped.
                            int index = gvProducts.GetDataSourceRowIndex(i);
                            if (index > -1)
                            {
                                ProductViewModel pvm = _productVMs[index];
                                if (pvm is not null)
                                {
                                    pvm.MSRP = srcPvm.MSRP;
									gvProducts.RefreshRow(i);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged and the user sees no message; rows already changed
                // before the exception keep their new value.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Copies the focused product's average cost to every other product in _productVMs with the
        /// same Sku, visible or not. For example, with three rows of Sku "A" and the focused one at
        /// 12.50, the other two become 12.50.
        /// </summary>
        private void contextAvgCostSetSkuGroup_Click(object sender, EventArgs e)
        {
            try
            {
                int focusedRowindex = gvProducts.GetFocusedDataSourceRowIndex();
                if (focusedRowindex > -1)
                {
                    ProductViewModel pvm = _productVMs[focusedRowindex];
                    if (pvm is not null)
                    {
                        // Matching by ProductId excludes the focused product itself, since its
                        // value is already the source.
                        List<ProductViewModel> similarSKUPvms = _productVMs.Where(w => !w.ProductId.Equals(pvm.ProductId) && w.Sku.Equals(pvm.Sku)).ToList();
                        if (similarSKUPvms?.Count > 0)
                        {
                            foreach (ProductViewModel similarPvm in similarSKUPvms)
                            {
                                similarPvm.AverageCost = pvm.AverageCost;
                                // IndexOf gives the list position, and GetRowHandle turns it into
                                // the grid handle, so the right row is redrawn even when the grid
                                // is sorted or filtered.
                                int index = _productVMs.IndexOf(similarPvm);
                                int rowHandle = gvProducts.GetRowHandle(index);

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
        /// Same flow as the visible-row MSRP copy, but copies AverageCost from the focused row to
        /// every displayed row.
        /// </summary>
        private void contextAvgCostSetVisible_Click(object sender, EventArgs e)
        {
            try
            {
                int focusedRowindex = gvProducts.GetFocusedDataSourceRowIndex();
                if (focusedRowindex > -1)
                {
                    ProductViewModel srcPvm = _productVMs[focusedRowindex];
                    if (srcPvm is not null)
                    {
                        int maxRows = gvProducts.RowCount;
                        List<ProductViewModel> changedViewModels = new List<ProductViewModel>();
                        for (int i = 0; i < maxRows; i++)
                        {
                            int index = gvProducts.GetDataSourceRowIndex(i);
                            if (index > -1)
                            {
                                ProductViewModel pvm = _productVMs[index];
                                if (pvm is not null)
                                {
                                    pvm.AverageCost = srcPvm.AverageCost;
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
        /// Enters Inactive edit mode. It pauses syncInterval until save completion or cancel
        /// restarts it, swaps the single button for the save and cancel pair, and makes colInactive
        /// visible and editable.
        /// </summary>
        private void btnMarkInactive_Click(object sender, EventArgs e)
        {
            syncInterval.Stop();
            btnMarkInactive.Hide();
            btnSaveInactiveEdits_Show();
            btnCancelInactiveEdits_Show();
            colInactive.OptionsColumn.AllowEdit = true;
            colInactive.Visible = true;

            _editInactive = true;
        }

        /// <summary>
        /// Restores the single full-width button, sized to btnPrintGrid, with no left margin
        /// because it is alone.
        /// </summary>
        private void btnMarkInactive_Show()
        {
            pnlSetInactive.Margin = new Padding(0, 3, 0, 3);
            btnMarkInactive.Width = btnPrintGrid.Width;
            btnMarkInactive.Show();
        }

        /// <summary>
        /// The save and cancel buttons split btnPrintGrid's width, and save takes the odd pixel.
        /// For example, a width of 151 gives save 76 and cancel 75, totalling 151.
        /// </summary>
        private void btnSaveInactiveEdits_Show()
        {
            pnlSetInactive.Margin = new Padding(3, 3, 0, 3);
            int width = btnPrintGrid.Width / 2;
            if (btnPrintGrid.Width % 2 == 1)
            {
                width += 1;
            }
            btnSaveInactiveEdits.Width = width;
            btnSaveInactiveEdits.Show();
        }

        /// <summary>
        /// Cancel always gets the rounded-down half, so together with the save button the pair
        /// matches the print button exactly.
        /// </summary>
        private void btnCancelInactiveEdits_Show()
        {
            int width = btnPrintGrid.Width / 2;
            btnCancelInactiveEdits.Width = width;
            btnCancelInactiveEdits.Show();
        }

        /// <summary>
        /// Same split as the inactive pair, applied to the vendor cost save button and its panel
        /// margin.
        /// </summary>
        private void btnSaveVendorCostEdits_Show()
        {
            stackPanelVendorCost.Margin = new Padding(3, 3, 0, 3);
            int width = btnPrintGrid.Width / 2;
            if (btnPrintGrid.Width % 2 == 1)
            {
                width += 1;
            }
            btnSaveVendorCosts.Width = width;
            btnSaveVendorCosts.Show();
        }

        private void btnCancelVendorCostEdits_Show()
        {
            int width = btnPrintGrid.Width / 2;
            btnCancelVendorCostEdits.Width = width;
            btnCancelVendorCostEdits.Show();

        }

        /// <summary>
        /// Saves Inactive edits after confirmation. Changed rows are those whose Inactive differs
        /// from OrigInactiveStatus; with none, it returns silently and edit mode stays on.
        /// Answering No also leaves edit mode active, so the user can keep editing.
        /// </summary>
        private void btnSaveInactiveEdits_Click(object sender, EventArgs e)
        {
            try
            {
                // This query is deferred, so each Count call re-runs the filter over _productVMs.
                IEnumerable<ProductViewModel> changedProductVms = _productVMs.Where(o => !o.Inactive.Equals(o.OrigInactiveStatus));
                int setInactiveCount = changedProductVms.Count(p => p.Inactive);
                int setActiveCount = changedProductVms.Count(p => !p.Inactive);
                // The two counts together equal the total number of changed rows, so this is the
                // same as "nothing changed".
                if (setInactiveCount + setActiveCount == 0)
                {
                    return;
                }

                string message = string.Format("You are about to update:\r\n{0} products Inactive Status." +
                        "\r\nInactive Count:{1}\r\nSet Active Count:{2}\r\nClick 'Yes' to Save Changes.\r\n{3}",
                        changedProductVms.Count(),
                        setInactiveCount,
                        setActiveCount,
                        changedProductVms.Count() > 200 ? "This may take a second to process" : "");

                if (XtraMessageBox.Show(message,
                    "Confirm Set Inactive", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
                {
                    // A save already running blocks a second start, and the user is asked to retry
                    // instead.
                    if (!bgwSetInactives.IsBusy)
                    {
                        colInactive.OptionsColumn.AllowEdit = false;
                        progressPanelSaveEdits.Show();
                        btnSaveInactiveEdits.Hide();
                        // The changed rows are materialized on the UI thread, so the worker gets a
                        // fixed list rather than filtering _productVMs itself.
                        _inactiveEditVMs = changedProductVms.ToList();
                        bgwSetInactives.RunWorkerAsync();
                    }
                    else
                    {
                        XtraMessageBox.Show("Save currently in progress, wait a moment and retry");
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show("There was an error when saving changes. Please try again.");
            }
        }

        /// <summary>
        /// Runs off the UI thread. It loads the Product entities for the snapshot, copies each
        /// Inactive value onto its entity, and saves the modified entities in batches of 500. A
        /// failed batch sets _inactiveEditResultMessage but later batches are still tried, and
        /// earlier batches stay saved.
        /// </summary>
        private void bgwSetInactives_DoWork(object sender, DoWorkEventArgs e)
        {
            Stopwatch totalTimer = Stopwatch.StartNew();
            string debugLog = "Save Inactive Edits";
            try
            {
                List<ProductViewModel> pvms = _inactiveEditVMs.ToList();
                // With a null list the count logs as 0 and the block below is skipped.
                debugLog += $"{Environment.NewLine}{pvms?.Count() ?? 0} Edits Found!";
                if (pvms?.Any() ?? false)
                {
                    EntityList<Entity> entityList = new EntityList<Entity>();
                    // Distinct ids mean a product appearing twice among the view models is fetched
                    // once.
                    List<long> ids = pvms?.Select(i => i.ProductId)?.Distinct()?.ToList();
                    EntityList<Product> products = EntityTools.GetProductsByIds(GlobalPM.Instance.PersistenceManager, ids, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    
                    foreach (ProductViewModel pvm in pvms?.ToList())
                    {
                        // Products that the query did not return, or that come back as a null
                        // entity, are skipped without a message.
                        Product product = products?.FirstOrDefault(f => f.Id.Equals(pvm.ProductId));
						if (product is not null
									&& !product.IsNullEntity)
						{
                            product.Inactive = pvm.Inactive;
                            // Only products whose RowState reads Modified after the assignment are
                            // queued for saving.
                            if (product.RowState.Equals(DataRowState.Modified)
                                        || product.RowState.Equals(DataRowState.Modified))
                            {
                                entityList.Add(product);
                            }
                        }
                    }

                    if (entityList.Any())
                    {
                        debugLog += $"{Environment.NewLine} Saving: {entityList.Count} Entities";
                        // For example, 1,234 entities are saved as batches starting at 0, 500 and
                        // 1000, holding 500, 500 and 234 entities.
                        for (int i = 0; i < entityList.Count; i += 500)
                        {
                            List<Entity> subEntities = entityList.Skip(i).Take(500).ToList();
                            SaveResultWrapper result = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>(subEntities), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            debugLog += $"{Environment.NewLine} Batch of {subEntities.Count} save Result: {result.SaveResult?.SaveOperation}";
                            // A missing SaveResult counts as a failure, the same as one that is
                            // not Ok.
                            if (!(result.SaveResult?.Ok ?? false))
                            {
                                _inactiveEditResultMessage = "There was an error when saving changes. Please try again.";
                            }
                        }
                        debugLog += $"{Environment.NewLine} Batch Save Complete";
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                _inactiveEditResultMessage = "There was an error when saving changes. Please try again.";
            }
            finally
            {
                // Runs whether or not the save threw, so the edit count, batch results and total
                // time are always logged.
                LoggingService.Instance.LogInfo("ViewProducts", LogLineUtil.Timing(debugLog, ref totalTimer, true), GlobalPM.Instance.LoggingLevel);
            }
        }

        /// <summary>
        /// Runs on the UI thread after the worker finishes. It leaves edit mode and restarts
        /// syncInterval regardless of chkRefreshAutomatically, unlike the cancel handler.
        /// </summary>
        private void bgwSetInactives_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            colInactive.OptionsColumn.AllowEdit = false;
            btnSaveInactiveEdits.Hide();
            btnCancelInactiveEdits.Hide();
            btnMarkInactive_Show();
            gvProducts.RefreshData();
            syncInterval.Start();
            progressPanelSaveEdits.Hide();

            // On failure the message is shown and cleared so the next save starts without it; only
            // a run with no message triggers a catalog refresh.
            if (!string.IsNullOrWhiteSpace(_inactiveEditResultMessage))
            {
                XtraMessageBox.Show(_inactiveEditResultMessage);
                _inactiveEditResultMessage = string.Empty;
            }
            else
            {
                btnCatalogRefresh.PerformClick();
            }
        }

        /// <summary>
        /// Marks every row the grid currently shows as inactive. The focused row is only required
        /// to exist; its own values are not used.
        /// </summary>
        private void setVisibleInactiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int focusedRowindex = gvProducts.GetFocusedDataSourceRowIndex();
                if (focusedRowindex > -1)
                {
                    ProductViewModel srcPvm = _productVMs[focusedRowindex];
                    if (srcPvm is not null)
                    {
                        int maxRows = gvProducts.RowCount;
                        List<ProductViewModel> changedViewModels = new List<ProductViewModel>();
                        for (int i = 0; i < maxRows; i++)
                        {
                            int index = gvProducts.GetDataSourceRowIndex(i);
                            if (index > -1)
                            {
                                ProductViewModel pvm = _productVMs[index];
                                if (pvm is not null)
                                {
                                    pvm.Inactive = true;
                                    // Converts the list position back to a grid handle for the
                                    // redraw, as the SKU-group handlers do.
                                    int listIndex = _productVMs.IndexOf(pvm);
                                    int rowHandle = gvProducts.GetRowHandle(listIndex);
									gvProducts.RefreshRow(rowHandle);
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
        /// Marks every product in _productVMs that shares the focused row's Sku as inactive,
        /// including the focused row and rows hidden by a filter.
        /// </summary>
        private void setSkuGroupInactiveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                int focusedRowindex = gvProducts.GetFocusedDataSourceRowIndex();
                if (focusedRowindex > -1)
                {
                    ProductViewModel pvm = _productVMs[focusedRowindex];
                    if (pvm is not null)
                    {
                        List<ProductViewModel> matchedSkus = _productVMs.Where(w => w.Sku.Equals(pvm.Sku)).ToList();
                        if (matchedSkus?.Count > 0)
                        {
                            foreach (ProductViewModel matchedPvm in matchedSkus)
                            {
                                matchedPvm.Inactive = true;
                                int index = _productVMs.IndexOf(matchedPvm);
                                int rowHandle = gvProducts.GetRowHandle(index);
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

        private void setSkuGroupInactiveToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reverts every row whose Inactive differs from OrigInactiveStatus, then leaves edit mode.
        /// </summary>
        private void btnCancelInactiveEdits_Click(object sender, EventArgs e)
        {
            try
            {
                colInactive.OptionsColumn.AllowEdit = false;
                IEnumerable<ProductViewModel> changedViewModels = _productVMs.Where(i => !i.Inactive.Equals(i.OrigInactiveStatus));
                if (changedViewModels is not null && changedViewModels.Any())
                {
                    foreach (ProductViewModel pvm in changedViewModels?.ToList())
                    {
                        pvm.Inactive = pvm.OrigInactiveStatus;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // The UI reset is outside the try, so the buttons are restored even if reverting
            // threw.
            gvProducts.RefreshData();
            btnSaveInactiveEdits.Hide();
            btnCancelInactiveEdits.Hide();
            btnMarkInactive_Show();
            // The timer restarts only when automatic refresh is checked.
            if (chkRefreshAutomatically.Checked) syncInterval.Start();
        }
        #endregion

        #region Update Catalog Price

        /// <summary>
        /// Opens the price and cost dialog for the focused product. On OK, it copies the returned
        /// product's Price into CatalogPrice and PrimaryVendorCost into VendorCost, with a missing
        /// cost becoming 0. The using block disposes the dialog after it closes.
        /// </summary>
        private void editCostPriceOfThisProductToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int focusedRowindex = gvProducts.GetFocusedDataSourceRowIndex();
            if (focusedRowindex > -1)
            {
                ProductViewModel pvm = _productVMs[focusedRowindex];
                if(pvm is not null)
                {
                    using (UpdatePriceAndCostForm priceAndCostForm = new UpdatePriceAndCostForm(GlobalPM.Instance.PersistenceManager,
                                                                                        pvm.ProductId,
                                                                                        GlobalPM.Instance.ExCoreInfo,
                                                                                        GlobalPM.Instance.GetQueryStrategy(),
                                                                                        LoggingService.Instance,
                                                                                        EntityServices.Utilities.ImageUtils.Instance.ProgramIcon))
                    {
                        if (priceAndCostForm.ShowDialog(this).Equals(DialogResult.OK))
                        {
                            Product updatedProduct = priceAndCostForm.GetProduct();
                            pvm.CatalogPrice = updatedProduct.Price;
                            pvm.VendorCost = updatedProduct.PrimaryVendorCost ?? 0;
                            gvProducts.RefreshData();
                        }
                    }
                }
            }
        }
        #endregion
        #region Edit Vendor Cost

        /// <summary>
        /// Enters vendor cost edit mode: it pauses syncInterval, tints the column light green to
        /// show it is editable, and shows the save and cancel pair.
        /// </summary>
        private void btnEditVendorCost_Click(object sender, EventArgs e)
        {
            syncInterval.Stop();
            btnEditVendorCost.Hide();
            colVendorCost.AppearanceCell.BackColor = Color.LightGreen;
            btnSaveVendorCostEdits_Show();
            btnCancelVendorCostEdits_Show();
            colVendorCost.OptionsColumn.AllowEdit = true;
            colVendorCost.Visible = true;
        }

        /// <summary>
        /// Leaves vendor cost edit mode. It gives the column back the same back color as the Sku
        /// column and reverts every row flagged VendorCostHasChanged to Orig_VendorCost.
        /// syncInterval is not restarted here.
        /// </summary>
        private void btnCancelVendorCostEdits_Click(object sender, EventArgs e)
        {
            colVendorCost.AppearanceCell.BackColor = colSku.AppearanceCell.BackColor;
			colVendorCost.OptionsColumn.AllowEdit = false;
            try
            {
                colVendorCost.OptionsColumn.AllowEdit = false;
                IEnumerable<ProductViewModel> changedViewModels = _productVMs.Where(i => i.VendorCostHasChanged);
                if (changedViewModels is not null && changedViewModels.Any())
                {
                    foreach (ProductViewModel pvm in changedViewModels?.ToList())
                    {
                        pvm.VendorCost = pvm.Orig_VendorCost;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // As with the Inactive cancel, the grid refresh and button reset run even if reverting
            // threw.
            gvProducts.RefreshData();
            btnSaveVendorCosts.Hide();
            btnCancelVendorCostEdits.Hide();
            btnEditProductVendorCost_Show();
        }

        /// <summary>
        /// Saves vendor cost edits after confirmation. Rows flagged VendorCostHasChanged are
        /// collected, and with none it returns silently. On Yes with the worker idle, it locks the
        /// column, snapshots the rows into _vendorCostEdits and starts bgwSaveVendorCosts.
        /// </summary>
        private void btnSaveVendorCosts_Click(object sender, EventArgs e)
        {
            try
            {
				IEnumerable<ProductViewModel> changedProductVms = _productVMs.Where(o => o.VendorCostHasChanged);
				if (changedProductVms.Count() == 0)
                {
                    return;
                }

                // Totals above 200 rows add a note that processing may take a moment; otherwise
                // the last line is blank.
                string message = string.Format("You are about to update:\r\n{0} products Vendor Costs." +
                        "\r\nClick 'Yes' to Save Changes.\r\n{1}",
                        changedProductVms.Count(),
                        changedProductVms.Count() > 200 ? "This may take a second to process" : "");

                if (XtraMessageBox.Show(message,
                    "Confirm Save Vendor Cost", MessageBoxButtons.YesNo).Equals(DialogResult.Yes))
                {
                    if (!bgwSaveVendorCosts.IsBusy)
                    {
                        colVendorCost.OptionsColumn.AllowEdit = false;
                        progressPanelSaveEdits.Show();
                        btnSaveVendorCosts.Hide();
                        // The snapshot is taken before the worker starts, so it reads a fixed set
                        // even if _productVMs changes later.
                        _vendorCostEdits = changedProductVms.ToList();
                        bgwSaveVendorCosts.RunWorkerAsync();
                    }
                    else
                    {
                        XtraMessageBox.Show("Save currently in progress, wait a moment and retry");
                    }
                }
            }
            catch (Exception ex)                
            {
                // Errors raised while preparing the save are logged and reported to the user, and
                // edit mode stays open for another attempt.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show("There was an error when saving changes. Please try again.");
            }
        }
        #endregion
    }
}
