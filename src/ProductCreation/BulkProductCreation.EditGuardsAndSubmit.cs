using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraNavBar;
using HeadOffice2_5.ViewModels.Sandbox;
using IdeaBlade.Persistence;
using RT2_5.Models.Utilities;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using EntityServices.ViewModels;
using EntityServices.Services;
using HeadOffice2_5.ViewModels;
using EntityServices.Utilities;
using RT2_5.Models.Interfaces;
using DevExpress.Data;
using RT_CoreUi;
using RT_CoreUi.Forms;
using System.ComponentModel.Design;
using EntityServices.Models;
using DevExpress.XtraReports.UI;
using QBCls;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;

namespace HeadOffice2_5.ProductCreation
{
    public partial class BulkProductCreation : DevExpress.XtraEditors.XtraForm
    {
        #region ====== EVENTS ==========
        /// <summary>
        /// Settings are reloaded from the database each time, so the dialog and the grid rebuild
        /// below use the stored values rather than the copy held since the form opened.
        /// </summary>
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the View UI that holds all the set defaults.
            try
            {
                _belrelioSettings = EntityServices.Utilities.EntityTools.GetBELRELIOSettings(
                    GlobalPM.Instance.PersistenceManager,
                    GlobalPM.Instance.GetQueryStrategy(),
                    EntityServices.Services.LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo);
                using (BELRELIOSettingsForm settings = new(_belrelioSettings,
                    _vm.ProductStatuses?.ToList(),
                    _vm.ProductTypes?.ToList(),
                    _vm.ReturnTypes?.ToList()))
                {
                    settings.ShowDialog();
                    // RefreshGrid is only acted on after the dialog closes. Rebuilding discards
                    // every row in both lists, so the user is asked first.
                    if (settings.RefreshGrid)  // Fresh grid while retaining the columns
                    {
                        bool continueReset = true;
                        // Rows with a blank SKU count as empty placeholders, so a grid holding
                        // only the initial blank row is rebuilt without asking.
                        if (_vm.BulkProducts.Count(i => !string.IsNullOrEmpty(i.Sku)) > 0) // check if items have been add to the grid (Not blank SKUs)
                        {
                            continueReset = XtraMessageBox.Show("There are items in the product list.\r\n" +
                                "Would you like to discard changes and rebuild the grid with the latest settings?",
                                "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes;
                        }
                        if (continueReset)
                        {
                            // wipe out the lists as the rebinding approach didnt work.
                            _vm.BulkProducts.Clear();
                            // The existing-SKU list is cleared along with the edit list, so rows
                            // copied from it do not point at stale entries after the rebuild.
                            _vm.ExistingSKUs.Clear();
                            
                            // Store columns exist only when receiving documents are enabled. A
                            // null settings object is treated as disabled here, so the columns
                            // stay hidden.
                            if (_belrelioSettings?.CreateReceivingDocuments ?? false)
                            {
                                BuildStoreColumns(); //Create the columns based upon the number of stores.
                            }
                            else
                            {
                                SetStoresVisibility(false);  // hide the columns
                            }
                            // The grid always gets one blank row back, so the user can start
                            // typing right away after a reset.
                            AddNewRow();  // add the initial grid data              
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Log exception
                LoggingService.Instance.LogException(ex,
                      GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        private void duplicateSelectedProductF2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // duplicate a new row
            DuplicateCurrentRow();
        }

        private void removeProductDELToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Delete the current row
            DeleteCurrentRow();
        }

        private void copySelectedExistingAsNewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Copy the row from the existing to the editing list.
            CopyRowFromExistingSkusAsNewItem();
        }
        private void updateExistingProductQuantitiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Load selected row to the padding list but mark it not as existing
            CopyRowFromExistingSkusAsExisting();
        }

        private void repositorySpinPrice_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }


        /// <summary>
        /// Margin is recalculated only for new rows, because existing products cannot be edited. A
        /// price of zero or less is skipped to avoid dividing by zero, and the margin is then left
        /// as it was.
        /// </summary>
        private void CalculateMarginBasedOnPrice()
        {
            try
            {
                int rowIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (rowIndex < 0)
                {
                    // the row no displayed so no need to check.
                    return;
                }
                TenStoreWrapperViewModel tenStore = _vm.BulkProducts[rowIndex];
                if (tenStore.IsNew)
                {
                    var difference = tenStore.CatalogPrice - tenStore.AverageCost;
                    if (tenStore.CatalogPrice > 0)
                    {
                        // The ratio is rounded to three places before scaling, so the percent
                        // keeps one decimal. For example, price 20 and cost 15 give 5 / 20 = 0.25,
                        // which becomes 25. Price 30 and cost 20 give 0.3333, rounded to 0.333,
                        // which becomes 33.3.
                        decimal value = Math.Round((difference / tenStore.CatalogPrice), 3);
                        // A cost above the price gives a negative margin. It is stored as is.
                        tenStore.Margin = value * 100;
                        //Log that we have changed the data
                        GeneralLookupViewModel log = new GeneralLookupViewModel(_vm.LogHistory.Count() + 1,
                            $"Calculated Margin Percent for : {tenStore.SkuExtended} is {value}", false);
                        // The log entry records the rounded fraction, for example 0.25, not the
                        // percent stored on the row.
                        _vm.LogHistory.Add(log);
                        // The log viewer is optional. When it is open, the entry is pushed to it
                        // as well.
                        if (_logViewer != null)
                        {
                            _logViewer.AddLog(log);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Log exception
                LoggingService.Instance.LogException(ex,
                      GlobalPM.Instance.ExCoreInfo, true);
            }
            // The refresh runs even when nothing changed or an exception was logged, so the grid
            // always reflects the row's current values.
            gvNewItems.RefreshData();
        }

        private void repositoryItemDescription_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }
        
        private void repositoryItemSize1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemSize2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemColor_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemDescription2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemDescription3_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemDescription4_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemUDF1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }
        /// <summary>
        /// This is the shared guard behind every editor's EditValueChanging handler. It returns -1
        /// when no data row is focused, 1 for a new row, and 0 otherwise. Every case except a new
        /// row cancels the edit, which is how existing products are kept read-only.
        /// </summary>
        private int CheckIfNew(DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            try
            {
                int rowIndex = gvNewItems.GetFocusedDataSourceRowIndex();
                if (rowIndex < 0)
                {
                    // the row is not displayed so cancel the edit.
                    e.Cancel = true;
                    return -1;
                }
                // The focused data-source index is used directly as a position in BulkProducts, so
                // the grid must be bound to that list in the same order.
                TenStoreWrapperViewModel tenStore = _vm.BulkProducts[rowIndex];
                // A null row counts as not new, so its edit is cancelled.
                bool isNew = tenStore?.IsNew ?? false;
                if (isNew)
                {
                    // Is a new item and everything is cool
                    return 1;
                }
                else
                {
                    // Is not a new item and is blocked from edits.
                    e.Cancel = !isNew;
                }
            }
            catch (Exception ex)
            {
                // Log exception
                LoggingService.Instance.LogException(ex,
                      GlobalPM.Instance.ExCoreInfo, true);
                // const bad data in the grid
                e.Cancel = true;
            }
            // An exception also lands here. The edit has already been cancelled in the catch
            // block, so a broken row can never be edited.
            return 0; // Exisiting unknown value
        }
        private void repositoryItemUDF2_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemUDF3_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemUDF4_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemUDF5_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemUDF6_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemMSRP_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemNotes_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemMfgPartNum_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemDefaultMin_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        private void repositoryItemDefaultMax_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Check if this is a new record and let edits transpire
            CheckIfNew(e);
        }

        /// <summary>
        /// The checks run in a fixed order, and the first failure shows a message and stops the
        /// submit, so nothing is saved until every check passes.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                // If no rows skip
                if (_vm.BulkProducts?.Count() == 0)
                    return;

                // Check for incomplete SKU fields
                IEnumerable<TenStoreWrapperViewModel> skuMissing = _vm.BulkProducts
                ?.Where(i => string.IsNullOrWhiteSpace(i.Sku)); // skus with no value
                // Every row, new or existing, must have a SKU.
                if (skuMissing.Count() > 0)
                {
                    XtraMessageBox.Show("There are incomplete SKU fields. Please be sure all SKU's are populated.");
                    return;
                }

                // Check SKU Extended Fields for uniqueness
                if (_belrelioSettings.SKUExtDefaultsToSKU) // this one is default used first seems most likely.
                {
                    // When the setting is on, a new row's SkuExtended is overwritten with its SKU,
                    // even if the user typed a different value. Existing rows are left untouched.
                    var bpcs = _vm.BulkProducts.Where(i => i.IsNew && i.SkuExtended != i.Sku);
                    // then all new items whose sku extended differs from the sku
                    foreach (TenStoreWrapperViewModel item in bpcs?.ToList())
                    {
                        item.SkuExtended = item.Sku; // populate those with the sku they will share.

                    }
                }
                else // is default to sku is not set we need a sku extended
                {
                    // When the setting is off, a value ending in "-" is rejected as incomplete, in
                    // the same way as a blank one.
                    IEnumerable<TenStoreWrapperViewModel> skuExtMissing = _vm.BulkProducts
                                    .Where(i => string.IsNullOrWhiteSpace(i.SkuExtended) || i.SkuExtended.EndsWith("-")); // SKUExtended with no value
                
                    if (skuExtMissing.Count() > 0)
                    {
                        XtraMessageBox.Show("There are empty or incomplete SKUExtended fields. Please be sure none of them are blank or end with '-'.");
                        return;
                    }
                }

                // Require a vendor to be set for new row items.
                int vendorIssues = _vm.BulkProducts
                .Count(i => !i.PrimaryVendorId.HasValue && i.ProductId < 0); // vendors with no value
                if (vendorIssues > 0)
                {
                    XtraMessageBox.Show("There are incomplete Vendor fields. ");
                    return;
                }

                // Check Null descriptions
                bool nullDescriptions = _vm.BulkProducts
                    ?.Count(i => string.IsNullOrWhiteSpace(i.Description)) > 0; // descriptions with no value
                if (nullDescriptions)
                {
                    XtraMessageBox.Show("There are Null descriptions in the create list.");
                    return;
                }

                //1. Check if changes already exist
                IEnumerable<string> skuExtendeds = _vm.BulkProducts
                    ?.Where(i => i.IsNew)
                    .Select(i => i.SkuExtended).Distinct().ToList();
                // Only the distinct SkuExtended values of new rows are sent to the database, but
                // the flag below is recalculated on every row, including existing ones.
                EntityList<viewProductSkuExtendedList> conflicts = ReturnConflicts(skuExtendeds?.ToList());
                if (conflicts?.Count() > 0)
                {
                    var items = _vm.BulkProducts?.ToList();
                    foreach (TenStoreWrapperViewModel item in items)
                    {
                        // Setting the flag on each row also clears it on rows that no longer
                        // conflict after an earlier failed submit.
                        item.ConflictSku = conflicts?.Count(i => BoolCompare.IsEqual(i.SkuExtended, item.SkuExtended)) > 0;
                    }
                    gvNewItems.RefreshData();
                    XtraMessageBox.Show("SkuExtended Conflicts Detected. ");
                    return;

                }

                // IsBusy stops a second save from starting while one is still running. The grids
                // and the button are disabled so the lists cannot change while the background save
                // reads them.
                if (!bgwSaveChanges.IsBusy)
                {
                    progressPanel1.Description = "Saving Changes..";
                    progressPanel1.Show();
                    btnSubmit.Enabled = false;
                    gcNewItems.Enabled = false;
                    gcExistingSKUs.Enabled = false;
                    bgwSaveChanges.RunWorkerAsync();
                }

            }
            catch (Exception ex)
            {
                // Log exception
                LoggingService.Instance.LogException(ex,
                      GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        #endregion

        /// <summary>
        /// Returns an empty list when the query throws, so a failed lookup reads as "no conflicts"
        /// to the caller.
        /// </summary>
        private EntityList<viewProductSkuExtendedList> ReturnConflicts(List<string>? skuExtendeds)
        {
            EntityList<viewProductSkuExtendedList> retval = new();
            try
            {
                RdbQuery query;
                query = new RdbQuery(typeof(viewProductSkuExtendedList));
                if (skuExtendeds?.Count() == 0) // no items so use EQ
                {
                    query.AddClause(viewProductSkuExtendedListDataRow.SkuExtendedEntityColumn, EntityQueryOp.EQ, skuExtendeds.FirstOrDefault());
                }
                else
                {
                    query.AddClause(viewProductSkuExtendedListDataRow.SkuExtendedEntityColumn, EntityQueryOp.In, skuExtendeds);
                }

                retval.AddRange(GlobalPM.Instance.GetEntities<viewProductSkuExtendedList>(query));
            }
            catch (Exception ex)
            {
                // Log exception
                LoggingService.Instance.LogException(ex,
                    GlobalPM.Instance.ExCoreInfo, true);
            }
            return retval;            
        }

        /// <summary>
        /// Runs on the save worker. Existing products are updated before new ones are created, and
        /// receiving documents are created last, once both lists are on file.
        /// </summary>
        private void SaveChanges()
        {
            try
            {
                // New and existing rows are split once up front, so each group is processed from a
                // fixed snapshot.
                var newProducts = _vm.BulkProducts?.Where(i => i.IsNew)?.ToList();
                var existingProducts = _vm.BulkProducts?.Where(i => !i.IsNew)?.ToList();
                if(existingProducts?.Count() > 0 )
                {
                    if (bgwLoadLookups.CancellationPending)
                    {
                        return;
                    }
                    // Progress is reported with 0 percent each time. Only the message text carries
                    // information.
                    bgwSaveChanges.ReportProgress(0, $"Updating {existingProducts.Count} Existing Products Products");
                    UpdateExisting(existingProducts);
                }

                if (newProducts?.Count() > 0)
                {
                    if (bgwLoadLookups.CancellationPending)
                    {
                        return;
                    }
                    bgwSaveChanges.ReportProgress(0, $"Creating {newProducts.Count} New Products");
                    CreateNewProducts(newProducts);
                }

                // Create Receiving Documents
                if (_belrelioSettings?.CreateReceivingDocuments ?? true)
                {
                    bgwSaveChanges.ReportProgress(0, "Creating Receiving Documents");
                    // The receiving documents come from _receivingDataList, not from the grid
                    // rows.
                    CreateReceivingDocs(GlobalPM.Instance, _receivingDataList);
                }
            }
            catch (Exception ex)
            {
                // Log exception
                LoggingService.Instance.LogException(ex,
                    GlobalPM.Instance.ExCoreInfo, true);
            }
        }
    }
}
