/*
 * Marks a shipped transfer as received at its destination inventory group and stages every
 * inventory change that follows; it also starts the cancel-shipment path. ProcessTransferReceive
 * loads destination and source stock rows, product SKU and UOM flags, fill requests and fresh
 * transfer detail entities. It then walks the form's _transfer details to set received quantities,
 * write audit rows, move quantities out of transit and queue web quantity pushes. Changed entities
 * are gathered in the shared _eList field rather than saved, except newly created destination
 * stock rows, which are saved during the method. TransferCancelShip opens a persistence checkpoint
 * before handing off to ProcessTransferCancelShip.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using DevExpress.XtraPrinting;
using RT2_5;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.DTO;
using EntityServices.ViewModels;
using EntityServices.Enums;
using HeadOffice2_5.ViewModels;

namespace HeadOffice2_5.Transfers
{
    public partial class TransferEdit : DevExpress.XtraEditors.XtraForm
    {
        #region transfer events Process Transfer - Pickup/Ship/Receive/

        /// <summary>
        /// Returns false without loading anything when the transfer is canceled, not yet shipped or
        /// already received. After a successful run _transfer is rebuilt with IsReceived set, so a
        /// second call stops at these guards.
        /// </summary>
        private bool ProcessTransferReceive()
        {
            // Phase timings are appended to timingText as each phase ends, with fullDate marking
            // the overall start and tempDate the start of the current phase. The text is logged as
            // a trace only on the successful return path.
            var timingText = "ProcessTransferReceive Timing:";
            var fullDate = DateTime.Now;
            var tempDate = DateTime.Now;

            if (_transfer.IsCanceled) { return false; }
            if (!_transfer.IsShipped) { return false; }
            if (_transfer.IsReceived) { return false; }

            try
            {
                _eList = new EntityList<Entity>();
                EntityList<InvStoreQty> iList = new EntityList<InvStoreQty>();
                using (InvStoreQtyService isqs = new InvStoreQtyService())
                {
                    // A lost connection ends the method with false before any entity has been
                    // changed.
                    if (!GlobalPM.Instance.IsConnected) { return false; }
                    // Destination stock rows for the products on this transfer.
                    iList = isqs.getByIdListAndInvGroupId(GlobalPM.Instance.PersistenceManager, _transfer.TransferDetails.Select(x => x.ProductId).ToList(), _transfer.DestinationInvGroupId, LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                };
                // uom-skuextended
                var dictSkuExtended = new Dictionary<long, string>();
                // Both lookups are keyed by product id. A product missing from the lite product
                // list later defaults to an empty SkuExtended and to non-UOM handling.
                var dictIsUOM = new Dictionary<long, bool>();
                using (viewProductListLiteService skus = new viewProductListLiteService())
                {
                    var pList = _transfer.TransferDetails.Select(x => x.ProductId).ToList();
                    var skList = skus.GetByIdList(GlobalPM.Instance.PersistenceManager, pList, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // Grouping by Id and keeping the first row stops ToDictionary from throwing
                    // when the list returns the same product id more than once.
                    dictSkuExtended = skList.GroupBy(g => g.Id).ToDictionary(x => x.Key, y => y.FirstOrDefault().SkuExtended);
                    dictIsUOM = skList.GroupBy(g => g.Id).ToDictionary(x => x.Key, y => y.FirstOrDefault().IsUOM);
                }
                timingText += $"{Environment.NewLine}Get SkuExtendeds Total Milliseconds: {DateTime.Now.Subtract(tempDate).TotalMilliseconds}";
                tempDate = DateTime.Now;

                // _isqList holds the source group's stock rows; each detail looks up its product
                // here further down to lower outbound transit.
                EntityList<InvStoreQty> _isqList = new EntityList<InvStoreQty>();
                using (InvStoreQtyService isqs = new InvStoreQtyService())
                {
                    if (!GlobalPM.Instance.IsConnected) { return false; }
                    _isqList = isqs.getByIdListAndInvGroupId(GlobalPM.Instance.PersistenceManager, _transfer.TransferDetails.Select(x => x.ProductId).ToList(), _transfer.SourceInvGroupId, LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                };

                using (TransferService ts = new TransferService())
                {
                    // The transfer entity is reloaded by id and flagged as received by the current
                    // employee at local time. It is only added to _eList after every detail has
                    // been handled.
                    var transfer = ts.GetById(GlobalPM.Instance.PersistenceManager, _transfer.Id, LoggingService.Instance, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                    transfer.IsReceived = true;
                    transfer.ReceiveUser = GlobalPM.Instance.Employee.EmployeeId;
                    transfer.ReceiveTimeStamp = DateTime.Now;

                    // handle fill request date here
                    var tList = _transfer.TransferDetails.Select(x => x.TransferDetailId).ToList();
                    // Fill request rows linked to any detail of this transfer; each detail splits
                    // their requested quantity into a separate sales-allocation audit.
                    EntityList<FillRequestSo> frsList = new EntityList<FillRequestSo>();
                    using (FillRequestSoService fss = new FillRequestSoService())
                    {
                        frsList = fss.GetByTransferDetailIdList(GlobalPM.Instance.PersistenceManager, tList, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    }
                    var _webQueryPushRequests = new List<WebQtyPushRequestViewModel>();
                    // Unprocessed web quantity push requests for the session's inventory group are
                    // loaded only when the company allows web orders. They are used below to skip
                    // creating a duplicate request.
                    if (GlobalPM.Instance.CompanyInfo.WebOrderAllowed)
                    {
                        using (WebQtyPushRequestService wService = new WebQtyPushRequestService())
                        {
                            var dto = new WebQtyPushRequestSearchDTO(GlobalPM.Instance.CompanyCode);
                            dto.InvGroupId = GlobalPM.Instance.InvGroupId;
                            dto.IsProcessed = false;
                            var pushRequests = wService.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            foreach (var qpr in pushRequests) { _webQueryPushRequests.Add(new WebQtyPushRequestViewModel(qpr)); }
                        }
                    }
                    var _tDetails = new EntityList<TransferDetail>();
                    using (var tdService = new TransferDetailService())
                    {
                        // Detail entities are reloaded by transfer id. Each view-model detail is
                        // matched to one of these by TransferDetailId, and the entity is what gets
                        // updated.
                        _tDetails = tdService.GetByTransferId(GlobalPM.Instance.PersistenceManager, _transfer.Id, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    }

                    var storeQtys = new Dictionary<long, InvStoreQty>();
                    var saveList = new List<InvStoreQty>();
                    foreach (var tBase in _transfer.TransferDetails)
                    {
                        // GetStoreQty supplies the destination stock row for the product; rows it
                        // returns may be in the Added state, as the check below expects.
                        var isq = GetStoreQty(tBase.ProductId, tBase.SkuExtended, _transfer.DestinationInvGroupId);
                        saveList.Add(isq);
                    }
                    var eCount = saveList.Count(c => c.RowState == DataRowState.Added);
                    // If at least one row is new, the whole list is saved in one call, including
                    // rows that already existed. This happens before the audit records below read
                    // storeQty.Id from these rows.
                    if (eCount > 0) { GlobalPM.Instance.PersistenceManager.SaveChanges(saveList); }
                    // When two details share a product, only the first row for that product is
                    // kept, so both details update that same row.
                    storeQtys = saveList.GroupBy(g => g.ProductId).ToDictionary(x => x.Key, y => y.FirstOrDefault());

                    foreach (var detail in _transfer.TransferDetails)
                    {
                        // A detail without a positive TransferDetailId, or one not found among the
                        // reloaded entities, stops the whole receive with a message and false.
                        if (detail.TransferDetailId > 0)
                        {
                            using (var db = new TransferDetailService())
                            {
                                var _detail = _tDetails.Find(x => x.Id == detail.TransferDetailId);
                                if (! _detail.IsNullEntity)
                                {
                                    InvStoreQty storeQty;
                                    // Products absent from the lite product lookup are treated as
                                    // non-UOM.
                                    var isUOM = dictIsUOM.ContainsKey(_detail.ProductId) ? dictIsUOM[_detail.ProductId] : false;
                                    // A null fill request list becomes an empty one, which makes
                                    // the fill quantity zero and skips the allocation audit.
                                    var frsForDetail = frsList != null ? frsList.Where(x => x.TransferDetailId == _detail.Id).ToList() : null;
                                    if (frsForDetail == null) { frsForDetail = new List<FillRequestSo>(); }
                                    storeQtys.TryGetValue(_detail.ProductId, out storeQty);
                                    // Find yields null when the source group has no row for the
                                    // product; the outbound transit update below checks for that.
                                    var sourceStoreQty = _isqList.Find(x => x.ProductId == _detail.ProductId);
                                    var poSkuEx = dictSkuExtended.ContainsKey(_detail.ProductId) ? dictSkuExtended[_detail.ProductId] : string.Empty;
                                    // UOM products record the received amount in the UOM fields
                                    // and leave QuantityReceived at zero. Other products do the
                                    // reverse.
                                    if (isUOM)
                                    {
                                        decimal _fillRequestQty = frsForDetail.Sum(s => s.UOMQtyRequested);
                                        // Example: detail quantity 5.5 with fill requests of 2
                                        // gives an allocation audit of 2 and an item-received
                                        // audit of 3.5. UOMStoreQty still rises by the full
                                        // UOMTransferQty.
                                        decimal uomQty = detail.Quantity - _fillRequestQty;
                                        _detail.QuantityReceived = 0;
                                        _detail.UOMQtyReceived = _detail.UOMTransferQty;
                                        _eList.Add(_detail);
                                        if (_fillRequestQty > 0)
                                        {
                                            // The allocation audit is given the row's current
                                            // UOMAllocatedForSOQty. Its receiving, PO and
                                            // transaction links are cleared, and it is tied to
                                            // this transfer.
                                            InvStoreQtyAudit qa = CreateAuditRecord(
                                                GlobalPM.Instance.CompanyCode,
                                                _transfer.DestinationInvGroupId, storeQty.Id,
                                                _detail.ProductId, poSkuEx, _fillRequestQty,
                                                storeQty.UOMAllocatedForSOQty,
                                                true,
                                                detail.AverageCost,
                                                detail.CatalogPrice,
                                                QuantityTypeEnums.SalesAllocatedAmount,
                                                QuantityChangedReasonEnums.SalesOrderUOM);
                                            qa.ReceivingId = null;
                                            qa.POId = null;
                                            qa.TransactionId = null;
                                            qa.TransferId = _transfer.Id;
                                            _eList.Add(qa);
                                        }
                                        // The item-received audit carries only the quantity left
                                        // after fill requests, with UOMStoreQty read before the
                                        // increase below.
                                        InvStoreQtyAudit auditQty = CreateAuditRecord(
                                                GlobalPM.Instance.CompanyCode,
                                                _transfer.DestinationInvGroupId,
                                                storeQty.Id,
                                                _detail.ProductId,
                                                poSkuEx,
                                                uomQty,
                                                storeQty.UOMStoreQty,
                                                true,
                                                detail.AverageCost,
                                                detail.CatalogPrice,
                                                QuantityTypeEnums.StoreQty,
                                                QuantityChangedReasonEnums.ItemReceived);
                                        auditQty.ProductVendorId = null;
                                        auditQty.ReceivingId = null;
                                        auditQty.POId = null;
                                        auditQty.TransactionId = null;
                                        auditQty.TransferId = _transfer.Id;
                                        _eList.Add(auditQty);
                                        // Receiving moves the UOM amount out of inbound transit
                                        // into store stock. The row is added to _eList once for
                                        // each detail, so a product shared by two details appears
                                        // twice.
                                        storeQty.UOMStoreQty += _detail.UOMQtyReceived;
                                        storeQty.UOMInboundTransitQty -= _detail.UOMQtyReceived;
                                        _eList.Add(storeQty);
                                    }
                                    else
                                    {
                                        int _fillRequestQty = frsForDetail.Sum(s => s.QtyRequested);
                                        // The cast drops any fraction of detail.Quantity, and fill
                                        // requests larger than the quantity make _qty negative.
                                        // Example: quantity 10 with fill requests of 3 and 4 gives
                                        // a fill audit of 7 and an item-received audit of 3.
                                        int _qty = (int)detail.Quantity - _fillRequestQty;
                                        _detail.QuantityReceived = _detail.TransferQuantity;
                                        _detail.UOMQtyReceived = 0;
                                        _eList.Add(_detail);
                                        if (_fillRequestQty > 0)
                                        {
                                            // The non-UOM allocation audit is given the row's
                                            // AllocatedSalesOrderQty and uses the same reason
                                            // value as the UOM branch.
                                            InvStoreQtyAudit fillAuditQty = CreateAuditRecord(
                                                GlobalPM.Instance.CompanyCode,
                                                _transfer.DestinationInvGroupId,
                                                storeQty.Id,
                                                _detail.ProductId,
                                                poSkuEx,
                                                _fillRequestQty,
                                                storeQty.AllocatedSalesOrderQty, true,
                                                detail.AverageCost,
                                                detail.CatalogPrice,
                                                QuantityTypeEnums.SalesAllocatedAmount,
                                                QuantityChangedReasonEnums.SalesOrderUOM);
                                            fillAuditQty.ReceivingId = null;
                                            fillAuditQty.POId = null;
                                            fillAuditQty.TransactionId = null;
                                            fillAuditQty.TransferId = _transfer.Id;
                                            _eList.Add(fillAuditQty);
                                        }
                                        // StoreQuantity is read here, before the increase below,
                                        // so the audit sees the stock level prior to receiving.
                                        InvStoreQtyAudit auditQty = CreateAuditRecord(
                                                GlobalPM.Instance.CompanyCode,
                                                _transfer.DestinationInvGroupId,
                                                storeQty.Id,
                                                _detail.ProductId,
                                                poSkuEx,
                                                _qty,
                                                storeQty.StoreQuantity,
                                                true,
                                                detail.AverageCost,
                                                detail.CatalogPrice,
                                                QuantityTypeEnums.StoreQty,
                                                QuantityChangedReasonEnums.ItemReceived);
                                        auditQty.ProductVendorId = null;
                                        auditQty.ReceivingId = null;
                                        auditQty.POId = null;
                                        auditQty.TransactionId = null;
                                        auditQty.TransferId = _transfer.Id;
                                        _eList.Add(auditQty);
                                        // Stock rises by the detail entity's TransferQuantity
                                        // rather than by _qty, so fill-request quantities still
                                        // land in store stock. With TransferQuantity 10,
                                        // StoreQuantity rises by 10 and InboundTransitQty falls by
                                        // 10.
                                        storeQty.StoreQuantity += _detail.TransferQuantity;
                                        // update inbound transit
                                        storeQty.InboundTransitQty -= _detail.TransferQuantity;
                                        _eList.Add(storeQty);
                                    }

                                    // webshop integration
                                    if (GlobalPM.Instance.CompanyInfo.WebOrderAllowed)
                                    {
                                        // A push request is created only when no loaded
                                        // unprocessed request matches the product, inventory group
                                        // and stock row id.
                                        var wq = _webQueryPushRequests.Find(x => x.ProductId == storeQty.ProductId && x.InvGroupId == storeQty.InvGroupId && x.InvStoreQtyId == storeQty.Id);
                                        if (wq == null)
                                        {
                                            // The new push request is staged in _eList with the
                                            // other changes rather than saved here.
                                            var wQty = WebQtyPushRequest.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                                                storeQty.InvGroupId, storeQty.Id, storeQty.ProductId,
                                                LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                            _eList.Add(wQty);
                                        }
                                    }

                                    // update outbound transit in source inv group
                                    if (sourceStoreQty != null && !sourceStoreQty.IsNullEntity)
                                    {
                                        // UOM lines reduce the UOM outbound transit, other lines
                                        // the unit outbound transit.
                                        if (isUOM)
                                            sourceStoreQty.UOMOutboundTransitQty -= _detail.UOMTransferQty;
                                        else
                                            sourceStoreQty.OutboundTransitQty -= _detail.TransferQuantity;
                                        // The source row is staged once for each detail that
                                        // references its product.
                                        _eList.Add(sourceStoreQty);
                                    }
                                }
                                else
                                {
                                    XtraMessageBox.Show("Issue Updating Quantities!");
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show("Issue Updating Quantities!");
                            return false;
                        }

                    }
                    // The received transfer is staged after all detail changes. The form's
                    // _transfer is then rebuilt from it with _printerLayout, so later guards see
                    // it as received.
                    _eList.Add(transfer);
                    _transfer = new TransferViewModel(transfer, _printerLayout, true);
                }

                timingText += $"{Environment.NewLine}Process Total Milliseconds: {DateTime.Now.Subtract(fullDate).TotalMilliseconds}";
                LoggingService.Instance.LogTrace(timingText, GlobalPM.Instance.LoggingLevel);
                // True means every detail's changes are staged in _eList; this method does not
                // save them.
                return true;
            }
            catch (System.Exception ex)
            {
                // Any failure is logged and reported as false. New stock rows already saved from
                // saveList stay saved.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                return false;
            }
        }

        /// <summary>
        /// Starts the cancel-shipment path; the outcome goes into _cancelResult instead of being
        /// returned.
        /// </summary>
        private void TransferCancelShip()
        {
            // The checkpoint is opened on the shared PersistenceManager before any cancel logic
            // changes entities.
            GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
            _cancelResult = ProcessTransferCancelShip();
        }
        #endregion

    }
}
