/*
 * Pulls payments from QuickBooks through QBCls, stores them as QB_Payment rows for the
 * credential's company, and posts each payment not yet applied as an on-account AR payment against
 * the mapped RT customer, updating that customer's AR balance. The payment handler loads its
 * helper data first, because the AR posting step needs all of it: customer mappings, RT customers,
 * "Payment" sync history, the admin employee, the location and its workstation. Every changed
 * entity goes into one list, and that list is saved with a single SaveChanges call. Customer
 * matching runs on bgwMatchCustomers, which reports its progress text to progressAction. The same
 * part also reacts to the tender breakdown checkbox and reads the date ranges for the history and
 * error tabs.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraScheduler;
using DevExpress.XtraWaitForm;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.QB_ApiClasses.HelperClass;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using QBCls.Models;
using RT2_5.Models;
using Customer = RT2_5.Models.Customer;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.QB_ApiClasses 
{
    public partial class QB_ApiSyncForm : XtraForm
    {
        #region General Event Handlers

        /// <summary>
        /// Acts only once _loadDone is set, so setting the checkbox while the form loads leaves the
        /// lookups alone. When the box is unchecked, this handler leaves every lookup as it is.
        /// </summary>
        private void chkTenderBreakdown_CheckedChanged(object sender, EventArgs e)
        {
            if (_loadDone)
            {
                if (chkTenderBreakdown.Checked)
                {
                    // The single tender account pair is cleared before it is disabled, so an
                    // earlier choice does not stay in place alongside the per-tender accounts
                    // enabled below.
                    lookupTenderAcctId.EditValue = null;
                    lookupTenderCounterAcctId.EditValue = null;

                    lookupTenderAcctId.Enabled = false;
                    lookupTenderCounterAcctId.Enabled = false;
                    lookupCashCreditAccount.Enabled = true;
                    lookupCashDebitAccount.Enabled = true;
                    lookupEpsCreditAccount.Enabled = true;
                    lookupEpsDebitAccount.Enabled = true;
                    lookupCheckCreditAccount.Enabled = true;
                    lookupCheckDebitAccount.Enabled = true;
                    lookupStoreCreditCreditAccount.Enabled = true;
                    lookupStoreCreditDebitAccount.Enabled = true;
                    lookupGiftCardCreditAccount.Enabled = true;
                    lookupGiftCardDebitAccount.Enabled = true;
                    lookupArChargeCreditAccount.Enabled = true;
                    lookupArChargeDebitAccount.Enabled = true;
                    lookupCustomTenderCreditAccount.Enabled = true;
                    lookupCustomTenderDebitAccount.Enabled = true;
                }
            }
        }
        #endregion

        #region QB Sync Handlers
        #region -- Payment Sync

        /// <summary>
        /// First makes one unfiltered call to QuickBooks. It then creates or updates a QB_Payment
        /// row for each result and applies each unprocessed payment to the matching RT customer's
        /// AR. If any step throws, the exception is logged and shown, and nothing from this run is
        /// saved.
        /// </summary>
        private void btnGetPayments_Click(object sender, EventArgs e)
        {
            try
            {
                #region -- Pull QB Payments -- //

                Payment findModel = new Payment();
                QBCredentialViewModel viewItem = new QBCredentialViewModel(_qbCredential);
                // An empty Payment is passed as the search model, so the search is not narrowed by
                // any field.
                List<Payment> list  = QBCls.QBPayment.Get_Payment(findModel, viewItem);

                #endregion

                #region -- Setup Helper Objects -- //

                EntityList<Entity> entities = new EntityList<Entity>(); // this is a catch all list for all entities to be saved to the database

                EntityList<Customer> customers = new EntityList<Customer>(); // this is all customers in rt database
                List<QB_CustomerMasterViewModel> qbCustomerMappings = new List<QB_CustomerMasterViewModel>(); // a customer list of all mapping / matching QB customers to RT customers

                List<QB_SyncHistoryViewModel> recentHistories = new List<QB_SyncHistoryViewModel>(); // load a record cache of the sync history for this category....

                // Each of these three ids stays 0 when its lookup finds no row, and that 0 is then
                // passed into the ArAuditParams below.
                long EmpIdOfQbAdmin = 0; // this is the employee record 
                long RetailLocationId = 0; // this is the Inv Group record (location of the HO machine)
                long ServerWorkstationId = 0; // this is the fake workstation for the HO machine

                #endregion

                #region -- Load All Non Transactional Entity Helpers

                #region -- build the list of QB Customers to RT's Customers

                // The mappings are copied into view models, and the entities are then removed from
                // the persistence manager, so later matching only reads the copies in
                // qbCustomerMappings.
                using (QB_CustomerMasterService service = new QB_CustomerMasterService())
                {
                    RdbQuery query = new RdbQuery(typeof(QB_CustomerMaster));
                    EntityList<QB_CustomerMaster> qb_CustomerMasterCollection = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (qb_CustomerMasterCollection?.Count > 0)
                    {
                        foreach (QB_CustomerMaster dr in qb_CustomerMasterCollection)
                        {
                            QB_CustomerMasterViewModel dr_vm = new QB_CustomerMasterViewModel(dr);
                            qbCustomerMappings.Add(dr_vm);
                        }
                    }
                    GlobalPM.Instance.PersistenceManager.RemoveEntities(qb_CustomerMasterCollection);
                }

                #endregion

                #region -- Build the Customer List

                using (CustomerService service = new CustomerService())
                {
                    RdbQuery query = new RdbQuery(typeof(Customer));
                    customers = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,query,GlobalPM.Instance.GetQueryStrategy(),GlobalPM.Instance.LoggingLevel);
                }

                #endregion

                #region -- Build the Recent History List to reduce N+1 querying...

                using (QB_SyncHistoryService service = new QB_SyncHistoryService())
                {
                    RdbQuery query = new RdbQuery(typeof(QB_SyncHistory));
                    // Only history rows whose type is "Payment" are loaded. Later, a payment
                    // counts as already applied when one of these rows has a TxnID equal to its
                    // QuickBooks id.
                    query.AddClause(QB_SyncHistoryDataRow.TypeEntityColumn, EntityQueryOp.EQ, "Payment");
                    EntityList<QB_SyncHistory> entityCollection = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (entityCollection?.Count > 0)
                    {
                        foreach (QB_SyncHistory dr in entityCollection)
                        {
                            recentHistories.Add(new QB_SyncHistoryViewModel(dr));
                        }
                    }
                    GlobalPM.Instance.PersistenceManager.RemoveEntities(entityCollection);
                }

                #endregion

                #region -- Get Employee, Workstation, and Location by their key names / numbers

                using (EmployeeService service = new EmployeeService())
                {
                    RdbQuery query = new RdbQuery(typeof(Employee));
                    // The employee recorded on the AR audit is the first one whose user name is
                    // "rtadmin".
                    query.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, "rtadmin");
                    EntityList<Employee> entityCollection = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    Employee dr = entityCollection?.FirstOrDefault();
                    if (dr != null && !dr.IsNullEntity)
                    {
                        EmpIdOfQbAdmin = dr.EmployeeId;
                    }
                }

                using (InvGroupService service = new InvGroupService())
                {
                    RdbQuery query = new RdbQuery(typeof(InvGroup));
                    // There is no filter here, so the first InvGroup the query returns becomes the
                    // location for the AR audit.
                    EntityList<InvGroup> entityCollection = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    InvGroup dr = entityCollection?.FirstOrDefault();
                    if (dr != null && !dr.IsNullEntity)
                    {
                        RetailLocationId = dr.InvGroupId;
                    }
                }

                using (WorkstationService service = new WorkstationService())
                {
                    RdbQuery query = new RdbQuery(typeof(Workstation));
                    // The workstation must belong to that location. If no location was found, this
                    // query runs with id 0.
                    query.AddClause(WorkstationDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, RetailLocationId);
                    EntityList<Workstation> entityCollection = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    Workstation dr = entityCollection?.FirstOrDefault();
                    if (dr != null && !dr.IsNullEntity)
                    {
                        ServerWorkstationId = dr.WorkstationId;
                    }
                }

                #endregion

                #endregion

                #region -- Load the Recent Payments to Check to see if they exist.

                // The payment service stays open for the whole loop and the save. Its search
                // returns the payments already stored for this company code, and the loop looks up
                // existing records in that collection.
                using (QB_PaymentService QB_PaymentService = new QB_PaymentService())
                {
                    QB_PaymentSearchDTO dto = new QB_PaymentSearchDTO(_qbCredential.CompanyCode);
                    EntityList<QB_Payment> qbPaymentCollection = QB_PaymentService.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    #endregion

                    #region -- Go through all of the QB Payments and Create / Update

                    foreach (QBCls.Models.Payment qbpayment in list)
                    {
                        int quickbookId;
                        // A failed parse leaves quickbookId at 0, and 0 is then used both for the
                        // lookup below and as the stored QuickBooks id.
                        Int32.TryParse(qbpayment.Id, out quickbookId);

                        // An existing row is matched only by QuickBooks id, within the rows
                        // already loaded for this company.
                        QB_Payment payment = qbPaymentCollection.Find(x => x.QuickBooksId == quickbookId);
                        if (payment == null || payment.IsNullEntity)
                        {
                            #region -- Create New QB Payment
                            // New rows start with RtProcessed false, so the AR step below
                            // considers them in this same pass. Any numeric field that fails to
                            // parse is stored as 0.
                            payment = QB_Payment.Create(GlobalPM.Instance.PersistenceManager, _qbCredential.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                            decimal balance;
                            decimal.TryParse(qbpayment.Balance, out balance);
                            payment.Balance = balance;
                            payment.CreateTime = qbpayment.MetaData.CreateTime;
                            payment.Customer = qbpayment.CustomerRef?.name ?? string.Empty;
                            int customerId;
                            Int32.TryParse(qbpayment.CustomerID, out customerId);
                            payment.CustomerId = customerId;
                            payment.DocNumber = qbpayment.DocNumber;
                            payment.DueDate = qbpayment.DueDate ?? string.Empty;
                            // QuickBooks metadata may have no last-updated time. In that case the
                            // current local time is stored, and later runs compare against that
                            // value.
                            payment.LastUpdatedTime = qbpayment.MetaData.LastUpdatedTime ?? DateTime.Now;
                            payment.QuickBooksId = quickbookId;
                            int syncToken;
                            Int32.TryParse(qbpayment.SyncToken, out syncToken);
                            payment.SyncToken = syncToken;
                            decimal totalAmt;
                            decimal.TryParse(qbpayment.TotalAmt, out totalAmt);
                            payment.TotalAmt = totalAmt;
                            payment.TxnDate = qbpayment.TxnDate;
                            payment.Memo = qbpayment.Memo;
                            payment.RtProcessed = false;
                            entities.Add(payment);
                            #endregion
                        }
                        else
                        {
                            #region -- Update Existing Payment

                            // A stored row is rewritten only when QuickBooks reports a newer
                            // LastUpdatedTime. For example, stored 10:00 and QuickBooks 10:05
                            // means an update, while equal times or a null QuickBooks time skip
                            // it. RtProcessed is not reset here, so an amount change on a payment
                            // that was already applied is not posted to AR again.
                            if (payment.LastUpdatedTime < qbpayment.MetaData.LastUpdatedTime)
                            {
                                // if the payment cache item has updated since we last looked at it...lets UPDATE that sucker!
                                decimal balance;
                                decimal.TryParse(qbpayment.Balance, out balance);
                                payment.Balance = balance;
                                payment.CreateTime = qbpayment.MetaData.CreateTime;
                                payment.Customer = qbpayment.CustomerRef?.name ?? string.Empty;
                                int customerId;
                                Int32.TryParse(qbpayment.CustomerID, out customerId);
                                payment.CustomerId = customerId;
                                payment.DocNumber = qbpayment.DocNumber;
                                payment.DueDate = qbpayment.DueDate ?? string.Empty;
                                payment.LastUpdatedTime = qbpayment.MetaData.LastUpdatedTime ?? DateTime.Now;
                                int syncToken;
                                Int32.TryParse(qbpayment.SyncToken, out syncToken);
                                payment.SyncToken = syncToken;
                                decimal totalAmt;
                                decimal.TryParse(qbpayment.TotalAmt, out totalAmt);
                                payment.TotalAmt = totalAmt;
                                payment.TxnDate = qbpayment.TxnDate;
                                payment.Memo = qbpayment.Memo;
                                entities.Add(payment);
                            }
                            #endregion
                        }

                        #region -- Process The Customer's Balance in RT to Make it match the QB Balance
                        // Only payments not yet applied that carry a positive QuickBooks customer
                        // id reach AR. A payment whose customer id failed to parse (0) is saved
                        // but never applied.
                        if (payment != null && !payment.IsNullEntity && payment.RtProcessed == false && payment.CustomerId > 0)
                        {
                            // A matching sync history row means this payment was already applied
                            // through another route. It is only marked processed, and no second AR
                            // audit is created.
                            QB_SyncHistoryViewModel sh = recentHistories.FirstOrDefault(f => f.TxnID.Equals(payment.QuickBooksId));
                            if (sh != null)
                            {
                                payment.RtProcessed = true;
                                // The payment may already be in the save list from the create or
                                // update branch above. Each Contains check keeps an entity from
                                // being listed twice.
                                if (!entities.Contains(payment))
                                {
                                    entities.Add(payment);
                                }
                            }
                            else
                            {
                                // A mapping must exist and point at a positive RT customer code.
                                // If it does not, the payment stays unprocessed and is tried again
                                // on the next run, after matching has filled in the mapping.
                                QB_CustomerMasterViewModel qbCustomer = qbCustomerMappings.FirstOrDefault(f => f.QuickBookId.Equals(payment.CustomerId));
                                if (qbCustomer != null && qbCustomer.RtCustomerCode > 0)
                                {
                                    Customer cust = customers.FirstOrDefault(f => f.CustomerCode.Equals(qbCustomer.RtCustomerCode));
                                    if (cust != null && !cust.IsNullEntity)
                                    {
                                        decimal pmtAmt = payment.TotalAmt;

                                        // Records a payment with no charge against the customer,
                                        // tagged as on-account, using the location, workstation
                                        // and employee ids found above.
                                        ArAuditParams param = new ArAuditParams(GlobalPM.Instance.PersistenceManager, cust, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo)
                                        {
                                            ChargeAmount = 0.00m,
                                            PaymentAmount = pmtAmt,
                                            InvGroupId = RetailLocationId,
                                            WorkstationId = ServerWorkstationId,
                                            EmployeeId = EmpIdOfQbAdmin,
                                            ArNonTransType = (int)ArNonTransType.OnAccount,
                                        };

                                        ArAudit newAudit = ArAuditUtility.CreateArAuditRecord(param);
                                        // The customer's AR balance is set to the resulting
                                        // balance computed by the utility, so the audit record and
                                        // the customer agree once both are saved.
                                        cust.ARBalance = newAudit.ResultingBalance;

                                        if (!entities.Contains(newAudit))
                                        {
                                            entities.Add(newAudit);
                                        }

                                        if (!entities.Contains(cust))
                                        {
                                            entities.Add(cust);
                                        }

                                        // The payment is marked processed only after its audit is
                                        // queued. A payment whose RT customer is missing therefore
                                        // stays eligible for later runs.
                                        payment.RtProcessed = true;
                                        if (!entities.Contains(payment))
                                        {
                                            entities.Add(payment);
                                        }
                                    }
                                }
                            }

                        }
                        #endregion

                    }

                    #endregion

                    // All new audits, customers and payments are saved together, and the save is
                    // skipped when no entity changed.
                    if (entities.Count > 0)
                    {
                        GlobalPM.Instance.PersistenceManager.SaveChanges(entities);
                    }
                }

                // Clear out the crap....before we close this whole thing down...
                GlobalPM.Instance.PersistenceManager.RemoveEntities(customers);
            }
            catch (Exception ex)
            {
                // Errors are logged with the shared core info and then shown to the user.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
        #endregion
        #endregion

        #region QB Customer Mapping / Matching

        /// <summary>
        /// The progress panel is shown first, and matching then runs on the background worker. If
        /// the worker is already busy, RunWorkerAsync throws, and that exception is only logged
        /// here.
        /// </summary>
        private void btnCustomerMatching_Click(object sender, EventArgs e)
        {
            try
            {
                progressAction.Show();
                bgwMatchCustomers.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Runs on the worker thread. It loads the AR-enabled customers from the primary detail
        /// view, runs CheckCustomer on each one and counts matches and misses. Status text is sent
        /// through ReportProgress as UserState with a percentage of 0. The counts are put into
        /// mr.Log, or the exception is put into mr.Exception.
        /// </summary>
        private void MatchAllCustomers()
        {
            MethodResult<Entity> mr = new MethodResult<Entity>();
            GlobalPM globalManager = GlobalPM.Instance;
            int successCount = 0;
            int failureCount = 0;

            try
            {
                bgwMatchCustomers.ReportProgress(0, "Loading RT Customers");

                List<QB_ApiCustomerInfo> rtCustomerPrimaryDetails = new List<QB_ApiCustomerInfo>();
                using (viewCustomerPrimaryDetailService viewCustomerService = new viewCustomerPrimaryDetailService())
                {
                    RdbQuery query = new RdbQuery(typeof(viewCustomerPrimaryDetail));
                    query.AddClause(viewCustomerPrimaryDetailDataRow.AREnabledEntityColumn, EntityQueryOp.EQ, true);
                    // This query uses QueryStrategy.Normal, not the global strategy used by the
                    // payment import.
                    EntityList<viewCustomerPrimaryDetail> customerList = viewCustomerService.ToEntityList(globalManager.PersistenceManager, LoggingService.Instance, query, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                    if (customerList?.Count > 0)
                    {
                        foreach (viewCustomerPrimaryDetail c in customerList)
                        {
                            rtCustomerPrimaryDetails.Add(new QB_ApiCustomerInfo(c));
                        }
                    }
                }
                bgwMatchCustomers.ReportProgress(0, "RT Customers Loaded");

                if (rtCustomerPrimaryDetails?.Count > 0)
                {
                    int count = 0;
                    int totalCount = rtCustomerPrimaryDetails.Count;
                    string OUT_RT2InfoLog = string.Empty;
                    string OUT_RT2ErrorLog = string.Empty;

                    foreach (QB_ApiCustomerInfo customer in rtCustomerPrimaryDetails)
                    {
                        count++;
                        // The progress text counts from 1. For example, the third of 120 customers
                        // shows "Customer 3 of 120".
                        bgwMatchCustomers.ReportProgress(0, string.Format("Customer {0} of {1}", count, totalCount));
                        // CheckCustomer is called with false and can add to OUT_RT2InfoLog through
                        // the ref parameter. Its boolean result decides whether the customer
                        // counts as matched or unmatched.
                        bool result = CheckCustomer(customer, ref OUT_RT2InfoLog, false);
                        if (result)
                        {
                            successCount++;
                        }
                        else
                        {
                            failureCount++;
                        }
                    }
                }

                // When no AR-enabled customers exist, the summary reports 0 checked, 0 matched and
                // 0 unmatched.
                mr.Log = string.Format("QB Customer Matching. Checked: {0}, Matched: {1}, Unmatched: {2}", rtCustomerPrimaryDetails.Count, successCount, failureCount);
            }
            catch (Exception ex)
            {
                // An exception stops the loop at the current customer. The counts reached up to
                // that point are not written to the log.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                mr.Exception = ex;
                mr.Log = "QB Customer Matching. Exception: " + ex.Message;
            }
        }

        private void bgwMatchCustomers_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            MatchAllCustomers();
        }

        /// <summary>
        /// BackgroundWorker raises this event on the thread that started the worker, so the
        /// progress description can be set here directly.
        /// </summary>
        private void bgwMatchCustomers_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressAction.Description = e.UserState?.ToString();
        }

        /// <summary>
        /// The panel is hidden when the worker finishes, whether matching succeeded or failed,
        /// because MatchAllCustomers catches its own exceptions.
        /// </summary>
        private void bgwMatchCustomers_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            progressAction.Hide();
        }
        #endregion
        
        #region Header Methods
        private void SetGroupHeader_History(string header)
        {
            groupHistoryRange.Text = header;
        }

        /// <summary>
        /// Returns the editor's value with its time part as it is; the end date, by contrast, is
        /// widened to the end of its day.
        /// </summary>
        private DateTime GetStartDate_History()
        {
            return dateHistoryStart.DateTime;
        }

        /// <summary>
        /// Widens the end to the last millisecond of the chosen day. For day D, D at midnight plus
        /// one day minus one millisecond gives 23:59:59.999 on D. An empty editor gives the same
        /// end point for today.
        /// </summary>
        private DateTime GetEndDate_History()
        {
            return dateHistoryEnd.EditValue == null ? DateTime.Today.AddDays(1).AddMilliseconds(-1) : dateHistoryEnd.DateTime.Date.AddDays(1).AddMilliseconds(-1);
        }

        /// <summary>
        /// The dates are stored as given. GetEndDate_History later widens the end to the end of its
        /// day, so a time part passed in here is dropped.
        /// </summary>
        public void SetDates_History(DateTime startDate, DateTime endDate)
        {
            dateHistoryStart.DateTime = startDate;
            dateHistoryEnd.DateTime = endDate;
        }

        private void SetGroupHeader_Error(string header)
        {
            groupErrorRange.Text = header;
        }

        private DateTime GetStartDate_Error()
        {
            return dateErrorStart.DateTime;
        }

        /// <summary>
        /// Works like GetEndDate_History, but for the error tab's editor: a chosen day ends at
        /// 23:59:59.999, and an empty editor means the end of today.
        /// </summary>
        private DateTime GetEndDate_Error()
        {
            return dateErrorEnd.EditValue == null ? DateTime.Today.AddDays(1).AddMilliseconds(-1) : dateErrorEnd.DateTime.Date.AddDays(1).AddMilliseconds(-1);
        }

        /// <summary>
        /// The dates are stored as given. GetEndDate_Error later widens the end to the end of its
        /// day.
        /// </summary>
        public void SetDates_Error(DateTime startDate, DateTime endDate)
        {
            dateErrorStart.DateTime = startDate;
            dateErrorEnd.DateTime = endDate;
        }
        #endregion

        /// <summary>
        /// A shared handler for lookup editors. The cast means it must only be attached to
        /// LookUpEdit controls. A Delete button clears the selection to null, and other button
        /// kinds are ignored here.
        /// </summary>
        private void lookup_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            LookUpEdit lookupEdit = (LookUpEdit)sender;
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookupEdit.EditValue = null;
            }
        }
    }
}
