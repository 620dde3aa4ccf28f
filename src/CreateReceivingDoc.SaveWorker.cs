/*
 * Saves a goods receipt against a purchase order as a background-worker job, mostly by collecting
 * changed entities rather than writing them. It opens a persistence checkpoint, creates the
 * receiving document and an optional invoice, and creates automatic transfers for pending
 * receivings when the order ships to a warehouse. It then loads products, company quantities and
 * destination store quantity rows, creates and saves any missing store rows, and walks each
 * received line to update average cost, vendor cost, prices, PO detail quantities and store
 * quantities, with audit records. Changed entities go into the shared _eList and _invoiceEntities,
 * and failure is reported through _quantitySaveFailed or _errorDurringCreation. Web quantity push
 * requests are sent as one batch at the end.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Configuration;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Extensions;
using RT2_5.Models.RpcClasses;
using RT2_5.Models.Unmapped;
using RT2_5.Models.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace HeadOffice2_5
{
    public partial class CreateReceivingDoc : XtraForm
    {
        /// <summary>
        /// Runs as the DoWork handler, so it returns no result through e. Callers learn the outcome
        /// from _errorDurringCreation, _quantitySaveFailed and the contents of _eList,
        /// _invoiceEntities, _pocoList and _spreadValues, all of which are rebuilt on each run.
        /// </summary>
        private void bgwSaveReceiving_DoWork(object sender, DoWorkEventArgs e)
        {
            var gInst = GlobalPM.Instance;
            var logger = EntityServices.Services.LoggingService.Instance;
            var exCoreInfo = gInst.ExCoreInfo;
            var persistenceManager = gInst.PersistenceManager;

            // Logged once at the very end as an info message; the early returns inside the try
            // skip that log line.
            string funcPerfMsg = $"Save Receiving Timing";

            try
            {
                // Reset first so that a flag left over from an earlier run cannot mark this run as
                // failed.
                _quantitySaveFailed = false;
                // Every path below that sets _quantitySaveFailed calls RollbackCheckpoint, which
                // undoes the changes made since this point, including the store quantity rows
                // saved further down.
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                POInvoice newInvoice = null;

                // _eList gathers the purchase order, receiving, transfers, products, vendors,
                // audits, PO details, receiving details and store quantities. This method only
                // adds to it and never saves it, apart from the separate save of new store
                // quantity rows.
                _eList = new EntityList<Entity>();
                _invoiceEntities = new EntityList<Entity>();

                _purchaseOrder.ModifiedBy = GlobalPM.Instance.Employee.EmployeeId;
                _purchaseOrder.ModifyDate = DateTime.Now;

                var webQtyPushParams = new List<WebQtyPushRequestParams>();

                // AddSafe is used for every _eList addition, while _invoiceEntities uses plain
                // Add.
                _eList.AddSafe(_purchaseOrder);
                // The receiving document is built from the purchase order before the detail loop,
                // because each receiving detail and each audit record later reads _receiving.Id.
                _receiving = CreateRecevingDoc(_purchaseOrder);
                _receiving.PrintedNotes = txtPrintedNotes.Text;
                _receiving.DiscountAmount = DiscountAmount;
                _receiving.TotalFreight = FreightCost;
                // Falls back to an empty invoice number when no invoice view model is present.
                _receiving.InvoiceNum = _poInvoiceViewModel?.InvoiceNumber ?? string.Empty;
                _receiving.InvoiceNumModifyDate = new DateTime(2019, 1, 1);

                // This path sets _errorDurringCreation, not _quantitySaveFailed, and returns
                // without calling RollbackCheckpoint.
                if (_receiving is null || _receiving.IsNullEntity)
                {
                    _errorDurringCreation = true;
                    return;
                }

                if (_poInvoiceViewModel != null)
                {
                    // A new invoice is created from the view model's number, received date and
                    // notes, and an existing one is loaded by its Id. Either call can yield null
                    // or a null entity, which the check below filters out.
                    if (_poInvoiceViewModel.IsNew)
                    {
                        newInvoice = POInvoice.Create(
                            GlobalPM.Instance.PersistenceManager,
                            _poInvoiceViewModel.InvoiceNumber,
                            _poInvoiceViewModel.InvoiceReceivedOn,
                            _poInvoiceViewModel.Notes,
                            EntityServices.Services.LoggingService.Instance,
                            exCoreInfo
                        );
                    }
                    else
                    {
                        newInvoice = EntityServices.Utilities.EntityTools.GetPOInvoiceById(
                            GlobalPM.Instance.PersistenceManager,
                            _poInvoiceViewModel.Id,
                            EntityServices.Services.LoggingService.Instance,
                            GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.ExCoreInfo
                        );
                    }

                    // The invoice is linked to the receiving and the PO only when it could be
                    // created or loaded. It goes into _invoiceEntities, not _eList.
                    if (newInvoice != null && !newInvoice.IsNullEntity)
                    {
                        newInvoice.ReceivingId = _receiving.Id;
                        newInvoice.PurchaseOrderId = _purchaseOrder.Id;
                        _invoiceEntities.Add(newInvoice);
                    }
                }

                _receiving.TotalFreight = FreightCost;

                _eList.AddSafe(_receiving);

                Transfer transfer = null;

                var transfersPendingReceivingList = new List<TransfersPendingReceivingViewModel>();

                // Only ship-to-warehouse orders look for pending-receiving transfers. The search
                // is limited to this PO and leaves out rows whose destination group is the PO's
                // own destination.
                if (_purchaseOrder.ShipToWarehouse)
                {
                    // The service is disposed as soon as the search results are copied into view
                    // models. The transfers are created afterwards, outside the using block.
                    using (var tprSvc = new TransfersPendingReceivingService())
                    {
                        var searchDTO = new EntityServices.DTO.TransfersPendingReceivingSearchDTO()
                        {
                            POId = _purchaseOrder.Id,
                            ExcludeDestinationInvGroupId = _purchaseOrder.DestinationInvGroupId
                        };

                        var tpRList = tprSvc.SearchBy(GlobalPM.Instance.PersistenceManager, searchDTO, EntityServices.Services.LoggingService.Instance,
                            GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                        foreach (var pendingReceiving in tpRList)
                        {
                            transfersPendingReceivingList.Add(new TransfersPendingReceivingViewModel(pendingReceiving));
                        }
                    }

                    // One transfer is created per pending-receiving row. Each gets a fresh
                    // AUTO-Transfer number from GetAndIncrementNextTransferSequenceNum, so the
                    // sequence advances once per row, and the view model keeps a reference to its
                    // transfer.
                    foreach (var tpr in transfersPendingReceivingList)
                    {
                        transfer = Transfer.Create(GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        $"AUTO-Transfer-{GetAndIncrementNextTransferSequenceNum()}",
                        tpr.SourceInvGroupId,
                        tpr.DestinationInvGroupId,
                        GlobalPM.Instance.Employee,
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);

                        // Freight goes into TotalCosts below, while FreightCost on the transfer
                        // itself stays zero.
                        transfer.FreightCost = 0M;
                        transfer.OrderCost = _receivingDetails.Sum(i => i.QuantityReceived * i.Cost) - DiscountAmount;
                        transfer.TotalCosts = transfer.OrderCost + FreightCost;
                        transfer.TransferDateTime = DateTime.Now;
                        transfer.POId = _purchaseOrder.Id;
                        transfer.DestinationInvGroupName = _purchaseOrder.DestinationInvGroup.DisplayName;
                        transfer.TransferTypeId = 1L;
                        tpr.TransferEntity = transfer;

                        _eList.AddSafe(transfer);
                    }
                }

                // The id list covers each received product plus the UOM base product of any line
                // that has one. For example, a case product 200 with base product 100 gives ids
                // {200, 100}, so both the product and the row that holds its stock can be loaded.
                List<long> productIds = _receivingDetails?.Select(x => x.ProductId).ToList();
                List<long> uomBaseProductIds = _receivingDetails?.Where(w => w.UomBaseProductId > 0).Select(s => s.UomBaseProductId ?? 0).ToList();
                if (uomBaseProductIds?.Count > 0)
                {
                    productIds.AddRange(uomBaseProductIds);
                }

                // Company-wide quantities come from the cached _companyQtys and
                // _procCompanyQtyModifyDate. The result feeds the weighted average cost
                // calculation in the detail loop.
                CompanyQtyResultSet resultSet =
                   InvStoreQtyUtil.RetrieveCompanyQuantities(
                       GlobalPM.Instance.PersistenceManager,
                       GlobalPM.Instance.GetQueryStrategy(),
                       _companyQtys,
                       _procCompanyQtyModifyDate,
                       false,
                       GlobalPM.Instance.ExCoreInfo);

                // A copy is made because the loop below writes updated running totals back into
                // _companyQtyDictionary.
                _companyQtyDictionary = new Dictionary<long, decimal>(resultSet.Dictionary);
                _companyQtyMaxModifyDate = resultSet.MaxModifyDate;

                EntityList<Product> productList = new EntityList<Product>();
                using (var productSvc = new ProductService())
                {
                    productList = productSvc.GetByIdList(GlobalPM.Instance.PersistenceManager, productIds.ToList(), EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                var receivedPurchaseOrderIDsList = _purchaseOrder.PurchaseOrderDetails.Select(x => x.Id).ToList();

                List<PurchaseOrderDetail> purchaseOrderDetailLst = new List<PurchaseOrderDetail>();
                using (PurchaseOrderService purchaseOrderSvc = new PurchaseOrderService())
                {
                    // Loads the purchase order by Id and spans its detail rows, so the details
                    // arrive in the same query.
                    RdbQuery query = new RdbQuery(typeof(PurchaseOrder));
                    query.AddClause(PurchaseOrderDataRow.IdEntityColumn, EntityQueryOp.EQ, _purchaseOrder.Id);
                    query.AddSpan(EntityRelations.PurchaseOrder_PurchaseOrderDetail);

                    EntityList<PurchaseOrder> poList = purchaseOrderSvc.ToEntityList(GlobalPM.Instance.PersistenceManager,
                       EntityServices.Services.LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    purchaseOrderDetailLst = poList.FirstOrDefault()?.PurchaseOrderDetails.ToList();
                }

                Dictionary<long, InvStoreQty> destStoreQtys = new Dictionary<long, InvStoreQty>();
                using (EntityServices.Services.InvStoreQtyService invStoreQtySvc = new EntityServices.Services.InvStoreQtyService())
                {
                    // Store quantity rows are requested for all collected product ids, restricted
                    // to the receiving's inventory group.
                    EntityList<InvStoreQty> tempList = invStoreQtySvc.getByIdListAndInvGroupId(
                    GlobalPM.Instance.PersistenceManager, productIds.ToList(), _receiving.InvGroupId, EntityServices.Services.LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel, 3);

                    // The filter to the receiving's group is applied again in memory. The rows are
                    // grouped by ProductId and the first row of each group is kept, so a duplicate
                    // row for a product cannot make ToDictionary throw.
                    destStoreQtys = tempList.Where(w => w.InvGroupId.Equals(_receiving.InvGroupId))
                    .GroupBy(g => g.ProductId).ToDictionary(x => x.Key, y => y.FirstOrDefault());
                }

                decimal discountAmount = DiscountAmount;
                decimal totalQtyReceived = _receivingDetails.Sum(i => i.QuantityReceived);
                decimal freightCost = FreightCost;

                _pocoList = new List<ReceivingDetailPOCO>();
                _spreadValues = new List<SpreadValues>();

                // Each received line becomes a POCO, and both loops below work on these POCOs
                // rather than on the grid rows.
                foreach (var rd in _receivingDetails?.ToList())
                {
                    _pocoList.Add(rd.ToPOCO());
                }

                decimal totalReceivingCost = _pocoList.Sum(i => i.Cost * i.OrderQuantity);

                Dictionary<long, InvStoreQty> destinationStoreQtys = new Dictionary<long, InvStoreQty>();
                var storeQtysList = new List<InvStoreQty>();
                // The first pass makes sure every line has a destination store quantity row before
                // any quantities change, so a failure here stops the save before any product or PO
                // detail is modified.
                foreach (var rd in _pocoList?.ToList())
                {
                    Product product = productList?.Find(x => x.Id.Equals(rd.ProductId));
                    // A UOM product points to its base product's store row and a plain product to
                    // its own. For example, UomBaseProductId 100 on product 200 gives productId
                    // 100; a null or zero base id gives product.Id.
                    long productId = product.UomBaseProductId > 0 ? product.UomBaseProductId ?? 0 : product.Id;

                    // When the key is absent, TryGetValue leaves destInvStoreQty null, which leads
                    // into the creation branch.
                    destStoreQtys.TryGetValue(productId, out var destInvStoreQty);

                    if (destInvStoreQty is null || destInvStoreQty.IsNullEntity)
                    {
                        // If the new row cannot be created, the whole save is abandoned: the flag
                        // is set, the checkpoint is rolled back and the method returns.
                        destInvStoreQty = CreateNewInvStoreQty(productId, product.SkuExtended, _receiving.InvGroupId);
                        if (destInvStoreQty is null || destInvStoreQty.IsNullEntity)
                        {
                            _quantitySaveFailed = true;
                            GlobalPM.Instance.RollbackCheckpoint();
                            return;
                        }

                        // Adding the new row to the lookup lets a later line that maps to the same
                        // base product reuse it instead of creating a second row.
                        destStoreQtys.Add(productId, destInvStoreQty);

                    }

                    // storeQtysList can hold the same row more than once when several lines share
                    // a base product.
                    storeQtysList.Add(destInvStoreQty);
                }

                // Only rows in the Added state trigger a save, and this save runs at once rather
                // than through _eList. If every row already existed, nothing is written here.
                if (storeQtysList.Count(c => c.RowState == DataRowState.Added) > 0)
                {
                    GlobalPM.Instance.PersistenceManager.SaveChanges(storeQtysList);
                }

                destinationStoreQtys = storeQtysList.GroupBy(g => g.ProductId).ToDictionary(x => x.Key, y => y.FirstOrDefault());

                // The second pass only touches lines with a positive TotalQtyReceived; lines with
                // zero or negative quantity leave products, PO details and store quantities
                // unchanged.
                for (int i = 0; i < _pocoList.Count; ++i)
                {
                    ReceivingDetailPOCO rd = _pocoList[i];

                    if (rd.TotalQtyReceived > 0)
                    {
                        Product product = productList?.Find(x => x.Id == rd.ProductId);

                        // The landed unit cost is the line cost less its discount share plus its
                        // freight share. For example, cost 10, discount spread 1 and freight
                        // spread 0.5 give 9.5.
                        decimal newAvgCost = rd.Cost - rd.DiscountSpreadAmount + rd.FreightSpreadAmount;
                        // priorAverageCost holds the average cost from before this receiving, for the spread
                        // report. This line reads product before the null check below, so a
                        // product missing from productList fails here and is caught by the outer
                        // catch.
                        decimal priorAverageCost = product.AverageCost;

                        if (product != null && !product.IsNullEntity)
                        {
                            InvStoreQty storeQty;
                            DateTime newLastRcvdDate = DateTime.Now;
                            // A product with no entry reads as zero company quantity, so it takes
                            // the first branch below.
                            _companyQtyDictionary.TryGetValue(rd.ProductId, out var currentCompanyQty);
                            decimal oldAverageCost = product.AverageCost;

                            // With no stock on hand, or negative stock, the old average carries no
                            // weight and the landed cost becomes the new average. For example, qty
                            // 0 and landed cost 9.5 set AverageCost to 9.5.
                            if (currentCompanyQty <= 0)
                            {
                                product.AverageCost = newAvgCost;
                            }
                            else
                            {
                                decimal denominator = currentCompanyQty + rd.TotalQtyReceived;
                                if (denominator > 0)
                                {
                                    // The weighted average combines the current company quantity
                                    // at the old average cost with the received quantity at the
                                    // landed cost.
                                    product.AverageCost = MathFunctions.WeightedAverageCost(currentCompanyQty, oldAverageCost,
                                        newAvgCost, rd.TotalQtyReceived, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                                }
                            }
                            // The running total is updated per line, so a second line for the same
                            // product is weighted against the quantity after the first line. For
                            // example, 10 on hand and 5 received on line one leave 15 for line
                            // two.
                            _companyQtyDictionary[rd.ProductId] = currentCompanyQty + rd.TotalQtyReceived;

                            // Spread details are recorded only when the freight-spread setting is
                            // on and the line carries a positive freight or discount share.
                            if (DebugSettings.Default.UseFreightSpread)
                            {
                                if (rd.FreightSpreadAmount > 0 || rd.DiscountSpreadAmount > 0)
                                {
                                    SpreadValues spreadValues = new SpreadValues(rd.SkuExtended, currentCompanyQty, priorAverageCost, rd.Cost, rd.DiscountSpreadAmount,
                                        rd.DiscountSpreadPercent, rd.FreightSpreadAmount, rd.FreightSpreadPercent, rd.QuantityReceived,
                                        product.AverageCost);
                                    _spreadValues.Add(spreadValues);
                                }
                            }

                            // The vendor cost is updated only when the PO's vendor is the
                            // product's primary vendor and the primary vendor cost differs from
                            // the received cost. The matching ProductVendor row is loaded by the
                            // line's ProductVendorId and receives the same cost.
                            if (product.PrimaryVendorId.Equals(_purchaseOrder.VendorId) &&
                                product.PrimaryVendorCost != rd.Cost)
                            {
                                product.PrimaryVendorCost = rd.Cost;

                                ProductVendor productVendor =
                                    EntityServices.Utilities.EntityTools.GetProductVendorById(GlobalPM.Instance.PersistenceManager,
                                                                     GlobalPM.Instance.GetQueryStrategy(),
                                                                     rd.ProductVendorId,
                                                                     EntityServices.Services.LoggingService.Instance,
                                                                     GlobalPM.Instance.LoggingLevel);

                                productVendor.Cost = rd.Cost;
                                _eList.AddSafe(productVendor);
                            }

                            // A cost change audit is written only when the average cost actually
                            // moved. It records the landed cost, the old average and the new
                            // average, and links to this receiving.
                            if (product.AverageCost != oldAverageCost)
                            {
                                ProductCostChangeAudit audit =
                                        ProductCostChangeAudit.Create(GlobalPM.Instance.PersistenceManager,
                                                                      GlobalPM.Instance.CompanyCode,
                                                                      newAvgCost,
                                                                      oldAverageCost,
                                                                      product.AverageCost,
                                                                      GlobalPM.Instance.Employee.EmployeeId,
                                                                      "Receiving PO Cost Update",
                                                                      rd.ProductId,
                                                                      rd.ProductVendorId
                                                                      );

                                audit.ProductVendorId = rd.ProductVendorId;
                                audit.ReceivingDocId = _receiving.Id;

                                _eList.AddSafe(audit);
                            }

                            product.ModifiedBy = GlobalPM.Instance.Employee.EmployeeId;
                            product.ModifyDate = DateTime.Now;
                            product.LastCost = rd.Cost;
                            product.LastRcvd = DateTime.Now;
                            // The product is queued on every received line, even when no cost or
                            // price changed, because its last cost, last received date and
                            // modifier are always updated.
                            _eList.AddSafe(product);

                            // A manual price change on the line sets VariableMinPrice for
                            // variable-price products and Price otherwise. In both cases _eList is
                            // passed by ref to CheckPriceFieldForChanges, which may add entities
                            // to it.
                            if (rd.PriceUpdated)
                            {
                                if (rd.IsVariablePrice)
                                {
                                    product.VariableMinPrice = rd.NewPrice;
                                    ProductUtils.CheckPriceFieldForChanges(persistenceManager, ref _eList, product, "Price", "Catalog Price", "Manual Override", logger, exCoreInfo);
                                }
                                else
                                {
                                    product.Price = rd.NewPrice;
                                    ProductUtils.CheckPriceFieldForChanges(persistenceManager, ref _eList, product, "Price", "Catalog Price", "Manual Override", logger, exCoreInfo);
                                }
                            }

                            // The PO detail is taken from the in-memory purchase order's details
                            // and matched on the line's PurchaseOrderDetailId.
                            PurchaseOrderDetail purchaseOrderDetail = _purchaseOrder.PurchaseOrderDetails.FirstOrDefault(o => o.Id.Equals(rd.PurchaseOrderDetailId));

                            // This is read before QuantityReceived and UOMQtyReceived are
                            // incremented further down, so it holds the quantity received on
                            // earlier receipts only.
                            decimal poDetRecdQty = purchaseOrderDetail.QuantityReceived + purchaseOrderDetail.UOMQtyReceived;
                            decimal totalRcvd = rd.TotalQtyReceived;

                            var receivingDetail = ReceivingDetail.Create(GlobalPM.Instance.PersistenceManager,
                                                                         GlobalPM.Instance.CompanyCode,
                                                                         _purchaseOrder.DestinationInvGroupId,
                                                                         GlobalPM.Instance.Workstation.WorkstationId,
                                                                         _receiving.Id,
                                                                         rd.QuantityReceived,
                                                                         rd.ProductVendorId,
                                                                         purchaseOrderDetail,
                                                                         string.Empty,
                                                                         EntityServices.Services.LoggingService.Instance,
                                                                         GlobalPM.Instance.LoggingLevel);

                            receivingDetail.Description = product.Description;
                            receivingDetail.Notes = rd.Notes;
                            receivingDetail.ModifyDate = DateTime.Now;
                            receivingDetail.Cost = rd.Cost;
                            receivingDetail.FreightSpreadAmount = rd.FreightSpreadAmount;
                            receivingDetail.FreightSpreadPercent = rd.FreightSpreadPercent;
                            receivingDetail.DiscountSpreadPercent = rd.DiscountSpreadPercent;
                            receivingDetail.DiscountSpreadAmount = rd.DiscountSpreadAmount;
                            receivingDetail.UOMQuantity = rd.UOMQuantityReceived;

                            // The received amounts are added after the receiving detail is created
                            // from purchaseOrderDetail, so the detail is created from the PO
                            // detail's quantities before this receipt.
                            purchaseOrderDetail.QuantityReceived += rd.QuantityReceived;
                            purchaseOrderDetail.UOMQtyReceived += rd.UOMQuantityReceived;
                            receivingDetail.Comment = rd.Comment;

                            _eList.AddSafe(purchaseOrderDetail);
                            _eList.AddSafe(receivingDetail);

                            // This uses the same mapping as the first pass, so the lookup finds
                            // the row that was loaded or created there for this product or its
                            // base.
                            long id = product.UomBaseProductId > 0 ? product.UomBaseProductId ?? 0 : product.Id;

                            destStoreQtys.TryGetValue(id, out storeQty);
                            // After the first pass this should find a row. If it does not, the
                            // save is abandoned with a rollback, discarding the product and PO
                            // detail changes already made for this and earlier lines.
                            if (storeQty is null || storeQty.IsNullEntity)
                            {
                                _quantitySaveFailed = true;
                                GlobalPM.Instance.RollbackCheckpoint();
                                return;
                            }

                            if (product.IsUOM)
                            {
                                // UOM quantities are converted to base units, and a multiplier of
                                // zero or less counts as 1. For example, 3 cases with multiplier
                                // 12 give 36 units.
                                decimal uomQOH = totalRcvd * (product.UomBaseQtyMultiplier > 0 ? product.UomBaseQtyMultiplier : 1M);
                                decimal uomQOO = poDetRecdQty * (product.UomBaseQtyMultiplier > 0 ? product.UomBaseQtyMultiplier : 1M);
                                decimal uomQtyReceived = uomQOH;

                                // The previous on-hand is captured before the store quantity is
                                // increased below.
                                receivingDetail.UOMPreviousOnHand = storeQty.UOMStoreQty;

                                receivingDetail.Notes = rd.Notes;

                                // The on-order audit records the line's UOM quantity against the
                                // current UOMOnOrderQty, before that is reduced. It is written
                                // even when nothing is added to the store quantity.
                                InvStoreQtyAudit onOrderAudit = CreateAuditRecord(GlobalPM.Instance.CompanyCode,
                                                                        _purchaseOrder.DestinationInvGroupId,
                                                                        storeQty.Id,
                                                                        id,
                                                                        receivingDetail.ProductVendorId,
                                                                        rd.SkuExtended,
                                                                        rd.UOMQuantityReceived,
                                                                        storeQty.UOMOnOrderQty,
                                                                        false,
                                                                        receivingDetail.Cost,
                                                                        (product != null) ? product.Price : 0M,
                                                                        QuantityTypeEnums.OnOrderQty,
                                                                        QuantityChangedReasonEnums.Receiving);

                                // Each audit is tied to this receiving and to the PO through the
                                // receiving detail, with no transaction id.
                                onOrderAudit.ReceivingId = _receiving.Id;
                                onOrderAudit.POId = receivingDetail.PurchaseOrderDetail.PurchaseOrderId;
                                onOrderAudit.TransactionId = null;
                                _eList.AddSafe(onOrderAudit);

                                if (uomQtyReceived > 0)
                                {
                                    int oldAmt = Convert.ToInt32(Math.Truncate(storeQty.UOMStoreQty));
                                    // This audit is created before the += below, so it records
                                    // UOMStoreQty as it was before this receipt.
                                    InvStoreQtyAudit storeQtyAudit = CreateAuditRecord(GlobalPM.Instance.CompanyCode,
                                                                            _purchaseOrder.DestinationInvGroupId,
                                                                            storeQty.Id,
                                                                            id,
                                                                            receivingDetail.ProductVendorId,
                                                                            rd.SkuExtended,
                                                                            uomQtyReceived,
                                                                            storeQty.UOMStoreQty,
                                                                            true,
                                                                            receivingDetail.Cost,
                                                                            (product != null) ? product.Price : 0M,
                                                                            QuantityTypeEnums.StoreQty,
                                                                            QuantityChangedReasonEnums.Receiving);

                                    storeQtyAudit.ReceivingId = _receiving.Id;
                                    storeQtyAudit.POId = receivingDetail.PurchaseOrderDetail.PurchaseOrderId;
                                    storeQtyAudit.TransactionId = null;
                                    _eList.AddSafe(storeQtyAudit);

                                    // The same base-unit amount moves from on-order to on-hand.
                                    // For example, 36 units raise UOMStoreQty by 36 and lower
                                    // UOMOnOrderQty by 36.
                                    storeQty.UOMStoreQty += uomQtyReceived;
                                    storeQty.UOMOnOrderQty -= uomQtyReceived;
                                    storeQty.LastRcvd = DateTime.Now;

                                    // A web quantity push is queued only when the IsApi2Cart_v1_1
                                    // flag is off, web orders are allowed and the product is a web
                                    // item.
                                    if (!GlobalPM.Instance.IsApi2Cart_v1_1 && GlobalPM.Instance.CompanyInfo.WebOrderAllowed)
                                    {
                                        if (product.IsWebItem)
                                        {
                                            // Queued pushes are keyed by store row, so several
                                            // lines that share a base product add only one push
                                            // request.
                                            WebQtyPushRequestParams qtyPushRequestParam = webQtyPushParams.Find(x => x.InvStoreQtyId == storeQty.Id);
                                            if (qtyPushRequestParam is null)
                                            {
                                                webQtyPushParams.Add(new WebQtyPushRequestParams(storeQty.InvGroupId, storeQty.Id, storeQty.ProductId));
                                            }
                                        }

                                    }
                                }
                                // The store row is queued whether or not any quantity was added.
                                _eList.AddSafe(storeQty);
                            }
                            else
                            {
                                // Fractions are dropped for whole-unit products. For example, 4.7
                                // received becomes 4, and 0.5 becomes 0, which skips the store
                                // quantity change below while the on-order audit is still written.
                                int recd = Convert.ToInt32(Math.Truncate(totalRcvd));  // discard any fractions

                                receivingDetail.PreviousOnHand = storeQty.StoreQuantity;

                                receivingDetail.Notes = rd.Notes;

                                // The on-order audit uses the untruncated rd.QuantityReceived,
                                // while the store quantity audit and the update below use the
                                // truncated recd.
                                InvStoreQtyAudit onOrderAudit = CreateAuditRecord(GlobalPM.Instance.CompanyCode,
                                                                  _purchaseOrder.DestinationInvGroupId,
                                                                  storeQty.Id,
                                                                  product.Id,
                                                                  receivingDetail.ProductVendorId,
                                                                  rd.SkuExtended,
                                                                  rd.QuantityReceived,
                                                                  storeQty.OnOrderQty,
                                                                  false,
                                                                  receivingDetail.Cost,
                                                                  (product != null) ? product.Price : 0M,
                                                                  QuantityTypeEnums.OnOrderQty,
                                                                  QuantityChangedReasonEnums.Receiving);

                                onOrderAudit.ReceivingId = _receiving.Id;
                                onOrderAudit.POId = receivingDetail.PurchaseOrderDetail.PurchaseOrderId;
                                onOrderAudit.TransactionId = null;
                                _eList.AddSafe(onOrderAudit);

                                if (recd > 0)
                                {
                                    // This audit is created before StoreQuantity is increased, so
                                    // it records the quantity on hand before this receipt.
                                    InvStoreQtyAudit storeQtyAudit = CreateAuditRecord(GlobalPM.Instance.CompanyCode,
                                                                      _purchaseOrder.DestinationInvGroupId,
                                                                      storeQty.Id,
                                                                      product.Id,
                                                                      receivingDetail.ProductVendorId,
                                                                      rd.SkuExtended,
                                                                      recd,
                                                                      storeQty.StoreQuantity,
                                                                      true,
                                                                      receivingDetail.Cost,
                                                                      (product != null) ? product.Price : 0M,
                                                                      QuantityTypeEnums.StoreQty,
                                                                      QuantityChangedReasonEnums.Receiving);

                                    storeQtyAudit.ReceivingId = _receiving.Id;
                                    storeQtyAudit.POId = receivingDetail.PurchaseOrderDetail.PurchaseOrderId;
                                    storeQtyAudit.TransactionId = null;
                                    _eList.AddSafe(storeQtyAudit);

                                    // The truncated amount moves from on-order to on-hand. For
                                    // example, recd 4 raises StoreQuantity by 4 and lowers
                                    // OnOrderQty by 4.
                                    storeQty.StoreQuantity += recd;
                                    storeQty.OnOrderQty -= recd;
                                    storeQty.LastRcvd = DateTime.Now;

                                    if (!GlobalPM.Instance.IsApi2Cart_v1_1 && GlobalPM.Instance.CompanyInfo.WebOrderAllowed)
                                    {
                                        if (product.IsWebItem)
                                        {
                                            WebQtyPushRequestParams qtyPushRequestParam = webQtyPushParams.Find(x => x.InvStoreQtyId == storeQty.Id);
                                            if (qtyPushRequestParam is null)
                                            {
                                                webQtyPushParams.Add(new WebQtyPushRequestParams(storeQty.InvGroupId, storeQty.Id, storeQty.ProductId));
                                            }
                                        }

                                    }
                                }
                                _eList.AddSafe(storeQty);
                            }
                        }
                    }
                }

                // All queued push requests go out in one call after the loop. It is skipped when
                // the IsApi2Cart_v1_1 flag is on or nothing was queued.
                if (!GlobalPM.Instance.IsApi2Cart_v1_1 && webQtyPushParams.Count > 0)
                {
                    //Call to populate the WebQtyPushRequest table
                    var result = WebQuantityPushRequestRPC.WebQtyPushRequests_CreateRPC(GlobalPM.Instance.PersistenceManager,
                        webQtyPushParams, GlobalPM.Instance.CompanyCode);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown. The checkpoint is rolled back and
                // _quantitySaveFailed is set on this path.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                _quantitySaveFailed = true;
                GlobalPM.Instance.RollbackCheckpoint();
            }

            // Reached after a normal finish or after the catch. The three early returns above skip
            // it.
            EntityServices.Services.LoggingService.Instance.LogInfo(funcPerfMsg, GlobalPM.Instance.LoggingLevel);
        }
    }
}
