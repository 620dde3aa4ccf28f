/*
 * Lists the company's unassigned web-store orders in a master-detail grid and lets the user turn
 * the focused order into a held internet-sale transaction at one store. On load the form fetches a
 * tender type once, then LoadData fetches the web store provider and the unassigned orders into
 * _orderList, which the grid shows through bsOrders. The Assign To Store button maps the focused
 * grid row back to _orderList, calls AssignOrderToStore and then reloads. AssignOrderToStore maps
 * order items to products, measures stock per inventory group, picks a store automatically or
 * through a dialog, and collects every new or changed entity into one list that is saved in a
 * single call at the end.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;

namespace HeadOffice2_5.Web.Api2Cart_Forms
{
    public partial class Api2Cart_OrderList : XtraForm
    {
        /// <summary>
        /// Set on every LoadData call. AssignOrderToStore reads its CompanyCode and its three
        /// notification targets, so LoadData must have run before an assignment.
        /// </summary>
        private WebStoreProvider _provider;
        /// <summary>
        /// The list bsOrders is bound to. Grid data-source row indexes are positions in this list,
        /// which btnAssignToStore_Click relies on. Each load replaces it with a new list.
        /// </summary>
        private List<Api2Cart_OrderViewModel> _orderList;
        /// <summary>
        /// Read once when the form loads. Its Id and TenderType become the receipt tender written
        /// for every assigned order.
        /// </summary>
        TenderType _tenderType;

        public Api2Cart_OrderList()
        {
            InitializeComponent();
        }

        private void Api2Cart_OrderList_Load(object sender, EventArgs e)
        {
            // Looked up by the fixed name "WEB PAYMENT". AssignOrderToStore reads _tenderType.Id
            // when it builds the receipt tender.
            _tenderType = EntityTools.GetTenderType(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), "WEB PAYMENT");

            // Runs after the tender type lookup, so both fields are set before the user can press
            // a button.
            LoadData();
        }

        private void LoadData()
        {
            // Fetched again on each reload, so provider settings such as the notification targets
            // come from current data.
            _provider = EntityTools.GetWebProvider(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), "Api2Cart", LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

            // A new list on every load, so no rows carry over from the last load. Only orders the
            // search still returns as unassigned appear.
            _orderList = new List<Api2Cart_OrderViewModel>();

            using (var orderService = new Api2Cart_OrderService())
            {
                // Limits the search to the current company's orders that are not yet assigned.
                var orderSearchDTO = new Api2Cart_OrderSearchDTO(GlobalPM.Instance.CompanyCode) { OnlyUnassigned = true };

                var tempOrderList = orderService.SearchBy(GlobalPM.Instance.PersistenceManager, orderSearchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                foreach (var item in tempOrderList)
                {
                    // The grid's detail level uses the relation name OrderItems, and
                    // AssignOrderToStore later reads the same OrderItems collection from this view
                    // model.
                    _orderList.Add(new Api2Cart_OrderViewModel(item, true));
                }
            }

            // Setting the binding source's DataSource to the rebuilt list refreshes both grid
            // levels.
            bsOrders.DataSource = _orderList;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // On a form shown with ShowDialog, setting DialogResult closes it and hands Cancel
            // back to the caller.
            DialogResult = DialogResult.Cancel;
        }

        private void btnAssignToStore_Click(object sender, EventArgs e)
        {
            try
            {
                // Negative handles, such as when no row or a group row has focus, are skipped, but
                // the list is still reloaded below.
                int rowhandle = gvOrderList.FocusedRowHandle;

                if (rowhandle > -1)
                {
                    // The order grid is sorted by CreateAt descending, so a row handle is not a
                    // list position. GetDataSourceRowIndex converts it. For example, the newest
                    // order may show at handle 0 while sitting at index 5 of _orderList.
                    int index = gvOrderList.GetDataSourceRowIndex(rowhandle);

                    // Guards against an index outside the list before indexing into it.
                    if (index > -1 && index < _orderList.Count)
                    {
                        var vm = _orderList[index];

                        if (vm != null)
                        {
                            AssignOrderToStore(vm);
                        }
                    }
                }
                // Reloads whether or not an assignment happened, so the grid reflects whatever the
                // assignment saved.
                LoadData();
            }
            catch (Exception ex)
            {
                // Failures are only logged, and no message is shown to the user.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Builds all entities for one order in the local entities list and saves them together at
        /// the end. If the user declines every store choice, or no web-module workstation exists,
        /// nothing is added and nothing is saved.
        /// </summary>
        private void AssignOrderToStore(Api2Cart_OrderViewModel orderVM)
        {
            try
            {
                // Sets a checkpoint so the catch block can roll the persistence manager back to
                // this point if any later step throws.
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();

                // Collects every entity to be saved. Nothing is saved until the list is handed to
                // SaveEntitesSafely at the end.
                var entities = new EntityList<Entity>();

                Api2Cart_Order order = null;
                Customer customer = null;

                using (var os = new Api2Cart_OrderService())
                {
                    // The stored order entity supplies amounts, addresses and names, and it
                    // receives the new TransactionId. The view model supplies the items.
                    order = os.GetById(GlobalPM.Instance.PersistenceManager, orderVM.Id, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                var orderItemList = orderVM.OrderItems;
                // Distinct web variant ids, so a variant that appears on several items is looked
                // up once.
                var skuList = orderItemList.Select(x => x.WebVariantId).Distinct().ToList();

                var variantList = new EntityList<viewApi2Cart_AutoMapVariant>();

                using (var vs = new viewApi2Cart_AutoMapVariantService())
                {
                    variantList = vs.GetByWebVariantIdList(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, skuList, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var item in orderItemList)
                    {
                        // Each item gets the ProductId of its matching mapping row. An item whose
                        // variant has no row gets null through the ?. operator. When no rows come
                        // back at all, items keep their current ProductId.
                        if (variantList.Count > 0)
                        {
                            var mapProduct = variantList.Find(x => x.WebVariantId == item.WebVariantId)?.ProductId;
                            item.ProductId = mapProduct;
                        }
                    }
                }

                using (var customerService = new CustomerService())
                {
                    // The customer is matched only by company and the order's email address.
                    var csDTO = new CustomerSearchDTO() { CompanyCode = GlobalPM.Instance.CompanyCode, Email = order.CustomerEmail };

                    var customers = customerService.SearchBy(GlobalPM.Instance.PersistenceManager, csDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    if (customers.Count > 0)
                    {
                        // With several matches, the first returned is used. Its CustomerCode is
                        // copied to the view model and later set on the transaction.
                        customer = customers.FirstOrDefault();

                        string first = customer?.FirstName ?? string.Empty;
                        string sep = " ";
                        string last = customer?.LastName ?? string.Empty;

                        var cName = first + sep + last;

                        orderVM.CustomerCode = customer?.CustomerCode;
                    }
                }

                // Distinct positive product ids from the mapping. Their count is the number of
                // products a store must fully stock to be offered automatically below.
                var productIds = variantList.Where(x => x.ProductId > 0).Select(y => y.ProductId.GetValueOrDefault()).Distinct().ToList();

                var neededStoreQty = new List<NeededStoreQtyViewModel>();

                using (var vs = new ViewInvStoreQtyService())
                {
                    // Rows are grouped by InvGroupId below, so each row is read as one product's
                    // stock in one inventory group.
                    var vQtyList = vs.GetByProductIdList(GlobalPM.Instance.PersistenceManager, productIds, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var item in vQtyList)
                    {
                        var temp = new NeededStoreQtyViewModel(item);

                        // The row's product is mapped back to its web variant, and NeededQty sums
                        // the ordered quantities of that variant. For example, two items of one
                        // variant with quantities 2 and 3 give 5. A product with no mapping gives
                        // an empty id and a sum of 0.
                        var webVariantId = variantList.Find(x => x.ProductId == item.ProductId)?.WebVariantId ?? string.Empty;
                        var neededQty = orderItemList.Where(x => x.WebVariantId == webVariantId).Sum(i => i.Quantity);

                        temp.NeededQty = neededQty;

                        neededStoreQty.Add(temp);
                    }
                }

                // With no stock rows, the user is told no stores carry the items, entities stays
                // empty and nothing is saved.
                if (neededStoreQty.Count > 0)
                {
                    Transaction transaction = null;

                    var storeAssignments = new List<NeededStoreQtyViewModel>();

                    // Stays true unless the user accepts the automatic suggestion. Declining it,
                    // or having no fully stocked group, leads to the manual dialog.
                    bool needsManualAssign = true;

                    // Each group is one candidate store, holding that store's rows for the order's
                    // products.
                    var grpStores = neededStoreQty.GroupBy(x => x.InvGroupId);

                    // The ordering puts the group with the largest total QtySurplus first, and the
                    // Where keeps only groups where every mapped product has a row with
                    // EnoughQtyOnHand: the count of rows with enough stock must reach the number
                    // of mapped products. ToDictionary keeps that
                    // order in insertion order, so the first entry read below is meant to be the
                    // fully stocked store with the most surplus. For example, a group with surplus
                    // 5 and 2 comes before a group with 4 and 1.
                    var fullStores = grpStores
                                        .OrderByDescending(o => o.Sum(p => p.QtySurplus))
                                        .Where(x => x.Count(y => y.EnoughQtyOnHand) >= productIds.Count)
                                        .ToDictionary(a => a.Key, b => b.FirstOrDefault()?.InvGroupName ?? string.Empty);

                    // Empty when no group has enough on hand for every mapped product.
                    if (fullStores.Count > 0)
                    {
                        // Key is the InvGroupId and Value is the group name used in the prompt.
                        var firstStore = fullStores.FirstOrDefault();

                        var msg = "Store " + firstStore.Value + " has everything on hand for this order. " + Environment.NewLine +
                                  "It also has the most excess stock. " + Environment.NewLine +
                                  "Do you want to assign this order to " + firstStore.Value;

                        if (XtraMessageBox.Show(msg, "Auto Assign", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // Takes every row of the accepted group. These rows go on to drive the
                            // workstation lookup.
                            storeAssignments = neededStoreQty.Where(x => x.InvGroupId == firstStore.Key).ToList();
                            needsManualAssign = false;
                        }
                    }

                    if (needsManualAssign)
                    {
                        // The dialog receives rows for all groups so any store can be chosen. If
                        // it is not confirmed with OK, storeAssignments stays empty and no
                        // entities are created.
                        using (var ass = new OrderAssignForm(neededStoreQty))
                        {
                            if (ass.ShowDialog() == DialogResult.OK)
                            {
                                var invGroupId = ass.SelectedInvGroupId;

                                storeAssignments = neededStoreQty.Where(x => x.InvGroupId == invGroupId).ToList();
                            }
                        }
                    }

                    if (storeAssignments != null && storeAssignments.Count > 0)
                    {
                        Workstation workstation = null;

                        using (var ws = new WorkstationService())
                        {
                            // All assignment rows share one InvGroupId, so the first row is enough
                            // to find the store's workstation.
                            var wsVM = storeAssignments.FirstOrDefault();

                            if (wsVM != null)
                            {
                                var invGroupName = wsVM.InvGroupName;

                                var webWsSDTO = new WorkstationSearchDTO(GlobalPM.Instance.CompanyCode, wsVM.InvGroupId, false);
                                // Only workstations flagged as web module count. If none is found,
                                // the user is told and nothing is saved.
                                webWsSDTO.IsWebModule = true;

                                var workstations = ws.SearchBy(GlobalPM.Instance.PersistenceManager, webWsSDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                                if (workstations.Count > 0)
                                {
                                    workstation = workstations.FirstOrDefault();
                                }
                            }
                        }

                        if (workstation != null && !workstation.IsNullEntity)
                        {
                            // 1000 is the fallback number if the procedure returns no row or a
                            // null number.
                            long myTransactionNumber = 1000;
                            long myTransactionNumberOnWorkstation = myTransactionNumber;

                            // The procedure both reads and increments the workstation's next
                            // transaction number, so each call uses up one number.
                            using (var ns = new procNextTransactionNumberGetAndIncrementService())
                            {
                                var skSDTO = new procNextTransactionNumberGetSearchDTO(workstation.WorkstationId);

                                var result = ns.SearchBy(GlobalPM.Instance.PersistenceManager, skSDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                                if (result != null && result.Count() > 0)
                                {
                                    myTransactionNumberOnWorkstation = result.FirstOrDefault()?.TransactionNumber ?? myTransactionNumber;
                                }
                            }

                            // For example, workstation "WEB1" with number 1042 gives "WEB1-1042".
                            string mergedTransactionNumber = $"{workstation.WorkstationName}-{myTransactionNumberOnWorkstation}";

                            //Create Transaction
                            var orderSubtotal = order.OrderSubTotal;
                            var orderTax = order.OrderTax;
                            var orderTotal = order.OrderTotal;

                            // Created with status "Held" and type InternetSale. The subtotal,
                            // total and tax are copied from the web order, and the current
                            // employee is passed for both employee arguments.
                            transaction = Transaction.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, workstation.InvGroup, workstation, GlobalPM.Instance.Employee, GlobalPM.Instance.Employee, "Held", (long)TransactionTypeEnum.InternetSale, mergedTransactionNumber, orderSubtotal, 0, orderTotal, orderTax, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            // Null when no customer matched, because a null code fails the > 0
                            // test.
                            transaction.CustomerCode = orderVM.CustomerCode > 0 ? orderVM.CustomerCode : null;

                            entities.Add(transaction);


                            //get taxrate
                            TaxRate salesTR = null;

                            using (var ts = new TaxRateService())
                            {
                                // The tax rate is found by the store's state and zip. If there is
                                // no match, salesTR stays null and details get no TaxRateId.
                                var taxRateSearch = new TaxRateSearchDTO(workstation.InvGroup.State, workstation.InvGroup.Zip);

                                var tax = ts.SearchBy(GlobalPM.Instance.PersistenceManager, taxRateSearch, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                                if (tax.Count > 0)
                                {
                                    salesTR = tax.FirstOrDefault();
                                }
                            }

                            // Tax exempt only when the web order's tax is exactly zero.
                            transaction.IsTaxExempt = orderTax == 0 ? true : false;

                            //find store and decrement quantity

                            PersistenceManager pm = GlobalPM.Instance.PersistenceManager;

                            // Distinct product ids of the items. An item with a null ProductId
                            // counts as 0.
                            var productIdList = orderItemList?.GroupBy(g => g.ProductId.GetValueOrDefault()).Select(s => s.Key).ToList();
                            EntityList<InvStoreQty> invStoreQtyList = new EntityList<InvStoreQty>();
                            using (var invStoreSrv = new InvStoreQtyService())
                            {
                                // DataSourceThenCache is passed so these store quantities are read
                                // from the data source first, not only from the cache.
                                invStoreQtyList = invStoreSrv.GetByProductIdListStore(GlobalPM.Instance.PersistenceManager, productIdList.ToList(), transaction.InvGroupId, LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                            }

                            foreach (var item in orderItemList)
                            {


                                // One detail per unit. For example, an item with quantity 3, price
                                // 10 and TaxValue 1.50 gives three details, each with price 10 and
                                // tax 0.50. An item with quantity 0 gives no details.
                                for (int i = 0; i < item.Quantity; i++)
                                {
                                    //create 1 transaction details per item using quantity.
                                    TransactionDetail transactionDetail = TransactionDetail.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, transaction.InvGroupId, transaction.Id, 0, 0, 0, 0, 0, 0, 0, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                    transactionDetail.WorkstationId = transaction.WorkstationId;
                                    transactionDetail.ProductId = item.ProductId.GetValueOrDefault();
                                    transactionDetail.Quantity = 1;
                                    if (salesTR != null) transactionDetail.TaxRateId = salesTR.Id;
                                    transactionDetail.OrigPrice = item.Price;
                                    transactionDetail.UnitPrice = item.Price;
                                    transactionDetail.TotalLineItemPrice = item.Price;
                                    transactionDetail.Tax = item.Quantity > 0 ? item.TaxValue / item.Quantity : item.TaxValue;

                                    entities.Add(transactionDetail);
                                }


                                //get product
                                var product = EntityTools.GetProductBySkuExtended(pm, QueryStrategy.Normal, 
                                    _provider.CompanyCode, item.Model);

                                //find matching store qty record base on productId and invGroupId
                                var invStoreQty = invStoreQtyList.FirstOrDefault(x =>
                                    x.ProductId.Equals(product.Id) && x.InvGroupId.Equals(transaction.InvGroupId)
                                );



                                //if null, create a new one, this serves as a guard when storetoqty has unregister prodyct from its store
                                if (invStoreQty == null || invStoreQty.IsNullEntity)
                                {
                                    // Creates the store quantity row, using the product's default
                                    // min and max, when the store has none for this product.
                                    invStoreQty = InvStoreQtyUtil.CreateStoreQuantity(
                                        pm,
                                        _provider.CompanyCode,
                                        transaction.InvGroupId,
                                        product.Id,
                                        product.SkuExtended,
                                        product.DefaultMin,
                                        product.DefaultMax,
                                        LoggingService.Instance, GlobalPM.Instance.ExCoreInfo)
                                    ;
                                }

                                // Audits are created before the quantities change, so their
                                // initial values are the amounts before this order.
                                if (invStoreQty != null && !invStoreQty.IsNullEntity)
                                {
                                    // This first audit records the change to StoreQuantity,
                                    // starting from its current value.
                                    var auditA = InvStoreQtyAudit.Create
                                    (
                                        pm,
                                        _provider.CompanyCode,
                                        transaction.InvGroupId,
                                        transaction.WorkstationId,
                                        product.Id,
                                        null,
                                        invStoreQty.Id,
                                        item.Quantity,
                                        invStoreQty.StoreQuantity,
                                        override_StoreQuantityChange: false,
                                        (int)InvQtyAuditChangeTypeEnum.WebStoreAllocationA,
                                        GlobalPM.Instance.Employee.EmployeeId,
                                        (long)InvAuditCallerEnum.WebModule,
                                        "Allocated to Web Order"
                                    );

                                    auditA.TransactionId = transaction.Id;

                                    if (product.IsUOM)
                                    {
                                        // For UOM products the plain quantity fields are zeroed
                                        // and the change is carried in the UOM fields instead.
                                        auditA.InitialQty = 0;
                                        auditA.QuantityChanged = 0;

                                        auditA.UOMInitialQty = invStoreQty.UOMStoreQty;
                                        auditA.UOMQtyChanged = item.Quantity;
                                    }

                                    entities.Add(auditA);

                                    // This second audit records the change to
                                    // AllocatedWebOrderQty, starting from its current value, with
                                    // the override flag set to true.
                                    var audit = InvStoreQtyAudit.Create
                                    (
                                        pm,
                                        _provider.CompanyCode,
                                        transaction.InvGroupId,
                                        transaction.WorkstationId,
                                        product.Id,
                                        null,
                                        invStoreQty.Id,
                                        item.Quantity,
                                        invStoreQty.AllocatedWebOrderQty,
                                        override_StoreQuantityChange: true,
                                        (int)InvQtyAuditChangeTypeEnum.WebStoreAllocation,
                                        GlobalPM.Instance.Employee.EmployeeId,
                                        (long)InvAuditCallerEnum.WebModule,
                                        "Allocated to Web Order"
                                    );

                                    audit.TransactionId = transaction.Id;

                                    if (product.IsUOM)
                                    {
                                        audit.InitialQty = 0;
                                        audit.QuantityChanged = 0;

                                        audit.UOMInitialQty = invStoreQty.UOMAllocatedForWebOrder;
                                        audit.UOMQtyChanged = item.Quantity;
                                    }

                                    entities.Add(audit);


                                    // Moves units from on-hand to allocated, so their sum stays
                                    // the same. For example, StoreQuantity 10 and
                                    // AllocatedWebOrderQty 2 with item quantity 3 become 7 and 5.
                                    // Two items with one product each apply their own change.
                                    if (product.IsUOM)
                                    {
                                        invStoreQty.UOMStoreQty -= item.Quantity;
                                        invStoreQty.UOMAllocatedForWebOrder += item.Quantity;
                                    }
                                    else
                                    {
                                        invStoreQty.StoreQuantity -= item.Quantity;
                                        invStoreQty.AllocatedWebOrderQty += item.Quantity;
                                    }


                                    // Added whether it was found or newly created, so the new
                                    // quantities are saved with the batch.
                                    entities.Add(invStoreQty);
                                }
                            }

                            //create receipttender
                            var tender = ReceiptTender.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, transaction.InvGroupId, workstation.WorkstationId, GlobalPM.Instance.Employee.EmployeeId,
                                                              transaction.Id, _tenderType.Id, _tenderType.TenderType, orderTotal, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                            // The tender amount equals the order total and uses the tender type
                            // read on load.
                            entities.Add(tender);

                            // Links the web order to the new transaction, and the order entity is
                            // added so this change is saved too.
                            order.TransactionId = transaction.Id;

                            entities.Add(order);

                            // An address is written only when its first line is not blank. The
                            // recipient name is the order's first and last names joined by a
                            // space.
                            if (!string.IsNullOrWhiteSpace(order.BillingAddress1))
                            {
                                var billingAdr = TransactionAddress.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, transaction.Id, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                billingAdr.Address1 = order.BillingAddress1;
                                billingAdr.Address2 = order.BillingAddress2;
                                billingAdr.City = order.BillingCity;
                                billingAdr.State = order.BillingState;
                                billingAdr.Zip = order.BillingZip;
                                billingAdr.RecipientName = order.CustomerFirstName + " " + order.CustomerLastName;
                                billingAdr.CustomerCompanyName = string.Empty;
                                billingAdr.IsBillAddress = true;

                                entities.Add(billingAdr);
                            }

                            if (!string.IsNullOrWhiteSpace(order.ShippingAddress1))
                            {
                                var shippingAdr = TransactionAddress.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, transaction.Id, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                shippingAdr.Address1 = order.ShippingAddress1;
                                shippingAdr.Address2 = order.ShippingAddress2;
                                shippingAdr.City = order.ShippingCity;
                                shippingAdr.State = order.ShippingState;
                                shippingAdr.Zip = order.ShippingZip;
                                shippingAdr.RecipientName = order.CustomerFirstName + " " + order.CustomerLastName;
                                shippingAdr.CustomerCompanyName = string.Empty;
                                shippingAdr.IsShipAddress = true;

                                entities.Add(shippingAdr);
                            }

                            ShippingMethod shipping = null;

                            using (var sms = new ShippingMethodService())
                            {
                                var shipSDTO = new ShippingMethodSearchDTO() { DisplayName = "Web Shipment" };

                                // The search is by display name "Web Shipment" only. When nothing
                                // comes back, a method with that name is created and saved with
                                // the batch.
                                var shippingMethod = sms.SearchBy(GlobalPM.Instance.PersistenceManager, shipSDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                                if (shippingMethod.Count() > 0)
                                {
                                    shipping = shippingMethod.FirstOrDefault();
                                }
                            }

                            if (shipping == null || shipping.IsNullEntity)
                            {
                                shipping = ShippingMethod.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                shipping.Name = "Web Shipment";
                                shipping.DisplayName = "Web Shipment";

                                entities.Add(shipping);
                            }

                            var orderShippingCharge = order.OrderShippingCharge;

                            var tsModel = TransactionShippingDetail.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, transaction.Id,
                                                                          GlobalPM.Instance.Employee.EmployeeId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            // The shipping charge is copied unchanged from the web order.
                            tsModel.ShippingCharge = orderShippingCharge;
                            tsModel.ShippingMethodId = shipping.Id;
                            // Uses local time.
                            tsModel.TimeStamp = DateTime.Now;

                            entities.Add(tsModel);

                            //Notifications

                            var notifForMe = Notification.CreateMinimalistic(GlobalPM.Instance.PersistenceManager);
                            // This notification always goes to the inventory group the order was
                            // assigned to.
                            notifForMe.NotificationTitle = "New WebOrder for this location OrderNumber:" + orderVM.WebId;
                            notifForMe.NotificationBody = "OrderNumber:" + orderVM.WebId +
                            Environment.NewLine + "New Transaction Number:" + transaction.TransactionNumber;
                            notifForMe.ReceivingInvGroupId = transaction.InvGroupId;
                            notifForMe.AutoPrintDoc = false;
                            notifForMe.ForSpecificWorkstation = false;
                            notifForMe.ForSpecificUser = false;

                            entities.Add(notifForMe);

                            // Sent only when the provider names a group other than the assigned
                            // one, so the assigned store does not get a second notice.
                            if (_provider.NotifyInvGroupId.HasValue && _provider.NotifyInvGroupId != transaction.InvGroupId)
                            {
                                var invgroupnotif = Notification.CreateMinimalistic(GlobalPM.Instance.PersistenceManager);
                                invgroupnotif.NotificationTitle = "New WebOrder for this location OrderNumber:" + orderVM.WebId;
                                invgroupnotif.NotificationBody = "OrderNumber:" + orderVM.WebId +
                                Environment.NewLine + "New Transaction Number:" + transaction.TransactionNumber;
                                invgroupnotif.ForSpecificStore = true;
                                invgroupnotif.ReceivingInvGroupId = _provider.NotifyInvGroupId;
                                invgroupnotif.AutoPrintDoc = false;
                                invgroupnotif.ForSpecificWorkstation = false;
                                invgroupnotif.ForSpecificUser = false;
                                invgroupnotif.Api2CartWebOrderId = order.Id;

                                entities.Add(invgroupnotif);
                            }

                            // Sent when the provider names a notify workstation, regardless of the
                            // store chosen.
                            if (_provider.NotifyWorkstationId.HasValue)
                            {
                                var wsnotif = Notification.CreateMinimalistic(GlobalPM.Instance.PersistenceManager);
                                wsnotif.NotificationTitle = "New WebOrder for this location OrderNumber:" + orderVM.WebId;
                                wsnotif.NotificationBody = "OrderNumber:" + orderVM.WebId +
                                    Environment.NewLine + "New Transaction Number:" + transaction.TransactionNumber;
                                wsnotif.ForSpecificStore = false;
                                wsnotif.AutoPrintDoc = false;
                                wsnotif.ForSpecificWorkstation = true;
                                wsnotif.ReceivingWorkstationId = _provider.NotifyWorkstationId;
                                wsnotif.ForSpecificUser = false;
                                wsnotif.Api2CartWebOrderId = order.Id;

                                entities.Add(wsnotif);
                            }

                            // Sent when the provider names a notify employee, regardless of the
                            // store chosen.
                            if (_provider.NotifyEmployeeId.HasValue)
                            {
                                var empnotif = Notification.CreateMinimalistic(GlobalPM.Instance.PersistenceManager);
                                empnotif.NotificationTitle = "New WebOrder for this location OrderNumber:" + orderVM.WebId;
                                empnotif.NotificationBody = "OrderNumber:" + orderVM.WebId +
                                Environment.NewLine + "New Transaction Number:" + transaction.TransactionNumber;
                                empnotif.ForSpecificStore = false;
                                empnotif.AutoPrintDoc = false;
                                empnotif.ForSpecificWorkstation = false;
                                empnotif.ForSpecificUser = true;
                                empnotif.ReceivingUserId = _provider.NotifyEmployeeId;
                                empnotif.Api2CartWebOrderId = order.Id;

                                entities.Add(empnotif);
                            }
                        }
                        else
                        {
                            // No entities were added on this path, so nothing is saved.
                            XtraMessageBox.Show("Cannot assign to the selected store. No workstation marked as Web Module.");
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("No stores carry these items.");
                }

                // Saves only when something was collected. The quantity cache call comes after the
                // save.
                if (entities.Count > 0)
                {
                    GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    GlobalPM.Instance.RemoveQuantitiesFromCache();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the save, rolls back to the checkpoint set at
                // the start. The error is logged without telling the user, and the caller still
                // reloads the list.
                GlobalPM.Instance.PersistenceManager.RollbackCheckpoint();
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
