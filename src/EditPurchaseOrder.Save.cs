/*
 * Saves the purchase order edited on this form. It checks the view model and the status rules,
 * then copies the header fields from the view model onto the loaded order. Next it makes sure each
 * remaining line has a store quantity row, and it updates or creates the order's detail lines,
 * adjusting OnOrder quantities with audit records. All of this is saved in one batch, then removed
 * lines are deleted and the order is optionally printed or emailed. It relies on form state set up
 * earlier: _vm, _purchaseOrder, _orderStatusOnLoad, _startingCounts and _selectedVendor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using Models = RT2_5.Models;
using RT2_5.Models;
using RT2_5.Models.Extensions;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using DevExpress.XtraGrid.Views.Grid;
using System.Net.Http;

namespace HeadOffice2_5
{
    public partial class EditPurchaseOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The print and email flags are acted on only after the main batch save succeeds, and
        /// printing runs before emailing.
        /// </summary>
        private void Save(bool print, bool email)
        {
            try
            {
                // The checkpoint is opened before anything changes, so the two store-quantity
                // lookup failures inside the line loop can undo the entity changes made since this
                // point.
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                #region Validation
                Models.Unmapped.ExCoreInfo exCoreInfo = GlobalPM.Instance.ExCoreInfo;

                // An empty product list stops the save with a message.
                if (_vm.ProductsToOrder?.Any() == false)
                {
                    XtraMessageBox.Show("No Items have been added to the Purchase Order");
                    return;
                }
                if (_vm.OrderStatus == null)
                {
                    XtraMessageBox.Show("Order Status not set!");
                    return;
                }
                if (string.IsNullOrEmpty(_vm.PurchaseOrderNum))
                {
                    XtraMessageBox.Show("There was an Issue creating a new Purchase Order Number!");
                    return;
                }
                EntityList<Entity> entityList = new EntityList<Entity>();


                #endregion
                #region Save based on the status of PO

                // A minimum date counts as no date, so later checks only have to handle null.
                if (_vm.OrderDate == DateTime.MinValue)
                {
                    _vm.OrderDate = null;
                }
                if (_vm.OrderStatus == null)
                {
                    XtraMessageBox.Show("Please select an Order Status!", "Need more info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A PLANNED order needs an order date after today, so a date of today or earlier
                // is rejected. A PLANNED order with no date fails the pattern match in both
                // PLANNED checks and goes to the else branch.
                if (_vm.OrderStatus.Id == (long)OrderStatus.Value.PLANNED && _vm.OrderDate is DateTime dateTime1 &&  dateTime1 <= DateTime.Today)
                {
                    XtraMessageBox.Show("An Future Order Date is required to mark this as 'PLANNED'");
                    return;
                }
                // Only dates after today get here, because today was rejected above. The user must
                // confirm before the save goes on.
                if (_vm.OrderStatus.Id == (long)OrderStatus.Value.PLANNED && _vm.OrderDate is DateTime dateTime2 && dateTime2 >= DateTime.Today)
                {
                    if (XtraMessageBox.Show("By saving as 'PLANNED' you are marking this purchase order for a future date. \r\n This will NOT be sent out until you change the status to 'OPEN'. \r\nContinue?", "Just so you know", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        return;
                }
                else
                {
                    // Status 3 with no order date is stamped with the current date and time.
                    if (_vm.OrderStatus.Id == 3L && (_vm.OrderDate == null || _vm.OrderDate.Equals(DateTime.MinValue)))
                        _vm.OrderDate = new DateTime?(DateTime.Now);
                    else if (_vm.OrderStatus.Id == 1L)
                    {
                        // Status 1 asks for confirmation, and when confirmed the order date is
                        // cleared.
                        if (XtraMessageBox.Show("By saving as 'BUILDING' you are marking this purchase order for future edits. \r\n This will NOT be sent out until you change the status to 'OPEN'. \r\nContinue?", "Just so you know", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
                        {
                            return;
                        }
                        _vm.OrderDate = null;
                    }
                    else if (_vm.OrderStatus.Id == 6L)
                    {
                        // Status 6 runs CancelPOQuestion, and the save then goes on to the
                        // transition check below.
                        this.CancelPOQuestion();
                    }
                }
                // Refuses the save when the status on load was 3, 6 or CLOSED and either the new
                // status is 1 or the loaded status is PLANNED. The message tells the user to
                // cancel, save and then reset the status.
                if ((_orderStatusOnLoad.Id.Equals(3L) || _orderStatusOnLoad.Id.Equals(6L) || _orderStatusOnLoad.Id.Equals((long)enumPOOrderStatus.CLOSED)) && (_vm.OrderStatus.Id == 1L || _orderStatusOnLoad.Id.Equals((long)OrderStatus.Value.PLANNED)))
                {
                    XtraMessageBox.Show("Cannot set a Purchase Order back to Building or Planned once it has been changed to Open. First Mark as 'Cancelled', then save and then mark as 'Building' to fix the OnOrder balances.", "Action Not ALlowed", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                #endregion
                #region PO Messagebox Confirmation
                // A fresh list gathers every entity that goes into the single batch save near the
                // end, starting with the order header.
                entityList = new EntityList<Entity>();
                _purchaseOrder.Comment = _vm.Comment;
                _purchaseOrder.InternalNotes = _vm.InternalNotes;
                _purchaseOrder.OrderDate = _vm.OrderDate;
                _purchaseOrder.OrderStatusId = _vm.OrderStatus.Id;
                _purchaseOrder.OrderTotal = _vm.OrderTotal;
                _purchaseOrder.OrderTypeId = _vm.OrderTypeId;
                _purchaseOrder.CancelAfterDate = _vm.CancelAfter;
                _purchaseOrder.ShipByDate = _vm.ShipBy;
                _purchaseOrder.CancelAfterDate = _vm.CancelAfter;
                // The cancelled date is cleared on every save, whatever the new status is.
                _purchaseOrder.CancelledDate = new DateTime?();
                _purchaseOrder.DestinationInvGroupId = _vm.DestinationInvGroupId;
                _purchaseOrder.BillToInvGroupId = _vm.BillToInvGroupId;
                _purchaseOrder.Terms = _vm.Terms;
                _purchaseOrder.SeasonCode = _vm.SeasonCode;
                _purchaseOrder.ReferenceNumber = _vm.ReferenceNumber;
                entityList.AddSafe(_purchaseOrder);

                #region Fix to OnHandChanges
                Dictionary<long, InvStoreQty> dictionary = new Dictionary<long, InvStoreQty>();
                List<InvStoreQty> invStoreQtyList = new List<InvStoreQty>();
                // Each line not marked for deletion gets its store quantity row for the order's
                // destination inventory group, looked up by product id and SKU.
                foreach ( VendorProductOrderViewModel vendorProductOrderViewModel in _vm.ProductsToOrder.Where(i => !i.DeleteMe).ToList())
                {
                    InvStoreQty fromSkuOrProdId = GetStoreQty(vendorProductOrderViewModel.ProductId, vendorProductOrderViewModel.Sku, _purchaseOrder.DestinationInvGroupId, true);
                    invStoreQtyList.Add(fromSkuOrProdId);
                }

                // Rows that are still new are saved at once, apart from the main batch, before any
                // line is processed.
                if (invStoreQtyList.Count<InvStoreQty>(c => c.RowState == DataRowState.Added) > 0)
                {
                    GlobalPM.Instance.PersistenceManager.SaveChanges(invStoreQtyList);
                }
                // Rows are keyed by product id, and the first row wins. For example, two lines for
                // product 42 share one row, so OnOrder changes for both build up on that same row.
                dictionary = invStoreQtyList.GroupBy(g => g.ProductId).ToDictionary(x => x.Key, y => y.FirstOrDefault());
                #endregion
                #region Qty_OnOrder_Update_()
                // Walks the same set of non-deleted lines again, now with every store quantity row
                // ready in the dictionary.
                using ( List<VendorProductOrderViewModel>.Enumerator enumerator = _vm.ProductsToOrder.Where(i => !i.DeleteMe).ToList<VendorProductOrderViewModel>().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        VendorProductOrderViewModel productToReceive = enumerator.Current;
                        if (productToReceive != null)
                        {
                            // The vendor's product link for this line is used only when a new
                            // detail line is created.
                            ProductVendor productVendor = _selectedVendor.ProductVendors.FirstOrDefault(i => i.ProductId.Equals(productToReceive.ProductId));
                            // A positive detail id means the line already exists on the order and
                            // is updated in place. Otherwise it is a new line.
                            if (productToReceive.PurchaseOrderDetailId > 0L)
                            {
                             
                                PurchaseOrderDetail poDetail = _purchaseOrder.PurchaseOrderDetails.FirstOrDefault(i => i.Id.Equals(productToReceive.PurchaseOrderDetailId));
                                poDetail.SkuExtended = productToReceive.SkuExtended;
                                poDetail.Description = productToReceive.Description;
                                poDetail.OrderQuantity = productToReceive.Quantity_Int;
                                poDetail.UOMOrderQuantity = productToReceive.UOMQuantity;
                                // Line total is cost times quantity. For example, 2.50 × 4 gives
                                // 10.00.
                                poDetail.TotalLineCost = productToReceive.Cost * productToReceive.Quantity;
                                poDetail.UnitCost = productToReceive.Cost;
                                poDetail.Notes1 = productToReceive.Notes1;
                                poDetail.Notes2 = productToReceive.Notes2;
                                entityList.AddSafe(poDetail);

                                // OnOrder is adjusted only for existing lines that have a starting
                                // quantity recorded in _startingCounts. origQuanity is that
                                // recorded quantity.
                                if (_startingCounts.TryGetValue(poDetail.Id, out Decimal origQuanity))
                                {
                                    // Audits are filed against the UOM base product when one is
                                    // set (id > 0). Otherwise they go against the line's own
                                    // product.
                                    long baseProductId = productToReceive.UomBaseProductId > 0L ? productToReceive.UomBaseProductId.Value : productToReceive.ProductId;
                                    dictionary.TryGetValue(productToReceive.ProductId, out InvStoreQty qtyDataRow);
                                    // With no store quantity row the whole save stops without a
                                    // message, and pending changes are rejected if a checkpoint is
                                    // open.
                                    if (qtyDataRow == null)
                                    { 
                                        if (GlobalPM.Instance.PersistenceManager.IsCheckpointing)
                                        {
                                            GlobalPM.Instance.PersistenceManager.RejectChanges();
                                        }
                                        return;
                                    }

                                    // The Contains check keeps a row shared by several lines from
                                    // being added to the batch twice.
                                    if (!entityList.Contains(qtyDataRow))
                                    {
                                        entityList.AddSafe(qtyDataRow);
                                    }
                                    Product product = qtyDataRow.Product;
                                    // UOM quantities are turned into base units. For example,
                                    // UOMQuantity 3 with multiplier 12 gives 36. receivedNewUomQty
                                    // uses the UOMOrderQuantity just assigned from the same line,
                                    // and origUomQty scales the starting quantity by the same
                                    // multiplier.
                                    decimal poOrderUomQty = productToReceive.UOMQuantity * productToReceive.UomBaseQtyMultiplier;
                                    decimal receivedNewUomQty = poDetail.UOMOrderQuantity * productToReceive.UomBaseQtyMultiplier;
                                    decimal origUomQty = origQuanity * productToReceive.UomBaseQtyMultiplier;
                                    // The default audit parameters record the full line quantity
                                    // as an increment. UOM lines put 0 in the whole-unit fields
                                    // and use the UOM fields instead. The change branches below
                                    // overwrite Quantity, UOM_Quantity and Increment.
                                    InvStoreQtyAuditParams iparams = new InvStoreQtyAuditParams(GlobalPM.Instance.CompanyCode)
                                    {
                                        InvGroupId = _purchaseOrder.DestinationInvGroup.InvGroupId,
                                        WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
                                        ProductId = baseProductId,
                                        ProductVendorId = new long?(productToReceive.ProductVendorId),
                                        InvStoreQtyId = qtyDataRow.Id,
                                        Quantity = productToReceive.IsUOM ? 0 : productToReceive.Quantity_Int,
                                        PreviousQty = productToReceive.IsUOM ? 0 : qtyDataRow.StoreQuantity,
                                        Increment = true,
                                        QtyType = (long)QuantityTypeEnums.OnOrder,
                                        CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
                                        ReasonId = 1L,
                                        DocType = "Purchase Order",
                                        AverageCost = product.AverageCost,
                                        CatalogPrice = product != null ? product.Price : Decimal.Zero,
                                        UOM_Quantity = productToReceive.IsUOM ? poOrderUomQty : Decimal.Zero,
                                        UOM_PreviousQty = productToReceive.IsUOM ? qtyDataRow.UOMStoreQty : Decimal.Zero
                                    };
                                    //Add Additional to OnOrder
                                    if (_orderStatusOnLoad.Id.Equals(1L) || _orderStatusOnLoad.Id.Equals((long)OrderStatus.Value.PLANNED))
                                    {
                                        // When the status on load was 1 or PLANNED and the order
                                        // is now status 3, the whole line quantity is added to
                                        // OnOrder. For example, 10 units on order give OnOrderQty
                                        // + 10, or + 36 on UOMOnOrderQty for the UOM example
                                        // above.
                                        if (_purchaseOrder.OrderStatusId.Equals(3L))
                                        {
                                            // The audit is built from the parameters before the
                                            // row is changed. It is tied to this order, with no
                                            // receiving or transaction id.
                                            Models.InvStoreQtyAudit invStoreQtyAudit = Models.InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, iparams, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                            qtyDataRow.OnOrderQty += productToReceive.IsUOM ? 0 : productToReceive.Quantity_Int;
                                            qtyDataRow.UOMOnOrderQty += productToReceive.IsUOM ? poOrderUomQty : Decimal.Zero;
                                            invStoreQtyAudit.POId = new long?(_purchaseOrder.Id);
                                            invStoreQtyAudit.ReceivingId = new long?();
                                            invStoreQtyAudit.TransactionId = new long?();
                                            entityList.AddSafe(invStoreQtyAudit);
                                        }
                                    }
                                    
                                    //Minor FIX on OnOrder Qty Change
                                    else if (!productToReceive.IsUOM && origQuanity < (decimal)poDetail.OrderQuantity || productToReceive.IsUOM && origUomQty < receivedNewUomQty)
                                    {
                                        // Reached only when the status on load was neither 1 nor
                                        // PLANNED and the quantity went up. Only the difference is
                                        // added: a starting 10 raised to 15 adds 5 to OnOrder and
                                        // to the audit.
                                        decimal quantityIncrease = (decimal)poDetail.OrderQuantity - origQuanity;
                                        decimal uomQuantityIncrease = receivedNewUomQty -  origUomQty;
                                        // Math.Truncate drops any fraction before the cast to int,
                                        // so 2.7 becomes 2.
                                        iparams.Quantity = productToReceive.IsUOM ? 0 : (int)Math.Truncate(quantityIncrease);
                                        iparams.UOM_Quantity = productToReceive.IsUOM ? uomQuantityIncrease : Decimal.Zero;
                                        Models.InvStoreQtyAudit invStoreQtyAudit = Models.InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, iparams, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        qtyDataRow.OnOrderQty += productToReceive.IsUOM ? 0 : (int)Math.Truncate(quantityIncrease);
                                        qtyDataRow.UOMOnOrderQty += productToReceive.IsUOM ? uomQuantityIncrease : Decimal.Zero;
                                        invStoreQtyAudit.POId = new long?(_purchaseOrder.Id);
                                        invStoreQtyAudit.ReceivingId = new long?();
                                        invStoreQtyAudit.TransactionId = new long?();
                                        entityList.AddSafe(invStoreQtyAudit);
                                    }
                                    //Minor FIX on OnOrder Qty Change
                                    else if (!productToReceive.IsUOM && origQuanity > (decimal)poDetail.OrderQuantity || productToReceive.IsUOM && origUomQty > receivedNewUomQty)
                                    {
                                        // A lower quantity takes the difference off OnOrder: a
                                        // starting 15 cut to 10 removes 5. The audit is marked as
                                        // a decrement. An unchanged quantity matches neither
                                        // branch and makes no audit.
                                        decimal quantityDecrease = origQuanity - (decimal)poDetail.OrderQuantity;
                                        decimal uomQuantityDecrease = origUomQty - receivedNewUomQty;
                                        iparams.Quantity = productToReceive.IsUOM ? 0 : (int)Math.Truncate(quantityDecrease);
                                        iparams.UOM_Quantity = productToReceive.IsUOM ? uomQuantityDecrease : Decimal.Zero;
                                        iparams.Increment = false;
                                        Models.InvStoreQtyAudit invStoreQtyAudit = Models.InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, iparams, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                        qtyDataRow.OnOrderQty -= productToReceive.IsUOM ? 0 : (int)Math.Truncate(quantityDecrease);
                                        qtyDataRow.UOMOnOrderQty -= productToReceive.IsUOM ? uomQuantityDecrease : Decimal.Zero;
                                        invStoreQtyAudit.POId = new long?(_purchaseOrder.Id);
                                        invStoreQtyAudit.ReceivingId = new long?();
                                        invStoreQtyAudit.TransactionId = new long?();
                                        entityList.AddSafe(invStoreQtyAudit);
                                    }
                                }
                            }
                            //NEW ITEMS ADDED TO PO
                            else
                            {
                                // New lines need their store quantity row as well. A missing row
                                // rolls back the checkpoint and ends the save without a message.
                                long baseProductId = productToReceive.UomBaseProductId > 0L ? productToReceive.UomBaseProductId.Value : productToReceive.ProductId;
                                
                                dictionary.TryGetValue(productToReceive.ProductId, out InvStoreQty invStoreQty);
                                if (invStoreQty == null)
                                {
                                    GlobalPM.Instance.RollbackCheckpoint();
                                    return;
                                }
                                if (!entityList.Contains(invStoreQty))
                                {
                                    entityList.AddSafe(invStoreQty);
                                }
                                decimal poOrderUomQty = productToReceive.UOMQuantity * productToReceive.UomBaseQtyMultiplier;
                                // The detail's quantity goes in whole units, or in base UOM units
                                // for UOM lines, with the other field set to zero. Vendor item
                                // number and vendor link come from the vendor product found above.
                                PurchaseOrderDetailParams purchaseOrderDetailParams = new PurchaseOrderDetailParams(GlobalPM.Instance.CompanyCode)
                                {
                                    WorkstationId = exCoreInfo.Workstation.WorkstationId,
                                    CreatedBy = _purchaseOrder.CreatedBy,
                                    PurchaseOrderId = _purchaseOrder.Id,
                                    VendorItemNum = productVendor.VendorStyleGroup,
                                    Description = productToReceive.Description,
                                    Qty = productToReceive.IsUOM ? 0 : productToReceive.Quantity_Int,
                                    UomQty = productToReceive.IsUOM ? poOrderUomQty : Decimal.Zero,
                                    Cost = productToReceive.Cost,
                                    ProductVendorId = productVendor.Id,
                                    SkuExtended = productToReceive.SkuExtended,
                                    Notes1 = productToReceive.Notes1,
                                    Notes2 = productToReceive.Notes2
                                };
                                // Item notes and the order number are set after creation because
                                // the parameter object does not carry them.
                                PurchaseOrderDetail purchaseOrderDetail = PurchaseOrderDetail.Create(GlobalPM.Instance.PersistenceManager, purchaseOrderDetailParams, LoggingService.Instance, exCoreInfo.LoggingLevel);
                                purchaseOrderDetail.ItemNotes = productToReceive.Notes;
                                purchaseOrderDetail.PONumber = _vm.PurchaseOrderNum;
                                entityList.AddSafe(purchaseOrderDetail);
                                Product product = invStoreQty.Product;
                                // The OnOrder audit records the new detail's order quantity, with
                                // the row's current OnOrderQty as the previous value, under the PO
                                // item reason.
                                InvStoreQtyAudit onOrderAudit = CreateAuditRecord(GlobalPM.Instance.CompanyCode, _purchaseOrder.DestinationInvGroup.InvGroupId, invStoreQty.Id, baseProductId, new long?(productToReceive.ProductVendorId), purchaseOrderDetail.OrderQuantity, invStoreQty.OnOrderQty, true, productToReceive.AverageCost, product != null ? product.Price : Decimal.Zero, Models.QuantityTypeEnums.OnOrder, Models.QuantityChangedReasonEnums.PO_Item);    //Always On Order
                                // This step chooses whole-unit or UOM OnOrder from the product's
                                // own IsUOM flag, not from the line's flag.
                                invStoreQty.OnOrderQty += product.IsUOM ? 0 : purchaseOrderDetail.OrderQuantity;
                                invStoreQty.UOMOnOrderQty += product.IsUOM ? poOrderUomQty : Decimal.Zero;
                                onOrderAudit.POId = new long?(_purchaseOrder.Id);
                                onOrderAudit.ReceivingId = new long?();
                                onOrderAudit.TransactionId = new long?();
                                entityList.AddSafe(onOrderAudit);
                            }
                        }
                    }
                }
                #endregion
                // Header, detail lines, store quantity rows and audits are all saved together in
                // this one call.
                SaveResultWrapper saveResultWrapper = GlobalPM.Instance.SaveEntitesSafely(entityList, LoggingService.Instance, exCoreInfo.LoggingLevel);
                // Only a save that returns a result goes on to the deletions and follow-up steps.
                // A null result falls through to the failure message at the end.
                if (saveResultWrapper.SaveResult != null && (saveResultWrapper.SaveResult != SaveResult.NoOperation || saveResultWrapper.SaveResult != SaveResult.Cancelled))
                {
                    try
                    {
                        // Lines marked for deletion are removed only after the main batch has been
                        // saved. Lines with no matching detail on the order are skipped by the
                        // null check below.
                        List<VendorProductOrderViewModel> list = _vm.ProductsToOrder.Where(i => i.DeleteMe)?.ToList<VendorProductOrderViewModel>();
                        using (List<VendorProductOrderViewModel>.Enumerator enumerator = list.GetEnumerator())
                        {
                            while (enumerator.MoveNext())
                            {
                                VendorProductOrderViewModel vendorProductOrderViewModel = enumerator.Current;
                                PurchaseOrderDetail poDetail = _purchaseOrder.PurchaseOrderDetails.FirstOrDefault(i => i.Id.Equals(vendorProductOrderViewModel.PurchaseOrderDetailId));
                                if (poDetail != null && !poDetail.IsNullEntity)
                                {
                                    // Fill requests that point at the detail are detached and
                                    // marked unprocessed. They are saved in their own batch before
                                    // the detail is deleted, so none still references it.
                                    if (poDetail.FillRequestSos.Count > 0)
                                    {
                                        EntityList<Entity> fillRequestsToSave = new EntityList<Entity>();
                                        foreach (FillRequestSo fillRequestSo in poDetail.FillRequestSos.ToList())
                                        {
                                            fillRequestSo.PurchaseOrderDetailId = null;
                                            fillRequestSo.IsProcessed = false;
                                            fillRequestsToSave.Add(fillRequestSo);
                                        }
                                        GlobalPM.Instance.SaveEntitesSafely(fillRequestsToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                    }
                                    // Each deleted detail is saved straight away, one at a time.
                                    poDetail.Delete();
                                    GlobalPM.Instance.PersistenceManager.SaveChanges();
                                }
                            }
                        }
                    } catch(Exception ex)
                    {
                        // A failure while deleting lines is logged, and the success steps below
                        // still run.
                        LoggingService.Instance.LogException(ex, exCoreInfo, true);
                    }
                    // The success message uses the order's stored PO number.
                    _vm.Cleanup();
                    XtraMessageBox.Show("Purchase order " + _purchaseOrder.PONumber + " Updated.");
                    //PRINT
                    if (print)
                    {
                        // Printing uses the purchase order printer layout taken from global
                        // settings.
                        Models.PrinterLayout printerLayout = GlobalPM.Instance.GetPurchaseOrderPrinterLayout();
                        EntityServices.Utilities.PurchaseOrderOperations.PrintPurchaseOrder(GlobalPM.Instance.PersistenceManager, exCoreInfo.Workstation, GlobalPM.Instance.GetQueryStrategy(), _purchaseOrder, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, printerLayout);
                    }
                    //EMAIL
                    if (email)
                    {
                        EmailPurchaseOrder(_purchaseOrder);
                    }
                    // Setting an OK result closes the form when it is shown modally, and the
                    // application settings are saved before returning.
                    DialogResult = DialogResult.OK;
                    Properties.Settings.Default.Save();
                    return;
                }
                // Reached when the batch save returned no result.
                XtraMessageBox.Show("Issue saving order " + _purchaseOrder.PONumber);
                #endregion
            }catch(Exception ex)
            {
                // Any exception from validation through the save is logged, and the method ends
                // without telling the user.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
    }
}
