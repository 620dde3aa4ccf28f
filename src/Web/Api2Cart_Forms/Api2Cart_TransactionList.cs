/*
 * Lists the current company's web-order transactions in a grid grouped by store name, and prints
 * documents or opens the web order for the focused row. On Load, LoadData builds an employee
 * username lookup and reads transaction view rows of the WebOrder type. It folds those rows into
 * one view model per transaction, copies in shipping data from the matching Api2Cart orders, and
 * binds the result to the grid. Each button handler maps the focused grid row back into that same
 * list, reloads the transaction or order from the database, and builds a report preview or dialog
 * from it. The handlers log exceptions instead of letting them reach the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_CoreUi.Controls;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Reports;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Web.Api2Cart_Forms;
using RT_FTP;
using DevExpress.XtraGrid.Views.Grid;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.Web.Api2Cart_Forms
{
    public partial class Api2Cart_TransactionList : XtraForm
    {
        #region Private Fields

        /// <summary>
        /// Holds the grid's rows. The button handlers index into this list with the grid's data
        /// source row index, so it must stay the exact list that is bound to bsWebOrders, in the
        /// same order.
        /// </summary>
        private readonly List<TransactionWebOrderViewModel> _transactionList = new List<TransactionWebOrderViewModel>();

        #endregion

        #region Constructor

        public Api2Cart_TransactionList()
        {
            InitializeComponent();
        }

        #endregion

        #region Private Event Handler Methods

        /// <summary>
        /// LoadData runs first, then the custom filter is set, so the grid opens showing only rows
        /// whose TransactionStatus is 'Held'. The filter shows the caption "Held Transactions", and
        /// the user can clear it to see every loaded web order.
        /// </summary>
        private void WebOrderListForm_Load(object sender, EventArgs e)
        {
            LoadData();

            colTransactionStatus.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo(DevExpress.XtraGrid.Columns.ColumnFilterType.Custom, null,
                "[TransactionStatus] == 'Held'", "Held Transactions");
        }

        /// <summary>
        /// Appends to _transactionList without clearing it, so it depends on running once, from
        /// Load. A second call would add every transaction again.
        /// </summary>
        private void LoadData()
        {
            #region Load employee id/username dictionary

            Dictionary<long, string> employeeUsernameList = new Dictionary<long, string>();
            using (viewEmployeeUsernameService employeeService = new viewEmployeeUsernameService())
            {
                var empSearchDTO = new viewEmployeeUsernameSearchDTO
                {
                    CompanyCode = GlobalPM.Instance.CompanyCode,
                };

                var empList = employeeService.SearchBy(GlobalPM.Instance.PersistenceManager, empSearchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                // Maps employee id to username for the created-by and cashier lookups below.
                // ToDictionary throws on a repeated EmployeeId, so the ids returned for the
                // company must be unique.
                employeeUsernameList =
                    empList.ToDictionary(x => x.EmployeeId,
                                          y => y.UserName);
            }

            #endregion

            using (viewTransactionFullDetailService transactionService = new viewTransactionFullDetailService())
            {
                // Restricts the view to this company and to the WebOrder transaction type. Any
                // other transaction type never reaches the grid.
                RdbQuery query = new RdbQuery(typeof(viewTransactionFullDetail));
                query.AddClause(viewTransactionFullDetail.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                query.AddClause(viewTransactionFullDetail.TransactionTypeIdEntityColumn, EntityQueryOp.EQ, (long) eTransactionType.WebOrder);

                var transactionList = transactionService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                // The view can return several rows for one transaction, so rows are grouped by
                // TransactionId. For example, transaction 42 with three rows becomes one group of
                // three, and that group yields one view model.
                var transactions = transactionList.GroupBy(x => x.TransactionId);
                foreach (var transaction in transactions)
                {
                    // The first row of the group supplies the header fields. The whole group
                    // becomes the detail list passed to the view model.
                    var tranDetail = transaction.First();

                    List<viewTransactionFullDetail> detailList = transaction.ToList();
                    // An id with no username in the lookup gives an empty string rather than an
                    // exception.
                    var createdByUsername = employeeUsernameList.ContainsKey(tranDetail.CreatedBy) ?
                        employeeUsernameList[tranDetail.CreatedBy] : "";
                    // When Cashier is null, CreatedBy is used instead. For example, Cashier null
                    // and CreatedBy 7 looks up employee 7 and shows that username as the cashier.
                    var cashierUsername = employeeUsernameList.ContainsKey((tranDetail.Cashier ?? tranDetail.CreatedBy)) ?
                        employeeUsernameList[(tranDetail.Cashier ?? tranDetail.CreatedBy)] : "";

                    // The printer layout depends on the transaction type, so every row here gets
                    // the WebOrder layout.
                    PrinterLayout receiptPrinterLayout = GlobalPM.Instance.GetPrinterLayoutByTransactionType(tranDetail.TransactionTypeId);
                    TransactionWebOrderViewModel model = new TransactionWebOrderViewModel(tranDetail, detailList, cashierUsername, receiptPrinterLayout, true, false) { CreatedByUsername = createdByUsername };
                    _transactionList.Add(model);
                }
            }
            //Find web orders
            var transactionIdList = _transactionList.Select(x => x.Id).ToList();
            using (Api2Cart_OrderService orderSvc = new Api2Cart_OrderService())
            {
                // Fetches the Api2Cart orders for all loaded transactions in one call instead of
                // one call per transaction.
                var orderList = orderSvc.GetByTransactionIdList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, transactionIdList,
                    GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                foreach (var api2CartOrder in orderList)
                {
                    // Finds the model by transaction id. A transaction with no order keeps its web
                    // fields unset. If two orders point at the same transaction, the one processed
                    // later overwrites the earlier one's values.
                    var tran = _transactionList.Find(x => x.Id == api2CartOrder.TransactionId);
                    if (tran != null)
                    {
                        tran.WebOrderNumber = api2CartOrder.WebId;
                        // Joins first and last name with a space. A null part gives an empty
                        // piece, so "Ann" with a null last name becomes "Ann ".
                        tran.WebShipCustomer = $"{api2CartOrder.CustomerFirstName} {api2CartOrder.CustomerLastName}";
                        tran.WebShipAddress1 = api2CartOrder.ShippingAddress1;
                        tran.WebShipAddress2 = api2CartOrder.ShippingAddress2;
                        tran.WebShipCity = api2CartOrder.ShippingCity;
                        tran.WebShipState = api2CartOrder.ShippingState;
                        tran.WebShipZip = api2CartOrder.ShippingZip;
                        tran.WebShipPhone = api2CartOrder.ShippingPhone;
                        tran.SelectedShippingMethod = api2CartOrder.TrackingCompany;
                    }
                }
            }

            // Binding happens only after the web fields are filled. RefreshData then makes the
            // grid show those fields.
            bsWebOrders.DataSource = _transactionList;
            gvWebOrders.RefreshData();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it was opened with ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnPrintPickTicket_Click(object sender, EventArgs e)
        {
            try
            {
                // Group rows in the store-name grouping have negative handles, so this check skips
                // them as well as the "no focused row" case.
                var focusedRowHandle = gvWebOrders.FocusedRowHandle;
                if (focusedRowHandle > -1)
                {
                    // Converts the visual row, which moves with grouping, sorting and filtering,
                    // into the index of the same item in _transactionList. The bounds check guards
                    // against an index outside that list.
                    var focusedRowIndex = gvWebOrders.GetDataSourceRowIndex(focusedRowHandle);
                    if (focusedRowIndex > -1 && focusedRowIndex < _transactionList.Count)
                    {
                        var tranModel = _transactionList[focusedRowIndex];

                        using (TransactionService transactionService = new TransactionService())
                        {
                            // Reloads the full transaction by id rather than reusing the grid's
                            // model. The new view model is then built from that entity and its
                            // printer layout.
                            var transaction = transactionService.GetById(GlobalPM.Instance.PersistenceManager, tranModel.Id, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            WebOrderPickTicketLetterReport report = new WebOrderPickTicketLetterReport(GlobalPM.Instance.CompanyInfo.PrintStoreNameOnReceipt, false);
                            PrinterLayout printerLayout = GlobalPM.Instance.GetPrinterLayoutByTransactionType(tranModel.TransactionTypeId);
                            report.DataSource = new List<TransactionWebOrderViewModel> { new TransactionWebOrderViewModel(transaction, printerLayout, true, false) };
                            // The report gets a one-item list as its data source and opens in a
                            // preview dialog.
                            PrinterTools.ShowPreviewDialog(report, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Finds the focused row the same way as the print handlers. It then loads the Api2Cart
        /// order for that transaction and shows it in the order details dialog.
        /// </summary>
        private void btnViewWebOrder_Click(object sender, EventArgs e)
        {
            try
            {
                var focusedRowHandle = gvWebOrders.FocusedRowHandle;
                if (focusedRowHandle > -1)
                {
                    var focusedRowIndex = gvWebOrders.GetDataSourceRowIndex(focusedRowHandle);
                    if (focusedRowIndex > -1 && focusedRowIndex < _transactionList.Count)
                    {
                        Api2Cart_OrderViewModel order = null;
                        var tran = _transactionList[focusedRowIndex];
                        var tranId = tran.Id;
                        using (Api2Cart_OrderService orderSvc = new Api2Cart_OrderService())
                        {
                            var entity = orderSvc.GetByTransactionId(GlobalPM.Instance.PersistenceManager, tranId, LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            order = new Api2Cart_OrderViewModel(entity, true);
                        }

                        if (order != null)
                        {
                            // The dialog is shown modally and disposed afterwards. Its result
                            // leads to no further action.
                            using (Api2Cart_OrderDetailsForm formWO = new Api2Cart_OrderDetailsForm(order))
                            {
                                if (formWO.ShowDialog() == DialogResult.OK)
                                {
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnPrintReceipt_Click(object sender, EventArgs e)
        {
            try
            {
                var focusedRowHandle = gvWebOrders.FocusedRowHandle;
                if (focusedRowHandle > -1)
                {
                    var focusedRowIndex = gvWebOrders.GetDataSourceRowIndex(focusedRowHandle);
                    if (focusedRowIndex > -1 && focusedRowIndex < _transactionList.Count)
                    {
                        var tranModel = _transactionList[focusedRowIndex];
                        PrinterLayout printerLayout = GlobalPM.Instance.GetPrinterLayoutByTransactionType(tranModel.TransactionTypeId);
                        using (TransactionService transactionService = new TransactionService())
                        {
                            // Loads the transaction by id and uses spans to bring in its details,
                            // shipping details, tenders, Api2Cart order and cashier with the same
                            // query. The view model and report read these related records.
                            RdbQuery query = new RdbQuery(typeof(Transaction));
                            query.AddClause(TransactionDataRow.IdEntityColumn, EntityQueryOp.EQ, tranModel.Id);
                            query.AddSpan(EntityRelations.Transaction_TransactionDetail);
                            query.AddSpan(EntityRelations.Transaction_TransactionShippingDetail);
                            query.AddSpan(EntityRelations.Transaction_ReceiptTender);
                            query.AddSpan(EntityRelations.Transaction_Api2Cart_Order);
                            query.AddSpan(EntityRelations.Cashier_Transaction);

                            var transactionList = transactionService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            if (transactionList.Count > 0)
                            {
                                var transaction = new TransactionWebOrderViewModel(transactionList.FirstOrDefault(), printerLayout, true, false);
                                // Payments are the sum of the tender amounts, and the amount due
                                // is the total minus payments. For example, Total 120.00 with
                                // tenders of 50.00 and 30.00 gives TotalPayments 80.00 and
                                // AmountDue 40.00. With no tenders the sum is 0, so AmountDue
                                // equals Total.
                                transaction.TotalPayments = transaction.ReceiptTenders.Sum(x => x.Amount);
                                transaction.AmountDue = transaction.Total - transaction.TotalPayments;
                                WebOrderReceiptLetterReport report = new WebOrderReceiptLetterReport(false);
                                EntityList<TransactionAddress> tranAddressList = new EntityList<TransactionAddress>();

                                using (TransactionAddressService transactionAddressSvc = new TransactionAddressService())
                                {
                                    var searchDTO = new TransactionAddressSearchDTO
                                    {
                                        CompanyCode = GlobalPM.Instance.CompanyCode,
                                        TransactionId = transaction.Id
                                    };

                                    // Reads the addresses stored for this transaction within the
                                    // current company.
                                    tranAddressList = transactionAddressSvc.SearchBy(GlobalPM.Instance.PersistenceManager, (IDataTransmissionObject)searchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                }

                                // One address can set both bill-to and ship-to. If several
                                // addresses carry the same flag, the last one in the list wins. If
                                // none matches, that block stays unset on the report.
                                foreach (TransactionAddress tranAddress in tranAddressList)
                                {
                                    if (tranAddress.IsBillAddress)
                                    {
                                        transaction.SetBillToAddressInfo(new AddressViewModel(tranAddress));
                                    }

                                    if (tranAddress.IsShipAddress)
                                    {
                                        transaction.SetShipToAddressInfo(new AddressViewModel(tranAddress));
                                    }
                                }

                                report.DataSource = new List<TransactionWebOrderViewModel> { transaction };
                                PrinterTools.ShowPreviewDialog(report, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Follows the same steps as btnPrintReceipt_Click: load with spans, compute payments and
        /// amount due, attach addresses. Only the report differs: WebOrderPackingSlip, which is
        /// given the company's print-store-name setting.
        /// </summary>
        private void btnPrintPackingSlip_Click(object sender, EventArgs e)
        {
            try
            {
                var focusedRowHandle = gvWebOrders.FocusedRowHandle;
                if (focusedRowHandle > -1)
                {
                    var focusedRowIndex = gvWebOrders.GetDataSourceRowIndex(focusedRowHandle);
                    if (focusedRowIndex > -1 && focusedRowIndex < _transactionList.Count)
                    {
                        var tranModel = _transactionList[focusedRowIndex];
                        PrinterLayout printerLayout = GlobalPM.Instance.GetPrinterLayoutByTransactionType(tranModel.TransactionTypeId);
                        using (TransactionService transactionService = new TransactionService())
                        {
                            RdbQuery query = new RdbQuery(typeof(Transaction));
                            query.AddClause(TransactionDataRow.IdEntityColumn, EntityQueryOp.EQ, tranModel.Id);
                            query.AddSpan(EntityRelations.Transaction_TransactionDetail);
                            query.AddSpan(EntityRelations.Transaction_TransactionShippingDetail);
                            query.AddSpan(EntityRelations.Transaction_ReceiptTender);
                            query.AddSpan(EntityRelations.Transaction_Api2Cart_Order);
                            query.AddSpan(EntityRelations.Cashier_Transaction);

                            var transactionList = transactionService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            if (transactionList.Count > 0)
                            {
                                // Payments and amount due are recomputed here in the same way, so
                                // the packing slip shows the same figures as the receipt.
                                var transaction = new TransactionWebOrderViewModel(transactionList.FirstOrDefault(), printerLayout, true, false);
                                transaction.TotalPayments = transaction.ReceiptTenders.Sum(x => x.Amount);
                                transaction.AmountDue = transaction.Total - transaction.TotalPayments;
                                WebOrderPackingSlip report = new WebOrderPackingSlip(GlobalPM.Instance.CompanyInfo.PrintStoreNameOnReceipt, false);
                                EntityList<TransactionAddress> tranAddressList = new EntityList<TransactionAddress>();

                                using (TransactionAddressService transactionAddressSvc = new TransactionAddressService())
                                {
                                    var searchDTO = new TransactionAddressSearchDTO
                                    {
                                        CompanyCode = GlobalPM.Instance.CompanyCode,
                                        TransactionId = transaction.Id
                                    };

                                    tranAddressList = transactionAddressSvc.SearchBy(GlobalPM.Instance.PersistenceManager, (IDataTransmissionObject)searchDTO, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                }

                                foreach (TransactionAddress tranAddress in tranAddressList)
                                {
                                    if (tranAddress.IsBillAddress)
                                    {
                                        transaction.SetBillToAddressInfo(new AddressViewModel(tranAddress));
                                    }

                                    if (tranAddress.IsShipAddress)
                                    {
                                        transaction.SetShipToAddressInfo(new AddressViewModel(tranAddress));
                                    }
                                }

                                report.DataSource = new List<TransactionWebOrderViewModel> { transaction };
                                PrinterTools.ShowPreviewDialog(report, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        /// <summary>
        /// Saves the entities gathered in entityList through SaveEntitesSafely, and only when the
        /// list is not empty. On failure it shows a message box, and any exception is logged.
        /// </summary>
        private void VerifyTransactionTotals()
        {
            try
            {
                var entityList = new EntityList<Entity>();

                if (entityList.Count > 0)
                {
                    var saveResultWrapper = GlobalPM.Instance.SaveEntitesSafely(entityList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // A missing wrapper, a missing result, a result that is not Ok, or a save that
                    // reports SaveOperation.None all count as a failed save.
                    if (saveResultWrapper == null || saveResultWrapper.SaveResult == null || !saveResultWrapper.SaveResult.Ok || saveResultWrapper.SaveResult.SaveOperation == SaveOperation.None)
                    {
                        XtraMessageBox.Show("Problem Saving New Transaction.");
                    }
                    else
                    {
                        // The list is cleared only after a successful save, so entities from a
                        // failed save stay in it.
                        entityList.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnVerifyTotals_Click(object sender, EventArgs e)
        {
            VerifyTransactionTotals();
        }
        
        #endregion
    }
}
