namespace HeadOffice2_5.ViewModels
{
    using EntityServices.DTO;
    using EntityServices.Services;
    using EntityServices.Utilities;
    using EntityServices.ViewModels;
    using IdeaBlade.Persistence;
    using IdeaBlade.Persistence.Rdb;
    using IdeaBlade.Util;
    using RT2_5.Models;
    using RT2_5.Models.Unmapped;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Collections.ObjectModel;
    using RT2_5.Models.Interfaces;
    /// <summary>
    /// Holds the wizard's state for binding. Setting a collection property swaps the whole
    /// collection and raises a change notification, while Clear and Add on an existing
    /// ObservableCollection notify views through the collection itself.
    /// </summary>
    public class AutoPOWizardViewModel : BaseViewModel
    {
        #region *** Members ***

        EntityList<viewInvStoreQty> _invStoreQtyEntities;
        ObservableCollection<InvStoreQtyViewModel> _invStoreQuantities;
        ObservableCollection<InvGroupViewModel> _invGroups;
        /// <summary>
        /// _logger and _loggingLevel are passed to the service and entity-creation calls that take
        /// them. Other calls log through LoggingService.Instance and the GlobalPM logging level
        /// instead.
        /// </summary>
        private ILoggingService _logger;
        private string _loggingLevel;
        ObservableCollection<VendorViewModel> _vendors;
        ObservableCollection<GeneralLookupViewModel> _shippingOptions;
        ObservableCollection<GeneratedPurchaseOrderViewModel> _generatedPOs;
        /// <summary>
        /// Holds an id from ShippingOptions, whose entries SetShippingOptions creates with ids 0
        /// and 1.
        /// </summary>
        int _selectedShippingOption;
        ObservableCollection<InvGroupViewModel> _warehouses;
        ObservableCollection<GeneralLookupViewModel> _fillToOptions;
        long _selectedWarehouse;
        EntityList<ProductStatus> _productStatusEntities;
        /// <summary>
        /// GeneratePurchaseOrders reads 0 as fill to Min and 1 as fill to Max. Any other value
        /// sends quantity sizing down its sales-based branch.
        /// </summary>
        int _selectedFillToOption;
        ObservableCollection<ProductStatusViewModel> _productStatuses;
        ProductStatusViewModel _selectedProductStatus;
        /// <summary>
        /// When true and SelectedProductStatus is set, GetInvStoreQtyProductsByInvGroupId adds the
        /// selected status as an extra filter on the stock query.
        /// </summary>
        bool _useProductStatus;
        /// <summary>
        /// Outcome of the most recent PopulatePO call. It is replaced at the start of each call and
        /// read by CreatePOs to decide whether the run reports failure, and it is null until
        /// PopulatePO first runs.
        /// </summary>
        MethodResult<Entity> _result;
        #endregion *** Members ***

        #region Constructor
        /// <summary>
        /// Creates every view-model collection up front so bound views and the loading methods can
        /// Add and Clear without null checks. ProductStatusEntities is not created here and stays
        /// null until GetProductStatuses assigns it, which GeneratePurchaseOrders needs before it
        /// runs.
        /// </summary>
        public AutoPOWizardViewModel(ILoggingService logger, string loggingLevel)
		{
            _logger = logger;
            _loggingLevel = loggingLevel;
            Vendors = new ObservableCollection<VendorViewModel>();
            ShippingOptions = new ObservableCollection<GeneralLookupViewModel>();
            FillToOptions = new ObservableCollection<GeneralLookupViewModel>();
            InvGroups = new ObservableCollection<InvGroupViewModel>();
            InvStoreQtyEntities = new EntityList<viewInvStoreQty>();
            InvStoreQuantities = new ObservableCollection<InvStoreQtyViewModel>();
            Warehouses = new ObservableCollection<InvGroupViewModel>();
            GeneratedPOs = new ObservableCollection<GeneratedPurchaseOrderViewModel>();
            ProductStatuses = new ObservableCollection<ProductStatusViewModel>();
        }
        #endregion

        #region *** Properties ***
        /// <summary>
        /// Each property below follows the same pattern: setting it replaces the reference held in
        /// the backing field and raises NotifyPropertyChanged with the property's name, so the
        /// string must match the property name for bindings to refresh.
        /// </summary>
        public EntityList<viewInvStoreQty> InvStoreQtyEntities
        {
            get { return _invStoreQtyEntities; }
            set
            {
                _invStoreQtyEntities = value;
                NotifyPropertyChanged("InvStoreQtyEntities");
            }
        }

        public ObservableCollection<InvStoreQtyViewModel> InvStoreQuantities
        {
            get { return _invStoreQuantities; }
            set
            {
                _invStoreQuantities = value;
                NotifyPropertyChanged("InvStoreQuantities");
            }
        }


        public ObservableCollection<VendorViewModel> Vendors
        {
            get { return _vendors; }
            set
            {
                _vendors = value;
                NotifyPropertyChanged("Vendors");
            }
        }

        public ObservableCollection<GeneralLookupViewModel> ShippingOptions
        {
            get { return _shippingOptions; }
            set
            {
                _shippingOptions = value;
                NotifyPropertyChanged("ShippingOptions");
            }
        }

        internal bool CreatePOs(List<GeneratedPurchaseOrderViewModel> posToCreate)
        {
            bool OK = true;
            // Accumulates a running trace of every step and is never reset between pairs. It is
            // logged on each successful save and in the catch block, so each logged trace also
            // contains the steps for earlier pairs.
            string SaveOperation = "Beginning CreatePOs Method";
            try
            {
                // One list is shared by every iteration. It is cleared only after a successful
                // save, so entities from a failed save stay queued and go out again with the next
                // pair's save.
                EntityList<Entity> eList = new EntityList<Entity>();

                foreach (var item in posToCreate?.ToList() ?? null)
                {

                    // The destination and vendor go into the trace so a logged failure shows which
                    // pair was in progress.
                    SaveOperation += $"{Environment.NewLine}Destination InvGroup:" +
                        $"{item.DestinationInvGroupAbbvName}" +
                        $"{Environment.NewLine}DestinationInvGroupId:" +
                        $"{item.DestinationInvGroupId}";
                    SaveOperation += $"{Environment.NewLine}VendorName:" +
                        $"{item.Vendor}" +
                        $"{Environment.NewLine}VendorId:" +
                        $"{item.VendorId}";
                    var existingPO = GetOpenVendorAutoPOForStore(item.DestinationInvGroupId, item.VendorId);

                    // **** To Check if a PO for this store/vendor already exists.  If it does use the existing PO object -> then move the products to it
                    if (existingPO != null && !existingPO.IsNullEntity)
                    {
                        // Use the existing PO
                        SaveOperation += $"{Environment.NewLine}Auto-PO exists for this location and vendor:" +
                        $"{existingPO.PONumber} {existingPO.Vendor}";
                        // PopulatePO merges quantities into detail lines with the same
                        // SkuExtended, so running the wizard again adds to the existing order
                        // instead of duplicating its lines.
                        PopulatePO(eList, item, existingPO);
                    }
                    else
                    {
                        // Build a PO and a PO Detail per product
                        var poNumber = $"AUTO-{item.DestinationInvGroupAbbvName}-PO-{GetAndIncrementNextPurchaseOrderSequenceNum(item.DestinationInvGroupId)}";

                        // Create Purchase Order from selected values in view model
                        SaveOperation += $"{Environment.NewLine}Creating new Auto-PO";
                        // The number built above joins the destination's abbreviation with its
                        // next sequence value. For example, abbreviation NYC and sequence 1042
                        // give AUTO-NYC-PO-1042. The order is created with the current GlobalPM
                        // location as its first location and the selected store as its
                        // destination.
                        PurchaseOrder po = CreatePurchaseOrder(GlobalPM.Instance.InvGroupId, item.DestinationInvGroupId, item.VendorId, poNumber);
                        // A null-entity result means creation failed. The pair is skipped before
                        // the _result check and the save, so this case alone does not make the
                        // method return false.
                        if (po.IsNullEntity && po.IsNullEntity)
                        {
                            LoggingService.Instance.LogInfo("Created Auto PO is NullEntity", GlobalPM.Instance.LoggingLevel);
                            continue;
                        }
                        SaveOperation += $"{Environment.NewLine}" +
                            $"Auto-PO created for this location and vendor:{poNumber} {item.Vendor}";
                        PopulatePO(eList, item, po);
                        SaveOperation += $"{Environment.NewLine}Auto-PO populated.";
                    }
                    // _result was just set by PopulatePO. ContinueOn false marks the whole run as
                    // failed, but the loop still moves on to save and process the remaining pairs.
                    if (_result != null && !_result.ContinueOn)
                    {
                        OK = false;
                    }
                    SaveOperation += $"{Environment.NewLine}Beginning Save";
                    // The save is skipped when nothing is queued, as happens after PopulatePO
                    // rejects its input and empties the list.
                    if (eList?.Any() ?? false)
                    {

                        // Saves everything queued for this pair, together with any entities still
                        // left in the list from an earlier failed save.
                        var saveResult = GlobalPM.Instance.SaveEntitesSafely(eList, _logger, _loggingLevel);
                        // A null SaveResult and a result that is not Ok are both handled by the
                        // failure branch below.
                        if (saveResult.SaveResult != null && saveResult.SaveResult.Ok)
                        {
                            SaveOperation += $"{Environment.NewLine}" +
                            $"Save Operation:" +
                            $"{saveResult.SaveResult?.SaveOperation}";
                            LoggingService.Instance.LogInfo(SaveOperation, GlobalPM.Instance.LoggingLevel);
                            // Clearing only after success is what keeps a failed save's entities
                            // queued for the next attempt.
                            eList.Clear();
                        }
                        else
                        {
                            LoggingService.Instance.LogInfo("SaveResult returned null", GlobalPM.Instance.LoggingLevel);
                            OK = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception stops all remaining pairs. The trace built so far is logged to show
                // how far the run got before it stopped.
                _logger.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                LoggingService.Instance.LogInfo($"Save Operation:{SaveOperation}", GlobalPM.Instance.LoggingLevel);
                OK = false;
            }
            return OK;
        }

        /// <summary>
        /// Copies a proposal's header values onto openVendorPO. For each selected detail line, it
        /// either adds the quantity to an existing detail with the same SkuExtended or creates a
        /// new detail, and it queues every touched entity in eList. When the proposal's status text
        /// is OPEN, it also raises the destination's on-order quantity per product and queues an
        /// audit row. A null argument or an exception rejects pending manager changes, empties
        /// eList and sets _result.ContinueOn to false; a failed quantity lookup only sets
        /// ContinueOn to false.
        /// </summary>
        private void PopulatePO(EntityList<Entity> eList, GeneratedPurchaseOrderViewModel item, PurchaseOrder openVendorPO)
        {
            // Resetting _result on every call ensures CreatePOs never reads the outcome of a
            // previous pair.
            _result = new MethodResult<Entity>() { ResultList = new List<Entity>(), ContinueOn = true };
            if (eList == null)
            {
                eList = new EntityList<Entity>();
            }
            if (item == null)
            {
                LoggingService.Instance.LogInfo("Argument Null item of type GeneratedPurchaseOrderViewModel", GlobalPM.Instance.LoggingLevel);
                // RejectChanges discards the pending changes held by the shared persistence
                // manager, and ContinueOn false then tells CreatePOs to report failure.
                GlobalPM.Instance.PersistenceManager.RejectChanges();
                eList.Clear();
                _result.ContinueOn = false;
                _result.Log += "Argument Null item of type GeneratedPurchaseOrderViewModel";
                _result.Warn = true;
                _result.WarningMessage = "Exception Logged: Invalid Parameter Passed.";
                return;
            }
            // PO and PO Detail records need to be built here.
            if (openVendorPO == null || openVendorPO.IsNullEntity)
            {
                // Reached when a null or null-entity order is passed in. It is handled like a null
                // item, with the same rollback, cleared list and warning.
                string message = "Argument Null item of type PurchaseOrder";
                LoggingService.Instance.LogInfo(message, GlobalPM.Instance.LoggingLevel);
                GlobalPM.Instance.PersistenceManager.RejectChanges();
                eList.Clear();
                _result.ContinueOn = false;
                _result.Log += $"{Environment.NewLine}{message}";
                _result.Warn = true;
                _result.WarningMessage = "Exception Logged: Invalid Parameter Passed.";
                return;
            }
            try
            {
                // Holds the destination's stock records fetched below, so each detail line can
                // find its record without another query.
                EntityList<InvStoreQty> invStoreQtyEntities = new EntityList<InvStoreQty>();
                // Build a dictionary so that a query can be run to gather req inv store qty entities for this destination location
                // Assuming the query is less exspensive than sending all the entities.
                Dictionary<long, string> skuDict = item.PurchaseOrderDetails?.GroupBy(g => g.ProductId).ToDictionary(
                    x => x.Key,
                    y => y.FirstOrDefault().SkuExtended) ?? new Dictionary<long, string>();
                // skuDict maps each distinct ProductId to the SkuExtended of its first detail
                // line. For example, two lines for product 7 with SKUs A and B give {7: A}. A
                // proposal with no detail list gives an empty map.
                var invStoreEntities = InvStoreQtyUtil.RetrieveQuantityRecords(
                    GlobalPM.Instance.PersistenceManager,
                    skuDict,
                    item.DestinationInvGroupId,
                    (ILoggingService)LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo);
                // A failed lookup returns before the header is touched and copies the lookup's log
                // and warning into _result. eList and pending manager changes are left as they
                // are.
                if (!invStoreEntities.ContinueOn)
                {
                    _result.Log += $"{Environment.NewLine}{invStoreEntities.Log}";
                    _result.ContinueOn = false;
                    _result.Warn = invStoreEntities.Warn;
                    _result.WarningMessage = invStoreEntities.WarningMessage;
                    return;
                }
                // Add invstore types to a list
                invStoreQtyEntities.AddRange(invStoreEntities.ResultList);

                // Header values from the proposal overwrite the ones already on the order,
                // including on a reused existing order.
                openVendorPO.BillToInvGroupId = item.BillToInvGroupId;
                openVendorPO.IsAutoGenerated = true;
                openVendorPO.PONumber = openVendorPO.PONumber;
                openVendorPO.CreatingWorkstationId = GlobalPM.Instance.Workstation.WorkstationId;
                openVendorPO.CompanyCode = GlobalPM.Instance.CompanyCode;
                openVendorPO.CreatedBy = GlobalPM.Instance.Employee.EmployeeId;
                openVendorPO.OrderStatusId = item.OrderStatusId;
                if (item.OrderStatus == "OPEN")
                {
                    openVendorPO.OrderDate = DateTime.Now;
                }
                openVendorPO.OrderTypeId = item.OrderTypeId;
                openVendorPO.OrderDate = item.OrderDate;
                openVendorPO.ShipByDate = item.ShipByDate;
                openVendorPO.CancelAfterDate = item.CancelAfterDate;
                // The header is queued before any of its details, so it comes first in the list
                // handed to the save.
                eList.Add(openVendorPO);

                // ** - Now create a Purchase Order Detail record for each product in the PO - **
                var keyList = item.PurchaseOrderDetails?.GroupBy(g => g.ProductId).Select(s => s.Key).ToList();
                var poDetails = item.PurchaseOrderDetails?.ToList();
                // Only lines with Selected set are written. Unselected lines change neither the
                // order nor the stock records.
                foreach (PurchaseOrderDetailViewModel pod in poDetails)
                {
                    if (pod.Selected)
                    {
                        // Check to see if the detail already exists.  If not add a new one, otherwise update the existing one
                        var poDetail = openVendorPO.PurchaseOrderDetails.FirstOrDefault(i => i.SkuExtended.Equals(pod.SkuExtended));
                        // An existing line is matched by SkuExtended rather than ProductId. For
                        // example, a matching line holding 5 plus a proposed 3 becomes 8.
                        if (poDetail != null)
                        {
                            // Update the record
                            var qty = pod.OrderQuantity;
                            // UOM lines keep their quantity in the decimal UOMOrderQuantity and
                            // other lines keep it in the integer OrderQuantity. Only the field for
                            // the line's mode is increased.
                            if (pod.IsUOM)
                            {
                                decimal newOrderQty = poDetail.UOMOrderQuantity + pod.UOMOrderQty;
                                poDetail.UOMOrderQuantity = newOrderQty;
                            }
                            else
                            {
                                int newOrderQty = poDetail.OrderQuantity + qty;
                                poDetail.OrderQuantity = newOrderQty;
                            }
                            poDetail.ModifiedBy = GlobalPM.Instance.Employee.EmployeeId;
                            // Line cost is recomputed from the merged total. For example, unit
                            // cost 2.50 with a merged quantity of 8 gives 20.00.
                            poDetail.TotalLineCost = poDetail.UnitCost * (pod.IsUOM ? poDetail.UOMOrderQuantity : poDetail.OrderQuantity);
                            // The Contains check keeps the same detail from being queued twice
                            // when several proposal lines share a SKU.
                            if (!eList.Contains(poDetail))
                            {
                                eList.Add(poDetail);
                            }
                        }
                        else
                        {
                            // Add New
                            PurchaseOrderDetail podEntity = CreatePurchaseOrderDetail(openVendorPO.Id, pod.VendorItemNum, pod.ProductDescription, pod.OrderQuantity, pod.UnitCost, pod.ProductVendorId, pod.SkuExtended);
                            // Create receives OrderQuantity, and then both quantity fields are
                            // reset so only the one for the line's mode is non-zero. For example,
                            // a UOM line of 2.5 ends with OrderQuantity 0 and UOMOrderQuantity
                            // 2.5.
                            podEntity.OrderQuantity = pod.IsUOM ? 0 : pod.OrderQuantity;
                            podEntity.UOMOrderQuantity = pod.IsUOM ? pod.UOMOrderQty : 0M;
                            // Cost uses the quantity for the line's mode. For example, unit cost 4
                            // and UOM quantity 2.5 give 10.
                            podEntity.TotalLineCost = podEntity.UnitCost * (pod.IsUOM ? podEntity.UOMOrderQuantity : podEntity.OrderQuantity);
                            // The workstation recorded on the new detail is the proposal's
                            // WorkstationId.
                            podEntity.WorkstationId = item.WorkstationId;
                            if (!eList.Contains(podEntity))
                            {
                                eList.Add(podEntity);
                            }
                        }
                        // If the PO is being submitted update the corresponding invstore
                        // qty record then create an audit record.
                        if (item.OrderStatus == "OPEN")
                        {
                            // *** Find the appropriate InvStoreQty record and update it ***
                            var invStoreQty = invStoreQtyEntities.FirstOrDefault(o => o.ProductId == pod.ProductId && o.InvGroupId == item.DestinationInvGroupId);
                            // A missing stock record is only noted in _result.Log and ContinueOn
                            // stays true. The detail line is still written; only the on-order
                            // update and its audit row are skipped.
                            if (invStoreQty == null || invStoreQty.IsNullEntity)
                            {
                                _result.Log += $"{Environment.NewLine}" +
                                    $"InvStoreQty record was not found at location: " +
                                    $"{item.DestinationInvGroupName}" +
                                    $" for SkuExtended: " +
                                    $"{pod.SkuExtended}" +
                                    $". Skipping ";
                            }
                            else
                            {
                                // Now attempt to update audit
                                var product = invStoreQty.Product;
                                // The audit captures the quantity before the increment:
                                // PreviousQty or UOM_PreviousQty is read here, ahead of the +=
                                // below, so this step must stay first. Only the quantity pair for
                                // the line's mode is filled, and the other pair is zero.
                                InvStoreQtyAuditParams auditParams = new InvStoreQtyAuditParams(GlobalPM.Instance.CompanyCode)
                                {
                                    InvGroupId = item.DestinationInvGroupId,
                                    WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
                                    ProductId = pod.ProductId,
                                    ProductVendorId = pod.ProductVendorId,
                                    InvStoreQtyId = invStoreQty.Id,
                                    Quantity = pod.IsUOM ? 0 : pod.OrderQuantity,
                                    PreviousQty = pod.IsUOM ? 0 : invStoreQty.OnOrderQty,
                                    Increment = true,
                                    QtyType = 3L,// On order
                                    CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
                                    ReasonId = 1L,
                                    DocType = "Purchase Order",
                                    AverageCost = pod.AverageCost,
                                    CatalogPrice = product != null ? product.Price : 0M,
                                    UOM_Quantity = pod.IsUOM ? pod.UOMOrderQty : 0,
                                    UOM_PreviousQty = pod.IsUOM ? invStoreQty.UOMOnOrderQty : 0
                                };
                                // The audit row is tied to this order's Id, with its receiving and
                                // transaction links cleared.
                                var auditEntity = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, auditParams, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                auditEntity.POId = openVendorPO.Id;
                                auditEntity.ReceivingId = null;
                                auditEntity.TransactionId = null;
                                // Raises the destination's on-order quantity by the ordered
                                // amount. For example, OnOrderQty 4 with an order of 6 becomes 10;
                                // UOM lines add the same UOM quantity that the audit recorded.
                                if (pod.IsUOM)
                                {
                                    invStoreQty.UOMOnOrderQty += auditParams.UOM_Quantity;
                                }
                                else
                                {
                                    invStoreQty.OnOrderQty += pod.OrderQuantity;
                                }
                                // The Contains check keeps a stock record from being queued twice
                                // when two selected lines share a ProductId.
                                if (!eList.Contains(invStoreQty))
                                {
                                    eList.Add(invStoreQty);
                                }
                                if (!eList.Contains(auditEntity))
                                {
                                    eList.Add(auditEntity);
                                }
                            }
                        }
                    }
                }
                // Sums TotalLineCost over the order's PurchaseOrderDetails collection, so lines
                // kept from earlier runs on a reused order also count. For example, lines of 20.00
                // and 10.00 give 30.00, and a null collection gives 0.
                openVendorPO.OrderTotal = openVendorPO.PurchaseOrderDetails?.Sum(i => i.TotalLineCost) ?? 0M;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // On an exception, all pending manager changes are rolled back and eList is
                // emptied.
                GlobalPM.Instance.PersistenceManager.RejectChanges();
                eList.Clear();
                // CreatePOs reads this after the call and returns false for the run, even though
                // it continues with later pairs.
                _result.ContinueOn = false;
            }
        }

        private PurchaseOrder GetOpenVendorAutoPOForStore(long invGroupId, long vendorId)
        {
            EntityList<PurchaseOrder> generatedPOList = new EntityList<PurchaseOrder>();
            RdbQuery query;
            try
            {
                using (PurchaseOrderService service = new PurchaseOrderService())
                {
                    query = new RdbQuery(typeof(PurchaseOrder));
                    query.AddClause(PurchaseOrderDataRow.VendorIdEntityColumn, EntityQueryOp.EQ, vendorId);
                    query.AddClause(PurchaseOrderDataRow.DestinationInvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
                    query.AddClause(PurchaseOrderDataRow.OrderStatusIdEntityColumn, EntityQueryOp.EQ, 1L);
                    query.AddClause(PurchaseOrderDataRow.IsAutoGeneratedEntityColumn, EntityQueryOp.EQ, true);
                    generatedPOList = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }
                // OrderByDescending is stable, so a tie on CreateDate resolves to the order that
                // came first in the query result.
                return generatedPOList?.OrderByDescending(i => i.CreateDate).FirstOrDefault();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }

        /// <summary>
        /// Loads the store list and the warehouses among them
        /// </summary>
        public void GetInvGroups(PersistenceManager manager, QueryStrategy strategy, long companyCode)
        {
            try
            {
                InvGroups.Clear();
                using (InvGroupService service = new InvGroupService())
                {
                    var query = new RdbQuery(typeof(InvGroup));
                    query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
                    // Returns every store in the company, including warehouses. Each store gets
                    // its own view model in InvGroups, and a warehouse also gets a second,
                    // separate instance in Warehouses, so a Selected flag set on one list does not
                    // carry over to the other.
                    EntityList<InvGroup> invGroupEntities = service.ToEntityList(manager, _logger, query, strategy, _loggingLevel);
                    foreach (InvGroup item in invGroupEntities?.ToList())
                    {
                        InvGroups.Add(new InvGroupViewModel(item, _logger, _loggingLevel));
                        // A null IsWarehouse counts as not a warehouse.
                        if (item.IsWarehouse.GetValueOrDefault())
                        {
                            Warehouses.Add(new InvGroupViewModel(item, _logger, _loggingLevel));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Rebuilds Vendors from the company's vendors whose Inactive flag is false, so inactive
        /// vendors are never offered for selection. If an exception occurs, it is logged and any
        /// vendors added before the failure remain in the list.
        /// </summary>
        public void GetVendors(PersistenceManager manager, QueryStrategy strategy, long companyCode)
        {
            try
            {
                Vendors.Clear();
                using (VendorService service = new VendorService())
                {
                    var query = new RdbQuery(typeof(Vendor));
                    query.AddClause(VendorDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
                    query.AddClause(VendorDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    EntityList<Vendor> vendorEntities = service.ToEntityList(manager, _logger, query, strategy, _loggingLevel);
                    foreach (Vendor item in vendorEntities?.ToList())
                    {
                        Vendors.Add(new VendorViewModel(item));
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        public ObservableCollection<GeneralLookupViewModel> FillToOptions
        {
            get { return _fillToOptions; }
            set
            {
                _fillToOptions = value;
                NotifyPropertyChanged("FillToOptions");
            }
        }

        public ObservableCollection<GeneratedPurchaseOrderViewModel> GeneratedPOs
        {
            get { return _generatedPOs; }
            set
            {
                _generatedPOs = value;
                NotifyPropertyChanged("GeneratedPOs");
            }
        }

        public ObservableCollection<InvGroupViewModel> InvGroups
        {
            get { return _invGroups; }
            set
            {
                _invGroups = value;
                NotifyPropertyChanged("InvGroups");
            }
        }
        public ObservableCollection<InvGroupViewModel> Warehouses
        {
            get
            {
                return _warehouses;
            }
            set
            {
                _warehouses = value;
                NotifyPropertyChanged("Warehouses");
            }
        }

        public ObservableCollection<ProductStatusViewModel> ProductStatuses
        {
            get { return _productStatuses; }
            set
            {
                _productStatuses = value;
                NotifyPropertyChanged("ProductStatuses");
            }
        }
        public int SelectedShippingOption
        {
            get { return _selectedShippingOption; }
            set
            {
                _selectedShippingOption = value;
                NotifyPropertyChanged("SelectedShippingOption");
            }
        }

        public long SelectedWarehouse
        {
            get { return _selectedWarehouse; }
            set
            {
                _selectedWarehouse = value;
                NotifyPropertyChanged("SelectedWarehouse");
            }
        }
        public int SelectedFillToOption
        {
            get { return _selectedFillToOption; }
            set
            {
                _selectedFillToOption = value;
                NotifyPropertyChanged("SelectedFillToOption");
            }
        }
        /// <summary>
        /// Unlike the view-model collections, this starts null and is assigned by
        /// GetProductStatuses. GeneratePurchaseOrders checks each product's eligibility against it.
        /// </summary>
        public EntityList<ProductStatus> ProductStatusEntities
        {
            get { return _productStatusEntities; }
            set
            {
                _productStatusEntities = value;
                NotifyPropertyChanged("ProductStatusEntities");
            }
        }

        public bool UseProductStatus
        {
            get { return _useProductStatus; }
            set
            {
                _useProductStatus = value;
                NotifyPropertyChanged("UseProductStatus");
            }
        }

        /// <summary>
        /// Used as a query filter only when UseProductStatus is also true, and then its Id is
        /// matched against each stock row's ProductStatusId.
        /// </summary>
        public ProductStatusViewModel SelectedProductStatus
        {
            get { return _selectedProductStatus; }
            set
            {
                _selectedProductStatus = value;
                NotifyPropertyChanged("SelectedProductStatus");
            }
        }

        /// <summary>
        /// Loads the company's product statuses except the one named PLANNED. It keeps the entities
        /// in ProductStatusEntities for GeneratePurchaseOrders and adds a view model per status to
        /// ProductStatuses. Because PLANNED is excluded, products with that status later fail the
        /// eligibility lookup and are never proposed.
        /// </summary>
        public void GetProductStatuses(PersistenceManager manager, QueryStrategy strategy, long companyCode)
        {
            try
            {
                using (ProductStatusService service = new ProductStatusService())
                {
                    RdbQuery query = new RdbQuery(typeof(ProductStatus));
                    query.AddClause(ProductStatusDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
                    query.AddClause(ProductStatusDataRow.NameEntityColumn, EntityQueryOp.NE, "PLANNED");
                    ProductStatusEntities = service.ToEntityList(manager, _logger, query, strategy, _loggingLevel);
                    foreach (ProductStatus item in ProductStatusEntities?.ToList())
                    {
                        ProductStatuses.Add(new ProductStatusViewModel(item));
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Adds the two options only when the list is empty, so repeated calls do not duplicate
        /// them. Ids 0 and 1 are the values SelectedShippingOption holds.
        /// </summary>
        public void SetShippingOptions()
        {
            // These could go after page load complettion to effect the direct loading
            // time of the first page.
            if (ShippingOptions != null && !ShippingOptions.Any())
            {
                ShippingOptions.Add(new GeneralLookupViewModel(0, "Ship To Warehouse"));
                ShippingOptions.Add(new GeneralLookupViewModel(1, "Ship To Selected Store"));
            }
        }

        /// <summary>
        /// Ids 0 and 1 match what GeneratePurchaseOrders reads from SelectedFillToOption, where 0
        /// fills to Min and 1 fills to Max. The options are added only when the list is empty.
        /// </summary>
        public void SetFillToOptions()
        {
            // These could go after page load complettion to effect the direct loading
            // time of the first page.
            if (FillToOptions != null && !FillToOptions.Any())
            {
                FillToOptions.Add(new GeneralLookupViewModel(0, "Min"));
                FillToOptions.Add(new GeneralLookupViewModel(1, "Max"));
            }
        }

        /// <summary>
        /// Retrieves a list of nuber of products sold by a store by vendor in a given date range
        /// </summary>
        /// <param name="invGroupId">The invGroup id of the store in question.</param>
        /// <param name="vendorId">The vendor whose products are being queried.</param>
        /// <param name="startDate">A start date of a query range, Should be used in conjunction with an end date to properly bound the query.  Requires an endDate.</param>
        /// <param name="endDate">An end date of a query range.  Should be used in conjunction with a start date to properly bound the query.  Requires a startDate.</param>
        private EntityList<procProductSalesByVendorInvGroupAndDate> GetInvStoreQtySalesData(long invGroupId, long vendorId, DateTime startDate, DateTime endDate)
        {
            // Runs the sales search for the current company, one store and one vendor over the
            // date range and returns the service result unchanged. Exceptions are not caught here
            // and reach the handler in GeneratePurchaseOrders.
            using (var service = new procProductSalesByVendorInvGroupAndDateService())
            {
                return service.SearchBy(GlobalPM.Instance.PersistenceManager,
                    new procProductSalesByVendorInvGroupAndDateSearchDTO(GlobalPM.Instance.CompanyCode, invGroupId, vendorId, startDate, endDate),
                    LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.ExCoreInfo.LoggingLevel);
            }
        }

        /// <summary>
        /// Builds one proposal per selected store and selected vendor, replacing GeneratedPOs, and
        /// keeps only proposals that end up with at least one line. Filling to Min or Max subtracts
        /// store plus on-order quantity from the target. Any other choice uses units sold in the
        /// sales window less stock already on order. Products whose status is missing from
        /// ProductStatusEntities or disallows normal orders are skipped, and an exception stops
        /// generation after logging, keeping the proposals added so far.
        /// </summary>
        public void GeneratePurchaseOrders(PersistenceManager manager, QueryStrategy strategy, string orderState, DateTime? cancelAfterDate, DateTime? shipByDate, DateTime? salesStartDate, DateTime? salesEndDate)
        {
            try
            {
                // Proposals from the previous run are discarded every time.
                GeneratedPOs.Clear();
                EntityList<Entity> eList = new EntityList<Entity>();
                // Selection comes from the Selected flags on the loaded view models. With no store
                // or no vendor selected, nothing is generated and GeneratedPOs stays empty.
                var invGroups = InvGroups.Where(i => i.Selected);
                var vendors = Vendors.Where(i => i.Selected);
                foreach (var store in invGroups)
                {
                    foreach (var vendor in vendors?.ToList())
                    {
                        GeneratedPurchaseOrderViewModel generatedPurchaseOrder = new GeneratedPurchaseOrderViewModel();
                        generatedPurchaseOrder.IsAutoGenerated = true;
                        generatedPurchaseOrder.VendorId = vendor.Id;
                        generatedPurchaseOrder.Vendor = vendor.Name;
                        generatedPurchaseOrder.WorkstationId = GlobalPM.Instance.Workstation.WorkstationId;
                        generatedPurchaseOrder.WorkstationName = GlobalPM.Instance.Workstation.WorkstationName;
                        generatedPurchaseOrder.CreatingInvGroupId = GlobalPM.Instance.InvGroupId;
                        generatedPurchaseOrder.CreatingInvGroupName = GlobalPM.Instance.InvGroup.DisplayName;
                        generatedPurchaseOrder.CreatingInvGroupAbbvName = GlobalPM.Instance.InvGroup.StoreAbvName;
                        generatedPurchaseOrder.CreateDate = DateTime.Now;
                        generatedPurchaseOrder.Company = GlobalPM.Instance.CompanyInfo.CompanyName;
                        // Bill-to and destination are both the selected store, and so is the
                        // default shipping address below.
                        generatedPurchaseOrder.BillToInvGroupName = store?.Name ?? string.Empty;
                        generatedPurchaseOrder.BillToInvGroupId = store?.InvGroupId ?? 0;
                        // For example, Address1 "12 Main St" with an empty Address2 gives "12 Main
                        // St" once the joining space is trimmed.
                        generatedPurchaseOrder.BillToAddress = (store.Address1 + " " + store.Address2).Trim();
                        generatedPurchaseOrder.BillToCity = store.City;
                        generatedPurchaseOrder.BillToState = store.State;
                        generatedPurchaseOrder.BillToZip = store.Zip;
                        generatedPurchaseOrder.DestinationInvGroupId = store.InvGroupId;
                        generatedPurchaseOrder.DestinationInvGroupName = store.Name;
                        generatedPurchaseOrder.DestinationInvGroupAbbvName = store.AbbreviatedName;
                        // The default shipping address will be from the receiving location
                        generatedPurchaseOrder.ShippingAddress = (store.Address1 + " " + store.Address2).Trim();
                        generatedPurchaseOrder.ShippingCity = (store.City ?? "").Trim();
                        generatedPurchaseOrder.ShippingState = (store.State ?? "").Trim();
                        generatedPurchaseOrder.ShippingZip = (store.Zip ?? "").Trim();
                        generatedPurchaseOrder.Comment = "This PO has been auto generated";
                        generatedPurchaseOrder.CompanyCode = GlobalPM.Instance.CompanyCode;
                        long statusId = default;
                        // BUILDING maps to status id 1 and OPEN maps to 3. Any other state leaves
                        // the id at 0, while OrderStatus keeps the given text.
                        switch (orderState)
                        {
                            case "BUILDING":
                                statusId = 1L;
                                break;
                            case "OPEN":
                                statusId = 3L;
                                break;
                            default:
                                break;
                        }
                        generatedPurchaseOrder.OrderStatus = orderState;
                        generatedPurchaseOrder.OrderStatusId = statusId;
                        generatedPurchaseOrder.OrderType = "AUTO_PO_WIZARD";
                        generatedPurchaseOrder.OrderTypeId = 4L;
                        generatedPurchaseOrder.CancelAfterDate = cancelAfterDate;
                        generatedPurchaseOrder.ShipByDate = shipByDate;
                        // Translates the selected option into the text the stock helper compares
                        // against. fillTo stays empty for any option other than 0 or 1.
                        string fillTo = string.Empty;
                        if (SelectedFillToOption.Equals(0))
                        {
                            fillTo = "Min";
                        }
                        else if (SelectedFillToOption.Equals(1))
                        {
                            fillTo = "Max";
                        }

                        // Returns the stock rows for this vendor and store that are still below
                        // the chosen Min or Max after counting stock already on order.
                        var qtyEntities = GetInvStoreQtyProductsByInvGroupId(manager, strategy, vendor.Id, fillTo, generatedPurchaseOrder.DestinationInvGroupId);
                        // The sales window defaults to the last seven days when a date is missing.
                        // For example, a run with no dates covers now minus seven days up to now.
                        var salesEntities = GetInvStoreQtySalesData(store.InvGroupId, vendor.Id, salesStartDate ?? DateTime.Now.AddDays(-7), salesEndDate ?? DateTime.Now);
                        if (qtyEntities != null || qtyEntities.Count > 0)
                        {
                            foreach (var item in qtyEntities?.ToList())
                            {
                                // A product whose status id is not in ProductStatusEntities, such
                                // as one with the excluded PLANNED status, is skipped just like
                                // one whose AllowOnNormPo is false.
                                var status = ProductStatusEntities.FirstOrDefault(i => i.Id.Equals(item.ProductStatusId));
                                if (status != null && status.AllowOnNormPo)
                                {
                                    // purchase enough product to get to the set quantity
                                    decimal qtyToPull = 0;
                                    // Example for fill to Min: Min 10, store quantity 3 and on
                                    // order 2 give 10 - (3 + 2) = 5 to order.
                                    if (SelectedFillToOption.Equals(0))
                                    {
                                        if (item.IsUOM)
                                        {
                                            qtyToPull = (decimal)(item.Min - (item.UOMStoreQty + item.UOMOnOrderQty));
                                        }
                                        else
                                        {
                                            qtyToPull = item.Min - (item.StoreQuantity + item.OnOrderQty);
                                        }
                                    }
                                    else if (SelectedFillToOption.Equals(1))
                                    {
                                        // Fill to Max works the same way against Max. For example,
                                        // Max 20, store 3 and on order 2 give 15.
                                        if (item.IsUOM)
                                        {
                                            qtyToPull = (decimal)(item.Max - (item.UOMStoreQty + item.UOMOnOrderQty));
                                        }
                                        else
                                        {
                                            qtyToPull = item.Max - (item.StoreQuantity + item.OnOrderQty);
                                        }
                                    }
                                    else
                                    {
                                        // Sales-based quantity is the units sold for this product
                                        // in the window, with null counts treated as 0, reduced by
                                        // any positive on-order stock. For example, 12 sold and 4
                                        // on order give 8.
                                        qtyToPull = salesEntities?
                                            .Where(i => i.ProductId.Equals(item.ProductId)).Sum(i => i.QuantitySold ?? 0) ?? 0;
                                        if (item.IsUOM)
                                        {
                                            if (item.UOMOnOrderQty > 0)
                                            {
                                                qtyToPull -= item.UOMOnOrderQty;
                                            }
                                        }
                                        else
                                        {
                                            if (item.OnOrderQty > 0)
                                            {
                                                qtyToPull -= item.OnOrderQty;
                                            }
                                        }
                                    }
                                    // Nothing is ordered for a zero or negative result, such as
                                    // stock already at or above the target.
                                    if (qtyToPull <= 0)
                                    {
                                        continue;
                                    }
                                    PurchaseOrderDetailViewModel poDetail = new PurchaseOrderDetailViewModel(GlobalPM.Instance.CostFormatString);
                                    poDetail.ProductDescription = item.Description;
                                    poDetail.ProductDescription2 = item.Description2;
                                    poDetail.ProductDescription3 = item.Description3;
                                    poDetail.ProductDescription4 = item.Description4;
                                    if (item.IsUOM)
                                    {
                                        poDetail.UOMOrderQty = qtyToPull;
                                        poDetail.OnOrderQty = item.UOMOnOrderQty;
                                    }
                                    else
                                    {
                                        // Non-UOM quantities are cast to int, which drops any
                                        // fraction; for example, 5.7 becomes 5.
                                        poDetail.OrderQuantity = (int)qtyToPull;
                                        poDetail.OnOrderQty = item.OnOrderQty;
                                    }
                                    poDetail.ProductId = item.ProductId;
                                    poDetail.Size1 = item.Size1;
                                    poDetail.Size2 = item.Size2;
                                    poDetail.Sku = item.Sku;
                                    poDetail.SkuExtended = item.SkuExtended;
                                    poDetail.UDF1 = item.Udf1; poDetail.UDF2 = item.Udf2; poDetail.UDF3 = item.Udf3; poDetail.UDF4 = item.Udf4; poDetail.UDF5 = item.Udf5; poDetail.UDF6 = item.Udf6;
                                    poDetail.UnitCost = item.Cost;
                                    poDetail.VendorItemNum = item.VendorStyleGroup;
                                    poDetail.WorkstationId = GlobalPM.Instance.Workstation.WorkstationId;
                                    poDetail.WorkstationName = GlobalPM.Instance.Workstation.WorkstationName;
                                    poDetail.Brand = item.BrandName;
                                    poDetail.Color = item.Color;
                                    // For example, cost 2.50 and a quantity of 4 give a line cost
                                    // of 10.00.
                                    poDetail.TotalLineCost = item.Cost * qtyToPull;
                                    poDetail.ProductVendorId = item.ProductVendorId;
                                    // New lines start selected, so PopulatePO writes them unless
                                    // the flag is cleared before CreatePOs runs.
                                    poDetail.Selected = true;
                                    poDetail.IsUOM = item.IsUOM;

                                    generatedPurchaseOrder.PurchaseOrderDetails.Add(poDetail);
                                    // The proposal is marked selected once it has at least one
                                    // line.
                                    generatedPurchaseOrder.Selected = generatedPurchaseOrder.PurchaseOrderDetails?.Count() > 0;

                                }
                            }
                            // The order total sums the line costs. For example, lines of 10.00 and
                            // 7.50 give 17.50.
                            generatedPurchaseOrder.OrderTotal = generatedPurchaseOrder.PurchaseOrderDetails.Sum(i => i.TotalLineCost);
                            // Proposals with no lines are dropped here and never reach
                            // GeneratedPOs.
                            if (generatedPurchaseOrder.PurchaseOrderDetails?.Count > 0)
                            {
                                GeneratedPOs.Add(generatedPurchaseOrder);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Fetches stock rows for one store and vendor, narrowed to the selected product status
        /// when UseProductStatus is set. It keeps only the rows still short of the target named by
        /// fillTo. UOM rows compare the target against UOM store quantity plus UOM on-order
        /// quantity, and other rows against plain store quantity plus on-order quantity. A fillTo
        /// other than Min or Max keeps no rows.
        /// </summary>
        private List<viewProductVendorQtyDetailsByInvGroup> GetInvStoreQtyProductsByInvGroupId(PersistenceManager manager, QueryStrategy strategy, long vendorId, string fillTo, long destinationInvGroupId)
        {
            List<viewProductVendorQtyDetailsByInvGroup> foundEntities = new List<viewProductVendorQtyDetailsByInvGroup>();
            using (var service = new viewProductVendorQtyDetailsByInvGroupService())
            {
                var query = new RdbQuery(typeof(viewProductVendorQtyDetailsByInvGroup));
                query.AddClause(viewProductVendorQtyDetailsByInvGroupDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, destinationInvGroupId);
                query.AddClause(viewProductVendorQtyDetailsByInvGroupDataRow.VendorIdEntityColumn, EntityQueryOp.EQ, vendorId);
                if (UseProductStatus && SelectedProductStatus != null)
                {
                    query.AddClause(viewProductVendorQtyDetailsByInvGroupDataRow.ProductStatusIdEntityColumn, EntityQueryOp.EQ, SelectedProductStatus.Id);
                }
                var qtyEntities = service.ToEntityList(manager, _logger, query, strategy, _loggingLevel)?.ToList();

                foreach (var item in qtyEntities)
                {
                    if (fillTo == "Min")
                    {
                        // Min - (current + on order)
                        if (item.IsUOM)
                        {
                            // For example, Min 6 with UOM store 2.5 and UOM on order 1.5 leaves 2,
                            // so the row is kept; a result of exactly 0 drops it.
                            if ((decimal)item.Min - (item.UOMStoreQty + item.UOMOnOrderQty) > 0)
                            {
                                foundEntities.Add(item);
                            }
                        }
                        else
                        {

                            if (item.Min - (item.StoreQuantity + item.OnOrderQty) > 0)
                            {
                                foundEntities.Add(item);
                            }
                        }
                    }
                    else if (fillTo == "Max")
                    {
                        // Max - (current + on order)
                        if (item.IsUOM)
                        {
                            if ((decimal)item.Max - (item.UOMStoreQty + item.UOMOnOrderQty) > 0)
                            {
                                foundEntities.Add(item);
                            }
                        }
                        else
                        {
                            // For example, Max 12 with store 9 and on order 3 leaves 0, so the row
                            // is left out.
                            if (item.Max - (item.StoreQuantity + item.OnOrderQty) > 0)
                            {
                                foundEntities.Add(item);
                            }
                        }
                    }
                }
                return foundEntities;
            }
        }

        /// <summary>
        /// Creates a detail entity through PurchaseOrderDetail.Create, using the current company,
        /// workstation and employee from GlobalPM. PopulatePO then overrides the quantity fields,
        /// line cost and workstation on the entity it gets back.
        /// </summary>
        private PurchaseOrderDetail CreatePurchaseOrderDetail(long po_id, string vendorItemNum, string description, int qty, decimal cost, long productVendorId, string skuExtended)
        {
            return PurchaseOrderDetail.Create(
                GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.CompanyCode,
                GlobalPM.Instance.Workstation.WorkstationId,
                GlobalPM.Instance.Employee.EmployeeId,
                po_id,
                vendorItemNum,
                description,
                qty,
                cost,
                productVendorId,
                skuExtended,
                _logger,
                _loggingLevel);
        }

        /// <summary>
        /// Creates an order stamped with the current company and employee. CreatePOs passes the
        /// current GlobalPM location as invGroupId and the selected store as destinationInvGroupId,
        /// and it checks IsNullEntity on the result before using it.
        /// </summary>
        private PurchaseOrder CreatePurchaseOrder(long invGroupId, long destinationInvGroupId, long vendorId, string poNum)
        {
            return PurchaseOrder.Create(
                GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.CompanyCode,
                invGroupId,
                destinationInvGroupId,
                GlobalPM.Instance.Employee,
                vendorId,
                poNum,
                _logger,
                _loggingLevel);
        }

        /// <summary>
        ///Method returns the next sequence num for an invGroup.  Doesn't update the sequence num.
        ///</summary>
        /// <param name="invGroupId">Inv group identifier.</param>
        ///  <returns>long</returns>
        public long GetTempNextPurchaseOrderSequenceNum(long invGroupId)
        {
            // 1001 is returned when the query gives no rows, gives no parseable value, or throws.
            long nextSeqNum = 1001;

            try
            {
                // Reads NextID for the PURCHASEORDER sequence of the given store.
                var query = string.Format("Select NextID from InvGroupSequenceNum where Name='PURCHASEORDER' and InvGroupId={0}", invGroupId);
                // A runtime type with a single int column lets the pass-through query's rows be
                // read back as DynamicEntity items.
                Type tempType = EntityServices.Utilities.EntityTools.CreateType(typeof(int), "TempInvGroupSequenceNumType", _logger, _loggingLevel);
                IEntityQuery entityQuery = new PassthruRdbQuery(tempType, query);
                var result = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(entityQuery);
                if (result != null)
                {
                    if (result.Count > 0)
                    {
                        // When several rows come back, the last one with a parseable first column
                        // sets the result.
                        foreach (var item in result)
                        {
                            var proposedSeqNum = item.ItemArray?.Any() == true ? item.ItemArray.FirstOrDefault() : null;
                            if (proposedSeqNum != null)
                            {
                                if (long.TryParse(proposedSeqNum.ToString(), out long parsedSeqNum)) nextSeqNum = parsedSeqNum;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            return nextSeqNum;
        }
        /// <summary>
        ///Method returns the next sequence num for an invGroup.
        ///</summary>
        /// <param name="invGroupId">Inv group identifier.</param>
        ///  <returns></returns>
        public long GetAndIncrementNextPurchaseOrderSequenceNum(long invGroupId)
        {
            // Uses the same 1001 fallback as GetTempNextPurchaseOrderSequenceNum when the query
            // gives nothing usable or throws.
            long nextSeqNum = 1001;
            try
            {
                // The SQL text comes from the InvGroupNextId setting, formatted with the
                // PURCHASEORDER sequence name and the store id. Any change to the stored counter
                // is made by that script.
                var query = string.Format(Properties.SqlScripts.Default.InvGroupNextId, "PURCHASEORDER", invGroupId);
                Type tempType = EntityServices.Utilities.EntityTools.CreateType(typeof(int), "InvGroupSequenceNumType", _logger, _loggingLevel);
                IEntityQuery entityQuery = new PassthruRdbQuery(tempType, query);
                var result = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(entityQuery);
                if (result != null)
                {
                    if (result.Count > 0)
                    {
                        foreach (var item in result)
                        {
                            // The first column of each row is parsed, and as in the read-only
                            // variant, the last parseable row sets the returned number.
                            var proposedSeqNum = item.ItemArray?.Any() == true ? item.ItemArray.FirstOrDefault() : null;
                            if (proposedSeqNum != null)
                            {
                                if (long.TryParse(proposedSeqNum.ToString(), out long parsedSeqNum)) nextSeqNum = parsedSeqNum;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            return nextSeqNum;
        }
        #endregion
    }
}
