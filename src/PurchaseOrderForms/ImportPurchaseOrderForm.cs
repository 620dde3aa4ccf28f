/*
 * Imports vendor purchase orders chosen in a two-level grid (headers with their detail lines) and
 * turns each selected, not-yet-stored order into new purchase order entities. The Import button
 * starts a background worker whose work method looks up shared reference data, skips orders whose
 * invoice number already exists as a purchase order reference, and finds or creates the vendor,
 * product, barcode and product-vendor link each line needs. Every new entity goes into one shared
 * entity list, which is saved in a single call at the end. The worker reports status text to the
 * progress panel, and the form closes with OK only when a flag set by the work method says the
 * import is finished.
 */
using DevExpress.XtraWaitForm;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.PurchaseOrderForms
{
    public partial class ImportPurchaseOrderForm : DevExpress.XtraEditors.XtraForm
    {
        #region Class Level Properties
        /// <summary>
        /// Caller-supplied headers, bound to the grid; the grid's editable Selected column decides
        /// which of them are imported.
        /// </summary>
        private List<ImportPurchaseOrderViewModel> _importHeaders;
        /// <summary>
        /// Collects every entity created during one import run (vendors, products, barcodes,
        /// product-vendor links, orders and order lines) so they are all saved in one call.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> _eList;
        /// <summary>
        /// Product statuses for the company, reloaded for every detail line processed.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<RT2_5.Models.ProductStatus> _productStatuses;
        /// <summary>
        /// Status named "CORE", given to each product this form creates.
        /// </summary>
        private RT2_5.Models.ProductStatus _defaultInvType;
        /// <summary>
        /// Order statuses named "OPEN"; the first one becomes the status of each imported order.
        /// </summary>
        private IdeaBlade.Persistence.EntityList<RT2_5.Models.OrderStatus> _orderstatusEntities;
        private RT2_5.Models.OrderStatus _defaultOrderStatus;
        /// <summary>
        /// Active order type for the company whose Id matches the HO purchase order type.
        /// </summary>
        private RT2_5.Models.OrderType _orderType;
        /// <summary>
        /// Set on the worker thread and read in the completion handler; true makes the form close
        /// with OK.
        /// </summary>
        private bool _saveComplete = false;
        #endregion
        /// <summary>
        /// The caller owns the header list; rows ticked in the grid change its Selected values in
        /// place.
        /// </summary>
        public ImportPurchaseOrderForm(List<ImportPurchaseOrderViewModel> importHeaders)
        {
            InitializeComponent();
            _importHeaders = importHeaders;
            // Binds the actual list, so the master view shows the headers and the "ImportDetails"
            // relation fills the detail view.
            bsImportHeaders.DataSource = _importHeaders;
            // The panel is hidden here, while its Description is still updated by the progress
            // handler.
            progressImportHeaders.Hide();
        }
        #region Form Events
        private void ImportPuchaseOrderForm_Load(object sender, EventArgs e)
        {
        }
        private void btnClose_Click(object sender, EventArgs e) {
            // Setting DialogResult on a modal form closes it, returning Cancel to the caller.
            DialogResult = DialogResult.Cancel;
        }
        #endregion
        #region Form Methods
        /// <summary>
        /// Runs on the worker thread via DoWork. Every status message goes through ReportProgress
        /// with a percentage of 0; only the text in UserState is shown.
        /// </summary>
        private void ProcessImportPurchaseOrders()
        {
            bgwImportHeaders.ReportProgress(0, "Processing....");
            // A fresh list per run, so entities built by an earlier failed attempt are not saved
            // again with this one.
            _eList = new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();
            List<ImportPurchaseOrderViewModel> selectedImportHeaders = _importHeaders.Where(x => x.Selected == true).ToList();
            // ToList never returns null, so the Count test alone decides whether anything was
            // selected.
            if(selectedImportHeaders != null && selectedImportHeaders.Count() > 0)
            {
                using (OrderStatusService orderstatusService = new OrderStatusService())
                {
                    RdbQuery query = new RdbQuery(typeof(OrderStatus));
                    query.AddClause(OrderStatusDataRow.StatusNameEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, "OPEN");
                    _orderstatusEntities = orderstatusService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        EntityServices.Services.LoggingService.Instance,
                        query,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                    // Null when no "OPEN" status exists.
                    _defaultOrderStatus = _orderstatusEntities.FirstOrDefault();
                }
                using (var orderTypeService = new EntityServices.Services.OrderTypeService())
                {
                    var orderTypeQuery = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(OrderType));
                    orderTypeQuery.AddClause(OrderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    orderTypeQuery.AddClause(OrderTypeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    // Uses the Normal query strategy, unlike the other lookups, which take the
                    // strategy from GlobalPM.
                    var orderTypes = orderTypeService.ToEntityList(
                        GlobalPM.Instance.PersistenceManager,
                        EntityServices.Services.LoggingService.Instance,
                        orderTypeQuery,
                        IdeaBlade.Persistence.QueryStrategy.Normal,
                        GlobalPM.Instance.LoggingLevel
                        );
                    // Matches on Id alone; null when no active order type for the company has the
                    // HO value.
                    _orderType = orderTypes.FirstOrDefault(o => o.Id.Equals((long)enumPOOrderType.HO));
                }
                int index = 0;
                int count = selectedImportHeaders.Count;
                // Shows "Processing PO 0 of N" until the first header starts.
                bgwImportHeaders.ReportProgress(0, string.Format("Processing PO {0} of {1}", index, count));
                // All selected invoice numbers are checked in one query instead of one query per
                // header.
                List<string> invoiceNumbers = selectedImportHeaders.Select(s => s.InvoiceNumber).ToList();
                List<string> existingInvoiceNumbers = new List<string>();
                using (viewPurchaseOrderFullDetailService viewPurchaseOrderService = new viewPurchaseOrderFullDetailService())
                {
                    var purchaseOrders = viewPurchaseOrderService.GetByReferenceNumberList(
                        GlobalPM.Instance.PersistenceManager,
                        invoiceNumbers.ToList(),
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.ExCoreInfo
                        );
                    // Grouping by reference number leaves each stored invoice number once, however
                    // many orders share it.
                    existingInvoiceNumbers = purchaseOrders.GroupBy(g => g.ReferenceNumber)
                        .Select(s => s.Key).ToList();
                }
                foreach(ImportPurchaseOrderViewModel importHeader in selectedImportHeaders)
                {
                    index++;
                    bgwImportHeaders.ReportProgress(0, string.Format("Processing PO {0} of {1}", index, count));
                    // A header is imported when its invoice number is not already a stored
                    // reference, or when it is blank. Example: selected invoices "A" and "B" with
                    // "A" already stored gives one new order, for "B". The check is against stored
                    // orders only, so two selected headers with the same new number both pass.
                    if ((!existingInvoiceNumbers.Contains(importHeader.InvoiceNumber)) || string.IsNullOrWhiteSpace(importHeader.InvoiceNumber))
                    {
                        // get invgroupid from database query
                        RT2_5.Models.InvGroup destinationInvGroup = FindDestinationInvGroup(importHeader.DestinationStoreName, importHeader.DestinationStoreZip);
                        // get vendor from database query
                        RT2_5.Models.Vendor purchaseOrderVendor = FindVendor(importHeader);
                        // The view model built here supplies the destination store's next purchase
                        // order sequence number.
                        var createPurchaseOrderViewModel = new CreatePurchaseOrderViewModel(
                            destinationInvGroup, purchaseOrderVendor, GlobalPM.Instance.Workstation,
                            _orderType);
                        // Order number is the store abbreviation with spaces removed, then "-PO-",
                        // then the sequence number; abbreviation "Main St" and sequence 42 give
                        // "MainSt-PO-42".
                        string purchaseOrderNumber = string.Format("{0}-PO-{1}",
                            destinationInvGroup.StoreAbvName.Replace(" ", string.Empty),
                            createPurchaseOrderViewModel.GetAndIncrementNextPurchaseOrderSequenceNum());
                        // Created with the logged-in inventory group as the ordering group and the
                        // matched store as destination.
                        PurchaseOrder purchaseOrder = PurchaseOrder.Create(
                                GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode,
                                GlobalPM.Instance.InvGroupId,
                                destinationInvGroup.InvGroupId,
                                GlobalPM.Instance.Employee,
                                purchaseOrderVendor.VendorId,
                                purchaseOrderNumber,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);
                        // The invoice number is kept as the reference number, which is the field
                        // the duplicate check above searches on later runs.
                        purchaseOrder.ReferenceNumber = importHeader.InvoiceNumber;
                        purchaseOrder.BillToInvGroupId = GlobalPM.Instance.InvGroupId;
                        purchaseOrder.OrderStatusId = _defaultOrderStatus.Id;
                        purchaseOrder.OrderTypeId = _orderType.Id;
                        purchaseOrder.CreatingWorkstationId = GlobalPM.Instance.Workstation.WorkstationId;
                        purchaseOrder.OrderDate = importHeader.OrderDate;
                        purchaseOrder.ShipByDate = importHeader.ShipByDate;
                        purchaseOrder.CancelAfterDate = importHeader.CancelDate;
                        // Added before its lines, which take the order's Id when they are created
                        // below.
                        _eList.Add(purchaseOrder);

                        // Each line finds or creates its product and product-vendor link; new ones
                        // are added to the shared list by FindProductVendor.
                        foreach(ImportPurchaseOrderDetailViewModel importDetail in importHeader.ImportDetails)
                        {
                            // Create product if doesn't exist
                            RT2_5.Models.ProductVendor productVendor = FindProductVendor(importDetail,
                                purchaseOrderVendor, destinationInvGroup.InvGroupId);
                            // get productVendor - returns product vendor
                            PurchaseOrderDetail poDetail = PurchaseOrderDetail.Create(
                                GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode,
                                GlobalPM.Instance.Workstation.WorkstationId,
                                GlobalPM.Instance.Employee.EmployeeId,
                                purchaseOrder.Id,
                                importDetail.VendorItemNum,
                                importDetail.Description,
                                importDetail.Quantity,
                                importDetail.Cost,
                                productVendor.Id,
                                importDetail.SearchSku,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);
                            _eList.Add(poDetail);
                        }
                    }
                }
                // Every imported header adds its order to the list, so an empty list means every
                // selected invoice number was already stored.
                if (_eList.Count > 0)
                {
                    bgwImportHeaders.ReportProgress(0, "Saving POs");
                    SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(_eList, 
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                    // Only a non-null wrapper holding a save result with Ok set counts as success.
                    if (saveResult != null && saveResult.SaveResult != null && saveResult.SaveResult.Ok)
                    {
                        bgwImportHeaders.ReportProgress(0, "Saving Complete");
                        // Makes the completion handler close the form with OK.
                        _saveComplete = true;
                    }
                    else
                    {
                        bgwImportHeaders.ReportProgress(0, "Saving Failed");
                        // The save exception, if any, is logged before the user is told; the flag
                        // is not set, so the form stays open for another try.
                        if(saveResult != null && saveResult.SaveResult != null && saveResult.SaveResult.Exception != null)
                        {
                            EntityServices.Services.LoggingService.Instance.LogException(
                                saveResult.SaveResult.Exception,
                                GlobalPM.Instance.ExCoreInfo);
                        }
                        DevExpress.XtraEditors.XtraMessageBox.Show("There was a problem saving imported purchase orders.");
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No unique Purchase Orders to import.");
                    // Nothing was new, yet the flag is still set, so the form closes with OK.
                    _saveComplete = true;
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You must select at least one purchase order to import.");
                // Keeps the form open so the user can tick orders and try again.
                _saveComplete = false;
            }
        }

        /// <summary>
        /// Looks up the inventory group detail view by company, display name and zip, and returns
        /// the first match's InvGroupId. When the search returns nothing or throws, the exception
        /// is logged and 0 is returned.
        /// </summary>
        private long FindDestinationInvGroupId(string storeName, string zip)
        {
            long returnInvGroupId = 0;
            try
            {
                using (var invGroupService = new viewInvGroupDetailsService())
                {
                    viewInvGroupDetailsSearchDTO searchInvGroupDto = new viewInvGroupDetailsSearchDTO(GlobalPM.Instance.CompanyCode);
                    searchInvGroupDto.DisplayName = storeName;
                    searchInvGroupDto.Zip = zip;
                    var invGroupEList = invGroupService.SearchBy(GlobalPM.Instance.PersistenceManager, 
                        searchInvGroupDto,
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                    returnInvGroupId = invGroupEList != null ? invGroupEList.FirstOrDefault().InvGroupId : 0;
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(
                    ex, GlobalPM.Instance.ExCoreInfo);
            }
            return returnInvGroupId;
        }

        /// <summary>
        /// Same search as FindDestinationInvGroupId, but through the inventory group service,
        /// returning the whole entity. Yields the first match, or null when there is no match or
        /// the search throws (the exception is logged).
        /// </summary>
        private RT2_5.Models.InvGroup FindDestinationInvGroup(string storeName, string zip)
        {
            RT2_5.Models.InvGroup returnInvGroup = null;
            try
            {
                using (var invGroupService = new InvGroupService())
                {
                    InvGroupDTO searchInvGroupDto = new InvGroupDTO();
                    searchInvGroupDto.CompanyCode = GlobalPM.Instance.CompanyCode;
                    searchInvGroupDto.DisplayName = storeName;
                    searchInvGroupDto.Zip = zip;
                    var invGroupEList = invGroupService.SearchBy(GlobalPM.Instance.PersistenceManager,
                        searchInvGroupDto,
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                    // FirstOrDefault gives null on an empty list, so no match also returns null.
                    returnInvGroup = invGroupEList != null ? invGroupEList.FirstOrDefault() : null;
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(
                    ex, GlobalPM.Instance.ExCoreInfo);
            }
            return returnInvGroup;
        }

        /// <summary>
        /// Finds the company's vendor whose name exactly equals the header's vendor name, or builds
        /// a new one from the header's vendor fields. The first match wins when several share the
        /// name. Returns null if the lookup or creation throws, after logging.
        /// </summary>
        private Vendor FindVendor(ImportPurchaseOrderViewModel importHeader)
        {
            RT2_5.Models.Vendor returnVendor = null;
            try {
                using (var vendorService = new EntityServices.Services.VendorService())
                {
                    var query = new RdbQuery(typeof(RT2_5.Models.Vendor));
                    query.AddClause(VendorDataRow.CompanyCodeEntityColumn,
                        IdeaBlade.Persistence.EntityQueryOp.EQ,
                        GlobalPM.Instance.CompanyCode);
                    query.AddClause(VendorDataRow.NameEntityColumn,
                        IdeaBlade.Persistence.EntityQueryOp.EQ,
                        importHeader.VendorName);
                    Vendor vendor = vendorService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        EntityServices.Services.LoggingService.Instance,
                        query,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel).FirstOrDefault();
                    returnVendor = vendor;
                }
                // IsNullEntity also covers the persistence layer's null entity, treated the same
                // as no match.
                if (returnVendor == null || returnVendor.IsNullEntity)
                {
                    returnVendor = RT2_5.Models.Vendor.Create(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        importHeader.VendorName,
                        importHeader.VendorAbvName);
                    returnVendor.Address1 = importHeader.VendorAddress1;
                    returnVendor.Address2 = importHeader.VendorAddress2;
                    returnVendor.City = importHeader.VendorCity;
                    returnVendor.State = importHeader.VendorState;
                    returnVendor.Zip = importHeader.VendorZip;
                    returnVendor.Phone = importHeader.VendorPhone;
                    returnVendor.Email = importHeader.VendorEmail;
                    returnVendor.ContactName = importHeader.VendorContactName;
                    // A new vendor is saved only as part of the batch, together with the orders
                    // that use it.
                    _eList.Add(returnVendor);
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(
                    ex, GlobalPM.Instance.ExCoreInfo);
            }
            return returnVendor;
        }

        /// <summary>
        /// Returns the link between the line's product and the vendor, creating the product (with
        /// barcode and store quantity record) and the link when missing. Products are matched by
        /// the line's SearchSku. Returns null, after logging, if any step throws.
        /// </summary>
        private ProductVendor FindProductVendor(ImportPurchaseOrderDetailViewModel importDetail, Vendor vendor, long invGroupId)
        {
            Product product = null;
            ProductVendor productVendor = null;
            try {
                using (var productStatusSvc = new EntityServices.Services.ProductStatusService())
                {
                    var query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(ProductStatus));
                    query.AddClause(
                        ProductStatusDataRow.CompanyCodeEntityColumn,
                        IdeaBlade.Persistence.EntityQueryOp.EQ,
                        GlobalPM.Instance.CompanyCode);
                    // The statuses are queried again for each detail line, and the default is
                    // refreshed each time.
                    _productStatuses = productStatusSvc
                       .ToEntityList(
                           GlobalPM.Instance.PersistenceManager,
                           EntityServices.Services.LoggingService.Instance,
                           query,
                           GlobalPM.Instance.GetQueryStrategy(),
                           GlobalPM.Instance.LoggingLevel
                       );
                    // Null when no status is named "CORE"; the name match is exact and
                    // case-sensitive.
                    _defaultInvType = _productStatuses.FirstOrDefault(i => i.Name.Equals("CORE"));
                }
                using (var productService = new EntityServices.Services.ProductService())
                {
                    product = productService.GetBySkuExtended(
                        GlobalPM.Instance.PersistenceManager,
                        importDetail.SearchSku,
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel
                    );
                }
                // A missing product is created using SearchSku for both SKU arguments and the line
                // description as its name.
                if(product == null || product.IsNullEntity)
                {
                    product = RT2_5.Models.Product.Create(
                        GlobalPM.Instance.PersistenceManager,
                        importDetail.Description,
                        importDetail.SearchSku,
                        importDetail.SearchSku,
                        GlobalPM.Instance.CompanyCode,
                        GlobalPM.Instance.Employee.EmployeeId,
                        false, 0,
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                    product.ProductStatusId = _defaultInvType.Id;
                    product.UserVisible = true;
                    // The product, then its barcode, are queued for the batch save.
                    _eList.Add(product);
                    // The barcode value is the same SearchSku the product was looked up by.
                    ProductBarcode productBarcode = ProductBarcode.Create(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        product.Id,
                        importDetail.SearchSku,
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                    _eList.Add(productBarcode);
                    // Creates a store quantity record for the new product in the destination
                    // inventory group.
                    InvStoreQty invStoreQty = InvStoreQtyUtil.CreateStoreQuantity(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        invGroupId,
                        product.Id,
                        product.SkuExtended, 0, 0,
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.ExCoreInfo);
                }
                // The link is looked up by company, product and vendor together, so the same
                // product can have links to several vendors.
                using (var productVendorService = new EntityServices.Services.ProductVendorService())
                {
                    var query = new RdbQuery(typeof(ProductVendor));
                    query.AddClause(
                        ProductVendorDataRow.CompanyCodeEntityColumn,
                        IdeaBlade.Persistence.EntityQueryOp.EQ,
                        GlobalPM.Instance.CompanyCode);
                    query.AddClause(ProductVendorDataRow.ProductIdEntityColumn,
                        IdeaBlade.Persistence.EntityQueryOp.EQ,
                        product.Id);
                    query.AddClause(ProductVendorDataRow.VendorIdEntityColumn,
                        IdeaBlade.Persistence.EntityQueryOp.EQ,
                        vendor.VendorId);
                    productVendor = productVendorService.ToEntityList(
                        GlobalPM.Instance.PersistenceManager,
                        EntityServices.Services.LoggingService.Instance,
                        query,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel).FirstOrDefault();
                }
                if (productVendor == null || productVendor.IsNullEntity)
                {
                    // A new link records the vendor item number and line cost.
                    productVendor = ProductVendor.Create(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        product.Id,
                        vendor.VendorId,
                        importDetail.VendorItemNum,
                        importDetail.Cost,
                        true,
                        false,
                        0,
                        0m,
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                    // Creating a link also makes this vendor the product's primary vendor, whether
                    // the product is new or existing.
                    product.PrimaryVendor = vendor.Name;
                    product.PrimaryVendorId = vendor.VendorId;
                    product.PrimaryVendorItemNum = importDetail.VendorItemNum;
                    _eList.Add(productVendor);
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(
                    ex, GlobalPM.Instance.ExCoreInfo);
            }
            return productVendor;
        }
        #endregion



        #region Grid/Control Events
        /// <summary>
        /// RunWorkerAsync throws while an import is still running; that exception is logged, so a
        /// second click during a run starts nothing.
        /// </summary>
        private void btnImportSelected_Click(object sender, EventArgs e)
        {
            try
            {
                bgwImportHeaders.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(
                    ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Exceptions are logged here, so the completion handler sees no error and acts only on the
        /// flag's value at the time of failure.
        /// </summary>
        private void bgwImportHeaders_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ProcessImportPurchaseOrders();
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(
                    ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// BackgroundWorker raises this on the UI thread, so the panel can be updated directly; a
        /// null state shows as empty text.
        /// </summary>
        private void bgwImportHeaders_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressImportHeaders.Description = string.Format("{0}", e.UserState);
        }

        /// <summary>
        /// Runs once the work method returns; when the flag is false the form stays open.
        /// </summary>
        private void bgwImportHeaders_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if(_saveComplete)
            {
                // Closes the modal form and returns OK to the caller.
                this.DialogResult = DialogResult.OK;
            }
        }
        #endregion


    }
}
