/*
 * Turns received lines into receiving documents, one per store and vendor pair, and raises store
 * quantities with an audit row for each change. It also holds the handlers for the save worker,
 * the log viewer and the cancel button. CreateReceivingDocs sends status text through
 * bgwSaveChanges.ReportProgress, and the progress handler adds that text to _vm.LogHistory, to any
 * open log viewer and to the progress panel. CreateReceivingDocs sets _exitWithError, and the
 * completion handler reads that flag to pick its message and its next step.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using HeadOffice2_5.ViewModels;
using HeadOffice2_5.ViewModels.Sandbox;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Newtonsoft.Json;
using QBCls;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT_CoreUi.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using IdeaBlade.Util;
using EntityServices.Api2Cart_v1_1;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using System.Windows.Forms;
using static System.Net.Mime.MediaTypeNames;
using EntityServices.Services;
using static EntityServices.Utilities.EntityTools;
using DevExpress.LookAndFeel;
using RT2_5.Models.Enums;

namespace HeadOffice2_5.ProductCreation
{
    public partial class BulkProductCreation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Builds every entity into one list and saves that list in a single call at the end. Lines
        /// with a quantity of zero or less are skipped. An exception outside the per-vendor try,
        /// such as a store id with no match in _vm.InvGroups, goes to the outer catch and ends the
        /// run before anything is saved.
        /// </summary>
        private void CreateReceivingDocs(GlobalPM instance, List<ReceivingData> receivingDataList)
        {
            var companyInfo = instance.CompanyInfo;
            var cc = companyInfo.CompanyCode;
            var wsId = instance.Workstation.WorkstationId;
            var empId = instance.Employee.EmployeeId;
            var destinationWsId = instance.Workstation.WorkstationId;
            var destinationEmpId = instance.Employee.EmployeeId;
            string logLevel = GlobalPM.Instance.LoggingLevel;

            EntityList<InvStoreQty> storeQuantites = new EntityList<InvStoreQty>();

            try
            {
                EntityList<Entity> entitiesToModify = new EntityList<Entity>();
                bool docFailed = false;

                // Maps each store group id to its positive-quantity lines. For example, lines for
                // stores 7, 7 and 9 become two keys, and each key yields its own documents.
                var receivingGroupedByInvGroup = receivingDataList.Where(r => r.Quantity > 0).GroupBy(gb => gb.InvGroupId).ToDictionary(pp => pp.Key, pp => pp.ToList());


                //InvStoreQty
                using (var srv = new InvStoreQtyService())
                {
                    var productIds = receivingDataList.Where(r => r.Quantity > 0).Select(s => s.ProductId).Distinct().ToList();
                    var invGroupIds = receivingDataList.Where(r => r.Quantity > 0).Select(s => s.InvGroupId).Distinct().ToList();
                    // Loads current store quantities once for every product and group involved, so
                    // the loop below updates these cached rows instead of querying per line. Rows
                    // created later in the loop are added to this list.
                    storeQuantites = srv.GetByProductIdList(GlobalPM.Instance.PersistenceManager, productIds.ToList(), invGroupIds.ToList(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), logLevel);
                }
                // Every line under a key has that InvGroupId, so the first line stands for the
                // whole group. If no store in _vm.InvGroups matches it, destinationStore.Name
                // throws.
                foreach (var invgroupReceiving in receivingGroupedByInvGroup)
                {
                    var firstLine = invgroupReceiving.Value?.FirstOrDefault();
                    var destinationStore = _vm.InvGroups?.FirstOrDefault(i => i.InvGroupId.Equals(firstLine.InvGroupId));
                    bgwSaveChanges.ReportProgress(0, $"Creating Receiving For Store: {destinationStore.Name} From Vendor:{firstLine.VendorName}");
                    var receivingsByVendor = invgroupReceiving.Value?.ToList()
                         .GroupBy(ot => ot.VendorCode)
                         .ToDictionary(ott => ott.Key, ott => ott.ToList());

                    // One receiving document is created per store and vendor pair. A failure
                    // inside one pair is logged and its entities leave the save list and the cache;
                    // the other pairs still go into the shared save list.
                    foreach (var receiving in receivingsByVendor)
                    {
                        // Marks where this pair's entities start in the shared list, so that a
                        // failure can cut off only those entities.
                        var pairStart = entitiesToModify.Count;
                        try
                        {
                            var invgvendor = receiving.Value?.FirstOrDefault();
                            // The number is built from the store's short name and a sequence read
                            // from the database, such as MAIN-REC-1005.
                            var nextReceivingNo = GetNextReceivingNum(destinationStore.AbbreviatedName, destinationStore.InvGroupId);
                            var newReceiving = Receiving.Create(instance.PersistenceManager, cc, invgroupReceiving.Key, destinationEmpId, destinationWsId, receiving.Key, 0, nextReceivingNo, "", 0, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            entitiesToModify.Add(newReceiving);

                            var receivingForDoc = receiving.Value?.ToList();

                            foreach (var prod in receivingForDoc)
                            {
                                //Check if ProductVendor exists, if it doesn't create it. 
                                var productVendor = EntityTools.GetProductVendorByProductIdAndVendorId(instance.PersistenceManager, instance.GetQueryStrategy(), prod.ProductId, receiving.Key, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                // A missing product and vendor link is created from the line's
                                // vendor code, style group and cost. If creation gives back
                                // nothing usable, productVendor.Id below throws, and the catch
                                // rolls back this pair.
                                if (productVendor == null || productVendor.IsNullEntity)
                                {
                                    productVendor = ProductVendor.Create(instance.PersistenceManager, cc, prod.ProductId, prod.VendorCode, prod.VendorStyleGroup ?? string.Empty, prod.Cost, true, false, 0, 0);
                                    if (productVendor != null && !productVendor.IsNullEntity)
                                    {
                                        entitiesToModify.Add(productVendor);
                                    }
                                }

                                //Create receiving details. 
                                var newReceivingDetail = ReceivingDetail.Create(instance.PersistenceManager, cc, firstLine.InvGroupId, destinationWsId, newReceiving.Id, productVendor.Id, Convert.ToInt32(prod.Quantity), 0, prod.Cost, prod.Comment, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                if (newReceivingDetail != null && !newReceivingDetail.IsNullEntity)
                                {
                                    bgwSaveChanges.ReportProgress(0, $"Creating Receiving Detail for SkuExt:{prod.SkuExtended} Qty:{prod.Quantity}");
                                    entitiesToModify.Add(newReceivingDetail);

                                    //Get the InvStoreQty
                                    var invStoreQty = storeQuantites.FirstOrDefault(f => f.SkuExtended.Equals(prod.SkuExtended) && f.InvGroupId.Equals(prod.InvGroupId) && f.CompanyCode.Equals(cc));

                                    if (invStoreQty == null || invStoreQty.IsNullEntity)
                                    {
                                        //create one
                                        invStoreQty = InvStoreQtyUtil.CreateStoreQuantity(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, firstLine.InvGroupId, prod.ProductId, prod.SkuExtended, 0, 0, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                        if (invStoreQty != null && !invStoreQty.IsNullEntity)
                                        {
                                            // Caching the new row means a later line for the same
                                            // SKU and store adds to this row instead of creating a
                                            // second one.
                                            storeQuantites.Add(invStoreQty);
                                        }
                                    }

                                    //Create InvStoreQtyAudit
                                    bgwSaveChanges.ReportProgress(0, $"Creating Quantity Changed Audit for SkuExt:{prod.SkuExtended}");
                                    // The product's IsUOM flag picks the quantity field. A UOM
                                    // product uses the fractional UOMStoreQty and adds the raw
                                    // quantity. Any other product uses the integer StoreQuantity
                                    // and adds the rounded quantity.
                                    var prodDb = invStoreQty.Product;
                                    InvStoreQtyAudit audit = null;
                                    if (prodDb.IsUOM)
                                    {
                                        // The audit gets the store quantity as it stands before
                                        // the increment on the next line. For example, a quantity
                                        // of 5 plus a receipt of 3 passes 3 and 5, and the
                                        // quantity then becomes 8.
                                        audit = EntityTools.CreateUOMQuantityAuditRecord(instance.PersistenceManager, companyInfo.CompanyCode, newReceivingDetail.InvGroupId, invStoreQty.Id, invStoreQty.ProductId, wsId, empId, productVendor?.Id, prod.Quantity, invStoreQty.UOMStoreQty, true, 1, (long)ChangeSource.BELRELIO, RECEIVING, newReceivingDetail.Cost, prodDb?.Price ?? 0, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        invStoreQty.UOMStoreQty += prod.Quantity;
                                    }
                                    else
                                    {
                                        audit = EntityTools.CreateQuantityAuditRecord(instance.PersistenceManager, companyInfo.CompanyCode, newReceivingDetail.InvGroupId, invStoreQty.Id, invStoreQty.ProductId, wsId, empId, productVendor?.Id, Convert.ToInt32(prod.Quantity), invStoreQty.StoreQuantity, true, 1, (long)ChangeSource.BELRELIO, RECEIVING, newReceivingDetail.Cost, prodDb?.Price ?? 0, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        invStoreQty.StoreQuantity += Convert.ToInt32(prod.Quantity);
                                    }

                                    // Links the audit to the document so the quantity change can
                                    // be traced to this receiving.
                                    audit.ReceivingId = newReceiving.Id;

                                    // A new row is Added, and a loaded row becomes Modified once
                                    // the increment changes it. Only in those states are the row
                                    // and its audit put in the save list.
                                    if (invStoreQty.RowState == System.Data.DataRowState.Modified || invStoreQty.RowState.Equals(System.Data.DataRowState.Added))
                                    {
                                        entitiesToModify.Add(invStoreQty);
                                        entitiesToModify.Add(audit);
                                    }
                                }
                            }

                            //Calculate the total costof this Receiving
                            newReceiving.TotalCost = receivingForDoc?.Sum(e => e.Quantity * e.Cost) ?? 0;
                            bgwSaveChanges.ReportProgress(0, $"Total Cost of Receiving:{newReceiving.TotalCost} for {newReceiving.ReceivingNum}");

                        }
                        catch (Exception e)
                        {
                            LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, true);
                            // Copies this pair's entities before trimming the list, so they can
                            // still be undone after they leave it.
                            var failed = entitiesToModify.Skip(pairStart).ToList();
                            while (entitiesToModify.Count > pairStart)
                            {
                                entitiesToModify.RemoveAt(entitiesToModify.Count - 1);
                            }
                            // Entities this pair created are detached from the persistence
                            // manager. Rows it changed, such as cached store quantities, get their
                            // earlier values back through RejectChanges.
                            instance.PersistenceManager.RemoveEntities(failed.Where(f => f.RowState == System.Data.DataRowState.Added).ToList());
                            failed.Where(f => f.RowState == System.Data.DataRowState.Modified).ToList().ForEach(f => f.RejectChanges());
                            docFailed = true;
                        }
                    }



                }
                // Push requests are built from the final list, so entities from failed pairs,
                // already removed, get none.
                EntityServices.Api2Cart_v1_1.a2cUtilities.CreatePushRequests(GlobalPM.Instance.PersistenceManager, entitiesToModify, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                // All documents, details, links, quantities and audits are saved together in one
                // call. _exitWithError is set from this result and from errors caught per vendor.
                SaveResultWrapper srw = GlobalPM.Instance.SaveEntitesSafely(entitiesToModify, EntityServices.Services.LoggingService.Instance, logLevel);
                // Success needs the save to pass and no pair to have failed. Pairs that did not
                // fail are still saved, so the error message can follow a partial save.
                if ((srw?.SaveResult?.Ok ?? false) && !docFailed)
                {
                    bgwSaveChanges.ReportProgress(0, $"Saved Successfully");
                    _exitWithError = false;
                }
                else
                {
                    // If there is no result at all, GetValueOrDefault prints the default
                    // SaveOperation value.
                    bgwSaveChanges.ReportProgress(0, $"Save Operation:{(srw?.SaveResult?.SaveOperation).GetValueOrDefault()}");
                    _exitWithError = true;
                }


                // Empties the list after the save, so no entity from this run stays in it.
                entitiesToModify.Clear();
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Returns A − B, but never less than zero. For example, (5, 3) gives 2, and (3, 5) gives
        /// 0.
        /// </summary>
        private int SubtractBFromAMinZero(int A, int B)
        {
            int difference = 0;
            difference = A - B;
            return difference < 0 ? 0 : difference;
        }

        /// <summary>
        /// Joins the store's short name with the sequence value. For example, "MAIN" and 1005 give
        /// "MAIN-REC-1005".
        /// </summary>
        private string GetNextReceivingNum(string destinationName, long invGroupId)
        {
            return $"{destinationName}-REC-{GetAndIncrementNextReceivingSequenceNum(invGroupId)}";
        }

        /// <summary>
        /// Runs the InvGroupNextId SQL script with "RECEIVING" and the group id, and reads the
        /// first column of each row it returns. The last value that parses as a long wins. If no
        /// row parses or the query throws, the method logs the error and returns 1001.
        /// </summary>
        public long GetAndIncrementNextReceivingSequenceNum(long invGroupId)
        {
            long nextNum = 1001; // Default value if not found

            try
            {
                string sql = string.Format(HeadOffice2_5.Properties.SqlScripts.Default.InvGroupNextId, "RECEIVING", invGroupId);
                // A passthrough query needs an entity type, so one is built at run time to hold
                // the script's single integer column.
                System.Type nextIdEntityType = CreateType(typeof(int), "ReceivingSequenceNumType", LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                IEntityQuery nextIdQuery = new PassthruRdbQuery(nextIdEntityType, sql);
                var result = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(nextIdQuery);

                if (result != null)
                {
                    if (result.Count > 0)
                    {
                        foreach (DynamicEntity row in result)
                        {
                            var valuesInRow = row.ItemArray.Any() ? row.ItemArray.FirstOrDefault() : null;

                            if (valuesInRow != null)
                            {
                                if (long.TryParse(valuesInRow.ToString(), out long tryNextNum))
                                    nextNum = tryNextNum;

                            }
                        }
                    }
                }


            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, true);
            }

            return nextNum;
        }

        /// <summary>
        /// Runs on the worker thread. Status text goes through ReportProgress so that the UI thread
        /// shows it.
        /// </summary>
        private void bgwSaveChanges_DoWork(object sender, DoWorkEventArgs e)
        {
            bgwSaveChanges.ReportProgress(0, "Saving Changes..");
            SaveChanges();
        }

        /// <summary>
        /// Runs on the UI thread once the save ends. It re-enables the grids and the submit button,
        /// and it clears both product lists whatever the outcome.
        /// </summary>
        private void bgwSaveChanges_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                btnSubmit.Enabled = true;
                gcNewItems.Enabled = true;
                gcExistingSKUs.Enabled = true;

                progressPanel1.Description = "Loading";
                progressPanel1.Hide();

                _vm.BulkProducts.Clear();
                _vm.ExistingSKUs.Clear();
                System.Media.SystemSounds.Asterisk.Play();

                // The flag comes from CreateReceivingDocs. On an error the form stays open with
                // its grids refreshed.
                if (_exitWithError)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("There was problem creating Receiving Docs. Please Try Again.");
                    gvNewItems.RefreshData();
                    gvExistingSkus.RefreshData();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Changes Saved Successfully");
                    // With no settings loaded, the form stays open and gets a fresh row.
                    if (_belrelioSettings?.CloseOnSuccessfulSave ?? false)
                    {
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        AddNewRow();
                        gvNewItems.RefreshData();
                        gvExistingSkus.RefreshData();
                    }
                }
            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo, true);
                DevExpress.XtraEditors.XtraMessageBox.Show(exc.Message);
            }
        }

        private void bgwSaveChanges_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Each entry is numbered one past the current history count, so entries are
                // numbered 1, 2, 3 and so on in arrival order.
                var logItem = new GeneralLookupViewModel(_vm.LogHistory.Count() + 1, $"{e.UserState}", false);
                _vm.LogHistory.Add(logItem);

                // _logViewer is not null only while the log dialog is open, and then new entries
                // also show in it live.
                if (_logViewer != null)
                {
                    _logViewer.AddLog(logItem);
                }

                progressPanel1.Description = logItem.Display;
                // DoEvents lets the panel repaint its new text before the handler returns.
                System.Windows.Forms.Application.DoEvents();
            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        private void logsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The viewer opens with a copy of the history taken now. Later entries reach it
                // through AddLog while the modal dialog is shown. Setting the field to null
                // afterwards stops the progress handlers from writing to the disposed form.
                _logViewer = new RT_CoreUi.Forms.GeneralLogViewer(_vm.LogHistory.ToList());
                _logViewer.ShowDialog();
                _logViewer.Dispose();
                _logViewer = null;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void bgwUpdate_DoWork(object sender, DoWorkEventArgs e)
        {
        }

        private void bgwUpdate_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Does the same logging as the save progress handler, but without a try block, and it
        /// calls ToString on the user state directly.
        /// </summary>
        private void bgwUpdate_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressPanel1.Description = $"{e.UserState}";
            var logItem = new GeneralLookupViewModel(_vm.LogHistory.Count() + 1, e.UserState.ToString(), false);
            _vm.LogHistory.Add(logItem);
            if (_logViewer != null)
            {
                _logViewer.AddLog(logItem);
            }
            System.Windows.Forms.Application.DoEvents();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no settings loaded, the user is asked. The question comes up only when some
                // row has a non-blank Sku, and answering No leaves the form open.
                if (_belrelioSettings?.PromptBeforeClose ?? true)
                {
                    if (_vm.BulkProducts.Count(i => !string.IsNullOrWhiteSpace(i.Sku)) > 0)
                    {
                        _confirmedLeave = DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to leave? There are still unsaved changes.", "Confirm Close", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes;

                        if (!_confirmedLeave)
                        {
                            return;
                        }
                    }
                }

                // CancelAsync only asks a worker to stop. Each worker ends only when its own code
                // checks CancellationPending.
                if (bgwLoadExistingSkus.IsBusy)
                {
                    bgwLoadExistingSkus.CancelAsync();
                }

                if (bgwLoadLookups.IsBusy)
                {
                    bgwLoadLookups.CancelAsync();
                }

                if (bgwSaveChanges.IsBusy)
                {
                    bgwSaveChanges.CancelAsync();
                }

                // Setting DialogResult closes a form shown with ShowDialog and gives back Cancel.
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo, true);
            }
        }
    }

}
