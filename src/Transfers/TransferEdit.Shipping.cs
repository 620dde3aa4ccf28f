/*
 * Ships a transfer in two phases. First it validates and reads: it refuses shipped or cancelled
 * transfers, saves pending changes, then loads the persisted detail rows, the source and
 * destination stock rows, and each product's SKU and UOM flag, and rejects the shipment if any
 * product's summed quantity exceeds source on-hand. Then it mutates and queues: it reloads the
 * transfer, marks it shipped, and for each detail appends the updated detail, an audit record, the
 * adjusted source and destination stock rows and any needed web quantity push request to the
 * shared _eList, finishing with the transfer itself. Nothing queued here is saved in this code.
 * Callers read the bool result and, on false, _shippingError. TransferReceive opens a persistence
 * checkpoint before delegating to ProcessTransferReceive.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors.Repository;
using IdeaBlade.Persistence;
using RT2_5.Models;
using EntityServices.Services;
using EntityServices.ViewModels;
using EntityServices.DTO;
using EntityServices.Enums;
using HeadOffice2_5.Transfers;
using HeadOffice2_5.ViewModels;
using DevExpress.XtraEditors;
using System.Collections.Concurrent;
using HeadOffice2_5.Configuration;
using RT_CoreUi.Forms;

namespace HeadOffice2_5.Transfers
{
    public partial class TransferEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns true when every detail has been queued in _eList and _transfer has been rebuilt
        /// from the shipped entity. Each failure path sets _shippingError and returns false, and
        /// exceptions inside the try are logged and turned into a generic message.
        /// </summary>
        private bool ProcessTransferShip()
        {

            // Collects elapsed milliseconds for each phase, each measured from the startTime reset
            // just before it. The text is logged as a trace only on the success path.
            string timingMsg = "ProcessTransferShip Timing:";
            DateTime startTime, funcStartTime;
            funcStartTime = startTime = DateTime.Now;

            // These state checks sit outside the try, so they return without touching the
            // persistence manager.
            if (_transfer.IsShipped)
            {
                _shippingError = "Transfer is already shipped.";
                return false;
            }

            if (_transfer.IsCanceled)
            {
                _shippingError = "Transfer is cancelled and cannot be shipped.";
                return false;
            }
            try
            {
                // Pending changes are committed before any query, so the detail rows read below
                // reflect what the form has saved, including newly assigned detail ids.
                GlobalPM.Instance.SaveChanges();
                // _eList is created only when absent. Entities already in it are kept, and this
                // method appends to them.
                if (_eList == null)
                {
                    _eList = new EntityList<Entity>();
                }

                startTime = DateTime.Now;
                var allDetails = new EntityList<TransferDetail>();
                using (TransferDetailService _transferDetailService = new TransferDetailService())
                {
                    // Persisted detail rows for the transfer, later matched to the view model's
                    // lines by TransferDetailId.
                    allDetails = _transferDetailService.GetByTransferId(GlobalPM.Instance.PersistenceManager, _transfer.Id, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }
                timingMsg += string.Format("{0}Get TransferDetails Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(startTime).TotalMilliseconds);


                startTime = DateTime.Now;
                var invStoreQty = new EntityList<InvStoreQty>();
                using (InvStoreQtyService _invStoreQtyService = new InvStoreQtyService())
                {
                    // Returning inside the using block still disposes the service.
                    if (!GlobalPM.Instance.IsConnected)
                    {
                        _shippingError = "Cannot connect to database";
                        return false;
                    }


                    // Source stock rows for every product on the transfer, read from the data
                    // source before the cache so the on-hand check uses current figures.
                    invStoreQty = _invStoreQtyService.getByIdListAndInvGroupId(GlobalPM.Instance.PersistenceManager,
                                                                    _transfer.TransferDetails.Select(x => x.ProductId).ToList(),
                                                                    _transfer.SourceInvGroupId,
                                                                    LoggingService.Instance,
                                                                    QueryStrategy.DataSourceThenCache,
                                                                    GlobalPM.Instance.LoggingLevel
                                                                        );
                }
                timingMsg += string.Format("{0}Get InvStoreQtys Source Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(startTime).TotalMilliseconds);


                startTime = DateTime.Now;
                var prodSkuDict = new Dictionary<long, string>();
                var isUOMDict = new Dictionary<long, bool>();
                using (viewProductListLiteService _viewProductListLiteService = new viewProductListLiteService())
                {
                    // Product ids come from the source stock rows, so a product with no source row
                    // gets no SKU or UOM entry and falls back to defaults later.
                    var productIds = invStoreQty.Select(s => s.ProductId).ToList();
                    var prodData = _viewProductListLiteService.GetByIdList(GlobalPM.Instance.PersistenceManager,
                                                        productIds.ToList(),
                                                        LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                                                        GlobalPM.Instance.LoggingLevel);
                    // GroupBy followed by FirstOrDefault keeps one row per Id, so a repeated Id in
                    // prodData does not make ToDictionary throw; the first row wins.
                    prodSkuDict = prodData.GroupBy(g => g.Id)
                                            .ToDictionary(x => x.Key,
                                                            y => y.FirstOrDefault().SkuExtended);
                    isUOMDict = prodData.GroupBy(g => g.Id)
                                            .ToDictionary(x => x.Key,
                                                            y => y.FirstOrDefault().IsUOM);
                }
                timingMsg += string.Format("{0}Get SkuExtendeds Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(startTime).TotalMilliseconds);


                startTime = DateTime.Now;
                var groupedDetails = _transfer.TransferDetails
                                                .GroupBy(g => g.ProductId)
                                                .ToList();
                // On-hand combines whole and UOM stock, e.g. StoreQuantity 5 and UOMStoreQty 2.5
                // give 7.5. Two source rows for the same product would make ToDictionary throw,
                // which ends in the generic exception message.
                var storeQtyDict = invStoreQty.ToDictionary(x => x.ProductId,
                                                            y => (decimal)y.StoreQuantity + y.UOMStoreQty);
                // Lines are summed per product before comparing, e.g. lines of 3 and 4 against an
                // on-hand of 6 give 7 > 6 and fail. A product with no source row counts as 0 on
                // hand. The DebugSettings flag disables this check.
                foreach (var group in groupedDetails)
                {
                    var productId = group.Key;
                    var transferQty = group.Sum(x => x.Quantity);
                    var onHandQty = storeQtyDict.ContainsKey(productId) ? storeQtyDict[productId] : 0m;
                    if (transferQty > onHandQty && !DebugSettings.Default.TransferIgnoreOnHandQty)
                    {
                        _shippingError = "Cannot Ship More Than On Hand Qty";
                        return false;
                    }
                }
                timingMsg += string.Format("{0}Check Source Quantities Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(startTime).TotalMilliseconds);


                startTime = DateTime.Now;
                var destinationStoreQtys = new EntityList<InvStoreQty>();
                using (InvStoreQtyService _invStoreQtyService = new InvStoreQtyService())
                {
                    if (!GlobalPM.Instance.IsConnected)
                    {
                        _shippingError = "Cannot connect to database";
                        return false;
                    }

                    // Destination rows are read the same way. A product with no destination row is
                    // allowed and only skips the inbound transit update below.
                    destinationStoreQtys = _invStoreQtyService.getByIdListAndInvGroupId(GlobalPM.Instance.PersistenceManager,
                                                                    _transfer.TransferDetails.Select(x => x.ProductId).ToList(),
                                                                    _transfer.DestinationInvGroupId,
                                                                    LoggingService.Instance,
                                                                    QueryStrategy.DataSourceThenCache,
                                                                    GlobalPM.Instance.LoggingLevel);
                }
                timingMsg += string.Format("{0}Get InvStoreQtys Destination Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(startTime).TotalMilliseconds);


                startTime = DateTime.Now;
                using (TransferService _transferService = new TransferService())
                {
                    // The transfer is reloaded from persistence and the shipped fields are set on
                    // that entity, which is queued at the end and used to rebuild the view model.
                    var _alteredTransfer = _transferService.GetById(GlobalPM.Instance.PersistenceManager,
                                                                    _transfer.Id, LoggingService.Instance, 
                                                                    GlobalPM.Instance.GetQueryStrategy(), 
                                                                    GlobalPM.Instance.LoggingLevel);
                    _alteredTransfer.IsShipped = true;
                    _alteredTransfer.ShipUser = GlobalPM.Instance.Employee.EmployeeId;
                    _alteredTransfer.ShipTimeStamp = DateTime.Now;


                    var lstWebQtyPushRequest = new List<WebQtyPushRequestViewModel>();
                    // Pending, unprocessed push requests for GlobalPM's InvGroupId are loaded once
                    // so the loop can avoid creating a second request for a stock row that already
                    // has one.
                    if (GlobalPM.Instance.CompanyInfo.WebOrderAllowed)
                    {
                        using (var _webQtyPushRequestService = new WebQtyPushRequestService())
                        {
                            var _webQtyPushRequestSearchDTO = new WebQtyPushRequestSearchDTO(GlobalPM.Instance.CompanyCode);
                            _webQtyPushRequestSearchDTO.InvGroupId = GlobalPM.Instance.InvGroupId;
                            _webQtyPushRequestSearchDTO.IsProcessed = false;

                            var _webQtyPushRequests = _webQtyPushRequestService.SearchBy(GlobalPM.Instance.PersistenceManager, _webQtyPushRequestSearchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            foreach (var webQtyPushRequest in _webQtyPushRequests)
                            {
                                lstWebQtyPushRequest.Add(new WebQtyPushRequestViewModel(webQtyPushRequest));

                            }
                        }
                    }


                    // Every line must have a positive TransferDetailId with a persisted match;
                    // otherwise shipping stops. Entries queued for earlier lines remain in _eList.
                    foreach (var detail in _transfer.TransferDetails)
                    {
                        if (detail.TransferDetailId > 0)
                        {
                            using (TransferDetailService _transferDetailService = new TransferDetailService())
                            {
                                // A line whose id is not among the persisted rows is treated as
                                // unsaved and handled by the else branch.
                                var _detail = allDetails.Find(x => x.Id == detail.TransferDetailId);
                                if (!_detail.IsNullEntity)
                                {
                                    var storeQty = invStoreQty.Find(x => x.ProductId == _detail.ProductId);
                                    var destinationStoreQty = destinationStoreQtys.Find(x => x.ProductId == _detail.ProductId);
                                    // A missing source stock row aborts the shipment, while a
                                    // missing destination row is tolerated.
                                    if (storeQty == null)
                                    {
                                        _shippingError = "Issue Updating Quantities!";
                                        return false;
                                    }
                                    // Products absent from the lookups get an empty SKU and are
                                    // treated as non-UOM, taking the whole-quantity path.
                                    var sku = prodSkuDict.ContainsKey(_detail.ProductId) ? prodSkuDict[_detail.ProductId] : String.Empty;
                                    var isUOM = isUOMDict.ContainsKey(_detail.ProductId) ? isUOMDict[_detail.ProductId] : false;
                                    // UOM lines use the decimal UOM fields. The audit record is
                                    // built before the stock change, so it receives the
                                    // pre-shipment UOMStoreQty, e.g. 10, after which stock drops
                                    // to 7.5 and outbound transit rises by 2.5 for a 2.5 shipment.
                                    if (isUOM)
                                    {
                                        _detail.UOMQtyShipped = detail.Quantity;
                                        _detail.UOMTransferQty = detail.Quantity;
                                        _eList.Add(_detail);

                                        var audit = CreateAuditRecord(GlobalPM.Instance.CompanyCode,
                                                                        _transfer.SourceInvGroupId,
                                                                        storeQty.Id,
                                                                        _detail.ProductId,
                                                                        sku,
                                                                        _detail.UOMTransferQty,
                                                                        storeQty.UOMStoreQty,
                                                                        false,
                                                                        detail.AverageCost,
                                                                        detail.CatalogPrice,
                                                                        QuantityTypeEnums.ProductQuantityType,
                                                                        QuantityChangedReasonEnums.Transfer);
                                        // The audit is tied only to this transfer; the other
                                        // source references are cleared.
                                        audit.ProductVendorId = null;
                                        audit.ReceivingId = null;
                                        audit.POId = null;
                                        audit.TransactionId = null;
                                        audit.TransferId = _transfer.Id;
                                        _eList.Add(audit);
                                        // storeQty is the same object held in invStoreQty, so when
                                        // a product appears on several lines the deductions
                                        // accumulate on one entity.
                                        storeQty.UOMStoreQty -= _detail.UOMTransferQty;
                                        storeQty.UOMOutboundTransitQty += _detail.UOMTransferQty;
                                        _eList.Add(storeQty);


                                    }
                                    else

                                    {
                                        // The cast truncates fractional quantities, e.g. 3.7
                                        // becomes 3, while the on-hand check above compared the
                                        // untruncated sum.
                                        _detail.QtyShipped = (int)detail.Quantity;
                                        _detail.TransferQuantity = (int)detail.Quantity;
                                        _eList.Add(_detail);

                                        // As in the UOM branch, the audit receives StoreQuantity
                                        // before the deduction below is applied.
                                        var audit = CreateAuditRecord(GlobalPM.Instance.CompanyCode,
                                                                        _transfer.SourceInvGroupId,
                                                                        storeQty.Id,
                                                                        _detail.ProductId,
                                                                        sku,
                                                                        _detail.TransferQuantity,
                                                                        storeQty.StoreQuantity,
                                                                        false,
                                                                        detail.AverageCost,
                                                                        detail.CatalogPrice,
                                                                        QuantityTypeEnums.ProductQuantityType,
                                                                        QuantityChangedReasonEnums.Transfer);
                                        audit.ProductVendorId = null;
                                        audit.ReceivingId = null;
                                        audit.POId = null;
                                        audit.TransactionId = null;
                                        audit.TransferId = _transfer.Id;
                                        _eList.Add(audit);
                                        // Stock moves from on-hand to outbound transit by the same
                                        // amount, keeping their combined total unchanged.
                                        storeQty.StoreQuantity -= _detail.TransferQuantity;
                                        storeQty.OutboundTransitQty += _detail.TransferQuantity;
                                        _eList.Add(storeQty);
                                    }
                                    // A push request is created only when no pending one matches
                                    // the product, inventory group and stock row id. Pending
                                    // requests were loaded for GlobalPM's InvGroupId, so they can
                                    // match only when that equals the source group.
                                    if (GlobalPM.Instance.CompanyInfo.WebOrderAllowed)
                                    {
                                        var webQtyPushRequest = lstWebQtyPushRequest.Find(x => x.ProductId == storeQty.ProductId
                                                                                            && x.InvGroupId == storeQty.InvGroupId
                                                                                            && x.InvStoreQtyId == storeQty.Id);
                                        if (webQtyPushRequest == null)
                                        {
                                            // The request is created through the shared
                                            // persistence manager and queued with the other
                                            // entities rather than added to lstWebQtyPushRequest.
                                            var _webQtyPushRequest = WebQtyPushRequest.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, storeQty.InvGroupId, storeQty.Id, storeQty.ProductId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                            _eList.Add(_webQtyPushRequest);
                                        }
                                    }
                                    // Destination inbound transit uses the UOM fields for UOM
                                    // lines and the integer fields otherwise.
                                    if (destinationStoreQty != null && !destinationStoreQty.IsNullEntity)
                                    {
                                        // The amount added is the one just deducted from the
                                        // source, so source outbound and destination inbound
                                        // transit stay equal for each line.
                                        if (isUOM)
                                            destinationStoreQty.UOMInboundTransitQty += _detail.UOMTransferQty;
                                        else
                                            destinationStoreQty.InboundTransitQty += _detail.TransferQuantity;
                                        _eList.Add(destinationStoreQty);
                                    }
                                }
                                
                                else
                                {
                                    // Reached when the line has an id but no persisted row; it
                                    // shares its message with the unsaved-id case below.
                                    _shippingError = "Please Save Changes Before Shipment.";
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            _shippingError = "Please Save Changes Before Shipment.";
                            return false;
                        }
                        
                    }

                    // The shipped transfer is queued after all line entities, making it the last
                    // entry this method adds.
                    _eList.Add(_alteredTransfer);

                    // _transfer now wraps the reloaded, shipped entity, so later checks such as
                    // IsShipped see the new state.
                    _transfer = new TransferViewModel(_alteredTransfer, _printerLayout, true);
                }
                timingMsg += string.Format("{0}Update Transfer Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(startTime).TotalMilliseconds);

                startTime = DateTime.Now;

                // Total time is measured from funcStartTime, so it covers the validation checks
                // and the saving of pending changes too.
                timingMsg += string.Format("{0}Process Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(funcStartTime).TotalMilliseconds);

                // Timing is logged only here; early returns and exceptions skip it.
                LoggingService.Instance.LogTrace(timingMsg, GlobalPM.Instance.LoggingLevel);
                return true;
            }
            catch (Exception ex)
            {
                // The exception is logged in full while the user sees only a generic message.
                // Entities queued before the failure stay in _eList.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                _shippingError = "Exception occured. Please check log file.";
                return false;
            }
        }

        /// <summary>
        /// A checkpoint is opened on the persistence manager before receiving, and
        /// ProcessTransferReceive's result is stored in _receivingResult for the caller to inspect.
        /// </summary>
        private void TransferReceive()
        {
            GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
            _receivingResult = ProcessTransferReceive();
        }
    }
}
