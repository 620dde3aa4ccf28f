/*
 * Shows web orders in a grid and lets the user view, assign and print them. A background worker
 * fills the view model's order list off the UI thread, and the completion handler filters that
 * list by the "completed since" date, binds it to the grid and restarts a one-minute timer whose
 * tick starts the next load. As a result, each reload is scheduled from the end of the previous
 * load. The date editor, the assign button and that timer all trigger the same load, and
 * `_firstLoadDone` keeps the date handler inert until the first load ends. Every order action
 * starts from the grid's focused row and re-reads the order entity by its order number.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.DTO;
using EntityServices.Reports;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT_CoreUi.ViewModels;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.Web.Octopus_Forms
{
    public partial class OctopusOrders : XtraUserControl
    {
        #region Private Variables

        /// <summary>
        /// Holds the full, unfiltered order list between the worker's fetch and the completion
        /// handler's filtering.
        /// </summary>
        private OctopusOrdersViewModel _vm;
        /// <summary>
        /// Set by the first load's completion, successful or not. Until then, date changes are
        /// ignored.
        /// </summary>
        private bool _firstLoadDone = false;

        #endregion

        #region Events

        /// <summary>
        /// Starting from a no-op delegate means the event can be invoked with no subscribers
        /// without a null check.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate (ScreenChangeEnum e, object b) { };

        #endregion

        #region Constructor

        public OctopusOrders()
        {
            InitializeComponent();
            _vm = new OctopusOrdersViewModel();
            // The progress panel stays visible until the completion handler hides it.
            progressPanel1.Show();
            // Setting the date here raises EditValueChanged, but `_firstLoadDone` is still false,
            // so no load starts. Otherwise that handler would start the worker first, and the
            // RunWorkerAsync call below would then find it busy and throw.
            dateCompleteFilter.DateTime = DateTime.Today.AddMonths(-1);
            bgwGetData.RunWorkerAsync();
        }

        #endregion
        #region Background Worker

        private void bgwGetData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // This runs on a worker thread and only fills `_vm.Orders`. Binding waits for the
            // completion handler, which runs on the UI thread.
            _vm.GetAllOctopusOrders();
        }

        private void bgwGetData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This is set before the error check, so the date filter becomes active even when the
            // first load fails.
            _firstLoadDone = true;
            if (e.Error != null)
            {
                // On failure the grid keeps its previous data source. The timer is still
                // restarted, so the load is retried after the interval.
                LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo);
                progressPanel1.Hide();
                intervalTimer.Start();
                return;
            }
            // Keeps open orders (null ClosedAt) and orders closed after the chosen date. With a
            // filter of one month ago, an order closed two months ago is dropped and an unclosed
            // one is kept. The date is read here at completion time, so a date changed during a
            // load is still honoured.
            bsOctopusOrders.DataSource = _vm.Orders
                                            .Where(x => x.ClosedAt > dateCompleteFilter.DateTime || x.ClosedAt == null).ToList();
            gvOctopusOrders.RefreshData();
            progressPanel1.Hide();
            // Restarting only after a load completes means at most one timer-driven reload is
            // pending at a time.
            intervalTimer.Start();
        }
        #endregion
        #region Button Handlers

        private void btnViewWebProducts_Click(object sender, EventArgs e)
        {
            // The form is modal and disposed when it closes. Nothing in this control is refreshed
            // afterwards.
            using (var ModalForm = new OctopusProducts())
            {
                ModalForm.ShowDialog();
            }
        }

        private void btnViewOrder_Click(object sender, EventArgs e)
        {
            int selectedRow = gvOctopusOrders.FocusedRowHandle;

            // Don't handle cases where no row has focus.
            if (selectedRow < 0)
                return;

            // The row object is cast to the binding source's view model type. Only its OrderNumber
            // is used to look up the stored order.
            OctopusOrderViewModel model = (OctopusOrderViewModel)gvOctopusOrders.GetRow(selectedRow);

            var octopusOrder = EntityTools.GetOctopusOrderByOrderNumber(GlobalPM.Instance.PersistenceManager,
                                                                        GlobalPM.Instance.GetQueryStrategy(),
                                                                        model.OrderNumber);

            // If no order matches that number, the click does nothing.
            if (octopusOrder != null && !octopusOrder.IsNullEntity)
            {
                using (var ModalForm = new OctopusViewWebOrder(octopusOrder))
                {
                    ModalForm.ShowDialog();
                }
            }
        }

        private void btnAssignSelected_Click(object sender, EventArgs e)
        {
            // Any exception in the lookup, dialog or save is logged and its message is shown to
            // the user.
            try
            {
                int selectedRow = gvOctopusOrders.FocusedRowHandle;

                // Don't handle cases where no row has focus.
                if (selectedRow > -1)
                {
                    OctopusOrderViewModel model = (OctopusOrderViewModel)gvOctopusOrders.GetRow(selectedRow);
                    //Getting data
                    var orderLineItems = EntityTools.GetOctopusOrderLineItemsByOrderId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), model.Id);
                    // Collects one entry per store-quantity row per line item, each paired with
                    // that line's ordered quantity. For two SKUs stocked in three stores each,
                    // this yields six entries.
                    var neededStoreQtys = new List<NeededStoreQtyViewModel>();
                    foreach (var item in orderLineItems?.ToList())
                    {
                        // A line whose SKU matches no product adds no entries.
                        var Product = EntityTools.GetProductBySkuExtended(GlobalPM.Instance.PersistenceManager,
                                                                             GlobalPM.Instance.GetQueryStrategy(),
                                                                              item.Sku,
                                                                              LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        if (Product != null && !Product.IsNullEntity)
                        {
                            using (var qtyService = new InvStoreQtyService())
                            {
                                // When disconnected, this leaves the whole handler, so no
                                // assignment dialog appears at all.
                                if (!GlobalPM.Instance.IsConnected)
                                    return;
                                var isQuery = new RdbQuery(typeof(InvStoreQty));
                                isQuery.AddClause(InvStoreQtyDataRow.SkuExtendedEntityColumn, EntityQueryOp.EQ, Product.SkuExtended);
                                // DataSourceThenCache asks the data source for current stock
                                // before falling back to the cache.
                                var invStoreQtys = qtyService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                                                                     LoggingService.Instance,
                                                                     isQuery,
                                                                     QueryStrategy.DataSourceThenCache,
                                                                     GlobalPM.Instance.LoggingLevel);
                                foreach (var Store in invStoreQtys?.ToList())
                                {
                                    neededStoreQtys.Add(new NeededStoreQtyViewModel(Store, item.Quantity));
                                }
                            }
                        }
                    }

                    // The dialog receives every gathered store-quantity entry and reports the
                    // chosen inventory group through SelectedInvGroupId.
                    using (var assigner = new OrderAssignForm(neededStoreQtys))
                    {
                        if (assigner.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            //success path
                            var selectedInvGroupId = assigner.SelectedInvGroupId;
                            var assignedstoreQtys = neededStoreQtys.Where(x => x.InvGroupId == selectedInvGroupId).ToList();
                            var order = EntityTools.GetOctopusOrderByOrderNumber(GlobalPM.Instance.PersistenceManager,
                                                                                 GlobalPM.Instance.GetQueryStrategy(),
                                                                                       model.OrderNumber);

                            // Only the group id is written to the order, and the save covers this
                            // single entity.
                            order.AssignedInvGroupId = selectedInvGroupId;
                            var result = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>()
                            {
                                order
                            }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            // The save counts as successful only when a save result exists and its
                            // operation is Done. Anything else shows the failure message.
                            if (result.SaveResult != null && result.SaveResult.SaveOperation.Equals(SaveOperation.Done))
                            {
                                //Remove the cached store quantities, all of them.
                                GlobalPM.Instance.RemoveQuantitiesFromCache();
                                // The group is fetched only to show its display name in the
                                // confirmation.
                                var invgroup = EntityTools.GetInvGroupById(GlobalPM.Instance.PersistenceManager, selectedInvGroupId, GlobalPM.Instance.GetQueryStrategy(),
                                                                                   LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                XtraMessageBox.Show("Order has been asigned to Store:" + invgroup.DisplayName);
                            }
                            else
                            {
                                XtraMessageBox.Show("Order was not assigned!");
                            }
                            // The list is reloaded whether or not the save succeeded, so the
                            // Assigned and AssignedInvGroup columns reflect the stored state.
                            progressPanel1.Show();
                            bgwGetData.RunWorkerAsync();
                        }
                    }
                }
            }
            catch (Exception BS)
            {
                // Unlike the print methods, this path shows the exception message as well as
                // logging it.
                LoggingService.Instance.LogException(BS, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(BS.Message);
            }
        }
        #endregion
        #region Timer Handler

        private void intervalTimer_Tick(object sender, EventArgs e)
        {
            // Stopping first prevents ticks from piling up during a long load. The completion
            // handler starts the timer again.
            intervalTimer.Stop();
            // If a load is already running, this tick simply ends, and that load's completion
            // restarts the timer.
            if (!bgwGetData.IsBusy)
                bgwGetData.RunWorkerAsync();
        }
        #endregion
        #region Sync to Shopify
        private void btnReSyncQuantities_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Date Filter
        private void dateCompleteFilter_EditValueChanged(object sender, EventArgs e)
        {
            // A date change before the first load completes is ignored, since that load will apply
            // the current date anyway.
            if(_firstLoadDone)
            {
                // The change triggers a full reload instead of re-filtering `_vm.Orders` locally.
                // The timer is restarted once the load completes.
                intervalTimer.Stop();
                if (!bgwGetData.IsBusy)
                    bgwGetData.RunWorkerAsync();
            }
        }
        #endregion
        #region Print Transation Receipt

        /// <summary>
        /// The receipt, packing slip and pick ticket methods share one path: focused row, then the
        /// order by number, then its transaction by id, then a single-item report shown in a
        /// preview dialog. Each silently does nothing when any step finds nothing. Exceptions are
        /// only logged.
        /// </summary>
        private void PrintTransactionReceipt()
        {
            try
            {
                int selectedRow = gvOctopusOrders.FocusedRowHandle;

                // Don't handle cases where no row has focus.
                if (selectedRow < 0)
                    return;

                OctopusOrderViewModel model = (OctopusOrderViewModel)gvOctopusOrders.GetRow(selectedRow);

                var octopusOrder = EntityTools.GetOctopusOrderByOrderNumber(GlobalPM.Instance.PersistenceManager,
                                                                            GlobalPM.Instance.GetQueryStrategy(),
                                                                            model.OrderNumber);

                if (octopusOrder != null && !octopusOrder.IsNullEntity)
                {
                    // A TransactionId of zero or less means no point-of-sale transaction is
                    // linked, so there is nothing to print.
                    if (octopusOrder.TransactionId > 0)
                    {
                        using (var transService = new TransactionService())
                        {
                            var transaction = transService.GetById(GlobalPM.Instance.PersistenceManager, (long)octopusOrder.TransactionId,
                                                                                LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                                                                                GlobalPM.Instance.LoggingLevel);

                            if (transaction != null && !transaction.IsNullEntity)
                            {
                                var trVM = BuildWebOrderVM(transaction);
                                var report = new WebOrderReceiptLetterReport(false);
                                // The report is bound to a one-element list holding the built view
                                // model.
                                report.DataSource = new List<TransactionWebOrderViewModel>() { trVM };
                                PrinterTools.ShowPreviewDialog(report, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void PrintTransactionPackingSlip()
        {
            try
            {
                int selectedRow = gvOctopusOrders.FocusedRowHandle;

                // Don't handle cases where no row has focus.
                if (selectedRow < 0)
                    return;

                OctopusOrderViewModel model = (OctopusOrderViewModel)gvOctopusOrders.GetRow(selectedRow);

                var octopusOrder = EntityTools.GetOctopusOrderByOrderNumber(GlobalPM.Instance.PersistenceManager,
                                                                            GlobalPM.Instance.GetQueryStrategy(),
                                                                            model.OrderNumber);

                if (octopusOrder != null && !octopusOrder.IsNullEntity)
                {
                    if (octopusOrder.TransactionId > 0)
                    {
                        using (var transService = new TransactionService())
                        {
                            var transaction = transService.GetById(GlobalPM.Instance.PersistenceManager, (long)octopusOrder.TransactionId,
                                                                                LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                                                                                GlobalPM.Instance.LoggingLevel);

                            if (transaction != null && !transaction.IsNullEntity)
                            {
                                var trVM = BuildWebOrderVM(transaction);
                                // Whether the store name appears on the slip follows the company's
                                // receipt setting.
                                var report = new WebOrderPackingSlip(GlobalPM.Instance.CompanyInfo.PrintStoreNameOnReceipt, false);
                                report.DataSource = new List<TransactionWebOrderViewModel>() { trVM };
                                PrinterTools.ShowPreviewDialog(report, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void PrintTransactionPickTicket()
        {
            try
            {
                int selectedRow = gvOctopusOrders.FocusedRowHandle;

                // Don't handle cases where no row has focus.
                if (selectedRow < 0)
                    return;

                OctopusOrderViewModel model = (OctopusOrderViewModel)gvOctopusOrders.GetRow(selectedRow);

                var octopusOrder = EntityTools.GetOctopusOrderByOrderNumber(GlobalPM.Instance.PersistenceManager,
                                                                            GlobalPM.Instance.GetQueryStrategy(),
                                                                            model.OrderNumber);

                if (octopusOrder != null && !octopusOrder.IsNullEntity)
                {
                    if (octopusOrder.TransactionId > 0)
                    {
                        using (var transService = new TransactionService())
                        {
                            var transaction = transService.GetById(GlobalPM.Instance.PersistenceManager, (long)octopusOrder.TransactionId,
                                                                                LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                                                                                GlobalPM.Instance.LoggingLevel);

                            if (transaction != null && !transaction.IsNullEntity)
                            {
                                var trVM = BuildWebOrderVM(transaction);
                                // The pick ticket takes the same store-name setting as the packing
                                // slip.
                                var report = new WebOrderPickTicketLetterReport(GlobalPM.Instance.CompanyInfo.PrintStoreNameOnReceipt, false);
                                report.DataSource = new List<TransactionWebOrderViewModel>() { trVM };
                                PrinterTools.ShowPreviewDialog(report, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Builds the view model that all three reports print, using the printer layout for the
        /// transaction's type.
        /// </summary>
        private static TransactionWebOrderViewModel BuildWebOrderVM(Transaction transaction)
        {
            var transLayout = GlobalPM.Instance.GetPrinterLayoutByTransactionType(transaction.TransactionTypeId);
            var trVM = new TransactionWebOrderViewModel(transaction, transLayout, isReceipt: true);
            // Payments are the sum of the receipt tender amounts, and the amount due is the total
            // minus that sum. For a total of 50 with tenders of 20 and 30, the amount due is 0.
            // With only the 20 tender, it is 30.
            trVM.TotalPayments = trVM.ReceiptTenders.Sum(x => x.Amount);
            trVM.AmountDue = trVM.Total - trVM.TotalPayments;
            var tAdds = new EntityList<TransactionAddress>();
            using (var tAddService = new TransactionAddressService())
            {
                var searchDto = new TransactionAddressSearchDTO()
                {
                    CompanyCode = GlobalPM.Instance.CompanyCode,
                    TransactionId = trVM.Id
                };
                // Addresses are searched by the current company code and the transaction's id.
                tAdds = tAddService.SearchBy(GlobalPM.Instance.PersistenceManager, searchDto, LoggingService.Instance,
                                            GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }
            // An address flagged as both bill and ship sets both blocks. Several addresses with
            // the same flag are each passed in list order.
            foreach (var item in tAdds)
            {
                if (item.IsBillAddress)
                    trVM.SetBillToAddressInfo(new AddressViewModel(item));
                if (item.IsShipAddress)
                    trVM.SetShipToAddressInfo(new AddressViewModel(item));
            }

            return trVM;
        }


        #endregion

        private void btnTransactionReceipt_Click(object sender, EventArgs e)
        {
            // The click handlers only delegate, so each print path can be called without an event.
            PrintTransactionReceipt();
        }

        private void btnPrintPackingSlip_Click(object sender, EventArgs e)
        {
            PrintTransactionPackingSlip();
        }

        private void btnPrintPickTicket_Click(object sender, EventArgs e)
        {
            PrintTransactionPickTicket();
        }
    }
}
