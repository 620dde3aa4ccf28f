/*
 * Receives stock without a purchase order, as the save worker's DoWork handler. It opens a
 * persistence checkpoint, creates the receiving document, loads store quantity records, company
 * quantities and products, then walks each ordered line. For each line it builds a receiving
 * detail, recomputes average and last cost, raises on-hand and writes audit rows. Every entity
 * goes into one list and is saved in a single call. The outcome goes into _createReceivingResult,
 * and a missing store quantity, a failed save or an exception rolls back to the checkpoint;
 * per-stage timings are then written to the trace log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Api2Cart_v1_1;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Extensions;
using RT2_5.Models.Interfaces;
using RT2_5.Models.RpcClasses;
using RT2_5.Models.Unmapped;

namespace HeadOffice2_5
{
    public partial class CreateReceivingWithoutPO : XtraForm
    {



        #region CreateReceiving

        private void bgwSave_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Each ts...Total accumulates the time spent in one stage across all lines; the totals
            // are written to the trace log at the end of the method.
            var startTime = DateTime.Now;
            var tsRetrieveCompanyQtyTotal = new TimeSpan();
            var tsCreateReceivingDetailsTotal = new TimeSpan();
            var tsGetStoreQtyTotal = new TimeSpan();
            var tsProcessStoreQtyTotal = new TimeSpan();
            var tsSaveEntitesTotal = new TimeSpan();
            var tsFetchProductsTotal = new TimeSpan();

            // The checkpoint is opened before any entity is created, so each RollbackCheckpoint
            // call below also reverts the document, the details and the product changes made in
            // this run.
            GlobalPM.Instance.BeginCheckpoint();

            string totalLog;
            try
            {
                //Adjust CompanyQty ie (OnHand)
                var tsRetrieveCompanyQty = DateTime.Now;
                // ContinueOn starts false, so any return before the success branch reports a
                // failure to whoever reads this field.
                _createReceivingResult = new MethodResult<Entity> { ResultList = new List<Entity>(), ContinueOn = false };//clear the createreceiving result
                // Everything to persist is collected here and saved in one SaveEntitesSafely call,
                // so nothing reaches the database until every line has been processed.
                var objectsToSave = new EntityList<Entity>();
                
                // Holds at most one web quantity push request per store quantity record;
                // duplicates are filtered when requests are queued.
                var webQtyPushRequestList = new List<WebQtyPushRequestParams>();


                //Create the receiving document
                var doc = CreateRecevingDoc();

                //Set the receiving document object defined at the top of the form 
                _receiving = doc;

                // The notes are copied from the form controls before the document joins the save
                // list.
                _receiving.PrintedNotes = txtNotes.Text;
                _receiving.InternalNotes = memoInternalNotes.Text;
                objectsToSave.AddSafe(doc);


                // The fetch list holds each line's own product id, plus the base product id of
                // every UOM line; for example, a line whose UomBaseProductId is 3 adds 3 beside
                // its own id.
                var productIds = _receiveWitoutPurchaseOrderVM.ProductsToOrder?.Select(x => x.ProductId).ToList();
                //Get UOM Products - need the quantity
                var uomproductIds = _receiveWitoutPurchaseOrderVM.ProductsToOrder?.Where(x=> (x.UomBaseProductId ?? 0) > 0)
                    .Select(x=> x.UomBaseProductId ?? 0).ToList();


                if (uomproductIds?.Count > 0)
                {
                    productIds.AddRange(uomproductIds);
                }
                
                // Keyed by product id; when several lines share a product, the first line's
                // SkuExtended is used. With no lines it is an empty dictionary.
                var skuDictionary = _receiveWitoutPurchaseOrderVM.ProductsToOrder?
                    .GroupBy(g => g.ProductId)
                    .ToDictionary(x => x.Key,
                        y => y.FirstOrDefault().SkuExtended) ?? new Dictionary<long, string>();

                // Store quantity records are looked up for these products in the receiving
                // warehouse, InvGroupId.
                var returnvalStoreQty =
                    InvStoreQtyUtil.RetrieveQuantityRecords(GlobalPM.Instance.PersistenceManager, skuDictionary,
                        _receiveWitoutPurchaseOrderVM.InvGroupId, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                // If the lookup fails, its log and warning are copied into the result and the
                // method ends before any detail is built or saved.
                if (!returnvalStoreQty.ContinueOn)
                {
                    _createReceivingResult.Log = _createReceivingResult.Log + Environment.NewLine + returnvalStoreQty.Log;
                    _createReceivingResult.ContinueOn = false;
                    _createReceivingResult.Warn = returnvalStoreQty.Warn;
                    _createReceivingResult.WarningMessage = returnvalStoreQty.WarningMessage;
                    return;
                }

                var storeQtyList = returnvalStoreQty.ResultList?.ToList() ?? null;

                var warehouseId = _receiveWitoutPurchaseOrderVM.InvGroupId;
                // The call receives _companyQtys and _procCompanyQtyModifyDate and returns
                // per-product company quantities together with the latest modify date among them.
                var returnValCompanyQty =
                    InvStoreQtyUtil.RetrieveCompanyQuantities(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),
                        _companyQtys, _procCompanyQtyModifyDate,false, GlobalPM.Instance.ExCoreInfo);
                // The dictionary is copied, so the average cost lookups start from a snapshot taken
                // at the start of the save and each received line is added to the copy.
                _companyQtyDictionary = new Dictionary<long, decimal>(returnValCompanyQty.Dictionary);
                // The latest modify date is kept in a field, beside the copied dictionary.
                _companyQtyMaxModifyDate = returnValCompanyQty.MaxModifyDate;

                // Only the company quantity lookup is timed here; the store quantity lookup above
                // is not part of this total.
                tsRetrieveCompanyQtyTotal = tsRetrieveCompanyQtyTotal.Add(DateTime.Now.Subtract(tsRetrieveCompanyQty));

                //Process The Items

                var tsFetchProducts = DateTime.Now;
                EntityList<Product> products;
                using (var productService = new ProductService())
                {
                    // A single query loads every product needed by the loop.
                    products = productService.GetByIdList(GlobalPM.Instance.PersistenceManager, productIds.ToList(), LoggingService.Instance,
                   GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                tsFetchProductsTotal = tsFetchProductsTotal.Add(DateTime.Now.Subtract(tsFetchProducts));

                // One store quantity record per product id; if several share a product, the first
                // one wins.
                var storeQtyDictionary = storeQtyList.GroupBy(g => g.ProductId)
                    .ToDictionary(x => x.Key, y => y.FirstOrDefault());

                // The loop runs over a copy of the line list.
                foreach (var item in _receiveWitoutPurchaseOrderVM.ProductsToOrder.ToList())
                {
                    var product = products.Find(x => x.Id.Equals(item.ProductId));

                    #region ReceivingDetails Part I

                    // Lines with a quantity of zero or less skip the detail, cost, stock and web
                    // steps, but still get the price change and LastRcvd below.
                    if (item.Quantity > 0)
                    {
                        var tsReceivingDetail = DateTime.Now;
                        //How much of the product is being received
                       var  quantity = product.IsUOM ? 0 : item.Quantity_Int;
                       var quantity_UOM = product.IsUOM ? item.UOMQuantity : 0;

                        // The detail is tied to the new document and to the line's product vendor
                        // and cost.
                        var rd = ReceivingDetail.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                            _selectedInvGroup.InvGroupId, GlobalPM.Instance.Workstation.WorkstationId,
                            doc.Id, item.ProductVendorId, quantity, quantity_UOM, item.Cost,
                            string.Empty, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        rd.Description = item.Description;
                        rd.Notes = item.Notes;
                        rd.FreightSpreadAmount = item.FreightSpreadAmount;
                        rd.DiscountSpreadAmount = item.DiscountSpreadAmount;
                        
                        //Set the Average Cost on the product
                        var avgCostProductId = product.UomBaseProductId > 0 ? product.UomBaseProductId ?? 0 : product.Id;
                        // The old average is kept so the audit checks below can tell whether it
                        // changed. primaryCost falls back to LastCost when there is no average
                        // yet, and LastCost is overwritten only after both values are read.
                        var averageCost = product.AverageCost;
                        var primaryCost = product.AverageCost == 0 ? product.LastCost : product.AverageCost;
                        product.LastCost = rd.Cost;

                        //When getting company qty for UOM get company qty of the base product
                        var multiplier = product.UomBaseQtyMultiplier > 0 ? product.UomBaseQtyMultiplier : 1;

                        //Update AverageCost
                        _companyQtyDictionary.TryGetValue(avgCostProductId,out var companyQty);
                        // When there is no company stock, or it is negative, the received cost
                        // becomes the average outright.
                        if (companyQty <= 0)
                        {
                            product.AverageCost = rd.Cost;
                        }
                        else
                        {
                            // This is a weighted average: 10 on hand at 5.00 plus 5 received at
                            // 8.00 gives (50 + 40) / 15 = 6.00, rounded to two decimals. newQty
                            // adds the raw quantities; the multiplier is not applied here.
                            var newQty = ((decimal)quantity + quantity_UOM);
                            var totalQty = companyQty + newQty;

                            // The guard avoids dividing by zero; if it fails, the average cost is
                            // left as it was.
                            if (totalQty > 0)
                            {
                                product.AverageCost = Math.Round(((companyQty * primaryCost) + newQty * rd.Cost) /
                                                                 totalQty, 2);
                            }
                        }
                        // The running total grows by this line, so a later line for the same
                        // product or base product averages against stock that already includes it.
                        // After receiving 5 onto 10, the next line sees 15.
                        _companyQtyDictionary[avgCostProductId] = companyQty + quantity + quantity_UOM;


                        // Only when this vendor is the product's primary vendor and the cost
                        // differs are the product's primary vendor cost and the product-vendor
                        // record's cost updated.
                        if (product.PrimaryVendorId.Equals(_vendorVM.Id) &&
                            product.PrimaryVendorCost != rd.Cost)
                        {
                            product.PrimaryVendorCost = rd.Cost;

                            //Have to resave product to vendor for last cost
                            var pv = EntityTools.GetProductVendorById(GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.GetQueryStrategy(),
                                rd.ProductVendorId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            pv.Cost = rd.Cost;
                            objectsToSave.AddSafe(pv);
                        }


                        // The product is stamped with the current employee and time.
                        product.ModifiedBy = GlobalPM.Instance.Employee.EmployeeId;
                        product.ModifyDate = DateTime.Now;

                        tsCreateReceivingDetailsTotal =
                            tsCreateReceivingDetailsTotal.Add(DateTime.Now.Subtract(tsReceivingDetail));

                        #endregion

                        #region GetStoreQty
                        var tsGetStoreQty = DateTime.Now;
                        //get the storeQty by the product.. rather than skuextended as some products can have the same sku
                        storeQtyDictionary.TryGetValue(product.Id, out var storeQty);

                        tsGetStoreQtyTotal = tsGetStoreQtyTotal.Add(DateTime.Now.Subtract(tsGetStoreQty));
                        // A missing store quantity record aborts the whole receipt. Entities
                        // already created are reverted by rolling back to the checkpoint.
                        if (storeQty == null || storeQty.IsNullEntity)
                        {
                            _createReceivingResult.ContinueOn = false;
                            _createReceivingResult.Warn = true;
                            var errMessage = "Store Quantity Records was missing SkuExtended:" + product.SkuExtended;
                            _createReceivingResult.Log = _createReceivingResult.Log + Environment.NewLine + errMessage;
                            _createReceivingResult.WarningMessage = errMessage;
                            GlobalPM.Instance.RollbackCheckpoint();
                            return;
                        }
                        #endregion

                        #region Process Quantities



                        var tsProcessStoreQty = DateTime.Now;

                        #region UOMProduct
                        //Multiplier based on product or UOM Product Base Qty
                        if (product.IsUOM)  //UOM process - only Received UOM. Cost Change Audit just record a different entry
                        {
                            // The UOM quantity is scaled to base units: 2 received with multiplier
                            // 12 adds 24 to UOMStoreQty. The previous on-hand is read before that
                            // increment.
                            var storeuomQty = storeQty.UOMStoreQty;
                            var uomQty = rd.UOMQuantity * multiplier;

                            rd.UOMPreviousOnHand = storeuomQty;
                            rd.Notes = item.Notes;
                            objectsToSave.AddSafe(rd);

                            // A cost change audit is written only when the average moved; for UOM
                            // products it is recorded against the averaging product id.
                            if (product.AverageCost != averageCost)
                            {
                                var pcca = ProductCostChangeAudit.Create(GlobalPM.Instance.PersistenceManager,
                                    GlobalPM.Instance.CompanyCode, rd.Cost, averageCost, product.AverageCost,
                                    GlobalPM.Instance.Employee.EmployeeId,
                                    "Receiving PO Cost Update", avgCostProductId, rd.ProductVendorId);

                                pcca.ProductVendorId = rd.ProductVendorId;
                                pcca.ReceivingDocId = rd.Id;
                                objectsToSave.AddSafe(pcca);
                            }


                            // The audit takes its previous UOM quantity from the store record
                            // before the increment below, so it must be built first.
                            var qtyParams =
                                new InvStoreQtyAuditParams(GlobalPM.Instance.CompanyCode)
                                {
                                    InvGroupId = warehouseId,
                                    WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
                                    ProductId = item.ProductId,
                                    ProductVendorId = item.ProductVendorId,
                                    InvStoreQtyId = storeQty.Id,
                                    Quantity = 0, //if UOM - primary quanity is 0
                                    PreviousQty = 0,
                                    Increment = true,
                                    QtyType = (long)DispositionType.Received,
                                    CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
                                    ReasonId = (long)ReasonType.ReceivedPO,
                                    DocType = "Receiving",
                                    AverageCost = rd.Cost,
                                    CatalogPrice = product?.Price ?? 0,
                                    UOM_Quantity = uomQty,
                                    UOM_PreviousQty = storeQty.UOMStoreQty
                                };

                            // The audit row is linked to this receiving document and to no PO or
                            // transaction.
                            var isa = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager,
                                qtyParams, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            isa.ReceivingId = doc.Id;
                            isa.POId = null;
                            isa.TransactionId = null;
                            objectsToSave.AddSafe(isa);
                            

                            // The UOM stock is raised and the record is stamped as received now.
                            storeQty.UOMStoreQty = storeQty.UOMStoreQty + uomQty;
                            storeQty.LastRcvd = DateTime.Now;
                            objectsToSave.AddSafe(storeQty);

                        }
                        #endregion
                        #region NOT UOM Product
                        else
                        {

                            //Primary Product NOT UOM

                            rd.PreviousOnHand = storeQty.StoreQuantity;
                            rd.Notes = item.Notes;
                            // The detail's previous on-hand was taken from StoreQuantity before
                            // the increment below.
                            objectsToSave.AddSafe(rd);

                            // A cost change audit is written for the line's own product, and only
                            // if the average cost moved.
                            if (product.AverageCost != averageCost)
                            {
                                var pcca = ProductCostChangeAudit.Create(GlobalPM.Instance.PersistenceManager,
                                    GlobalPM.Instance.CompanyCode, rd.Cost, averageCost, product.AverageCost,
                                    GlobalPM.Instance.Employee.EmployeeId,
                                    "Receiving PO Cost Update", item.ProductId, rd.ProductVendorId);

                                pcca.ProductVendorId = rd.ProductVendorId;
                                pcca.ReceivingDocId = rd.Id;
                                objectsToSave.AddSafe(pcca);
                            }


                            // PreviousQty reads StoreQuantity before the increment below, so these
                            // params must be built before the record is changed.
                            var qtyParams =
                                new InvStoreQtyAuditParams(GlobalPM.Instance.CompanyCode)
                                {
                                    InvGroupId = warehouseId,
                                    WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
                                    ProductId = item.ProductId,
                                    ProductVendorId = item.ProductVendorId,
                                    InvStoreQtyId = storeQty.Id,
                                    Quantity = item.Quantity_Int,
                                    PreviousQty = storeQty.StoreQuantity,
                                    Increment = true,
                                    QtyType = (long)DispositionType.Received,
                                    CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
                                    ReasonId = (long)ReasonType.ReceivedPO,
                                    DocType = "Receiving",
                                    AverageCost = rd.Cost,
                                    CatalogPrice = product?.Price ?? 0,
                                    UOM_Quantity = 0,
                                    UOM_PreviousQty = 0
                                };


                            // The audit row is linked to this receiving document and to no PO or
                            // transaction.
                            var isa = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager,
                                qtyParams, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            isa.ReceivingId = doc.Id;
                            isa.POId = null;
                            isa.TransactionId = null;
                            objectsToSave.AddSafe(isa);


                            //update the inventory(onhand) - increases because product is being received
                            storeQty.StoreQuantity = storeQty.StoreQuantity + rd.Quantity;
                            // StoreQuantity has just grown by the detail's quantity; the receive
                            // time is stamped and the record joins the save.
                            storeQty.LastRcvd = DateTime.Now;
                            objectsToSave.AddSafe(storeQty);

                        }

                        #endregion

                        tsProcessStoreQtyTotal =
                            tsProcessStoreQtyTotal.Add(DateTime.Now.Subtract(tsProcessStoreQty));

                        #region WEB BASICS
                        // A web push is queued only when Api2Cart v1.1 is off, web orders are
                        // allowed and the product is a web item. Find keeps one request per store
                        // quantity record.
                        if (!GlobalPM.Instance.IsApi2Cart_v1_1 && GlobalPM.Instance.CompanyInfo.WebOrderAllowed && product.IsWebItem)
                        {

                            var queuedPushRequest = webQtyPushRequestList.Find(x => x.InvStoreQtyId == storeQty.Id);
                            if (queuedPushRequest == null)
                                webQtyPushRequestList.Add(new WebQtyPushRequestParams(storeQty.InvGroupId, storeQty.Id, storeQty.ProductId));
                        }
                        #endregion


                        #endregion
                    }

                    #region ReceivingDetails Part II
                    //Calculated Price After Receiving
                    if (item.CalculatedPriceChanged)
                    {


                        // The save list is passed in, so whatever the call adds joins the same
                        // batch; the product's price then takes the calculated price.
                        CreateCalculatedPriceChange(objectsToSave, item);
                        product.Price = item.CalculatedPrice;

                    }


                    #endregion
                    // LastRcvd is stamped for every line; the product joins the save only if its
                    // row state shows a change.
                    product.LastRcvd = DateTime.Now;
                    if (product.RowState == DataRowState.Modified)
                    {
                        objectsToSave.AddSafe(product);
                    }


                    #region WEB
                    // This sits inside the item loop, so once the list holds a request, the RPC is
                    // sent with the whole accumulated list for each following line.
                    if (!GlobalPM.Instance.IsApi2Cart_v1_1 && webQtyPushRequestList.Count() > 0)
                    {
                        var val =
                            WebQuantityPushRequestRPC.WebQtyPushRequests_CreateRPC(GlobalPM.Instance.PersistenceManager,
                                webQtyPushRequestList, GlobalPM.Instance.CompanyCode);
                        

                    }
                    #endregion

                }

                var tsSaveEntities = DateTime.Now;
                // With Api2Cart v1.1, push requests are built from the full save list just before
                // saving.
                if (GlobalPM.Instance.IsApi2Cart_v1_1)
                {
                    a2cUtilities.CreatePushRequests(GlobalPM.Instance.PersistenceManager,
            objectsToSave, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                }

                // One save for every collected entity; the result is kept in _srw.
                _srw = GlobalPM.Instance.SaveEntitesSafely(objectsToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);


                // Serial numbers are handled only after a successful save, and ReceivingDoc is set
                // then, too.
                if (_srw?.SaveResult?.Ok == true)
                {
                    //Process Serial Numbers
                    ProcessSerialNumbers();
                    ReceivingDoc = doc;
                    _createReceivingResult.ContinueOn = true;

                }
                else
                {
                    // A failed save reports the exception message, if any, and reverts all changes
                    // to the checkpoint.
                    _createReceivingResult.ContinueOn = false;
                    _createReceivingResult.Warn = true;
                    _createReceivingResult.WarningMessage = "Save Failed:" + _srw?.SaveResult?.Exception?.Message + "\r\n changes reverted";
                    GlobalPM.Instance.RollbackCheckpoint();
                    return;
                }

                // The save time is recorded only on the success path; the failure branch returns
                // first.
                tsSaveEntitesTotal = tsSaveEntitesTotal.Add(DateTime.Now.Subtract(tsSaveEntities));
            }
            catch (Exception ex)
            {
                // Any exception is logged, all changes are rolled back to the checkpoint, and the
                // message, or an empty string, goes into both the log and the warning.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

                GlobalPM.Instance.RollbackCheckpoint();
                //the result list should be the saved ridetail documents -- so we would never return before saving
                //Receiving should get deleted by the caller
                _createReceivingResult.ContinueOn = false;
                _createReceivingResult.Warn = true;
                var em = ex.Message ?? "";
                _createReceivingResult.Log = _createReceivingResult.Log + Environment.NewLine + em;
                _createReceivingResult.WarningMessage = em;
            }

            // These lines run only when the method is not left early by a return; each total is
            // reported in milliseconds.
            totalLog = string.Format("bgwSave Total Milliseconds: {0}", DateTime.Now.Subtract(startTime).TotalMilliseconds);
            totalLog += string.Format("{0}Retrieve CompanyQty Total Milliseconds: {1}", Environment.NewLine, (tsRetrieveCompanyQtyTotal).TotalMilliseconds);
            totalLog += string.Format("{0}Create ReceivingDetails Total Milliseconds: {1}", Environment.NewLine, (tsCreateReceivingDetailsTotal).TotalMilliseconds);
            totalLog += string.Format("{0}Retrieve Products and InvStoreQty Total Milliseconds: {1}", Environment.NewLine, (tsFetchProductsTotal).TotalMilliseconds);

            totalLog += string.Format("{0}GetStoreQty Total Milliseconds: {1}", Environment.NewLine, (tsGetStoreQtyTotal).TotalMilliseconds);
            totalLog += string.Format("{0}Process StoreQty Total Milliseconds: {1}", Environment.NewLine, (tsProcessStoreQtyTotal).TotalMilliseconds);
            totalLog += string.Format("{0}Save Entities Total Milliseconds: {1}", Environment.NewLine, (tsSaveEntitesTotal).TotalMilliseconds);
            LoggingService.Instance.LogTrace(totalLog, GlobalPM.Instance.LoggingLevel);
        }

        #endregion
    }
}
