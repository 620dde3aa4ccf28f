/*
 * Lets the user split one destination store's stock requests into purchase orders and save them.
 * The constructor merges the incoming fill requests per product, adding up their quantities. It
 * loads every vendor of those products and builds one row per product and vendor in _poData, which
 * is bound to the pivot grid. The grid edit handler and the two context-menu handlers cap each
 * row's QtyToOrder against the quantity the product's other vendors already take. The create
 * button groups rows with a positive quantity by vendor and builds one purchase order with its
 * details per vendor. It saves them, marks the fill requests processed and linked, saves again,
 * and closes with OK only when that second save reports a real result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.ViewInfo;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.FillRequestForms
{
    /// <summary>
    /// Modal dialog whose result tells the caller what happened: Cancel from the close button, OK
    /// only after the purchase orders and fill requests are saved, and otherwise the dialog stays
    /// open.
    /// </summary>
    public class StockRequestStartPurchaseForm : DevExpress.XtraEditors.XtraForm
    {
        #region Class Variables

        /// <summary>
        /// The caller's list as passed in; its first entry supplies the destination store name and
        /// InvGroupId, so every request is treated as going to that one store.
        /// </summary>
        private List<FillRequestViewModel> _fillRequests;
        /// <summary>
        /// One row per product and vendor pair, bound to the pivot grid through bsTransferData, so
        /// a drill-down row's ListSourceRowIndex is an index into this list; the list must not be
        /// reordered or replaced while the grid shows it.
        /// </summary>
        private List<ViewModels.StockRequestPurchaseViewModel> _poData;

        #endregion Class Variables

        #region Designer Variables

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotTransferData;
        private DevExpress.XtraEditors.LabelControl lblStoreName;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private RT_CoreUi.Controls.SimpleButton_Success btnCreateTransfer;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem shipMaxForThisItemToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shipMaxForThisStoreToolStripMenuItem;
        private System.Windows.Forms.BindingSource bsTransferData;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSkuExtended;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyRequested;
        private DevExpress.XtraPivotGrid.PivotGridField fieldVendorName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldQtyToOrder;
        private DevExpress.XtraPivotGrid.PivotGridField fieldProductVendorCost;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private System.ComponentModel.IContainer components = null;

        #endregion Designer Variables

        #region Constructor
        /// <summary>
        /// Builds the grid rows; an empty fillRequests list throws on the first FirstOrDefault
        /// access, the exception is logged and the grid binds to an empty list.
        /// </summary>
        public StockRequestStartPurchaseForm(List<FillRequestViewModel> fillRequests)
        {
            // Must run first, since lblStoreName and bsTransferData are created inside it and are
            // used below.
            InitializeComponent();

            _fillRequests = fillRequests;
            _poData = new List<ViewModels.StockRequestPurchaseViewModel>();

            try
            {
                string destinationStoreName = _fillRequests.FirstOrDefault().StoreName;
                long destinationInvGroupId = _fillRequests.FirstOrDefault().InvGroupId;

                lblStoreName.Text = "Create Purchase Order(s) to Destination Store: " + destinationStoreName;

                // Groups by product so each product appears once; for example requests 11 and 12
                // for product 7 with quantities 3 and 5 become one model with QtyRequested 8 and
                // FillRequestIds [11, 12].
                var distinctFillRequests = _fillRequests.GroupBy(x => x.ProductId);
                List<FillRequestViewModel> distinctFillRequestsList = new List<FillRequestViewModel>();

                // Need to update the Qty requested and the vendors list
                foreach (var item in distinctFillRequests)
                {
                    // The first request in each group supplies every field of the merged model
                    // other than the summed quantity and the id list.
                    FillRequestViewModel FillRequest = item.FirstOrDefault();

                    distinctFillRequestsList.Add(new FillRequestViewModel(FillRequest, item.Sum(x => x.QtyRequested))
                        {
                            FillRequestIds = item.Select(g => g.Id).ToList()
                        }
                    );
                }

                // One ProductId per group, used as the IN list of the vendor query below.
                List<long> productIds = distinctFillRequests.Select(x => x.First().ProductId).ToList();

                // Every viewProductVendorSimple row whose ProductId is in the list comes back, so
                // a product sold by three vendors yields three grid rows.
                using (viewProductVendorSimpleService _viewProductVendorSimpleService = new viewProductVendorSimpleService())
                {
                    RdbQuery q = new RdbQuery(typeof(viewProductVendorSimple));
                    q.AddClause(viewProductVendorSimpleDataRow.ProductIdEntityColumn, EntityQueryOp.In,
                        productIds);

                    var productVendors = _viewProductVendorSimpleService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        q, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var productVendor in productVendors)
                    {
                        // Looks up the merged request for this vendor row's product; every product
                        // in the query result came from the merged list, so a match exists.
                        FillRequestViewModel request = distinctFillRequestsList.Find(x => x.ProductId == productVendor.ProductId);

                        ViewModels.StockRequestPurchaseViewModel purchaseItem = new ViewModels.StockRequestPurchaseViewModel(request, productVendor);
                        // Only the primary vendor's row is preset to the full requested quantity;
                        // the other rows keep the QtyToOrder the view-model constructor gives
                        // them.
                        if (productVendor.ProductVendorIsPrimaryVendor)
                        {
                            purchaseItem.QtyToOrder = purchaseItem.QtyRequested;
                        }

                        _poData.Add(purchaseItem);
                    }
                }
            }
            catch (Exception exc)
            {
                // A failed vendor load is only logged; the form still opens with whatever rows
                // were added before the failure.
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
            }

            // Bound outside the try so the grid always gets a data source, even when loading
            // failed.
            bsTransferData.DataSource = _poData;
        }
        #endregion Constructor

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it.
            DialogResult = DialogResult.Cancel;
        }

        private void btnCreatePO_Click(object sender, EventArgs e)
        {
            // Collects one timing line per step; the text is only written to the trace log when
            // the final save succeeds.
            string processingLogMessages = "Create StockRequest Purchase Orders";
            // startoftime measures the whole run, while now is reset after each step so each
            // logged figure covers only that step.
            DateTime startoftime = DateTime.Now;
            DateTime now = DateTime.Now;

            try
            {
                var _pm = GlobalPM.Instance;
                var pm = _pm.PersistenceManager;
                pm.BeginCheckpoint();

                // Rows with zero or negative quantity are dropped before grouping, so each vendor
                // group below holds only rows that really order something.
                List<ViewModels.StockRequestPurchaseViewModel> qtyToOrder = _poData.Where(x => x.QtyToOrder > 0).ToList();
                IEnumerable<IGrouping<long, ViewModels.StockRequestPurchaseViewModel>> vendors = qtyToOrder.GroupBy(x => x.VendorId);
                List<long> vendorList = vendors.Select(s => s.Key).ToList();
                // Distinct products across all vendors; each vendor's ProductVendor query below
                // receives this full list.
                List<long> productList = qtyToOrder.GroupBy(x => x.ProductId).Select(s => s.Key).ToList();

                // Need to save PO, become PO Number for FillRequest
                // EntityList<Entity> for each PO Entity & PO Detail entity
                EntityList<Entity> dataToSave = new EntityList<Entity>(); // Save this to database
                List<FillRequestViewModel> updateFillRequestStatusList = new List<FillRequestViewModel>();
                List<long> fillRequestIdsToUpdateStatus = new List<long>();
                EntityList<PurchaseOrderDetail> poDetailsToUpdateStatus = new EntityList<PurchaseOrderDetail>();
                // An empty _poData throws here and ends in the outer catch before anything is
                // created.
                long InvGroupId = _poData.FirstOrDefault().InvGroupId;
                long WorkstationId = _poData.FirstOrDefault().WorkstationId;

                // Load the destination Store
                InvGroup destinationStore = null;
                using (InvGroupService _invGroupService = new InvGroupService())
                {
                    // Loads the destination store, which supplies the PO number prefix, the
                    // destination and the bill-to group of every order.
                    destinationStore = _invGroupService.GetById(GlobalPM.Instance.PersistenceManager, InvGroupId, LoggingService.Instance,
                            GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                processingLogMessages += string.Format("{0}Load InvGroup Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(now).TotalMilliseconds);
                now = DateTime.Now;

                processingLogMessages += string.Format("{0}Load InvStoreQtys Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(now).TotalMilliseconds);
                now = DateTime.Now;

                // Load the lookup values
                OrderType poOrderType = GetOrderType();
                processingLogMessages += string.Format("{0}Load OrderTypes Total Milliseconds: {1}", Environment.NewLine,
                    DateTime.Now.Subtract(now).TotalMilliseconds);
                now = DateTime.Now;

                OrderStatus poOrderStatus = GetOrderStatuses();
                processingLogMessages += string.Format("{0}Load OrderStatuses Total Milliseconds: {1}", Environment.NewLine,
                    DateTime.Now.Subtract(now).TotalMilliseconds);
                now = DateTime.Now;

                // Load the Vendors to a dictionary
                Dictionary<long, Vendor> venDictionary = new Dictionary<long, Vendor>();
                using (VendorService _vendorService = new VendorService())
                {
                    EntityList<Vendor> vendorEntities = _vendorService.GetByIdList(GlobalPM.Instance.PersistenceManager, vendors.Select(x => x.Key).ToList(),
                                LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);

                    // Vendors keyed by VendorId for the per-group lookup below.
                    venDictionary = vendorEntities.ToDictionary(x => x.VendorId, y => y);
                }

                processingLogMessages += string.Format("{0}Load Vendors Total Milliseconds: {1}", Environment.NewLine,
                    DateTime.Now.Subtract(now).TotalMilliseconds);
                now = DateTime.Now;

                // Reset so it holds only the orders and details created in the loop below.
                dataToSave = new EntityList<Entity>();

                // Each vendor group becomes exactly one purchase order.
                foreach (var vendor in vendors)
                {
                    // Every row in the group already has a positive quantity, so items holds the
                    // whole group and the count check always passes.
                    List<ViewModels.StockRequestPurchaseViewModel> items = vendor.Where(x => x.QtyToOrder > 0).ToList();

                    if (items.Count > 0)
                    {
                        ViewModels.StockRequestPurchaseViewModel item = items.FirstOrDefault();

                        long sourceVendorId = item.VendorId;
                        Vendor fillReqVendor;

                        // A vendor missing from the dictionary leaves fillReqVendor null; the
                        // query below then gets 0, and PurchaseOrder.Create dereferences it, so
                        // the exception reaches the outer catch before any save.
                        venDictionary.TryGetValue(sourceVendorId, out fillReqVendor);

                        Dictionary<long, ProductVendor> productVendorDic = new Dictionary<long, ProductVendor>();
                        using (ProductVendorService _productVendorService = new ProductVendorService())
                        {
                            EntityList<ProductVendor> prodVendors = _productVendorService.GetByProductIdAndVendorList(GlobalPM.Instance.PersistenceManager,
                                fillReqVendor?.VendorId ?? 0, productList, LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                            // Keyed by ProductId, keeping the first ProductVendor when a product
                            // has several for this vendor.
                            productVendorDic = prodVendors.GroupBy(g => g.ProductId).ToDictionary(x => x.Key, y => y.FirstOrDefault());
                        }

                        CreatePurchaseOrderViewModel newPurchaseOrderViewModel = new CreatePurchaseOrderViewModel(destinationStore, fillReqVendor, GlobalPM.Instance.Workstation, poOrderType);
                        newPurchaseOrderViewModel.OrderStatus = new OrderStatusViewModel(poOrderStatus);
                        // Cleared here because the value is copied into the purchase order below.
                        newPurchaseOrderViewModel.OrderDate = null;

                        foreach (ViewModels.StockRequestPurchaseViewModel orderItem in items)
                        {
                            VendorProductOrderViewModel orderVendorInfo = new VendorProductOrderViewModel(orderItem.VendorInfo, 0m, 0, 0, true);
                            // The quantity entered or capped in the grid becomes the line
                            // quantity.
                            orderVendorInfo.Quantity = orderItem.QtyToOrder;

                            newPurchaseOrderViewModel.ProductsToOrder.Add(orderVendorInfo);

                            updateFillRequestStatusList.Add(orderItem);
                            // The merged row's ids are gathered so every original fill request
                            // behind it is updated after the orders are saved.
                            fillRequestIdsToUpdateStatus.AddRange(orderItem.FillRequestIds);
                        }

                        // Builds the order number from the store abbreviation without spaces and
                        // the next sequence number; for example "Main St" and 42 give
                        // "MainSt-PO-42".
                        string poNumber = string.Format("{0}-PO-{1}", destinationStore.StoreAbvName.Replace(" ", string.Empty),
                                        newPurchaseOrderViewModel.GetAndIncrementNextPurchaseOrderSequenceNum());

                        // The source InvGroupId is the one GlobalPM holds, while the destination
                        // is the store loaded above.
                        PurchaseOrder purchaseOrder = PurchaseOrder.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                           GlobalPM.Instance.InvGroupId, destinationStore.InvGroupId, GlobalPM.Instance.Employee, fillReqVendor.VendorId,
                           poNumber, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        purchaseOrder.CreatingWorkstationId = newPurchaseOrderViewModel.WorkstationId;
                        purchaseOrder.Comment = newPurchaseOrderViewModel.Comments;
                        purchaseOrder.InternalNotes = newPurchaseOrderViewModel.InternalNotes;
                        purchaseOrder.OrderDate = newPurchaseOrderViewModel.OrderDate;
                        purchaseOrder.OrderStatusId = newPurchaseOrderViewModel.OrderStatus.Id;
                        // Order total is the sum of the lines' ExtCost, and 0 when there is no
                        // product list.
                        purchaseOrder.OrderTotal = newPurchaseOrderViewModel.ProductsToOrder?.Sum(x => x.ExtCost) ?? 0;
                        purchaseOrder.OrderTypeId = newPurchaseOrderViewModel.OrderTypeId;
                        if (newPurchaseOrderViewModel.CancelAfter != null) purchaseOrder.CancelAfterDate = newPurchaseOrderViewModel.CancelAfter;
                        if (newPurchaseOrderViewModel.ShipBy != null) purchaseOrder.ShipByDate = newPurchaseOrderViewModel.ShipBy;
                        if (newPurchaseOrderViewModel.CancelAfter != null) purchaseOrder.CancelAfterDate = newPurchaseOrderViewModel.CancelAfter;
                        purchaseOrder.CancelledDate = null;
                        purchaseOrder.DestinationInvGroup = destinationStore;
                        purchaseOrder.Terms = newPurchaseOrderViewModel.Terms;
                        purchaseOrder.Comment = newPurchaseOrderViewModel.Comments;
                        purchaseOrder.InternalNotes = newPurchaseOrderViewModel.InternalNotes;
                        purchaseOrder.BillToInvGroupId = destinationStore.InvGroupId;

                        // The order is added before its details so it precedes them in the save
                        // list.
                        dataToSave.Add(purchaseOrder);

                        // Iterates a copy of the list; entries that are not
                        // VendorProductOrderViewModel are skipped.
                        foreach (var orderItem in newPurchaseOrderViewModel.ProductsToOrder.ToList())
                        {
                            if (orderItem is VendorProductOrderViewModel vpo)
                            {
                                // Get PV to assign to PO Detail
                                ProductVendor pv;
                                // A product without a ProductVendor for this vendor leaves pv
                                // null, and the next call dereferences it, so the exception
                                // reaches the outer catch and nothing is saved.
                                productVendorDic.TryGetValue(vpo.ProductId, out pv);

                                // Create PO Detail & assign to PO
                                PurchaseOrderDetail poItem = PurchaseOrderDetail.Create(GlobalPM.Instance.PersistenceManager, purchaseOrder.CompanyCode,
                                    GlobalPM.Instance.Workstation.WorkstationId, purchaseOrder.CreatedBy, purchaseOrder.Id, pv.VendorStyleGroup,
                                    pv.Product.Description, vpo.Quantity_Int, vpo.Cost, pv.Id, pv.Product.SkuExtended, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                poItem.ItemNotes = vpo.Notes;
                                poItem.PONumber = poNumber;
                                // Unit-of-measure lines keep the decimal quantity and zero the
                                // integer one; for example Quantity 2.5 gives UOMOrderQuantity 2.5
                                // and OrderQuantity 0, while other lines store Quantity_Int and
                                // zero the decimal field.
                                if (vpo.IsUOM)
                                {
                                    poItem.OrderQuantity = 0;
                                    poItem.UOMOrderQuantity = vpo.Quantity;
                                }
                                else
                                {
                                    poItem.UOMOrderQuantity = 0.0M;
                                    poItem.OrderQuantity = vpo.Quantity_Int;
                                }

                                // Kept separately so each fill request can be matched to a detail
                                // by product after the save.
                                poDetailsToUpdateStatus.Add(poItem);
                                dataToSave.Add(poItem);
                            }
                        }
                    }
                }

                processingLogMessages += string.Format("{0}Create Purchase Orders Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(now).TotalMilliseconds);
                now = DateTime.Now;

                // The first save writes the orders and their details; saveResult is reassigned by
                // the second save before it is read, so only the second save's result decides the
                // outcome.
                var saveResult = GlobalPM.Instance.SaveEntitesSafely(dataToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                processingLogMessages += string.Format("{0}Save Purchase Orders Total Milliseconds: {1}", Environment.NewLine,
                       DateTime.Now.Subtract(now).TotalMilliseconds);
                now = DateTime.Now;

                // Update the FillRequestDetail entities with the PO Information
                if (fillRequestIdsToUpdateStatus.Count > 0)
                {
                    List<long> vendList = fillRequestIdsToUpdateStatus.ToList();
                    using (FillRequestService _fillRequestServices = new FillRequestService())
                    {
                        // Loads the fill request entities themselves by the ids gathered per order
                        // line.
                        EntityList<FillRequest> fillRequests = _fillRequestServices.GetByIdList(_pm.PersistenceManager, vendList,
                                LoggingService.Instance, _pm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                        foreach (var request in fillRequests)
                        {
                            // Takes the first detail for the request's product; when a product was
                            // ordered from two vendors, the detail from the vendor group handled
                            // first is linked.
                            PurchaseOrderDetail orderDet = poDetailsToUpdateStatus.Find(x => x.ProductVendor.ProductId == request.ProductId);

                            if (orderDet != null && !orderDet.IsNullEntity)
                            {
                                request.PurchaseOrderDetailId = orderDet.Id;
                            }
                            // Marked processed even when no detail matched and
                            // PurchaseOrderDetailId stays unset.
                            request.IsProcessed = true;

                            // dataToSave still holds the orders and details, so the second save
                            // submits them again together with the fill requests.
                            dataToSave.Add(request);
                        }
                    }
                }

                processingLogMessages += string.Format("{0}Update FillRequests Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(now).TotalMilliseconds);
                now = DateTime.Now;

                saveResult = GlobalPM.Instance.SaveEntitesSafely(dataToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // Success means a result that is neither NoOperation nor Cancelled; any other
                // outcome leaves the dialog open with no trace log.
                if (saveResult.SaveResult != null && saveResult.SaveResult != SaveResult.NoOperation && saveResult.SaveResult != SaveResult.Cancelled)
                {
                    processingLogMessages += string.Format("{0}SaveFillRequests Total Milliseconds: {1}", Environment.NewLine,
                       DateTime.Now.Subtract(now).TotalMilliseconds);
                    processingLogMessages += string.Format("{0}Processing Total Milliseconds: {1}", Environment.NewLine,
                        DateTime.Now.Subtract(startoftime).TotalMilliseconds);

                    LoggingService.Instance.LogTrace(processingLogMessages, GlobalPM.Instance.LoggingLevel);

                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exc)
            {
                // Any failure is only logged and DialogResult is left unchanged, so the dialog
                // stays open.
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void shipMaxForThisItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused cell is set by the right-click handler, so the menu acts on the
                // clicked cell; X is the column and Y is the row.
                Point rowColumn = pivotTransferData.Cells.FocusedCell;
                PivotDrillDownDataSource items = pivotTransferData.CreateDrillDownDataSource(rowColumn.X, rowColumn.Y);

                if (items.RowCount > 0)
                {
                    for (int i = 0; i < items.RowCount; i++)
                    {
                        // The drill-down index refers to the bound list, so it indexes _poData
                        // directly.
                        int itemIndex = items[i].ListSourceRowIndex;
                        ViewModels.StockRequestPurchaseViewModel item = _poData[itemIndex];

                        // Caps the row at what the product's other vendors leave over; for example
                        // requested 10 and other vendors at 3 and 2 give maxToSet 5, so the row
                        // gets 5.
                        decimal maxQty = item.QtyRequested;
                        decimal totalOtherQty = _poData.Where(x => x.VendorId != item.VendorId &&
                            x.ProductId == item.ProductId).Sum(s => s.QtyToOrder);

                        // Calc the max
                        decimal maxToSet = maxQty - totalOtherQty;
                        if (maxQty > maxToSet)
                        {
                            maxQty = maxToSet;
                        }

                        // Writing through the drill-down source updates the underlying _poData
                        // row.
                        items.SetValue(i, fieldQtyToOrder, maxQty);
                    }
                }
            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
            }

            // Refreshed even after an exception so the grid shows whatever rows were already
            // changed.
            pivotTransferData.RefreshData();
        }

        private void shipMaxForThisStoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Point rowColumn = pivotTransferData.Cells.FocusedCell;
                PivotDrillDownDataSource items = pivotTransferData.CreateDrillDownDataSource(rowColumn.X, rowColumn.Y);

                if (items.RowCount > 0)
                {
                    // The first drill-down row chooses the vendor, and then every row with that
                    // VendorName is updated, not only the rows under the cell.
                    int itemIndex = items[0].ListSourceRowIndex;
                    string sourceStoreName = _poData[itemIndex].VendorName;

                    // Matches by name, so separate vendors that share a name are all filled.
                    List<ViewModels.StockRequestPurchaseViewModel> itemsToUpdate = _poData.Where(x => x.VendorName == sourceStoreName).ToList();

                    foreach (var item in itemsToUpdate)
                    {
                        decimal maxQty = item.QtyRequested;
                        decimal totalOtherQty = _poData.Where(x => x.VendorId != item.VendorId &&
                         x.ProductId == item.ProductId).Sum(s => s.QtyToOrder);

                        // Calc the max
                        decimal maxToSet = maxQty - totalOtherQty;
                        if (maxQty > maxToSet)
                        {
                            maxQty = maxToSet;
                        }

                        // Written directly to the model rather than through the grid, which is why
                        // RefreshData is needed to show it.
                        item.QtyToOrder = maxQty;
                    }
                }
            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
            }

            pivotTransferData.RefreshData();
        }

        /// <summary>
        /// Event to handle when the Transfer is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pivotTransferData_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            // Change a row value to be the same
            if (e.DataField.FieldName == fieldQtyToOrder.FieldName)
            {
                try
                {
                    // A null or unparseable edit value leaves newValue at 0.
                    decimal.TryParse(e.Editor.EditValue?.ToString(), out decimal newValue);

                    // Every source row behind the edited cell gets the value; newValue is not
                    // reset per row, so a cap applied to one row also limits the rows after it.
                    PivotDrillDownDataSource items = e.CreateDrillDownDataSource();
                    for (int i = 0; i < items.RowCount; i++)
                    {
                        int itemIndex = items[i].ListSourceRowIndex;
                        ViewModels.StockRequestPurchaseViewModel item = _poData[itemIndex];

                        // Get the other values
                        List<ViewModels.StockRequestPurchaseViewModel> itemsToPO = _poData.Where(x => x.VendorId != item.VendorId).ToList();
                        List<ViewModels.StockRequestPurchaseViewModel> desiredProduct = itemsToPO.Where(x => x.ProductId == item.ProductId).ToList();

                        decimal totalQtyOrdered = desiredProduct.Sum(s => s.QtyToOrder);
                        // For example requested 8 with other vendors at 5 gives maxValueToPO 3, so
                        // entering 6 stores 3.
                        decimal maxValueToPO = item.QtyRequested - totalQtyOrdered;
                        if (newValue > maxValueToPO)
                        {
                            newValue = maxValueToPO;
                        }

                        items.SetValue(i, fieldQtyToOrder, newValue);
                    }
                }
                catch (Exception exc)
                {
                    LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
                }
            }
        }

        private void pivotTransferData_MouseDown(object sender, MouseEventArgs e)
        {
            // Only right clicks move focus, so the context-menu handlers read the cell under the
            // pointer.
            if (e.Button == MouseButtons.Right)
            {
                PivotGridHitInfo hitInfo = pivotTransferData.CalcHitInfo(new Point(e.X, e.Y));
                if (hitInfo.HitTest == PivotGridHitTest.Cell)
                {

                    PropertyInfo pi = this.pivotTransferData.GetType().GetProperty("ViewInfo", BindingFlags.Instance | BindingFlags.NonPublic);
                    PivotGridViewInfo viewInfo = pi.GetValue(this.pivotTransferData, null) as PivotGridViewInfo;

                    // Sets focus as column then row, matching the X and Y the menu handlers read
                    // from FocusedCell.
                    this.pivotTransferData.Cells.FocusedCell = new Point(hitInfo.CellInfo.ColumnIndex, hitInfo.CellInfo.RowIndex);
                }
            }
        }
        #endregion Events

        #region LookupValues

        /// <summary>
        /// Load the Order Type
        /// </summary>
        /// <returns></returns>
        private OrderType GetOrderType()
        {
            try
            {
                // Finds the company's active order type whose Description is FROM_FILL_REQUEST and
                // returns the first match, or null when none matches or the query fails.
                EntityList<OrderType> rdbData = new EntityList<OrderType>();
                using (OrderTypeService _orderTypeSvc = new OrderTypeService())
                {
                    RdbQuery qryOrderTypes = new RdbQuery(typeof(OrderType));
                    qryOrderTypes.AddClause(OrderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    qryOrderTypes.AddClause(OrderTypeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    qryOrderTypes.AddClause(OrderTypeDataRow.DescriptionEntityColumn, EntityQueryOp.EQ, "FROM_FILL_REQUEST");
                    rdbData = _orderTypeSvc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
                        qryOrderTypes, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                }
                // Guards a null list from the service; an empty list still yields null through
                // FirstOrDefault.
                return rdbData != null ? rdbData.FirstOrDefault() : null;
            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }

        /// <summary>
        /// Load the collection of Order Statuses
        /// </summary>
        /// <returns></returns>
        private OrderStatus GetOrderStatuses()
        {
            try
            {
                // Finds the company's active order status named BUILDING; the caller wraps it in
                // OrderStatusViewModel and copies its Id onto each order.
                EntityList<OrderStatus> rdbData = new EntityList<OrderStatus>();
                using (OrderStatusService _orderStatusSvc = new OrderStatusService())
                {
                    RdbQuery qryStatuses = new RdbQuery(typeof(OrderStatus));
                    qryStatuses.AddClause(OrderStatusDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    qryStatuses.AddClause(OrderStatusDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    qryStatuses.AddClause(OrderStatusDataRow.StatusNameEntityColumn, EntityQueryOp.EQ, "BUILDING");
                    rdbData = _orderStatusSvc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
                        qryStatuses, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                }
                // Returns null when no active BUILDING status exists.
                return rdbData.FirstOrDefault();
            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }
        #endregion LookupValues

        #region Create & Save InvAudit Records

        /// <summary>
        /// Create an inventory audit record
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="invGroupId"></param>
        /// <param name="invStoreQtyId"></param>
        /// <param name="quantity"></param>
        /// <param name="averageCost"></param>
        /// <param name="catalogPrice"></param>
        /// <param name="qtyType"></param>
        /// <param name="reason"></param>
        /// <returns></returns>
        private InvStoreQtyAudit CreateAuditRecord(long companyCode, long invGroupId, long invStoreQtyId, long productId, long workstationId, long? productVendorId,
            int quantity, int previousQty, decimal averageCost, decimal catalogPrice, QuantityTypeEnums qtyType, QuantityChangedReasonEnums reason)
        {
            try
            {
                // Creates an audit entity with the whole-unit quantities, a fixed "Purchase Order"
                // note and the enums cast to long; any failure is logged and null is returned.
                InvStoreQtyAudit qtyAudit = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, companyCode,
                    invGroupId, workstationId, productId, productVendorId, invStoreQtyId, quantity, previousQty, true,
                        (long)qtyType, GlobalPM.Instance.Employee.EmployeeId, (long)reason, "Purchase Order",
                        averageCost, catalogPrice, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                return qtyAudit;
            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }

        /// <summary>
        /// Create an inventory audit record
        /// </summary>
        /// <param name="companyCode"></param>
        /// <param name="invGroupId"></param>
        /// <param name="invStoreQtyId"></param>
        /// <param name="quantity"></param>
        /// <param name="averageCost"></param>
        /// <param name="catalogPrice"></param>
        /// <param name="qtyType"></param>
        /// <param name="reason"></param>
        /// <returns></returns>
        private InvStoreQtyAudit CreateUOMAuditRecord(long companyCode, long invGroupId, long invStoreQtyId, long productId, long workstationId, long? productVendorId,
            decimal uom_quantity, decimal uom_previousQty, decimal averageCost, decimal catalogPrice, QuantityTypeEnums qtyType, QuantityChangedReasonEnums reason)
        {
            try
            {
                // Same as CreateAuditRecord but passes the decimal unit-of-measure quantities to
                // InvStoreQtyAudit.Create.
                InvStoreQtyAudit qtyAudit = InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, companyCode,
                    invGroupId, workstationId, productId, productVendorId, invStoreQtyId, uom_quantity, uom_previousQty, true,
                        (long)qtyType, GlobalPM.Instance.Employee.EmployeeId, (long)reason, "Purchase Order",
                        averageCost, catalogPrice, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                return qtyAudit;
            }
            catch (Exception exc)
            {
                LoggingService.Instance.LogException(exc, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }
        #endregion Create & Save InvAudit Records

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container holds the components created with it: the context menu, the
                // binding source and both buttons.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source is typed here to viewFillRequestPurchaseViewModel for design-time
        /// fields and then replaced by _poData in the constructor. Only the QtyToOrder field is
        /// editable, through a spin editor capped at 10,000,000. Rows are grouped by vendor name,
        /// then SKU, then requested quantity. The context menu is attached to the pivot grid, and
        /// the create button is wired to btnCreatePO_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StockRequestStartPurchaseForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pivotTransferData = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.shipMaxForThisItemToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shipMaxForThisStoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsTransferData = new System.Windows.Forms.BindingSource(this.components);
            this.fieldSkuExtended = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyRequested = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldQtyToOrder = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.fieldProductVendorCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.lblStoreName = new DevExpress.XtraEditors.LabelControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnCreateTransfer = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotTransferData)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransferData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 150F)});
            this.tablePanel1.Controls.Add(this.pivotTransferData);
            this.tablePanel1.Controls.Add(this.lblStoreName);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(932, 618);
            this.tablePanel1.TabIndex = 1;
            // 
            // pivotTransferData
            // 
            this.tablePanel1.SetColumn(this.pivotTransferData, 0);
            this.pivotTransferData.ContextMenuStrip = this.contextMenuStrip1;
            this.pivotTransferData.DataSource = this.bsTransferData;
            this.pivotTransferData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotTransferData.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldSkuExtended,
            this.fieldQtyRequested,
            this.fieldVendorName,
            this.fieldQtyToOrder,
            this.fieldProductVendorCost});
            this.pivotTransferData.Location = new System.Drawing.Point(3, 29);
            this.pivotTransferData.Name = "pivotTransferData";
            this.pivotTransferData.OptionsView.ShowRowTotals = false;
            this.pivotTransferData.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.tablePanel1.SetRow(this.pivotTransferData, 1);
            this.pivotTransferData.Size = new System.Drawing.Size(776, 586);
            this.pivotTransferData.TabIndex = 2;
            this.pivotTransferData.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotTransferData_EditValueChanged);
            this.pivotTransferData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pivotTransferData_MouseDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.shipMaxForThisItemToolStripMenuItem,
            this.shipMaxForThisStoreToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(235, 48);
            // 
            // shipMaxForThisItemToolStripMenuItem
            // 
            this.shipMaxForThisItemToolStripMenuItem.Name = "shipMaxForThisItemToolStripMenuItem";
            this.shipMaxForThisItemToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.shipMaxForThisItemToolStripMenuItem.Text = "Order Max for Selected Item";
            this.shipMaxForThisItemToolStripMenuItem.Click += new System.EventHandler(this.shipMaxForThisItemToolStripMenuItem_Click);
            // 
            // shipMaxForThisStoreToolStripMenuItem
            // 
            this.shipMaxForThisStoreToolStripMenuItem.Name = "shipMaxForThisStoreToolStripMenuItem";
            this.shipMaxForThisStoreToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
            this.shipMaxForThisStoreToolStripMenuItem.Text = "Order Max for Selected Vendor";
            this.shipMaxForThisStoreToolStripMenuItem.Click += new System.EventHandler(this.shipMaxForThisStoreToolStripMenuItem_Click);
            // 
            // bsTransferData
            // 
            this.bsTransferData.DataSource = typeof(ViewModels.viewFillRequestPurchaseViewModel);
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuExtended.AreaIndex = 1;
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            this.fieldSkuExtended.Options.AllowEdit = false;
            this.fieldSkuExtended.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldQtyRequested
            // 
            this.fieldQtyRequested.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldQtyRequested.AreaIndex = 2;
            this.fieldQtyRequested.FieldName = "QtyRequested";
            this.fieldQtyRequested.Name = "fieldQtyRequested";
            this.fieldQtyRequested.Options.AllowEdit = false;
            this.fieldQtyRequested.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldVendorName
            // 
            this.fieldVendorName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldVendorName.AreaIndex = 0;
            this.fieldVendorName.FieldName = "VendorName";
            this.fieldVendorName.Name = "fieldVendorName";
            this.fieldVendorName.Options.AllowEdit = false;
            // 
            // fieldQtyToOrder
            // 
            this.fieldQtyToOrder.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldQtyToOrder.AreaIndex = 1;
            this.fieldQtyToOrder.FieldEdit = this.repositoryItemSpinEdit1;
            this.fieldQtyToOrder.FieldName = "QtyToOrder";
            this.fieldQtyToOrder.Name = "fieldQtyToOrder";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // fieldProductVendorCost
            // 
            this.fieldProductVendorCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldProductVendorCost.AreaIndex = 0;
            this.fieldProductVendorCost.FieldName = "ProductVendorCost";
            this.fieldProductVendorCost.Name = "fieldProductVendorCost";
            this.fieldProductVendorCost.Options.AllowEdit = false;
            this.fieldProductVendorCost.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // lblStoreName
            // 
            this.tablePanel1.SetColumn(this.lblStoreName, 0);
            this.lblStoreName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStoreName.Location = new System.Drawing.Point(3, 3);
            this.lblStoreName.Name = "lblStoreName";
            this.tablePanel1.SetRow(this.lblStoreName, 0);
            this.lblStoreName.Size = new System.Drawing.Size(776, 20);
            this.lblStoreName.TabIndex = 1;
            this.lblStoreName.Text = "--";
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.btnCreateTransfer);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(785, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.tablePanel1.SetRowSpan(this.stackPanel1, 2);
            this.stackPanel1.Size = new System.Drawing.Size(144, 612);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(7, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnCreateTransfer
            // 
            this.btnCreateTransfer.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnCreateTransfer.Appearance.Options.UseBackColor = true;
            this.btnCreateTransfer.Appearance.Options.UseTextOptions = true;
            this.btnCreateTransfer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreateTransfer.Location = new System.Drawing.Point(7, 32);
            this.btnCreateTransfer.Name = "btnCreateTransfer";
            this.btnCreateTransfer.Size = new System.Drawing.Size(130, 44);
            this.btnCreateTransfer.TabIndex = 1;
            this.btnCreateTransfer.Text = "Create Purchase Orders";
            this.btnCreateTransfer.Click += new System.EventHandler(this.btnCreatePO_Click);
            // 
            // StockRequestStartPurchaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 618);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("StockRequestStartPurchaseForm.IconOptions.Icon")));
            this.Name = "StockRequestStartPurchaseForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Review Purchasing Quantities";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotTransferData)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsTransferData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Windows Form Designer generated code
    }
}
