/*
 * Shows a purchase order for receiving: a ReceivePurchaseOrderViewModel is built from the order,
 * its header fields are bound to read-only editors, and its PurchaseOrderDetails and ReceivingDocs
 * feed the two grids, with totals in the status strip. Creating a receiving doc reloads the order,
 * settles its lock, optionally picks an open invoice, and opens CreateReceivingDoc. On success it
 * reloads the order, builds a fresh view model and rebinds both binding sources. Removing the
 * remaining quantity runs on a BackgroundWorker, which lowers order quantities to what was
 * received, reduces on-order stock and writes audit records, then offers to close the order.
 * _purchaseOrder and _receivePurchaseOrderVm are the shared state and are replaced after each
 * receiving; ResultingPO exposes the latest order to the caller.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Properties;
using HeadOffice2_5.Utilities;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using RT2_5.Models;
using RT_CoreUi.ReportPrintouts;

namespace HeadOffice2_5
{
    public partial class ReceivePurchaseOrder : XtraForm
    {
        /// <summary>
        /// Receiving printout layout for the current workstation; the ?. yields null when no
        /// workstation layout is found. It is handed to every view model this form builds.
        /// </summary>
        private PrinterLayout _printerLayout;
        /// <summary>
        /// Set after a receiving doc is saved and when the order is closed from the
        /// remove-remaining flow, so the caller can read the updated order once the dialog returns.
        /// </summary>
        public PurchaseOrder ResultingPO { get; set; }
        /// <summary>
        /// Replaced by fresh fetches in btnCreateReceivingDoc_Click; RemoveRemaining and the
        /// comments button work on whichever instance is current when they run.
        /// </summary>
        private PurchaseOrder _purchaseOrder;
        /// <summary>
        /// Replaced after each successful receiving, which is why the binding sources are
        /// reassigned there rather than relying on the constructor's bindings.
        /// </summary>
        private ReceivePurchaseOrderViewModel _receivePurchaseOrderVm;
        /// <summary>
        /// Assigned only in the permission-aware constructor; with the simpler constructor it stays
        /// false, so SetIfCostIsVisiable hides the cost columns.
        /// </summary>
        private bool _canSeeCost;
        public bool CanReceiveAgain { get; set; }

        /// <summary>
        /// Start time of the timed constructor; the per-step timings are appended to _loadLogString
        /// and written to the trace log by the Load handler.
        /// </summary>
        private DateTime _loadStart;
        private string _loadLogString;
        /// <summary>
        /// Passed as the log category for the RemoveRemaining timing trace.
        /// </summary>
        private const string _logPrepend = "ReceivePurchaseOrder";
        /// <summary>
        /// Builds the view model from the order alone, using the global cost format. It does not
        /// read the cost permission or load saved grid layouts.
        /// </summary>
        public ReceivePurchaseOrder(PurchaseOrder purchaseOrder)
        {
            // Must run before SetCustomLabels, because the grid columns whose captions are
            // replaced are created here.
            InitializeComponent();
            SetCustomLabels();
            _printerLayout = EntityTools.GetMyWorkstationPrinterLayout(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.Workstation, PrinterLayout.PrintoutType.Receiving, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo)?.PrinterLayout;
            _purchaseOrder = purchaseOrder;

            _receivePurchaseOrderVm = new ReceivePurchaseOrderViewModel(_purchaseOrder, GlobalPM.Instance.CostFormatString,
                _printerLayout, true);
            //View for grid should just be populated from this collection
            bsPurchaseOrderDetails.DataSource = _receivePurchaseOrderVm.PurchaseOrderDetails;

            // Each binding ties the control's EditValue (or Text for the labels) to the view model
            // property named in the lambda; the editors are read-only in the designer, so the form
            // only displays these values.
            txtInternalNotes.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.InternalNotes));
            txtLocationName.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.DestinationInvGroupName));
            txtOrderingWorkstation.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.WorkstationName));
            txtOrderStatus.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.OrderStatus));
            txtOrderTotal.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.OrderTotal));
            // The received-total editor is bound only in this constructor; the timed constructor
            // leaves it unbound.
            txtReceivedTotal.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.ReceivedTotalCost));
            txtPOMessage.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.Comment));
            txtPONumber.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.PONumber));
            txtVendor.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.Vendor));
            dateCancelAfter.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.CancelAfterDate));
            dateCreateDate.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.CreateDate));
            dateOrderDate.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.OrderDate));
            dateShipByDate.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.ShipByDate));
            lblAddress1.DataBindings.Add(EntityTools.NewDataBinding(
                "Text", _receivePurchaseOrderVm, c => c.ShippingAddress));
            lblCityStateZip.DataBindings.Add(EntityTools.NewDataBinding(
                "Text", _receivePurchaseOrderVm, c => c.ShippingCityStateZip));
            //Extremely similar to above, previous received details from other receiving docs will go here. 
            bsReceivingDocs.DataSource = _receivePurchaseOrderVm.ReceivingDocs;

            // Sets the status-strip totals and enables or disables the Create button before the
            // form is shown; the Load handler runs it again.
            RecalculateTotals();
            SetIfCostIsVisiable();

        }

        /// <summary>
        /// Builds the view model from receiving rows the caller has already loaded, and takes the
        /// caller's cost permission and cost format. Each step is timed into _loadLogString, as in
        /// "---Bind Controls Total Milliseconds: 12.5".
        /// </summary>
        public ReceivePurchaseOrder(PurchaseOrder purchaseOrder, EntityList<viewReceivingFullDetail> receivingDetails, bool userSeesCost, string costStringFormatter)
        {
            _loadStart = DateTime.Now;
            _loadLogString = $"Open ReceivePurchaseOrder Timing:";
            DateTime sub = DateTime.Now;
            InitializeComponent();
            SetCustomLabels();
            // DateTime.Now.Subtract(sub) measures only the step since sub was last reset, so each
            // line reports its own step and not a running total.
            _loadLogString += $@"{Environment.NewLine}---InitializeComponent Total Milliseconds: {DateTime.Now.Subtract(sub).TotalMilliseconds}";

            sub = DateTime.Now;
            _printerLayout = EntityTools.GetMyWorkstationPrinterLayout(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.Workstation, PrinterLayout.PrintoutType.Receiving, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo)?.PrinterLayout;
            _loadLogString += $@"{Environment.NewLine}---Get PrinterLayout Total Milliseconds: {DateTime.Now.Subtract(sub).TotalMilliseconds}";

            sub = DateTime.Now;
            _purchaseOrder = purchaseOrder;
            // Unlike the other constructor, this view model is built from the preloaded
            // receivingDetails rather than from the order alone.
            _receivePurchaseOrderVm = new ReceivePurchaseOrderViewModel(_purchaseOrder, receivingDetails, userSeesCost, costStringFormatter, _printerLayout);
            _loadLogString += $@"{Environment.NewLine}---Build VM Total Milliseconds: {DateTime.Now.Subtract(sub).TotalMilliseconds}";

            sub = DateTime.Now;
            bsPurchaseOrderDetails.DataSource = _receivePurchaseOrderVm.PurchaseOrderDetails;
            _loadLogString += $@"{Environment.NewLine}---Bind Details DataSource Total Milliseconds: {DateTime.Now.Subtract(sub).TotalMilliseconds}";

            sub = DateTime.Now;
            txtInternalNotes.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.InternalNotes));
            txtLocationName.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.DestinationInvGroupName));
            txtOrderingWorkstation.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.WorkstationName));
            txtOrderStatus.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.OrderStatus));
            txtOrderTotal.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.OrderTotal));
            txtPOMessage.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.Comment));
            txtPONumber.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.PONumber));
            txtVendor.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.Vendor));
            dateCancelAfter.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.CancelAfterDate));
            dateCreateDate.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.CreateDate));
            dateOrderDate.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.OrderDate));
            dateShipByDate.DataBindings.Add(EntityTools.NewDataBinding(
                "EditValue", _receivePurchaseOrderVm, c => c.ShipByDate));
            lblAddress1.DataBindings.Add(EntityTools.NewDataBinding(
                "Text", _receivePurchaseOrderVm, c => c.ShippingAddress));
            lblCityStateZip.DataBindings.Add(EntityTools.NewDataBinding(
                "Text", _receivePurchaseOrderVm, c => c.ShippingCityStateZip));
            _loadLogString += $@"{Environment.NewLine}---Bind Controls Total Milliseconds: {DateTime.Now.Subtract(sub).TotalMilliseconds}";

            sub = DateTime.Now;
            bsReceivingDocs.DataSource = _receivePurchaseOrderVm.ReceivingDocs;
            _loadLogString += $@"{Environment.NewLine}---Bind Receiving Docs Total Milliseconds: {DateTime.Now.Subtract(sub).TotalMilliseconds}";

            sub = DateTime.Now;
            RecalculateTotals();
            _loadLogString += $@"{Environment.NewLine}---RecalculateTotals Total Milliseconds: {DateTime.Now.Subtract(sub).TotalMilliseconds}";
            
            sub = DateTime.Now;
            // Read independently of the userSeesCost parameter; this value drives the layout
            // loading and the cost-column visibility below.
            _canSeeCost = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");
            _loadLogString += $@"{Environment.NewLine}---Retrieve Permissions Total Milliseconds: {DateTime.Now.Subtract(sub).TotalMilliseconds}";

            sub = DateTime.Now;
            // Saved layouts are applied to both grids before SetIfCostIsVisiable runs, so the
            // cost-column visibility set afterwards is the final value, whatever the layout held.
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvPurchaseOrderDetails, _canSeeCost, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvReceiving, _canSeeCost, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            _loadLogString += $@"{Environment.NewLine}---Load Employee Layouts Total Milliseconds: {DateTime.Now.Subtract(sub).TotalMilliseconds}";

            sub = DateTime.Now;
            SetIfCostIsVisiable();
            _loadLogString += $@"{Environment.NewLine}---SetIfCostVisible Total Milliseconds: {DateTime.Now.Subtract(sub).TotalMilliseconds}";

            sub = DateTime.Now;

            // Measured from _loadStart, so this line is the whole constructor's time, not a sum of
            // the step lines.
            _loadLogString += $@"{Environment.NewLine}Constructor Total Milliseconds: {DateTime.Now.Subtract(_loadStart).TotalMilliseconds}";
        }

        /// <summary>
        /// Only the four cost columns of the previous-receiving-docs grid are toggled; the cost
        /// columns of the PO details grid are not touched here.
        /// </summary>
        private void SetIfCostIsVisiable()
        {
            colDiscountAmount.Visible = _canSeeCost;
            colTotalCost.Visible = _canSeeCost;
            colTotalCostMinusDiscountPlusFreight.Visible = _canSeeCost;
            colTotalFreight.Visible = _canSeeCost;
        }

        /// <summary>
        /// Applies the company's custom captions. A null CompanyLabel or a blank label leaves the
        /// designer caption in place. Any exception is logged and not shown, so the form still
        /// opens.
        /// </summary>
        private void SetCustomLabels()
        {
            GlobalPM globalPm = GlobalPM.Instance;
            try
            {
                CompanyLabel cl = globalPm.CompanyLabel;

                // colDescription belongs to the receiving-details child grid, not to the PO
                // details grid.
                if (!string.IsNullOrWhiteSpace(cl?.Description1Label))
                {
                    colDescription.Caption = cl.Description1Label;
                }
                if (!string.IsNullOrWhiteSpace(cl?.UDF1Label))
                {
                    colUDF1.Caption = cl.UDF1Label;
                }

                if (!string.IsNullOrWhiteSpace(cl?.UDF2Label))
                {
                    colUDF2.Caption = cl.UDF2Label;
                }

                if (!string.IsNullOrWhiteSpace(cl?.UDF2Label))
                {
                    colUDF2.Caption = cl.UDF2Label;
                }

                if (!string.IsNullOrWhiteSpace(cl?.UDF3Label))
                {
                    colUDF3.Caption = cl.UDF3Label;
                }

                if (!string.IsNullOrWhiteSpace(cl?.UDF4Label))
                {
                    colUDF4.Caption = cl.UDF4Label;
                }

                if (!string.IsNullOrWhiteSpace(cl?.UDF5Label))
                {
                    colUDF5.Caption = cl.UDF5Label;
                }

                if (!string.IsNullOrWhiteSpace(cl?.UDF6Label))
                {
                    colUDF6.Caption = cl.UDF6Label;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, globalPm.ExCoreInfo);
            }
        }

        /// <summary>
        /// Each sum adds unit and UOM quantities per line. For example, lines ordering 10 and 5
        /// with 4 and 5 received give totalReceived 9, totalOrderQty 15 and remaining 6, so the
        /// button is enabled. A null PurchaseOrderDetails makes both sums null.
        /// </summary>
        private void RecalculateTotals()
        {
            try
            {
                //QtyReceived
                //UomQtyReceived
                decimal? totalReceived = _receivePurchaseOrderVm.PurchaseOrderDetails?.Sum(i => i.QuantityReceived + i.UOMQtyReceived);

                //OrderQty
                //UomOrderQty
                decimal? totalOrderQty = _receivePurchaseOrderVm.PurchaseOrderDetails?.Sum(i => i.OrderQuantity + i.UOMOrderQty);
                // Nullable arithmetic: if either total is null, remaining is null, the labels show
                // nothing after the colon, and null > 0 is false, so the button is disabled.
                decimal? remaining = totalOrderQty - totalReceived;

                lblTotalReceived.Text = $@"Total Received: {totalReceived}";
                lblRemaining.Text = $@"Total Remaining: {remaining}";
                // Enabled only while something is still outstanding; fully received or
                // over-received orders (remaining 0 or negative) cannot start another receiving
                // here.
                btnCreateReceivingDoc.Enabled = remaining > 0;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Loads the receivings for the order, matched on company code and PO id, with their
        /// details spanned. It queries the data source first when connected to the persistence
        /// server and uses the normal strategy otherwise. On failure it logs, shows a message and
        /// returns the empty list created up front.
        /// </summary>
        private EntityList<Receiving> GetDocEntities(PurchaseOrder purchaseOrder)
        {
            EntityList<Receiving> receivings = new EntityList<Receiving>();
            try
            {
                using (ReceivingService receivingService = new ReceivingService())
                {
                    var qReceiving = new RdbQuery(typeof(Receiving));
                    qReceiving.AddClause(ReceivingDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, purchaseOrder.CompanyCode);
                    qReceiving.AddClause(ReceivingDataRow.POIdEntityColumn, EntityQueryOp.EQ, purchaseOrder.Id);
                    qReceiving.AddSpan(EntityRelations.Receiving_ReceivingDetail);
                    receivings = receivingService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, qReceiving, (GlobalPM.Instance.ConnectedToPM()) ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show("Error fetching Receiving docs! " + e.Message);

            }

            return receivings;
        }

        /// <summary>
        /// Setting DialogResult closes the modal form; CleanUp is then called on the current view
        /// model.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            _receivePurchaseOrderVm.CleanUp();
        }

        /// <summary>
        /// Runs the InvGroupNextId script, formatted with "RECEIVING" and the current inventory
        /// group id, as a pass-through query into a dynamic int-based type. Whether the stored
        /// number advances depends on the script text.
        /// </summary>
        public long GetAndIncrementNextReceivingSequenceNum()
        {
            // Returned unchanged when the query yields no rows, no parsable first column, or
            // throws (exceptions are only logged).
            long result = 1001;
            try
            {
                string query = string.Format(SqlScripts.Default.InvGroupNextId, "RECEIVING", GlobalPM.Instance.InvGroupId);

                Type sequenceType = EntityTools.CreateType(typeof(int), "ReceivingSequenceNumType", LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                IEntityQuery q = new PassthruRdbQuery(sequenceType, query);
                IList<DynamicEntity> resultList = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(q);

                if (resultList != null)
                {
                    if (resultList.Count > 0)
                    {
                        foreach (DynamicEntity dynamicEntity in resultList)
                        {
                            // Takes the first column of each row; if several rows parse, the last
                            // one wins.
                            object rawVal = dynamicEntity.ItemArray?.Any() == true ? dynamicEntity.ItemArray.FirstOrDefault() : null;
                            if (rawVal != null)
                            {
                                if (long.TryParse(rawVal.ToString(), out long parsedVal))
                                    result = parsedVal;
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }


            return result;
        }

        /// <summary>
        /// Reloads the order, settles its lock, optionally picks an invoice, then runs the
        /// CreateReceivingDoc dialog. After a successful save it reloads the order, rebuilds the
        /// view model and rebinds the grids, and may preview the new doc. Errors are logged and
        /// shown.
        /// </summary>
        private void btnCreateReceivingDoc_Click(object sender, EventArgs e)
        {
            try
            {
                using (PurchaseOrderService purchaseOrderService = new PurchaseOrderService())
                {
                    // Fetched again so the lock checks below see the current lock owner rather
                    // than the state captured when the form opened.
                    _purchaseOrder = purchaseOrderService.GetById(GlobalPM.Instance.PersistenceManager, _purchaseOrder.Id, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                // A missing order ends the click silently, with no message.
                if (_purchaseOrder == null || _purchaseOrder.IsNullEntity)
                    return;

                if (_receivePurchaseOrderVm == null)
                {
                    _receivePurchaseOrderVm = new ReceivePurchaseOrderViewModel(_purchaseOrder, GlobalPM.Instance.CostFormatString,
                        _printerLayout, true);
                }

                // Three lock cases: locked by this employee on this workstation (lock reason
                // refreshed); locked by this employee elsewhere (user may take it over); or locked
                // by someone else (form is cancelled).
                if (_purchaseOrder.IsLocked)
                {
                    // Both ids must match for the silent path; a different workstation with the
                    // same employee falls through to the prompt below.
                    if (GlobalPM.Instance.Workstation.WorkstationId == _purchaseOrder.LockedByWorkstationId && GlobalPM.Instance.Employee.EmployeeId == _purchaseOrder.LockedByEmployeeId)
                    {
                        PurchaseOrderOperations.ToggleLockReason(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.Workstation.WorkstationId,
                            GlobalPM.Instance.Employee.EmployeeId, _purchaseOrder, "MODIFYING PURCHASE ORDER", LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);
                    }
                    else if (GlobalPM.Instance.Employee.EmployeeId.Equals(_purchaseOrder.LockedByEmployee.EmployeeId))
                    {
                        // Answering Yes takes over the lock for this workstation; No cancels and
                        // closes the form.
                        if (XtraMessageBox.Show(
                            $"This Purchase Order is open by this user on {_purchaseOrder.LockedByWorkstation.WorkstationName}. Would you like to abandon the other modifications and open Purchase Order here?",
                            "Conflict!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            PurchaseOrderOperations.ToggleLockReason(GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.Workstation.WorkstationId,
                                GlobalPM.Instance.Employee.EmployeeId, _purchaseOrder, "MODIFYING PURCHASE ORDER", LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);
                        }
                        else
                        {
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                    }
                    else
                    {
                        // Another employee holds the lock, so the form is closed with Cancel after
                        // naming the workstation and user.
                        XtraMessageBox.Show($"This Purchase order is already open for modification on Workstation: {_purchaseOrder.LockedByWorkstation.WorkstationName} by Employee: {_purchaseOrder.LockedByEmployee.UserName}");
                        DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
                else
                {
                    // The locked entity returned here replaces _purchaseOrder, so later steps use
                    // the locked instance.
                    _purchaseOrder = PurchaseOrderOperations.LockPurchaseOrder(GlobalPM.Instance.PersistenceManager,
                        _purchaseOrder, "MODIFYING PURCHASE ORDER",
                        GlobalPM.Instance.Employee.EmployeeId,
                        GlobalPM.Instance.Workstation.WorkstationId, LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                }

                POInvoiceViewModel invoiceDoc = null;
                // The invoice picker appears only when the order has an invoice not yet tied to a
                // receiving. If the picker is cancelled, invoiceDoc stays null and the receiving
                // goes ahead without an invoice.
                if (_purchaseOrder.POInvoices?.Where(i => i.ReceivingId == null)?.Count() > 0)
                {
                    using (SelectInvoicePrompt invoicePrompt = new SelectInvoicePrompt(_purchaseOrder.Id))
                    {
                        if (invoicePrompt.ShowDialog() == DialogResult.OK)
                        {
                            invoiceDoc = invoicePrompt.ResultingPOInvoice;
                        }
                    }
                }

                //CreateReceivingDocument
                using (CreateReceivingDoc createRcv = new CreateReceivingDoc(_purchaseOrder,
                    _receivePurchaseOrderVm.PurchaseOrderDetails.ToList(), invoiceDoc))
                {
                    // OK from CreateReceivingDoc means a receiving doc was saved; any other result
                    // skips straight to the totals refresh below.
                    if (createRcv.ShowDialog() == DialogResult.OK)
                    {
                        //Refresh the entity so that we can update the purchase order.
                        using (PurchaseOrderService purchaseOrderService = new PurchaseOrderService())
                        {
                            RdbQuery q = new RdbQuery(typeof(PurchaseOrder));
                            q.AddClause(PurchaseOrderDataRow.IdEntityColumn, EntityQueryOp.EQ, _purchaseOrder.Id);
                            q.AddSpan(EntityRelations.PurchaseOrder_PurchaseOrderDetail);
                            q.AddSpan(EntityRelations.PurchaseOrder_Receiving);

                            // The order is re-read from the data source when connected to the
                            // persistence server, so the new receiving and the updated quantities
                            // are included.
                            _purchaseOrder = purchaseOrderService.GetById(GlobalPM.Instance.PersistenceManager, _purchaseOrder.Id, LoggingService.Instance, (GlobalPM.Instance.ConnectedToPM()) ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                            // A new view model is needed because the old one holds collections
                            // built from the pre-receiving order; both binding sources are pointed
                            // at the new collections.
                            _receivePurchaseOrderVm =
                                new ReceivePurchaseOrderViewModel(_purchaseOrder, GlobalPM.Instance.CostFormatString,
                                    _printerLayout, true);
                            //View for grid should just be populated from this collection
                            bsReceivingDocs.DataSource = _receivePurchaseOrderVm.ReceivingDocs;
                            bsPurchaseOrderDetails.DataSource = _receivePurchaseOrderVm.PurchaseOrderDetails;
                            gvPurchaseOrderDetails.RefreshData();
                            gvReceiving.RefreshData();
                            gvReceivingDetails.RefreshData();
                            ResultingPO = _purchaseOrder;
                            if (createRcv.PreviewReceivingDoc)
                            {
                                // The preview uses the view model whose ReceivingId equals the id
                                // of the doc just saved.
                                PrintReceiving(_receivePurchaseOrderVm.ReceivingDocs.FirstOrDefault(i => i.ReceivingId.Equals(createRcv.ReceivingDoc.Id)));
                            }

                            // Computed from the entity's order quantity minus quantity received.
                            // For example, 10 ordered with 10 received sums to 0, which hides the
                            // button.
                            btnCreateReceivingDoc.Visible =
                                _purchaseOrder.PurchaseOrderDetails.Sum(i => i.OrderQuantity - i.QuantityReceived) > 0;
                        }

                        // When the dialog reports that it closed the order, DialogResult OK ends
                        // this form as well.
                        if (createRcv.PurchaseOrderClosed)
                        {
                            DialogResult = DialogResult.OK;
                        }
                    }
                    // Runs whether or not a doc was saved, so the status strip and the button's
                    // enabled state always reflect the current view model.
                    RecalculateTotals();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show("Error Creating Receiving Doc! Error:" + ex.Message, "Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
           
        }

        /// <summary>
        /// Queries the full-detail view for the doc, filtered by company name, inventory group and
        /// receiving id, and groups the rows by ReceivingId. It builds one view model per group
        /// with serial numbers loaded, then shows a print preview. Failures while building are
        /// logged, and the preview still opens with whatever was built.
        /// </summary>
        private void PrintReceiving(ReceivingViewModel receivingDoc)
        {
            EntityList<viewReceivingFullDetail> receivingEntityList = new EntityList<viewReceivingFullDetail>();
            using (viewReceivingFullDetailService service = new viewReceivingFullDetailService())
            {
                RdbQuery query = new RdbQuery(typeof(viewReceivingFullDetail));
                query.AddClause(viewReceivingFullDetailDataRow.CompanyNameEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyInfo.CompanyName);
                query.AddClause(viewReceivingFullDetailDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, receivingDoc.InvGroupId);
                query.AddClause(viewReceivingFullDetailDataRow.ReceivingIdEntityColumn, EntityQueryOp.EQ, receivingDoc.ReceivingId);
                receivingEntityList.AddRange(service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel));
            }

            List<ReceivingViewModel> listOfReceivings = new List<ReceivingViewModel>();

            // The printout layout comes from the selected doc's view model, not from this form's
            // _printerLayout.
            PrinterLayout popupLayout = receivingDoc.GetPrinterLayout();
            try
            {
                bool userSeesCost = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");
                // Grouping turns the flat per-detail rows into one list entry per receiving doc;
                // the first row of each group supplies the header fields.
                List<IGrouping<long, viewReceivingFullDetail>> receivings = receivingEntityList.GroupBy(x => x.ReceivingId).ToList();
                foreach (IGrouping<long, viewReceivingFullDetail> receiving in receivings)
                {
                    viewReceivingFullDetail first = receiving.First();

                    List<viewReceivingFullDetail> details = receiving.ToList();
                    ReceivingViewModel receivingViewModel = new ReceivingViewModel(first, details, userSeesCost, GlobalPM.Instance.CostFormatString, popupLayout);
                    if (receivingViewModel != null)
                    {
                        SerialNumberUtility.LoadIntoReceivingViewModel(receivingViewModel);
                        listOfReceivings.Add(receivingViewModel);
                    }
                }

            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }

            try
            {
                RT_CoreUi.ReportPrintouts.ReceivingPrintout xtraReport = new RT_CoreUi.ReportPrintouts.ReceivingPrintout(GlobalPM.Instance.CostFormatString);
                xtraReport.DataSource = listOfReceivings;
                xtraReport.ShowPreviewDialog(LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Recalculates totals once more, appends this step's time to the constructor timings, and
        /// writes the whole log as one trace entry. With the untimed constructor, _loadLogString
        /// starts as null and only the Load line is logged.
        /// </summary>
        private void ReceivePurchaseOrder_Load(object sender, EventArgs e)
        {
            DateTime sub = DateTime.Now;
            RecalculateTotals();
            _loadLogString += $@"{Environment.NewLine}Load Event Total Milliseconds: {DateTime.Now.Subtract(sub).TotalMilliseconds}";
            LoggingService.Instance.LogTrace(_loadLogString, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// A checkpoint is opened before the comments dialog so that Cancel can roll back any
        /// entity changes it made; on OK, only the added or updated entities are saved. The save
        /// result is not inspected, and exceptions are logged only.
        /// </summary>
        private void btnViewComments_Click(object sender, EventArgs e)
        {
            try
            {
                EntityList<Entity> modified = new EntityList<Entity>();
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                using (CommentsForm comments = new CommentsForm())
                {
                    comments.LoadByPurchaseOrder(_purchaseOrder.Id);

                    if (comments.ShowDialog() == DialogResult.OK)
                    {
                        modified = comments.GetAddedOrUpdatedEntities();
                    }
                    else
                    {
                        GlobalPM.Instance.RollbackCheckpoint();
                    }
                }

                if (modified != null && modified.Count > 0)
                {
                    var saveResult =
                        GlobalPM.Instance.SaveEntitesSafely(modified, LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);


                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void txtFreight_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// After confirmation, the four action buttons are disabled so nothing else can change the
        /// order while the worker runs; RunWorkerCompleted turns them back on.
        /// </summary>
        private void btnRemoveRemainingFromPO_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you would like to remove the remaining quantities from the original PO?" + Environment.NewLine + "This may effect Average Cost Calculations.", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                btnRemoveRemainingFromPO.Enabled = false;
                btnCancel.Enabled = false;
                btnViewComments.Enabled = false;
                btnCreateReceivingDoc.Enabled = false;
                bgwRemoveRemaining.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. For every PO line with an outstanding quantity, it
        /// cuts the order quantity down to what was received, lowers on-order stock at the
        /// destination inventory group by the same amount, and queues an audit record. It then
        /// saves and logs timings.
        /// </summary>
        private void RemoveRemaining()
        {
            Stopwatch procTimer = Stopwatch.StartNew();
            Stopwatch logTimer = Stopwatch.StartNew();
            string log = $"bgwRemoveRemaining timing:";
            // Snapshot of the lines taken at the start; lines added to the order later are not
            // processed.
            List<PurchaseOrderDetail> dets = _purchaseOrder.PurchaseOrderDetails?.ToList();


            // The returned list is not kept; this phase, logged as Preload, loads the order's
            // receivings and their details so that detail.ReceivingDetails below is populated.
            using (ReceivingService receivingService = new ReceivingService())
            {
                var qReceiving = new RdbQuery(typeof(Receiving));
                qReceiving.AddClause(ReceivingDataRow.POIdEntityColumn, EntityQueryOp.EQ, _purchaseOrder.Id);
                qReceiving.AddSpan(EntityRelations.Receiving_ReceivingDetail);
                receivingService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, qReceiving, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }

            using (ProductVendorService productVendorService = new ProductVendorService())
            {
                // Distinct ProductVendor ids, so each vendor record is fetched once before
                // ProductVendor.ProductId is read per line.
                List<long> pvIds = dets?.Select(s => s.ProductVendorId)?.Distinct()?.ToList() ?? new List<long>();
                productVendorService.GetByIdList(
                    GlobalPM.Instance.PersistenceManager,
                    pvIds,
                    LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

            }

            EntityList<Entity> entitesToSave = new EntityList<Entity>();

            List<long> productIds = dets?.Select(s => s.ProductVendor.ProductId)?.ToList() ?? new List<long>();
            // Stock rows for the line products in the order's destination inventory group; they
            // are matched to lines by ProductId inside the loop.
            EntityList<InvStoreQty> invStoreQtyList = EntityTools.GetInvStoreQtyByProductIds(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),
                productIds, _purchaseOrder.DestinationInvGroupId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);


            log += LogLineUtil.Timing($"{Environment.NewLine}Preload", ref logTimer, true);
            if (dets != null)
            {
                foreach (var detail in dets)
                {
                    try
                    {
                        // A null ReceivingDetails collection counts as nothing received.
                        int receivedQty = detail.ReceivingDetails?.Sum(s => s.Quantity) ?? 0;
                        decimal receivedUomQty = detail.ReceivingDetails?.Sum(s => s.UOMQuantity) ?? 0;

                        // For example, 10 ordered with 4 received gives remaining 6, so
                        // OrderQuantity becomes 10 - 6 = 4. The UOM quantities follow the same
                        // rule.
                        int remaining = detail.OrderQuantity - receivedQty;
                        decimal remainingUom = detail.UOMOrderQuantity - receivedUomQty;

                        // Lines that are fully received or over-received in both units (both
                        // values 0 or below) are left untouched.
                        if (remaining > 0 || remainingUom > 0)
                        {
                            //Set the PO Line Item Value to what has been received.
                            detail.OrderQuantity = detail.OrderQuantity - remaining;
                            detail.UOMOrderQuantity = detail.UOMOrderQuantity - remainingUom;
                            entitesToSave.Add(detail);

                            // When no stock row matches, the line is still saved with its reduced
                            // quantity, but on-order stock and the audit are skipped.
                            InvStoreQty invStoreQty = invStoreQtyList.FirstOrDefault(f => f.ProductId == detail.ProductVendor.ProductId);
                            if (invStoreQty != null && !invStoreQty.IsNullEntity)
                            {
                                // Captured before the subtraction below, so the audit records the
                                // on-order value that was in place before the change.
                                int onOrderOldQty = invStoreQty.OnOrderQty;
                                int onOrderResultQty = invStoreQty.OnOrderQty;
                                // For example, 20 on order with 6 remaining leaves 14 on order.
                                invStoreQty.OnOrderQty -= remaining;
                                invStoreQty.UOMOnOrderQty -= remainingUom;
                                entitesToSave.Add(invStoreQty);


                                Product product = invStoreQty.Product;

                                InvStoreQtyAudit QtyAudit = null;
                                // With a unit shortfall, the audit carries remaining and the old
                                // on-order quantity. With only a UOM shortfall, it is created with
                                // zero unit quantities and the UOM fields are filled in
                                // afterwards.
                                if (remaining > 0)
                                {
                                    QtyAudit = EntityTools.CreateQuantityAuditRecord(
                                        GlobalPM.Instance.PersistenceManager,
                                        GlobalPM.Instance.CompanyCode,
                                        GlobalPM.Instance.InvGroupId,
                                        invStoreQty.Id,
                                        detail.ProductVendor.ProductId,
                                        GlobalPM.Instance.Workstation.WorkstationId,
                                        GlobalPM.Instance.Employee.EmployeeId,
                                        detail.ProductVendorId,
                                        remaining,
                                        onOrderOldQty,
                                        false,
                                        3,
                                        28,
                                        "Purchase Order",
                                        detail.UnitCost,
                                        product?.Price ?? 0,
                                        LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                                }
                                else
                                {
                                    QtyAudit = EntityTools.CreateQuantityAuditRecord(
                                        GlobalPM.Instance.PersistenceManager,
                                        GlobalPM.Instance.CompanyCode,
                                        GlobalPM.Instance.InvGroupId,
                                        invStoreQty.Id,
                                        detail.ProductVendor.ProductId,
                                        GlobalPM.Instance.Workstation.WorkstationId,
                                        GlobalPM.Instance.Employee.EmployeeId,
                                        detail.ProductVendorId,
                                        0,
                                        0,
                                        false,
                                        3,
                                        28,
                                        "Purchase Order",
                                        detail.UnitCost,
                                        product?.Price ?? 0,
                                        LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                                    QtyAudit.UOMInitialQty = onOrderResultQty;
                                    QtyAudit.UOMQtyChanged = remainingUom;
                                    QtyAudit.UOMResultingQTY = invStoreQty.UOMOnOrderQty;

                                }

                                if (QtyAudit != null && !QtyAudit.IsNullEntity)
                                {
                                    entitesToSave.Add(QtyAudit);
                                }


                            }

                        }

                        // Only newly added rows (the audit records) count toward the 5000
                        // threshold. SaveChanges is called on the manager, which flushes its
                        // pending changes, and the local list is cleared to restart the count.
                        if (entitesToSave.Count(c => c.RowState == DataRowState.Added) > 5000)
                        {
                            GlobalPM.Instance.PersistenceManager.SaveChanges();
                            entitesToSave.Clear();
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure on one line is logged and the loop moves on to the next line.
                        LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
                    }
                }
            }

            logTimer.Stop();
            log += $"{Environment.NewLine}Detail Count: {dets?.Count ?? 0}";
            if (dets.Count > 0)
            {
                double ms = procTimer.Elapsed.TotalMilliseconds;

                // Average over all lines, including skipped ones; for example, 2000 ms over 400
                // lines logs 5.
                double avg = ms / dets.Count;
                log += $"{Environment.NewLine}Avg MS Per Record: {avg}";
            }
            log += LogLineUtil.Timing($"{Environment.NewLine}Cylce Entities", ref logTimer, true);

            // The final save runs only if something was queued since the last batch flush; its
            // outcome is logged but not reported to the user.
            if (entitesToSave.Count > 0)
            {
                SaveResult result = GlobalPM.Instance.PersistenceManager.SaveChanges();
                if (result?.Ok ?? false)
                {
                    LoggingService.Instance.LogInfo($"Saved Result:{result?.SaveOperation} ", GlobalPM.Instance.LoggingLevel);
                }
                else
                {
                    LoggingService.Instance.LogInfo($"Save Failed", GlobalPM.Instance.LoggingLevel);
                }
            }
            log += LogLineUtil.Timing($"{Environment.NewLine}Save", ref logTimer, false);
            log += LogLineUtil.Timing($"{Environment.NewLine}Full Process", ref procTimer, false);
            LoggingService.Instance.LogTrace(_logPrepend, log, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Keeps the database work off the UI thread; the UI is updated only in RunWorkerCompleted.
        /// </summary>
        private void bgwRemoveRemaining_DoWork(object sender, DoWorkEventArgs e)
        {
            RemoveRemaining();
        }

        /// <summary>
        /// Runs on the UI thread after the worker finishes. It re-enables the buttons and refreshes
        /// the three grid views, then asks whether to close the order.
        /// </summary>
        private void bgwRemoveRemaining_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            btnRemoveRemainingFromPO.Enabled = true;
            btnCancel.Enabled = true;
            btnViewComments.Enabled = true;
            btnCreateReceivingDoc.Enabled = true;
            gvPurchaseOrderDetails.RefreshData();
            gvReceiving.RefreshData();
            gvReceivingDetails.RefreshData();
            if (XtraMessageBox.Show("Remaining Quantities have been adjusted and saved." + Environment.NewLine +
                                    "Would you like to save the Receiving Document and Close the Purchase Order?",
                "Would you like to save the Receiving Document and close the Purchase Order?", MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                progressPanel1.Show();
                // Closing is done by setting the status on the current order entity; ResultingPO
                // is set before the save, so the caller sees the closed status even if the save
                // fails.
                _purchaseOrder.OrderStatusId = (long)enumPOOrderStatus.CLOSED;
                ResultingPO = _purchaseOrder;
                EntityList<Entity> entitiesToSave = new EntityList<Entity>
                {
                    _purchaseOrder
                };

                if (entitiesToSave.Count > 0)
                {
                    string logLevel = GlobalPM.Instance.ExCoreInfo.LoggingLevel;
                    var saveResult =
                        GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance,
                            GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    // Three outcomes: a save that performed an operation is logged; a missing
                    // result is logged and shown to the user, and the wait panel is hidden; the
                    // remaining case sets DialogResult OK, which closes the form.
                    if (saveResult?.SaveResult != null &&
                        saveResult.SaveResult.SaveOperation != SaveOperation.Nothing)
                    {
                        LoggingService.Instance.LogInfo($"Saved Result:{saveResult.SaveResult?.SaveOperation} ",
                            logLevel);
                    }
                    else if (saveResult == null || saveResult.SaveResult == null)
                    {
                        LoggingService.Instance.LogInfo("SaveEntitiesSafely returned NULL", logLevel);
                        XtraMessageBox.Show("Could not save updated purchase order.");
                        progressPanel1.Hide();
                    }
                    else
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every close, including Cancel and the OK paths, and stores the current layouts
        /// of both grids.
        /// </summary>
        private void ReceivePurchaseOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvPurchaseOrderDetails, gvPurchaseOrderDetails.Name,
                GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvReceiving, gvPurchaseOrderDetails.Name,
                GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }
    }
}
