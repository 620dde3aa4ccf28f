/*
 * Read-only window for one purchase order: header fields, bill-to and ship-to blocks, message and
 * internal notes, and a grid of line items. The constructor keeps the order, starts the background
 * worker and disables the action buttons and grid while a progress panel shows. When the worker
 * finishes, the completion handler fills every control from a PurchaseOrderViewModel, binds its
 * detail list to the grid, computes the unit and cost totals, and re-enables the UI. Printing
 * reads the grid's visible rows back into that same detail list, and closing the form saves the
 * user's grid layout.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RT2_5.Models;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using RT2_5.Models.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;

namespace HeadOffice2_5
{
    public partial class ViewOnlyPurchaseOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by both worker handlers; the completion handler's instance is the one whose
        /// PurchaseOrderDetails is bound to the grid, which is why printing can index into it by
        /// data-source row index. It stays null until the worker has run, and the print button
        /// stays disabled until then.
        /// </summary>
        private PurchaseOrderViewModel _purchaseOrderVM;
        private PurchaseOrder _purchaseOrder;
        /// <summary>
        /// Restarted in the constructor and passed by ref to the timing log at the end of loading,
        /// so the trace measures construction through filled UI.
        /// </summary>
        private System.Diagnostics.Stopwatch _loadDataStartTime = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// The worker's completion event is raised on the thread that started it, after this
        /// constructor returns, so the disable and layout calls below always run before the
        /// controls are filled and re-enabled.
        /// </summary>
        public ViewOnlyPurchaseOrder(PurchaseOrder purchaseOrder)
        {

            InitializeComponent();
               
            _purchaseOrder = purchaseOrder;
            _loadDataStartTime.Restart();
            bgwLoadData.RunWorkerAsync();
            progressPanel1.Show();
            SetUiEnabled(false);
            LoadEmployeeLayout();
            SetCompanyLabels();
        }


        /// <summary>
        /// Only the buttons and the grid are toggled; the header and notes editors are already
        /// read-only from the designer.
        /// </summary>
        private void SetUiEnabled(bool v)
        {

            btnClose.Enabled = v;
            btnPrint.Enabled = v;
            gcPurchaseOrderDetails.Enabled = v;
            btnViewComments.Enabled = v;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, which raises FormClosing and saves
            // the grid layout.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (_purchaseOrder == null)
            {
                XtraMessageBox.Show("No Purchase Order has been seleted! Aborting print job.");
            }
            else
            {
                if (_purchaseOrder != null)
                    PrintPurchaseOrder(_purchaseOrder);   
            }
            
        }


        /// <summary>
        /// Builds the detail list in the order the user currently sees, so the printout follows the
        /// grid's sort and auto-filter rather than the list's stored order.
        /// </summary>
        private void PrintPurchaseOrder(PurchaseOrder purchaseOrder)
        {
            var exCoreInfo = GlobalPM.Instance.ExCoreInfo;

            var orderedPurchaseOrderDetails = new System.Collections.Generic.List<EntityServices.ViewModels.PurchaseOrderDetailBaseViewModel>();
            var rowCount = gridView1.RowCount;


            // Loop indexes are visible positions; for example, if the grid is sorted so data rows
            // 2, 0, 1 appear top to bottom, the list becomes details 2, 0, 1.
            for (var i = 0; i < rowCount; i++)
            {
                var rowHandle = gridView1.GetVisibleRowHandle(i);
                // Negative handles, such as group or filter rows, have no data row and are
                // skipped.
                if (rowHandle > -1)
                {
                    // Maps the grid row back to its index in the bound list, which is the same
                    // list held by _purchaseOrderVM.
                    var rowIndex = gridView1.GetDataSourceRowIndex(rowHandle);
                    if (rowIndex > -1)
                    {
                        var poDetailViewModel = _purchaseOrderVM.PurchaseOrderDetails[rowIndex];
                        orderedPurchaseOrderDetails.Add(poDetailViewModel);
                    }
                }
            }

            var printerLayout = GlobalPM.Instance.GetPurchaseOrderPrinterLayout();

            // Always print with Shipping Order / GRID sort order and use the default ordering for the printed layout.               
            if (EntityServices.Utilities.PurchaseOrderOperations.PrintPurchaseOrder_SortOrder(GlobalPM.Instance.PersistenceManager, exCoreInfo.Workstation
                                                                                            , GlobalPM.Instance.GetQueryStrategy()
                                                                                            , purchaseOrder
                                                                                            , orderedPurchaseOrderDetails
                                                                                            , EntityServices.Services.LoggingService.Instance
                                                                                            , GlobalPM.Instance.ExCoreInfo
                                                                                            , printerLayout
                                                                                            , ""
                                                                                            , 0))
            {
                            // Only a successful print closes the form with OK; a false result
                            // leaves the window open.
                            DialogResult = DialogResult.OK;
            }
        }

        private void txtOrderTotal_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void ViewOnlyPurchaseOrder_Load(object sender, EventArgs e)
        {

        }

        private void bgwLoadData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Builds a fresh view model on the UI thread, replacing whatever the worker produced,
            // so the controls are always filled from this instance.
            _purchaseOrderVM = new PurchaseOrderViewModel(_purchaseOrder, true);


            // CreateDate is formatted directly, while the optional dates below go through ToString
            // and TryParse; a null date yields a null string, TryParse fails, and that box is left
            // unchanged.
            dateCreateDate.Text = _purchaseOrderVM.CreateDate.ToString("MM/dd/yyyy");
            if (DateTime.TryParse(_purchaseOrderVM.CancelAfterDate?.ToString(), out DateTime d))
            {
                dateCancelAfter.Text = d.ToString("MM/dd/yyyy");
            }

            if (DateTime.TryParse(_purchaseOrderVM.OrderDate?.ToString(), out DateTime o))
            {
                dateOrderDate.Text = o.ToString("MM/dd/yyyy");
            }

            if (DateTime.TryParse(_purchaseOrderVM.ShippedOn?.ToString(), out DateTime s))
            {
                dateShippedOn.Text = s.ToString("MM/dd/yyyy");
            }

            if (DateTime.TryParse(_purchaseOrderVM.ShipByDate?.ToString(), out DateTime sb))
            {
                dateShipByDate.Text = sb.ToString("MM/dd/yyyy");
            }

            txtLocationName.Text = _purchaseOrderVM.DestinationInvGroupName;
            txtVendor.Text = _purchaseOrderVM.Vendor;
            txtOrderStatus.Text = _purchaseOrderVM.OrderStatus;
            txtOrderingWorkstation.Text = _purchaseOrderVM.WorkstationName;
            txtPONumber.Text = _purchaseOrderVM.PONumber;
            txtPOMessage.Text = _purchaseOrderVM.Comment;
            txtInternalNotes.Text = _purchaseOrderVM.InternalNotes;

            // Discount, freight and total are shown as current-culture currency strings; the total
            // here is the view model's value and is replaced below when there are detail lines.
            txtDiscount.EditValue = _purchaseOrderVM.DiscountAmount.ToString("C");
            txtFreight.Text = _purchaseOrderVM.FreightCost.ToString("C");
            txtTotal.Text = _purchaseOrderVM.OrderTotal.ToString("C");

            // A non-blank drop-ship address line takes precedence over the shipping address; the
            // ship-to name is the destination group name in both cases.
            if (!string.IsNullOrWhiteSpace(_purchaseOrderVM.DropShipAddress1))
            {
                lblShipToName.Text = _purchaseOrderVM.DestinationInvGroupName;
                lblShipToAddress.Text = _purchaseOrderVM.DropShipAddress1;
                lblShipToCityStateZip.Text = _purchaseOrderVM.DropShipCityStateZip;
            }
            else
            {
                lblShipToName.Text = _purchaseOrderVM.DestinationInvGroupName;
                lblShipToAddress.Text = _purchaseOrderVM.ShippingAddress;
                lblShipToCityStateZip.Text = _purchaseOrderVM.ShippingCityStateZip;
            }
            lblBillToLocationName.Text = _purchaseOrderVM.BillToInvGroupName;
            lblBillToAddress.Text = _purchaseOrderVM.BillToAddress;
            lblBillToCityStateZip.Text = _purchaseOrderVM.BillToCityStateZip;

            bsPurchaseOrderDetails.DataSource = _purchaseOrderVM.PurchaseOrderDetails;

            // Only when OrderStatusId equals 6 is the cancelled-on box shown, holding
            // CancelledDate as text; otherwise it is hidden.
            if (_purchaseOrder.OrderStatusId.Equals(6L))
            {
                txtCancelledOn.Text = _purchaseOrder.CancelledDate.ToString();
                txtCancelledOn.Visible = true;
            }
            else
            {
                txtCancelledOn.Visible = false;
            }

            txtSeasonCode.Text = _purchaseOrderVM.SeasonCode;
            txtReferenceNumber.Text = _purchaseOrderVM.ReferenceNumber;
            txtTerms.Text = _purchaseOrderVM.Terms;

            // Totals come from the lines: for example, lines of 2 at 5.00 and 3 at 1.50 give 5
            // units and an item cost of 14.50.
            var totalUnits = _purchaseOrderVM.PurchaseOrderDetails.Sum(i => i.OrderQuantity);
            var totalOrderCost = _purchaseOrderVM.PurchaseOrderDetails.Sum(i => i.UnitCost * i.OrderQuantity);
            // Overwrites the view model's OrderTotal with the item cost, after the total box was
            // already filled from the earlier value.
            _purchaseOrderVM.OrderTotal = totalOrderCost;
            txtOrderCount.Text = totalUnits.ToString();
            txtOrderItemsCost.Text = totalOrderCost.ToString("C");

            // With no detail lines the handler stops here: the total box keeps the view model's
            // original OrderTotal and no timing line is logged.
            if (_purchaseOrderVM?.PurchaseOrderDetails is null || 
                !_purchaseOrderVM.PurchaseOrderDetails.Any())
            {
                progressPanel1.Hide();
                SetUiEnabled(true);
                return;
            }

            // Continuing the example, a discount of 1.00 and freight of 3.00 give 14.50 - 1.00 +
            // 3.00 = 16.50 as the displayed total.
            var total = totalOrderCost - _purchaseOrderVM.DiscountAmount + _purchaseOrderVM.FreightCost;
            txtTotal.Text = total.ToString("C");

            progressPanel1.Hide();
            SetUiEnabled(true);
            LoggingService.Instance.LogTrace(EntityServices.LogLineUtil.Timing("View Purchase Order Load Data", ref _loadDataStartTime, false), GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Runs on the worker thread; exceptions are caught, logged and shown here, so the
        /// completion handler still runs and builds the view model again.
        /// </summary>
        private void bgwLoadData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                _purchaseOrderVM = new PurchaseOrderViewModel(_purchaseOrder, true);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnViewComments_Click(object sender, EventArgs e)
        {
            // A persistence checkpoint is opened before the dialog, so cancelling the dialog rolls
            // back any edits it made in the shared persistence manager.
            try
            {
                var entitiesToSave = new EntityList<Entity>();
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                using (var commentsForm = new CommentsForm())
                {
                    commentsForm.LoadByPurchaseOrder(_purchaseOrder.Id);
                    if (commentsForm.ShowDialog() == DialogResult.OK)
                    {
                        // On OK the dialog's added or updated entities are collected, and they are
                        // saved below only when there is at least one.
                        entitiesToSave = commentsForm.GetAddedOrUpdatedEntities();
                    }
                    else
                    {
                        GlobalPM.Instance.RollbackCheckpoint();
                    }
                }

                if (entitiesToSave is not null && entitiesToSave.Count > 0)
                {
                    var onSaveResult = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }

            }
            catch (Exception ex)
            {
                // Failures while loading, showing or saving comments are logged and not shown to
                // the user.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// This and the following empty handlers are attached in InitializeComponent to label
        /// clicks and editor value changes; those events have no effect.
        /// </summary>
        private void lblInvGroupName_Click(object sender, EventArgs e)
        {

        }

        private void txtLocationName_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl2_Click(object sender, EventArgs e)
        {

        }

        private void txtOrderingWorkstation_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl3_Click(object sender, EventArgs e)
        {

        }

        private void txtPONumber_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl8_Click(object sender, EventArgs e)
        {

        }

        private void labelControl5_Click(object sender, EventArgs e)
        {

        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        private void dateCreateDate_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void LoadEmployeeLayout()
        {
            // The CAN_SEE_PRODUCT_COST permission is passed to the layout loader together with the
            // grid view.
            bool eeCanEditCost = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");

            EntityServices.Utilities.LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager
                                                                    ,gridView1
                                                                    ,eeCanEditCost
                                                                    , GlobalPM.Instance.GetQueryStrategy()
                                                                    ,EntityServices.Services.LoggingService.Instance
                                                                    , GlobalPM.Instance.ExCoreInfo);
        }

        private void SetCompanyLabels()
        {
            // Replaces the Description column caption only when a non-null company label has a
            // non-blank Description1Label.
            var cl = GlobalPM.Instance.CompanyLabel;
            if (cl != null && !cl.IsNullEntity)
            {
                if (!string.IsNullOrWhiteSpace(cl.Description1Label))
                {
                    colProductDescription.Caption = cl.Description1Label;
                }
            }
        }

        public void SaveEmployeeLayout()
        {
            // Saves the grid view's current layout under the view's Name; called from FormClosing,
            // so every way of closing the form stores it.
            EntityServices.Utilities.LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager
                                                                    , gridView1
                                                                    , gridView1.Name
                                                                    ,GlobalPM.Instance.GetQueryStrategy()
                                                                    , EntityServices.Services.LoggingService.Instance
                                                                    , GlobalPM.Instance.ExCoreInfo);
        }

        private void ViewOnlyPurchaseOrder_FormClosing(Object sender, FormClosingEventArgs e)
        {
            SaveEmployeeLayout();
        }
    }
}
