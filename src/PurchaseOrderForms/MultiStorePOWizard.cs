/*
 * Commits the purchase orders prepared in the wizard's view model on a background worker, then
 * finishes the wizard screen when that worker ends. The DoWork handler first loads the store
 * quantity records for every destination store and the products behind them. For each purchase
 * order it then creates the order, its details and, unless the selected status is Closed, updated
 * on-order quantities with audit records. These entities are saved in batches kept under 9900
 * entities and again at the end of each order. `_poList` collects the created orders, and
 * `_exitProcessWithFailure` carries any failure to the completion handler, which picks the closing
 * message. The remaining handlers step the wizard back one tab and supply custom pivot summaries.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraTab;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;
using RT2_5.Models.Enums;

namespace HeadOffice2_5.PurchaseOrderForms
{
    using RT2_5.Models;
    using static System.Linq.Enumerable;
    using static RT2_5.Models.ApplicationCommands;
    using static EntityServices.Utilities.DataTableTools;
    using static RT2_5.Models.Extensions.EnumExtensions;
    public partial class MultiStorePOWizard : XtraForm
    {
        /// <summary>
        /// Runs on the worker thread and reports each step through ReportProgress. The counter `i`
        /// is passed as the percentage argument and grows by one with every message, so it numbers
        /// messages rather than measuring a real percentage.
        /// </summary>
        private void bgwCommitPOs_DoWork(object sender, DoWorkEventArgs e)
        {
            var i = 0;

            // These singletons are read once up front and reused by every create, audit and save
            // call in the loops below.
            var _loggingService = LoggingService.Instance;
            var exCoreInfo = GlobalPM.Instance.ExCoreInfo;
            var defaultCompanyMin = GlobalPM.Instance.CompanyInfo.DefaultCompanyMin;
            var defaultCompanyMax = GlobalPM.Instance.CompanyInfo.DefaultCompanyMax;

            // `st` marks the start of the whole run and `lt` is a lap mark reset after each phase,
            // so each line appended to `log` covers only its own phase.
            DateTime st = System.DateTime.Now;
            DateTime lt = System.DateTime.Now;
            var log = "Create Multi PO Timing:";

            try
            {
                // `committingEntities` is the current save batch and is cleared after each
                // successful save. `_poList` is a form field that keeps every created order across
                // batches.
                EntityList<Entity> committingEntities = new EntityList<Entity>();
                _poList = new EntityList<PurchaseOrder>();
                EntityList<PurchaseOrderDetail> detailList = new EntityList<PurchaseOrderDetail>();


                bgwCommitPOs.ReportProgress(i++,
                    String.Format("Committing {0} Purchase Orders", _vm.PurchaseOrderViewModels?.Count()));

                // Maps each product id to the SkuExtended of its first detail, so if details share
                // a product id only one SKU is kept for the quantity lookup.
                var skuDict = _vm.PurchaseOrderViewModels
                                 .SelectMany(s => s.PurchaseOrderDetails)
                                 .GroupBy(g => g.ProductId)
                                 .ToDictionary(x => x.Key, y => y.FirstOrDefault().SkuExtended)
                             ?? new Dictionary<long, string>();

                var storeQuantities = new List<InvStoreQty>();
                using (var invStoreQuantityService = new EntityServices.Services.InvStoreQtyService())
                {
                    var productIdList = _vm.PurchaseOrderViewModels
                        .SelectMany(s => s.PurchaseOrderDetails
                                          .Select(detail => detail.ProductId).ToList()
                        )
                        .Distinct()
                        .ToList();
                    // Quantity records are fetched once per distinct destination store, each time
                    // passing the full product-to-SKU map.
                    var storesToCommit = _vm.PurchaseOrderViewModels.Select(s => s.DestinationInvGroupId)
                        .Distinct()
                        .ToList();

                    foreach (var s in storesToCommit)
                    {
                        var qtyResult = EntityServices.Utilities.InvStoreQtyUtil.RetrieveQuantityRecords(
                            GlobalPM.Instance.PersistenceManager, skuDict, s,
                            EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        // If any store's retrieval fails, the method sets the failure flag and
                        // returns before any purchase order is created, so nothing is saved in
                        // that case.
                        if (qtyResult.ContinueOn)
                        {
                            storeQuantities.AddRange(qtyResult.ResultList);
                        }
                        else
                        {
                            _exitProcessWithFailure = true;

                            log += Environment.NewLine + "Issue Retrieving StoreQty: " + qtyResult.WarningMessage;
                            return;
                        }
                    }
                }

                log += $"{Environment.NewLine}Retrieve InvStoreQty Total Milliseconds: {System.DateTime.Now.Subtract(lt).TotalMilliseconds}";
                lt = DateTime.Now;

                Dictionary<long, Product> productDict =
                    new Dictionary<long, Product>();
                using (var productService = new EntityServices.Services.ProductService())
                {

                    // Product ids come from the quantity records actually found, so a product
                    // without a record is not loaded; products are used below only for the price
                    // on audit records.
                    var productIds = storeQuantities.GroupBy(g => g.ProductId)
                        .Select(s => s.Key)
                        .ToList();

                    var productResults = productService.GetByIdList(
                        GlobalPM.Instance.PersistenceManager,
                        productIds.ToList(),
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);



                    // ToDictionary throws on a repeated Id, which would end in the catch block as
                    // a failed run.
                    productDict = productResults.ToDictionary(x => x.Id, y => y);
                }

                log += $"{Environment.NewLine}Retrieve Products Total Milliseconds: {System.DateTime.Now.Subtract(lt).TotalMilliseconds}";
                lt = DateTime.Now;

                // Timing accumulators: 001 covers sequence number and first message, 002 order
                // creation, 003 detail creation, 004 quantity record lookup, 006 quantity update
                // and audit, and 007 all saves.
                var span001 = new TimeSpan();
                var span002 = new TimeSpan();
                var span003 = new TimeSpan();
                var span004 = new TimeSpan();
                var span005 = new TimeSpan();
                var span006 = new TimeSpan();
                var span007 = new TimeSpan();
                DateTime now;

                // Iterates over a snapshot list of the view models.
                var poList = _vm.PurchaseOrderViewModels.ToList();
                foreach (var po in poList)
                {
                    var starting = System.DateTime.Now;
                    // Takes one sequence number per order for its destination store; for example,
                    // abbreviation "Main St" with number 42 gives "MainSt-PO-42", since spaces are
                    // removed.
                    var nextId = GetAndIncrementNextPurchaseOrderSequenceNum(po.DestinationInvGroupId);
                    var poNum = po.DestinationInvGroupAbbvName.Replace(" ", string.Empty) + "-PO-" + (nextId);

                    bgwCommitPOs.ReportProgress(i++, "Starting Purchase Order: " + poNum);
                    now = DateTime.Now;
                    span001 = span001.Add(now.Subtract(starting));

                    var poBeforeAdd = System.DateTime.Now;
                    PurchaseOrder purchaseOrder = PurchaseOrder.Create(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        po.CreatingInvGroupId,
                        po.DestinationInvGroupId,
                        GlobalPM.Instance.Employee,
                        _vm.SelectedVendor.Id,
                        poNum,
                        _loggingService, exCoreInfo.LoggingLevel);


                    // A null season code is stored as an empty string.
                    purchaseOrder.SeasonCode = po.SeasonCode ?? string.Empty;
                    purchaseOrder.BillToInvGroupId = po.BillToInvGroupId;

                    // Each date is copied only when it is today or later; an earlier date leaves
                    // the value the order was created with.
                    if (po.OrderDate >= DateTime.Today)
                        purchaseOrder.OrderDate = po.OrderDate;
                    if (po.ShipByDate >= DateTime.Today)
                        purchaseOrder.ShipByDate = po.ShipByDate;
                    if (po.CancelAfterDate >= DateTime.Today)
                        purchaseOrder.CancelAfterDate = po.CancelAfterDate;

                    purchaseOrder.BillToInvGroupId = po.BillToInvGroupId;
                    purchaseOrder.OrderTypeId = po.OrderTypeId;
                    purchaseOrder.OrderStatusId = po.OrderStatusId;
                    purchaseOrder.OrderTotal = po.OrderTotal;
                    purchaseOrder.IsPaid = false;
                    purchaseOrder.DestinationInvGroupId = po.DestinationInvGroupId;
                    purchaseOrder.CreatingWorkstationId = po.CreatingInvGroupId;
                    purchaseOrder.Comment = po.Comment;
                    purchaseOrder.CompanyCode = po.CompanyCode;
                    purchaseOrder.ConfirmationNumber = po.ConfirmationNumber;
                    purchaseOrder.CreatingWorkstationId = po.WorkstationId;
                    purchaseOrder.InternalNotes = po.InternalNotes;
                    purchaseOrder.IsAutoGenerated = false;

                    // The order joins the current batch ahead of its details, so a normal save
                    // writes the order together with them.
                    committingEntities.Add(purchaseOrder);
                    _poList.Add(purchaseOrder);

                    now = DateTime.Now;
                    span002 = span002.Add(now.Subtract(poBeforeAdd));

                    // One-based detail number, used only in progress messages.
                    int count = 1;
                    foreach (var item in po.PurchaseOrderDetails.ToList())
                    {
                        var beforeDetailCreate = System.DateTime.Now;

                        bgwCommitPOs.ReportProgress(i++,
                            string.Format("Creating Purchase Order Detail {0} for {1}", count++, purchaseOrder.PONumber));

                        // Each detail is linked to the new order through `purchaseOrder.Id` and
                        // carries its quantity, cost, vendor link and SKU from the view-model
                        // item.
                        PurchaseOrderDetail detail = PurchaseOrderDetail.Create(
                            GlobalPM.Instance.PersistenceManager,
                            po.CompanyCode,
                            po.WorkstationId,
                            po.POCreatedBy,
                            purchaseOrder.Id,
                            item.VendorItemNum,
                            item.ProductDescription,
                            item.OrderQuantity,
                            item.UnitCost,
                            item.ProductVendorId,
                            item.SkuExtended,
                            _loggingService, exCoreInfo.LoggingLevel);

                        detail.ItemNotes = item.Notes;
                        detail.PONumber = purchaseOrder.PONumber;

                        committingEntities.Add(detail);
                        detailList.Add(detail);

                        now = DateTime.Now;
                        span003 = span003.Add(now.Subtract(beforeDetailCreate));

                        //if status is Closed, do not do updating qty
                        if (_vm.SelectedOrderStatus.Id != (long?)POStatuses.Closed)
                        {
                            // The Closed check reads the wizard-wide selected status, so it
                            // applies to every order in the run, not to each order's own status.
                            var beforeStoreQtyFound = System.DateTime.Now;

                            // Linear search over all loaded records for each detail, matching both
                            // product and destination store; span004 measures its total cost.
                            var storeQtyRecord = storeQuantities.FirstOrDefault(f =>
                                f.ProductId.Equals(item.ProductId) &&
                                f.InvGroupId.Equals(purchaseOrder.DestinationInvGroupId));

                            now = DateTime.Now;
                            span004 = span004.Add(now.Subtract(beforeStoreQtyFound));


                            // A missing record only produces a message. The detail is still saved,
                            // and the `continue` also skips the batch-size check below for this
                            // detail.
                            if (storeQtyRecord == null || storeQtyRecord.IsNullEntity)
                            {
                                bgwCommitPOs.ReportProgress(i++,
                                    "Store Quantity Record for " + item.SkuExtended + " at " +
                                    po.DestinationInvGroupName + " was not found." +
                                    "Skipping. ");

                                continue;
                            }

                            if (storeQtyRecord != null && !storeQtyRecord.IsNullEntity)
                            {
                                // The view model's on-order value is assigned as the record's new
                                // total, not added to it; UOM items write the UOM field.
                                if (item.IsUOM)
                                {
                                    storeQtyRecord.UOMOnOrderQty = item.OnOrderQty;
                                }
                                else
                                {
                                    // The int cast drops any fractional part, so 12.7 would be
                                    // stored as 12.
                                    storeQtyRecord.OnOrderQty = (int)item.OnOrderQty;

                                }

                                // Starts the span006 lap covering the progress message and audit
                                // creation.
                                var groupQtyBeforeUpdate = System.DateTime.Now;
                                bgwCommitPOs.ReportProgress(i++,
                                    $"Store Quantity Record for {item.SkuExtended} at {po.DestinationInvGroupName} updated. " +
                                    $"Adding {item.OrderQuantity}  to 'OrderQuantity'.");


                                // The updated quantity record joins the batch so it is saved with
                                // the order.
                                committingEntities.Add(storeQtyRecord);
                                // A product missing from the dictionary leaves `product` null, and
                                // the audit price below falls back to 0.
                                productDict.TryGetValue(storeQtyRecord.ProductId, out var product);

                                // Each audit records the order quantity and the record's on-order
                                // value as it stands after the assignment above, matching the
                                // After marker; UOM items use the UOM quantities.
                                InvStoreQtyAudit qtyAudit = null;
                                if (item.IsUOM)
                                {
                                    qtyAudit = EntityServices.Utilities.EntityTools.CreateUOMQuantityAuditRecord(
                                        GlobalPM.Instance.PersistenceManager,
                                        po.CompanyCode,
                                        po.DestinationInvGroupId,
                                        storeQtyRecord.Id,
                                        item.ProductId,
                                        po.WorkstationId,
                                        po.POCreatedBy,
                                        item.ProductVendorId,
                                        item.UOMOrderQty,
                                        storeQtyRecord.UOMOnOrderQty,
                                        true,
                                        (long)QuantityAuditTypes.Order,
                                        (int)Inventory.After,
                                        "Purchase Order",
                                        item.AverageCost,
                                        product?.Price ?? 0,
                                        _loggingService, exCoreInfo.LoggingLevel);
                                }
                                else
                                {
                                    qtyAudit = EntityServices.Utilities.EntityTools.CreateQuantityAuditRecord(
                                        GlobalPM.Instance.PersistenceManager,
                                        po.CompanyCode,
                                        po.DestinationInvGroupId,
                                        storeQtyRecord.Id,
                                        item.ProductId,
                                        po.WorkstationId,
                                        po.POCreatedBy,
                                        item.ProductVendorId,
                                        item.OrderQuantity,
                                        storeQtyRecord.OnOrderQty,
                                        true,
                                        (long)QuantityAuditTypes.Order,
                                        (int)Inventory.After,
                                        "Purchase Order",
                                        item.AverageCost,
                                        product?.Price ?? 0,
                                        _loggingService, exCoreInfo.LoggingLevel);
                                }

                                // An audit that comes back null or as a null entity is left out of
                                // the batch with no message.
                                if (qtyAudit != null && !qtyAudit.IsNullEntity)
                                {
                                    bgwCommitPOs.ReportProgress(i++, $"Store Quantity Audit Record for {item.SkuExtended} at {po.DestinationInvGroupName} Added. " +
                                                                     $"Adding {item.OrderQuantity}  to 'OrderQuantity'.");

                                    committingEntities.Add(qtyAudit);
                                }

                                now = DateTime.Now;
                                span006 = span006.Add(now.Subtract(groupQtyBeforeUpdate));
                            }
                        }

                        var beforeInterimSave = System.DateTime.Now;
                        // Checked after each detail. One detail adds at most three entities, so a
                        // batch can pass 9900 by only a few before it is saved, staying below the
                        // 10k batch ID limit named in the message.
                        if (committingEntities.Count() >= 9900)
                        {
                            bgwCommitPOs.ReportProgress(i++,
                                $"Saving PO {po.PONumber} Entity Count: {committingEntities.Count()}, nearing max batch ID generation siz of 10k");

                            // On success the cached quantities are dropped and the batch cleared.
                            // When the save reports an exception, the failure flag is set but the
                            // batch is kept, so its entities go into the next save attempt and the
                            // loop carries on.
                            var result = GlobalPM.Instance.SaveEntitesSafely(committingEntities, _loggingService, exCoreInfo.LoggingLevel);
                            if (result.SaveResult != null && result.SaveResult.SaveOperation.Equals(SaveOperation.Save))
                            {
                                GlobalPM.Instance.RemoveQuantitiesFromCache();
                                committingEntities.Clear();
                            }
                            else if (result?.SaveResult.Exception != null)
                            {
                                bgwCommitPOs.ReportProgress(i++,
                                    $"Save returned unexpected result, SaveOperation:{result?.SaveResult?.SaveOperation}.");
                                _exitProcessWithFailure = true;
                            }
                        }

                        now = DateTime.Now;
                        span007 = span007.Add(now.Subtract(beforeInterimSave));
                    }

                    var beforeFinalSave = System.DateTime.Now;
                    // Every order ends with a save of whatever remains, so each order is normally
                    // committed on its own after its details.
                    if (committingEntities.Count() > 0)
                    {
                        bgwCommitPOs.ReportProgress(i++,
                            string.Format("Saving PO {0} Entity Count: {1}", po.PONumber, committingEntities.Count()));

                        // A failed save sets the flag but does not clear the batch, so those
                        // entities are carried into the next order's save, and processing
                        // continues.
                        var result = GlobalPM.Instance.SaveEntitesSafely(committingEntities, _loggingService, exCoreInfo.LoggingLevel);
                        if (result.SaveResult != null && result.SaveResult.SaveOperation.Equals(SaveOperation.Save))
                        {
                            bgwCommitPOs.ReportProgress(i++, po.PONumber + " Saved Successfully.");

                            committingEntities.Clear();
                        }
                        else
                        {
                            bgwCommitPOs.ReportProgress(i++,
                                $"Save returned unexpected result, SaveOperation:{result?.SaveResult?.SaveOperation}.");
                            _exitProcessWithFailure = true;
                        }

                    }

                    now = DateTime.Now;
                    span007 = span007.Add(now.Subtract(beforeFinalSave));
                }

                // Timing totals are added to the trace text only once every order has been
                // processed.
                log += $"{Environment.NewLine}---span001 Total Milliseconds: {span001.TotalMilliseconds}";
                log += $"{Environment.NewLine}---span002 Total Milliseconds: {span002.TotalMilliseconds}";
                log += $"{Environment.NewLine}---span003 Total Milliseconds: {span003.TotalMilliseconds}";
                log += $"{Environment.NewLine}---span004 Total Milliseconds: {span004.TotalMilliseconds}";
                log += $"{Environment.NewLine}---span005 Total Milliseconds: {span005.TotalMilliseconds}";
                log += $"{Environment.NewLine}---span006 Total Milliseconds: {span006.TotalMilliseconds}";
                log += $"{Environment.NewLine}---spanSave Total Milliseconds: {span007.TotalMilliseconds}";

                log += $"{Environment.NewLine}Create Purchase Orders Total Milliseconds: {System.DateTime.Now.Subtract(lt).TotalMilliseconds}";
                lt = DateTime.Now;

                committingEntities.Clear();

                log += $"{Environment.NewLine}Handle Warehouse Total Milliseconds: {System.DateTime.Now.Subtract(lt).TotalMilliseconds}";

                log += $"{Environment.NewLine}BackgroundWorker Total Milliseconds: {System.DateTime.Now.Subtract(st).TotalMilliseconds}";

                // The trace is written only when the loop finishes; an exception goes to the catch
                // block instead and leaves this text unlogged.
                EntityServices.Services.LoggingService.Instance.LogTrace(log, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                // Any exception ends the run with the failure flag set. Batches already saved stay
                // saved, so a failed run may have committed some orders.
                _loggingService.LogException(ex, exCoreInfo, logAlert: false, methodSignature: nameof(bgwCommitPOs_DoWork));
                _exitProcessWithFailure = true;
            }
            return;
        }

        /// <summary>
        /// Runs after DoWork returns. It stops the log timer, hides the progress panel and leaves
        /// only the Finished button, then shows a message chosen by the failure flag.
        /// </summary>
        private void bgwCommitPOs_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timerLog.Stop();

            try
            {
                progressPanel3.Hide();
                btnFinished.Visible = true;
                btnFinished.Enabled = true;
                btnNext.Enabled = false;
                btnNext.Visible = false;

                btnBack.Enabled = false;
                btnBack.Visible = false;

                // Refreshed before the message box so the grid shows current data while the user
                // reads the result.
                gvExceptions.RefreshData();
                if (_exitProcessWithFailure)
                {
                    XtraMessageBox.Show("Process Terminated. Please review log output for details");
                    return;
                }
                else
                {
                    XtraMessageBox.Show("Process Completed Successfully!");
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Moves back one tab and hides the Back button on the first tab; for example, from tab 1
        /// it goes to tab 0 and hides Back. An exception is logged and the tab is left unchanged.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                if (tabControl.SelectedTabPageIndex > 0)
                {
                    tabControl.SelectedTabPageIndex--;
                }

                btnBack.Visible = tabControl.SelectedTabPageIndex > 0;
                btnBack.Enabled = tabControl.SelectedTabPageIndex > 0;
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// For every data field except cost and order quantity, the summary value is replaced with
        /// the result of `CustomSummary_ShowUnique`; cost and order quantity keep the pivot grid's
        /// default summary. An exception is logged, and the summary value keeps whatever it held
        /// before.
        /// </summary>
        private void pivotProductDistribution_CustomSummary(object sender, PivotGridCustomSummaryEventArgs e)
        {
            try
            {
                var fieldName = e.DataField.FieldName;
                if (e.DataField != fieldCost && e.DataField != fieldOrderQty)
                    e.CustomValue = PivotGridTools.CustomSummary_ShowUnique(e, e.DataField.FieldName);
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
