/*
 * Cancels a transfer that has shipped but not been received, and starts shipping a transfer from
 * the toolbar. The cancel routine reloads the transfer, its detail rows, its source and
 * destination store-quantity rows and product flags. It then marks the transfer canceled, moves
 * each shipped quantity from source outbound transit back into stock, lowers destination inbound
 * transit, and adds audit rows and web quantity push requests; every changed or new entity is
 * gathered in _eList and nothing is saved here. The two CreateAuditRecord overloads build those
 * audit rows, one for whole units and one filling the UOM fields. The ship handler confirms with
 * the user, applies verified or deficit quantities, collects serial-number entities, then either
 * starts bgwShipEntities or rolls back the checkpoint it opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Enums;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.Transfers
{
    public partial class TransferEdit : XtraForm
    {
        /// <summary>
        /// Returns true only when every detail was applied; any guard failure, missing row or
        /// exception returns false. It reads quantities from the view-model details in _transfer
        /// but updates the separately loaded entity rows, matching them by id or product id.
        /// </summary>
        private bool ProcessTransferCancelShip()
        {
            var msg = "ProcessTransferCancelShip Timing:";
            // Start time for the elapsed-milliseconds trace written just before the successful
            // return.
            var startTimeDt = DateTime.Now;
            // Only a transfer that is shipped, not received and not already canceled can have its
            // shipment cancelled; every other state returns false before any loading.
            if (_transfer.IsCanceled)
                return false;
            if (!_transfer.IsShipped)
                return false;
            if (_transfer.IsReceived)
                return false;

            try
            {
                //
                // Create a new entity list
                //
                _eList = new EntityList<Entity>();

                //
                // Load Transfer Details
                //
                var tDetails = new EntityList<TransferDetail>();
                // The detail entities are loaded once here and searched in memory inside the loop
                // instead of being queried per detail.
                using (var tSrv = new EntityServices.Services.TransferDetailService())
                {
                    tDetails = tSrv.GetByTransferId(GlobalPM.Instance.PersistenceManager, _transfer.Id,
                        EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                }
                //
                // Get StoreQuantity Entities
                //
                var storeQties = new EntityList<InvStoreQty>();
                using (var sSrv = new EntityServices.Services.InvStoreQtyService())
                {
                    if (!GlobalPM.Instance.IsConnected)
                        return false;
                    // Source rows are fetched for the product ids in the view-model details,
                    // restricted to the source inventory group, and read from the data source
                    // before the cache so quantities are current.
                    storeQties = sSrv.getByIdListAndInvGroupId(GlobalPM.Instance.PersistenceManager,
                        _transfer.TransferDetails.Select(x => x.ProductId).ToList(),
                        _transfer.SourceInvGroupId, EntityServices.Services.LoggingService.Instance,
                        QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel, 3);
                }
                //
                // Load the Product Views
                //
                var dictSkuExtended = new Dictionary<long, string>();
                var dictIsUOM = new Dictionary<long, bool>();
                using (var vSrv = new EntityServices.Services.viewProductListLiteService())
                {
                    // Product ids come from the loaded source rows, so a product with no source
                    // row gets no SKU or UOM flag.
                    var pIdList = storeQties.Select(s => s.ProductId).ToList();
                    var products = vSrv.GetByIdList(GlobalPM.Instance.PersistenceManager, pIdList.ToList(),
                        EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                    // Grouping by Id before ToDictionary keeps the first view per product, so
                    // repeated ids in the result cannot raise a duplicate-key exception.
                    dictSkuExtended = products
                        .GroupBy(g => g.Id)
                        .ToDictionary(x => x.Key, y => y.FirstOrDefault().SkuExtended);
                    dictIsUOM = products
                        .GroupBy(g => g.Id)
                        .ToDictionary(x => x.Key, y => y.FirstOrDefault().IsUOM);
                }
                //
                // Get Destination StoreQty Entities
                //
                var dstQties = new EntityList<InvStoreQty>();
                // Same query as the source rows but for the destination inventory group; these
                // rows carry the inbound transit that the cancel reverses.
                using (var sSrv = new EntityServices.Services.InvStoreQtyService())
                {
                    if (!GlobalPM.Instance.IsConnected)
                        return false;
                    dstQties = sSrv.getByIdListAndInvGroupId(GlobalPM.Instance.PersistenceManager,
                        _transfer.TransferDetails.Select(x => x.ProductId).ToList(),
                        _transfer.DestinationInvGroupId, EntityServices.Services.LoggingService.Instance,
                        QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel, 3);
                }
                //
                // Get the Transfer
                //
                using (var tSrv = new EntityServices.Services.TransferService())
                {
                    // Get Transfer
                    var transfer = tSrv.GetById(GlobalPM.Instance.PersistenceManager, _transfer.Id,
                        EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                    // The flag is set on the freshly loaded entity, which is added to _eList after
                    // the loop and then used to rebuild _transfer.
                    transfer.IsCanceled = true;
                    //
                    // Create a List of WebQtyPushRequest items to compare against web qty push requests
                    // so that we don't create a duplicate request.
                    //
                    var pushRequests = new List<WebQtyPushRequestViewModel>();
                    // Existing unprocessed push requests are cached only when web orders are
                    // allowed; the same flag later decides whether new requests are created.
                    if (GlobalPM.Instance.CompanyInfo.WebOrderAllowed)
                    {
                        using (var pRqstService = new EntityServices.Services.WebQtyPushRequestService())
                        {
                            // The search takes the workstation's current inventory group from
                            // GlobalPM and only unprocessed requests, so processed ones never
                            // suppress a new request.
                            var pRqstSearch = new EntityServices.DTO.WebQtyPushRequestSearchDTO(GlobalPM.Instance.CompanyCode)
                            {
                                InvGroupId = GlobalPM.Instance.InvGroupId,
                                IsProcessed = false
                            };
                            var pushes = pRqstService.SearchBy(GlobalPM.Instance.PersistenceManager, pRqstSearch,
                                EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.LoggingLevel);
                            foreach (var rqst in pushes)
                            {
                                pushRequests.Add(new WebQtyPushRequestViewModel((rqst)));
                            }
                        }
                    }
                    /////////////////////////////////////////////////////////////////////////////////////
                    //                        Iterate The Transfer Details. 
                    /////////////////////////////////////////////////////////////////////////////////////
                    foreach (var detail in _transfer.TransferDetails)
                    {
                        // A detail with a zero or negative id has never been saved, so no entity
                        // row exists to update; the user is asked to save and the whole cancel
                        // stops.
                        if (detail.TransferDetailId <= 0)
                        {
                            XtraMessageBox.Show("Please Save Changes Before Shipment.");
                            return false;
                        }
                        //
                        // Load a Transaction Detail Entity
                        //
                        using (var tDetSrv = new EntityServices.Services.TransferDetailService())
                        {
                            // Entity rows are matched to view-model rows by TransferDetailId; the
                            // result's IsNullEntity flag picks the update branch or the save-first
                            // message.
                            var _detail = tDetails.Find(x => x.Id == detail.TransferDetailId);
                            // If we found a detail record then update it's ship quantity, add it to the list.
                            // Else, show the user a message and return false.
                            if (!_detail.IsNullEntity)
                            {
                                // The cast drops any fraction of Quantity (2.75 becomes 2); both
                                // shipped and transfer quantity take that value, and the non-UOM
                                // path below uses it.
                                _detail.QtyShipped = (int)detail.Quantity;
                                _detail.TransferQuantity = (int)detail.Quantity;
                                _eList.Add(_detail);
                                //
                                // From this Detail record, get the source invstore qty.
                                // Add the transfer qty back to the source inv store qty.
                                // From this Detail record, get the destination invstore qty.
                                // Subtract the transfer qty from the destination inbound transit qty.
                                //
                                var storeQty = storeQties.Find(x => x.ProductId == _detail.ProductId);
                                var dstQty = dstQties.Find(x => x.ProductId == _detail.ProductId);
                                // A source row is required for every detail, while a missing
                                // destination row is tolerated and just skipped further down.
                                if (storeQty == null)
                                {
                                    XtraMessageBox.Show("Issue Updating Quantities!");
                                    return false;
                                }
                                // A product with no loaded view gets an empty SKU and counts as
                                // non-UOM, so it takes the whole-unit branch.
                                var sku = dictSkuExtended.ContainsKey(_detail.ProductId) ? dictSkuExtended[_detail.ProductId] : string.Empty;
                                var isUOM = dictIsUOM.ContainsKey(_detail.ProductId) ? dictIsUOM[_detail.ProductId] : false;
                                // UOM products move their UOM quantities and fields; the other
                                // products move the integer StoreQuantity and OutboundTransitQty
                                // instead.
                                if (isUOM)
                                {
                                    // Create and add the audit record.
                                    var audit = CreateAuditRecord(
                                        GlobalPM.Instance.CompanyCode,
                                        _transfer.SourceInvGroupId,
                                        storeQty.Id,
                                        _detail.ProductId,
                                        sku,
                                        _detail.UOMTransferQty,
                                        storeQty.UOMStoreQty,
                                        true,
                                        detail.AverageCost,
                                        detail.CatalogPrice,
                                        QuantityTypeEnums.StockQuantity,
                                        QuantityChangedReasonEnums.ReceivedTransfer);
                                    // The audit links only to this transfer; vendor, receiving, PO
                                    // and transaction links are cleared.
                                    audit.ProductVendorId = null;
                                    audit.ReceivingId = null;
                                    audit.POId = null;
                                    audit.TransactionId = null;
                                    audit.TransferId = _transfer.Id;
                                    _eList.Add(audit);
                                    // Update store quantities.
                                    storeQty.UOMStoreQty = storeQty.UOMStoreQty + _detail.UOMTransferQty;
                                    // The audit above was built first, so it records the UOM stock
                                    // as it was before this addition.
                                    storeQty.UOMOutboundTransitQty = storeQty.UOMOutboundTransitQty - _detail.UOMTransferQty;
                                    _eList.Add(storeQty);
                                }
                                else
                                {
                                    // Create and add the audit record.
                                    var audit = CreateAuditRecord(
                                        GlobalPM.Instance.CompanyCode,
                                        _transfer.SourceInvGroupId,
                                        storeQty.Id,
                                        _detail.ProductId,
                                        sku,
                                        _detail.TransferQuantity,
                                        storeQty.StoreQuantity,
                                        true,
                                        detail.AverageCost,
                                        detail.CatalogPrice,
                                        QuantityTypeEnums.StockQuantity,
                                        QuantityChangedReasonEnums.ReceivedTransfer);
                                    // As in the UOM branch, only the transfer link is kept on the
                                    // audit.
                                    audit.ProductVendorId = null;
                                    audit.ReceivingId = null;
                                    audit.POId = null;
                                    audit.TransactionId = null;
                                    audit.TransferId = _transfer.Id;
                                    _eList.Add(audit);
                                    // Update store quantities.
                                    storeQty.StoreQuantity = storeQty.StoreQuantity + _detail.TransferQuantity;
                                    // Example: StoreQuantity 10, OutboundTransitQty 4 and
                                    // TransferQuantity 4 give 14 and 0, and the audit created
                                    // above holds 10 as the previous quantity.
                                    storeQty.OutboundTransitQty = storeQty.OutboundTransitQty - _detail.TransferQuantity;
                                    _eList.Add(storeQty);
                                }
                                //
                                // Update web qty push request if we are adding items to a web inventory group.  
                                // Else, do nothing.
                                //
                                if (GlobalPM.Instance.CompanyInfo.WebOrderAllowed)
                                {
                                    // A request counts as existing only when product, inventory
                                    // group and store-quantity id all match the source row.
                                    var rqst = pushRequests.Find(x => x.ProductId == storeQty.ProductId && x.InvGroupId == storeQty.InvGroupId && x.InvStoreQtyId == storeQty.Id);
                                    // No matching pending request for this source row, so a new
                                    // one is created and queued in _eList with the other entities.
                                    if (rqst == null)
                                    {
                                        var r = WebQtyPushRequest.Create(GlobalPM.Instance.PersistenceManager,
                                            GlobalPM.Instance.CompanyCode, storeQty.InvGroupId, storeQty.Id,
                                            storeQty.ProductId, EntityServices.Services.LoggingService.Instance,
                                            GlobalPM.Instance.LoggingLevel);
                                        _eList.Add(r);
                                    }

                                }

                                // The destination inbound transit is reduced by the UOM quantity for
                                // UOM products and by the integer TransferQuantity otherwise.
                                if (dstQty != null && !dstQty.IsNullEntity)
                                {
                                    // The UOM flag chosen for the source row also picks which
                                    // destination transit field is reduced, so both sides move the
                                    // same kind of quantity.
                                    if (isUOM)
                                        dstQty.UOMInboundTransitQty -= _detail.UOMTransferQty;
                                    else
                                        dstQty.InboundTransitQty -= _detail.TransferQuantity;
                                    _eList.Add(dstQty);
                                }
                            }
                            else
                            {
                                XtraMessageBox.Show("Please Save Changes Before Shipment.");
                                return false;
                            }
                        }
                    }
                    // The transfer entity joins _eList only after every detail succeeded; an early
                    // return never queues it.
                    _eList.Add(transfer);
                    // The form's view model is rebuilt from the updated entity so its state now
                    // shows the cancel.
                    _transfer = new TransferViewModel(transfer, _printerLayout, true);
                }

                // Elapsed time is measured from method entry and logged at trace level only on
                // this success path.
                msg += $"{Environment.NewLine}Process Total Milliseconds: {DateTime.Now.Subtract(startTimeDt).TotalMilliseconds}";
                EntityServices.Services.LoggingService.Instance.LogTrace(msg, GlobalPM.Instance.LoggingLevel);
                return true;
            }
            catch (Exception exception)
            {
                // Any exception from loading or updating is logged with GlobalPM's core info and
                // reported to the caller as false.
                EntityServices.Services.LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                return false;
            }
        }

        /// <summary>
        /// Whole-unit audit row: the enum values are cast to long, the document type is fixed to
        /// "Transfer", and workstation and employee come from GlobalPM. The sku argument is not
        /// passed on. On an exception it logs and returns null.
        /// </summary>
        private InvStoreQtyAudit CreateAuditRecord(long companyCode, long invGroupId, long invStoreQtyId, long productId, string sku,
            int quantity, int previousQty, bool increment, decimal averageCost, decimal catalogPrice, QuantityTypeEnums qtyType,
            QuantityChangedReasonEnums reason)
        {
            try
            {
                // The null argument after productId fills the product vendor slot; quantity and
                // previousQty go into the plain quantity fields.
                return InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, companyCode,
                    invGroupId, GlobalPM.Instance.Workstation.WorkstationId, productId, null,
                    invStoreQtyId, quantity, previousQty, increment, (long)qtyType, GlobalPM.Instance.Employee.EmployeeId,
                    (long)reason, "Transfer", averageCost, catalogPrice, EntityServices.Services.LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception exception)
            {
                EntityServices.Services.LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                return null;
            }

        }

        /// <summary>
        /// UOM audit row: the same inputs as the integer overload, but the decimal quantities go
        /// into the UOM fields. C# picks this overload when the quantity arguments are decimal.
        /// </summary>
        private InvStoreQtyAudit CreateAuditRecord(long companyCode, long invGroupId, long invStoreQtyId, long productId, string sku,
            decimal quantity, decimal previousQty, bool increment, decimal averageCost, decimal catalogPrice, QuantityTypeEnums qtyType,
            QuantityChangedReasonEnums reason)
        {
            try
            {
                // Quantity and PreviousQty are set to zero and the values are carried in
                // UOM_Quantity and UOM_PreviousQty, so a UOM audit row never shows whole-unit
                // amounts.
                var p = new RT2_5.Models.Unmapped.InvStoreQtyAuditParams(companyCode)
                {
                    InvGroupId = invGroupId,
                    WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
                    ProductId = productId,
                    ProductVendorId = null,
                    InvStoreQtyId = invStoreQtyId,
                    Quantity = 0,
                    PreviousQty = 0,
                    Increment = increment,
                    QtyType = (long)qtyType,
                    CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
                    ReasonId = (long)reason,
                    DocType = "Transfer",
                    AverageCost = averageCost,
                    CatalogPrice = catalogPrice,
                    UOM_Quantity = quantity,
                    UOM_PreviousQty = previousQty
                };
                // Created through the parameter-object overload of InvStoreQtyAudit.Create;
                // failures are logged and null is returned, as in the integer overload.
                return InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, p, EntityServices.Services.LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception exception)
            {
                EntityServices.Services.LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }

        #region ToolbarButtonClicks

        /// <summary>
        /// Does nothing for a transfer that is already shipped or canceled. Otherwise it prepares
        /// quantities, sub-transfer entities and serial numbers, then hands saving to the
        /// background worker.
        /// </summary>
        private void btnShipTransfer_Click(object sender, EventArgs e)
        {
            if (_transfer.IsShipped) return;
            if (_transfer.IsCanceled) return;

            // An existing list is kept so entities already queued stay queued; a new one is made
            // only when none exists.
            if (_eList == null)
            {
                _eList = new EntityList<Entity>();
            }

            var dialogResult = XtraMessageBox.Show("Do you want to ship this transfer?", "Confirm Ship", MessageBoxButtons.YesNo);
            // Reset on every click so a sub-transfer answer from an earlier attempt does not carry
            // over.
            _createSub = false;
            var itemsToSave = true;
            // The checkpoint lets the persistence manager be rolled back when no serial-number
            // entities are produced or the verify dialog is cancelled.
            GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
            if (dialogResult == DialogResult.Yes)
            {
                // With quantity verification on, the user confirms the scanned count of each
                // requested item, and short items go straight to sub-transfer entities without a
                // prompt.
                if (GlobalPM.Instance.InvGroup.TransferVerifyQty)
                {
                    using (var fVerifyItemsFrm = new TransferVerifyItems(_transfer.TransferDetails.ToList(), "Requested"))
                    {
                        if (fVerifyItemsFrm.ShowDialog() == DialogResult.OK)
                        {
                            // Update the _shippingList with the returned data.
                            var list = fVerifyItemsFrm.GetTransferDetails();
                            // Scanned quantities overwrite the view-model quantity by
                            // TransferDetailId; returned rows with no matching detail are ignored.
                            foreach (var dPanel in list)
                            {
                                var _id = dPanel.TransferDetailId;
                                var getTransferViewModel = _transfer.TransferDetails.FirstOrDefault(x => x.TransferDetailId == _id);
                                if (getTransferViewModel != null)
                                {
                                    getTransferViewModel.Quantity = dPanel.QtyScanned;
                                }
                            }
                            // Example: 5 requested and 3 scanned gives 3 < 5, so the detail is
                            // passed to CreateSubTransferEntities_Requested.
                            var dList = _transfer.TransferDetails.Where(x => x.Quantity < x.QuantityRequested).ToList();
                            if ((dList != null) && dList.Any())
                            {
                                CreateSubTransferEntities_Requested(dList);
                            }
                        }
                        else
                        {
                            // Cancelling the verify dialog discards everything done since the
                            // checkpoint and leaves the transfer unshipped.
                            GlobalPM.Instance.RollbackCheckpoint();
                            return;
                        }
                    }
                }
                else
                {
                    // When the TransferIgnoreOnHandQty debug setting is on, short items are
                    // neither collected nor offered as a sub transfer.
                    if (!Configuration.DebugSettings.Default.TransferIgnoreOnHandQty)
                    {
                        // The short items are kept in _deficitList and the Yes answer only sets
                        // _createSub; no sub-transfer entities are created in this method.
                        _deficitList = _transfer.TransferDetails.Where(x => x.Quantity < x.QuantityRequested).ToList();
                        if (_deficitList?.Any() == true)
                        {
                            var msg = "Do you want to create a sub transfer to handle items you are not shipping right now?";
                            if (XtraMessageBox.Show(msg, "Create Sub Transfer?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                _createSub = true;
                            }
                        }
                    }
                }
                // Serial-number entry runs only when at least one detail enforces serial numbers;
                // without one, itemsToSave stays true.
                var queryList = _transfer.TransferDetails.Where(w => w.EnforceSN).ToList();
                if (queryList.Count > 0)
                {
                    var options = new EntityServices.Models.SerialNumberEntryOptions(IconOptions.Icon)
                    { PromptToEnter = true, AllowSkipEntry = true };
                   
                    // All details are passed, not only those in queryList, along with options that
                    // prompt for entry but let the user skip it.
                    var list = Utilities.SerialNumberUtility.ProcessTransferShipSN(_transfer.TransferDetails.ToList(), options);
                    if (list?.Count > 0)
                    {
                        _eList.AddRange(list);
                    }

                    // With serial-enforced details, a null or empty result means nothing to ship,
                    // so the checkpoint is rolled back below.
                    itemsToSave = list?.Count > 0;
                }

                if (itemsToSave)
                {
                    // The progress panel is shown before the worker starts so the user sees
                    // activity while the entities are processed off the UI thread.
                    progressPanel1.Show();
                    bgwShipEntities.RunWorkerAsync();
                }
                else
                {
                    // Nothing to save, so the persistence manager returns to the checkpoint opened
                    // before the dialog result was checked.
                    GlobalPM.Instance.RollbackCheckpoint();
                }
            }
        }
       
        #endregion
    }
}
