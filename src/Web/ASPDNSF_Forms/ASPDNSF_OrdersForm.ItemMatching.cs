/*
 * Turns the web order focused in the grid into a held in-store sale at one chosen store, or stops
 * with a message if the order already has a transaction. After AutoMatchItems runs, the order's
 * item mappings are loaded and stock rows are gathered for every web inventory store and every
 * matched product, creating any that are missing. The store with the most surplus is proposed, or
 * the user picks one in OrderAssignForm. For that store's web workstation it builds the
 * transaction, detail lines, tender, addresses, shipping detail and notification, saves them in
 * one batch, then saves fill requests for any shortfalls. It reads the form's gridView1,
 * _orderList and _tenderType, and always ends by calling LoadData.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using RT2_5.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using HeadOffice2_5.ViewModels;
using DevExpress.XtraGrid.Columns;

namespace HeadOffice2_5.Web.ASPDNSF_Forms
{
    public partial class ASPDNSF_OrdersForm : XtraForm
    {
        private void btnMatchItems_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid works with row handles, not list positions, and a negative handle means
                // no data row is focused, so nothing happens apart from the reload at the end.
                int visibleIndex = this.gridView1.FocusedRowHandle;

                if (visibleIndex > -1)
                {
                    // Sorting or filtering changes row handles, so the handle is turned into the
                    // row's index in the bound source and then checked against _orderList's bounds
                    // before it is used.
                    int indexOrder = this.gridView1.GetDataSourceRowIndex(visibleIndex);

                    if (indexOrder > -1 && indexOrder < _orderList.Count)
                    {
                        var order = _orderList[indexOrder];

                        if (order != null)
                        {
                            // An order that already has a TransactionId was assigned earlier, so
                            // it goes to the message in the else branch and no second transaction
                            // is made.
                            if (!order.TransactionId.HasValue)
                            {
                                // AutoMatchItems is called before the item mapping view is
                                // searched below.
                                AutoMatchItems(order);

                                // Stays null unless a web workstation is found for the chosen
                                // store, and the fill-request step near the end checks it to
                                // decide whether to run.
                                Transaction transaction = null;

                                // Will hold only the chosen store's rows from storeQtys; if the
                                // user declines and then cancels the store dialog, it stays empty
                                // and no transaction is built.
                                List<NeededStoreQtyViewModel> needingQtys = new List<NeededStoreQtyViewModel>();

                                // Each mapping row carries a nullable ProductId, a Quantity, a
                                // SkuExtended and an OrderedProductPrice, and later steps read all
                                // four.
                                EntityList<viewASPDNSF_OrderItemMapping> orderItems = new EntityList<viewASPDNSF_OrderItemMapping>();
                                using (var viewService = new viewASPDNSF_OrderItemMappingService())
                                {
                                    // The search is scoped to the current company and to this
                                    // order's GUID, so only this order's lines come back.
                                    viewASPDNSF_OrderItemMappingSearchDTO search = new viewASPDNSF_OrderItemMappingSearchDTO(GlobalPM.Instance.CompanyCode);
                                    search.OrderGUID = order.OrderGUID;

                                    orderItems = viewService.SearchBy(GlobalPM.Instance.PersistenceManager,
                                        search,
                                        EntityServices.Services.LoggingService.Instance,
                                        GlobalPM.Instance.GetQueryStrategy(),
                                        GlobalPM.Instance.LoggingLevel);
                                }

                                //Get all needed quantities by location
                                List<NeededStoreQtyViewModel> storeQtys = new List<NeededStoreQtyViewModel>();
                                // Lines with no ProductId are left out here. Example: lines A×2,
                                // A×1, B×1 and one line with no product give productIds [A, B].
                                var productIds = orderItems
                                .Where(i => i.ProductId.HasValue)
                                .Select(x => x.ProductId.GetValueOrDefault())
                                .Distinct().ToList();
                                // Maps each matched product to the SkuExtended of its first line;
                                // its Count equals the number of distinct matched products and
                                // serves below as the number of products a store must cover.
                                var skus = orderItems.Where(i => i.ProductId.HasValue)
                                    .GroupBy(g => g.ProductId.GetValueOrDefault())
                                    .ToDictionary(x => x.Key, y => y.FirstOrDefault().SkuExtended);

                                // With no matched products, storeQtys and skus both stay empty, so
                                // the store loop adds nothing and the whole assignment block is
                                // skipped.
                                if (productIds.Count > 0)
                                {
                                    using (var invQtyService = new ViewInvStoreQtyService())
                                    {
                                        // Returns the existing stock rows for these products, one
                                        // per store and product pair that already has a row.
                                        var invQtys = invQtyService
                                            .GetByProductIdList(GlobalPM.Instance.PersistenceManager, productIds, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                        foreach (var item in invQtys)
                                        {
                                            // Wraps each stock row in a view model that later
                                            // steps read for InvGroupId, InvGroupName,
                                            // EnoughQtyOnHand, QtySurplus and StoreQuantity.
                                            NeededStoreQtyViewModel neededStoreQty = new NeededStoreQtyViewModel(item);

                                            // The needed amount adds up every line of the product
                                            // in the order. Example: lines A×2 and A×1 give
                                            // NeededQty 3 on each of A's store rows.
                                            neededStoreQty.NeededQty = orderItems.Where(x => x.ProductId == item.ProductId).Sum(i => i.Quantity);
                                            storeQtys.Add(neededStoreQty);
                                        }
                                    }
                                }

                                // Holds the entities for each batched save; after a successful
                                // save it is cleared, so each later save sends only what was added
                                // since.
                                EntityList<Entity> entitiesToSave = new EntityList<Entity>();

                                //NEW: See if any products don't have storequantites that would cause 0 QtyOnHand and no possbile sale.
                                //     Create those new entries, so it doesn't have a breaking issue.
                                using (var groupDetailsService = new viewInvGroupDetailsService())
                                {
                                    // Picks the company's inventory groups flagged as web
                                    // inventory; these are the stores that can take the order.
                                    var mainWhereClause = new RdbQuery(typeof(viewInvGroupDetails));

                                    mainWhereClause.AddClause(viewInvGroupDetailsDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                                    mainWhereClause.AddClause(viewInvGroupDetailsDataRow.IsWebInventoryEntityColumn, EntityQueryOp.EQ, true);

                                    var invGroupList = groupDetailsService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                                                EntityServices.Services.LoggingService.Instance,
                                                mainWhereClause,
                                                GlobalPM.Instance.GetQueryStrategy(),
                                                GlobalPM.Instance.LoggingLevel);

                                    // Every web store is paired with every matched product.
                                    // Example: 3 stores and 2 products give 6 pairs, and only
                                    // pairs with no stock row get a new one.
                                    foreach (var store in invGroupList)
                                    {
                                        foreach (var product in skus)
                                        {
                                            // A linear search of storeQtys, run once per store and
                                            // product pair.
                                            var needed = storeQtys.Find(x => x.InvGroupId == store.InvGroupId && x.ProductId == product.Key);

                                            if (needed == null)
                                            {
                                                // Passes the store, the product and its SKU from
                                                // skus to CreateStoreQuantity to make the missing
                                                // stock row.
                                                var sQty = InvStoreQtyUtil.CreateStoreQuantity(GlobalPM.Instance.PersistenceManager,
                                                                                                GlobalPM.Instance.CompanyCode,
                                                                                                store.InvGroupId,
                                                                                                product.Key,
                                                                                                product.Value,
                                                                                                0,
                                                                                                0,
                                                                                                EntityServices.Services.LoggingService.Instance,
                                                                                                GlobalPM.Instance.ExCoreInfo);

                                                // The need is worked out just as it was for existing
                                                // rows, by adding up every order line for the
                                                // product.
                                                var neededQty = orderItems.Where(x => x.ProductId == sQty.ProductId).Sum(i => i.Quantity);

                                                // With this row added, each web store holds one row
                                                // for every matched product, so the grouping below
                                                // sees all stores on equal terms.
                                                storeQtys.Add(new NeededStoreQtyViewModel(sQty, neededQty));
                                            }
                                        }
                                    }
                                }

                                if (entitiesToSave.Count > 0)
                                {
                                    SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                    if (!(saveResult != null
                                         && saveResult.SaveResult != null
                                         && saveResult.SaveResult.Ok)
                                         || saveResult.SaveResult.SaveOperation == SaveOperation.None)
                                    {
                                        // The message appears when no save wrapper or save result
                                        // comes back, when the result is not Ok, or when nothing
                                        // was saved; the list is left as it is in that case.
                                        XtraMessageBox.Show("Problem Saving New Products.");
                                    }
                                    else
                                    {
                                        entitiesToSave.Clear();
                                    }
                                }

                                // Declared here but never filled; the fill requests built near the
                                // end go into entitiesToSave.
                                EntityList<FillRequestSo> generatedFRs = new EntityList<FillRequestSo>();
                                if (storeQtys.Count > 0)
                                {
                                    // True means the store still has to be chosen by hand in the
                                    // OrderAssignForm dialog.
                                    bool checkStoresWithStock = true;

                                    // Groups the rows by store, so each group holds one store's
                                    // rows for all ordered products.
                                    var qByInvGroup = storeQtys.GroupBy(x => x.InvGroupId);

                                    // A store qualifies only when it has enough on hand of every
                                    // ordered product; qualifying stores are ordered by total
                                    // surplus, so the first key is the store with the most excess
                                    // stock.
                                    Dictionary<long, string> storeValsWithStock = qByInvGroup
                                            .Where(o => o.Count(y => y.EnoughQtyOnHand == true) >= skus.Count)
                                            .OrderByDescending(o => o.Sum(p => p.QtySurplus))
                                            .ToDictionary(a => a.Key, b => b.FirstOrDefault().InvGroupName);

                                    // Example: with 2 products, a store qualifies only if both of
                                    // its rows report EnoughQtyOnHand. If no store qualifies, or
                                    // the user answers No, the flag stays true and the dialog is
                                    // shown.
                                    if (storeValsWithStock.Count > 0)
                                    {
                                        //Use Best Store or ask to pick a store
                                        var bestStore = storeValsWithStock.FirstOrDefault();
                                        // The prompt names the proposed store through its
                                        // InvGroupName, taken from the first row of its group.
                                        string displayString = "Store " + bestStore.Value + " has everything on hand for this order. " + Environment.NewLine;
                                        displayString += "It also has the most excess stock. " + Environment.NewLine;
                                        displayString += "Do you want to assign this order to " + bestStore.Value;

                                        // A Yes answer narrows needingQtys to that store's rows
                                        // and turns off the manual pick.
                                        if (XtraMessageBox.Show(displayString, "Auto Assign", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            needingQtys = storeQtys.Where(x => x.InvGroupId == bestStore.Key).ToList();
                                            checkStoresWithStock = false;
                                        }
                                    }
                                    if (checkStoresWithStock)
                                    {
                                        // The dialog gets every store's rows, not only the
                                        // qualifying ones, so any store can be picked.
                                        using (OrderAssignForm oaF = new OrderAssignForm(storeQtys))
                                        {
                                            // Only an OK result sets needingQtys; closing any
                                            // other way leaves it empty, and the method then goes
                                            // on to the reload.
                                            if (oaF.ShowDialog() == DialogResult.OK)
                                            {
                                                long selectedInvGroupId = oaF.SelectedInvGroupId;

                                                needingQtys = storeQtys.Where(x => x.InvGroupId == selectedInvGroupId).ToList();
                                            }
                                        }
                                    }

                                    // With no rows for a store, no transaction, lines or fill
                                    // requests are built.
                                    if (needingQtys != null && needingQtys.Count > 0)
                                    {
                                        Workstation ws = null;
                                        string invGroupName = needingQtys.FirstOrDefault().InvGroupName;
                                        using (var wsService = new WorkstationService())
                                        {
                                            //get the InvGroupId and compare against the displays
                                            var wsSearchDTO = new WorkstationSearchDTO(GlobalPM.Instance.CompanyCode, needingQtys.FirstOrDefault().InvGroupId, false);
                                            // The search looks only at the chosen store's
                                            // workstations that are flagged for the web module.
                                            wsSearchDTO.IsWebModule = true;

                                            EntityList<Workstation> wslist = wsService.SearchBy(GlobalPM.Instance.PersistenceManager
                                                , wsSearchDTO
                                                , EntityServices.Services.LoggingService.Instance
                                                , GlobalPM.Instance.GetQueryStrategy()
                                                , GlobalPM.Instance.LoggingLevel);



                                            // When there are several matches the first one is
                                            // used; with none, ws stays null and the user is told
                                            // the store cannot be assigned.
                                            if (wslist.Count > 0)
                                            {
                                                ws = wslist.FirstOrDefault();
                                            }
                                        }

                                        if (ws != null && !ws.IsNullEntity)
                                        {
                                            // Starts at 1000 and keeps that value when the
                                            // procedure returns no row or a null
                                            // TransactionNumber.
                                            long refNo = 1000;

                                            using (var viewService = new procNextTransactionNumberGetAndIncrementService())
                                            {
                                                // The procedure is keyed by the workstation, so the
                                                // number comes from that workstation's own sequence.
                                                var incrementSearch = new procNextTransactionNumberGetSearchDTO(ws.WorkstationId);

                                                EntityList<RT2_5.Models.procNextTransactionNumberGetAndIncrement> incrementedResult = viewService.SearchBy(GlobalPM.Instance.PersistenceManager,
                                                    incrementSearch,
                                                    EntityServices.Services.LoggingService.Instance,
                                                    GlobalPM.Instance.GetQueryStrategy(),
                                                    GlobalPM.Instance.LoggingLevel);

                                                if (incrementedResult != null && incrementedResult.Count > 0)
                                                {
                                                    refNo = incrementedResult.FirstOrDefault().TransactionNumber ?? refNo;
                                                }
                                            }

                                            // Example: workstation "WEB1" with number 1042 gives
                                            // the reference "WEB1-1042".
                                            var refInternalNum = string.Format("{0}-{1}",
                                                                        ws.WorkstationName,
                                                                        refNo);

                                            decimal orderSubtotal = 0;

                                            // The subtotal is stored as a string; if it cannot be
                                            // parsed, TryParse sets the value to 0 and the
                                            // transaction is created with a subtotal of 0.
                                            decimal.TryParse(order.OrderSubtotal, out orderSubtotal);

                                            decimal orderTax = order.OrderTax;

                                            // A null order total becomes 0, and that same value is
                                            // used for the tender below.
                                            decimal orderTotal = order.OrderTotal.GetValueOrDefault();

                                            // Created at the workstation's inventory group with
                                            // status "Held" and type InternetSale, and the current
                                            // employee is passed in both employee slots.
                                            transaction = Transaction.Create(
                                                                    GlobalPM.Instance.PersistenceManager,
                                                                    GlobalPM.Instance.CompanyCode,
                                                                    ws.InvGroup,
                                                                    ws,
                                                                    GlobalPM.Instance.Employee,
                                                                    GlobalPM.Instance.Employee,
                                                                    "Held",
                                                                    (long)TransactionTypeEnum.InternetSale,
                                                                    refInternalNum,
                                                                    orderSubtotal,
                                                                    0,
                                                                    orderTotal,
                                                                    orderTax,
                                                                    EntityServices.Services.LoggingService.Instance,
                                                                    GlobalPM.Instance.LoggingLevel);
                                            // A CustomerCode of zero or below is stored as null,
                                            // so it links to no customer.
                                            transaction.CustomerCode = order.CustomerCode > 0 ? order.CustomerCode : null;

                                            // From here on every new entity goes into the same
                                            // list, so the transaction and all its parts are saved
                                            // together in one call.
                                            entitiesToSave.Add(transaction);

                                            TaxRate taxRate = null;
                                            using (var taxService = new TaxRateService())
                                            {
                                                // The tax rate is looked up by the store's state and
                                                // zip, not by the order's billing or shipping
                                                // address.
                                                var taxRateSearch = new TaxRateSearchDTO(ws.InvGroup.State, ws.InvGroup.Zip);

                                                EntityList<TaxRate> taxResult = taxService.SearchBy(GlobalPM.Instance.PersistenceManager,
                                                    taxRateSearch,
                                                    EntityServices.Services.LoggingService.Instance,
                                                    GlobalPM.Instance.GetQueryStrategy(),
                                                    GlobalPM.Instance.LoggingLevel);

                                                // With no tax rate for the store's state and zip,
                                                // taxRate stays null and the line loop below leaves
                                                // the detail lines without a tax rate.
                                                if (taxResult.Count > 0)
                                                {
                                                    taxRate = taxResult.FirstOrDefault();
                                                }
                                            }

                                            // An order with zero tax makes the whole transaction
                                            // tax exempt.
                                            transaction.IsTaxExempt = orderTax == 0;
                                            // Each unit gets its own detail line. Example: a line
                                            // with Quantity 3 becomes three lines of quantity 1,
                                            // each priced at the ordered price.
                                            foreach (viewASPDNSF_OrderItemMapping orderItem in orderItems)
                                            {
                                                for (int i = 0; i < orderItem.Quantity; i++)
                                                {
                                                    // All the prices passed to Create are zero; the
                                                    // product, quantity, tax rate and prices are set on
                                                    // the line afterwards.
                                                    TransactionDetail tranDetail = TransactionDetail.Create(GlobalPM.Instance.PersistenceManager,
                                                                GlobalPM.Instance.CompanyCode,
                                                                transaction.InvGroupId,
                                                                transaction.Id,
                                                                0,
                                                                0m,
                                                                0m,
                                                                0m,
                                                                0m,
                                                                0m,
                                                                0m,
                                                                EntityServices.Services.LoggingService.Instance,
                                                                GlobalPM.Instance.LoggingLevel);
                                                    tranDetail.WorkstationId = transaction.WorkstationId;
                                                    // A mapping line with no ProductId still produces
                                                    // detail lines, and their ProductId becomes 0.
                                                    tranDetail.ProductId = orderItem.ProductId.GetValueOrDefault();
                                                    tranDetail.Quantity = 1;
                                                    if (taxRate != null)
                                                    {
                                                        tranDetail.TaxRateId = taxRate.Id;
                                                    }
                                                    // Because each line holds one unit, the original
                                                    // price, the unit price and the line total are all
                                                    // set to the same ordered price, which is 0 when
                                                    // null.
                                                    tranDetail.OrigPrice = orderItem.OrderedProductPrice.GetValueOrDefault();
                                                    tranDetail.UnitPrice = orderItem.OrderedProductPrice.GetValueOrDefault();
                                                    tranDetail.TotalLineItemPrice = orderItem.OrderedProductPrice.GetValueOrDefault();
                                                    entitiesToSave.Add(tranDetail);
                                                }
                                            }

                                            // One tender covers the whole order total and uses the
                                            // form's _tenderType, which must already be set when
                                            // the button is clicked.
                                            ReceiptTender reciptTen = ReceiptTender.Create(
                                                                    GlobalPM.Instance.PersistenceManager,
                                                                    GlobalPM.Instance.CompanyCode,
                                                                    transaction.InvGroupId,
                                                                    ws.WorkstationId,
                                                                    GlobalPM.Instance.Employee.EmployeeId,
                                                                    transaction.Id,
                                                                    _tenderType.Id,
                                                                    _tenderType.TenderType,
                                                                    orderTotal,
                                                                    EntityServices.Services.LoggingService.Instance,
                                                                    GlobalPM.Instance.ExCoreInfo);

                                            entitiesToSave.Add(reciptTen);

                                            using (var aspService = new ASPDNSF_OrderService())
                                            {
                                                // The order is fetched again by Id and given the new
                                                // TransactionId, so once saved it fails the
                                                // TransactionId check on the next click.
                                                var storedOrder = aspService.GetById(GlobalPM.Instance.PersistenceManager,
                                                    order.Id,
                                                    EntityServices.Services.LoggingService.Instance,
                                                    GlobalPM.Instance.GetQueryStrategy(),
                                                    GlobalPM.Instance.LoggingLevel);
                                                storedOrder.TransactionId = transaction.Id;
                                                entitiesToSave.Add(storedOrder);
                                            }

                                            // A billing address is added only when its first line
                                            // is not blank; the recipient name is the first and
                                            // last name joined by a space.
                                            if (!string.IsNullOrWhiteSpace(order.BillingAddress1))
                                            {
                                                TransactionAddress tranAdd = TransactionAddress.Create(
                                                                GlobalPM.Instance.PersistenceManager,
                                                                GlobalPM.Instance.CompanyCode,
                                                                transaction.Id,
                                                                EntityServices.Services.LoggingService.Instance,
                                                                GlobalPM.Instance.LoggingLevel);
                                                tranAdd.Address1 = order.BillingAddress1;
                                                tranAdd.Address2 = order.BillingAddress2;
                                                tranAdd.City = order.BillingCity;
                                                tranAdd.State = order.BillingState;
                                                tranAdd.Zip = order.BillingZip;
                                                tranAdd.RecipientName = order.BillingFirstName + " " + order.BillingLastName;
                                                tranAdd.CustomerCompanyName = order.BillingCompany;
                                                tranAdd.IsBillAddress = true;
                                                entitiesToSave.Add(tranAdd);
                                            }

                                            // The shipping address follows the same rule as the
                                            // billing address and is marked as the ship address.
                                            if (!string.IsNullOrWhiteSpace(order.ShippingAddress1))
                                            {
                                                TransactionAddress tranAdd = TransactionAddress.Create(
                                                                GlobalPM.Instance.PersistenceManager,
                                                                GlobalPM.Instance.CompanyCode,
                                                                transaction.Id,
                                                                EntityServices.Services.LoggingService.Instance,
                                                                GlobalPM.Instance.LoggingLevel);
                                                tranAdd.Address1 = order.ShippingAddress1;
                                                tranAdd.Address2 = order.ShippingAddress2;
                                                tranAdd.City = order.ShippingCity;
                                                tranAdd.State = order.ShippingState;
                                                tranAdd.Zip = order.ShippingZip;
                                                tranAdd.RecipientName = order.ShippingFirstName + " " + order.ShippingLastName;
                                                tranAdd.CustomerCompanyName = order.ShippingCompany;
                                                tranAdd.IsShipAddress = true;
                                                entitiesToSave.Add(tranAdd);
                                            }

                                            ShippingMethod shipMethod = null;
                                            using (var service = new ShippingMethodService())
                                            {


                                                var searchDTO = new ShippingMethodSearchDTO();
                                                // The shipping method is found by its display name
                                                // and nothing else.
                                                searchDTO.DisplayName = "Web Shipment";
                                                EntityList<ShippingMethod> shippingMethods = service.SearchBy(GlobalPM.Instance.PersistenceManager,
                                                    searchDTO,
                                                    EntityServices.Services.LoggingService.Instance,
                                                    GlobalPM.Instance.GetQueryStrategy(),
                                                    GlobalPM.Instance.LoggingLevel);

                                                // When several methods share the name, the first one
                                                // is used.
                                                if (shippingMethods.Count > 0)
                                                {
                                                    shipMethod = shippingMethods.FirstOrDefault();
                                                }

                                            }

                                            // When the method is missing, one is created under the
                                            // same name and saved with this batch, so later orders
                                            // will find it.
                                            if (shipMethod == null
                                                || shipMethod.IsNullEntity)
                                            {
                                                //SHIPPING METHOD WAS NOT FOUND
                                                shipMethod = ShippingMethod.Create(
                                                    GlobalPM.Instance.PersistenceManager,
                                                    GlobalPM.Instance.CompanyCode,
                                                    EntityServices.Services.LoggingService.Instance,
                                                    GlobalPM.Instance.LoggingLevel);
                                                shipMethod.Name = "Web Shipment";
                                                shipMethod.DisplayName = "Web Shipment";
                                                entitiesToSave.Add(shipMethod);
                                            }

                                            // A null shipping cost is recorded as a charge of 0.
                                            decimal shippingCharge = order.OrderShippingCosts.GetValueOrDefault();

                                            TransactionShippingDetail tsd = TransactionShippingDetail.Create(
                                                                GlobalPM.Instance.PersistenceManager,
                                                                GlobalPM.Instance.CompanyCode,
                                                                transaction.Id,
                                                                GlobalPM.Instance.Employee.EmployeeId,
                                                                EntityServices.Services.LoggingService.Instance,
                                                                GlobalPM.Instance.LoggingLevel);
                                            tsd.ShippingCharge = shippingCharge;
                                            tsd.ShippingMethodId = shipMethod.Id;
                                            // The timestamp is the local time of this machine when
                                            // the shipping detail is built.
                                            tsd.TimeStamp = DateTime.Now;
                                            entitiesToSave.Add(tsd);

                                            // The notification goes to the whole receiving store,
                                            // not to one workstation or user, and is set not to
                                            // print on its own.
                                            Notification notification = Notification.CreateMinimalistic(
                                                GlobalPM.Instance.PersistenceManager);
                                            notification.NotificationTitle = string.Format("New WebOrder for this location OrderNumber:{0}", order.OrderNumber);
                                            notification.NotificationBody = string.Format("OrderNumber:{0}{1}New Transaction Number:{2}", order.OrderNumber, Environment.NewLine, transaction.TransactionNumber);
                                            notification.ReceivingInvGroupId = transaction.InvGroupId;
                                            notification.AutoPrintDoc = false;
                                            notification.ForSpecificWorkstation = false;
                                            notification.ForSpecificUser = false;
                                            entitiesToSave.Add(notification);
                                        }
                                        else
                                        {
                                            XtraMessageBox.Show("Cannot assign to the selected store");
                                        }
                                    }
                                }

                                if (entitiesToSave.Count > 0)
                                {
                                    // Saves the transaction, its lines, tender, order link,
                                    // addresses, shipping and notification in one call.
                                    SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                    if (!(saveResult != null
                                         && saveResult.SaveResult != null
                                         && saveResult.SaveResult.Ok)
                                         || saveResult.SaveResult.SaveOperation == SaveOperation.None)
                                    {
                                        // When this save fails the list is not cleared, so the
                                        // fill-request save below sends these entities again
                                        // together with the requests.
                                        XtraMessageBox.Show("Problem Saving New Transaction.");
                                    }
                                    else
                                    {
                                        entitiesToSave.Clear();
                                    }
                                }

                                // This checks the transaction object held in memory, not the
                                // result of the save above, so fill requests are built even when
                                // that save reported a problem.
                                if (transaction != null && !transaction.IsNullEntity)
                                {
                                    foreach (var orderItem in orderItems)
                                    {
                                        // Finds the chosen store's row for the product; a line
                                        // whose product has no row there gets no fill request.
                                        var qtyRow = needingQtys.Find(x => x.ProductId == orderItem.ProductId);

                                        if (qtyRow != null)
                                        {
                                            // Each order line is compared on its own, not the
                                            // total for its product. Example: ordered 5 and store
                                            // quantity 2 gives a request for 3.
                                            if (qtyRow.StoreQuantity < orderItem.Quantity)
                                            {
                                                //Send FR To Backroom

                                                var qtyNeeded = orderItem.Quantity - qtyRow.StoreQuantity;

                                                // The request is raised at the transaction's store
                                                // and workstation and tied to the transaction
                                                // through TransactionId.
                                                var fr = FillRequestSo.Create(GlobalPM.Instance.PersistenceManager,
                                                    GlobalPM.Instance.CompanyCode,
                                                    transaction.InvGroupId,
                                                    transaction.WorkstationId,
                                                    orderItem.ProductId.GetValueOrDefault(),
                                                    LoggingService.Instance,
                                                    GlobalPM.Instance.LoggingLevel);

                                                fr.TransactionId = transaction.Id;
                                                fr.QtyRequested = qtyNeeded;

                                                entitiesToSave.Add(fr);
                                            }
                                        }
                                    }

                                    if (entitiesToSave.Count > 0)
                                    {
                                        // Saves only the fill requests, plus anything left in the
                                        // list by a failed earlier save.
                                        SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                        if (!(saveResult != null
                                             && saveResult.SaveResult != null
                                             && saveResult.SaveResult.Ok)
                                             || saveResult.SaveResult.SaveOperation == SaveOperation.None)
                                        {
                                            XtraMessageBox.Show("Problem Saving Fill Requests.");
                                        }
                                        else
                                        {
                                            entitiesToSave.Clear();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Shown only when the focused order already has a transaction.
                                XtraMessageBox.Show("Order already assigned to a store.");
                            }
                        }
                    }
                }
                // Runs on every path that does not throw, including no focused row or a cancelled
                // choice, so the grid shows the current TransactionIds.
                LoadData();
            }
            catch (Exception ex)
            {
                // Exceptions are only logged and no message is shown, so anything saved before the
                // failure stays saved.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
