/*
 * Saves pending vendor cost edits from the product grid on a background worker, then returns the
 * grid to its read-only state. DoWork takes a snapshot of _vendorCostEdits, loads the affected
 * products and their primary product vendors, and writes each changed cost to both, adding an
 * audit entry. It saves the collected entities in batches and throws if any batch fails.
 * RunWorkerCompleted then either reopens the column for editing after an error, or accepts the new
 * costs as originals, clears the pending edits and swaps the buttons back.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using RT2_5.Models;
using IdeaBlade.Persistence;

using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraReports;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using EntityServices.ViewModels;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using System.Data;
using System.Diagnostics;
using EntityServices;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using RT2_5.Models.Extensions;
using HeadOffice2_5.Services;
using DevExpress.XtraNavBar;

namespace HeadOffice2_5.UserControls
{
    public partial class ViewProducts : DevExpress.XtraEditors.XtraUserControl
    {
        private void bgwSaveVendorCosts_DoWork(object sender, DoWorkEventArgs e)
        {
            // Started here so the single log entry written in finally carries the elapsed time
            // through Timing.
            var timer = Stopwatch.StartNew();
            var globalPm = GlobalPM.Instance;
            var logger = LoggingService.Instance;
            var exCoreInfo = globalPm.ExCoreInfo;
            var persistenceManager = globalPm.PersistenceManager;
            // Collects a running summary that is logged once in finally, whether the method saves,
            // returns early or throws.
            var logLine = "Save Vendor Cost Edits";
            try
            {
                //get any edits that have been made to vendor costs
                var hasChangesToVendorCostList = _vendorCostEdits.ToList();
                // ToList takes a snapshot, so the loop below works on a fixed set even if
                // _vendorCostEdits changes during the save.
                logLine += $"{Environment.NewLine}{hasChangesToVendorCostList?.Count()} Edits Found!";

                // With no edits nothing is loaded or saved; only the summary is logged.
                if (hasChangesToVendorCostList?.Any() ?? false)
                {
                    var saveEntities = new EntityList<Entity>();
                    // Distinct ids mean a product with several edits is fetched only once.
                    var productIds = hasChangesToVendorCostList
                        .Select(i => i.ProductId)
                        .Distinct()
                        .ToList();

                    //get the products for the vendor cost edits
                    var vendorCostedProducts = EntityTools.GetProductsByIds(
                        GlobalPM.Instance.PersistenceManager,
                        productIds,
                        GlobalPM.Instance.GetQueryStrategy(),
                        LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);

                    // This return raises no error, so RunWorkerCompleted takes the success path
                    // and clears the pending edits even though nothing was saved.
                    if (vendorCostedProducts == null || vendorCostedProducts.Count() == 0)
                    {
                        logLine += $"{Environment.NewLine}No Products Retrieved from db";
                        return;
                    }
                        
                    // Loaded only for products actually returned, and matched per product below on
                    // both vendor id and product id.
                    var primaryProductVendors = EntityTools.GetPrimaryProductVendorsByProductIds(
                        persistenceManager,
                        GlobalPM.Instance.GetQueryStrategy(),
                        vendorCostedProducts.Select(p=>p.Id).ToList(),
                        LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);

                    // As with products, returning here without an error lets RunWorkerCompleted
                    // discard the edits.
                    if (primaryProductVendors == null || primaryProductVendors.Count() == 0)
                    {
                        logLine += $"{Environment.NewLine}No Products Vendors Retrieved from db";
                        return;
                    }

                    // Edits whose product was not returned, or is a null entity, are skipped
                    // without a log line.
                    foreach (var pvm in hasChangesToVendorCostList.ToList())
                    {
                        //Get the product we want to update, find existing instance of it..
                        var product = vendorCostedProducts?.FirstOrDefault(f => f.Id.Equals(pvm.ProductId));

                        if (product != null && !product.IsNullEntity)
                        {
                            // Compare cost if changed then create a new cost change entry
                            if (pvm.VendorCostHasChanged)
                            {
                                // Logged before the assignment below, so it shows the old product
                                // cost next to the new one.
                                logLine += $"{Environment.NewLine} VendorCost Changed from: {product.PrimaryVendorCost} -> {pvm.VendorCost}";

                                // Only the vendor row matching the product's PrimaryVendorId gets
                                // the new cost; if none matches, the product and audit stay
                                // untouched.
                                var primaryProductVendor = primaryProductVendors.FirstOrDefault(o => o.VendorId.Equals(product.PrimaryVendorId) && o.ProductId.Equals(product.Id));

                                if (primaryProductVendor != null && !primaryProductVendor.IsNullEntity)
                                {
                                    // The audit records the new vendor cost, passes the current
                                    // AverageCost in both of its cost slots, and links the
                                    // employee, product and product vendor.
                                    var productCostChange = ProductCostChangeAudit.Create(
                                        GlobalPM.Instance.PersistenceManager,
                                        GlobalPM.Instance.CompanyCode,
                                        pvm.VendorCost, 
                                        product.AverageCost,
                                        product.AverageCost,
                                        GlobalPM.Instance.Employee.EmployeeId,
                                        "PrimaryVendorCost Change",
                                        product.Id,
                                        primaryProductVendor.Id
                                        );

                                    // Update the Primary vendor cost of the product
                                    product.PrimaryVendorCost = pvm.VendorCost;
                                    saveEntities.AddSafe(productCostChange);

                                    // update the vendor cost on product vendor
                                    primaryProductVendor.Cost = pvm.VendorCost;

                                    // For pallet-only vendors the pallet price follows the new
                                    // unit cost, e.g. cost 2.50 with QtyOnPallet 40 gives
                                    // PalletPrice 100.
                                    if (primaryProductVendor.ByPalletOnly)
                                    {
                                        primaryProductVendor.PalletPrice = primaryProductVendor.Cost *
                                                                           primaryProductVendor.QtyOnPallet;
                                    }

                                    saveEntities.AddSafe(primaryProductVendor);
                                }
                            }

                            // A product is saved if it is modified or added for any reason, not
                            // only because of the cost change above.
                            if (product.RowState == DataRowState.Modified ||
                                product.RowState == DataRowState.Added)
                            {
                                saveEntities.AddSafe(product);
                            }
                        }
                    }

                    if (saveEntities.Any())
                    {
                        logLine += $"{Environment.NewLine} Saving: {saveEntities.Count} Entities Including Products and associated PriceChangeAudits";
                        // Saving in groups of 500 keeps each save call bounded; 1,201 entities
                        // would go out as 500, 500 and 201.
                        var batches = saveEntities.Batch(500);

                        foreach (var batch in batches)
                        {
                            var saveResultWrapper = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>(batch), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            logLine += $"{Environment.NewLine} Batch of {batch.Count} save Result: {saveResultWrapper.SaveResult?.SaveOperation}";
                            // A missing SaveResult counts as a failure, and throwing here stops
                            // any remaining batches from being sent.
                            if (!(saveResultWrapper.SaveResult?.Ok ?? false))
                                throw new InvalidOperationException($"Batch of {batch.Count} vendor cost edits was not saved");
                        }
                        
                        logLine += $"{Environment.NewLine} Batch Save Complete";
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and rethrown, so RunWorkerCompleted sees the error and keeps
                // the pending edits.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                throw;
            }
            finally
            {
                // Runs on every exit path, including the early returns and rethrown exceptions.
                LoggingService.Instance.LogInfo(nameof(ViewProducts), logLine.Timing(ref timer), GlobalPM.Instance.LoggingLevel);
            }
        }

        /// <summary>
        /// Runs after DoWork, resetting the grid to its non-editing state when the save did not fail.
        /// </summary>
        private void bgwSaveVendorCosts_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // On failure the edits in _vendorCostEdits are kept and editing is re-enabled, so the
            // user can retry the save.
            if (e.Error != null)
            {
                progressPanelSaveEdits.Hide();
                colVendorCost.OptionsColumn.AllowEdit = true;
                btnSaveVendorCostEdits_Show();
                XtraMessageBox.Show("There was an error when saving changes. Please try again.");
                return;
            }

            //reset the orig values so the cell can be updated for next edit
            var changedvendorCostEdits = _productVMs
                .Where(i => i.VendorCostHasChanged)
                .ToList();

            // Walks every product view model, not only the queued edits, so any row showing a
            // changed cost is treated as saved.
            foreach (var pvm in changedvendorCostEdits)
            {
                // Once the original matches the current value, the row no longer counts as changed
                // for the next edit session.
                pvm.Orig_VendorCost = pvm.VendorCost;
            }

            progressPanelSaveEdits.Hide();
            // Refreshes the grid so it shows the updated originals and values.
            gvProducts.RefreshData();

            // Locks the column again and gives its cells the Sku column's background, so they look
            // read-only.
            colVendorCost.OptionsColumn.AllowEdit = false;
            colVendorCost.AppearanceCell.BackColor = colSku.AppearanceCell.BackColor;

            // Cleared only after a save that raised no error, so a failed save never loses queued
            // edits.
            _vendorCostEdits.Clear();

            btnCancelVendorCostEdits.Hide();
            btnSaveVendorCosts.Hide();
            btnEditVendorCost.Show();
        }

        private void repoInactive_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }

        private void repoInactive_Enter(object sender, EventArgs e)
        {
            // PostEditor writes the active editor's value to the cell, and UpdateCurrentRow then
            // commits that row to its data source.
            gvProducts.PostEditor();
            gvProducts.UpdateCurrentRow();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
